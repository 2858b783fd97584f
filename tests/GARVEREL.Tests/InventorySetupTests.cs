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
    }
}
