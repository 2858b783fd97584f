/*
 * xUnit tests that drive the investment forms through the Ui helper and check the outcome in the
 * database through Db. Each test starts from the seed the constructor lays down. The Account
 * helper adds a full account and its portfolio. The Transaction helper builds a transactions form
 * with one filled grid row. Saves are run inside Ui.Modal, whose returned texts are compared with
 * the messages the forms show; the DialogResult passed along is the answer given to those
 * questions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GARVEREL.Investment.Adapter;
using GARVEREL.Investment.Classes;
using GARVEREL.Investment.Forms;
using Xunit;

namespace GARVEREL.Tests
{
    public class InvestmentTests
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so this setup runs again before each one.
        /// </summary>
        public InvestmentTests()
        {
            Fin.LogIn("frmInvestmentProject");
            // Emptying these tables is what lets the tests expect first keys such as inaNum 1,
            // transNum 1 and pNum 2, and exact COUNT(*) results.
            foreach (var t in new[] { "inp00", "inai0", "inai1", "inb00", "int00", "inroi" }) Db.Exec("DELETE FROM " + t);
            // Resetting the module's series restarts account numbering, which the account test
            // relies on when it expects 01-01-00001.
            Db.Exec("UPDATE sst00 SET series = 0 WHERE module = 'Investment'");
            // The delete comes before the insert so that member IV-1 exists exactly once however
            // many tests run.
            Db.Exec("DELETE FROM cci00 WHERE memberId = 'IV-1'");
            Db.Exec("INSERT INTO cci00 (memberId, firstName, middleName, lastName) VALUES ('IV-1','Carla','D','Santos')");
            // The single seeded project takes pNum 1 with a cap of 1,000,000, so a project saved
            // later gets pNum 2.
            Db.Exec("INSERT INTO inp00 (pNum, projectName, projectDesc, maxInvestment, status) VALUES (1, 'Feedmill', 'Feed mill expansion', 1000000, 'OPEN')");
        }

        /// <summary>An OPEN full account 01-01-00001 (inaNum 1) with portfolio P-1 holding the balance.</summary>
        private static void Account(decimal balance, string contractStart = "2023-01-01")
        {
            // The same balance goes into the account row and, as @0 below, into its only
            // portfolio, so both start equal.
            Db.Exec("INSERT INTO inai0 (inaNum, memberId, investmentNumber, memberName, investmentDate, pNum, optNum, partial, status, accountBalance, accountType, series) VALUES (1, 'IV-1', '01-01-00001', 'Carla D Santos', '2023-01-01', 1, 1, 0, 'OPEN', @0, 'I', 1)", balance);
            // Maturity is contractStart plus terms of five years, so the default start gives
            // 2028-01-01.
            Db.Exec("INSERT INTO inai1 (inai1Num, portfolioNumber, inaNum, status, terms, accountBalance, contractStart, maturityDate, withCertificate, controlNumber) VALUES (1, 'P-1', 1, 'OPEN', 5, @0, @1, DATE_ADD(@1, INTERVAL 5 YEAR), 1, 'CN-1')", balance, contractStart);
        }

        [Fact]
        public void ProjectIsCreatedAndRefusedWithoutAName()
        {
            var f = new frmInvestmentProject();
            Ui.Get<ComboBox>(f, "cmbStatus").Text = "OPEN";
            Ui.Set(f, "txtProjectDesc", "Rice mill");
            // Saving with a description but no name must return a message that contains the
            // required-name line.
            Assert.Contains("Project Name is required\n", Ui.Modal(() => Ui.Click(f, "cmdSave_Click")));
            // The amount is typed with thousands separators and must be stored as 2500000.
            Ui.Set(f, "txtProjectName", "Ricemill"); Ui.Set(f, "txtMaxInvestment", "2,500,000.00");
            Ui.Modal(() => Ui.Click(f, "cmdSave_Click"));
            Assert.Equal(2500000m, Db.Scalar("SELECT maxInvestment FROM inp00 WHERE projectName = 'Ricemill' AND pNum = 2"));
        }

        [Fact]
        public void AccountIsOpenedWithItsPortfolioAndBeneficiary()
        {
            var f = new frmInvestmentAccount();
            // The form is shown so its controls exist before the combo boxes' SelectedValue is
            // set.
            f.Show();
            Ui.Set(f, "txtMemberId", "IV-1"); Ui.Set(f, "txtName", "Carla D Santos");
            Ui.Get<ComboBox>(f, "cmbProjects").SelectedValue = 1;
            Ui.Get<ComboBox>(f, "cmbOptions").SelectedValue = 1;
            var grid = Ui.Get<DataGridView>(f, "dgvBeneficiaries");
            // The cells follow the grid's column order, so the inb00 check below depends on "Dino"
            // being the first name and "SON" the relationship.
            grid.Rows.Add(null, "Santos", "Dino", "E", "2001-05-01", "SON");
            var texts = Ui.Modal(() => Ui.Click(f, "cmdSave_Click"));

            // The save must show exactly one message, with no warning before it.
            Assert.Equal(new[] { "Account Saved." }, texts);
            var ia = Db.Table("SELECT * FROM inai0").Rows[0];
            Assert.Equal("01-01-00001", ia["investmentNumber"]);
            Assert.Equal("OPEN", ia["status"]);
            Assert.Equal("B01", ia["branchCode"]);
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM inai1 WHERE inaNum = @0", ia["inaNum"]));
            Assert.Equal("SON", Db.Scalar("SELECT relationship FROM inb00 WHERE investmentNumber = '01-01-00001' AND firstName = 'Dino'"));
            // The relationship list used for autocomplete must offer SPOUSE.
            Assert.Contains("SPOUSE", new GARVEREL.Systems.DAO.RelationshipAdapter().getRelationshipAutocomplete().Cast<string>());
        }

        /// <summary>
        /// Row 0 gets the account's identifying cells plus the type and amount passed in; a null
        /// type leaves the type cell empty.
        /// </summary>
        private frmInvestmentTransactions Transaction(string type, string amount)
        {
            var f = new frmInvestmentTransactions();
            f.Show();
            Ui.Set(f, "txtMemberId", "IV-1"); Ui.Set(f, "txtName", "Carla D Santos");
            var grid = Ui.Get<DataGridView>(f, "dgvTransactions");
            grid.Rows.Add();
            var r = grid.Rows[0];
            r.Cells["inaNum"].Value = "1"; r.Cells["investmentNumber"].Value = "01-01-00001"; r.Cells["portfolioNumber"].Value = "P-1";
            r.Cells["transType"].Value = type; r.Cells["amount"].Value = amount;
            // The balance is read from inai0 when the helper is called, so a form built after a
            // posting carries the new balance.
            r.Cells["accountBalance"].Value = Db.Scalar("SELECT accountBalance FROM inai0").ToString();
            r.Cells["partial"].Value = "0"; r.Cells["pNum"].Value = "1"; r.Cells["optNum"].Value = "1"; r.Cells["interestBalance"].Value = "0";
            return f;
        }

        [Fact]
        public void DepositAndWithdrawalMoveTheBalances()
        {
            // A zero balance means the next deposit counts as the first one.
            Account(0);
            // A transfer to full refused by the project cap leaves no locks behind for the postings below.
            Db.Exec("UPDATE inp00 SET maxInvestment = 0");
            var full = new InvestmentTransaction { Amount = 60000, ia = new InvestmentAccount { ip = new InvestmentProject { PNum = 1 } } };
            // With a cap of 0, the 60000 transfer is refused and the adapter returns "2".
            Assert.Equal("2", new InvestmentTransactionAdapter().transferToFull(new List<InvestmentTransaction> { full }));
            Db.Exec("UPDATE inp00 SET maxInvestment = 1000000");
            // Here 40000 is under the 50,000 minimum for a first deposit, so the save is refused.
            var texts = Ui.Modal(() => Ui.Click(Transaction("Deposit", "40000"), "cmdSave_Click"), DialogResult.Yes);
            Assert.Contains("Deposit amount must be 50,000 and above for first investment deposit!", texts);
            // An earlier row with an account but no type or amount stops the save with its message.
            var twoRows = Transaction("Deposit", "60000");
            var rows0 = Ui.Get<DataGridView>(twoRows, "dgvTransactions").Rows;
            // Insert(0, 1) puts one blank row at index 0 and moves the filled row to index 1; only
            // the new row's investment number is then set.
            rows0.Insert(0, 1);
            rows0[0].Cells["investmentNumber"].Value = "01-01-00001";
            texts = Ui.Modal(() => Ui.Click(twoRows, "cmdSave_Click"), DialogResult.Yes);
            Assert.Contains("Transaction is required.\nAmount is required.\n", texts);
            // Because one row failed, nothing at all was written to int00.
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM int00"));

            texts = Ui.Modal(() => Ui.Click(Transaction("Deposit", "60000"), "cmdSave_Click"), DialogResult.Yes);
            Assert.Contains("Transaction Committed", texts);
            Assert.Equal(60000m, Db.Scalar("SELECT accountBalance FROM inai1 WHERE portfolioNumber = 'P-1'"));
            Assert.Equal(60000m, Db.Scalar("SELECT totalInvestment FROM inp00 WHERE pNum = 1"));
            // The deposit is stored as type ID and adds 60000 to both the portfolio balance and
            // the project's total.
            Assert.Equal("ID", Db.Scalar("SELECT transType FROM int00"));

            // The account picked by its number matures in five years: a withdrawal asks for authorization.
            var early = Transaction("Withdraw", "");
            var grid = Ui.Get<DataGridView>(early, "dgvTransactions");
            // The event arguments name column 1 and row 0, the investmentNumber cell made current
            // above; later calls use 3 for transType and 4 for amount.
            grid.CurrentCell = grid.Rows[0].Cells["investmentNumber"];
            Ui.Call(early, "dgvTransactions_CellEndEdit", null, new DataGridViewCellEventArgs(1, 0));
            grid.CurrentCell = grid.Rows[0].Cells["transType"];
            // Answering No declines the authorization the unmatured account asks for.
            texts = Ui.Modal(() => Ui.Call(early, "dgvTransactions_CellEndEdit", null, new DataGridViewCellEventArgs(3, 0)), DialogResult.No);
            Assert.Contains("Withdraw is not allowed for not matured account! Authorization is required. Do you want to continue?", texts);

            // The balance is now 60000, so withdrawing 70000 is refused.
            texts = Ui.Modal(() => Ui.Click(Transaction("Withdraw", "70000"), "cmdSave_Click"), DialogResult.Yes);
            Assert.Contains("Account balance is less than the amount to withdraw!", texts);
            Ui.Modal(() => Ui.Click(Transaction("Withdraw", "10000"), "cmdSave_Click"), DialogResult.Yes);
            // 60000 less the 10000 withdrawal leaves 50000.
            Assert.Equal(50000m, Db.Scalar("SELECT accountBalance FROM inai0"));

            var ledger = new frmInvestmentLedger();
            Ui.Set(ledger, "txtInvestmentNumber", "01-01-00001");
            ledger.showLedger();
            var rows = ((DataTable)Ui.Get<DataGridView>(ledger, "dgvLedger").DataSource).Rows;
            // The ledger must have exactly two rows, the deposit and then the withdrawal; the
            // refused 70000 left no row.
            Assert.Equal(new[] { 60000m, 0m }, rows.Cast<DataRow>().Select(x => Convert.ToDecimal(x["Deposit"])));
            Assert.Equal(10000m, Convert.ToDecimal(rows[1]["Withdraw"]));

            // The interest balance is set directly so that withdrawing all 500 of it leaves 0.
            Db.Exec("UPDATE inai0 SET interestBalance = 500");
            Ui.Modal(() => Ui.Click(Transaction("Withdraw Interest", "500"), "cmdSave_Click"), DialogResult.Yes);
            Assert.Equal(0m, Db.Scalar("SELECT interestBalance FROM inai0"));
        }

        [Fact]
        public void WithdrawPickedBeforeTheAccountCountsAsAZeroBalance()
        {
            var f = new frmInvestmentTransactions();
            f.Show();
            Ui.Set(f, "txtMemberId", "IV-1"); Ui.Set(f, "txtName", "Carla D Santos");
            var grid = Ui.Get<DataGridView>(f, "dgvTransactions");
            grid.Rows.Add();
            grid.Rows[0].Cells["transType"].Value = "Withdraw";
            grid.CurrentCell = grid.Rows[0].Cells["transType"];
            // No account is set on the row, so choosing Withdraw finds a zero balance.
            var texts = Ui.Modal(() => Ui.Call(f, "dgvTransactions_CellEndEdit", null, new DataGridViewCellEventArgs(3, 0)));
            Assert.Equal(new[] { "Account Balance is zero." }, texts);
            // After the message, the type is put back to Deposit.
            Assert.Equal("Deposit", grid.Rows[0].Cells["transType"].Value);
        }

        [Fact]
        public void WithdrawAmountLeftEmptyIsPutBackToTheBalance()
        {
            Account(60000);
            var f = Transaction("Withdraw", "");
            var grid = Ui.Get<DataGridView>(f, "dgvTransactions");
            grid.CurrentCell = grid.Rows[0].Cells["amount"];
            // Leaving a withdrawal amount empty brings two messages in turn, and Yes accepts that
            // the account will close.
            var texts = Ui.Modal(() => Ui.Call(f, "dgvTransactions_CellEndEdit", null, new DataGridViewCellEventArgs(4, 0)), DialogResult.Yes);
            Assert.Equal(new[] { "Withraw amount must be the account balance.", "This account will be closed after this transaction. Do you want to proceed?" }, texts);
            // The amount is filled with the whole 60000 balance, formatted with separators and two
            // decimals.
            Assert.Equal("60,000.00", grid.Rows[0].Cells["amount"].Value);
        }

        [Fact]
        public void AmountClearedBeforeATypeIsChosenIsLeftEmpty()
        {
            Account(60000);
            var f = Transaction(null, "");
            var grid = Ui.Get<DataGridView>(f, "dgvTransactions");
            grid.CurrentCell = grid.Rows[0].Cells["amount"];
            // With no type chosen, clearing the amount shows no message and leaves the cell empty.
            var texts = Ui.Modal(() => Ui.Call(f, "dgvTransactions_CellEndEdit", null, new DataGridViewCellEventArgs(4, 0)));
            Assert.Empty(texts);
            Assert.Equal("", grid.Rows[0].Cells["amount"].Value);
        }

        [Fact]
        public void LoadedDepositIsCancelledFromTheRightClickMenu()
        {
            Account(0);
            // This deposit becomes transNum 1 with reference ID0000000001, and it is cancelled
            // below.
            Ui.Modal(() => Ui.Click(Transaction("Deposit", "60000"), "cmdSave_Click"), DialogResult.Yes);
            var f = new frmInvestmentTransactions();
            f.Show();
            Ui.Set(f, "txtTransNum", "1");
            // The cancellation dialog blocks the click that opens it. The timer ticks on the UI
            // thread while that dialog runs, and every 100 ms it looks for the dialog. Once found,
            // it fills the remarks and presses OK.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var c = Application.OpenForms.OfType<frmCancellation>().FirstOrDefault();
                if (c == null) return;
                Ui.Set(c, "txtRemarks", "entered twice");
                Ui.Get<Button>(c, "cmdOk").PerformClick();
            };
            timer.Start();
            f.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Cancel").PerformClick();
            timer.Stop();

            var cd = Db.Table("SELECT amount, crossReference, remarks FROM int00 WHERE transType = 'CD'").Rows[0];
            // The CD row reverses the deposit as -60000 and points back to it through the ID
            // reference, keeping the remarks typed in.
            Assert.Equal(new object[] { -60000m, "ID0000000001", "entered twice" }, cd.ItemArray);
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT cancelled FROM int00 WHERE transType = 'ID'")));
            // The original deposit is flagged as cancelled, and the balance drops back to 0.
            Assert.Equal(0m, Db.Scalar("SELECT accountBalance FROM inai0"));
        }

        [Fact]
        public void InterestIsComputedPostedAndTransferredToCapital()
        {
            Account(100000);
            // A 100000 deposit is added directly as transaction 1 so that interest has a base for
            // 2024.
            Db.Exec("INSERT INTO int00 (transNum, reference, memberId, transType, transDate, amount, investmentNumber, portfolioNumber, inaNum) VALUES (1, 'ID0000000001', 'IV-1', 'ID', '2023-01-01', 100000, '01-01-00001', 'P-1', 1)");
            var f = new frmInterestComputation();
            Ui.Set(f, "txtYear", "24");
            // A two-digit year is refused, and the form asks for four digits.
            Assert.Contains("Please enter the year, e.g. 2024.", Ui.Modal(() => Ui.Click(f, "cmdCompute_Click")));
            Ui.Set(f, "txtYear", "2024");
            Ui.Click(f, "cmdCompute_Click");
            // Computing shows 5000 on the 100000 deposit before anything is saved.
            Assert.Equal(5000m, ((DataTable)Ui.Get<DataGridView>(f, "dgvInterest").DataSource).Rows[0]["amount"]);
            Ui.Modal(() => Ui.Click(f, "cmdSave_Click"));
            // Saving posts the interest as an open (O) IN row for 2024 and puts it in the
            // portfolio's interestBalance.
            Assert.Equal(5000m, Db.Scalar("SELECT amount FROM int00 WHERE transType = 'IN' AND status = 'O' AND year = '2024'"));
            Assert.Equal(5000m, Db.Scalar("SELECT interestBalance FROM inai1 WHERE portfolioNumber = 'P-1'"));

            var t = new frmTransferInterestToCapital();
            Ui.Set(t, "txtYear", "2024");
            Ui.Click(t, "cmdLoad_Click");
            Ui.Modal(() => Ui.Click(t, "cmdTransfer_Click"));
            // The transfer closes the IN row as C and writes a WI row of the same 5000.
            Assert.Equal("C", Db.Scalar("SELECT status FROM int00 WHERE transType = 'IN'"));
            Assert.Equal(5000m, Db.Scalar("SELECT amount FROM int00 WHERE transType = 'WI'"));
            // The balance grows by the interest, 100000 + 5000 = 105000, and the portfolio's
            // interest balance returns to 0.
            Assert.Equal(105000m, Db.Scalar("SELECT accountBalance FROM inai0"));
            Assert.Equal(0m, Db.Scalar("SELECT interestBalance FROM inai1 WHERE portfolioNumber = 'P-1'"));
        }

        [Fact]
        public void RoiRateIsAddedUpdatedAndNotRepeated()
        {
            var f = new frmReturnOnInvestment();
            Ui.Set(f, "txtYear", "2024"); Ui.Set(f, "txtPercentage", "2.5");
            Ui.Modal(() => Ui.Click(f, "cmdSave_Click"));
            Ui.Set(f, "txtYear", "2024"); Ui.Set(f, "txtPercentage", "3");
            // A second rate for the same year is refused while the button still reads Save.
            Assert.Contains("This project already has a rate for 2024.", Ui.Modal(() => Ui.Click(f, "cmdSave_Click")));
            // Moving to the next record loads the saved 2024 rate and switches the button to
            // Update.
            Ui.Click(f, "cmdNext_Click");
            Assert.Equal("Update", Ui.Get<Button>(f, "cmdSave").Text);
            Ui.Set(f, "txtPercentage", "4");
            Ui.Modal(() => Ui.Click(f, "cmdSave_Click"));
            // After the update, exactly one 2024 row remains and it holds 4, so the refused 3 was
            // never stored.
            Assert.Equal(new object[] { 4m }, Db.Table("SELECT percentage FROM inroi WHERE pNum = 1 AND year = '2024'").Rows.Cast<DataRow>().Select(r => r[0]));
        }

        [Fact]
        public void CertificatesAreUpdatedAndMaturingOnesListed()
        {
            // Starting the contract five years ago minus ten days puts maturity ten days from
            // today.
            Account(60000, DateTime.Today.AddYears(-5).AddDays(10).ToString("yyyy-MM-dd"));
            var f = new frmInvestmentCertificate();
            var grid = Ui.Get<DataGridView>(f, "dgvCertificate");
            // The grid lists the one portfolio with a certificate.
            Assert.Equal(1, grid.Rows.Count);
            grid.Rows[0].Cells["certStatus"].Value = "RELEASED";
            grid.Rows[0].Cells["receivedBy"].Value = "Carla D Santos";
            Ui.Modal(() => Ui.Click(f, "cmdSave_Click"));
            Assert.Equal("RELEASED", Db.Scalar("SELECT certStatus FROM inai1 WHERE portfolioNumber = 'P-1'"));
            // A portfolio maturing in ten days appears in the matured accounts list.
            Assert.Equal(1, Ui.Get<DataGridView>(new frmMaturedAccounts(), "dgvMatured").Rows.Count);
        }
    }
}
