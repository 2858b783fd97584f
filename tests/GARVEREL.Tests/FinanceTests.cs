/*
 * Tests the finance and accounting screens and adapters: chart of accounts, bank deposits, manual
 * reconciliation, the daily cash position report, credit program and credit limits, share capital,
 * cost revaluation, interest notices by SMS, payments, the member ledger and journal vouchers. Fin
 * gives every class the same setup: LogIn fills the frmLogin statics with full rights for the
 * forms named, and Get, Call, Click and Boxes reach private controls and handlers and close
 * message boxes. Each class constructor logs in and deletes the rows its tests seed, and some
 * delete whole tables. Most tests seed rows, drive a form or adapter, then read the database back
 * and compare it with worked amounts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARVEREL.Systems.Setup.Class;
using GARVEREL.Finance.Class;
using GARVEREL.Finance.Classes;
using Xunit;

namespace GARVEREL.Tests
{
    /// <summary>Helpers for the finance and accounting tests: log-in statics, form controls, message boxes.</summary>
    static class Fin
    {
        /// <summary>
        /// Public and non-public instance members only; static members such as an event field need
        /// their own flags.
        /// </summary>
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Only branchCode is set on the company, so code that reads other segment codes gets null;
        /// branch "B01" is what the credit limit test expects on the saved account.
        /// </summary>
        public static void LogIn(params string[] forms)
        {
            frmLogin.idUser = "tester";
            frmLogin.company = new Company { segment = new Segment { bsegment = new BusinessSegments { branch = new Branch { branchCode = "B01" } } } };
            var dt = new DataTable();
            dt.Columns.Add("formName", typeof(string));
            dt.Columns.Add("module", typeof(string));
            // Each role column is a bool, so the rights read back as true or false for every form
            // named.
            foreach (var c in new[] { "canView", "canAdd", "canEdit", "canCancel", "canPrint", "canApprove", "canAuthorize" }) dt.Columns.Add(c, typeof(bool));
            // Each form gets one row with module "Finance" and all seven rights true; a form not
            // named has no row at all, which the share capital rights test relies on.
            foreach (var f in forms) dt.Rows.Add(f, "Finance", true, true, true, true, true, true, true);
            frmLogin.dtRoles = dt;
        }

        /// <summary>
        /// The direct cast throws InvalidCastException on a wrong type, unlike Ctl in
        /// CustomerTests, which returns null.
        /// </summary>
        public static T Get<T>(object o, string name) { return (T)o.GetType().GetField(name, All).GetValue(o); }

        public static object Call(object o, string method, params object[] args)
        {
            // The method is chosen by name and argument count, and the first match wins; the inner
            // exception is thrown again so a test sees the handler's own exception rather than
            // TargetInvocationException.
            try { return o.GetType().GetMethods(All).First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(o, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>
        /// The form passes itself as sender and EventArgs.Empty as the event data.
        /// </summary>
        public static void Click(object form, string handler) { Call(form, handler, form, EventArgs.Empty); }

        /// <summary>Runs the action and closes every message box it shows; returns their texts.</summary>
        public static List<string> Boxes(Action action)
        {
            var seen = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The filter runs before ToList, so only message boxes are copied before any of
                // them is closed.
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    var text = f.GetType().GetField("msgbox_text", All);
                    // The private msgbox_text field holds the message; if a box type lacks it, the
                    // box's title text is recorded instead.
                    seen.Add(text == null ? f.Text : (string)text.GetValue(f));
                    // Close ends the box with its default result, so no answer is chosen here;
                    // tests that need Yes use another helper.
                    f.Close();
                }
            };
            timer.Start();
            // The timer is stopped in finally, so a throwing action leaves nothing ticking into
            // the next test.
            try { action(); } finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }
    }

    public class FinanceCoaTests
    {
        public FinanceCoaTests()
        {
            Fin.LogIn("frmCoa");
            // Only accounts with codes starting "T9" are removed, so the real chart of accounts
            // stays.
            Db.Exec("DELETE FROM aca00 WHERE accountCode LIKE 'T9%'");
        }

        [Fact]
        public void NewAccountIsSavedAndADuplicateCodeIsRefused()
        {
            using (var frm = new GARVEREL.Accounting.Forms.frmCoa())
            {
                // clearForm puts the form in its new-entry state; calling it again before the
                // second save makes that save a new insert with the same code.
                frm.clearForm();
                Fin.Get<TextBox>(frm, "txtAccountCode").Text = "T901";
                Fin.Get<TextBox>(frm, "txtAccountName").Text = "Test Receivable";
                var boxes = Fin.Boxes(() => Fin.Click(frm, "cmdSave_Click"));
                Assert.Contains("Account saved successfully.", boxes);
                // The saved account must be stored as active.
                Assert.Equal("Test Receivable", Db.Scalar("SELECT accountName FROM aca00 WHERE accountCode='T901' AND active=1"));

                frm.clearForm();
                Fin.Get<TextBox>(frm, "txtAccountCode").Text = "T901";
                Fin.Get<TextBox>(frm, "txtAccountName").Text = "Other";
                boxes = Fin.Boxes(() => Fin.Click(frm, "cmdSave_Click"));
                Assert.Contains("Account code already exists.", boxes);
                Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM aca00 WHERE accountCode='T901'"));
            }
        }

        [Fact]
        public void AccountCodeChecksGiveTheirConnectionBack()
        {
            // T999 is never inserted, so every check returns false.
            var ca = new GARVEREL.Accounting.Adapter.coaAdapter();
            // One more check than the connection pool holds (100).
            for (int i = 0; i < 101; i++) Assert.False(ca.CheckExistingAccountCode("T999"));
        }
    }
}

namespace GARVEREL.Tests
{
    public class FinanceTreasuryTests
    {
        public FinanceTreasuryTests()
        {
            Fin.LogIn("frmBankDeposit", "frmManualRecon");
            // These tables are emptied completely, so tests in this class can count rows without
            // filtering by their own ids.
            foreach (var t in new[] { "fbd00", "fbd10", "fmr00", "fmr10", "fdcpr", "fp000", "ftp00" }) Db.Exec("DELETE FROM " + t);
        }

        [Fact]
        public void BankDepositIsSavedWithItsLinesAndAnUnbalancedOneIsRefused()
        {
            using (var frm = new GARVEREL.Finance.Forms.frmBankDeposit())
            {
                var grid = Fin.Get<DataGridView>(frm, "dgvBD");
                frm.clearForm();
                // Debit 500 against credit 400 does not balance, so the first save is refused and
                // writes no header.
                grid.Rows.Add("1020", "Cash in Bank", "500", "0");
                grid.Rows.Add("1010", "Cash on Hand", "0", "400");
                var boxes = Fin.Boxes(() => Fin.Click(frm, "cmdSave_Click"));
                // The message ends with a newline, so the save is expected to join its errors one
                // per line.
                Assert.Contains("Total debit must equal total credit.\n", boxes);
                Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM fbd00"));

                // With credit at 500 both sides total 500, so the same lines now save.
                grid.Rows[1].Cells["credit"].Value = "500";
                boxes = Fin.Boxes(() => Fin.Click(frm, "cmdSave_Click"));
                Assert.Contains("Bank Deposit Saved!", boxes);
                var head = Db.Table("SELECT transNum, reference, paymentCode, depositAmount FROM fbd00");
                Assert.Single(head.Rows);
                // The reference is expected to start with "BD", the payment code to be "CASH", and
                // the deposit amount to be the balanced 500.
                Assert.StartsWith("BD", head.Rows[0]["reference"].ToString());
                Assert.Equal("CASH", head.Rows[0]["paymentCode"]);
                Assert.Equal(500m, head.Rows[0]["depositAmount"]);
                Assert.Equal(2L, Db.Scalar("SELECT COUNT(*) FROM fbd10 WHERE transNum=@0", head.Rows[0]["transNum"]));
                // After the save the form shows the new transaction number.
                Assert.Equal(head.Rows[0]["transNum"].ToString(), Fin.Get<Label>(frm, "lblTransNum").Text);
            }
        }

        [Fact]
        public void ManualReconciliationAppliesAReturnToAnInvoice()
        {
            Db.Exec("DELETE FROM cci00 WHERE memberId='T-M1'");
            Db.Exec("DELETE FROM sapt0 WHERE reference='CI-T1'");
            Db.Exec("DELETE FROM sapr0 WHERE reference='RC-T1'");
            Db.Exec("INSERT INTO cci00 (memberId, firstName, lastName) VALUES ('T-M1', 'Ana', 'Cruz')");
            // Invoice CI-T1 of 1000 in sapt0 and return RC-T1 of -300 in sapr0 share transNum 9901
            // but sit in different tables, and both are open.
            Db.Exec("INSERT INTO sapt0 (transNum, reference, transType, transDate, memberId, Total, status) VALUES (9901, 'CI-T1', 'CI', NOW(), 'T-M1', 1000, 'OPEN')");
            Db.Exec("INSERT INTO sapr0 (transNum, reference, transType, transDate, memberId, Total, status) VALUES (9901, 'RC-T1', 'RC', NOW(), 'T-M1', -300, 'OPEN')");
            using (var frm = new GARVEREL.Finance.Forms.frmManualRecon())
            {
                frm.clearForm();
                Fin.Get<TextBox>(frm, "txtMemberId").Text = "T-M1";
                // Leaving the member id box loads the member's open documents, so the grid must
                // list both.
                Fin.Call(frm, "txtMemberId_Leave", frm, EventArgs.Empty);
                var grid = Fin.Get<DataGridView>(frm, "dgvRecon");
                Assert.Equal(2, grid.Rows.Count);
                // Row 0 is the return, as the refusal message names RC-T1; 400 exceeds its open
                // 300.
                grid.Rows[0].Cells["reconAmount"].Value = "400";
                var boxes = Fin.Boxes(() => Fin.Click(frm, "cmdSave_Click"));
                Assert.Contains("RC-T1: the amount to reconcile exceeds the open amount.\n", boxes);

                grid.Rows[0].Cells["reconAmount"].Value = "300";
                // Applying 300 to each side uses up the whole return and leaves the invoice at 300
                // paid out of 1000.
                grid.Rows[1].Cells["reconAmount"].Value = "300";
                boxes = Fin.Boxes(() => Fin.Click(frm, "cmdSave_Click"));
                Assert.Contains("Manual Reconciliation Saved!", boxes);
            }
            Assert.Equal(2L, Db.Scalar("SELECT COUNT(*) FROM fmr10"));
            Assert.Equal(300m, Db.Scalar("SELECT paidToDate FROM sapt0 WHERE reference='CI-T1'"));
            // The return is fully applied, so it is closed, while the invoice only gets paidToDate
            // 300.
            Assert.Equal("CLOSED", Db.Scalar("SELECT status FROM sapr0 WHERE reference='RC-T1'"));
        }

        [Fact]
        public void ManualReconciliationMovesThePaidToDateOfTheJournalVoucherLine()
        {
            Db.Exec("DELETE FROM cci00 WHERE memberId='T-M2'");
            Db.Exec("DELETE FROM fjv00 WHERE transNum=9911");
            Db.Exec("DELETE FROM fjv10 WHERE transNum=9911");
            Db.Exec("INSERT INTO cci00 (memberId, firstName, lastName) VALUES ('T-M2', 'Rey', 'Lim')");
            Db.Exec("INSERT INTO fjv00 (transNum, reference, total, transDate) VALUES (9911, 'JV-T1', 500, NOW())");
            // Only the debit line on 1126 belongs to T-M2; the credit line on 1010 has an empty
            // member id and must stay untouched.
            Db.Exec("INSERT INTO fjv10 (transNum, detailNum, accountCode, memberId, debit, credit) VALUES (9911, 9911, '1126', 'T-M2', 500, 0), (9911, 9912, '1010', '', 0, 500)");
            using (var frm = new GARVEREL.Finance.Forms.frmManualRecon())
            {
                frm.clearForm();
                Fin.Get<TextBox>(frm, "txtMemberId").Text = "T-M2";
                Fin.Call(frm, "txtMemberId_Leave", frm, EventArgs.Empty);
                Fin.Get<DataGridView>(frm, "dgvRecon").Rows[0].Cells["reconAmount"].Value = "500";
                Assert.Contains("Manual Reconciliation Saved!", Fin.Boxes(() => Fin.Click(frm, "cmdSave_Click")));
                // Rows sorted by debit descending put the member's line first: it is now paid 500
                // and CLOSED, while the 1010 line stays at 0 and OPEN.
                Assert.Equal(new object[] { 500m, "CLOSED", 0m, "OPEN" }, Db.Table("SELECT paidtodate, status FROM fjv10 WHERE transNum=9911 ORDER BY debit DESC").Rows.Cast<DataRow>().SelectMany(r => r.ItemArray));

                Fin.Get<TextBox>(frm, "txtRemarks").Text = "wrong amount";
                // Cancelling the reconciliation with a remark must give the voucher line back its
                // open state, as the assert after the form closes checks.
                Fin.Call(frm, "mnuCancel_Click", frm, EventArgs.Empty);
            }
            Assert.Equal(new object[] { 0m, "OPEN" }, Db.Table("SELECT paidtodate, status FROM fjv10 WHERE transNum=9911 AND debit>0").Rows[0].ItemArray);
        }

        [Fact]
        public void DcprEndingBalanceIsRunOncePerDay()
        {
            // Yesterday's CASH balance is 1000 and today's bank deposit takes 200 out, so today's
            // ending balance is 1000 - 200 = 800.
            Db.Exec("INSERT INTO fdcpr (opDate, paymentCode, amount) VALUES (NOW() - INTERVAL 1 DAY, 'CASH', 1000)");
            Db.Exec("INSERT INTO fbd00 (transNum, transDate, paymentCode, depositAmount) VALUES (1, NOW(), 'CASH', 200)");
            Db.Exec("INSERT INTO fbd10 (transNum, accountCode, debit) VALUES (1, '1020', 200)");
            using (var frm = new GARVEREL.Finance.Forms.frmRunDCPR())
            {
                Fin.Get<DateTimePicker>(frm, "dtpDate").Value = DateTime.Today;
                var boxes = Fin.Boxes(() => Fin.Click(frm, "cmdSave_Click"));
                Assert.Contains("Ending balance saved.", boxes);
                Assert.Equal(800m, Db.Scalar("SELECT amount FROM fdcpr WHERE DATE(opDate)=CURDATE() AND paymentCode='CASH'"));

                // A second run for the same day is refused; the message gives the date in
                // yyyy-MM-dd format.
                boxes = Fin.Boxes(() => Fin.Click(frm, "cmdSave_Click"));
                Assert.Contains("The ending balance of " + DateTime.Today.ToString("yyyy-MM-dd") + " has already been run.", boxes);
            }
            // After the run, isSalesDcprExtracted must report true.
            Assert.True(new GARVEREL.Finance.Adapter.DCPRAdapter().isSalesDcprExtracted());
        }

        [Fact]
        public void DcprCountsAGiftCheckJournalEntryUnderTheGiftCheckCode()
        {
            Db.Exec("DELETE FROM fjv00 WHERE transNum=9921");
            Db.Exec("DELETE FROM fjv10 WHERE transNum=9921");
            Db.Exec("INSERT INTO fjv00 (transNum, reference, total, transDate) VALUES (9921, 'JV-D1', 100, NOW())");
            // The 100 debit on account 1040 in today's journal voucher must be counted under
            // paymentCode "Gift Check" in the day's ending balance.
            Db.Exec("INSERT INTO fjv10 (transNum, accountCode, debit, credit) VALUES (9921, '1040', 100, 0), (9921, '1010', 0, 100)");
            using (var frm = new GARVEREL.Finance.Forms.frmRunDCPR())
            {
                Fin.Get<DateTimePicker>(frm, "dtpDate").Value = DateTime.Today;
                Assert.Contains("Ending balance saved.", Fin.Boxes(() => Fin.Click(frm, "cmdSave_Click")));
            }
            Assert.Equal(100m, Db.Scalar("SELECT amount FROM fdcpr WHERE DATE(opDate)=CURDATE() AND paymentCode='Gift Check'"));
        }
    }
}

namespace GARVEREL.Tests
{
    public class FinanceMemberTests
    {
        public FinanceMemberTests()
        {
            Fin.LogIn("frmCreditProgramLimit", "frmRevalue");
            Db.Exec("DELETE FROM cci00 WHERE memberId LIKE 'T-C%'");
            // Only members whose ids start with "T-C" and their share capital rows are removed.
            Db.Exec("DELETE FROM asc00 WHERE memberId LIKE 'T-C%'");
        }

        [Fact]
        public void CreditProgramLimitKeepsWhatIsAlreadyUsed()
        {
            // A limit of 1000 with 400 still running means 600 is already used.
            Db.Exec("INSERT INTO cci00 (memberId, firstName, lastName, creditProgramLimit, runningCreditProgram) VALUES ('T-C1', 'Ben', 'Reyes', 1000, 400)");
            using (var frm = new GARVEREL.Finance.Forms.frmCreditProgramLimit())
            {
                Fin.Get<TextBox>(frm, "txtMemberId").Text = "T-C9";
                // T-C9 is never inserted, so leaving the box reports that the code number is not
                // found.
                var boxes = Fin.Boxes(() => Fin.Call(frm, "txtMemberId_Leave", frm, EventArgs.Empty));
                Assert.Contains("Code number not found.", boxes);

                Fin.Get<TextBox>(frm, "txtMemberId").Text = "T-C1";
                Fin.Call(frm, "txtMemberId_Leave", frm, EventArgs.Empty);
                Assert.Equal("Ben Reyes", Fin.Get<TextBox>(frm, "txtMemberName").Text);
                Fin.Get<CheckBox>(frm, "chkAllowCreditProgram").Checked = true;
                // Raising the limit to 1500 keeps the 600 already used, so the running balance
                // becomes 1500 - 600 = 900.
                Fin.Get<TextBox>(frm, "txtCreditProgramLimit").Text = "1500";
                Fin.Boxes(() => Fin.Click(frm, "cmdSave_Click"));
                Assert.Equal("900.00", Fin.Get<TextBox>(frm, "txtRunningCreditProgram").Text);
            }
            var row = Db.Table("SELECT allowCreditProgram, creditProgramLimit, runningCreditProgram FROM cci00 WHERE memberId='T-C1'").Rows[0];
            Assert.Equal(true, row["allowCreditProgram"]);
            Assert.Equal(1500m, row["creditProgramLimit"]);
            Assert.Equal(900m, row["runningCreditProgram"]);
        }

        [Fact]
        public void ChargeAccountOfAMemberIsEnteredOnTheCreditLimitScreenAndSavedActive()
        {
            Db.Exec("DELETE FROM acl00 WHERE memberId='T-C3'");
            Db.Exec("INSERT INTO cci00 (memberId, firstName, lastName) VALUES ('T-C3', 'Dina', 'Uy')");
            // This form is shown without using, so it is disposed explicitly after the save.
            var frm = new GARVEREL.Accounting.Forms.frmCreditLimit();
            frm.Show();
            Fin.Get<Control>(frm, "txtMemberId").Text = "T-C3";
            // Find loads the member's charge accounts into dgvView, where row 0 receives the new
            // account.
            Fin.Call(frm, "Find");
            // The new row gets its account number and branch when it is entered, as on Windows.
            var grid = Fin.Get<DataGridView>(frm, "dgvView");
            // Each pair names a column and the text typed into it; going through BeginEdit, the
            // editing control and EndEdit runs the grid's edit events as typing would.
            foreach (var cell in new[] { "TTYPE=CI", "CHARGE_TYPE=COLLATERALIZED", "CREDIT_LIMIT=5000" })
            {
                grid.CurrentCell = grid.Rows[0].Cells[cell.Split('=')[0]];
                grid.BeginEdit(true);
                grid.EditingControl.Text = cell.Split('=')[1];
                grid.EndEdit();
            }
            Assert.Contains("Saved", Ui.Modal(() => Fin.Call(frm, "Save"), DialogResult.Yes));
            frm.Dispose();
            // The account is read back with true as the second argument, and must hold type CI,
            // limit 5000, the LogIn branch B01 and status ACTIVE.
            var saved = new GARVEREL.Accounting.Adapter.CreditLimitController().GetCreditLimit("T-C3", true).Single();
            Assert.Equal(new object[] { "CI", 5000m, "B01", "ACTIVE" }, new object[] { saved.TransType, saved.CreditLimitValue, saved.BranchCode, saved.Status });
            // The account number given on entry must be exactly ten digits.
            Assert.Matches("^[0-9]{10}$", saved.AccountNumber);
        }

        [Fact]
        public void ShareCapitalOfAMemberIsLoggedAndSet()
        {
            Db.Exec("INSERT INTO cci00 (memberId, firstName, lastName) VALUES ('T-C2', 'Carl', 'Diaz')");
            var sca = new GARVEREL.Accounting.Adapter.ShareCapitalAdapter();
            var sc = new GARVEREL.Accounting.Class.ShareCapital { MemberId = "T-C2", MemberName = "Carl Diaz", ShareCapitalAmount = 5000 };
            // Before any log or update the member has no share capital record, so the check is
            // false.
            Assert.False(sca.CheckMemberIfExist(sc));
            sca.InsertShareCapitalLogs(sc);
            sca.UpdateShareCapital(sc);
            Assert.True(sca.CheckMemberIfExist(sc));
            Assert.Equal(5000m, sca.GetShareCapitalMember("T-C2").ShareCapitalAmount);
            // The scNum of the new asc00 row must also be written onto the member's cci00 row,
            // which links the two.
            Assert.Equal(Db.Scalar("SELECT scNum FROM asc00 WHERE memberId='T-C2'"), Db.Scalar("SELECT scNum FROM cci00 WHERE memberId='T-C2'"));
        }

        [Fact]
        public void ShareCapitalRecordStaysReadOnlyWithoutEditRights()
        {
            // LogIn named only frmCreditProgramLimit and frmRevalue, so frmShareCapital has no
            // rights row and the record must stay read-only.
            Db.Exec("INSERT INTO cci00 (memberId, firstName, lastName, scNum, shareCapital) VALUES ('T-C4', 'Fe', 'Ong', 9904, 300)");
            using (var frm = new GARVEREL.Accounting.Forms.frmShareCapital())
            {
                Assert.Empty(Fin.Boxes(() => frm.mnuNext_Click(frm, EventArgs.Empty)));
                Assert.Equal("UPDATE", Fin.Get<Control>(frm, "cmdSave").Text);
                Assert.False(Fin.Get<Control>(frm, "cmdSave").Enabled);
            }
        }

        [Fact]
        public void ShareCapitalTakesTheMemberPickedInTheBrowser()
        {
            Db.Exec("INSERT INTO cci00 (memberId, firstName, lastName) VALUES ('T-C5', 'Gil', 'Lao')");
            using (var frm = new GARVEREL.Accounting.Forms.frmShareCapital())
            {
                // The private field ca is filled by reflection before the value is passed in, as
                // the browser callback uses it.
                frm.GetType().GetField("ca", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(frm, new GARVEREL.Customer.Adapter.CustomerAdapter());
                Assert.Empty(Ui.Modal(() => frm.frm_PassValue("T-C5", "Gil Lao", "")));
                // The member number shown must be the one of the member picked, taken from cci00.
                Assert.Equal(Db.Scalar("SELECT memberNum FROM cci00 WHERE memberId='T-C5'").ToString(), Fin.Get<Control>(frm, "lblMemberNum").Text);
            }
        }

        [Fact]
        public void ShareCapitalLookupLeavesNoHandlerOnTheCustomerBrowser()
        {
            using (var frm = new GARVEREL.Accounting.Forms.frmShareCapital())
            {
                frm.GetType().GetField("ca", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(frm, new GARVEREL.Customer.Adapter.CustomerAdapter());
                // Searching for the unknown T-C9 shows exactly one message; afterwards the static
                // PassValue event on frmCustomerBrowser must not still hold this form as a target.
                Assert.Single(Ui.Modal(() => Fin.Call(frm, "searchCustomer", "memberId", "T-C9")));
                var handlers = (Delegate)typeof(GARVEREL.Customer.Forms.frmCustomerBrowser).GetField("PassValue", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                Assert.DoesNotContain(frm, handlers == null ? new object[0] : handlers.GetInvocationList().Select(h => h.Target));
            }
        }

        [Fact]
        public void ShareCapitalAmountLeftAsADotReadsZero()
        {
            using (var frm = new GARVEREL.Accounting.Forms.frmShareCapital())
            {
                Fin.Get<Control>(frm, "txtShareCapital").Text = ".";
                // A lone dot has no digits, so leaving the box must turn it into "0.00".
                Fin.Call(frm, "txtShareCapital_Leave", frm, EventArgs.Empty);
                Assert.Equal("0.00", Fin.Get<Control>(frm, "txtShareCapital").Text);
            }
        }

        [Fact]
        public void RevaluationOfTheLargerUnitScalesTheOtherUnitsFromIt()
        {
            Db.Exec("DELETE FROM iiuom WHERE itemCode='T-IT2'");
            Db.Exec("DELETE FROM ii000 WHERE itemCode='T-IT2'");
            Db.Exec("INSERT INTO ii000 (itemCode, itemDescription) VALUES ('T-IT2', 'Test Feed')");
            // One SACK holds 50 KG: KG costs 10 and SACK 500.
            Db.Exec("INSERT INTO iiuom (itemCode, uomCode, conversion, cost) VALUES ('T-IT2', 'KG', 1, 10), ('T-IT2', 'SACK', 50, 500)");
            using (var frm = new GARVEREL.Accounting.Forms.frmRevalue())
            {
                frm.ClearForm();
                var grid = Fin.Get<DataGridView>(frm, "dgvItems");
                // Revaluing the SACK to 550 must set KG to 550 / 50 = 11, which the read back
                // ordered by conversion checks.
                grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["ItemCode"].Value == "T-IT2" && (string)r.Cells["Uom"].Value == "SACK").Cells["Cost"].Value = "550";
                Assert.Contains("Revalued cost saved.", Fin.Boxes(() => Fin.Click(frm, "cmdSave_Click")));
            }
            Assert.Equal(new object[] { 11m, 550m }, Db.Table("SELECT cost FROM iiuom WHERE itemCode='T-IT2' ORDER BY conversion").Rows.Cast<DataRow>().Select(r => r[0]).ToArray());
        }

        [Fact]
        public void RevaluationSetsTheNewCostOnEveryUnitOfTheItem()
        {
            Db.Exec("DELETE FROM iiuom WHERE itemCode='T-IT1'");
            Db.Exec("DELETE FROM ii000 WHERE itemCode='T-IT1'");
            Db.Exec("INSERT INTO ii000 (itemCode, itemDescription) VALUES ('T-IT1', 'Test Feed')");
            Db.Exec("INSERT INTO iiuom (itemCode, uomCode, conversion, cost) VALUES ('T-IT1', 'KG', 1, 10), ('T-IT1', 'SACK', 50, 500)");
            string reference;
            using (var frm = new GARVEREL.Accounting.Forms.frmRevalue())
            {
                frm.ClearForm();
                reference = Fin.Get<TextBox>(frm, "txtReference").Text;
                // With no new cost typed, the save is refused.
                var boxes = Fin.Boxes(() => Fin.Click(frm, "cmdSave_Click"));
                Assert.Contains("Enter the new cost of at least one item.", boxes);

                var grid = Fin.Get<DataGridView>(frm, "dgvItems");
                var row = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["ItemCode"].Value == "T-IT1" && (string)r.Cells["Uom"].Value == "KG");
                // A KG cost of 12 must set the SACK to 12 × 50 = 600.
                row.Cells["Cost"].Value = "12";
                boxes = Fin.Boxes(() => Fin.Click(frm, "cmdSave_Click"));
                Assert.Contains("Revalued cost saved.", boxes);
                // After the save only one row remains in the grid.
                Assert.Single(grid.Rows.Cast<DataGridViewRow>());
            }
            Assert.Equal(600m, Db.Scalar("SELECT cost FROM iiuom WHERE itemCode='T-IT1' AND uomCode='SACK'"));
            // arev1 keeps the cost before the change, the old 10 for KG, under the reference read
            // before the save.
            Assert.Equal(10m, Db.Scalar("SELECT CurrentCost FROM arev1 WHERE Reference=@0", (object)reference));
            // Once used, the reference must no longer be the latest one the adapter returns, so
            // the next revaluation gets a new one.
            Assert.NotEqual(reference, new GARVEREL.Accounting.Adapter.RevalueCostAdapter().GetLatestReference());
        }
    }

    public class FinanceNotificationTests
    {
        public FinanceNotificationTests()
        {
            Fin.LogIn("frmInterestGenerationSending");
            Db.Exec("DELETE FROM fsg00");
            Db.Exec("DELETE FROM ssnm0 WHERE name='PastDue'");
            // The template's @DATEASOF, @PRINCIPAL and @INTEREST are filled per member in the SMS.
            Db.Exec("INSERT INTO ssnm0 (name, message) VALUES ('PastDue', 'As of @DATEASOF your balance is @PRINCIPAL and your interest is @INTEREST.')");
            Db.Exec("DELETE FROM cci00 WHERE memberId='T-S1'");
            Db.Exec("DELETE FROM sapt0 WHERE reference='TC-T1'");
            Db.Exec("DELETE FROM sst00 WHERE transType='TC'");
            // Transaction type TC carries interest rate 12 and interestAfter 30 for the generation
            // below.
            Db.Exec("INSERT INTO sst00 (transType, description, module, withOR, accountCode, intAccount, transTypeLedger, interestRate, interestAfter) VALUES ('TC', 'Test Charge', 'POS', 1, '1100', '4100', 'TC', 12, 30)");
            Db.Exec("INSERT INTO cci00 (memberId, firstName, lastName, mobileNo) VALUES ('T-S1', 'Dina', 'Lim', '09170000001')");
            // The charge of 1000 for T-S1 is 60 days old and still open, so it is past the
            // interestAfter days and earns interest.
            Db.Exec("INSERT INTO sapt0 (transNum, reference, transType, transDate, memberId, memberName, Total, accountCode, accountNo, status) VALUES (9902, 'TC-T1', 'TC', CURDATE() - INTERVAL 60 DAY, 'T-S1', 'Dina Lim', 1000, '1100', 'A-1', 'OPEN')");
        }

        [Fact]
        public void InterestIsGeneratedSavedAndSentBySms()
        {
            // Sent is a static list shared by all tests, so it is cleared before this one, and
            // Single then finds only its message.
            GARVEREL.Global.SMSSending.Sent.Clear();
            using (var frm = new GARVEREL.Finance.Forms.frmInterestGenerationSending())
            {
                Assert.Empty(Fin.Boxes(() => Fin.Call(frm, "frmInterestGenerationSending_Load", frm, EventArgs.Empty)));
                var combo = Fin.Get<ComboBox>(frm, "cmbTransType");
                // The combo holds TransactionType objects, so the item with transtype "TC" is
                // found and selected as an object.
                combo.SelectedItem = combo.Items.Cast<Garverel.Systems.Setup.Class.TransactionType>().First(t => t.transtype == "TC");
                Fin.Get<DateTimePicker>(frm, "dtpDateAsOf").Value = DateTime.Today;
                Assert.Empty(Fin.Boxes(() => Fin.Click(frm, "cmdGenerate_Click")));
                var member = Fin.Get<List<GARVEREL.Finance.Class.InterestMember>>(frm, "members").Single(m => m.CodeNo == "T-S1");
                Assert.Equal(1000m, member.PrincipalBalance);
                // With these seeds the interest must round to 10.00; rounding to two places keeps
                // longer decimals from failing the comparison.
                Assert.Equal(10m, Math.Round(member.InterestBalance, 2));

                // The generated interest is saved before sending, and the fsg00 row it writes gets
                // the remark "Sent" after sending.
                Fin.Boxes(() => Fin.Click(frm, "cmdSave_Click"));
                var boxes = Fin.Boxes(() => Fin.Click(frm, "cmdSendSMS_Click"));
                Assert.Contains("Number of SMS Sent successfully: 1, Number of SMS Sent Failed: 0.", boxes);
            }
            // The one recorded message went to the member's mobile number and carries the
            // principal 1000 in place of @PRINCIPAL.
            Assert.Equal("09170000001", GARVEREL.Global.SMSSending.Sent.Single().Key);
            Assert.Contains("your balance is 1000", GARVEREL.Global.SMSSending.Sent.Single().Value);
            Assert.Equal("Sent", Db.Scalar("SELECT remarks FROM fsg00 WHERE memberId='T-S1'"));
        }

        [Fact]
        public void FinanceReportIsHandedToTheReportViewer()
        {
            string dir = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Application.ExecutablePath), "Reports", "Finance");
            System.IO.Directory.CreateDirectory(dir);
            // An empty report file in Reports\Finance beside the executable is enough for
            // callReport to find the file by its name.
            System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "Summary Of Bank Deposit.rpt"), "");
            using (var frm = new GARVEREL.Finance.Reports.frmReportFinance())
            {
                var boxes = Fin.Boxes(() => frm.callReport("Summary Of Bank Deposit"));
                Assert.Empty(boxes);
                var doc = (CrystalDecisions.CrystalReports.Engine.ReportDocument)Fin.Get<CrystalDecisions.Windows.Forms.CrystalReportViewer>(frm, "crystalReportViewer1").ReportSource;
                // The viewer's ReportSource must be a ReportDocument with the report's name.
                Assert.Equal("Summary Of Bank Deposit", doc.Name);
            }
        }
    }
}

namespace GARVEREL.Tests
{
    public class FinanceReceiptTests
    {
        public FinanceReceiptTests()
        {
            Fin.LogIn("frmPayment", "frmJournalVoucher");
            // These payment and journal tables are emptied completely, so fp000 holds only what
            // the tests here create.
            foreach (var t in new[] { "fp000", "fp100", "ftp00", "fjv00", "fjv10" }) Db.Exec("DELETE FROM " + t);
            Db.Exec("DELETE FROM cci00 WHERE memberId='T-P1'");
            Db.Exec("DELETE FROM sapt0 WHERE reference='CI-P1'");
            // INSERT IGNORE leaves an existing CR transaction type in place instead of failing on
            // a duplicate.
            Db.Exec("INSERT IGNORE INTO sst00 (transType, description, module) VALUES ('CR', 'Collection Receipt', 'Treasury')");
            Db.Exec("INSERT INTO cci00 (memberId, firstName, lastName) VALUES ('T-P1', 'Eva', 'Sy')");
            // Invoice CI-P1 of 1000 on account A-P1 is open for T-P1.
            Db.Exec("INSERT INTO sapt0 (transNum, reference, transType, transDate, memberId, Total, status, accountCode, accountNo) VALUES (9903, 'CI-P1', 'CI', NOW(), 'T-P1', 1000, 'OPEN', '1100', 'A-P1')");
        }

        [Fact]
        public void MemberPaymentIsRecordedWithItsLinesAndShownOnThePaymentScreen()
        {
            // Header, line and cash all carry 400 against CI-P1, so the payment pays 400 of the
            // 1000 invoice.
            var head = new OR { TransType = "Collection Receipt", MemberId = "T-P1", MemberName = "Eva Sy", TransDate = DateTime.Now, Total = 400, Type = 1, Status = "CLOSED", refTransType = "CI", Remarks = "", PaidBy = "" };
            var lines = new List<OR> { new OR { Type = 1, MemberId = "T-P1", CrossReference = "CI-P1", AccountCode = "1100", AccountName = "Receivable", Amount = 400, PType = "P", isCheck = true, refTransType = "CI" } };
            var cash = new List<PaymentMode> { new PaymentMode { paymentCode = "CASH", amount = 400, accountCode = "1010", accountName = "Cash on Hand" } };
            int transNum = 0;
            Assert.Empty(Fin.Boxes(() => new GARVEREL.Finance.Adapter.ORAdapter().SavePayment(lines, head, cash, 0, null, null, 400, new List<ARInterest>(), null, new List<JV>(), out transNum)));
            // The invoice's paidToDate rises by the 400 paid; the receipt has one line and one
            // CASH row of 400.
            Assert.Equal(400m, Db.Scalar("SELECT paidToDate FROM sapt0 WHERE reference='CI-P1'"));
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM fp100 WHERE transNum=@0", transNum));
            Assert.Equal(400m, Db.Scalar("SELECT amount FROM ftp00 WHERE transNum=@0 AND paymentCode='CASH'", transNum));

            using (var frm = new GARVEREL.Finance.Forms.frmPayment())
            {
                // fp000 holds only the payment just saved, so Next must land on it and show its
                // member, reference and invoice line.
                Assert.Empty(Fin.Boxes(() => frm.mnuNext_Click(frm, EventArgs.Empty)));
                Assert.Equal("T-P1", Fin.Get<TextBox>(frm, "txtMemberId").Text);
                Assert.Equal(Db.Scalar("SELECT reference FROM fp000"), Fin.Get<TextBox>(frm, "txtReference").Text);
                Assert.Equal("CI-P1", Fin.Get<DataGridView>(frm, "dgvPayment").Rows[0].Cells["reference"].Value);
            }
        }

        [Fact]
        public void MembersLedgerListsTheChargesOfTheAccount()
        {
            Db.Exec("DELETE FROM acl00 WHERE memberId='T-P1'");
            Db.Exec("INSERT IGNORE INTO aca00 (cNum, accountCode, accountName) VALUES (90, '1100', 'Accounts Receivable')");
            // The charge account A-P1 of type CI on account 1100 is what the ledger lists for
            // T-P1.
            Db.Exec("INSERT INTO acl00 (memberId, accountNumber, transType, accountCode, interestAccount, creditLimit, interestRate, terms) VALUES ('T-P1', 'A-P1', 'CI', '1100', '1100', 5000, 12, 30)");
            using (var frm = new GARVEREL.Finance.Forms.frmMembersLedger())
            {
                Fin.Get<TextBox>(frm, "txtMemberId").Text = "T-P9";
                // T-P9 does not exist, so leaving the box shows the not-found message.
                Assert.Contains("Code number not found.", Fin.Boxes(() => Fin.Call(frm, "txtMemberId_Leave", frm, EventArgs.Empty)));
                Fin.Get<TextBox>(frm, "txtMemberId").Text = "T-P1";
                Fin.Call(frm, "txtMemberId_Leave", frm, EventArgs.Empty);
                // After the member is found, the account number combo selects A-P1.
                Assert.Equal("A-P1", Fin.Get<ComboBox>(frm, "cmbAccountNumber").Text);
                Assert.Empty(Fin.Boxes(() => Fin.Click(frm, "cmdGenerate_Click")));
                var ledger = (DataTable)Fin.Get<DataGridView>(frm, "dgvLedger").DataSource;
                var charge = ledger.Rows.Cast<DataRow>().Single(r => r["reference"].ToString() == "CI-P1");
                // The invoice of 1000 must appear on the ledger as a debit of 1000.
                Assert.Equal(1000m, Convert.ToDecimal(charge["debit"]));
            }
        }

        [Fact]
        public void PaymentMeansRefusesLessThanTheAmountDue()
        {
            using (var frm = new GARVEREL.Finance.Forms.frmPaymentMeans())
            {
                // Nothing is tendered against the 250 due, so the change would be negative and the
                // save is refused without writing fp000.
                frm.paymentHeader = new OR { Type = 2, Total = 250 };
                frm.paymentList = new List<OR>();
                frm.getBalance(250);
                var boxes = Fin.Boxes(() => Fin.Click(frm, "cmdSave_Click"));
                Assert.Contains("Change must not be negative.", boxes);
            }
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM fp000"));
        }

        [Fact]
        public void JournalVoucherCreditCellOpensOnAnOrdinaryAccountAndADebitLocksIt()
        {
            using (var frm = new GARVEREL.Finance.Forms.frmJournalVoucher())
            {
                frm.Show();
                var grid = Fin.Get<DataGridView>(frm, "dgvJV");
                // Types into a cell as a user would: the grid gets focus, the cell becomes
                // current, BeginEdit must succeed or the message names the read-only cell, and
                // marking the cell dirty before EndEdit commits the value.
                Action<int, string, string> type = (row, column, text) =>
                {
                    grid.Focus(); grid.CurrentCell = grid.Rows[row].Cells[column];
                    Assert.True(grid.BeginEdit(true), column + " of row " + row + " is read-only");
                    grid.EditingControl.Text = text; grid.NotifyCurrentCellDirty(true); grid.EndEdit();
                };
                type(0, "accountCode", "1020");
                type(0, "debit", "100");
                // Once row 0 has a debit, its credit cell is locked.
                Assert.True(grid.Rows[0].Cells["credit"].ReadOnly);
                type(1, "accountCode", "1010");
                type(1, "credit", "100");
                // Typing the account code fills in the account name, and the credit total shows
                // 100.00.
                Assert.Equal("Cash on Hand", grid.Rows[1].Cells["accountName"].Value);
                Assert.Equal("100.00", Fin.Get<TextBox>(frm, "txtTotalCredit").Text);
            }
        }

        [Fact]
        public void JournalVoucherTakesTheInvoicePickedInTheCrossReferenceBrowser()
        {
            // DCPR rows are cleared before the journal voucher is used, and T-P1 gets the charge
            // account A-P1.
            Db.Exec("DELETE FROM fdcpr");
            Db.Exec("DELETE FROM acl00 WHERE memberId='T-P1'");
            Db.Exec("INSERT IGNORE INTO aca00 (cNum, accountCode, accountName) VALUES (90, '1100', 'Accounts Receivable')");
            Db.Exec("INSERT INTO acl00 (memberId, accountNumber, transType, accountCode, interestAccount, creditLimit, interestRate, terms) VALUES ('T-P1', 'A-P1', 'CI', '1100', '1100', 5000, 12, 30)");
            using (var frm = new GARVEREL.Finance.Forms.frmJournalVoucher())
            {
                frm.Show();
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    // The timer waits until the invoice browser has opened; the menu click below
                    // blocks until the browser closes.
                    var b = Application.OpenForms.OfType<GARVEREL.Sales.POS.Forms.frmInvoiceBrowser>().FirstOrDefault();
                    if (b == null) return;
                    // The timer stops before it fills the browser, so later ticks cannot drive the
                    // browser a second time.
                    timer.Stop();
                    Fin.Get<TextBox>(b, "txtMemberId").Text = "T-P1";
                    Fin.Call(b, "txtMemberID_Leave", b, EventArgs.Empty);
                    Fin.Get<ComboBox>(b, "cmbTransaction").SelectedValue = "CI";
                    Fin.Call(b, "cmbTransaction_Leave", b, EventArgs.Empty);
                    Fin.Get<ComboBox>(b, "cmbAccountNumber").SelectedValue = "A-P1";
                    Fin.Call(b, "cmbAccountNumber_Leave", b, EventArgs.Empty);
                    Fin.Get<TextBox>(b, "txtTotal").Text = "1000";
                    Fin.Call(b, "txtTotal_Leave", b, EventArgs.Empty);
                    // Member, transaction type, account and total are set in order, each followed
                    // by its Leave handler, as a user tabbing through the fields would; Select
                    // then returns the invoice.
                    Fin.Click(b, "cmdSelect_Click");
                };
                timer.Start();
                try { frm.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Add Crossreference").PerformClick(); }
                finally { timer.Stop(); timer.Dispose(); }
                var rows = Fin.Get<DataGridView>(frm, "dgvJV").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToList();
                // The invoice line must carry CI-P1 as cross reference and the full 1000 as
                // credit.
                Assert.Equal(new object[] { "CI-P1", "1,000.00" }, new[] { rows[0].Cells["crossReference"].Value, rows[0].Cells["credit"].Value });
                // The whole amount paid goes to debit on the inter-branch account (seeded 1050), and
                // that line carries no credit of the invoice line it was cloned from.
                Assert.Equal(new object[] { "1050", "1,000.00", null }, new[] { rows[1].Cells["accountCode"].Value, rows[1].Cells["debit"].Value, rows[1].Cells["credit"].Value });
                // Debit and credit must both total 1,000.00, so the voucher balances.
                Assert.Equal(new[] { "1,000.00", "1,000.00" }, new[] { Fin.Get<TextBox>(frm, "txtTotalDebit").Text, Fin.Get<TextBox>(frm, "txtTotalCredit").Text });
            }
        }

        [Fact]
        public void BalancedJournalVoucherIsSavedAndFoundInTheBrowser()
        {
            var header = new JV { TransDate = DateTime.Now, Remarks = "test voucher", Total = 100 };
            var lines = new List<JV>
            {
                new JV { AccountCode = "1010", AccountName = "Cash on Hand", Debit = 100, CrossReference = "" },
                new JV { AccountCode = "1020", AccountName = "Cash in Bank", Credit = 100, CrossReference = "" }
            };
            bool saved = false;
            // Debit 100 on 1010 and credit 100 on 1020 balance, so SaveJv must return true without
            // a message box.
            Assert.Empty(Fin.Boxes(() => saved = new GARVEREL.Finance.Adapter.JVAdapter().SaveJv(lines, header, 0, "", null, new List<JV>(), new List<ARInterest>())));
            Assert.True(saved);
            var reference = (string)Db.Scalar("SELECT reference FROM fjv00 WHERE remarks='test voucher'");
            Assert.StartsWith("JV", reference);
            Assert.Equal(2L, Db.Scalar("SELECT COUNT(*) FROM fjv10 b JOIN fjv00 a ON a.transNum=b.transNum WHERE a.reference=@0", (object)reference));

            using (var frm = new GARVEREL.Finance.Forms.frmJVBrowser())
            {
                Fin.Get<TextBox>(frm, "txtSearch").Text = reference;
                // Searching for the new reference must list exactly one voucher, and Select must
                // put its transNum on the browser.
                Fin.Call(frm, "search");
                var grid = Fin.Get<DataGridView>(frm, "dgvTransactions");
                Assert.Equal(1, grid.Rows.Count);
                Fin.Click(frm, "cmdSelect_Click");
                Assert.Equal(Convert.ToInt32(Db.Scalar("SELECT transNum FROM fjv00 WHERE reference=@0", (object)reference)), frm.transNum);
            }
        }

        [Fact]
        public void CancelledJournalVoucherReopensOnlyTheLineItPaid()
        {
            Db.Exec("INSERT INTO fjv00 (transNum, reference, total, transDate) VALUES (1, 'JV-C1', 100, NOW()), (2, 'JV-C2', 50, NOW()), (3, 'JV-C3', 100, NOW())");
            // Vouchers 1 and 2 each have a paid, closed debit on 1100; voucher 3 credits 100
            // against JV-C1 and debits 1010.
            Db.Exec("INSERT INTO fjv10 (transNum, accountCode, debit, credit, paidtodate, status, crossReference) VALUES (1, '1100', 100, 0, 100, 'CLOSED', ''), (2, '1100', 50, 0, 50, 'CLOSED', ''), (3, '1100', 0, 100, 0, 'OPEN', 'JV-C1'), (3, '1010', 100, 0, 0, 'OPEN', '')");
            var lines = new List<JV>
            {
                new JV { TransNum = 1, AccountCode = "1100", CrossReference = "JV-C1", Credit = 100, MemberId = "" },
                new JV { AccountCode = "1010", CrossReference = "", Debit = 100, MemberId = "" }
            };
            // The first line points to voucher 1 by TransNum and cross reference, so cancelling
            // voucher 3 must reopen only that paid line.
            Assert.Empty(Fin.Boxes(() => new GARVEREL.Finance.Adapter.JVAdapter().CancelJV(lines, 3, "wrong voucher")));
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT cancelled FROM fjv00 WHERE transNum=3")));
            // Voucher 1's line returns to 0 paid and OPEN.
            Assert.Equal(new object[] { 0m, "OPEN" }, Db.Table("SELECT paidtodate, status FROM fjv10 WHERE transNum=1").Rows[0].ItemArray);
            // The other voucher's line is left as it was.
            Assert.Equal(new object[] { 50m, "CLOSED" }, Db.Table("SELECT paidtodate, status FROM fjv10 WHERE transNum=2").Rows[0].ItemArray);
        }
    }
}
