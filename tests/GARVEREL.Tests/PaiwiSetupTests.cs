/*
 * Exercises three Paiwi setup screens, for mortality causes, piglet sources and LR batches, by
 * typing into their private controls and invoking their click and leave handlers by reflection,
 * then reads the results back through the adapters or the database. The constructor logs in and
 * empties sspd0, ssps0 and sapb0, so each test starts with no rows in them. PaiwiBoxes records
 * each message shown, and the tests assert the whole sequence joined with slashes.
 */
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
        static void Type(Form f, string name, string text) { ((Control)f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Text = text; }
        /// <summary>
        /// Public is included in the binding flags so that handlers declared public are found as
        /// well as private ones.
        /// </summary>
        static void Press(Form f, string handler) { f.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(f, new object[] { null, System.EventArgs.Empty }); }

        [Fact]
        public void MortalityCausesAreAddedOnceOnTheSetupScreenAndBrowsed()
        {
            using (var boxes = new PaiwiBoxes())
            using (var frm = new frmPaiwiMortality())
            {
                frm.Show();
                // Saving before anything is typed gives the first recorded message, Description
                // required.
                Press(frm, "btnSave_Click");
                foreach (var cause in new[] { "Pneumonia", "Scours", "Scours" })
                {
                    Press(frm, "btnNew_Click");
                    Type(frm, "txtDescription", cause);
                    Press(frm, "btnSave_Click");
                }
                Assert.Equal("Description required./Saved./Saved./Description already exists.", string.Join("/", boxes.Texts));
                var seen = new System.Collections.Generic.List<string>();
                // The first Prev shows Scours, the last saved record. The second shows Pneumonia,
                // and the third stays on Pneumonia because no record comes before it. Next then
                // returns to Scours.
                foreach (var back in new[] { true, true, true, false })
                {
                    if (back) frm.btnPrev_Click(null, null); else frm.btnNext_Click(null, null);
                    seen.Add(Text(frm, "txtDescription"));
                }
                Assert.Equal("Scours/Pneumonia/Pneumonia/Scours", string.Join("/", seen));
            }
            // The refused duplicate leaves each cause listed once, in the order saved.
            Assert.Equal(new[] { "Pneumonia", "Scours" }, new AdapterMortalitySlip().GetCauseOfMoralityList().ToArray());
        }

        [Fact]
        public void PigletSourcesAreSavedOnTheSetupScreenAndListed()
        {
            using (var boxes = new PaiwiBoxes())
            using (var frm = new frmPaiwiPigletSlip())
            {
                frm.Show();
                Type(frm, "txtDescription", "Farm A");
                Type(frm, "txtAddress", "Town");
                Press(frm, "btnSave_Click");
                Assert.Equal("Saved.", string.Join("/", boxes.Texts));
                var grid = (DataGridView)frm.GetType().GetField("dgvSources", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
                Assert.Equal("Farm A", grid.Rows[0].Cells["Piglet Source Name"].Value);
                Assert.Equal("Town", grid.Rows[0].Cells["Address"].Value);
            }
            Assert.Equal(new[] { "Farm A" }, new AdapterPaiwi().GetPigletSource().ToArray());
        }

        [Fact]
        public void LrBatchIsOpenedOnceOnTheBatchScreenAndOnlyOneIsActivePerType()
        {
            using (var boxes = new PaiwiBoxes())
            using (var frm = new GARVEREL.Sales.Paiwi.Forms.frmLR())
            {
                frm.Show();
                Type(frm, "txtMemberId", "M001");
                // Leaving the member field lets the screen load M001. No batch type is typed
                // anywhere, so the FATTENER checked below is filled in by the screen.
                Press(frm, "txtMemberId_Leave");
                foreach (var batch in new[] { "0001", "0001" })
                {
                    Type(frm, "txtBatch", batch);
                    Press(frm, "btnSave_Click");
                }
                Assert.Equal("Saved./Already exist.", string.Join("/", boxes.Texts));
                Assert.Equal("FATTENER", Db.Scalar("SELECT lrType FROM sapb0 WHERE memberId='M001' AND lrBatch='0001'"));
            }

            // A second batch for the same member and type can be saved while 0001 is still active,
            // as long as it is saved inactive.
            var second = new Paiwi { member = new Member { MemberId = "M001" }, batch = "0002", type = "FATTENER", active = false };
            string err;
            Assert.True(new AdapterPaiwi().saveNewPaiwiBatch(second, out err), err);
            second.active = true;
            // Activating 0002 is refused while batch 0001 of the same type is still open. After
            // 0001 is closed the same update succeeds, and 0002 then comes first in
            // getPaiwiLrBatch for M001.
            Assert.False(new AdapterPaiwi().updatePaiwiBatch(second));
            Assert.True(new AdapterPaiwi().updatePaiwiBatch(new Paiwi { member = second.member, batch = "0001", type = "FATTENER", close = true }));
            Assert.True(new AdapterPaiwi().updatePaiwiBatch(second));
            Assert.Equal("0002", AdapterPaiwi.getPaiwiLrBatch("M001").Rows[0]["lrBatch"]);
        }
    }
}
