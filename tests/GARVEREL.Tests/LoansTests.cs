/*
 * Drives the loan screens through reflection and checks what they write to the database through
 * the Db helper. Ui reaches private fields and handlers by name. Ui.Modal runs an action while a
 * WinForms timer closes each modal window that appears, collecting its text so tests can assert on
 * refusals and confirmations. xUnit builds a new LoansTests for each test, so the constructor's
 * clean-up and seed rows are the starting state of every test: two members, loan type 1 with
 * requirements 1 and 2, and the LR series at zero. Tests then call a screen's handlers directly,
 * in the order a user would trigger them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Data;
using GARVEREL.BELNEZO.Loans.Adapter;
using GARVEREL.BELNEZO.Loans.Classes;
using GARVEREL.BELNEZO.Loans.Forms;
using GARVEREL.BELNEZO.Loans.Reports;
using Xunit;

namespace GARVEREL.Tests
{
    /// <summary>Drives forms: sets controls, presses buttons, and closes (recording) any modal box.</summary>
    static class Ui
    {
        /// <summary>
        /// Reads an instance field by name, public or not, and casts it with as, so a field of the
        /// wrong type yields null. A name that is not a field makes GetField return null, and the
        /// GetValue call then throws a NullReferenceException.
        /// </summary>
        public static T Get<T>(Form f, string name) where T : class
        {
            return f.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(f) as T;
        }

        /// <summary>
        /// Only Text is set and no Leave or Validating handler runs, so tests call those handlers
        /// themselves when the screen depends on them.
        /// </summary>
        public static void Set(Form f, string name, string text) { Get<Control>(f, name).Text = text; }

        /// <summary>
        /// Picks the first instance or static method, of any visibility, whose name and parameter
        /// count match. Overloads with the same number of parameters resolve to whichever one
        /// reflection lists first, and First throws when nothing matches.
        /// </summary>
        public static object Call(object o, string method, params object[] args)
        {
            var m = o.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
                .First(x => x.Name == method && x.GetParameters().Length == args.Length);
            // Static methods are invoked with a null target, instance methods on the given object.
            return m.Invoke(m.IsStatic ? null : o, args);
        }

        /// <summary>
        /// Invokes an event handler as the control would raise it, with a null sender and empty
        /// event arguments.
        /// </summary>
        public static void Click(Form f, string handler) { Call(f, handler, null, EventArgs.Empty); }

        /// <summary>Runs the action; every modal window it opens is closed and its text returned.</summary>
        public static List<string> Modal(Action action, DialogResult answer = DialogResult.OK)
        {
            // Texts are added in the order the windows were closed, so tests can compare whole
            // sequences.
            var texts = new List<string>();
            // A WinForms timer ticks only while a message loop runs. The modal loop started by
            // ShowDialog inside the action is what lets it fire, so each box is closed within
            // about 100 ms of opening and the action can continue.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The ToList snapshot is needed because closing a form removes it from
                // Application.OpenForms while the loop is still walking that collection.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList())
                {
                    // Windows with a private msgbox_text field report that text; any other modal
                    // window reports its title.
                    var field = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    texts.Add(field != null ? (string)field.GetValue(f) : f.Text);
                    // Setting DialogResult before Close makes the pending ShowDialog return the
                    // chosen answer to the code under test, OK unless a caller passes another.
                    f.DialogResult = answer;
                    f.Close();
                }
            };
            timer.Start();
            // The finally stops and disposes the timer even when the action throws, so the timer
            // cannot close windows opened later.
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }
    }

    public class LoansTests
    {
        /// <summary>
        /// Runs before every test. Resetting the LR series to 0 makes the first saved application's
        /// reference LR0000000001. Loan type 1 (12% flat, 6 terms, ceiling 50,000, receivable code
        /// 1-1301) is the type the application and payment tests work on.
        /// </summary>
        public LoansTests()
        {
            Db.Exec("DELETE FROM slla0"); Db.Exec("DELETE FROM slcm0"); Db.Exec("DELETE FROM sllac"); Db.Exec("DELETE FROM sllar");
            Db.Exec("DELETE FROM sllr0"); Db.Exec("DELETE FROM sllts"); Db.Exec("DELETE FROM sllb0");
            // Only the two member ids this class inserts are removed, so other member rows stay
            // and the insert below can run again without duplicates.
            Db.Exec("DELETE FROM cci00 WHERE memberId IN ('LT-1','LT-2')");
            Db.Exec("INSERT INTO cci00 (memberId, firstName, middleName, lastName) VALUES ('LT-1','Ana','B','Cruz'), ('LT-2','Ben','C','Reyes')");
            Db.Exec("UPDATE sst00 SET series = 0 WHERE transType = 'LR'");
            Db.Exec("INSERT INTO sllts (ltNum, loanDesc, interestRate, interestType, status, terms, ceilingAmount, loanReceivableCodeC, interestIncomeCodeC) VALUES (1, 'Crop Loan', 12, 'Flat', 'ACTIVE', 6, 50000, '1-1301', '4-1101')");
            Db.Exec("INSERT INTO sllr0 (requirementNum, ltNum) VALUES (1, 1), (2, 1)");
        }

        /// <summary>
        /// Fills every field of a new type plus one requirement row, saves, and checks the stored
        /// rate and that requirement 3 is linked to the new type's ltNum rather than to type 1.
        /// </summary>
        [Fact]
        public void LoanTypeSetupSavesTheTypeWithItsRequirements()
        {
            var f = new frmLoanTypeSetup();
            f.Show();
            Ui.Set(f, "txtLoanDesc", "Livestock Loan");
            Ui.Set(f, "txtInterest", "10");
            Ui.Get<ComboBox>(f, "cmbInterestType").Text = "Diminishing";
            Ui.Set(f, "txtServiceFee", "2"); Ui.Set(f, "txtNotarialFee", "150"); Ui.Set(f, "txtPenalty", "3");
            Ui.Set(f, "txtTerms", "12"); Ui.Set(f, "txtCeilingAmount", "80000");
            Ui.Get<ComboBox>(f, "cmbStatus").Text = "ACTIVE";
            var grid = Ui.Get<DataGridView>(f, "dgvRequirements");
            grid.Rows.Add();
            grid.Rows[0].Cells["num"].Value = "0"; grid.Rows[0].Cells["requirementNum"].Value = "3"; grid.Rows[0].Cells["requirementDesc"].Value = "Land Title";
            Ui.Modal(() => Ui.Click(f, "cmdSave_Click"));

            var lt = Db.Table("SELECT * FROM sllts WHERE loanDesc = 'Livestock Loan'");
            Assert.Equal(1, lt.Rows.Count);
            // interestRate comes back from the table as a decimal, so the expected value must be
            // 10m; an int 10 would not be equal.
            Assert.Equal(10m, lt.Rows[0]["interestRate"]);
            // The count comes back as a long, hence 1L; the same holds for every COUNT(*) check
            // below.
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM sllr0 WHERE requirementNum = 3 AND ltNum = @0", lt.Rows[0]["ltNum"]));
        }

        /// <summary>
        /// The form is never shown, yet saving still runs its checks. The count of 1 is the
        /// constructor's type alone, which shows nothing was inserted.
        /// </summary>
        [Fact]
        public void LoanTypeSetupRefusesAMissingDescription()
        {
            var f = new frmLoanTypeSetup();
            Ui.Set(f, "txtInterest", "10");
            var texts = Ui.Modal(() => Ui.Click(f, "cmdSave_Click"));
            Assert.Contains("Description is required!", texts);
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM sllts"));
        }

        /// <summary>
        /// Each refusal is fixed before the next save, so the three messages come from successive
        /// checks on one form: "abc" as the filing fee, then empty terms, then an empty ceiling
        /// amount.
        /// </summary>
        [Fact]
        public void LoanTypeSetupRefusesANonNumericFilingFeeEmptyTermsAndAnEmptyHiddenCeiling()
        {
            var f = new frmLoanTypeSetup();
            Ui.Set(f, "txtLoanDesc", "Salary Loan"); Ui.Set(f, "txtInterest", "10");
            Ui.Get<ComboBox>(f, "cmbInterestType").Text = "Flat";
            Ui.Set(f, "txtFilingFee", "abc");
            Assert.Contains("Filing fee is required!", Ui.Modal(() => Ui.Click(f, "cmdSave_Click")));
            Ui.Set(f, "txtFilingFee", "0");
            Ui.Get<CheckBox>(f, "chkWithMonthlyPayment").Checked = true;
            // Setting Checked does not raise Click, so the handler is called explicitly for the
            // form to react to the ticked box.
            Ui.Click(f, "chkWithMonthlyPayment_Click");
            Ui.Set(f, "txtTerms", "");
            Assert.Contains("Terms are required!", Ui.Modal(() => Ui.Click(f, "cmdSave_Click")));
            Ui.Set(f, "txtTerms", "12"); Ui.Set(f, "txtCeilingAmount", "");
            Assert.Contains("Ceiling amount is required!", Ui.Modal(() => Ui.Click(f, "cmdSave_Click")));
            // After three refused saves only the constructor's type exists.
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM sllts"));
        }

        [Fact]
        public void LoanTypeUpdateAddsARequirementPickedOnANewLine()
        {
            Db.Exec("UPDATE sllts SET loanReceivableCodeP = '1-1301', interestIncomeCodeP = '4-1101'");
            var f = new frmLoanTypeSetup();
            f.Show();
            // Next on a fresh form loads type 1, the only type, with requirements 1 and 2 in grid
            // rows 0 and 1 of a DataTable-bound grid.
            f.mnuNext_Click(null, EventArgs.Empty);
            var grid = Ui.Get<DataGridView>(f, "dgvRequirements");
            var loaded = (DataTable)grid.DataSource;
            loaded.Rows.Add(loaded.NewRow());   // the new line of the loaded type: its num is DBNull
            // The appended row is index 2. Making its description cell current marks the row that
            // frm_PassValue fills when the lookup hands back requirement 3.
            grid.CurrentCell = grid.Rows[2].Cells["requirementDesc"];
            f.frm_PassValue(3, "Land Title");
            var texts = Ui.Modal(() => Ui.Click(f, "cmdSave_Click"));

            Assert.Contains("Loan Type Updated!", texts);
            // Three rows for type 1 mean requirements 1 and 2 were kept and requirement 3 was
            // added once.
            Assert.Equal(3L, Db.Scalar("SELECT COUNT(*) FROM sllr0 WHERE ltNum = 1"));
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM sllr0 WHERE ltNum = 1 AND requirementNum = 3"));
        }

        /// <summary>
        /// Opens the requirement browser from a typed description, then reads the browser's static
        /// PassValue event by reflection. After the lookup no delegate on it may target this form;
        /// otherwise the form would stay reachable from that static field.
        /// </summary>
        [Fact]
        public void LoanTypeRequirementLookupLeavesNoHandlerOnTheBrowser()
        {
            var f = new frmLoanTypeSetup();
            f.Show();
            var grid = Ui.Get<DataGridView>(f, "dgvRequirements");
            grid.Rows.Add();
            grid.Rows[0].Cells["requirementDesc"].Value = "a";   // matches all three requirements, so the browser opens
            grid.CurrentCell = grid.Rows[0].Cells["requirementDesc"];
            // Single means exactly one modal window opened and was closed during the lookup.
            Assert.Single(Ui.Modal(() => Ui.Call(f, "browseRequirement")));
            var handlers = (Delegate)typeof(frmRequirementBrowser).GetField("PassValue", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // A null event field means no handler at all, and it is treated as an empty list.
            Assert.DoesNotContain(f, handlers == null ? new object[0] : handlers.GetInvocationList().Select(h => h.Target));
        }

        /// <summary>
        /// Type 2 has its own requirement 3. Row 0 of type 1 is deleted, then Next moves to type 2
        /// before saving. Type 1 must still hold both its requirements afterwards, so the deletion
        /// is not applied by a save made while another type is loaded.
        /// </summary>
        [Fact]
        public void LoanTypeUpdateKeepsTheRequirementsDeletedOnAnotherType()
        {
            Db.Exec("UPDATE sllts SET loanReceivableCodeP = '1-1301', interestIncomeCodeP = '4-1101'");
            Db.Exec("INSERT INTO sllts (ltNum, loanDesc, interestRate, interestType, status, terms, ceilingAmount, loanReceivableCodeC, interestIncomeCodeC, loanReceivableCodeP, interestIncomeCodeP) VALUES (2, 'Feed Loan', 12, 'Flat', 'ACTIVE', 6, 50000, '1-1301', '4-1101', '1-1301', '4-1101')");
            Db.Exec("INSERT INTO sllr0 (requirementNum, ltNum) VALUES (3, 2)");
            var f = new frmLoanTypeSetup();
            f.Show();
            f.mnuNext_Click(null, EventArgs.Empty);
            var grid = Ui.Get<DataGridView>(f, "dgvRequirements");
            // UserDeletingRow is raised only for deletions made by the user, so the handler is
            // invoked by hand before the row is removed, in the same order Windows uses.
            Ui.Call(f, "dgvRequirements_UserDeletingRow", grid, new DataGridViewRowCancelEventArgs(grid.Rows[0]));
            grid.Rows.RemoveAt(0);
            f.mnuNext_Click(null, EventArgs.Empty);
            Ui.Modal(() => Ui.Click(f, "cmdSave_Click"));

            Assert.Equal(2L, Db.Scalar("SELECT COUNT(*) FROM sllr0 WHERE ltNum = 1"));
        }

        /// <summary>
        /// Builds an application form for a member without showing it. Calling the Leave handler
        /// runs the member lookup that typing and tabbing out would run. It requests 30,000,
        /// approves the amount given, and sets 6 terms and a 5,000 cash component.
        /// </summary>
        private frmLoanApplication Application(string memberId, string approved)
        {
            var f = new frmLoanApplication();
            Ui.Set(f, "txtMemberId", memberId);
            Ui.Call(f, "txtMemberId_Leave", null, EventArgs.Empty);
            Ui.Set(f, "txtLoanAmount", "30000"); Ui.Set(f, "txtApprovedAmount", approved);
            Ui.Set(f, "txtTerms", "6"); Ui.Set(f, "txtCashComponent", "5000"); Ui.Set(f, "txtPurpose", "Rice planting");
            return f;
        }

        [Fact]
        public void LoanApplicationOpensTheAccountWithCoMakersCollateralAndRequirements()
        {
            var f = Application("LT-1", "24000");
            f.Show();
            var cm = Ui.Get<DataGridView>(f, "dgvCoMaker");   // the co-maker is typed into the new row
            // The co-maker is entered through the editing control and committed with EndEdit, so
            // the grid's edit events fire as they do for typed input.
            cm.Focus(); cm.CurrentCell = cm.Rows[0].Cells["memberId"]; cm.BeginEdit(true);
            cm.EditingControl.Text = "LT-2"; cm.NotifyCurrentCellDirty(true); cm.EndEdit();
            Ui.Get<DataGridView>(f, "dgvCollateral").Rows.Add(0, 1, "40000");
            Ui.Get<DataGridView>(f, "dgvRequirement").Rows[0].Cells["submitted"].Value = true;
            var texts = Ui.Modal(() => Ui.Click(f, "cmdSave_Click"));

            // Exactly one box opens, the save confirmation, and no warning comes before it.
            Assert.Equal(new[] { "Loan application saved." }, texts);
            var la = Db.Table("SELECT * FROM slla0 WHERE memberId = 'LT-1'").Rows[0];
            Assert.Equal("LR0000000001", la["reference"]);
            // The stored name is the first, middle and last name from cci00, joined by spaces.
            Assert.Equal("Ana B Cruz", la["memberName"]);
            Assert.Equal(24000m, la["balance"]);
            // posBalance is the approved 24,000 less the 5,000 cash component (19,000); the 5,000
            // is held in outstandingCashBalance.
            Assert.Equal(19000m, la["posBalance"]);
            Assert.Equal(5000m, la["outstandingCashBalance"]);
            // 4,240 = 24,000 / 6 terms = 4,000, plus 240, which is one month of type 1's 12% flat
            // rate (1% of 24,000).
            Assert.Equal(4240m, la["monthlyAmortization"]);
            Assert.Equal("1-1301", la["accountCode"]);
            Assert.Equal("Ben C Reyes", Db.Scalar("SELECT fullName FROM slcm0 WHERE accountNum = @0 AND memberId = 'LT-2'", la["accountNum"]));
            Assert.Equal(40000m, Db.Scalar("SELECT appraiseValue FROM sllac WHERE accountNum = @0 AND collateralNum = 1", la["accountNum"]));
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM sllar WHERE accountNum = @0", la["accountNum"]));
            // One save advanced the LR series from 0 to 1; this column is compared as an int, not
            // a long.
            Assert.Equal(1, Db.Scalar("SELECT series FROM sst00 WHERE transType = 'LR'"));

            // Loaded back by Next, a requirement ticked off and the collateral removed are updated.
            var g = new frmLoanApplication();
            // Next on a fresh form loads the saved application, and the save button then reads
            // Update.
            g.mnuNext_Click(null, EventArgs.Empty);
            Assert.Equal("Update", Ui.Get<Button>(g, "cmdSave").Text);
            Assert.Equal(new[] { true, false }, Ui.Get<DataGridView>(g, "dgvRequirement").Rows.Cast<DataGridViewRow>().Select(r => (bool)r.Cells["submitted"].Value));
            Ui.Get<DataGridView>(g, "dgvRequirement").Rows[0].Cells["submitted"].Value = false;
            Ui.Set(g, "txtEquity", "1500");
            // save returns null on success and a message string otherwise. Unticking the
            // requirement must delete its sllar row, and the new equity must be written.
            Assert.Null(Ui.Call(g, "save"));
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM sllar"));
            Assert.Equal(1500m, Db.Scalar("SELECT equity FROM slla0"));
        }

        /// <summary>
        /// Checks refusals in order against the same seed. An unknown member is caught by
        /// validateEntry. An approved 60,000 is over type 1's 50,000 ceiling. A valid 20,000 save
        /// succeeds, and a second one for LT-1 is refused because an open loan of type 1 now
        /// exists. One row remains.
        /// </summary>
        [Fact]
        public void LoanApplicationRefusesUnknownMembersASecondOpenLoanAndAmountsAboveTheCeiling()
        {
            Assert.Equal("Please enter a valid member ID.", Ui.Call(Application("NOBODY", "1000"), "validateEntry"));
            Assert.Equal("The approved amount is above the ceiling of 50,000.00.", Ui.Call(Application("LT-1", "60000"), "save"));
            Assert.Null(Ui.Call(Application("LT-1", "20000"), "save"));
            Assert.Equal("The member already has an open loan of this type.", Ui.Call(Application("LT-1", "20000"), "save"));
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM slla0"));
        }

        [Fact]
        public void LoanPaymentLoadsTheReleasesAndSplitsThePayment()
        {
            // The constructor does not clear these tables, so rows carrying this test's keys are
            // removed first.
            Db.Exec("DELETE FROM sapt0 WHERE transNum = 9001"); Db.Exec("DELETE FROM fjv00 WHERE transNum = 9002"); Db.Exec("DELETE FROM fjv10 WHERE transNum = 9002");
            Db.Exec("DELETE FROM fp100 WHERE crossReference = 'LR9'"); Db.Exec("DELETE FROM fp000 WHERE memberId = 'LT-1'");
            Db.Exec("UPDATE sllts SET transType = 'AP', withCashComponent = 1 WHERE ltNum = 1");
            // Account 1, LR9: approved 24,000, released 12,000, cash component 5,000, balance
            // 24,000, maturing in six months.
            Db.Exec("INSERT INTO slla0 (accountNum, reference, memberId, memberName, applicationDate, lastPaymentDate, maturityDate, ltNum, approvedAmount, releasedAmount, cashComponent, balance, terms, status, accountCode) " +
                "VALUES (1, 'LR9', 'LT-1', 'Ana B Cruz', NOW(), NOW(), DATE_ADD(CURDATE(), INTERVAL 6 MONTH), 1, 24000, 12000, 5000, 24000, 6, 'OPEN', '1-1301')");
            // Release AP9 of 12,000 with 2,000 paid to date leaves 10,000.
            Db.Exec("INSERT INTO sapt0 (transNum, transDate, reference, transType, total, paidtodate, accountCode, lrReference, memberId, cancelled, status) VALUES (9001, CURDATE(), 'AP9', 'AP', 12000, 2000, '1-1301', 'LR9', 'LT-1', 0, 'OPEN')");
            // Journal JV9, dated a day before AP9, carries a 5,000 cash-component line with 1,000
            // paid, leaving 4,000.
            Db.Exec("INSERT INTO fjv00 (transNum, reference, total, transDate, status, cancelled) VALUES (9002, 'JV9', 5000, CURDATE() - INTERVAL 1 DAY, 'OPEN', 0)");
            Db.Exec("INSERT INTO fjv10 (transNum, detailNum, accountCode, memberId, crossReference, debit, paidtodate, isCashComponent, status) VALUES (9002, 9002, '1-1301', 'LT-1', 'LR9', 5000, 1000, 1, 'OPEN')");
            Fin.LogIn("frmLoanPayment");
            var f = new frmLoanPayment();
            f.Show();
            Ui.Set(f, "txtMemberId", "LT-1"); Ui.Set(f, "txtCrossReference", "LR9");
            var rel = Ui.Get<DataGridView>(f, "dgvReleases");
            // With both member and reference typed, the account is taken without a browser window,
            // and that fills the releases and the payment split.
            Ui.Call(f, "browseLoanAccount");
            // JV9 is listed first with 4,000 and AP9 second with 10,000, both shown to four
            // decimals.
            Assert.Equal(new[] { "JV9:4000.0000", "AP9:10000.0000" }, rel.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["reference"].Value + ":" + r.Cells["balance"].Value));
            // The releases are read (journal paid-to-date from its line) before the split, so principal is their balance.
            var pay = Ui.Get<DataGridView>(f, "dgvPayment").Rows.Cast<DataGridViewRow>().Where(r => r.Cells[0].Value != null);
            // The principal of 14,000.00 is 4,000 + 10,000. Cells[4] holds the line kind and
            // Cells[2] the amount, and the null filter drops the grid's empty new row.
            Assert.Equal(new[] { "P:14,000.00", "I:5.67" }, pay.Select(r => r.Cells[4].Value + ":" + r.Cells[2].Value));

            // A part payment, handed to the payment means screen and posted as it posts it.
            Ui.Set(f, "txtTotal", ""); Ui.Call(f, "txtTotal_Leave", null, EventArgs.Empty);   // a cleared total reads as zero
            Assert.Equal("0.00", Ui.Get<Control>(f, "txtTotal").Text);
            Ui.Set(f, "txtPaidBy", "Ana B Cruz"); Ui.Set(f, "txtTotal", "6000"); Ui.Call(f, "txtTotal_Leave", null, EventArgs.Empty);
            // A second timer finds the payment means screen once it opens, keeps it in means and
            // closes it. Its paymentList and paymentHeader are then posted here, in place of that
            // screen's own posting.
            GARVEREL.Finance.Forms.frmPaymentMeans means = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) => { means = System.Windows.Forms.Application.OpenForms.OfType<GARVEREL.Finance.Forms.frmPaymentMeans>().FirstOrDefault(); if (means != null) means.Close(); };
            timer.Start(); Ui.Click(f, "cmdPaymentMeans_Click"); timer.Stop();
            int transNum;
            // Posts one 6,000 cash mode against the header and lines taken from the closed screen;
            // every other argument is zero, null or empty.
            new GARVEREL.Finance.Adapter.ORAdapter().SavePayment(means.paymentList, means.paymentHeader, new List<GARVEREL.Finance.Classes.PaymentMode> { new GARVEREL.Finance.Classes.PaymentMode { paymentCode = "CASH", amount = 6000, accountCode = "1010", accountName = "Cash on Hand", Hierarchy = 1 } },
                0, null, null, 0, new List<GARVEREL.Finance.Class.ARInterest>(), null, null, out transNum);
            // Interest is applied first. Of the 6,000, 5.67 goes to interest and 5,994.33 to
            // principal, so the balance becomes 24,000 − 5,994.33 = 18,005.67.
            Assert.Equal(new object[] { 18005.67m, 5994.33m, 5.67m }, Db.Table("SELECT balance, appliedAmount, appliedInterest FROM slla0").Rows[0].ItemArray);
            var led = new frmLoanLedger(); led.Show();   // the ledger screen lists the releases and the payment
            led.showLoanLedger("LT-1", "LR9", 1);
            // Only the payment row, referenced 0000000001, carries interest; both release rows
            // show an empty interest cell.
            Assert.Equal(new[] { "JV9:", "0000000001:5.67", "AP9:" }, Ui.Get<DataGridView>(led, "dgvLedger").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["reference"].Value + ":" + r.Cells["interestPayment"].Value));
        }

        /// <summary>
        /// Account LR8 owes a 400 service charge and a 150 notarial fee. Loading it must list them
        /// as separate S and N lines, on accounts 4-1301 and 4-1302 and at their full amounts.
        /// Cells[0] holds the account code.
        /// </summary>
        [Fact]
        public void LoanPaymentPutsTheServiceChargeAndNotarialFeeOnTheirOwnAccounts()
        {
            Db.Exec("DELETE FROM fp100 WHERE crossReference = 'LR8'");
            Db.Exec("UPDATE sllts SET transType = 'AP', withMonthlyPayment = 1 WHERE ltNum = 1");
            Db.Exec("INSERT INTO slla0 (accountNum, reference, memberId, memberName, applicationDate, approvalDate, lastPaymentDate, maturityDate, ltNum, approvedAmount, balance, terms, status, accountCode, outstandingServiceCharge, outstandingNotarialFee) " +
                "VALUES (1, 'LR8', 'LT-1', 'Ana B Cruz', NOW(), NOW(), NOW(), DATE_ADD(CURDATE(), INTERVAL 6 MONTH), 1, 20000, 20000, 6, 'OPEN', '1-1301', 400, 150)");
            Fin.LogIn("frmLoanPayment");
            var f = new frmLoanPayment();
            f.Show();
            Ui.Set(f, "txtMemberId", "LT-1"); Ui.Set(f, "txtCrossReference", "LR8");
            Ui.Call(f, "browseLoanAccount");
            var pay = Ui.Get<DataGridView>(f, "dgvPayment").Rows.Cast<DataGridViewRow>().Where(r => r.Cells[0].Value != null);
            Assert.Equal(new[] { "S:4-1301:400.00", "N:4-1302:150.00" }, pay.Where(r => "SN".Contains((string)r.Cells[4].Value)).Select(r => r.Cells[4].Value + ":" + r.Cells[0].Value + ":" + r.Cells[2].Value));
        }

        /// <summary>
        /// Form f loads LR8, which carries charges, and then form g loads LR7, which has none,
        /// before f's total is changed. Only LR8 can produce the split of 500 into 0 principal, 400
        /// service charge and 100 notarial fee, so the result shows f worked on its own loan. The
        /// service charge is covered in full before the notarial fee receives the remaining 100.
        /// </summary>
        [Fact]
        public void LoanPaymentSplitsTheTotalOverItsOwnLoanWhileAnotherPaymentFormIsOpen()
        {
            Db.Exec("DELETE FROM fp100 WHERE crossReference IN ('LR8','LR7')");
            Db.Exec("UPDATE sllts SET transType = 'AP', withMonthlyPayment = 1 WHERE ltNum = 1");
            Db.Exec("INSERT INTO slla0 (accountNum, reference, memberId, memberName, applicationDate, approvalDate, lastPaymentDate, maturityDate, ltNum, approvedAmount, balance, terms, status, accountCode, outstandingServiceCharge, outstandingNotarialFee) " +
                "VALUES (1, 'LR8', 'LT-1', 'Ana B Cruz', NOW(), NOW(), NOW(), DATE_ADD(CURDATE(), INTERVAL 6 MONTH), 1, 20000, 20000, 6, 'OPEN', '1-1301', 400, 150), " +
                "(2, 'LR7', 'LT-2', 'Ben C Reyes', NOW(), NOW(), NOW(), DATE_ADD(CURDATE(), INTERVAL 6 MONTH), 1, 10000, 10000, 6, 'OPEN', '1-1301', 0, 0)");
            Fin.LogIn("frmLoanPayment");
            var f = new frmLoanPayment(); f.Show();
            Ui.Set(f, "txtMemberId", "LT-1"); Ui.Set(f, "txtCrossReference", "LR8");
            Ui.Call(f, "browseLoanAccount");
            var g = new frmLoanPayment(); g.Show();   // a second payment form, on a loan without charges
            Ui.Set(g, "txtMemberId", "LT-2"); Ui.Set(g, "txtCrossReference", "LR7");
            Ui.Call(g, "browseLoanAccount");
            Ui.Set(f, "txtTotal", "500"); Ui.Call(f, "txtTotal_Leave", null, EventArgs.Empty);
            var pay = Ui.Get<DataGridView>(f, "dgvPayment").Rows.Cast<DataGridViewRow>().Where(r => r.Cells[0].Value != null);
            Assert.Equal(new[] { "P:0.00", "S:400.00", "N:100.00" }, pay.Select(r => r.Cells[4].Value + ":" + r.Cells[2].Value));
        }

        /// <summary>
        /// Only the member and the payer are set. browseLoanAccount is never called, so the payment
        /// means button must refuse with a single box.
        /// </summary>
        [Fact]
        public void LoanPaymentRefusesPaymentMeansWithoutALoanAccount()
        {
            Fin.LogIn("frmLoanPayment");
            var f = new frmLoanPayment();
            Ui.Set(f, "txtMemberId", "LT-1"); Ui.Set(f, "txtPaidBy", "Ana B Cruz");   // no loan account picked
            Assert.Equal(new[] { "Loan account is empty!" }, Ui.Modal(() => Ui.Click(f, "cmdPaymentMeans_Click")));
        }

        /// <summary>
        /// LT-1 has two open loans and no cross reference is typed, so browseLoanAccount opens the
        /// account browser. Afterwards the browser's static PassValue event may hold no delegate
        /// that targets this form.
        /// </summary>
        [Fact]
        public void LoanPaymentLoanAccountLookupLeavesNoHandlerOnTheBrowser()
        {
            Db.Exec("INSERT INTO slla0 (accountNum, reference, memberId, memberName, applicationDate, ltNum, status) VALUES (1, 'LR8', 'LT-1', 'Ana B Cruz', NOW(), 1, 'OPEN'), (2, 'LR7', 'LT-1', 'Ana B Cruz', NOW(), 1, 'OPEN')");
            Fin.LogIn("frmLoanPayment");
            var f = new frmLoanPayment();
            Ui.Set(f, "txtMemberId", "LT-1");
            Assert.Single(Ui.Modal(() => Ui.Call(f, "browseLoanAccount")));   // two open loans: the browser opens
            var handlers = (Delegate)typeof(frmLoanAccountBrowser).GetField("PassValue", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Assert.DoesNotContain(f, handlers == null ? new object[0] : handlers.GetInvocationList().Select(h => h.Target));
        }

        /// <summary>
        /// Saves collateral Tractor and looks up its number. Previous on the same form must show
        /// that number; renaming and saving again must update the same row rather than add one.
        /// </summary>
        [Fact]
        public void CollateralAndBatchAreSavedAndBrowsed()
        {
            var c = new frmCollateral();
            Ui.Set(c, "txtCollateralDesc", "Tractor");
            Ui.Modal(() => Ui.Click(c, "cmdSave_Click"));
            var num = Convert.ToInt32(Db.Scalar("SELECT collateralNum FROM slcl0 WHERE collateralDesc = 'Tractor'"));
            c.mnuPrevious_Click(null, EventArgs.Empty);
            Assert.Equal(num.ToString(), Ui.Get<Control>(c, "txtCollateralNum").Text);
            Ui.Set(c, "txtCollateralDesc", "Farm Tractor");
            Ui.Modal(() => Ui.Click(c, "cmdSave_Click"));
            Assert.Equal("Farm Tractor", Db.Scalar("SELECT collateralDesc FROM slcl0 WHERE collateralNum = @0", num));
            Db.Exec("INSERT INTO slcl0 (collateralNum, collateralDesc) VALUES (@0, 'Harrow')", num + 2);   // previous steps over a missing number
            Ui.Set(c, "txtCollateralNum", (num + 2).ToString());
            c.mnuPrevious_Click(null, EventArgs.Empty);
            // From num + 2, with num + 1 absent, Previous must land on num.
            Assert.Equal(num.ToString(), Ui.Get<Control>(c, "txtCollateralNum").Text);

            var b = new frmBatch();
            Ui.Set(b, "txtBatchNo", "x7");
            // "x7" is not numeric and the servicing unit is empty; one message covers both.
            Assert.Contains("Please enter a numeric batch number and the servicing unit.", Ui.Modal(() => Ui.Click(b, "cmdSave_Click")));
            Ui.Set(b, "txtBatchNo", "7"); Ui.Set(b, "txtLandbankServicingUnit", "Lending Center 2");
            Ui.Modal(() => Ui.Click(b, "cmdSave_Click"));
            // Next from the batch form shows the batch just saved, which is stored with status
            // CURRENT.
            b.mnuNext_Click(null, EventArgs.Empty);
            Assert.Equal("7", Ui.Get<Control>(b, "txtBatchNo").Text);
            Assert.Equal("CURRENT", Db.Scalar("SELECT batchStatus FROM sllb0 WHERE batchNo = '7'"));
            Assert.Equal(2, new BatchAdapter().getBatch().Rows.Count);
        }

        /// <summary>
        /// Of three loans only LR1 is expected. It is open and matures in 10 days, while LR2
        /// matures in 90 days and LR3 is closed, so the notice interval takes in 10 days but not
        /// 90. Creating the form is enough to fill the grid.
        /// </summary>
        [Fact]
        public void MaturedLoansListsOpenLoansWithinTheNoticeInterval()
        {
            Db.Exec("INSERT INTO slla0 (accountNum, reference, memberId, applicationDate, maturityDate, ltNum, status) VALUES " +
                "(1, 'LR1', 'LT-1', NOW(), DATE_ADD(CURDATE(), INTERVAL 10 DAY), 1, 'OPEN'), (2, 'LR2', 'LT-2', NOW(), DATE_ADD(CURDATE(), INTERVAL 90 DAY), 1, 'OPEN'), " +
                "(3, 'LR3', 'LT-2', NOW(), CURDATE(), 1, 'CLOSED')");
            var grid = Ui.Get<DataGridView>(new frmMaturedLoan(), "dgvMaturedLoan");
            Assert.Equal(new[] { "LR1" }, ((System.Data.DataTable)grid.DataSource).Rows.Cast<System.Data.DataRow>().Select(r => (string)r["reference"]));
        }

        [Fact]
        public void CalculatorAmortizesFlatAndDiminishing()
        {
            // compute is static. The flat result is 1,060 = 6,000 / 6 + 1% of 6,000 for each
            // month.
            Assert.Equal(1060m, frmLoanCalculator.compute(6000, 6, 12, "Flat"));
            Assert.Equal(1035.29m, frmLoanCalculator.compute(6000, 6, 12, "Diminishing"));
            var f = new frmLoanCalculator();
            Ui.Set(f, "txtAmount", "abc");
            // A non-numeric amount makes the compute button open one box instead of computing.
            Assert.Single(Ui.Modal(() => Ui.Click(f, "cmdCompute_Click")));
            Ui.Set(f, "txtAmount", "6000"); Ui.Set(f, "txtTerms", "6");
            Ui.Click(f, "cmdCompute_Click");
            // Rate and interest type are left as the form sets them; 360.00 is six months of the
            // flat 60 above.
            Assert.Equal("360.00", Ui.Get<Control>(f, "txtTotalInterest").Text);
        }

        [Fact]
        public void PenaltyAccountIsStoredForTheLoanTypes()
        {
            // The penalty code is saved once and read back through loan type 1. The last call sets
            // it to 4-1201 again after the check, so the stored setting does not keep this test's
            // value.
            frmLoanAccountConfig.savePenaltyAccount("4-1101");
            Assert.Equal("4-1101", new LoanTypeAdapter().retrieveLoanType("search", 1).PenaltyAccountCode);
            frmLoanAccountConfig.savePenaltyAccount("4-1201");
        }

        [Fact]
        public void LoanAccountReportOpensTheReportWithTheTypeAndDates()
        {
            // An empty LoanAccount.rpt is written under Reports/BELNEZO/Loans next to the
            // executable, so the report form finds a file at that path.
            var dir = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), "Reports", "BELNEZO", "Loans");
            System.IO.Directory.CreateDirectory(dir);
            System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "LoanAccount.rpt"), "");
            var f = new frmLoanAccountReport();
            Ui.Get<DateTimePicker>(f, "dtFrom").Value = new DateTime(2024, 1, 1);
            Ui.Get<DateTimePicker>(f, "dtTo").Value = new DateTime(2024, 6, 30);
            Ui.Click(f, "cmdGenerate_Click");
            var report = System.Windows.Forms.Application.OpenForms.OfType<frmLoanReport>().Last();
            var doc = (CrystalDecisions.CrystalReports.Engine.ReportDocument)Ui.Get<CrystalDecisions.Windows.Forms.CrystalReportViewer>(report, "crystalReportViewer1").ReportSource;
            // Dates reach the Crystal Reports document as yyyy-MM-dd strings, and type is 1, the
            // seeded loan type.
            Assert.Equal("2024-01-01", doc.Parameters["dtfrom"]);
            Assert.Equal("2024-06-30", doc.Parameters["dtto"]);
            Assert.Equal(1, doc.Parameters["type"]);
            // The report window is closed so a later OpenForms lookup with Last does not find it.
            report.Close();
        }
    }
}
