/*
 * Drives the payment form end to end against seeded rows and checks what it writes. Before each
 * test the constructor logs in through Fin.LogIn and empties the payment tables. It then seeds
 * member T-R1 with account A-R1 on transaction type RX and, unless a test removes it, one open
 * charge RX-T1. Each test sets the form's fields, calling the Leave handlers in the order a user
 * tabs through them, and saves with PayInCash. It then reads back the header in fp000, its lines
 * in fp100 and the cash tender in ftp00.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GARVEREL.Finance.Forms;
using Xunit;

namespace GARVEREL.Tests
{
    public class FinancePaymentTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this reset runs before each one. The
        /// deletes come first so rows from an earlier run cannot clash with the inserts or the
        /// Single() reads later on.
        /// </summary>
        public FinancePaymentTests()
        {
            Fin.LogIn("frmPayment");
            foreach (var t in new[] { "fp000", "fp100", "ftp00", "fint0", "fdcpr" }) Db.Exec("DELETE FROM " + t);
            Db.Exec("DELETE FROM cci00 WHERE memberId='T-R1'");
            Db.Exec("DELETE FROM acl00 WHERE memberId='T-R1'");
            Db.Exec("DELETE FROM sapt0 WHERE reference='RX-T1'");
            Db.Exec("DELETE FROM sst00 WHERE transType='RX'");
            // The doubled quotes inside the SQL literal store transTypeLedger as the quoted text
            // 'RX'.
            Db.Exec("INSERT INTO sst00 (transType, description, module, withOR, transTypeLedger) VALUES ('RX', 'Test Receivable', 'POS', 1, '''RX''')");
            // INSERT IGNORE lets the two account codes already exist from an earlier run, since
            // aca00 is not cleared above.
            Db.Exec("INSERT IGNORE INTO aca00 (cNum, accountCode, accountName) VALUES (91, '1101', 'Test Receivable'), (92, '4101', 'Test Interest')");
            Db.Exec("INSERT INTO cci00 (memberId, firstName, lastName) VALUES ('T-R1', 'Fe', 'Go')");
            Db.Exec("INSERT INTO acl00 (memberId, accountNumber, transType, accountCode, interestAccount, interestRate, terms, creditLimit, chargeAmount, status) VALUES ('T-R1', 'A-R1', 'RX', '1101', '4101', 12, 30, 5000, 1000, '1')");
            // CURDATE() keeps the charge exactly 60 days old on whatever day the test runs.
            Db.Exec("INSERT INTO sapt0 (transNum, reference, transType, transDate, memberId, Total, status, accountCode, accountName, accountNo) VALUES (9904, 'RX-T1', 'RX', CURDATE() - INTERVAL 60 DAY, 'T-R1', 1000, 'OPEN', '1101', 'Test Receivable', 'A-R1')");
        }

        [Fact]
        public void ReceivablePaidThroughThePaymentMeansIsRecordedWithItsInterestAndLedgerEntries()
        {
            var frm = new frmPayment();
            frm.Show();
            Ui.Set(frm, "txtMemberId", "T-R1");
            // The handlers run in tabbing order: member first, then transaction type, then account
            // number.
            Ui.Call(frm, "txtMemberId_Leave", frm, EventArgs.Empty);
            Assert.Equal("Fe Go", Ui.Get<Control>(frm, "txtName").Text);
            Ui.Get<ComboBox>(frm, "cmbTransType").SelectedValue = "RX";
            Ui.Call(frm, "cmbTransType_Leave", frm, EventArgs.Empty);
            Ui.Get<ComboBox>(frm, "cmbAccountNumber").SelectedValue = "A-R1";
            Ui.Call(frm, "cmbAccountNumber_Leave", frm, EventArgs.Empty);
            // 30 days past the 30-day terms at 12% a year on 1,000: 10.00 interest is due.
            Assert.Equal(1010m, decimal.Parse(Ui.Get<Control>(frm, "lblAmountDue").Text));
            Ui.Set(frm, "txtTotal", "1010");
            Ui.Call(frm, "txtTotal_Leave", frm, EventArgs.Empty);
            Ui.Set(frm, "txtPaidBy", "Fe Go");
            var texts = PayInCash(frm);

            Assert.Contains("Transaction Saved.", texts);
            Assert.Equal(string.Empty, Ui.Get<Control>(frm, "txtMemberId").Text);
            frm.Dispose();
            // Single() also proves exactly one payment header was written, which holds only
            // because the constructor emptied fp000.
            var head = Db.Table("SELECT transNum, reference, total, type, refTransType, AccountNo FROM fp000").Rows.Cast<System.Data.DataRow>().Single();
            Assert.StartsWith("CR", head["reference"].ToString());
            Assert.Equal(1010m, head["total"]);
            Assert.Equal("A-R1", head["AccountNo"]);
            // Ordering by pType DESC puts the principal line P before the interest line I.
            var lines = Db.Table("SELECT crossReference, accountCode, amount, pType FROM fp100 WHERE transNum=@0 ORDER BY pType DESC", head["transNum"]).Rows;
            Assert.Equal(new object[] { "RX-T1", "1101", 1000m, "P" }, lines[0].ItemArray);
            Assert.Equal(new object[] { "", "4101", 10m, "I" }, lines[1].ItemArray);
            Assert.Equal(1010m, Db.Scalar("SELECT SUM(amount) FROM ftp00 WHERE transNum=@0 AND paymentCode='CASH'", head["transNum"]));
            Assert.Equal(10m, Db.Scalar("SELECT amount FROM fint0 WHERE crossReference='RX-T1' AND accountCode='4101'"));
            // Paying the full 1000 plus 10 interest is expected to close the charge and bring the
            // account's chargeAmount from 1000 to 0.
            Assert.Equal("CLOSED", Db.Scalar("SELECT status FROM sapt0 WHERE reference='RX-T1'"));
            Assert.Equal(0m, Db.Scalar("SELECT chargeAmount FROM acl00 WHERE memberId='T-R1'"));
        }

        [Fact]
        public void PaymentWithNoHistoryInThisBranchIsSavedWithItsPrincipalLineAndTender()
        {
            // With the seeded charge removed, leaving the account field is expected to raise a
            // prompt about no charge invoice history in this branch, and the test passes
            // DialogResult.Yes for it.
            Db.Exec("DELETE FROM sapt0 WHERE reference='RX-T1'");
            var frm = new frmPayment();
            frm.Show();
            Ui.Set(frm, "txtMemberId", "T-R1");
            Ui.Call(frm, "txtMemberId_Leave", frm, EventArgs.Empty);
            Ui.Get<ComboBox>(frm, "cmbTransType").SelectedValue = "RX";
            Ui.Call(frm, "cmbTransType_Leave", frm, EventArgs.Empty);
            Ui.Get<ComboBox>(frm, "cmbAccountNumber").SelectedValue = "A-R1";
            var asked = Ui.Modal(() => Ui.Call(frm, "cmbAccountNumber_Leave", frm, EventArgs.Empty), DialogResult.Yes);
            Assert.Contains(asked, t => t.Contains("no history of charge invoice in this branch"));
            Ui.Set(frm, "txtTotal", "800");
            Ui.Call(frm, "txtTotal_Leave", frm, EventArgs.Empty);
            Assert.Contains("Transaction Saved.", PayInCash(frm));
            frm.Dispose();

            // The principal goes on the inter-branch account (seeded 1050), the cash on the tender.
            var head = Db.Table("SELECT transNum, isInterBranch FROM fp000").Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal(1, Convert.ToInt32(head["isInterBranch"]));
            var line = Db.Table("SELECT crossReference, accountCode, amount, pType FROM fp100 WHERE transNum=@0", head["transNum"]).Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal(new object[] { "", "1050", 800m, "P" }, line.ItemArray);
            Assert.Equal(800m, Db.Scalar("SELECT SUM(amount) FROM ftp00 WHERE transNum=@0 AND paymentCode='CASH'", head["transNum"]));
        }

        /// <summary>The payment-means dialog opens modal: pick Cash in it (it fills the amount due) and save.</summary>
        private static List<string> PayInCash(frmPayment frm)
        {
            var texts = new List<string>();
            // cmdSave_Click on the payment form does not return while the means dialog is open
            // modally, so the dialog is worked from a timer tick that fires inside that modal
            // loop.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var means = Application.OpenForms.OfType<frmPaymentMeans>().FirstOrDefault();
                // Ticks before the dialog appears do nothing; once the dialog is found the timer
                // stops, so the grid is filled only once.
                if (means == null) return;
                timer.Stop();
                var grid = Ui.Get<DataGridView>(means, "dgvPaymentMeans");
                grid.CurrentCell = grid.Rows[0].Cells["paymentName"];
                // "Cash" is typed through BeginEdit and the editing control rather than by
                // assigning the cell value, so the grid's edit events fire as they would for a
                // user.
                grid.BeginEdit(true);
                grid.EditingControl.Text = "Cash";
                grid.EndEdit();
                texts.AddRange(Ui.Modal(() => Ui.Click(means, "cmdSave_Click"), DialogResult.Yes));
            };
            timer.Start();
            // The finally block stops and disposes the timer even if saving throws, so no tick
            // reaches a later test.
            try { Ui.Click(frm, "cmdSave_Click"); } finally { timer.Stop(); timer.Dispose(); }
            // The open forms are copied with ToList before disposing. Every form other than the
            // payment form, such as the means dialog, is closed so none stays in
            // Application.OpenForms for the next test.
            foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f != frm).ToList()) f.Dispose();
            return texts;
        }
    }
}
