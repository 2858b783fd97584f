/*
 * These tests check returns against paiwi sales. A return must bring the stock back against its
 * contract growing sale or outlet sale, record the cancelled quantity and the return total, and be
 * refused when the sale is cancelled. Each test starts from PaiwiData.Reset and creates the sale
 * through an adapter or PaiwiOutletTests.Sell. The return is then made in one of two ways: on a
 * return screen, whose private fields and handlers are reached by reflection, or directly through
 * a return adapter. The direct path uses a header from Return<T> and lines from ReturnGrid. Stock
 * and stored amounts are read back through PaiwiData.Stock and Db.Scalar.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using GARVEREL.Accounting.Class;
using GARVEREL.Customer.Class;
using GARVEREL.General_Information.Class;
using GARVEREL.Sales.Paiwi.Adapter;
using GARVEREL.Sales.Paiwi.Transaction;
using GARVEREL.Sales.Return.Adapter;
using GARVEREL.Sales.Return.Transactions;
using Xunit;

namespace GARVEREL.Tests
{
    public class PaiwiReturnTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so Reset runs before every test; the stock
        /// assertions count from the level it leaves (100, as the refused-return test shows).
        /// </summary>
        public PaiwiReturnTests() { PaiwiData.Reset(); }

        /// <summary>
        /// Adds the two discount columns that the return transferItemsToList reads, and zeroes them
        /// and discount on the single row, so the returned line carries no discount.
        /// </summary>
        static DataGridView ReturnGrid(decimal quantity)
        {
            var dgv = PaiwiData.Grid(quantity);
            dgv.Columns.Add("kanegodiscount", "k");
            dgv.Columns.Add("srdiscount", "s");
            dgv.Rows[0].Cells["kanegodiscount"].Value = 0m;
            dgv.Rows[0].Cells["srdiscount"].Value = 0m;
            dgv.Rows[0].Cells["discount"].Value = 0m;
            return dgv;
        }

        /// <summary>
        /// Builds a return header for any PointOfSale subtype; the warehouse comes from the static
        /// frmLogin.company, so that must already be set when this runs.
        /// </summary>
        static T Return<T>(string type, string crossReference, decimal total) where T : GARVEREL.Sales.POS.Transactions.PointOfSale, new()
        {
            var customer = PaiwiData.Grower();
            // The grower is given an employee with an empty name so the customer's employee is not
            // null.
            customer.employee = new GARVEREL.HumanResource.Class.Employee { PersonName = new Name() };
            return new T
            {
                transType = type, crossReference = crossReference, transDate = DateTime.Today, customer = customer, customerType = "Member",
                coa = new ChartOfAccount(), segment = PaiwiData.Segment(), warehouse = frmLogin.company.warehouse, total = total, accountNo = ""
            };
        }

        /// <summary>
        /// GetField returns null for an unknown or public name, and GetValue then throws
        /// NullReferenceException, so each name must be a private instance field of the form.
        /// </summary>
        static object Field(Form f, string name) { return f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f); }

        /// <summary>On the return screen: types the sale's reference, returns some of its one line, saves, and reads the return shown.</summary>
        static void SaveOnScreen(Form frm, string saleReference, decimal quantity, string returnReference)
        {
            // boxes collects the texts of message boxes shown while it lives; the using on frm
            // closes and disposes the screen even when an assertion fails.
            using (var boxes = new PaiwiBoxes())
            using (frm)
            {
                frm.Show();
                ((Control)Field(frm, "txtCrossReference")).Text = saleReference;
                // Leaving the reference box loads the sale into the screen; the two assertions
                // after it check that line FD1 and member M001 were found.
                Invoke(frm, "txtCrossReference_Leave", null, EventArgs.Empty);
                var grid = (DataGridView)Field(frm, "dgvItems");
                Assert.Equal("FD1", grid.Rows[0].Cells["ItemCode"].Value);
                Assert.StartsWith("M001", ((Control)Field(frm, "lblMemberName")).Text);
                grid.Rows[0].Cells["quantity"].Value = quantity.ToString();
                // The edit is reported on column 4 of row 0 with a null sender, as the grid would
                // report it after the quantity cell is edited.
                Invoke(frm, "dgvItems_CellEndEdit", null, new DataGridViewCellEventArgs(4, 0));
                // Leaving the reference box again keeps the quantity entered.
                Invoke(frm, "txtCrossReference_Leave", null, EventArgs.Empty);
                // The save must show "Saved." and no other message, then show the new return
                // reference while the grid still holds the one line.
                Invoke(frm, "btnSave_Click", null, EventArgs.Empty);
                Assert.Equal("Saved.", string.Join("/", boxes.Texts));
                Assert.Equal(returnReference, ((Control)Field(frm, "lblReference")).Text);
                Assert.Equal(1, grid.Rows.Count);
            }
        }

        /// <summary>
        /// Looks up public and private instance methods by name; callers pass null and
        /// EventArgs.Empty, which params packs into the two-argument array the handlers take.
        /// </summary>
        static void Invoke(Form frm, string method, params object[] args)
        {
            frm.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(frm, args);
        }

        [Fact]
        public void ReturnFromCustomerBringsTheStockBackAgainstTheContractSale()
        {
            string err; int saleNum;
            var sale = new ContractGrowing
            {
                transType = "Contract Growing", transDate = DateTime.Today, crossReference = "", coa = new ChartOfAccount(), customer = PaiwiData.Grower(),
                segment = PaiwiData.Segment(), paiwi = new GARVEREL.Sales.Paiwi.Class.Paiwi { type = "FATTENER", batch = "0001" }, total = 36
            };
            // Contract growing sale of 3 units with total 36 (12 a unit): stock goes 100 → 97.
            Assert.True(new TransactionAdapterContractGrowing().registerContractGrowing(sale, ContractGrowing.transferItemsToList(PaiwiData.Grid(3), out err), out err, out saleNum), err);
            Assert.Equal(97m, PaiwiData.Stock());

            // Returning 2 of the 3 units gives stock 97 + 2 = 99, cancelledQty 2 on the sale line,
            // and a return total of 2 × 12 = 24.
            SaveOnScreen(new GARVEREL.Sales.Paiwi.Forms.frmReturnFromCustomer(), "CG0000000001", 2, "RC0000000001");
            Assert.Equal(99m, PaiwiData.Stock());
            Assert.Equal(2m, Convert.ToDecimal(Db.Scalar("SELECT cancelledQty FROM sapt1")));
            Assert.Equal(24m, Convert.ToDecimal(Db.Scalar("SELECT Total FROM sapr0")));

            // A return series left without an operand ("0") saves the return and moves no stock.
            Db.Exec("UPDATE sst00 SET operand = '0' WHERE transType = 'RC'");
            // The finally puts the operand back to '+', so a failed assertion does not leave the
            // RC series changed for later tests.
            try
            {
                int transNum; string transType;
                var ret = Return<ReturnFromCustomer>("Return From Customer", "CG0000000001", 12);
                ret.paiwi = new GARVEREL.Sales.Paiwi.Class.Paiwi();
                // One unit with a total of 12 is returned against the same sale; with operand '0'
                // the stock stays at 99.
                Assert.True(new AdapterReturnFromCustomer().registerReturnFromCustomer(ret, ReturnFromCustomer.transferItemsToList(ReturnGrid(1)), out err, out transNum, out transType), err);
                Assert.Equal(99m, PaiwiData.Stock());
            }
            finally { Db.Exec("UPDATE sst00 SET operand = '+' WHERE transType = 'RC'"); }
        }

        [Fact]
        public void ReturnAgainstACancelledSaleIsRefused()
        {
            // The cancelled sale is a bare sapt0 header with no lines. The refusal must come
            // before anything is written: the error names the reference, stock stays at 100, and
            // sapr0 stays empty.
            Db.Exec("INSERT INTO sapt0 (transNum, reference, transType, cancelled) VALUES (5, 'CG0000000009', 'CG', 1)");
            string err; int transNum; string transType;
            var ret = Return<ReturnFromCustomer>("Return From Customer", "CG0000000009", 12);
            ret.paiwi = new GARVEREL.Sales.Paiwi.Class.Paiwi();
            Assert.False(new AdapterReturnFromCustomer().registerReturnFromCustomer(ret, ReturnFromCustomer.transferItemsToList(ReturnGrid(1)), out err, out transNum, out transType));
            Assert.Equal("CG0000000009 is already cancelled.", err);
            Assert.Equal(100m, PaiwiData.Stock());
            // COUNT(*) comes back as a long, hence 0L rather than 0.
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM sapr0"));
        }

        [Fact]
        public void ReturnFromOutletBringsTheStockBackAgainstTheOutletSale()
        {
            string err;
            // Selling 4 at the outlet takes stock 100 → 96; the screen return of 1 brings it to
            // 97, and cgo10 records cancelledQty 1.
            Assert.True(PaiwiOutletTests.Sell("CG-1001", 4, out err) > 0, err);
            SaveOnScreen(new GARVEREL.Sales.Return.Forms.frmReturnFromOutlet(), "CG-1001", 1, "RO0000000001");
            Assert.Equal(97m, PaiwiData.Stock());
            Assert.Equal(1m, Convert.ToDecimal(Db.Scalar("SELECT cancelledQty FROM cgo10")));

            // Two lines of the same item: the stock value rises by both lines at cost 10.
            decimal value = Convert.ToDecimal(Db.Scalar("SELECT runningValue FROM ii000 WHERE itemCode='FD1'"));
            var grid = ReturnGrid(1);
            // This row plus the one from ReturnGrid makes two one-bag lines, 24 in total: stock
            // goes 97 + 2 = 99 and runningValue rises by 2 × 10 = 20.
            grid.Rows.Add("B-FD1", "FD1", "Hog Feed", "BAG", 1m, 12m, 10m, 12m, 1m, 0m, "", 0m, 0m);
            int transNum; string transType;
            var ret = Return<ReturnFromOutlet>("Return From Outlet", "CG-1001", 24);
            ret.paiwi = new GARVEREL.Sales.Paiwi.Class.Paiwi();
            Assert.True(new AdapterReturnFromOutlet().registerReturnFromOutlet(ret, ReturnFromOutlet.transferItemsToList(grid), out err, out transNum, out transType), err);
            Assert.Equal(99m, PaiwiData.Stock());
            Assert.Equal(value + 20, Convert.ToDecimal(Db.Scalar("SELECT runningValue FROM ii000 WHERE itemCode='FD1'")));
        }

        [Fact]
        public void OutletSaleIsBrowsedForTheReturnWithItsCancelledFlag()
        {
            string err;
            Assert.True(PaiwiOutletTests.Sell("CG-1001", 4, out err) > 0, err);
            // With an empty key and "desc", the browse returns the outlet sale just made. After
            // every cgo00 row is marked cancelled, a browse with key "0" and ">" returns it again
            // with cancelled set to true.
            Assert.Equal("CG-1001", new AdapterReturnFromOutlet().getContractGrowingOutletTransaction("", "desc", "").reference);
            Db.Exec("UPDATE cgo00 SET cancelled=1");
            Assert.True(new AdapterReturnFromOutlet().getContractGrowingOutletTransaction("0", "", ">").cancelled);
        }
    }
}
