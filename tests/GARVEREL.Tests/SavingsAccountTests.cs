/*
 * Checks savings setup and account opening through the WinForms views. Account types are saved and
 * updated, members apply for accounts that can be found again, applications with missing details
 * are refused, and a depositor picked in the browser shows its ledger. Controls are reached
 * through Ctl, and handlers or controller methods through Call, both from SavingsBase. The
 * assertions treat the string that Save or Update returns as null when the action went through,
 * and as the refusal message otherwise.
 */
using System;
using System.Windows.Forms;
using GARVEREL.BELNEZO.Savings.View;
using Xunit;

namespace GARVEREL.Tests
{
    /// <summary>Account types and the depositor application.</summary>
    public class SavingsAccountTests : SavingsBase
    {
        /// <summary>
        /// Calls the named method on the view's controller and casts its result to string; null
        /// means success.
        /// </summary>
        private static string Run(object form, string method)
        {
            return (string)Call(Controller(form), method);
        }

        [Fact]
        public void AccountTypeIsSavedFoundAndUpdated()
        {
            using (var f = new frmAccountTypes(null))
            {
                Ctl<TextBox>(f, "txtDepositorType").Text = "X SAVINGS";
                Ctl<TextBox>(f, "txtPrefix").Text = "XS";
                Ctl<TextBox>(f, "txtOpeningBalance").Text = "500";
                // Without a code the save is refused, and once a code is typed the same save
                // succeeds.
                Assert.Equal("Code is Required", Run(f, "Save"));
                Ctl<TextBox>(f, "txtCode").Text = "XS";
                Assert.Null(Run(f, "Save"));

                // After the fields are cleared, Previous loads XS back and the save button reads
                // Update before the maintaining balance is changed.
                Call(Controller(f), "ClearFields");
                Call(f, "lnkPrevious_Click", f, EventArgs.Empty);
                Assert.Equal("XS", Ctl<TextBox>(f, "txtCode").Text);
                Assert.Equal("Update", Ctl<Button>(f, "btnSave").Text);
                Ctl<TextBox>(f, "txtMaintainingBalance").Text = "250";
                Assert.Null(Run(f, "Update"));
            }
            var row = Db.Table("SELECT depositorType, prefix, OpeningBalance, maintainingBalance, active FROM slsdt WHERE code='XS'").Rows[0];
            Assert.Equal("X SAVINGS", row["depositorType"]);
            Assert.Equal(500m, row["OpeningBalance"]);
            Assert.Equal(250m, row["maintainingBalance"]);
            Assert.Equal(true, row["active"]);
        }

        /// <summary>
        /// Opens an application for member as a Sole account of type REGULAR SAVINGS and runs the
        /// code field's Leave handler so the screen loads the member. The form is left shown, and
        /// the caller disposes it.
        /// </summary>
        private static frmApplication Application(string member)
        {
            var f = new frmApplication();
            f.Show();
            var type = Ctl<ComboBox>(f, "cmbType");
            type.SelectedIndex = type.FindStringExact("REGULAR SAVINGS");
            Ctl<ComboBox>(f, "cmbAccountType").Text = "Sole";
            Ctl<TextBox>(f, "txtCodenumber").Text = member;
            Call(f, "txtCodenumber_Leave", f, EventArgs.Empty);
            return f;
        }

        [Fact]
        public void ApplicationOpensAnAccountForAMemberAndFindsIt()
        {
            Db.Exec("INSERT INTO cci00 (memberId, firstName, middleName, lastName, suffixName, barangay, city, birthdate) VALUES ('T-M1', 'Juan', 'Santos', 'Cruz', '', 'Poblacion', 'Tarlac', '1980-05-01')");
            string id;
            using (var f = Application("T-M1"))
            {
                id = Ctl<TextBox>(f, "txtdepositorId").Text;
                // The first number for type RSD is RSD-01-0001, and the loaded names are
                // upper-cased, as JUAN shows.
                Assert.Equal("RSD-01-0001", id);
                Assert.Equal("JUAN", Ctl<TextBox>(f, "txtFirstName").Text);
                // One beneficiary is added straight to the grid; it is read back later as PEDRO,
                // upper-cased like the member.
                Ctl<DataGridView>(f, "dgvBenefiaciary").Rows.Add("Cruz", "Pedro", "Reyes", new DateTime(2010, 2, 1).ToShortDateString(), "Son");
                Assert.Null(Run(f, "Save"));
            }
            // The saved city is TARLAC from the Tarlac given, and the type's series becomes 1
            // after the first account.
            Assert.Equal("TARLAC", Db.Scalar(Db.Main, "SELECT city FROM slsa0 WHERE depositorID=@0 AND memberID='T-M1' AND depositorType='REGULAR SAVINGS'", id));
            Assert.Equal("Son", Db.Scalar(Db.Main, "SELECT relationship FROM slsa2 WHERE depositorID=@0 AND firstName='Pedro'", id));
            Assert.Equal(1, Db.Scalar("SELECT series FROM slsdt WHERE code='RSD'"));

            using (var f = new frmApplication())
            {
                f.Show();
                Ctl<TextBox>(f, "txtdepositorId").Text = id;
                // GetDepositor loads the account for the typed ID and returns true when it is
                // found.
                Assert.True((bool)Call(Controller(f), "GetDepositor"));
                Assert.Equal("CRUZ", Ctl<TextBox>(f, "txtLastName").Text);
                Assert.Equal("PEDRO", Ctl<DataGridView>(f, "dgvBenefiaciary").Rows[0].Cells["firstName"].Value);
            }

            // Past series 9999 the account number keeps every digit, and the saved series follows it.
            Db.Exec("UPDATE slsdt SET series = 9999 WHERE code='RSD'");
            using (var f = Application("T-M1"))
            {
                Assert.Equal("RSD-01-10000", Ctl<TextBox>(f, "txtdepositorId").Text);
                Assert.Null(Run(f, "Save"));
            }
            Assert.Equal(10000, Db.Scalar("SELECT series FROM slsdt WHERE code='RSD'"));
        }

        [Fact]
        public void ApplicationRefusesAnUnknownMemberOrMissingNames()
        {
            Db.Exec("INSERT INTO cci00 (memberId, firstName, middleName, lastName) VALUES ('T-M2', 'Ana', '', 'Lim')");
            using (var f = Application("T-M2"))
            {
                // Ana has an empty middle name, so the save is refused for that first. With a
                // middle name typed, the unknown code is refused next, and no row for ANA is
                // saved.
                Assert.Equal("Middlename is Required", Run(f, "Save"));
                Ctl<TextBox>(f, "txtMiddleName").Text = "Go";
                Ctl<TextBox>(f, "txtCodenumber").Text = "T-NOBODY";
                Assert.Equal("Member ID Not Exist.", Run(f, "Save"));
            }
            Assert.Equal(0L, Db.Scalar("SELECT count(*) FROM slsa0 WHERE firstName='ANA'"));
        }

        [Fact]
        public void DepositorBrowserPicksAnAccountAndTheLedgerListsItsLines()
        {
            Account("T-RS-10", balance: 700);
            Db.Exec("INSERT INTO slsl0 (transNum, transDate, reference, transType, depositorID, deposit, balance, linenumber, pageNumber) VALUES (990101, NOW(), 'T990101', 'SD', 'T-RS-10', 700, 700, 1, 1)");
            using (var b = new frmDepositorBrowser())
            {
                // The lower-case search text finds T-RS-10 in the grid. The double-click handler
                // then sets the static depositorid, which is read after the browser is disposed.
                Ctl<TextBox>(b, "txtSearch").Text = "juan santos";
                var grid = Ctl<DataGridView>(b, "dgvDepositors");
                int row = -1;
                foreach (DataGridViewRow r in grid.Rows) if ((string)r.Cells["depositorID"].Value == "T-RS-10") row = r.Index;
                Call(b, "dgvDepositors_CellDoubleClick", b, new DataGridViewCellEventArgs(0, row));
            }
            Assert.Equal("T-RS-10", frmDepositorBrowser.depositorid);

            using (var l = new frmRegularSavings())
            {
                Ctl<TextBox>(l, "txtdepositorId").Text = frmDepositorBrowser.depositorid;
                // Leaving the ID field loads the account: the net deposit shows the 700 deposit in
                // two-decimal form, and the ledger's first line is T990101.
                Call(l, "txtdepositorId_Leave", l, EventArgs.Empty);
                Assert.Equal("700.00", Ctl<Label>(l, "lblNetDeposit").Text);
                Assert.Equal("T990101", Ctl<DataGridView>(l, "dgvLines").Rows[0].Cells["reference"].Value);
            }
        }
    }
}
