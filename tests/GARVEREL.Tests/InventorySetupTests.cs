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
                Ui.Get<TextBox>(form, "txtPrefix").Text = "zfd";
                Ui.Get<TextBox>(form, "txtCategory").Text = "Z Feeds";
                Ui.Get<CheckBox>(form, "chkTaxable").Checked = true;
                var shown = Ui.Answering(DialogResult.OK, () => Ui.Call(form, "btnSave_Click", null, null));
                Assert.Equal(new[] { "Saved." }, shown);

                Ui.Get<TextBox>(form, "txtPrefix").Text = "ZFD";
                Ui.Get<TextBox>(form, "txtCategory").Text = "Z Other";
                shown = Ui.Answering(DialogResult.OK, () => Ui.Call(form, "btnSave_Click", null, null));
                Assert.Equal(new[] { "Failed to Save. Prefix already exist." }, shown);
            }
            var rows = Db.Table("SELECT category, taxable, idUser FROM ic000 WHERE prefix='ZFD'");
            Assert.Equal(1, rows.Rows.Count);
            Assert.Equal("Z Feeds", rows.Rows[0]["category"]);
            Assert.Equal(true, rows.Rows[0]["taxable"]);
        }

        [Fact]
        public void UnitOfMeasureFormRefusesAZeroConversionAndSavesAValidUnit()
        {
            Db.Exec("DELETE FROM iuom0 WHERE uomCode = 'ZBG'");
            using (var form = new frmUnitOfMeasure())
            {
                form.AddNew();
                Ui.Get<TextBox>(form, "txtUomCode").Text = "zbg";
                Ui.Get<TextBox>(form, "txtDescription").Text = "Z Bag";
                Ui.Get<TextBox>(form, "txtConversion").Text = "0";
                var shown = Ui.Answering(DialogResult.OK, () => Ui.Call(form, "btnSave_Click", null, null));
                Assert.Equal(new[] { "UOM code, description and a conversion above zero required." }, shown);
                Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM iuom0 WHERE uomCode='ZBG'"));

                Ui.Get<TextBox>(form, "txtConversion").Text = "50";
                shown = Ui.Answering(DialogResult.OK, () => Ui.Call(form, "btnSave_Click", null, null));
                Assert.Equal(new[] { "Saved." }, shown);
            }
            Assert.Equal(50m, System.Convert.ToDecimal(Db.Scalar("SELECT conversion FROM iuom0 WHERE uomCode='ZBG'")));
        }

        [Fact]
        public void SubCategoriesAreAddedByName()
        {
            Db.Exec("DELETE FROM isc00 WHERE subcategory = 'Z Tools'");
            using (var form = new frmCategory())
            {
                Ui.Get<TextBox>(form, "txtSubcategory").Text = "Z Tools";
                Ui.Answering(DialogResult.OK, () => Ui.Call(form, "btnSaveSub_Click", null, null));
            }
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM isc00 WHERE subcategory='Z Tools'"));
        }
    

        [Fact]
        public void SegmentFormSavesANewCodeAndRefusesAnEmptyOne()
        {
            Db.Exec("DELETE FROM sssg0 WHERE segmentCode = 'ZSG'");
            using (var form = new frmSegment())
            {
                var shown = Ui.Answering(DialogResult.Yes, () => Ui.Call(form, "btnSave_Click", null, null));
                Assert.Equal("Segment Code required \nDescription required ", shown[1]);

                Ui.Call(form, "btnNew_Click", null, null);
                Ui.Get<TextBox>(form, "txtSegmentCode").Text = "ZSG";
                Ui.Get<TextBox>(form, "txtDescription").Text = "Z Segment";
                shown = Ui.Answering(DialogResult.Yes, () => Ui.Call(form, "btnSave_Click", null, null));
                Assert.Equal("Saved.", shown[1]);
            }
            Assert.Equal("Z Segment", Db.Scalar("SELECT description FROM sssg0 WHERE segmentCode='ZSG'"));
        }
    }
}
