/*
 * These tests check the point-of-sale sale types through their adapters against the database,
 * along with the windows around a sale: payment, transaction and item pickers, charge-account
 * selection, the POS office screen, the feeds-subsidy account and ledger, and a sales report. The
 * constructor sets the logged-in user and company statics and clears the sale, payment and account
 * tables. It then reseeds item FEED1 at 50 units worth 4000, sold by BAG at cost 80 and price 100,
 * and zeroes the POS and Sales series. Sale<T> builds a header totalling 200, and Lines<T> builds
 * one line of 2 bags at 100, so every sale lowers stock 50 → 48 and draws 200 from whatever
 * account it charges. Closing runs an action while a timer closes, and records, any window it
 * opens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GARVEREL.Accounting.Class;
using GARVEREL.Customer.Class;
using GARVEREL.Finance.Classes;
using GARVEREL.General_Information.Class;
using GARVEREL.Inventory.Class;
using GARVEREL.Sales.POS.Adapter;
using GARVEREL.Sales.POS.Transactions;
using GARVEREL.Systems.Setup.Class;
using Xunit;

namespace GARVEREL.Tests
{
    /// <summary>Point of sale: the sale types through their adapters, against the private database.</summary>
    public class PosTests
    {
        public PosTests()
        {
            frmLogin.idUser = "tester";
            // The company must match the segment, branch and warehouse codes that Sale<T> puts on
            // every header.
            frmLogin.company = new Company { segment = new Segment { segmentCode = "SG", bsegment = new BusinessSegments { bussinessSegmentCode = "BS", branch = new Branch { branchCode = "BR1", description = "Main" } } }, warehouse = new Warehouse { warehouseCode = "WH1" } };
            // Details (sapt1) are cleared before their headers (sapt0), so each test counts
            // payments, accounts and sales from empty tables.
            foreach (var t in new[] { "sapt1", "sapt0", "ftp00", "sat00", "acl00", "sapfs" }) Db.Exec("DELETE FROM " + t);
            // The item's units are removed before the item itself and both are reinserted, so
            // stock and value start at 50 and 4000 in every test.
            Db.Exec("DELETE FROM iiuom WHERE itemCode = 'FEED1'");
            Db.Exec("DELETE FROM ii000 WHERE itemCode = 'FEED1'");
            Db.Exec("INSERT INTO ii000 (itemCode, itemDescription, runningQuantity, runningValue) VALUES ('FEED1', 'Hog Grower', 50, 4000)");
            Db.Exec("INSERT INTO iiuom (itemCode, uomCode, barcode, conversion, cost, sellingPrice) VALUES ('FEED1', 'BAG', 'B-FEED1', 1, 80, 100)");
            // With the series back at 0, the first saved sale of a type gets number 0000000001, as
            // in SI0000000001.
            Db.Exec("UPDATE sst00 SET series = 0 WHERE module IN ('POS', 'Sales')");
        }

        /// <summary>
        /// The customer is a Member wrapping member M-001, a young cooperative with an empty name,
        /// and employee E-01; the chit test credits that same E-01.
        /// </summary>
        internal static T Sale<T>(string transType, string memberId = "M-001") where T : PointOfSale, new()
        {
            return new T
            {
                transType = transType,
                transDate = DateTime.Today,
                total = 200,
                grossTotal = 200,
                segment = new Segment { segmentCode = "SG", bsegment = new BusinessSegments { bussinessSegmentCode = "BS", branch = new Branch { branchCode = "BR1" } } },
                warehouse = new Warehouse { warehouseCode = "WH1" },
                customer = new Member
                {
                    member = new Member { MemberId = memberId, PersonName = new Name { FirstName = "Juan" }, PersonAddress = new Address() },
                    youngCoop = new YoungCooperative { PersonName = new Name(), PersonAddress = new Address() },
                    employee = new HumanResource.Class.Employee { employeeId = "E-01", PersonName = new Name { FirstName = "Pedro" } },
                },
                coa = new ChartOfAccount(),
            };
        }

        /// <summary>
        /// Any T can serve as a line because lines and headers share the PointOfSale type;
        /// detailTotal and lineTotal are quantity × 100, so the default 2 gives 200.
        /// </summary>
        internal static List<T> Lines<T>(decimal quantity = 2) where T : PointOfSale, new()
        {
            return new List<T> { new T {
                item = new Item { itemCode = "FEED1", description = "Hog Grower", runningQuantity = 50, runningValue = 4000 },
                iuom = new ItemUnitOfMeasure { barcode = "B-FEED1", conversion = 1, cost = 80, sellingPrice = 100 },
                uom = new UnitOfMeasure { uomCode = "BAG" },
                quantity = quantity, detailTotal = quantity * 100, lineTotal = quantity * 100 } };
        }

        [Fact]
        public void CashSaleRecordsTheSaleItsPaymentAndLowersStock()
        {
            var sale = Sale<SalesInvoice>("Cash Invoice");
            // Pressing Yes on the survey sets its SurveyResult, which the sale carries; after the
            // save, sat00 must hold a row with satStatus 1 for the new reference.
            var survey = new GARVEREL.ModalPopUp.frmSurvey();
            Press(survey, "btnYes_Click");
            sale.amountReceived = 500; sale.change = 300; sale.SurveyResult = survey.SurveyResult;
            // 500 is received for a 200 sale, so change is 300; the payment row records the 500 in
            // cash.
            var pay = new List<PaymentMode> { new PaymentMode { paymentCode = "CASH", amount = 500, transType = "SI" } };
            string msg, refNo; int transNum;

            Assert.True(new TransactionAdapterSalesInvoice().registerSalesInvoice(sale, Lines<SalesInvoice>(), pay, out msg, out transNum, out refNo, true), msg);

            Assert.Equal("SI0000000001", refNo);
            Assert.Equal("SI", Db.Scalar("SELECT transType FROM sapt0 WHERE transNum=@0", transNum));
            Assert.Equal(2m, Db.Scalar("SELECT quantity FROM sapt1 WHERE transNum=@0", transNum));
            Assert.Equal(48m, Db.Scalar("SELECT runningQuantity FROM ii000 WHERE itemCode='FEED1'"));
            // One saved SI raises the SI series from 0 to 1.
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT series FROM sst00 WHERE transType='SI'")));
            Assert.True(Convert.ToDecimal(Db.Scalar("SELECT SUM(amount) FROM ftp00 WHERE transNum=@0", transNum)) > 0);
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT satStatus FROM sat00 WHERE satReference=@0", (object)refNo)));
        }

        [Fact]
        public void ChargeInvoiceAddsItsTotalToTheMembersChargeAccount()
        {
            // The account has a 1000 limit with 100 already charged; GetAccounts reports its 900
            // balance as CreditLimit, and the 200 sale raises chargeAmount to 100 + 200 = 300.
            Db.Exec("INSERT INTO acl00 (memberId, accountNumber, transType, chargeType, creditLimit, chargeAmount, creditBalance, terms, interestRate, status) VALUES ('M-001', 'CI-01', 'CI', 'Charge', 1000, 100, 900, 30, 2, 1)");
            var accounts = new TransactionAdapterChargeInvoice().GetAccounts("M-001", "CI");
            Assert.Equal(900m, Assert.Single(accounts).CreditLimit);

            var sale = Sale<ChargeInvoice>("Charge Invoice");
            sale.accountNo = "CI-01";
            string msg, refNo; int transNum;
            Assert.True(new TransactionAdapterChargeInvoice().registerChargeInvoice(sale, Lines<ChargeInvoice>(), true, out msg, out transNum, out refNo, true), msg);

            Assert.StartsWith("CI", refNo);
            Assert.Equal(300m, Db.Scalar("SELECT chargeAmount FROM acl00 WHERE accountNumber='CI-01'"));
            Assert.Equal(48m, Db.Scalar("SELECT runningQuantity FROM ii000 WHERE itemCode='FEED1'"));
        }
            /// <summary>
            /// Checks a sale that draws on an account: the reference must start with the type's
            /// code, the header total must be 200, and stock must be 48. The null check makes a
            /// missing reference fail with the adapter's message instead of throwing.
            /// </summary>
            private static void AssertSaved(string refNo, string transType, string msg)
        {
            Assert.True(refNo != null && refNo.StartsWith(transType), msg);
            Assert.Equal(200m, Db.Scalar("SELECT total FROM sapt0 WHERE reference=@0", (object)refNo));
            Assert.Equal(48m, Db.Scalar("SELECT runningQuantity FROM ii000 WHERE itemCode='FEED1'"));
        }

        [Fact]
        public void ChitLowersTheEmployeesChitLimit()
        {
            // The chit limit is 1000 before the sale, and the 200 chit leaves 800 on E-01.
            Db.Exec("DELETE FROM hei00"); Db.Exec("INSERT INTO hei00 (employeeId, chitLimit) VALUES ('E-01', 1000)");
            var sale = Sale<Chit>("Chit");
            string msg, refNo; int transNum;
            new TransactionAdapterChit().registerChit(sale, Lines<Chit>(), out msg, out transNum, out refNo);
            AssertSaved(refNo, "CT", msg);
            Assert.Equal(800m, Db.Scalar("SELECT chitLimit FROM hei00 WHERE employeeId='E-01'"));
        }

        [Fact]
        public void ColaKeepsItsReference()
        {
            var sale = Sale<Cola>("Cola");
            // The COLA reference from the header is stored unchanged on the saved sapt0 row.
            sale.colaReference = "HC-0001";
            string msg, refNo; int transNum;
            new TransactionAdapterCola().registerCola(sale, Lines<Cola>(), out msg, out transNum, out refNo);
            AssertSaved(refNo, "CO", msg);
            Assert.Equal("HC-0001", Db.Scalar("SELECT colaReference FROM sapt0 WHERE reference=@0", (object)refNo));
        }

        [Fact]
        public void CreditProgramUsesUpTheMembersCreditProgramLimit()
        {
            // The member's credit-program balance is 1000 before the sale, and the 200 sale leaves
            // 800.
            Db.Exec("DELETE FROM cci00 WHERE memberId='M-001'"); Db.Exec("INSERT INTO cci00 (memberId, runningCreditProgram) VALUES ('M-001', 1000)");
            string msg, refNo; int transNum;
            new TransactionAdapterCreditProgram().registerCreditProgram(Sale<CreditProgram>("4S Credit Program"), Lines<CreditProgram>(), out msg, out transNum, out refNo);
            AssertSaved(refNo, "OP", msg);
            Assert.Equal(800m, Db.Scalar("SELECT runningCreditProgram FROM cci00 WHERE memberId='M-001'"));
        }

        [Fact]
        public void AgriProductionLoanAndExpandedCreditLineDrawOnTheLoanAndStartIt()
        {
            // One open loan LR-1 with posBalance 1000 is drawn on by both sale types. APL takes
            // 200 (1000 → 800) and sets startDate to today; ECL takes another 200 (800 → 600).
            Db.Exec("DELETE FROM slla0"); Db.Exec("INSERT INTO slla0 (accountNum, ltNum, reference, status, posBalance, releasedAmount, terms) VALUES (1, 1, 'LR-1', 'OPEN', 1000, 0, 6)");
            var apl = Sale<AgriProductionLoan>("Agri Production Loan"); apl.customer.member.lrReference = "LR-1";
            string msg, refNo; int transNum;
            new TransactionAdapterAPL().registerChargeInvoice(apl, Lines<AgriProductionLoan>(), out msg, out transNum, out refNo);
            AssertSaved(refNo, "AP", msg);
            Assert.Equal(800m, Db.Scalar("SELECT posBalance FROM slla0 WHERE reference='LR-1'"));
            Assert.Equal(DateTime.Today, Db.Scalar("SELECT startDate FROM slla0 WHERE reference='LR-1'"));

            var ecl = Sale<ExpandedCreditLine>("Expanded Credit Line"); ecl.customer.member.lrReference = "LR-1";
            new TransactionAdapterECL().registerChargeInvoice(ecl, Lines<ExpandedCreditLine>(), out msg, out transNum, out refNo);
            Assert.True(refNo.StartsWith("EC"), msg);
            Assert.Equal(600m, Db.Scalar("SELECT posBalance FROM slla0 WHERE reference='LR-1'"));
        }

        [Fact]
        public void FeedsSubsidyDrawsOnTheSubsidyAccount()
        {
            // The subsidy account has posBalance 1000; the 200 sale lowers it to 800 and raises
            // releasedAmount to 200.
            Db.Exec("INSERT INTO sapfs (fsNum, reference, memberId, status, creditLimit, posBalance) VALUES (1, 'FA-1', 'M-001', 'OPEN', 1000, 1000)");
            var fs = Sale<FeedsSubsidy>("Feeds Subsidy"); fs.customer.member.lrReference = "FA-1";
            string msg, refNo; int transNum;
            new TransactionAdapterFS().registerChargeInvoice(fs, Lines<FeedsSubsidy>(), out msg, out transNum, out refNo);
            AssertSaved(refNo, "FS", msg);
            Assert.Equal(800m, Db.Scalar("SELECT posBalance FROM sapfs WHERE reference='FA-1'"));
            Assert.Equal(200m, Db.Scalar("SELECT releasedAmount FROM sapfs WHERE reference='FA-1'"));
        }

        /// <summary>Runs act while closing every other window it opens (message boxes, dialogs); returns their captions and texts.</summary>
        internal static List<string> Closing(Action act, params Form[] keep) { return Closing(act, null, keep); }

        /// <summary>As Closing, but handle gets each window first and may answer it instead (returns true).</summary>
        internal static List<string> Closing(Action act, Func<Form, bool> handle, params Form[] keep)
        {
            // The strings recorded for each window closed are returned to the caller.
            var seen = new List<string>();
            // A Windows Forms Timer ticks on the UI thread's message loop, so it only fires while
            // act is pumping messages, for example inside a ShowDialog the action opens.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // ToList takes a snapshot because closing a form changes Application.OpenForms
                // during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (!keep.Contains(f) && f.Visible && !f.InvokeRequired)
                    {
                        // A window the handler answers is neither recorded nor closed by this
                        // loop.
                        if (handle != null && handle(f)) continue;
                        // The record holds the form's type name, caption, top-level control texts
                        // and the values of its private string fields, so a message kept only in a
                        // field still shows up.
                        seen.Add(f.GetType().Name + ": " + f.Text + " " + string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text))
                            + string.Join(" ", f.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f))));
                        f.Close();
                    }
            };
            timer.Start();
            // The finally stops and disposes the timer even when act throws, so no stray ticks
            // close windows in later tests.
            try { act(); } finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        [Fact]
        public void OtherPaymentTakesCashAndChequeAndTheChequesChangeIsRecorded()
        {
            var modes = new DataTable(); modes.Columns.Add("paymentCode"); modes.Columns.Add("paymentName");
            modes.Rows.Add("CASH", "Cash"); modes.Rows.Add("CHECK", "Check");
            var banks = new DataTable(); banks.Columns.Add("bankCode"); banks.Columns.Add("bankName"); banks.Rows.Add("BK1", "Bank One");
            // The payment window is set up with 200 to pay; the banks and modes tables take the
            // place of the lists it would otherwise be given.
            var pay = new GARVEREL.ModalPopUp.frmOtherPayment("0", "0", "0", "200", "0", "0", banks, modes, "200", 0, "M-001, Juan", "0");
            pay.Show();
            // A single 250 cheque row against 200 to pay gives 250 rendered and 50 change.
            pay.dgvOtherPayment.Rows.Add("CHECK", "BK1", "250", "CHK-1", DateTime.Today.ToShortDateString(), "", "");
            var pressPay = typeof(GARVEREL.ModalPopUp.frmOtherPayment).GetMethod("btnPay_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            pressPay.Invoke(pay, new object[] { null, EventArgs.Empty });
            Assert.Equal(DialogResult.OK, pay.DialogResult);
            Assert.Equal(250m, pay.totalAmountRendered);
            Assert.Equal(50m, pay.changeAmount);

            var row = pay.dgvOtherPayment.Rows[0];
            // paymentCode is read from the paymentName cell, which holds "CHECK" as added to the
            // grid.
            var payments = new List<PaymentMode> { new PaymentMode { paymentCode = (string)row.Cells["paymentName"].Value, bankCode = row.Cells["bankCode"].Value.ToString(),
                amount = decimal.Parse(row.Cells["amount"].Value.ToString()), checkNumber = row.Cells["checkNumber"].Value.ToString(), checkDate = DateTime.Today } };
            var sale = Sale<SalesInvoice>("Cash Invoice");
            sale.amountReceived = pay.totalAmountRendered; sale.change = pay.changeAmount;
            string msg, refNo; int transNum;
            Assert.True(new TransactionAdapterSalesInvoice().registerSalesInvoice(sale, Lines<SalesInvoice>(), payments, out msg, out transNum, out refNo, true), msg);
            Assert.Equal(250m, Db.Scalar("SELECT amount FROM ftp00 WHERE transNum=@0 AND paymentCode='CHECK'", transNum));
            // The cheque's change is stored as a negative cash line of −50 beside the 250 cheque
            // line.
            Assert.Equal(-50m, Db.Scalar("SELECT amount FROM ftp00 WHERE transNum=@0 AND paymentCode='CASH'", transNum));
            pay.Close();
        }

        [Fact]
        public void OtherPaymentRefusesLessThanTheTotal()
        {
            var modes = new DataTable(); modes.Columns.Add("paymentCode"); modes.Columns.Add("paymentName"); modes.Rows.Add("CASH", "Cash");
            var banks = new DataTable(); banks.Columns.Add("bankCode"); banks.Columns.Add("bankName");
            var pay = new GARVEREL.ModalPopUp.frmOtherPayment("0", "0", "0", "200", "0", "0", banks, modes, "200", 0, "M-001, Juan", "0");
            pay.Show();
            // A 150 cash row is short of the 200, so the window must not close with OK.
            pay.dgvOtherPayment.Rows.Add("CASH", null, "150", "", "", "", "");
            typeof(GARVEREL.ModalPopUp.frmOtherPayment).GetMethod("btnPay_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(pay, new object[] { null, EventArgs.Empty });
            Assert.NotEqual(DialogResult.OK, pay.DialogResult);
            pay.Close();
        }

        [Fact]
        public void CancelDocumentCancelsTheInvoiceAndGivesTheChargeBack()
        {
            // The charge account starts with nothing charged, so the sale brings it to 200 and the
            // cancel must bring it back to 0.
            Db.Exec("INSERT INTO acl00 (memberId, accountNumber, transType, chargeType, creditLimit, chargeAmount, creditBalance, status) VALUES ('M-001', 'CI-01', 'CI', 'Charge', 1000, 0, 1000, 1)");
            var sale = Sale<ChargeInvoice>("Charge Invoice"); sale.accountNo = "CI-01";
            string msg, refNo, cdRef; int transNum;
            new TransactionAdapterChargeInvoice().registerChargeInvoice(sale, Lines<ChargeInvoice>(), true, out msg, out transNum, out refNo, true);
            // getPOSTransaction lists exactly one sale for M-001: the invoice just saved.
            Assert.Equal(refNo, Assert.Single(new TransactionAdapterPointOfSale().getPOSTransaction("M-001").Rows.Cast<DataRow>()).Field<string>("reference"));

            var cancel = Sale<ChargeInvoice>("Cancel Document"); cancel.accountNo = "CI-01"; cancel.crossReference = refNo; cancel.remarks = "wrong item";
            // A "Cancel Document" through the same adapter, pointing at the invoice's reference,
            // marks the invoice cancelled, writes its own reference back onto it, clears the
            // charge and returns 48 + 2 = 50 to stock.
            Assert.True(new TransactionAdapterChargeInvoice().registerChargeInvoice(cancel, Lines<ChargeInvoice>(), true, out msg, out transNum, out cdRef), msg);

            Assert.Equal(true, Db.Scalar("SELECT cancelled FROM sapt0 WHERE reference=@0", (object)refNo));
            Assert.Equal(cdRef, Db.Scalar("SELECT crossReference FROM sapt0 WHERE reference=@0", (object)refNo));
            Assert.Equal(0m, Db.Scalar("SELECT chargeAmount FROM acl00 WHERE accountNumber='CI-01'"));
            Assert.Equal(50m, Db.Scalar("SELECT runningQuantity FROM ii000 WHERE itemCode='FEED1'"));
        }

        [Fact]
        public void CancellingAMemberChargeThatNamesAnEmployeeGivesTheChargeBackToTheMember()
        {
            Db.Exec("INSERT INTO acl00 (memberId, accountNumber, transType, chargeType, creditLimit, chargeAmount, creditBalance, status) VALUES ('M-001', 'CI-01', 'CI', 'Charge', 1000, 0, 1000, 1)");
            // With EmployeeID set, the 200 is still charged to the member's CI-01 account, and the
            // cancel must return it to that same account.
            var sale = Sale<ChargeInvoice>("Charge Invoice"); sale.accountNo = "CI-01"; sale.EmployeeID = "E-01";
            string msg, refNo, cdRef; int transNum;
            new TransactionAdapterChargeInvoice().registerChargeInvoice(sale, Lines<ChargeInvoice>(), true, out msg, out transNum, out refNo, true);
            Assert.Equal(200m, Db.Scalar("SELECT chargeAmount FROM acl00 WHERE accountNumber='CI-01'"));

            var cancel = Sale<ChargeInvoice>("Cancel Document"); cancel.accountNo = "CI-01"; cancel.EmployeeID = "E-01"; cancel.crossReference = refNo;
            Assert.True(new TransactionAdapterChargeInvoice().registerChargeInvoice(cancel, Lines<ChargeInvoice>(), true, out msg, out transNum, out cdRef), msg);

            Assert.Equal(0m, Db.Scalar("SELECT chargeAmount FROM acl00 WHERE accountNumber='CI-01'"));
        }

        [Fact]
        public void PosOfficeStepsThroughTheSalesAndReprintsTheReceipt()
        {
            string msg, first, second; int n1, n2;
            // Two sales, 2 bags then 1 bag, each with one line; the office screen opens on the
            // later one.
            new TransactionAdapterSalesInvoice().registerSalesInvoice(Sale<SalesInvoice>("Cash Invoice"), Lines<SalesInvoice>(), new List<PaymentMode>(), out msg, out n1, out first, true);
            new TransactionAdapterSalesInvoice().registerSalesInvoice(Sale<SalesInvoice>("Cash Invoice"), Lines<SalesInvoice>(1), new List<PaymentMode>(), out msg, out n2, out second, true);
            var office = new GARVEREL.Sales.POS.Forms.frmPOSOffice();
            office.Show();
            Func<string, string> text = name => office.Controls[name].Text;
            Assert.Equal(second, text("lblReference"));
            office.btnPrev_Click(null, EventArgs.Empty);
            Assert.Equal(first, text("lblReference"));
            Assert.Equal(1, ((MetroFramework.Controls.MetroGrid)office.Controls["dgvDetails"]).Rows.Count);
            office.btnNext_Click(null, EventArgs.Empty);
            Assert.Equal(second, text("lblReference"));
            // Next on the last sale stays on the same sale.
            office.btnNext_Click(null, EventArgs.Empty);
            Assert.Equal(second, text("lblReference"));

            // Printing opens frmReceipt, which Closing records and closes; the office form is kept
            // open.
            var shown = Closing(() => office.btnPrint_Click(null, EventArgs.Empty), office);
            Assert.Contains(shown, s => s.StartsWith("frmReceipt"));

            // Find: the transactions browser hides itself after the pick; the windows its dialog
            // disabled must come back enabled.
            Closing(() => office.showSelectedTransaction(), f =>
            {
                var grid = f.Controls.Find("dgvItems", true).OfType<DataGridView>().FirstOrDefault();
                if (!(f is GARVEREL.Inventory.Forms.frmBrowserTransactions) || grid == null) return false;
                grid.ClearSelection();
                grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["transNum"].Value.ToString() == n1.ToString()).Selected = true;
                f.GetType().GetMethod("dgvItems_CellDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { grid, new DataGridViewCellEventArgs(0, 0) });
                return true;
            }, office);
            Assert.True(office.Enabled);
            Assert.Equal(first, text("lblReference"));
            office.Close();
        }

        internal static void Press(Form form, string handler)
        {
            form.GetType().GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void SelectTransactionHandsTheTypeAndItsFlagsToTheTill()
        {
            object[] got = null;
            // The delegate takes thirteen values; only the first three, the sixth and the eleventh
            // are kept for the check.
            GARVEREL.Sales.POS.Forms.frmSelectTransaction.SelectedTransaction h = (a, b, c, d, e, f, g, h1, i, j, k, l, m) => got = new object[] { a, b, c, f, k };
            // The event is static, so the finally removes the handler to keep it from firing in
            // later tests.
            GARVEREL.Sales.POS.Forms.frmSelectTransaction.OnSelectTransaction += h;
            try
            {
                var select = new GARVEREL.Sales.POS.Forms.frmSelectTransaction(0);
                select.Show();
                var grid = (DataGridView)select.Controls["dgvTransactions"];
                // The list must offer no CD type, while a CI row is selected and passed on.
                Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells["transType"].Value.ToString() == "CD");
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["transType"].Value.ToString() == "CI").Cells[0];
                Press(select, "btnSelect_Click");
                Assert.Equal(new object[] { "Charge Invoice", "Non Cash", "CI", true, true }, got);
                select.Close();
            }
            finally { GARVEREL.Sales.POS.Forms.frmSelectTransaction.OnSelectTransaction -= h; }
        }

        [Fact]
        public void ItemBrowserFindsTheItemAndReturnsItsBarcodeAndQuantity()
        {
            // The browser opens for SI with "Hog Grower" as its search text, so FEED1's barcode
            // row is listed.
            var browser = new GARVEREL.ModalPopUp.frmBrowserITEM("SI", "", "", "Hog Grower");
            browser.Show();
            var grid = (DataGridView)browser.Controls["dgvItems"];
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["barcode"].Value.ToString() == "B-FEED1").Cells[0];
            browser.Controls["txtQuantity"].Text = "0";
            // A quantity of 0 returns no barcode; 3 returns the barcode with quantity 3.
            Press(browser, "btnSelect_Click");
            Assert.Null(browser.productbarcode);
            browser.Controls["txtQuantity"].Text = "3";
            Press(browser, "btnSelect_Click");
            Assert.Equal("B-FEED1", browser.productbarcode);
            Assert.Equal(3m, browser.productQuantity);
            browser.Close();
        }

        [Fact]
        public void ChargeAccountSelectionReturnsTheChosenAccount()
        {
            var select = new GARVEREL.Sales.POS.Forms.frmCIAccountSelection(new List<MemberAccount> {
                new MemberAccount { AccountNumber = "CI-01", CreditLimit = 100 }, new MemberAccount { AccountNumber = "CI-02", CreditLimit = 900, AccountReceivable = 50, Terms = 30, InterestRate = 2 } });
            select.Show();
            var grid = (DataGridView)select.Controls["dgvAccounts"];
            // Selecting the second row returns CI-02 and its receivable of 50, not the first
            // account's values.
            grid.CurrentCell = grid.Rows[1].Cells[0];
            Press(select, "btnSelect_Click");
            Assert.Equal("CI-02", select.AccountNumber);
            Assert.Equal(50m, select.AccountsReceivable);
            select.Close();
        }

        [Fact]
        public void FeedsSubsidyAccountIsOpenedWithItsLimitAsBalanceAndSteppedThrough()
        {
            var form = new GARVEREL.Sales.FeedsSubsidys.Forms.frmFSAccount();
            form.Show();
            form.Controls["txtMemberId"].Text = "M-001";
            form.Controls["txtCreditLimit"].Text = "5000";
            // With an ID typed but no member name, saving only asks for a member; once the name is
            // filled, the account is saved.
            var shown = Closing(() => Press(form, "btnSave_Click"), form);
            Assert.Contains(shown, m => m.Contains("Please select a member."));
            form.Controls["txtMemberName"].Text = "Juan Cruz";
            shown = Closing(() => Press(form, "btnSave_Click"), form);
            Assert.Contains(shown, m => m.Contains("Feeds Subsidy Account Saved!"));
            Assert.Equal("FA0000000001", form.Controls["lblReference"].Text);
            // A new subsidy account's posBalance starts equal to its 5000 credit limit, and
            // getActiveFS lists it for the member.
            Assert.Equal(5000m, Db.Scalar("SELECT posBalance FROM sapfs WHERE reference='FA0000000001'"));
            Assert.Equal("FA0000000001", new GARVEREL.Sales.FeedsSubsidys.Adapter.FSAdapter().getActiveFS("M-001").Rows[0]["reference"]);

            form.clearForm();
            // After clearForm, Previous loads the saved account back, with its member ID.
            form.mnuPrevious_Click(null, EventArgs.Empty);
            Assert.Equal("M-001", form.Controls["txtMemberId"].Text);
            form.Close();
        }

        [Fact]
        public void SalesReportOpensTheNamedReportInTheViewer()
        {
            // The report is loaded in the constructor without Show, so the viewer's ReportSource
            // already names the file.
            var report = new GARVEREL.Sales.Reports.frmSalesReport("DailySalesSummaryByIDUser.rpt");
            var viewer = (CrystalDecisions.Windows.Forms.CrystalReportViewer)report.Controls["crystalReportViewer1"];
            Assert.EndsWith("DailySalesSummaryByIDUser.rpt", ((CrystalDecisions.CrystalReports.Engine.ReportDocument)viewer.ReportSource).FileName);
            report.Dispose();
        }

        [Fact]
        public void FeedsSubsidyLedgerListsTheReleasesOfTheAccount()
        {
            // Application and hauling dates are today, and the 200 release below must appear in
            // the ledger.
            Db.Exec("INSERT INTO sapfs (fsNum, reference, memberId, status, creditLimit, posBalance, applicationDate, haulingDate) VALUES (1, 'FA-1', 'M-001', 'OPEN', 1000, 1000, CURDATE(), CURDATE())");
            var fs = Sale<FeedsSubsidy>("Feeds Subsidy"); fs.customer.member.lrReference = "FA-1";
            string msg, refNo; int transNum;
            new TransactionAdapterFS().registerChargeInvoice(fs, Lines<FeedsSubsidy>(), out msg, out transNum, out refNo);

            var ledger = new GARVEREL.Sales.FeedsSubsidys.Forms.frmFsLedger();
            ledger.Show();
            ledger.Controls["txtMemberId"].Text = "M-001";
            // Leaving the member box fills cboAccount with the member's subsidy account FA-1.
            Press(ledger, "txtMemberId_Leave");
            Assert.Equal("FA-1", ledger.Controls["cboAccount"].Text);
            // Generating the ledger must show no window, and its grid must hold a row for the
            // release's reference.
            Assert.Empty(Closing(() => Press(ledger, "btnGenerate_Click"), ledger));
            var rows = ((DataGridView)ledger.Controls["dgvLedger"]).Rows.Cast<DataGridViewRow>();
            Assert.Contains(rows, r => r.Cells["Reference"].Value as string == refNo);
            ledger.Close();
        }
    }
}
