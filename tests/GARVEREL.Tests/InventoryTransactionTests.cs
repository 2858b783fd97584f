/*
 * Tests inventory transactions against the database, both through the adapter classes and through
 * the Windows Forms screens. The constructor resets the shared state before every test: the static
 * login fields on frmLogin, the transaction tables and series counters, and item ZITEM1, which
 * starts with 5 on hand worth 50 at a cost of 10. Line and Header build a single object that
 * serves as both header and only line, and CountSheet registers a stock count from it. Screen
 * tests call private handlers through InventoryUi.Call. InventoryUi.Answering answers each message
 * box with the given result and returns the texts that were shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GARVEREL.Inventory.Forms;
using GARVEREL.Accounting.Class;
using GARVEREL.Inventory.Adapter;
using GARVEREL.Inventory.Class;
using GARVEREL.Inventory.Transactions;
using GARVEREL.Purchasing.Class;
using GARVEREL.Systems.Setup.Class;
using Xunit;

namespace GARVEREL.Tests
{
    /// <summary>
    /// Tests share one database and static login fields, and xUnit runs the tests of one class one
    /// after another, so each test can rely on the state the constructor leaves.
    /// </summary>
    public class InventoryTransactionTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this reset runs before each one.
        /// </summary>
        public InventoryTransactionTests()
        {
            // Adapters and forms read the user, terminal and company from these static fields.
            // Warehouse W01 is the same code Header puts in toWarehouse.
            frmLogin.idUser = "tester";
            frmLogin.computerName = "TERM1";
            frmLogin.company = new Company
            {
                warehouse = new Warehouse { warehouseCode = "W01" },
                segment = new Segment { segmentCode = "SEG", bsegment = new BusinessSegments { bussinessSegmentCode = "BS", branch = new Branch { branchCode = "B01" } } }
            };
            // Clears every header and detail table the tests check. The tests read issuance from
            // iii00, stock requests from iirs0/iirs1, stock counts from iisc0/iisc1, adjustments
            // from iia00/iia10 and receiving from iir00/iir10, so no rows carry over between
            // tests.
            foreach (var t in new[] { "iir00", "iir10", "iii00", "iii10", "iia00", "iia10", "iisc0", "iisc1", "iirs0", "iirs1" })
                Db.Exec("DELETE FROM " + t);
            // Setting the series to 0 makes the first reference of each module end in 0000000001,
            // which the tests assert as ST0000000001, SR0000000001, AJ0000000001 and RR0000000001.
            Db.Exec("UPDATE sst00 SET series = 0 WHERE module IN ('Receiving','Issuance','Adjustment','Stock Request')");
            // Rows from an earlier run are removed first so the inserts below never create a
            // second ZITEM1.
            Db.Exec("DELETE FROM ii000 WHERE itemCode = 'ZITEM1'");
            Db.Exec("DELETE FROM iiuom WHERE itemCode = 'ZITEM1'");
            // 5 on hand with a running value of 50 means 10 per piece, which matches the cost on
            // the unit row below.
            Db.Exec("INSERT INTO ii000 (iNum, itemCode, itemDescription, category, runningQuantity, runningValue) VALUES (901, 'ZITEM1', 'Z Nails', 'Hardware', 5, 50)");
            // One unit, PCS with conversion 1, so a quantity in pieces equals the quantity in base
            // units.
            Db.Exec("INSERT INTO iiuom (itemCode, uomCode, barcode, conversion, cost, lastPurchasePrice) VALUES ('ZITEM1', 'PCS', 'Z0001', 1, 10, 10)");
        }

        /// <summary>
        /// Db.Scalar returns an object, so the value is converted before it is compared with
        /// decimal literals.
        /// </summary>
        static decimal OnHand() { return Convert.ToDecimal(Db.Scalar("SELECT runningQuantity FROM ii000 WHERE itemCode='ZITEM1'")); }

        /// <summary>
        /// Builds one ZITEM1 line in PCS. runningValue adds the line value to the seeded 50, so
        /// quantity 2 at price 10 gives 70. totalConversion equals the quantity because the
        /// conversion is 1, and detailTotal is quantity times price, here 20.
        /// </summary>
        static T Line<T>(decimal quantity, decimal price) where T : Transaction, new()
        {
            return new T
            {
                item = new Item { itemCode = "ZITEM1", description = "Z Nails", runningValue = 50 + quantity * price, category = new Category { category = "Hardware" } },
                uom = new UnitOfMeasure { uomCode = "PCS", uomdescription = "PCS" },
                iuom = new ItemUnitOfMeasure { barcode = "Z0001", conversion = 1, totalConversion = quantity, lastPurchasePrice = price, cost = price },
                coa = new ChartOfAccount { accountCode = "0" },
                quantity = quantity,
                price = price,
                detailTotal = quantity * price
            };
        }

        // A stock count sheet of one line counted 0 against 5 on hand, registered with the status given.
        static int CountSheet(string status)
        {
            // A count of 0 at price 10 gives a detailTotal of 0.
            var count = Header(Line<StockCount>(0, 10), "Stock Count");
            // The running quantity matches the seeded 5 on hand, so the variance saved is 0 − 5 =
            // −5, as the adjustment test asserts.
            count.item.runningQuantity = 5;
            count.warehouse = frmLogin.company.warehouse;
            count.status = status;
            string error; int countNum;
            // The adapter's error text is passed as the assertion message, so a failed
            // registration shows why it failed.
            Assert.True(new TransactionAdapterStockCount().registerStockCount(count, new List<StockCount> { count }, out error, out countNum), error);
            // countNum comes from the adapter's out parameter and identifies the iisc0/iisc1 rows
            // of the new sheet.
            return countNum;
        }

        /// <summary>
        /// Fills the header fields on the same object it returns, so callers pass one instance both
        /// as header and as the single list element. total copies detailTotal because there is only
        /// one line.
        /// </summary>
        static T Header<T>(T line, string transType) where T : Transaction
        {
            line.transType = transType;
            line.segment = frmLogin.company.segment;
            line.toWarehouse = "W01";
            line.fromWarehouse = "WH02";
            line.crossReference = "";
            line.remarks = "test";
            line.transDate = DateTime.Now;
            line.total = line.detailTotal;
            line.status = "OPEN";
            return line;
        }

        /// <summary>
        /// Issuing 2 of the 5 on hand leaves 3. Asking for 4 of those 3 must fail and change
        /// nothing.
        /// </summary>
        [Fact]
        public void IssuanceLowersTheOnHandQuantityAndRefusesMoreThanIsInStock()
        {
            var line = Header(Line<Issuance>(2, 10), "Stock Transfer");
            line.SF = new StockFranchisee();
            string error; int transNum;
            Assert.True(new TransactionAdapterIssuance().registerIssuance(line, new List<Issuance> { line }, out error, out transNum), error);
            Assert.Equal(3m, OnHand());
            // A "Stock Transfer" gets the ST prefix, and since the series was reset this is the
            // first number.
            Assert.Equal("ST0000000001", Db.Scalar("SELECT reference FROM iii00 WHERE transNum=@0", transNum));

            var tooMuch = Header(Line<Issuance>(4, 10), "Stock Transfer");
            tooMuch.SF = new StockFranchisee();
            // The refused call still sets error and transNum through its out parameters. The error
            // text is checked next.
            Assert.False(new TransactionAdapterIssuance().registerIssuance(tooMuch, new List<Issuance> { tooMuch }, out error, out transNum));
            Assert.StartsWith("Insufficient stock for item Z Nails.", error);
            Assert.Equal(3m, OnHand());
            // COUNT(*) comes back as a 64-bit integer, hence 1L. A single header row shows the
            // refused issuance wrote nothing.
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM iii00"));
        }
    

        /// <summary>
        /// A stock request records what is wanted but does not touch ii000.
        /// </summary>
        [Fact]
        public void AStockRequestIsSavedWithItsLinesAndNoStockMoves()
        {
            var line = Header(Line<RequestStock>(4, 10), "Stock Request");
            line.printed = "DRAFT";
            string error; int transNum;
            Assert.True(new TransactionAdapterRequestStock().registerInventoryRequest(line, new List<RequestStock> { line }, out error, out transNum), error);

            Assert.Equal("SR0000000001", Db.Scalar("SELECT reference FROM iirs0 WHERE transNum=@0", transNum));
            // remaining starts equal to the requested quantity of 4, since nothing has been
            // received against it yet.
            Assert.Equal(4m, Convert.ToDecimal(Db.Scalar("SELECT remaining FROM iirs1 WHERE transNum=@0", transNum)));
            // On hand is still the seeded 5.
            Assert.Equal(5m, OnHand());
        }

        /// <summary>
        /// An adjustment can only load a stock count once it is approved. Saving applies the
        /// variance to on hand and closes the sheet.
        /// </summary>
        [Fact]
        public void AnApprovedStockCountIsAdjustedIntoTheOnHandQuantity()
        {
            // The sheet is OPEN, not APPROVED, so the first lookup below is expected to be
            // refused.
            int countNum = CountSheet("OPEN");
            Assert.Equal(-5m, Convert.ToDecimal(Db.Scalar("SELECT variance FROM iisc1 WHERE transNum=@0", countNum)));

            using (var form = new frmTransactionStockAdjustment())
            {
                var number = InventoryUi.Get<TextBox>(form, "txtStockCountNum");
                number.Text = countNum.ToString();
                // Leaving the number field triggers the lookup, and the refusal shows a single
                // message.
                var shown = InventoryUi.Answering(DialogResult.OK, () => InventoryUi.Call(form, "txtStockCountNum_Leave", null, null));
                Assert.Equal(new[] { "Stock count not found or not approved." }, shown);

                // Rewrites the counted line to 7 against 5 on hand: variance 7 − 5 = 2, total 2 ×
                // 10 = 20.
                Db.Exec("UPDATE iisc1 SET actualCount = 7, variance = 2, total = 20 WHERE transNum=@0", countNum);
                Db.Exec("UPDATE iisc0 SET status = 'APPROVED' WHERE transNum=@0", countNum);
                number.Text = countNum.ToString();
                // This lookup runs outside Answering, so the test expects it to load the approved
                // sheet without a message box.
                InventoryUi.Call(form, "txtStockCountNum_Leave", null, null);
                shown = InventoryUi.Answering(DialogResult.OK, () => InventoryUi.Call(form, "btnSave_Click", null, null));
                Assert.Equal(new[] { "Transaction saved." }, shown);
            }
            // 5 on hand plus the variance of 2 gives 7.
            Assert.Equal(7m, OnHand());
            Assert.Equal("CLOSED", Db.Scalar("SELECT status FROM iisc0 WHERE transNum=@0", countNum));
            Assert.Equal("AJ0000000001", Db.Scalar("SELECT reference FROM iia00"));
            // The adjustment detail carries the sheet's variance of 2, not the counted 7.
            Assert.Equal(2m, Convert.ToDecimal(Db.Scalar("SELECT variance FROM iia10")));
        }
    

        /// <summary>
        /// Entering 12 where maxQty is 10 gives one warning and puts 10 back into the quantity
        /// cell.
        /// </summary>
        [Fact]
        public void IssuanceCapsAQuantityAboveTheLoadedMaximumWithItsWarning()
        {
            // An empty roles table is set before the form is created, as in every screen test
            // here.
            frmLogin.dtRoles = new System.Data.DataTable();
            using (var form = new Garverel.Inventory.Forms.frmTransactionIssuance())
            {
                form.Show();
                InventoryUi.Get<Label>(form, "lblReference").Text = "RR";
                var grid = InventoryUi.Get<DataGridView>(form, "dgvReceiving");
                // Rows are added by hand here, so the grid must accept new rows.
                grid.AllowUserToAddRows = true;
                int row = grid.Rows.Add();
                grid.Rows[row].Cells["quantity"].Value = "12";
                grid.Rows[row].Cells["price"].Value = "10";
                grid.Rows[row].Cells["conversion"].Value = "1";
                grid.Rows[row].Cells["maxQty"].Value = "10";
                grid.CurrentCell = grid.Rows[row].Cells["quantity"];
                // The same row index is passed for both parameters of the private method.
                var shown = InventoryUi.Answering(DialogResult.OK, () => InventoryUi.Call(form, "computeTotalPriceAndConversion", row, row));
                Assert.Equal(new[] { "Max quantity is 10" }, shown);
                Assert.Equal(10m, Convert.ToDecimal(grid.Rows[row].Cells["quantity"].Value));
            }
        }
    

        /// <summary>
        /// A request of 4 pieces at 10, marked approved and OPEN, is received in full. On hand goes
        /// from 5 to 9, and the request is closed.
        /// </summary>
        [Fact]
        public void TheReceivingScreenReceivesAStockRequestIntoTheWarehouse()
        {
            frmLogin.dtRoles = new System.Data.DataTable();
            // Seeds the request directly with transNum 1 so the screen can find it by reference
            // SR0000000001.
            Db.Exec("INSERT INTO iirs0 (transNum, reference, transType, fromWarehouse, approved, status, transDate) VALUES (1, 'SR0000000001', 'SR', 'W02', 1, 'OPEN', NOW())");
            Db.Exec("INSERT INTO iirs1 (transNum, barcode, itemCode, itemDescription, uomCode, uomDescription, quantity, remaining, price, Total, conversion) VALUES (1, 'Z0001', 'ZITEM1', 'Z Nails', 'PCS', 'PCS', 4, 4, 10, 40, 1)");
            using (var form = new frmTransactionReceiving(new Form2()))
            {
                form.Show();
                InventoryUi.Get<ComboBox>(form, "cmbTranstype").SelectedValue = "RR";
                // Loading the request shows no message and fills the grid, giving a total of 4 ×
                // 10 = 40.00.
                var shown = InventoryUi.Answering(DialogResult.OK, () => form.getInventoryRequest("SR0000000001"));
                Assert.Empty(shown);
                Assert.Equal("40.00", InventoryUi.Get<TextBox>(form, "txtTotal").Text);
                InventoryUi.Get<TextBox>(form, "txtCrossReference").Text = "ST0000000009";
                // Yes answers the save confirmation. Both the question and the success message are
                // expected, in that order.
                shown = InventoryUi.Answering(DialogResult.Yes, () => form.metroButton1_Click(null, null));
                Assert.Equal(new[] { "Do you want to save this transaction?", "Transaction saved." }, shown);
            }
            Assert.Equal(9m, OnHand());
            Assert.Equal("CLOSED", Db.Scalar("SELECT status FROM iirs0 WHERE transNum=1"));
            // The receiving header keeps the request reference in invRequestRefence, the column
            // name as the table has it.
            Assert.Equal("SR0000000001", Db.Scalar("SELECT invRequestRefence FROM iir00 WHERE reference='RR0000000001'"));
        }

        /// <summary>
        /// A line filled from barcode Z0001 alone is received without any request.
        /// </summary>
        [Fact]
        public void TheReceivingScreenReceivesABarcodeLineWithoutAStockRequest()
        {
            frmLogin.dtRoles = new System.Data.DataTable();
            using (var form = new frmTransactionReceiving(new Form2()))
            {
                form.Show();
                InventoryUi.Get<ComboBox>(form, "cmbTranstype").SelectedValue = "RR";
                var grid = InventoryUi.Get<DataGridView>(form, "dgvReceiving");
                grid.AllowUserToAddRows = false;
                // setResultValue looks up the barcode and fills the new row. The conversion shows
                // as the formatted text "1.00".
                form.setResultValue(grid.Rows.Add(), "Z0001", "Barcode");
                Assert.Equal("1.00", grid.Rows[0].Cells["conversion"].Value);
                InventoryUi.Get<TextBox>(form, "txtCrossReference").Text = "PROD0001";
                InventoryUi.Get<TextBox>(form, "txtFromWarehouse").Text = "W01";
                var shown = InventoryUi.Answering(DialogResult.Yes, () => InventoryUi.Call(form, "executeSave", true));
                Assert.Equal(new[] { "Do you want to save this transaction?", "Transaction saved." }, shown);
            }
            // On hand rising from 5 to 6 shows one piece was received. The detail row stores the
            // resulting running quantity, 6.
            Assert.Equal(6m, OnHand());
            Assert.Equal(6m, Convert.ToDecimal(Db.Scalar("SELECT runningQty FROM iir10")));
        }

        /// <summary>
        /// With two receiving screens open, an item picked in the admin-use browser must reach only
        /// the screen that opened the browser.
        /// </summary>
        [Fact]
        public void AnAdminUseItemGoesOnlyToTheReceivingScreenThatOpenedTheBrowser()
        {
            frmLogin.dtRoles = new System.Data.DataTable();
            // An issuance detail row with transNum 6 gives the admin-use browser a ZITEM1 line of
            // 2 at 10 to offer.
            Db.Exec("INSERT INTO iii10 (transNum, barcode, itemCode, itemDescription, uomCode, uomDescription, quantity, price, Total, conversion, accountCode) VALUES (6, 'Z0001', 'ZITEM1', 'Z Nails', 'PCS', 'PCS', 2, 10, 20, 1, '0')");
            using (var other = new frmTransactionReceiving(new Form2()))
            using (var form = new frmTransactionReceiving(new Form2()))
            using (var timer = new Timer { Interval = 50 })
            {
                other.Show();
                form.Show();
                var grid = InventoryUi.Get<DataGridView>(form, "dgvReceiving");
                grid.AllowUserToAddRows = false;
                // The browser is opened during setResultValueForAdminUse. This tick finds the
                // visible browser and double-clicks its first row, which lets the call return.
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f is frmBrowserItemAdminUse browser && browser.Visible) { InventoryUi.Call(browser, "dgvItems_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 0)); break; }
                };
                // The timer has to run before the call, because the browser is opened and answered
                // while the call is still in progress.
                timer.Start();
                form.setResultValueForAdminUse(grid.Rows.Add(), "Z00");
                timer.Stop();
                Assert.Equal("ZITEM1", grid.Rows[0].Cells["ItemCode"].Value);
                // The other screen's grid was never bound, so its DataSource stays null.
                Assert.Null(InventoryUi.Get<DataGridView>(other, "dgvReceiving").DataSource);
            }
        }

        /// <summary>
        /// Typing a barcode into the grid cell and moving to another cell fills the line from the
        /// admin-use entry.
        /// </summary>
        [Fact]
        public void AnAdminUseBarcodeTypedInTheGridFillsItsLineWhenTheCellIsLeft()
        {
            frmLogin.dtRoles = new System.Data.DataTable();
            Db.Exec("INSERT INTO iii10 (transNum, barcode, itemCode, itemDescription, uomCode, uomDescription, quantity, price, Total, conversion, accountCode) VALUES (6, 'Z0001', 'ZITEM1', 'Z Nails', 'PCS', 'PCS', 2, 10, 20, 1, '0')");
            using (var form = new frmTransactionReceiving(new Form2()))
            {
                form.Show();
                InventoryUi.Get<ComboBox>(form, "cmbTranstype").SelectedValue = "RR";
                // The AU cross reference points the barcode lookup at admin-use lines instead of
                // stock items.
                InventoryUi.Get<TextBox>(form, "txtCrossReference").Text = "AU0000000001";
                var grid = InventoryUi.Get<DataGridView>(form, "dgvReceiving");
                grid.CurrentCell = grid.Rows[0].Cells["Barcode"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "Z0001";
                // Moving the current cell ends the edit and leaves the barcode cell. DoEvents then
                // runs the queued grid events before the checks.
                grid.CurrentCell = grid.Rows[0].Cells["quantity"];
                Application.DoEvents();
                Assert.Equal("ZITEM1", grid.Rows[0].Cells["ItemCode"].Value);
                // The line comes from the seeded iii10 row: 2 × 10 = 20.00.
                Assert.Equal("20.00", InventoryUi.Get<TextBox>(form, "txtTotal").Text);
            }
        }

        /// <summary>
        /// A new sheet can be saved with its Count cells still empty, and it is stored as SAVED
        /// with the value on hand.
        /// </summary>
        [Fact]
        public void ANewStockCountSheetIsSavedWhileItsCountsAreStillEmpty()
        {
            frmLogin.dtRoles = new System.Data.DataTable();
            using (var form = new frmStockCount())
            {
                form.Show();
                var grid = InventoryUi.Get<DataGridView>(form, "dgvReceiving");
                grid.AllowUserToAddRows = false;
                var cells = grid.Rows[grid.Rows.Add()].Cells;
                // Each "column=value" pair is split on '=' to set that cell, so the row looks like
                // one filled from an item lookup.
                foreach (var c in new[] { "barcode=Z0001", "ItemCode=ZITEM1", "itemDescription=Z Nails", "category=Hardware", "runningQuantity=5", "cost=10.00", "total=50.00", "uomCode=PCS", "conversion=1" })
                    cells[c.Split('=')[0]].Value = c.Split('=')[1];
                InventoryUi.Call(form, "computeTotal");
                var shown = InventoryUi.Answering(DialogResult.Yes, () => InventoryUi.Call(form, "ExecuteSaveStockForCounting", true));
                Assert.Equal(new[] { "Save transaction?", "Stock count saved." }, shown);
            }
            // The total is 5 on hand × 10 cost = 50.
            Assert.Equal(50m, Convert.ToDecimal(Db.Scalar("SELECT total FROM iisc0 WHERE status='SAVED'")));
        }

        /// <summary>
        /// When one barcode matches two items, frmSelectItem appears and the grid takes the item
        /// picked there.
        /// </summary>
        [Fact]
        public void AStockCountCodeWithSeveralMatchesTakesTheOnePickedInTheSelection()
        {
            frmLogin.dtRoles = new System.Data.DataTable();
            Db.Exec("DELETE FROM ii000 WHERE itemCode = 'ZITEM2'");
            Db.Exec("DELETE FROM iiuom WHERE itemCode = 'ZITEM2'");
            Db.Exec("INSERT INTO ii000 (iNum, itemCode, itemDescription, category, runningQuantity, runningValue) VALUES (902, 'ZITEM2', 'Z Screws', 'Hardware', 8, 160)");
            // Z0009 is given to both ZITEM1 (PK) and ZITEM2 (PCS), so the barcode lookup returns
            // two matches.
            Db.Exec("INSERT INTO iiuom (itemCode, uomCode, barcode, conversion, cost, lastPurchasePrice) VALUES ('ZITEM1', 'PK', 'Z0009', 1, 10, 10), ('ZITEM2', 'PCS', 'Z0009', 1, 20, 20)");
            using (var form = new frmStockCount())
            using (var timer = new Timer { Interval = 50 })
            {
                form.Show();
                var grid = InventoryUi.Get<DataGridView>(form, "dgvReceiving");
                grid.AllowUserToAddRows = false;
                string picked = null;
                timer.Tick += (s, e) =>
                {
                    // Selects the second row of the pick list and records its ItemCode, so the
                    // check below does not depend on the row order.
                    foreach (Form f in Application.OpenForms)
                        if (f is Garverel.Inventory.Forms.frmSelectItem pick) { pick.selectRow(1); picked = pick.ItemCode; break; }
                };
                timer.Start();
                form.setResultValue(grid.Rows.Add(), "Z0009", "barcode");
                timer.Stop();
                Assert.NotNull(picked);
                Assert.Equal(picked, grid.Rows[0].Cells["ItemCode"].Value);
            }
        }

        /// <summary>
        /// After a loaded sheet is saved as counted, the form goes back to taking new lines.
        /// </summary>
        [Fact]
        public void AStockCountFormTakesNewLinesAgainAfterALoadedSheetIsSaved()
        {
            frmLogin.dtRoles = new System.Data.DataTable();
            int countNum = CountSheet("SAVED");
            using (var form = new frmStockCount())
            {
                form.Show();
                // Asking for the number after the sheet with "DESC" lands on the sheet itself, as
                // the COUNTED status checked on countNum shows.
                form.getReceivingTransaction((countNum + 1).ToString(), "DESC");
                var grid = InventoryUi.Get<DataGridView>(form, "dgvReceiving");
                // A count of 5 against 5 on hand, so the variance is 0.
                grid.Rows[0].Cells["Count"].Value = "5.00";
                grid.Rows[0].Cells["variance"].Value = "0.00";
                var shown = InventoryUi.Answering(DialogResult.Yes, () => InventoryUi.Call(form, "btnSave_Click", null, null));
                Assert.Equal(new[] { "Save transaction?", "Stock count saved." }, shown);
                // Add rows allowed, ItemCode editable and Count hidden again show the grid is back
                // in new-sheet mode.
                Assert.True(grid.AllowUserToAddRows);
                Assert.False(grid.Columns["ItemCode"].ReadOnly);
                Assert.False(grid.Columns["Count"].Visible);
            }
            Assert.Equal("COUNTED", Db.Scalar("SELECT status FROM iisc0 WHERE transNum=@0", countNum));
        }

        /// <summary>
        /// A sheet created after the form was opened still loads, and its date is shown.
        /// </summary>
        [Fact]
        public void AStockCountSheetSavedAfterTheFormWasOpenedLoadsWithItsDate()
        {
            frmLogin.dtRoles = new System.Data.DataTable();
            using (var form = new frmStockCount())
            {
                form.Show();
                // Waits over a second so the sheet's transDate falls clearly after the moment the
                // form was opened.
                System.Threading.Thread.Sleep(1100);
                int countNum = CountSheet("SAVED");
                var shown = InventoryUi.Answering(DialogResult.OK, () => form.getReceivingTransaction((countNum + 1).ToString(), "DESC"));
                Assert.Empty(shown);
                Assert.Equal(DateTime.Today, InventoryUi.Get<DateTimePicker>(form, "dtpDate").Value.Date);
            }
        }

        /// <summary>
        /// A stock count picked in the browser loads only into the form that opened it. A disposed
        /// form must no longer be held by the browser's static handler.
        /// </summary>
        [Fact]
        public void AStockCountSheetPickedInTheBrowserLoadsOnlyInTheStockCountFormThatOpenedIt()
        {
            frmLogin.dtRoles = new System.Data.DataTable();
            int countNum = CountSheet("SAVED");
            var closed = new frmStockCount();
            closed.Show();
            // Showing and then disposing a form checks that disposal removes its handler from the
            // static event.
            closed.Dispose();
            using (var other = new frmStockCount())
            using (var form = new frmStockCount())
            using (var timer = new Timer { Interval = 50 })
            {
                other.Show();
                form.Show();
                // Reads the private static delegate through reflection so its invocation list can
                // be checked for the disposed form.
                var pick = (Delegate)typeof(frmBrowserStockCount).GetField("OnCellClickStockCount", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
                Assert.DoesNotContain(closed, Array.ConvertAll(pick.GetInvocationList(), h => h.Target));
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f is frmBrowserStockCount browser && browser.Visible) { InventoryUi.Call(browser, "dgvItems_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 0)); break; }
                };
                timer.Start();
                // Opens the browser. The timer double-clicks the first row while this call is
                // running.
                form.showSelectTransaction();
                timer.Stop();
                Assert.Equal(countNum.ToString(), InventoryUi.Get<Label>(form, "lblTransNum").Text);
                // The second open form must keep an empty transaction number.
                Assert.Equal("", InventoryUi.Get<Label>(other, "lblTransNum").Text);
            }
        }

        /// <summary>
        /// A COUNTED sheet offers navigation plus approve and edit, and nothing else, to a user who
        /// can approve but has no cancel column.
        /// </summary>
        [Fact]
        public void ACountedStockCountSheetOffersApproveAndEditToAnApproverWithoutCancelRights()
        {
            // Only formName and canApprove are selected, so the roles table has no cancel right at
            // all.
            frmLogin.dtRoles = Db.Table("SELECT formName, canApprove FROM ssur0 WHERE idUser='ADMINISTRATOR'");
            int countNum = CountSheet("COUNTED");
            using (var form = new frmStockCount())
            {
                form.Show();
                form.getReceivingTransaction((countNum + 1).ToString(), "DESC");
                var menu = new List<string>();
                foreach (ToolStripItem i in form.ContextMenuStrip.Items) menu.Add(i.Text);
                // The order is checked too: navigation first, then the two document actions.
                Assert.Equal(new[] { "Next", "Previous", "Approve Document", "Edit Document" }, menu);
            }
        }

        /// <summary>
        /// A stock transfer loaded from a branch request limits each line to the quantity requested
        /// for that item and unit.
        /// </summary>
        [Fact]
        public void AStockTransferForABranchRequestCapsAQuantityAboveTheRequestWithItsWarning()
        {
            frmLogin.dtRoles = new System.Data.DataTable();
            Db.Exec("DELETE FROM isrt0"); Db.Exec("DELETE FROM isrt1");
            // Request 1 asks for ZITEM1 twice: 5 in PCS and 10 in BOX.
            Db.Exec("INSERT INTO isrt0 (transNum, reference, transType, toWarehouseCode, toBranchCode, status) VALUES (1, 'SR0000000007', 'ST', 'W02', 'B01', 'OPEN')");
            Db.Exec("INSERT INTO isrt1 (transNum, itemCode, uomCode, quantity) VALUES (1, 'ZITEM1', 'PCS', 5), (1, 'ZITEM1', 'BOX', 10)");
            // BOX holds 10 pieces at a cost of 100, so it is a separate unit row for the same
            // item.
            Db.Exec("INSERT INTO iiuom (itemCode, uomCode, barcode, conversion, cost, lastPurchasePrice) VALUES ('ZITEM1', 'BOX', 'Z0002', 10, 100, 100)");
            using (var form = new Garverel.Inventory.Forms.frmTransactionIssuance())
            {
                form.Show();
                InventoryUi.Get<Label>(form, "lblSrTransNum").Text = "1";
                // Loads request 1, which the label names, into the grid with one row per requested
                // unit.
                form.getStockRequest();
                // Sets the private isSync flag through reflection before the cell events are
                // raised.
                form.GetType().GetField("isSync", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(form, true);
                var grid = InventoryUi.Get<DataGridView>(form, "dgvReceiving");
                grid.Rows[0].Cells["quantity"].Value = "8";
                grid.CurrentCell = grid.Rows[0].Cells["quantity"];
                var left = new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, 0);
                // The end-edit handler runs before the leave handler, in the same order the grid
                // raises them.
                InventoryUi.Call(form, "dgvReceiving_CellEndEdit", null, left);
                var shown = InventoryUi.Answering(DialogResult.OK, () => InventoryUi.Call(form, "dgvReceiving_CellLeave", null, left));
                // 8 PCS is over the 5 requested, so the warning shows the requested quantity
                // formatted as 5.00.
                Assert.Equal(new[] { "Quantity is greater than the requested stock. 5.00" }, shown);
                Assert.Equal(5m, Convert.ToDecimal(grid.Rows[0].Cells["quantity"].Value));
                // The total is recomputed from the capped quantity: 5 × 10 = 50.00.
                Assert.Equal("50.00", grid.Rows[0].Cells["total"].Value);
                // The same item in another unit is held to its own request only.
                grid.Rows[1].Cells["quantity"].Value = "8";
                grid.CurrentCell = grid.Rows[1].Cells["quantity"];
                left = new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, 1);
                InventoryUi.Call(form, "dgvReceiving_CellEndEdit", null, left);
                Assert.Empty(InventoryUi.Answering(DialogResult.OK, () => InventoryUi.Call(form, "dgvReceiving_CellLeave", null, left)));
                // 8 BOX stays because it is under the 10 BOX requested for that row.
                Assert.Equal(8m, Convert.ToDecimal(grid.Rows[1].Cells["quantity"].Value));
            }
        }
    }
}
