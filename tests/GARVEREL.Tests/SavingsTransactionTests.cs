/*
 * Tests for deposits and withdrawals posted through frmDeposit and frmWithdraw, plus a
 * journal-voucher save that should post to a savings account. Post fills a form as a user would
 * and calls its controller's Save through reflection. Each test then either reads slsa0 and slsl0
 * for the running balance and ledger rows, or checks the error text Save returns and that nothing
 * was written.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GARVEREL.BELNEZO.Savings.Controller.Transaction;
using GARVEREL.BELNEZO.Savings.View;
using GARVEREL.Finance.Adapter;
using GARVEREL.Finance.Class;
using GARVEREL.Finance.Classes;
using Xunit;

namespace GARVEREL.Tests
{
    /// <summary>Deposits and withdrawals through their forms and controllers.</summary>
    public class SavingsTransactionTests : SavingsBase
    {
        /// <summary>
        /// The depositor ID is set and txtdepositorId_Leave is called so the account loads before
        /// the amount is entered. Save is found by name alone, so GetMethod would throw if Save
        /// were overloaded. It is called with two integer arguments of 0 and returns null on
        /// success or an error message.
        /// </summary>
        private static string Post(Form f, string id, decimal amount)
        {
            Ctl<TextBox>(f, "txtdepositorId").Text = id;
            Call(f, "txtdepositorId_Leave", f, EventArgs.Empty);
            Ctl<TextBox>(f, "txtAmount").Text = amount.ToString();
            object[] args = { 0, 0 };
            var c = Controller(f);
            return (string)c.GetType().GetMethod("Save").Invoke(c, args);
        }

        [Fact]
        public void AdministratorMayPostDepositsAndWithdrawals()
        {
            // dtRoles is swapped for the administrator's role rows and restored in finally, so
            // later tests keep the original rights even when an assert fails.
            var old = frmLogin.dtRoles;
            frmLogin.dtRoles = Db.Table("SELECT formName, canAdd, canBackDate FROM ssur0 WHERE idUser='ADMINISTRATOR'");
            try
            {
                // Passes only when btnSave is already enabled right after each form is constructed
                // under those roles.
                using (var d = new frmDeposit()) Assert.True(Ctl<Control>(d, "btnSave").Enabled);
                using (var w = new frmWithdraw()) Assert.True(Ctl<Control>(w, "btnSave").Enabled);
            }
            finally { frmLogin.dtRoles = old; }
        }

        [Fact]
        public void DepositThenWithdrawMovesTheBalance()
        {
            Account("T-RS-1");
            using (var d = new frmDeposit())
                Assert.Null(Post(d, "T-RS-1", 500));
            using (var w = new frmWithdraw())
                Assert.Null(Post(w, "T-RS-1", 200));

            Assert.Equal(300m, Db.Scalar("SELECT runningNetDeposit FROM slsa0 WHERE depositorID='T-RS-1'"));
            var rows = Db.Table("SELECT transType, deposit, withdraw, balance, linenumber, pageNumber FROM slsl0 WHERE depositorID='T-RS-1' ORDER BY transNum");
            Assert.Equal(2, rows.Rows.Count);
            Assert.Equal("SD", rows.Rows[0]["transType"]);
            Assert.Equal(500m, rows.Rows[0]["balance"]);
            Assert.Equal("SW", rows.Rows[1]["transType"]);
            Assert.Equal(300m, rows.Rows[1]["balance"]);
            Assert.Equal(2, rows.Rows[1]["linenumber"]);
        }

        [Fact]
        public void WithdrawalBeyondTheBalanceOrUnderTheMinimumIsRefused()
        {
            // With 300 on hand, 301 exceeds the balance and 99.99 falls just under the 100
            // minimum. The deposit to T-NONE fails because no such account row exists.
            Account("T-RS-2", balance: 300);
            using (var w = new frmWithdraw())
            {
                Assert.Equal("Insuficient Net Deposit", Post(w, "T-RS-2", 301));
                Assert.Equal("Minimum of Php 100.00 per transaction.", Post(w, "T-RS-2", 99.99m));
            }
            using (var d = new frmDeposit())
                Assert.Equal("Account information is required.", Post(d, "T-NONE", 500));
            Assert.Equal(300m, Db.Scalar("SELECT runningNetDeposit FROM slsa0 WHERE depositorID='T-RS-2'"));
            // count(*) comes back as a long, hence 0L. Together with the balance check, it shows
            // that refused posts wrote nothing.
            Assert.Equal(0L, Db.Scalar("SELECT count(*) FROM slsl0 WHERE depositorID='T-RS-2'"));
        }

        [Fact]
        public void JointAccountWithdrawalNeedsWhoWithdrawsAndListsTheHolders()
        {
            // A JOINT account with one extra holder in slsa1. Save refuses until cmbWithdrawBy is
            // chosen. The combo lists the holder as first name, middle and last name in upper
            // case, followed by a space for the empty suffix.
            Account("T-RS-3", balance: 1000, accountType: "JOINT");
            Db.Exec("INSERT INTO slsa1 (depositorID, signing, memberID, firstName, middleName, lastName, suffixName) VALUES ('T-RS-3', 'AND/OR', 'T-M2', 'Maria', 'L', 'Cruz', '')");
            using (var w = new frmWithdraw())
            {
                Assert.Equal("Required Withdraw by.", Post(w, "T-RS-3", 200));
                var by = Ctl<ComboBox>(w, "cmbWithdrawBy");
                Assert.Equal("MARIA L CRUZ ", by.Items[0]);
                by.Text = (string)by.Items[0];
                object[] args = { 0, 0 };
                // Save is called directly rather than through Post, so the account fields are not
                // set again after the holder was chosen.
                Assert.Null(Controller(w).GetType().GetMethod("Save").Invoke(Controller(w), args));
            }
            Assert.Equal("MARIA L CRUZ ", Db.Scalar("SELECT withdrawBy FROM slsl0 WHERE depositorID='T-RS-3'"));
        }

        [Fact]
        public void TransactionsAreRefusedWhileLastQuarterHasNoInterest()
        {
            Account("T-RS-4", balance: 1000);
            // Worked example of the last month of the previous quarter: January to March give
            // December of last year; May gives (5-1)/3*3 = 3, March; August gives 6; December
            // gives 9. An SD row dated the 1st of that month puts account activity in that
            // quarter, so the deposit is refused.
            int year = DateTime.Now.Month <= 3 ? DateTime.Now.Year - 1 : DateTime.Now.Year;
            int month = DateTime.Now.Month <= 3 ? 12 : (DateTime.Now.Month - 1) / 3 * 3;
            Db.Exec("INSERT INTO slsl0 (transNum, transDate, reference, transType, depositorID, deposit, balance, linenumber, pageNumber) VALUES (999001, @0, 'T', 'SD', 'T-RS-4', 1000, 1000, 1, 1)", new DateTime(year, month, 1));
            using (var d = new frmDeposit())
                Assert.Equal("No interest generate for the last quarter.", Post(d, "T-RS-4", 500));
        }

        [Fact]
        public void JournalVoucherCreditOnTheSavingsAccountIsADepositOfItsCrossReferencedDepositor()
        {
            Account("RSD-01-9901", balance: 100);
            // The voucher debits cash 500 and credits 2-1101 with CrossReference set to the
            // savings depositor ID. Saving should raise the account from 100 to 600 and write an
            // SD ledger row of 500.
            var header = new JV { TransDate = DateTime.Now, Remarks = "savings voucher", Total = 500 };
            var lines = new List<JV>
            {
                new JV { AccountCode = "1010", AccountName = "Cash on Hand", Debit = 500, CrossReference = "", refTransType = "", accountNoMember = "", MemberId = "", MemberName = "", Total = 500, Status = "OPEN", TransDate = DateTime.Now },
                new JV { AccountCode = "2-1101", AccountName = "Savings Deposits", Credit = 500, CrossReference = "RSD-01-9901", refTransType = "", accountNoMember = "", MemberId = "T-M1", MemberName = "JUAN CRUZ", Total = 500, Status = "OPEN", TransDate = DateTime.Now }
            };
            bool saved = false;
            // SaveJv runs inside Boxes, and the assert requires that no dialog opened.
            Assert.Empty(Boxes(() => saved = new JVAdapter().SaveJv(lines, header, 0, "", null, new List<JV>(), new List<ARInterest>())));
            Assert.True(saved);
            Assert.Equal(600m, Db.Scalar("SELECT runningNetDeposit FROM slsa0 WHERE depositorID='RSD-01-9901'"));
            Assert.Equal(500m, Db.Scalar("SELECT deposit FROM slsl0 WHERE depositorID='RSD-01-9901' AND transType='SD'"));
        }
    }
}
