/*
 * Time-deposit tests that place a contract through frmNewContractForTimeDeposit, read the
 * resulting SJ header and slsl2 detail, and count the rows frmMaturedTimeDeposit lists for a
 * chosen date. One test withdraws the contract, then checks that it is neither listed as matured
 * nor offered for renewal. The other back-dates the contract into maturity and renews it from the
 * matured list. Both first create depositor T-TD-1 with Account.
 */
using System;
using System.Windows.Forms;
using GARVEREL.BELNEZO.Savings.View;
using Xunit;

namespace GARVEREL.Tests
{
    /// <summary>Time deposits: placement, the matured list, renewal and withdrawal.</summary>
    public class SavingsTimeDepositTests : SavingsBase
    {
        /// <summary>
        /// The form is shown so its controls are live, and txtAmount_Leave is called as leaving the
        /// field would before Save runs. Save runs inside Boxes so the certificate dialog it opens
        /// gets closed. Success means a null result and that dialog appearing; the assert message
        /// joins the result and the dialog texts.
        /// </summary>
        private static string Place(frmTimeDeposit owner, decimal amount, int months)
        {
            using (var f = new frmNewContractForTimeDeposit(owner, null, "T-TD-1", "TIME DEPOSIT", "JUAN CRUZ"))
            {
                f.Show();
                Ctl<TextBox>(f, "txtMonth").Text = months.ToString();
                Ctl<TextBox>(f, "txtAmount").Text = amount.ToString();
                Call(f, "txtAmount_Leave", f, EventArgs.Empty);
                string result = null;
                var boxes = Boxes(() => result = (string)Call(Controller(f), "Save"));
                Assert.True(result == null && boxes.Contains("frmPrintTimeDepositCertificate"), result + "|" + string.Join(",", boxes));
                return result;
            }
        }

        /// <summary>
        /// Sets the as-of date, reloads the list and returns the grid's row count.
        /// </summary>
        private static int Matured(DateTime asOf)
        {
            using (var m = new frmMaturedTimeDeposit())
            {
                Ctl<DateTimePicker>(m, "dtpDate").Value = asOf;
                m.gettransactions();
                return Ctl<DataGridView>(m, "dgvItems").Rows.Count;
            }
        }

        [Fact]
        public void PlacedTimeDepositMaturesAndIsWithdrawn()
        {
            Account("T-TD-1", "TIME DEPOSIT");
            using (var owner = new frmTimeDeposit())
            {
                Assert.Null(Place(owner, 20000, 6));
                // date() drops the time part so the maturity compares equal to a plain DateTime
                // date.
                var sj = Db.Table("SELECT h.reference, h.deposit, d.MonthsOfContract, d.rate, d.interestToBeEarn, date(d.dateOfMaturity) due FROM slsl0 h JOIN slsl2 d ON d.transNum=h.transNum WHERE h.depositorID='T-TD-1' AND h.transType='SJ'").Rows[0];
                Assert.Equal(20000m, sj["deposit"]);
                // Worked numbers: 20000 for 6 months is expected at rate 4, and 20000 × 4% × 6/12
                // = 400 interest. Maturity falls 180 days after today, so six months count as 30
                // days each.
                Assert.Equal(4m, sj["rate"]);
                Assert.Equal(400m, sj["interestToBeEarn"]);
                Assert.Equal(DateTime.Today.AddDays(180), sj["due"]);

                // With maturity at today+180, today lists nothing and today+181 lists the one
                // contract.
                Assert.Equal(0, Matured(DateTime.Today));
                Assert.Equal(1, Matured(DateTime.Today.AddDays(181)));

                // Withdrawal gets the SJ reference, principal 20000, today as placement, today+180
                // as maturity and interest 400; Save returns null on success.
                using (var w = new frmTimeDepositWithdraw(owner, null, "T-TD-1", "TIME DEPOSIT", "JUAN CRUZ", (string)sj["reference"], 20000, DateTime.Today, DateTime.Today.AddDays(180), 400))
                    Assert.Null(Call(Controller(w), "Save"));
            }
            // After withdrawal the detail is flagged withdrawn, a TW row records 20000 out, and
            // the account's running net deposit is back to 0.
            Assert.Equal(true, Db.Scalar("SELECT d.withdrawn FROM slsl2 d JOIN slsl0 h ON d.transNum=h.transNum WHERE h.depositorID='T-TD-1' AND h.transType='SJ'"));
            Assert.Equal(20000m, Db.Scalar("SELECT withdraw FROM slsl0 WHERE depositorID='T-TD-1' AND transType='TW'"));
            Assert.Equal(0m, Db.Scalar("SELECT runningNetDeposit FROM slsa0 WHERE depositorID='T-TD-1'"));
            // A withdrawn contract stays off the matured list even past its maturity.
            Assert.Equal(0, Matured(DateTime.Today.AddDays(181)));

            // Once matured, the withdrawn contract is not offered for renewal.
            Db.Exec("UPDATE slsl2 d JOIN slsl0 h ON d.transNum=h.transNum SET d.dateOfMaturity = CURDATE() - INTERVAL 1 DAY WHERE h.depositorID='T-TD-1'");
            using (var owner = new frmTimeDeposit())
            {
                // The depositor's ledger is loaded and the hover handler is called for each SJ
                // row, as a mouse entering its first cell would. Only then is tsiRenew_Click
                // invoked, and the renewal form must not open.
                Ctl<TextBox>(owner, "txtdepositorId").Text = "T-TD-1";
                owner.gettransactions();
                foreach (DataGridViewRow r in Ctl<DataGridView>(owner, "dgvItems").Rows)
                    if ((string)r.Cells["transType"].Value == "SJ") Call(owner, "dgvItems_CellMouseEnter", owner, new DataGridViewCellEventArgs(0, r.Index));
                Assert.DoesNotContain("frmNewContractForTimeDeposit", Boxes(() => Call(owner, "tsiRenew_Click", owner, EventArgs.Empty)));
            }
        }

        [Fact]
        public void MaturedTimeDepositIsRenewedFromTheMaturedList()
        {
            Account("T-TD-1", "TIME DEPOSIT");
            using (var owner = new frmTimeDeposit())
                Assert.Null(Place(owner, 20000, 6));
            string reference = (string)Db.Scalar("SELECT reference FROM slsl0 WHERE depositorID='T-TD-1' AND transType='SJ'");
            // Maturity moves to yesterday and placement to 181 days back, so the contract counts
            // as matured without waiting.
            Db.Exec("UPDATE slsl2 d JOIN slsl0 h ON d.transNum=h.transNum SET d.dateOfMaturity = CURDATE() - INTERVAL 1 DAY, h.transDate = CURDATE() - INTERVAL 181 DAY WHERE h.depositorID='T-TD-1'");

            using (var m = new frmMaturedTimeDeposit())
            {
                m.gettransactions();
                Assert.Equal(1, Ctl<DataGridView>(m, "dgvItems").Rows.Count);
                // The renewal carries the old reference, principal 20000 and interest 400. The new
                // amount 20400 is principal plus interest, placed for 3 months.
                using (var f = new frmNewContractForTimeDeposit(m, null, "T-TD-1", "TIME DEPOSIT", "JUAN CRUZ", reference, 20000, 400))
                {
                    f.Show();
                    Ctl<TextBox>(f, "txtMonth").Text = "3";
                    Ctl<TextBox>(f, "txtAmount").Text = "20400";
                    Call(f, "txtAmount_Leave", f, EventArgs.Empty);
                    string result = null;
                    Boxes(() => result = (string)Call(Controller(f), "Renew"));
                    Assert.Null(result);
                }
                // Reloading shows the renewed contract has left the matured list.
                m.gettransactions();
                Assert.Equal(0, Ctl<DataGridView>(m, "dgvItems").Rows.Count);
            }
            // The old contract is flagged renewed, and the newest SJ row holds the 20400
            // placement.
            Assert.Equal(true, Db.Scalar(Db.Main, "SELECT d.renewed FROM slsl2 d JOIN slsl0 h ON d.transNum=h.transNum WHERE h.reference=@0", reference));
            Assert.Equal(20400m, Db.Scalar("SELECT deposit FROM slsl0 WHERE depositorID='T-TD-1' AND transType='SJ' ORDER BY transNum DESC LIMIT 1"));
        }
    }
}
