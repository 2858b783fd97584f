/*
 * Exercises the request template form, the two transaction browsers and the inventory-to-date
 * report by running their handlers directly, then reads results back with Db. InventoryUi.Call
 * invokes private handlers, and InventoryUi.Answering collects the message boxes they show. The
 * browser tests check what a form hands back: through a static event subscribed for that one test,
 * or through static properties read after the form is disposed.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GARVEREL.Inventory.Forms;
using GARVEREL.Inventory.Report;
using Xunit;

namespace GARVEREL.Tests
{
    public class InventoryBrowseTests
    {
        public InventoryBrowseTests()
        {
            // idUser is static, so setting it here gives every form built in the test the user
            // "tester".
            frmLogin.idUser = "tester";
        }

        [Fact]
        public void ARequestTemplateIsBuiltFromScannedBarcodesAndSaved()
        {
            // Both template tables are emptied, because the later queries read irt10 unfiltered
            // and expect one line.
            Db.Exec("DELETE FROM irt00"); Db.Exec("DELETE FROM irt10");
            Db.Exec("DELETE FROM ii000 WHERE itemCode='ZTPL1'"); Db.Exec("DELETE FROM iiuom WHERE itemCode='ZTPL1'");
            Db.Exec("INSERT INTO ii000 (iNum, itemCode, itemDescription) VALUES (951, 'ZTPL1', 'Z Rope')");
            Db.Exec("INSERT INTO iiuom (itemCode, uomCode, barcode, conversion, cost) VALUES ('ZTPL1', 'ROLL', 'ZT100', 1, 25)");
            using (var form = new frmRequestTemplate(new Form2()))
            {
                var grid = InventoryUi.Get<DataGridView>(form, "dgvItems");
                int row = grid.Rows.Add();
                grid.Rows[row].Cells["Barcode"].Value = "NOPE";
                // A barcode no unit carries is expected to show exactly one box. CellEndEdit is
                // raised by hand with the column and row the grid would pass.
                var shown = InventoryUi.Answering(DialogResult.OK, () => InventoryUi.Call(form, "dgvItems_CellEndEdit", null, new DataGridViewCellEventArgs(grid.Columns["Barcode"].Index, row)));
                Assert.Equal(new[] { "Item not found." }, shown);

                grid.Rows[row].Cells["Barcode"].Value = "ZT100";
                InventoryUi.Call(form, "dgvItems_CellEndEdit", null, new DataGridViewCellEventArgs(grid.Columns["Barcode"].Index, row));
                grid.Rows[row].Cells["quantity"].Value = "3";
                // Quantity 3 at the unit cost of 25 seeded for ZT100 gives the 75.00 checked next.
                InventoryUi.Call(form, "dgvItems_CellEndEdit", null, new DataGridViewCellEventArgs(grid.Columns["quantity"].Index, row));
                Assert.Equal("75.00", InventoryUi.Get<TextBox>(form, "txtTotal").Text);

                InventoryUi.Get<TextBox>(form, "txtTitle").Text = "Z Weekly";
                shown = InventoryUi.Answering(DialogResult.OK, () => InventoryUi.Call(form, "btnSave_Click", null, null));
                Assert.Equal(new[] { "Transaction saved." }, shown);
            }
            // The join on transNum means a line only counts if its header was saved too.
            var lines = Db.Table("SELECT d.itemCode, d.uomCode, d.quantity, h.title FROM irt10 d JOIN irt00 h ON h.transNum = d.transNum");
            Assert.Equal(1, lines.Rows.Count);
            Assert.Equal("ZTPL1", lines.Rows[0]["itemCode"]);
            Assert.Equal(3m, Convert.ToDecimal(lines.Rows[0]["quantity"]));
            Assert.Equal("Z Weekly", lines.Rows[0]["title"]);

            // The loaded template's line is changed and saved again; its total follows.
            using (var form = new frmRequestTemplate(new Form2()))
            {
                // btnPrev_Click is expected to load the template saved above, the only one in the
                // emptied tables.
                form.btnPrev_Click(null, null);
                var grid = InventoryUi.Get<DataGridView>(form, "dgvItems");
                grid.Rows[0].Cells["quantity"].Value = "4";
                var shown = InventoryUi.Answering(DialogResult.OK, () => InventoryUi.Call(form, "btnSave_Click", null, null));
                Assert.Equal(new[] { "Transaction saved." }, shown);
            }
            // The new quantity of 4 at cost 25 gives the expected Total of 100.
            Assert.Equal(100m, Convert.ToDecimal(Db.Scalar("SELECT Total FROM irt10")));
        }

        [Fact]
        public void TheTransactionBrowserHandsBackTheChosenReceipt()
        {
            Db.Exec("DELETE FROM iir00");
            Db.Exec("INSERT INTO iir00 (transNum, reference, transType, transDate) VALUES (41, 'RR0000000041', 'RR', NOW())");
            string chosen = null;
            // The browser reports the chosen row through the static event OnCellClickReceiving.
            // The handler is removed in finally so it cannot fire into a later test.
            frmBrowserTransactions.CellContentClick handler = n => chosen = n;
            frmBrowserTransactions.OnCellClickReceiving += handler;
            try
            {
                using (var form = new frmBrowserTransactions("iir00", "Receiving"))
                {
                    form.Show();
                    var grid = InventoryUi.Get<DataGridView>(form, "dgvItems");
                    grid.Rows[0].Selected = true;
                    // A double-click on the first cell, with row 0 selected, is expected to pass
                    // back its transNum 41 as the string "41".
                    InventoryUi.Call(form, "dgvItems_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 0));
                }
            }
            finally
            {
                frmBrowserTransactions.OnCellClickReceiving -= handler;
            }
            Assert.Equal("41", chosen);
        }

        [Fact]
        public void InventoryToDateGivesTheReportItsDateThroughTheReportStandIn()
        {
            // A rooted name is taken as it is, so the test's report file stays in a temporary folder.
            string file = Path.Combine(Path.GetTempPath(), "InventoryToDateByDate.rpt");
            // The report file only needs to exist, so it is written empty.
            File.WriteAllText(file, "");
            using (var form = new frmInventoryToDate(file))
            {
                InventoryUi.Get<DateTimePicker>(form, "dtpDate").Value = new DateTime(2026, 3, 31);
                InventoryUi.Call(form, "btnView_Click", null, null);
                var viewer = InventoryUi.Get<CrystalDecisions.Windows.Forms.CrystalReportViewer>(form, "crystalReportViewer1");
                // The viewer's ShownText is read to check both which report file was used and the
                // date handed to it.
                Assert.Contains("InventoryToDateByDate.rpt", viewer.ShownText);
                // The expected text formats the date with DateTime's default ToString, so it
                // follows the machine's current culture just as the form's text would.
                Assert.Contains("date = " + new DateTime(2026, 3, 31), viewer.ShownText);
            }
        }
    

        [Fact]
        public void TheStockTransferBrowserHandsBackTheTransferAndItsRequest()
        {
            Db.Exec("DELETE FROM istt0");
            Db.Exec("INSERT INTO istt0 (transNum, reference, crossreference, transType, fromWarehouseCode, status) VALUES (5, 'ST0000000005', 'SR0000000002', 'ST', 'W01', 'OPEN')");
            using (var form = new frmBrowserStockTransfer())
            {
                form.Show();
                var grid = InventoryUi.Get<DataGridView>(form, "dgvStockTransfer");
                grid.Rows[0].Selected = true;
                // getRowsValue is expected to fill the static StReference and SrReference from the
                // selected row, and the test reads them after the form is disposed.
                form.getRowsValue();
            }
            Assert.Equal("ST0000000005", frmBrowserStockTransfer.StReference);
            Assert.Equal("SR0000000002", frmBrowserStockTransfer.SrReference);
        }
    }
}
