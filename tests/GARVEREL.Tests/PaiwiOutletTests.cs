/*
 * Drives outlet sales of Paiwi stock in two ways: through the frmCGOutlet screen, by setting its
 * private controls and calling its private handlers by reflection, and directly through
 * TransactionAdapterCGOutlet in Sell. Each test starts from PaiwiData.Reset. PaiwiBoxes collects
 * the messages the screen shows so their order can be asserted. Both tests read PaiwiData.Stock
 * after the sale, so a refused or repeated save must leave it unchanged.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using GARVEREL.Accounting.Class;
using GARVEREL.Sales.Paiwi.Adapter;
using GARVEREL.Sales.Paiwi.Forms;
using GARVEREL.Sales.Paiwi.Transaction;
using Xunit;

namespace GARVEREL.Tests
{
    public class PaiwiOutletTests
    {
        public PaiwiOutletTests() { PaiwiData.Reset(); }

        /// <summary>
        /// Registers one sale without the screen and returns its transaction number, which is 0
        /// when the adapter refuses it. err first gets the grid transfer's message and is then
        /// overwritten by registerContractGrowing, so callers see only the save's result. The total
        /// is quantity × 12, so 4 gives 48.
        /// </summary>
        internal static int Sell(string reference, decimal quantity, out string err, DataGridView grid = null)
        {
            var trans = new ContractGrowing
            {
                reference = reference, crossReference = "", transDate = DateTime.Today, customer = PaiwiData.Grower(), customerType = "Member",
                coa = new ChartOfAccount(), segment = PaiwiData.Segment(), paiwi = new GARVEREL.Sales.Paiwi.Class.Paiwi { type = "FATTENER", batch = "0001" },
                outletCode = "OUT1", outletName = "Town Outlet", total = quantity * 12
            };
            int transNum;
            new TransactionAdapterCGOutlet().registerContractGrowing(trans, ContractGrowing.transferItemsToList(grid ?? PaiwiData.Grid(quantity), out err), out err, out transNum);
            return transNum;
        }

        /// <summary>
        /// Reads a private instance field of the form; a wrong name ends in a
        /// NullReferenceException rather than a clear assertion failure.
        /// </summary>
        static object Field(Form f, string name) { return f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f); }

        [Fact]
        public void OutletSaleEnteredOnTheOutletScreenTakesStockAndIsFoundAgain()
        {
            Db.Exec("DELETE FROM cci00 WHERE memberId='M001'");
            Db.Exec("INSERT INTO cci00 (memberId, firstName, middleName, lastName) VALUES ('M001', 'Juan', 'D', 'Cruz')");
            Db.Exec("INSERT INTO sapb0 (memberId, lrBatch, lrType) VALUES ('M001', '0001', 'FATTENER')");
            using (var boxes = new PaiwiBoxes())
            using (var frm = new frmCGOutlet())
            {
                frm.Show();
                Action<string, string> type = (name, text) => ((Control)Field(frm, name)).Text = text;
                // Calls a private handler with a null sender and empty event args; it is reused
                // below for btnSave_Click as well as for Leave handlers.
                Action<string> leave = name => frm.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });
                type("txtMemberCode", "M001");
                leave("txtMemberCode_Leave");
                type("txtReference", "CG-1001");
                type("txtOutletCode", "OUT1");
                var grid = (DataGridView)Field(frm, "dgvItems");
                // The barcode is typed into the grid's new row.
                grid.CurrentCell = grid.Rows[0].Cells["Barcode"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "B-FD1";
                grid.EndEdit();
                // Lets queued window messages run so the barcode entry is handled before the
                // quantity is set on the same row.
                Application.DoEvents();
                grid.Rows[0].Cells["quantity"].Value = "4";
                var endEdit = frm.GetType().GetMethod("dgvItems_CellEndEdit", BindingFlags.NonPublic | BindingFlags.Instance);
                // Column 4 of row 0 is passed as the edited cell; 4 units give the 48.00 total,
                // the same 12 per unit that Sell uses.
                endEdit.Invoke(frm, new object[] { null, new DataGridViewCellEventArgs(4, 0) });
                Assert.Equal("48.00", ((Control)Field(frm, "lblTotal")).Text);
                // A quantity mistyped on the priced line is refused with a message, then saved once put right.
                grid.Rows[0].Cells["quantity"].Value = "4x";
                leave("btnSave_Click");
                grid.Rows[0].Cells["quantity"].Value = "4";
                leave("btnSave_Click");
                Assert.Equal("Invalid Quantity./Saved.", string.Join("/", boxes.Texts));
                Assert.NotEqual("", ((Control)Field(frm, "lblTransNum")).Text);
            }
            // The stock reads 96 once the 4 units are sold, and the saved header keeps the batch
            // type.
            Assert.Equal(96m, PaiwiData.Stock());
            Assert.Equal("FATTENER", Db.Scalar("SELECT lrType FROM cgo00 WHERE reference='CG-1001'"));

            using (var frm = new frmCGOutlet())
            {
                frm.Show();
                // Next on a fresh screen lands on the sale just saved, showing its outlet and its
                // quantity in two-decimal form.
                frm.btnNext_Click(null, null);
                Assert.Equal("OUT1", ((Control)Field(frm, "txtOutletCode")).Text);
                Assert.Equal("4.00", ((DataGridView)Field(frm, "dgvItems")).Rows[0].Cells["quantity"].Value);
            }
        }

        [Fact]
        public void SameOutletDocumentTwiceIsRefused()
        {
            string err;
            Sell("CG-1001", 4, out err);
            // A second save under the same reference returns transaction number 0 with this
            // message, and the stock still reads 96, so the refused sale took nothing.
            Assert.Equal(0, Sell("CG-1001", 1, out err));
            Assert.Equal("CG-1001 has Duplicate Transaction.", err);
            Assert.Equal(96m, PaiwiData.Stock());
        }
    }
}
