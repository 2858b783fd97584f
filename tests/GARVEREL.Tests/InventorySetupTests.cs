/*
 * Tests the setup screens for categories, subcategories, units of measure and segments. Each test
 * fills their text boxes, runs their save handlers and checks both the messages shown and the rows
 * written. Every test first clears the rows it will create, and the constructor removes each
 * category whose prefix starts with Z, so reruns start from the same state.
 */
using System.Windows.Forms;
using Garverel.Inventory.Forms;
using Xunit;

namespace GARVEREL.Tests
{
    public class InventorySetupTests
    {
        public InventorySetupTests()
        {
            frmLogin.idUser = "tester";
            Db.Exec("DELETE FROM ic000 WHERE prefix LIKE 'Z%'");
        }

        [Fact]
        public void CategoryFormAddsACategoryUnderANewPrefixOnly()
        {
            using (var form = new frmCategory())
            {
                form.NewItem();
                InventoryUi.Get<TextBox>(form, "txtPrefix").Text = "zfd";
                InventoryUi.Get<TextBox>(form, "txtCategory").Text = "Z Feeds";
                InventoryUi.Get<CheckBox>(form, "chkTaxable").Checked = true;
                // The prefix is typed as "zfd" but is expected to be stored as ZFD, which the
                // second save and the final query rely on.
                var shown = InventoryUi.Answering(DialogResult.OK, () => InventoryUi.Call(form, "btnSave_Click", null, null));
                Assert.Equal(new[] { "Saved." }, shown);

                // Same prefix under a different name: the save is refused, so only the first
                // category remains.
                InventoryUi.Get<TextBox>(form, "txtPrefix").Text = "ZFD";
                InventoryUi.Get<TextBox>(form, "txtCategory").Text = "Z Other";
                shown = InventoryUi.Answering(DialogResult.OK, () => InventoryUi.Call(form, "btnSave_Click", null, null));
                Assert.Equal(new[] { "Failed to Save. Prefix already exist." }, shown);
            }
            var rows = Db.Table("SELECT category, taxable, idUser FROM ic000 WHERE prefix='ZFD'");
            Assert.Equal(1, rows.Rows.Count);
            Assert.Equal("Z Feeds", rows.Rows[0]["category"]);
            // The checkbox ticked before saving is expected back as true in taxable.
            Assert.Equal(true, rows.Rows[0]["taxable"]);
        }

        [Fact]
        public void UnitOfMeasureFormRefusesAZeroConversionAndSavesAValidUnit()
        {
            Db.Exec("DELETE FROM iuom0 WHERE uomCode = 'ZBG'");
            using (var form = new frmUnitOfMeasure())
            {
                form.AddNew();
                InventoryUi.Get<TextBox>(form, "txtUomCode").Text = "zbg";
                InventoryUi.Get<TextBox>(form, "txtDescription").Text = "Z Bag";
                InventoryUi.Get<TextBox>(form, "txtConversion").Text = "0";
                // A conversion of 0 is refused with one box, and nothing is written for ZBG.
                var shown = InventoryUi.Answering(DialogResult.OK, () => InventoryUi.Call(form, "btnSave_Click", null, null));
                Assert.Equal(new[] { "UOM code, description and a conversion above zero required." }, shown);
                Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM iuom0 WHERE uomCode='ZBG'"));

                // Only the conversion changes; the unit typed as zbg is then found under ZBG with
                // 50.
                InventoryUi.Get<TextBox>(form, "txtConversion").Text = "50";
                shown = InventoryUi.Answering(DialogResult.OK, () => InventoryUi.Call(form, "btnSave_Click", null, null));
                Assert.Equal(new[] { "Saved." }, shown);
            }
            // Convert.ToDecimal accepts whichever numeric type the conversion column comes back
            // as.
            Assert.Equal(50m, System.Convert.ToDecimal(Db.Scalar("SELECT conversion FROM iuom0 WHERE uomCode='ZBG'")));
        }

        [Fact]
        public void SubCategoriesAreAddedByName()
        {
            Db.Exec("DELETE FROM isc00 WHERE subcategory = 'Z Tools'");
            using (var form = new frmCategory())
            {
                InventoryUi.Get<TextBox>(form, "txtSubcategory").Text = "Z Tools";
                // The subcategory is saved from its own text box and button, apart from the
                // category fields.
                InventoryUi.Answering(DialogResult.OK, () => InventoryUi.Call(form, "btnSaveSub_Click", null, null));
            }
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM isc00 WHERE subcategory='Z Tools'"));
        }
    

        [Fact]
        public void SegmentFormSavesANewCodeAndRefusesAnEmptyOne()
        {
            Db.Exec("DELETE FROM sssg0 WHERE segmentCode = 'ZSG'");
            using (var form = new frmSegment())
            {
                // Every box is answered Yes. With both fields empty, the second box shown carries
                // the missing fields, one per line, each ending in a space.
                var shown = InventoryUi.Answering(DialogResult.Yes, () => InventoryUi.Call(form, "btnSave_Click", null, null));
                Assert.Equal("Segment Code required \nDescription required ", shown[1]);

                // btnNew_Click readies the form for a new segment before the code and description
                // are typed.
                InventoryUi.Call(form, "btnNew_Click", null, null);
                InventoryUi.Get<TextBox>(form, "txtSegmentCode").Text = "ZSG";
                InventoryUi.Get<TextBox>(form, "txtDescription").Text = "Z Segment";
                shown = InventoryUi.Answering(DialogResult.Yes, () => InventoryUi.Call(form, "btnSave_Click", null, null));
                Assert.Equal("Saved.", shown[1]);
            }
            Assert.Equal("Z Segment", Db.Scalar("SELECT description FROM sssg0 WHERE segmentCode='ZSG'"));
        }
    }
}
