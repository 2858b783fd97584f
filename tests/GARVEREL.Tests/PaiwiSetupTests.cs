using System.Reflection;
using System.Windows.Forms;
using GARVEREL.Customer.Class;
using GARVEREL.Sales.Paiwi.Adapter;
using GARVEREL.Sales.Paiwi.Class;
using GARVEREL.Systems.Setup.Forms;
using Xunit;

namespace GARVEREL.Tests
{
    public class PaiwiSetupTests
    {
        public PaiwiSetupTests()
        {
            PaiwiData.Login();
            Db.Exec("DELETE FROM sspd0");
            Db.Exec("DELETE FROM ssps0");
            Db.Exec("DELETE FROM sapb0");
        }

        static string Text(Form f, string name) { return ((Control)f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Text; }

        [Fact]
        public void MortalityCausesAreAddedOnceAndBrowsedOnTheSetupScreen()
        {
            var adapter = new AdapterPaiwi();
            Assert.Equal(1, adapter.SaveSetup(PaiwiSetup.PigMortality, new PaiwiDataSetup { Description = "Pneumonia" }));
            Assert.Equal(1, adapter.SaveSetup(PaiwiSetup.PigMortality, new PaiwiDataSetup { Description = "Scours" }));
            Assert.Equal(0, adapter.SaveSetup(PaiwiSetup.PigMortality, new PaiwiDataSetup { Description = "Scours" }));

            using (var frm = new frmPaiwiMortality())
            {
                frm.Show();
                Assert.Equal("Scours", Text(frm, "txtDescription"));
                frm.btnPrev_Click(null, null);
                Assert.Equal("Pneumonia", Text(frm, "txtDescription"));
                frm.btnPrev_Click(null, null);
                Assert.Equal("Pneumonia", Text(frm, "txtDescription"));
                frm.btnNext_Click(null, null);
                Assert.Equal("Scours", Text(frm, "txtDescription"));
            }
            Assert.Equal(new[] { "Pneumonia", "Scours" }, new AdapterMortalitySlip().GetCauseOfMoralityList().ToArray());
        }

        [Fact]
        public void PigletSourcesAreSavedAndListedOnTheSetupScreen()
        {
            new AdapterPigletSource().SavePigletSource(new PigletSource { PigletSourceName = "Farm A", Address = "Town", Status = true });
            using (var frm = new frmPaiwiPigletSlip())
            {
                frm.Show();
                Assert.Equal("Farm A", Text(frm, "txtDescription"));
                var grid = (DataGridView)frm.GetType().GetField("dgvSources", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
                Assert.Equal("Town", grid.Rows[0].Cells["Address"].Value);
            }
            Assert.Equal(new[] { "Farm A" }, new AdapterPaiwi().GetPigletSource().ToArray());
        }

        [Fact]
        public void LrBatchIsOpenedOnceAndOnlyOneIsActivePerType()
        {
            var adapter = new AdapterPaiwi();
            string err;
            var batch = new Paiwi { member = new Member { MemberId = "M001" }, batch = "0001", type = "FATTENER", active = true };
            Assert.True(adapter.saveNewPaiwiBatch(batch, out err), err);
            Assert.False(new AdapterPaiwi().saveNewPaiwiBatch(batch, out err));
            Assert.Equal("Already exist.", err);

            var second = new Paiwi { member = new Member { MemberId = "M001" }, batch = "0002", type = "FATTENER", active = false };
            Assert.True(new AdapterPaiwi().saveNewPaiwiBatch(second, out err), err);
            second.active = true;
            Assert.False(new AdapterPaiwi().updatePaiwiBatch(second));
            batch.active = false; batch.close = true;
            Assert.True(new AdapterPaiwi().updatePaiwiBatch(batch));
            Assert.True(new AdapterPaiwi().updatePaiwiBatch(second));
            Assert.Equal(new object[] { "0002" }, new[] { AdapterPaiwi.getPaiwiLrBatch("M001").Rows[0]["lrBatch"] });
        }
    }
}
