/*
 * Tests the contract growing transactions of the Paiwi sales screens: saving through
 * TransactionAdapterContractGrowing, the stock movements each line records, refusals, and the
 * frmContractGrowing screen. PaiwiData holds set-up shared with the Paiwi and Returns tests. It
 * fills frmLogin's static log-in fields, clears the module's tables, resets their series so the
 * first contract is CG0000000001, and stocks item FD1; each test class constructor calls Reset.
 * Items reach the adapter as lists that ContractGrowing.transferItemsToList builds from a grid
 * shaped like the screens' grids. PaiwiBoxes answers the dialogs a shown screen opens while a test
 * drives it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GARVEREL.Accounting.Class;
using GARVEREL.Customer.Class;
using GARVEREL.General_Information.Class;
using GARVEREL.Sales.Paiwi.Adapter;
using GARVEREL.Sales.Paiwi.Transaction;
using GARVEREL.Systems.Setup.Class;
using Xunit;

namespace GARVEREL.Tests
{
    /// <summary>Shared set-up of the Paiwi and Returns tests: log-in statics, one feed item in stock.</summary>
    static class PaiwiData
    {
        public static void Login()
        {
            // The screens and adapters read these statics. The company points at warehouse WH1 and
            // segment S1 under business segment BS1 and branch BR1, the same hierarchy that
            // Segment() returns.
            frmLogin.idUser = "tester";
            frmLogin.computerName = "T1";
            frmLogin.MinNumber = "MIN1";
            frmLogin.company = new Company
            {
                warehouse = new Warehouse { warehouseCode = "WH1" },
                segment = new Segment { segmentCode = "S1", bsegment = new BusinessSegments { bussinessSegmentCode = "BS1", branch = new Branch { branchCode = "BR1" } } }
            };
        }

        /// <summary>Clears this part's transactions and puts item FD1 (bag of 1, cost 10) at 100 in stock.</summary>
        public static void Reset()
        {
            // Logging in first means every reset also leaves the statics set.
            Login();
            foreach (var t in new[] { "sapt0", "sapt1", "sapr0", "sapr1", "cgo00", "cgo10", "rfo00", "rfo10", "sapp0", "sapb0", "ii000", "iiuom", "acl00" })
                Db.Exec("DELETE FROM " + t);
            Db.Exec("UPDATE sst00 SET series = 0 WHERE module IN ('Paiwi','Paiwi Outlet','Return','Return Outlet')");
            // 100 units valued at 1,000 give FD1 a unit cost of 10, matching its BAG cost at
            // conversion 1.
            Db.Exec("INSERT INTO ii000 (itemCode, itemDescription, runningQuantity, runningValue) VALUES ('FD1', 'Hog Feed', 100, 1000)");
            Db.Exec("INSERT INTO iiuom (itemCode, uomCode, barcode, conversion, cost, sellingPrice) VALUES ('FD1', 'BAG', 'B-FD1', 1, 10, 12)");
        }

        public static decimal Stock() { return Convert.ToDecimal(Db.Scalar("SELECT runningQuantity FROM ii000 WHERE itemCode='FD1'")); }

        /// <summary>An item grid as the sales screens fill it (the columns transferItemsToList reads).</summary>
        public static DataGridView Grid(decimal quantity)
        {
            // AllowUserToAddRows is off, so the grid holds only the item rows and no blank new row
            // for transferItemsToList to read.
            var dgv = new DataGridView { AllowUserToAddRows = false };
            foreach (var c in new[] { "Barcode", "ItemCode", "itemDescription", "uomCode", "quantity", "price", "Cost", "total", "conversion", "discount", "accountCode" })
                dgv.Columns.Add(c, c);
            // Price 12 and cost 10 per bag; the total is quantity × 12, for example 36 for three
            // bags, the total NewContract sets.
            dgv.Rows.Add("B-FD1", "FD1", "Hog Feed", "BAG", quantity, 12m, 10m, quantity * 12, 1m, 0m, "");
            return dgv;
        }

        public static Customers Grower()
        {
            return new Customers { member = new Member { MemberId = "M001", PersonName = new Name { FirstName = "Juan" } } };
        }

        public static Segment Segment()
        {
            return new Segment { segmentCode = "S1", bsegment = new BusinessSegments { bussinessSegmentCode = "BS1", branch = new Branch { branchCode = "BR1" } } };
        }
    }

    public class PaiwiContractGrowingTests
    {
        /// <summary>
        /// xUnit constructs the class for each test, so every test starts from the Reset state.
        /// </summary>
        public PaiwiContractGrowingTests() { PaiwiData.Reset(); }

        /// <summary>
        /// A Contract Growing for grower M001, type FATTENER, batch 0001, total 36 (three bags at
        /// 12). The cross reference is the value the return check compares against.
        /// </summary>
        ContractGrowing NewContract(string crossReference)
        {
            return new ContractGrowing
            {
                transType = "Contract Growing", transDate = DateTime.Today, crossReference = crossReference,
                coa = new ChartOfAccount(), customer = PaiwiData.Grower(), segment = PaiwiData.Segment(),
                paiwi = new GARVEREL.Sales.Paiwi.Class.Paiwi { type = "FATTENER", batch = "0001" }, total = 36, remarks = "r"
            };
        }

        /// <summary>
        /// Three bags leave 97 in stock. The contract is read back through the adapter and its
        /// detail, where quantity comes back as the string "3.00".
        /// </summary>
        [Fact]
        public void ContractIsSavedWithItsItemsTakesStockAndIsFoundOnItsScreen()
        {
            string err;
            var items = ContractGrowing.transferItemsToList(PaiwiData.Grid(3), out err);
            int transNum;
            Assert.True(new TransactionAdapterContractGrowing().registerContractGrowing(NewContract(""), items, out err, out transNum), err);

            Assert.Equal(97m, PaiwiData.Stock());
            // Called with these empty filters and "desc", it returns the one saved contract.
            var found = new TransactionAdapterContractGrowing().getContractGrowingTransaction("", "desc", "");
            Assert.Equal(transNum, found.transNum);
            Assert.Equal("CG0000000001", found.reference);
            Assert.Equal("0001", found.paiwi.batch);
            Assert.Equal("M001", found.customer.member.MemberId);
            var detail = new TransactionAdapterContractGrowing().getContractGrowingDetail(transNum.ToString());
            Assert.Equal("FD1", detail.Rows[0]["itemCode"]);
            Assert.Equal("3.00", detail.Rows[0]["quantity"]);

            using (var boxes = new PaiwiBoxes())
            using (var frm = new GARVEREL.Sales.Paiwi.Forms.frmContractGrowing())
            {
                frm.Show();
                // btnPrev_Click on a fresh form loads the saved contract, and an empty Texts shows
                // that no dialog opened while loading.
                frm.btnPrev_Click(null, null);
                System.Func<string, Control> c = name => (Control)frm.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).GetValue(frm);
                Assert.Equal("", string.Join("/", boxes.Texts));
                Assert.Equal("CG0000000001", c("lblReference").Text);
                Assert.Equal("FD1", ((DataGridView)c("dgvReceiving")).Rows[0].Cells["ItemCode"].Value);
            }
        }

        [Fact]
        public void EachLineOfATwoItemContractAndOutletSaleCarriesItsOwnItemsRunningFigures()
        {
            // FD2 is sold by the bag of 10 kg, a kg costing 30.
            Db.Exec("INSERT INTO ii000 (itemCode, itemDescription, runningQuantity, runningValue) VALUES ('FD2', 'Pig Feed', 50, 1500)");
            Db.Exec("INSERT INTO iiuom (itemCode, uomCode, barcode, conversion, cost, sellingPrice) VALUES ('FD2', 'KG', 'K-FD2', 1, 30, 35), ('FD2', 'BAG', 'B-FD2', 10, 300, 350)");
            // Adds an FD2 row after the FD1 row, in bags of 10 priced at 350 with cost 300.
            Func<decimal, decimal, DataGridView> grid = (fd1, fd2) =>
            {
                var dgv = PaiwiData.Grid(fd1);
                dgv.Rows.Add("B-FD2", "FD2", "Pig Feed", "BAG", fd2, 350m, 300m, fd2 * 350, 10m, 0m, "");
                return dgv;
            };
            // Joins the first two columns of each row as a/b, in the query's order.
            Func<string, string> figures = sql => string.Join(" ", Db.Table(sql).Rows.Cast<System.Data.DataRow>().Select(r => r[0] + "/" + r[1]));
            string err; int transNum;

            Assert.True(new TransactionAdapterContractGrowing().registerContractGrowing(NewContract(""), ContractGrowing.transferItemsToList(grid(3, 2), out err), out err, out transNum), err);
            // FD1: 100 - 3 and 1000 - 3 x 10; FD2: 50 - 2 x 10 and 1500 - 2 x 10 x 30.
            Assert.Equal("97.0000/970.0000 30.0000/900.0000", figures("SELECT runningQty, runningValue FROM sapt1 ORDER BY itemCode"));

            Assert.True(PaiwiOutletTests.Sell("CG-1001", 0, out err, grid(4, 1)) > 0, err);
            // The outlet sale of 4 FD1 and one bag of FD2 continues from the contract: FD1 97 − 4
            // = 93 and 970 − 4 × 10 = 930; FD2 30 − 10 = 20 and 900 − 10 × 30 = 600. Each line
            // carries its own item's figures, and ii000 ends with the same values.
            Assert.Equal("93.0000/930.0000 20.0000/600.0000", figures("SELECT runningQty, runningValue FROM cgo10 ORDER BY itemCode"));
            Assert.Equal("93.0000/930.0000 20.0000/600.0000", figures("SELECT runningQuantity, runningValue FROM ii000 ORDER BY itemCode"));
        }

        /// <summary>
        /// A return RC1 against SI9 that is not cancelled makes a contract with cross reference SI9
        /// fail with "SI9 has RC.". Stock stays at 100 and no header is written.
        /// </summary>
        [Fact]
        public void ContractAgainstAReferenceThatHasAReturnIsRefused()
        {
            Db.Exec("INSERT INTO sapr0 (transNum, reference, crossReference, cancelled) VALUES (1, 'RC1', 'SI9', 0)");
            string err; int transNum;
            var items = ContractGrowing.transferItemsToList(PaiwiData.Grid(3), out err);
            Assert.False(new TransactionAdapterContractGrowing().registerContractGrowing(NewContract("SI9"), items, out err, out transNum));
            Assert.Equal("SI9 has RC.", err);
            Assert.Equal(100m, PaiwiData.Stock());
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM sapt0"));
        }

        [Fact]
        public void LineDeletedFromAnEditedVeterinarySlipIsTheOneRemoved()
        {
            // FD2 is sold here by the bag at conversion 1 and cost 30.
            Db.Exec("INSERT INTO ii000 (itemCode, itemDescription, runningQuantity, runningValue) VALUES ('FD2', 'Pig Feed', 50, 1500)");
            Db.Exec("INSERT INTO iiuom (itemCode, uomCode, barcode, conversion, cost, sellingPrice) VALUES ('FD2', 'BAG', 'B-FD2', 1, 30, 35)");
            var dgv = PaiwiData.Grid(3);
            dgv.Rows.Add("B-FD2", "FD2", "Pig Feed", "BAG", 2m, 35m, 30m, 70m, 1m, 0m, "");
            // The slip holds FD1 and FD2. It is saved, reloaded and edited, and its second line is
            // deleted while the first is current. Only FD1 may remain, so the deletion must act on
            // the deleted row and not on the current one.
            var slip = NewContract("");
            slip.transType = "Veterinary Slip";
            slip.signatory = "Vet";
            string err; int transNum;
            Assert.True(new TransactionAdapterContractGrowing().registerContractGrowing(slip, ContractGrowing.transferItemsToList(dgv, out err), out err, out transNum), err);

            using (var boxes = new PaiwiBoxes())
            using (var frm = new GARVEREL.Sales.Paiwi.Forms.frmContractGrowing())
            {
                frm.Show();
                frm.btnPrev_Click(null, null);
                var f = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                // The handlers are private; each is invoked with a null sender and the given
                // arguments.
                Action<string, object> call = (name, args) => frm.GetType().GetMethod(name, f).Invoke(frm, new object[] { null, args });
                call("menuEdit_Click", EventArgs.Empty);
                // With the first line current the user deletes the second, raised as Windows raises it.
                var grid = frm.dgvReceiving;
                grid.CurrentCell = grid.Rows[0].Cells["Barcode"];
                // The handler is raised by hand because removing a row in code does not raise
                // UserDeletingRow. The grid is data bound, so the row is then removed through its
                // CurrencyManager.
                call("dgvReceiving_UserDeletingRow", new DataGridViewRowCancelEventArgs(grid.Rows[1]));
                ((CurrencyManager)grid.BindingContext[grid.DataSource]).RemoveAt(1);
                call("btnSave_Click", EventArgs.Empty);
                // PaiwiBoxes answers Yes to the update confirmation and then records the saved
                // message.
                Assert.Equal("Update transaction as Veterinary Slip./Transaction saved.", string.Join("/", boxes.Texts));
            }
            Assert.Equal("FD1", Db.Scalar("SELECT GROUP_CONCAT(itemCode) FROM sapt1 WHERE transNum=" + transNum));
        }

        [Fact]
        public void EditedContractKeepsItsSignatory()
        {
            // The update passes empty line and deletion lists and changes only the remarks; the
            // signatory set before the first save must remain on the sapt0 header.
            var contract = NewContract("");
            contract.signatory = "Maria Santos";
            string err; int transNum;
            Assert.True(new TransactionAdapterContractGrowing().registerContractGrowing(contract, ContractGrowing.transferItemsToList(PaiwiData.Grid(3), out err), out err, out transNum), err);
            contract.remarks = "feed moved to pen 2";
            Assert.True(new TransactionAdapterContractGrowing().updateContractCrowing(contract, new List<ContractGrowing>(), new List<int>(), out err, out transNum), err);
            Assert.Equal("Maria Santos", Db.Scalar("SELECT signatory FROM sapt0 WHERE transNum=" + transNum));
        }

        [Fact]
        public void ZeroQuantityLineIsRejectedBeforeSaving()
        {
            // A line with quantity 0 makes transferItemsToList return null with "Quantity" as its
            // error, so nothing reaches the adapter.
            string err;
            Assert.Null(ContractGrowing.transferItemsToList(PaiwiData.Grid(0), out err));
            Assert.Equal("Quantity", err);
        }

        [Fact]
        public void ChoosingTheTypeLeavesARowToTypeItemsInAndItsBarcodeCellEditable()
        {
            using (var frm = new GARVEREL.Sales.Paiwi.Forms.frmContractGrowing())
            {
                frm.Show();
                var f = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance;
                var dgv = (DataGridView)frm.GetType().GetField("dgvReceiving", f).GetValue(frm);
                var cmb = (ComboBox)frm.GetType().GetField("cmbTranstype", f).GetValue(frm);
                dgv.CurrentCell = dgv.Rows[0].Cells["Barcode"];
                cmb.Text = "Contract Growing";
                // Setting Text does not raise SelectionChangeCommitted, which fires only for user
                // changes, so the handler is invoked directly.
                frm.GetType().GetMethod("cmbTranstype_SelectionChangeCommitted", f).Invoke(frm, new object[] { null, null });
                Assert.Equal(1, dgv.Rows.Count);
                // Editing the barcode cell runs the key filters' set-up, which looks the column up by its name.
                dgv.CurrentCell = dgv.Rows[0].Cells["Barcode"];
                // BeginEdit returns true only when editing actually began on the barcode cell.
                Assert.True(dgv.BeginEdit(true));
            }
        }
    }
}

namespace GARVEREL.Tests
{
    /// <summary>Answers the message boxes (and cancels the other dialogs) a screen pops while it is driven, keeping their texts.</summary>
    sealed class PaiwiBoxes : System.IDisposable
    {
        /// <summary>
        /// Texts holds the answered dialogs in order; a message box gives its text and any other
        /// dialog gives its type name.
        /// </summary>
        public readonly System.Collections.Generic.List<string> Texts = new System.Collections.Generic.List<string>();
        /// <summary>
        /// A WinForms timer ticks only while the UI thread pumps messages, as a modal dialog's loop
        /// does, so a dialog is answered within about 50 ms of appearing.
        /// </summary>
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

        public PaiwiBoxes(System.Windows.Forms.DialogResult answer = System.Windows.Forms.DialogResult.Yes)
        {
            timer.Tick += (s, e) =>
            {
                // OpenForms is copied into an ArrayList because answering a modal form closes it
                // and changes the collection during the loop.
                foreach (System.Windows.Forms.Form f in new System.Collections.ArrayList(System.Windows.Forms.Application.OpenForms))
                {
                    if (!f.Modal) continue;
                    var field = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    Texts.Add(field == null ? f.GetType().Name : (string)field.GetValue(f));
                    // Setting DialogResult on a modal form ends its ShowDialog. Message boxes get
                    // the chosen answer, Yes by default, and other dialogs get Cancel.
                    f.DialogResult = field == null ? System.Windows.Forms.DialogResult.Cancel : answer;
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Stopping the timer on Dispose keeps it from answering dialogs opened later; the using
        /// blocks in the tests dispose it when the form's use ends.
        /// </summary>
        public void Dispose() { timer.Stop(); timer.Dispose(); }
    }
}
