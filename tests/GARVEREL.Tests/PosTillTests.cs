/*
 * Drives the point-of-sale till form through its own handlers, most of them private and reached by
 * reflection, and then checks the database rows each sale leaves. A test opens a till, starts a
 * transaction, loads a customer with setGetCustomer, adds items with getItem, and pays through
 * KeyEvent with F9 or F10. Each step runs inside PosTests.Closing, which hands any raised dialog
 * to Answer or a test's own callback and returns the messages and window names it saw, used here
 * as assertion text. Printing runs on a worker thread, so after a save CloseOtherThreadsWindows is
 * called before the database is read.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARVEREL.Sales.POS.Forms;
using GARVEREL.Systems.Setup.Class;
using Xunit;

namespace GARVEREL.Tests
{
    /// <summary>The till itself, driven through its own handlers.</summary>
    public class PosTillTests
    {
        /// <summary>
        /// Builds the member, status and role fixtures that every test in this class relies on.
        /// </summary>
        public PosTillTests()
        {
            // Constructing PosTests runs its setup first; the instance itself is discarded.
            new PosTests();
            // Deleting before inserting lets the fixture be rebuilt on each run without a
            // duplicate M-001.
            Db.Exec("DELETE FROM cci00 WHERE memberId='M-001'");
            // INSERT IGNORE leaves status 90 alone if it is already present.
            Db.Exec("INSERT IGNORE INTO ccs00 (statusNum, statusDesc) VALUES (90, 'ACTIVE')");
            Db.Exec("INSERT INTO cci00 (memberId, firstName, lastName, memberStatus, memberType) VALUES ('M-001', 'Juan', 'Cruz', 90, 'Regular')");
            // Every right column is true for frmPointOfSale, so no right is withheld from the
            // till; the table replaces the static frmLogin.dtRoles for every test that follows.
            var roles = new DataTable(); roles.Columns.Add("formName"); foreach (var c in new[] { "canAdd", "canEdit", "canCancel", "canPrint", "canApprove", "canAuthorize", "canBackDate", "canView" }) roles.Columns.Add(c, typeof(bool));
            roles.Rows.Add("frmPointOfSale", true, true, true, true, true, true, true, true);
            frmLogin.dtRoles = roles;
        }

        /// <summary>Closing the till asks whether to shut the program down unless it is switching to office mode.</summary>
        internal static void Close(frmPointOfSale till)
        {
            // The private flag is set by reflection before Close, so the shutdown question is not
            // raised and the test does not block on it.
            typeof(frmPointOfSale).GetField("switchMode", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(till, true);
            till.Close();
        }

        /// <summary>
        /// Finds the method by name alone among instance methods; an overloaded name makes
        /// GetMethod throw, a missing one yields null and a NullReferenceException, and errors
        /// inside the handler come back wrapped in TargetInvocationException.
        /// </summary>
        internal static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>The till prints on a worker thread; its message boxes are closed from here.</summary>
        internal static System.Collections.Generic.List<string> CloseOtherThreadsWindows()
        {
            // A window name can be recorded more than once if it is still open on a later pass.
            var seen = new System.Collections.Generic.List<string>();
            // The loop always lasts the full five seconds, so a print started late is still
            // caught.
            var until = DateTime.Now.AddSeconds(5);
            while (DateTime.Now < until)
            {
                // Pumps this thread's messages so work queued by the till can run while the loop
                // waits.
                Application.DoEvents();
                // A snapshot is taken because closing forms changes Application.OpenForms during
                // the loop; InvokeRequired marks forms owned by another thread, which must be
                // closed on that thread through BeginInvoke.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.InvokeRequired) { seen.Add(f.GetType().Name); f.BeginInvoke((MethodInvoker)f.Close); }
                System.Threading.Thread.Sleep(100);
            }
            return seen;
        }

        /// <summary>
        /// Asserts that building the till raises no dialog at all, then shows it so control lookups
        /// and handlers behave as on screen.
        /// </summary>
        private static frmPointOfSale OpenTill()
        {
            frmPointOfSale till = null;
            Assert.Empty(PosTests.Closing(() => { till = new frmPointOfSale(); }));
            till.Show();
            return till;
        }

        /// <summary>
        /// Types the code and runs the lookup; if the label does not end up holding the same code,
        /// the failure message lists what was seen, joined with "|".
        /// </summary>
        private static void Customer(frmPointOfSale till, string code)
        {
            till.Controls.Find("txtCodeNumber", true)[0].Text = code;
            var seen = PosTests.Closing(() => Call(till, "setGetCustomer"), till);
            Assert.True(code == till.Controls.Find("lblCodeNumber", true)[0].Text, string.Join("|", seen));
        }

        // Answers the dialogs the till opens: the express payment gets 500, a signatory is given by
        // hand, confirmations get Yes; anything else (survey, print errors) is closed.
        private static readonly System.Collections.Generic.HashSet<Form> answered = new System.Collections.Generic.HashSet<Form>();

        /// <summary>
        /// Returns true when the dialog was handled here and false to let Closing close it.
        /// frmOtherPayment is tested before the answered check because Pay does its own check. A
        /// form already in answered returns true without acting again, so each dialog instance is
        /// filled at most once.
        /// </summary>
        private static bool Answer(Form f)
        {
            if (f is GARVEREL.ModalPopUp.frmOtherPayment)
                return Pay(f, "0|paymentName|Cash", "0|amount|100", "1|paymentName|Check", "1|bankCode|Bank One", "1|amount|150", "1|checkNumber|CHK-7", "1|checkDate|" + DateTime.Today.ToShortDateString());
            if (!answered.Add(f)) return true;
            // Tendering 500 on a 200 sale leaves change, and the cash test expects the 500 to be
            // saved as amountTendered.
            if (f is frmExpressPayment) { f.Controls["txtAmountTendered"].Text = "500"; PosTests.Press(f, "btnPay_Click"); return true; }
            // The submit is queued with BeginInvoke so it runs after Answer has returned.
            if (f is frmSignatory) { f.Controls.Find("txtManualSignatory", true)[0].Text = "Maria Cruz"; f.BeginInvoke((MethodInvoker)(() => PosTests.Press(f, "btnSubmit_Click"))); return true; }
            // The "&" is stripped so a "&Yes" mnemonic button still matches.
            var yes = f.Controls.Cast<Control>().FirstOrDefault(c => c is Button && c.Text.Replace("&", "") == "Yes");
            if (yes != null) { ((Button)yes).PerformClick(); return true; }
            return false;
        }

        /// <summary>Fills the other-payment grid with "row|column|text" entries and pays.</summary>
        private static bool Pay(Form f, params string[] entries)
        {
            // For the default entries, row 0 is cash 100 and row 1 a dated check for 150, which
            // makes 250 on a 200 sale.
            if (!answered.Add(f)) return true;
            var grid = ((GARVEREL.ModalPopUp.frmOtherPayment)f).dgvOtherPayment;
            foreach (var entry in entries)
            {
                // "1|amount|150" splits into row 1, column "amount" and text "150".
                var part = entry.Split('|');
                grid.CurrentCell = grid.Rows[int.Parse(part[0])].Cells[part[1]];
                // BeginEdit(true) selects the cell's text, so setting EditingControl.Text replaces
                // it, and EndEdit commits it to the cell.
                grid.BeginEdit(true);
                grid.EditingControl.Text = part[2];
                grid.EndEdit();
            }
            PosTests.Press(f, "btnPay_Click");
            return true;
        }

        [Fact]
        public void CashSaleThroughTheTill()
        {
            var till = OpenTill();
            // The handler is called with a null sender and empty args, as a toolbar click would
            // pass.
            Call(till, "tsbNew_Click", null, EventArgs.Empty);
            Customer(till, "M-001");
            Assert.Equal("M-001", till.Controls.Find("lblCodeNumber", true)[0].Text);
            // Two units of barcode B-FEED1 total 200.00, so its price is 100.
            PosTests.Closing(() => till.getItem("B-FEED1", "barcode", 2), till);
            Assert.Equal("200.00", till.Controls.Find("lblTotal", true)[0].Text);
            // F9 raises the express payment dialog, which Answer fills with 500.
            PosTests.Closing(() => Call(till, "KeyEvent", till, new KeyEventArgs(Keys.F9)), Answer, till);
            CloseOtherThreadsWindows();
            // Two bags sold leave 48 in stock.
            Assert.Equal(48m, Db.Scalar("SELECT runningQuantity FROM ii000 WHERE itemCode='FEED1'"));
            Assert.Equal(500m, Db.Scalar("SELECT amountTendered FROM sapt0 WHERE memberId='M-001' AND transType='SI'"));
            // An empty code label shows the till has been reset for the next sale.
            Assert.Equal("", till.Controls.Find("lblCodeNumber", true)[0].Text);
            Close(till);
        }

        [Fact]
        public void OtherPaymentThroughTheTillRecordsEachPaymentMode()
        {
            // The grid's bank is chosen by the name "Bank One", and the saved row is expected to
            // carry its code, BK1.
            Db.Exec("INSERT IGNORE INTO fb000 (bankCode, bankName) VALUES ('BK1', 'Bank One')");
            var till = OpenTill();
            Call(till, "tsbNew_Click", null, EventArgs.Empty);
            Customer(till, "M-001");
            PosTests.Closing(() => till.getItem("B-FEED1", "barcode", 2), till);
            // A check with no date is refused and nothing is saved.
            var seen = PosTests.Closing(() => Call(till, "KeyEvent", till, new KeyEventArgs(Keys.F10)),
                f => f is GARVEREL.ModalPopUp.frmOtherPayment ? Pay(f, "0|paymentName|Check", "0|bankCode|Bank One", "0|amount|200", "0|checkNumber|CHK-7") : Answer(f), till);
            // The check row here has no checkNumber date, so the till refuses it and the message
            // appears among those seen.
            Assert.Contains(seen, m => m.Contains("Check Date is required."));
            // COUNT(*) comes back as a long, hence 0L.
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM sapt0 WHERE memberId='M-001'"));
            // The second F10 uses Answer's default entries: cash 100 plus a dated check 150.
            PosTests.Closing(() => Call(till, "KeyEvent", till, new KeyEventArgs(Keys.F10)), Answer, till);
            CloseOtherThreadsWindows();
            var transNum = Db.Scalar("SELECT transNum FROM sapt0 WHERE memberId='M-001' AND transType='SI'");
            // 100 cash plus 150 check gives 250 tendered.
            Assert.Equal(250m, Db.Scalar("SELECT amountTendered FROM sapt0 WHERE transNum=@0", transNum));
            Assert.Equal("BK1", Db.Scalar("SELECT bankCode FROM ftp00 WHERE transNum=@0 AND paymentCode='CHECK'", transNum));
            // 250 tendered on 200: the cash row and the 50 change given back in cash.
            Assert.Equal(50m, Db.Scalar("SELECT SUM(amount) FROM ftp00 WHERE transNum=@0 AND paymentCode='CASH'", transNum));
            Close(till);
        }

        [Fact]
        public void UnknownCustomerCodeOpensTheCustomerBrowser()
        {
            var till = OpenTill();
            Call(till, "tsbNew_Click", null, EventArgs.Empty);
            // ZZ-999 matches no member, so a browser window is expected instead of a loaded
            // customer.
            var seen = PosTests.Closing(() => { till.Controls.Find("txtCodeNumber", true)[0].Text = "ZZ-999"; Call(till, "setGetCustomer"); }, till);
            // The match is on the start of the recorded window name, which carries the form's type
            // name.
            Assert.Contains(seen, w => w.StartsWith("frmBrowserForCustomerInSales"));
            // The code label stays empty because no customer was loaded.
            Assert.Equal("", till.Controls.Find("lblCodeNumber", true)[0].Text);
            Close(till);
        }

        private static void ChargeInvoiceType(frmPointOfSale till)
        {
            // Switches the till to Charge Invoice through its own setter rather than the picker;
            // the flag arguments are passed as the till expects them.
            Call(till, "setSelectedTransaction", "Charge Invoice", "Non Cash", "CI", false, false, true, false, "", "", false, true, false, false);
        }

        [Fact]
        public void ChargeInvoiceThroughTheTillTakesTheSignatoryAndChargesTheAccount()
        {
            // The account starts with a limit of 1,000 and nothing charged.
            Db.Exec("INSERT INTO acl00 (memberId, accountNumber, transType, chargeType, creditLimit, chargeAmount, creditBalance, status) VALUES ('M-001', 'CI-01', 'CI', 'Charge', 1000, 0, 1000, 1)");
            var till = OpenTill();
            ChargeInvoiceType(till);
            Customer(till, "M-001");
            PosTests.Closing(() => till.getItem("B-FEED1", "barcode", 2), till);
            // F9 on a charge sale raises the signatory dialog, which Answer fills with a typed
            // name.
            var seen = PosTests.Closing(() => Call(till, "KeyEvent", till, new KeyEventArgs(Keys.F9)), Answer, till);
            CloseOtherThreadsWindows();
            Assert.Equal("Maria Cruz", Db.Scalar("SELECT signatory FROM sapt0 WHERE memberId='M-001' AND transType='CI'"));
            // The 200 sale is added to chargeAmount, which started at 0.
            Assert.Equal(200m, Db.Scalar("SELECT chargeAmount FROM acl00 WHERE accountNumber='CI-01'"));
            Close(till);
        }

        [Fact]
        public void ItemOverTheCreditLimitIsRefused()
        {
            // A limit of 150 is below the 200 that two bags would cost.
            Db.Exec("INSERT INTO acl00 (memberId, accountNumber, transType, chargeType, creditLimit, chargeAmount, creditBalance, status) VALUES ('M-001', 'CI-01', 'CI', 'Charge', 150, 0, 150, 1)");
            var till = OpenTill();
            ChargeInvoiceType(till);
            Customer(till, "M-001");
            var seen = PosTests.Closing(() => till.getItem("B-FEED1", "barcode", 2), till);
            Assert.Contains(seen, w => w.Contains("Credit limit exceed. Unable to add item."));
            // The refused item never reaches the grid.
            Assert.Equal(0, ((DataGridView)till.Controls.Find("dgvItems", true)[0]).Rows.Count);
            Close(till);
        }

        /// <summary>Employee E-01 with chit account CT-01 (limit 1,000), and a till switched to Chit in the setup picker.</summary>
        static frmPointOfSale ChitTillForEmployeeE01()
        {
            // The employee is linked to member M-001, and the chit account is keyed by employee
            // id.
            Db.Exec("DELETE FROM hei00 WHERE employeeId='E-01'");
            Db.Exec("INSERT INTO hei00 (employeeId, lastName, firstName, memberID) VALUES ('E-01', 'Cruz', 'Pedro', 'M-001')");
            Db.Exec("INSERT INTO acl00 (memberId, accountNumber, transType, creditLimit, chargeAmount, status) VALUES ('E-01', 'CT-01', 'CT', 1000, 0, 1)");
            var till = OpenTill();
            // The picker is not handed the till, yet the open till is expected to take the chosen
            // type.
            using (var pick = new frmSelectTransaction(0))
            {
                pick.Show();
                var grid = (DataGridView)pick.Controls.Find("dgvTransactions", true)[0];
                // Picks the row whose transType is CT; First throws if no such row exists.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["transType"].Value.ToString() == "CT").Cells["transType"];
                Call(pick, "btnSelect_Click", null, EventArgs.Empty);
            }
            return till;
        }

        [Fact]
        public void ChitPickedFromTheSetupFindsTheEmployeeByTheirChitAccount()
        {
            var till = ChitTillForEmployeeE01();
            var seen = PosTests.Closing(() => { till.Controls.Find("txtCodeNumber", true)[0].Text = "E-01"; Call(till, "setGetCustomer"); }, till);
            // On failure, the message lists the windows and messages seen.
            Assert.True("CT-01" == till.Controls.Find("lblAccountNumber", true)[0].Text, string.Join("|", seen));
            Assert.Equal("E-01", till.Controls.Find("lblEmployeeCode", true)[0].Text);
            Close(till);
        }

        [Fact]
        public void ChitSaleWithinTheChitAccountLimitIsSaved()
        {
            var till = ChitTillForEmployeeE01();
            PosTests.Closing(() => { till.Controls.Find("txtCodeNumber", true)[0].Text = "E-01"; Call(till, "setGetCustomer"); }, till);
            PosTests.Closing(() => till.getItem("B-FEED1", "barcode", 2), till);
            // saveChit is called directly with zero and an empty grid instead of a key press.
            var seen = PosTests.Closing(() => Call(till, "saveChit", 0m, new DataGridView()), Answer, till);
            CloseOtherThreadsWindows();
            // Only checks that a row with a total was saved for the employee.
            Assert.True(Db.Scalar("SELECT Total FROM sapt0 WHERE employeeID='E-01'") != null, string.Join("|", seen));
            Close(till);
        }

        [Fact]
        public void ColaSlipRedeemedByItsReferenceIsSavedAsACOSaleAndACashSaleFollowsOnTheSameTill()
        {
            Db.Exec("DELETE FROM hei00 WHERE employeeId='E-01'");
            Db.Exec("INSERT INTO hei00 (employeeId, lastName, firstName, memberID) VALUES ('E-01', 'Cruz', 'Pedro', 'M-001')");
            Db.Exec("INSERT INTO acl00 (memberId, accountNumber, transType, creditLimit, chargeAmount, status) VALUES ('E-01', 'CO-01', 'CO', 1000, 0, 1)");
            Db.Exec("DELETE FROM hct10 WHERE transNum=901"); Db.Exec("DELETE FROM hct00 WHERE transNum=901");
            // Slip 901 holds three bags at 100 each, 300 in all, under the reference later typed
            // at the till.
            Db.Exec("INSERT INTO hct00 (transNum, reference, employeeID, Total) VALUES (901, 'COLA000901', 'E-01', 300)");
            Db.Exec("INSERT INTO hct10 (transNum, barcode, itemCode, uomCode, quantity, sellingPrice, Total, conversion) VALUES (901, 'B-FEED1', 'FEED1', 'BAG', 3, 100, 300, 1)");
            var till = OpenTill();
            // A signatory screen builds a till of its own, which hears the type picked and every reference given.
            new frmSignatory().Dispose();
            using (var pick = new frmSelectTransaction(0))
            {
                pick.Show();
                var grid = (DataGridView)pick.Controls.Find("dgvTransactions", true)[0];
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["transType"].Value.ToString() == "CO").Cells["transType"];
                Call(pick, "btnSelect_Click", null, EventArgs.Empty);
            }
            // Counts the reference dialogs. A second one returns false, so it is closed, and the
            // test then asserts there was only one.
            int boxes = 0;
            Func<Form, bool> answer = f =>
            {
                if (!(f is frmColaReference)) return Answer(f);
                if (!answered.Add(f)) return true;
                if (++boxes > 1) return false;
                f.Controls.Find("txtReference", true)[0].Text = "COLA000901";
                f.BeginInvoke((MethodInvoker)(() => PosTests.Press(f, "btnOk_Click")));
                return true;
            };
            var seen = PosTests.Closing(() => { till.Controls.Find("txtCodeNumber", true)[0].Text = "E-01"; Call(till, "setGetCustomer"); }, answer, till);
            Assert.Equal(1, boxes);
            // Loading the slip puts its three bags at 100 on the till, giving 300.00.
            Assert.True("300.00" == till.Controls.Find("lblTotal", true)[0].Text, string.Join("|", seen));
            PosTests.Closing(() => Call(till, "KeyEvent", till, new KeyEventArgs(Keys.F9)), answer, till);
            CloseOtherThreadsWindows();
            Assert.Equal("COLA000901", Db.Scalar("SELECT colaReference FROM sapt0 WHERE employeeID='E-01' AND transType='CO'"));
            // The 300 slip is charged to the CO account, which started at 0.
            Assert.Equal(300m, Db.Scalar("SELECT chargeAmount FROM acl00 WHERE accountNumber='CO-01'"));
            // Three bags taken leave 47.
            Assert.Equal(47m, Db.Scalar("SELECT runningQuantity FROM ii000 WHERE itemCode='FEED1'"));

            // A cash sale on the same till checks that the cola state does not carry into the next
            // transaction.
            Call(till, "tsbNew_Click", null, EventArgs.Empty);
            Customer(till, "M-001");
            PosTests.Closing(() => till.getItem("B-FEED1", "barcode", 2), till);
            seen = PosTests.Closing(() => Call(till, "KeyEvent", till, new KeyEventArgs(Keys.F9)), Answer, till);
            CloseOtherThreadsWindows();
            Assert.True(Db.Scalar("SELECT amountTendered FROM sapt0 WHERE memberId='M-001' AND transType='SI'") != null, string.Join("|", seen));
            Close(till);
        }

        [Fact]
        public void SignatoryByFingerprintWaitsForTheReader()
        {
            var till = OpenTill();
            // The dialog is built directly for a CI sale for M-001, tied to this till.
            var sign = new frmSignatory("CI", "M-001", till, "");
            sign.Show();
            ((RadioButton)sign.Controls.Find("rbBiometric", true)[0]).Checked = true;
            Application.DoEvents();
            // The private capturer field is read by reflection to check the reader's state.
            var capturer = (DPFP.Capture.Capture)typeof(frmSignatory).GetField("capturer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(sign);
            Assert.True(capturer.Capturing);
            Assert.True(sign.Visible);
            // With no finger read, the dialog stays open with no result and hands no signatory to
            // the till.
            Assert.Equal(DialogResult.None, sign.DialogResult);
            Assert.Equal("", till.signatoryNonCash);
            // The dialog is disposed before the till is closed.
            sign.Dispose();
            Close(till);
        }
    }
}
