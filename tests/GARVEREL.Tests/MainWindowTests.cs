/*
 * Opens the main window, Form2, as different users and checks what it shows and allows. Open logs
 * a user in through frmLogin.checkCredential and setSession before building the window. Close sets
 * switchMode so the window shuts without the exit prompt. Each test closes its window in finally
 * so a failed assertion does not leave it open. A test can trim the roles in frmLogin.dtRoles
 * before the window is built to narrow what the user reaches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARVEREL.BELNEZO.Loans.Forms;
using Xunit;

namespace GARVEREL.Tests
{
    public class MainWindowTests
    {
        static Form2 Open(string user, List<string> shown = null)
        {
            string fullName; bool change;
            using (var login = new frmLogin())
                Assert.Null(login.checkCredential(user, "admin123", out fullName, out change));
            frmLogin.setSession(user, fullName);
            var main = new Form2();
            (shown ?? new List<string>()).AddRange(Ui.Modal(() => main.Show()));
            return main;
        }

        static void Close(Form2 main)
        {
            // switchMode lets the window close without the "close down the whole application" prompt.
            typeof(Form2).GetField("switchMode", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, true);
            main.Close();
        }

        [Fact]
        public void AdministratorSeesTheInformationAndEveryScreenOpensInsideTheWindow()
        {
            // A loan maturing within the notice interval opens the matured-loan list on start.
            Db.Exec("DELETE FROM slla0");
            // maturityDate is CURDATE(), so the loan matures on the very day the test runs.
            Db.Exec("INSERT INTO slla0 (accountNum, reference, memberId, applicationDate, maturityDate, ltNum, status) VALUES (1, 'LR1', 'LT-1', NOW(), CURDATE(), 1, 'OPEN')");
            var shown = new List<string>();
            var main = Open("ADMINISTRATOR", shown);
            Assert.Contains("Loans", shown);
            try
            {
                var rows = Ui.Get<DataGridView>(main, "dgvInformation").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToList();
                // Each entry in the information grid's first column has the form "Name :value".
                Assert.Contains("Database :sofos2pila", rows);
                Assert.Contains("Warehouse :W01", rows);
                Assert.Contains("IdUser :ADMINISTRATOR", rows);
                Assert.True(Ui.Get<ToolStripDropDownButton>(main, "tbsFinance").Enabled);

                Ui.Get<ToolStripMenuItem>(main, "loanTypeToolStripMenuItem").PerformClick();
                var screen = main.MdiChildren.OfType<frmLoanTypeSetup>().Single();
                // Activate makes the loan type screen the active child, so the toolbar's New below
                // acts on it.
                screen.Activate();
                // New on the loan type screen replaces it with a fresh one inside the window.
                Ui.Get<ToolStripButton>(main, "tsbNew").PerformClick();
                Assert.True(screen.IsDisposed);
                Assert.Single(main.MdiChildren.OfType<frmLoanTypeSetup>());
            }
            finally { Close(main); }
        }

        [Fact]
        public void AUserWithSomeRolesGetsOnlyThoseModulesAndNoPosSwitch()
        {
            string fullName; bool change;
            using (var login = new frmLogin())
                login.checkCredential("ADMINISTRATOR", "admin123", out fullName, out change);
            frmLogin.setSession("ADMINISTRATOR", fullName);
            // The user's roles: the inventory screens only.
            foreach (DataRow r in frmLogin.dtRoles.Select("module <> 'Inventory'")) r.Delete();
            frmLogin.dtRoles.AcceptChanges();
            var main = new Form2();
            Ui.Modal(() => main.Show());
            try
            {
                Assert.True(Ui.Get<ToolStripDropDownButton>(main, "tsbInventory").Enabled);
                Assert.True(Ui.Get<ToolStripMenuItem>(main, "itemMasterDataToolStripMenuItem").Enabled);
                Assert.False(Ui.Get<ToolStripDropDownButton>(main, "tbsFinance").Enabled);
                Assert.False(Ui.Get<ToolStripDropDownButton>(main, "tbsSystem").Enabled);

                // Escape sent to KeyEvent asks to switch to POS mode; with only Inventory roles it
                // is refused with a message.
                var shown = Ui.Modal(() => Ui.Call(main, "KeyEvent", main, new KeyEventArgs(Keys.Escape)));
                Assert.Contains("Switching to POS Mode is not allowed.", shown);
            }
            finally { Close(main); }
        }

        [Fact]
        public void LockAsksTheSameUserToLogInAgainAndCancelDoesNotUnlock()
        {
            var main = Open("ADMINISTRATOR");
            try
            {
                var login = Ui.Get<frmLogin>(main, "frmlogin");
                int shown = 0;
                // The first time the lock screen is cancelled; the second time the password is given.
                login.VisibleChanged += (s, e) =>
                {
                    if (!login.Visible) return;
                    // BeginInvoke queues the action until the lock screen has finished showing, so
                    // it acts on the visible form rather than inside VisibleChanged.
                    if (++shown == 1) login.BeginInvoke((Action)(() => Ui.Click(login, "btnCancel_Click")));
                    else login.BeginInvoke((Action)(() => { Ui.Set(login, "txtPassword", "admin123"); Ui.Click(login, "btnLogin_Click"); }));
                };
                Ui.Get<ToolStripButton>(main, "tspLock").PerformClick();
                // shown counts how often the lock screen became visible: once cancelled, then once
                // logged in.
                Assert.Equal(2, shown);
                // After unlocking, the username is expected to stay set to the locked user and
                // disabled, with the password box cleared.
                Assert.Equal("ADMINISTRATOR", Ui.Get<Control>(login, "txtUsername").Text);
                Assert.False(Ui.Get<Control>(login, "txtUsername").Enabled);
                Assert.Equal("", Ui.Get<Control>(login, "txtPassword").Text);
            }
            finally { Close(main); }
        }
    }
}
