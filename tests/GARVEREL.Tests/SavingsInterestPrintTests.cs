/*
 * Tests the savings screens by driving their private event handlers and checking the slsl0 and
 * slsa0 rows they write and the reports they send to print. The quarterly interest form is
 * searched, saved and searched again, to show that posting happens once per account and quarter.
 * The passbook and mobilization print forms mark their own printed flag, and the transaction
 * status form can set both flags back by hand. The shared account and database helpers come from
 * the SavingsBase class.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using GARVEREL.BELNEZO.Savings.View;
using GARVEREL.BELNEZO.Savings.Model.Transaction;
using Xunit;

namespace GARVEREL.Tests
{
    /// <summary>Quarterly interest, and the passbook, mobilization, status and first-page prints.</summary>
    public class SavingsInterestPrintTests : SavingsBase
    {
        /// <summary>
        /// Adds one ledger row on page 1 for the account. The same line number goes into linenumber
        /// and linenumberMob, and the same printed value into printed and printedMob, so a test
        /// sets the passbook and mobilization sides of the row in one call.
        /// </summary>
        private static void Line(int transNum, string id, DateTime date, decimal deposit, decimal balance, int line, bool printed = false)
        {
            Db.Exec(Db.Main, "INSERT INTO slsl0 (transNum, transDate, reference, transType, depositorID, depositorName, depositorType, deposit, balance, linenumber, pageNumber, linenumberMob, pageNumberMob, printed, printedMob) VALUES (@0, @1, @2, 'SD', @3, 'JUAN CRUZ', 'REGULAR SAVINGS', @4, @5, @6, 1, @6, 1, @7, @7)",
                transNum, date, "T" + transNum, id, deposit, balance, line, printed);
        }

        [Fact]
        public void QuarterInterestIsPostedOnceOnTheQuarterBalance()
        {
            // Two accounts: 10000, which earns interest, and 500, which gets an SN row with zero
            // interest.
            Account("T-RS-5", balance: 10000);
            Account("T-RS-6", balance: 500);
            Line(990001, "T-RS-5", new DateTime(2025, 11, 15), 10000, 10000, 1);
            Line(990002, "T-RS-6", new DateTime(2025, 11, 15), 500, 500, 1);
            using (var f = new frmGenerateInterest())
            {
                f.Show();
                f.CQuarter = ComputationOfInterest.ComputationQuarter.Fourth;
                f.Year = "2025";
                // The first search lists both test accounts. After Save, the same search lists
                // neither, so a second Save could not post the quarter twice.
                Call(f, "btnSearch_Click", f, EventArgs.Empty);
                Assert.Equal(2, f.Account.Count(a => a.AccountID.StartsWith("T-RS-")));
                // Save returns null when it succeeds, so the assert also checks that no error text
                // came back.
                Assert.Null(Call(Controller(f), "Save"));
                Call(f, "btnSearch_Click", f, EventArgs.Empty);
                Assert.DoesNotContain(f.Account, a => a.AccountID.StartsWith("T-RS-"));
            }
            var sn = Db.Table("SELECT depositorID, interest, balance, linenumber, date(transDate) d FROM slsl0 WHERE transType='SN' AND depositorID LIKE 'T-RS-%' ORDER BY depositorID");
            Assert.Equal(50m, sn.Rows[0]["interest"]);
            Assert.Equal(10050m, sn.Rows[0]["balance"]);
            Assert.Equal(2, sn.Rows[0]["linenumber"]);
            Assert.Equal(new DateTime(2025, 12, 31), sn.Rows[0]["d"]);
            Assert.Equal(0m, sn.Rows[1]["interest"]);
            // The interest is also added to the account's runningNetDeposit, not only written as a
            // ledger row.
            Assert.Equal(10050m, Db.Scalar("SELECT runningNetDeposit FROM slsa0 WHERE depositorID='T-RS-5'"));
        }

        [Fact]
        public void PassbookPrintingPrintsTheTickedLinesOfThePage()
        {
            Account("T-RS-7", balance: 1500);
            Line(990011, "T-RS-7", DateTime.Today, 1000, 1000, 1, printed: true);
            Line(990012, "T-RS-7", DateTime.Today, 500, 1500, 2);
            using (var f = new frmPassbookPrinting())
            {
                f.Show();
                Ctl<TextBox>(f, "txtdepositorId").Text = "T-RS-7";
                Call(f, "txtdepositorId_Leave", f, EventArgs.Empty);
                // Both lines are on page 1, which makes it the only page offered, with one
                // unprinted line in Passbook.
                Assert.Equal(new[] { 1 }, f.ArrayPagenumber);
                Assert.Single(f.Passbook);
                var boxes = Boxes(() => Call(f, "btnPrint_Click", f, EventArgs.Empty));
                Assert.Contains("Passbook printed.", boxes);
            }
            var report = ReportDocument.Printed.Last();
            Assert.EndsWith("Passbook.rpt", report.FileName);
            Assert.Equal("T-RS-7", report.Parameters["depositorID"]);
            Assert.Equal(2m, Db.Scalar("SELECT sum(printed) FROM slsl0 WHERE depositorID='T-RS-7'"));
        }

        [Fact]
        public void PassbookPrintingClearsToAnEmptyPage()
        {
            Account("T-RS-10", balance: 1000);
            Line(990031, "T-RS-10", DateTime.Today, 1000, 1000, 1);
            using (var f = new frmPassbookPrinting())
            {
                f.Show();
                Ctl<TextBox>(f, "txtdepositorId").Text = "T-RS-10";
                Call(f, "txtdepositorId_Leave", f, EventArgs.Empty);
                // ClearFields empties the line grid once an account has been loaded into it.
                Call(Controller(f), "ClearFields");
                Assert.Equal(0, Ctl<DataGridView>(f, "dgvLines").Rows.Count);
            }
        }

        [Fact]
        public void MobilizationPrintingAndTransactionStatusKeepTheirOwnFlags()
        {
            Account("T-RS-8", balance: 1000);
            Line(990021, "T-RS-8", DateTime.Today, 1000, 1000, 1);
            using (var f = new frmMobilizationPrinting())
            {
                f.Show();
                Ctl<TextBox>(f, "txtdepositorId").Text = "T-RS-8";
                Call(f, "txtdepositorId_Leave", f, EventArgs.Empty);
                Boxes(() => Call(f, "btnPrint_Click", f, EventArgs.Empty));
            }
            Assert.EndsWith("Mobilization.rpt", ReportDocument.Printed.Last().FileName);
            var row = Db.Table("SELECT printed, printedMob FROM slsl0 WHERE transNum=990021").Rows[0];
            // The mobilization print sets printedMob only and leaves the passbook flag alone.
            Assert.Equal(false, row["printed"]);
            Assert.Equal(true, row["printedMob"]);

            using (var f = new frmTransactionStatus())
            {
                f.Show();
                Ctl<TextBox>(f, "txtdepositorId").Text = "T-RS-8";
                Call(f, "txtdepositorId_Leave", f, EventArgs.Empty);
                // Edits the two flag cells of the first grid row the way a user would.
                // btnUpdate_Click then writes them back, swapping the two values.
                Ctl<DataGridView>(f, "dgvLines").Rows[0].Cells["printedMob"].Value = false;
                Ctl<DataGridView>(f, "dgvLines").Rows[0].Cells["printed"].Value = true;
                Assert.Contains("Status updated.", Boxes(() => Call(f, "btnUpdate_Click", f, EventArgs.Empty)));
            }
            row = Db.Table("SELECT printed, printedMob FROM slsl0 WHERE transNum=990021").Rows[0];
            Assert.Equal(true, row["printed"]);
            Assert.Equal(false, row["printedMob"]);
        }

        [Fact]
        public void FirstPageGoesThroughTheReportStandIn()
        {
            Account("T-RS-9");
            using (var f = new frmPassBookFirstPage(null))
            {
                f.Show();
                // Printing with no account loaded shows a message box and does not print.
                Assert.Contains("Account information is required.", Boxes(() => Call(f, "btnPrint_Click", f, EventArgs.Empty)));
                Ctl<TextBox>(f, "txtdepositorId").Text = "T-RS-9";
                Call(f, "txtdepositorId_Leave", f, EventArgs.Empty);
                // Leaving the ID box fills the holder name from the account. Account() evidently
                // sets the holder name shown here.
                Assert.Equal("JUAN CRUZ", Ctl<Label>(f, "lblHolderName").Text);
                Call(f, "btnPrint_Click", f, EventArgs.Empty);
            }
            Assert.EndsWith("PassbookFirstPage.rpt", ReportDocument.Printed.Last().FileName);
            Assert.Equal("T-RS-9", ReportDocument.Printed.Last().Parameters["depositorID"]);
        }
    }
}
