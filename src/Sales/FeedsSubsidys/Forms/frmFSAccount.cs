/*
 * The form holds one account at a time, keyed by fsNum. A value of zero means a new, unsaved
 * account, and any other value means an account loaded through display. clearForm and display set
 * fsNum and also unlock or lock the member, credit-limit and application-date fields. The same
 * fsNum therefore decides whether btnSave_Click inserts or updates. Back and Next pass the current
 * fsNum to the adapter and show whatever account it returns.
 */
using System;
using System.Windows.Forms;
using GARVEREL.Customer.Forms;
using GARVEREL.Sales.FeedsSubsidys.Adapter;
using GARVEREL.Sales.FeedsSubsidys.Class;

namespace GARVEREL.Sales.FeedsSubsidys.Forms
{
    /// <summary>
    /// Feeds subsidy accounts (FSAdapter): a new account is saved with its credit limit as the
    /// balance to draw; a loaded one only changes its hauling date and remarks. The main window's
    /// New, Back and Next call clearForm, mnuPrevious_Click and mnuNext_Click.
    /// </summary>
    public partial class frmFSAccount : MetroFramework.Forms.MetroForm
    {
        private readonly FSAdapter adapter = new FSAdapter();
        /// <summary>
        /// Zero while the form holds a new account. Only display sets it to a real account number,
        /// and clearForm resets it.
        /// </summary>
        private int fsNum;

        public frmFSAccount()
        {
            InitializeComponent();
            clearForm();
        }

        public void clearForm()
        {
            fsNum = 0;
            lblReference.Text = lblReleased.Text = lblStatus.Text = string.Empty;
            txtMemberId.Text = txtMemberName.Text = txtCreditLimit.Text = txtRemarks.Text = string.Empty;
            dtpApplicationDate.Value = dtpHaulingDate.Value = DateTime.Today;
            // Unlocks the fields that display disables, so a cleared form accepts a new member and
            // credit limit again.
            txtMemberId.Enabled = lnkMember.Enabled = txtCreditLimit.Enabled = dtpApplicationDate.Enabled = true;
        }

        private void display(FS fs)
        {
            // When the adapter returns no account, the form and fsNum stay as they were.
            if (fs == null) return;
            fsNum = fs.FsNUm;
            lblReference.Text = fs.Reference;
            txtMemberId.Text = fs.MemberId;
            txtMemberName.Text = fs.MemberName;
            dtpApplicationDate.Value = fs.ApplicationDate;
            dtpHaulingDate.Value = fs.HaulingDate;
            // N2 gives two decimals with group separators; for example, 1500 shows as 1,500.00.
            txtCreditLimit.Text = fs.CreditLimit.ToString("N2");
            txtRemarks.Text = fs.Remarks;
            lblReleased.Text = fs.ReleasedAmount.ToString("N2");
            lblStatus.Text = fs.Status;
            // Locking these fields marks the form as holding a loaded account, and clearForm is
            // the only place that unlocks them.
            txtMemberId.Enabled = lnkMember.Enabled = txtCreditLimit.Enabled = dtpApplicationDate.Enabled = false;
        }

        public void mnuPrevious_Click(object sender, EventArgs e)
        {
            display(adapter.GetPreviousFSAccount(fsNum));
        }

        public void mnuNext_Click(object sender, EventArgs e)
        {
            display(adapter.GetNextFsAccount(fsNum));
        }

        private void lnkMember_Click(object sender, EventArgs e)
        {
            frmCustomerBrowser browser = new frmCustomerBrowser();
            browser.getName("memberId", txtMemberId.Text);
            browser.ShowDialog();
            // An empty memberId, as when the browser closes without a choice, keeps the member
            // already entered.
            if (!string.IsNullOrEmpty(browser.memberId))
            {
                txtMemberId.Text = browser.memberId;
                txtMemberName.Text = browser.memberName;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            decimal creditLimit;
            FS fs = new FS { FsNUm = fsNum, MemberId = txtMemberId.Text, MemberName = txtMemberName.Text, ApplicationDate = dtpApplicationDate.Value,
                HaulingDate = dtpHaulingDate.Value, Remarks = txtRemarks.Text };
            // A loaded account is updated at once. The member and credit-limit checks below guard
            // only new accounts.
            if (fsNum != 0)
            {
                adapter.UpdatFSAccount(fs);
                return;
            }
            if (string.IsNullOrWhiteSpace(txtMemberId.Text) || string.IsNullOrWhiteSpace(txtMemberName.Text))
            {
                MetroFramework.MetroMessageBox.Show(this, "Please select a member.", "Feeds Subsidy", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // TryParse with the current culture accepts group separators, so "1,500.00" reads as
            // 1500. Text that doesn't parse, zero or a negative number stops the save.
            if (!decimal.TryParse(txtCreditLimit.Text, out creditLimit) || creditLimit <= 0)
            {
                MetroFramework.MetroMessageBox.Show(this, "Invalid credit limit.", "Feeds Subsidy", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            fs.CreditLimit = creditLimit;
            adapter.SaveFSAccount(fs);
            // fsNum is still 0 here, so the form reloads through GetPreviousFSAccount(0). display
            // then takes fsNum from the returned account and locks the new-account fields.
            display(adapter.GetPreviousFSAccount(0));
        }
    }
}
