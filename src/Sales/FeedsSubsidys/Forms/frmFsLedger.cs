/*
 * Picking or typing a member refills the account list from getActiveFS. Generate reads the chosen
 * account back by its reference and asks ORAdapter for the ledger up to the As of date, passing
 * that account's hauling date and reference.
 */
using System;
using System.Windows.Forms;
using GARVEREL.Customer.Forms;
using GARVEREL.Finance.Adapter;
using GARVEREL.Sales.FeedsSubsidys.Adapter;

namespace GARVEREL.Sales.FeedsSubsidys.Forms
{
    /// <summary>
    /// Ledger of one member's open feeds subsidy account (FSAdapter.getActiveFS): releases,
    /// payments and balance as of a date, from ORAdapter.generateledger for "FS".
    /// </summary>
    public partial class frmFsLedger : MetroFramework.Forms.MetroForm
    {
        public frmFsLedger()
        {
            InitializeComponent();
            // The list shows each account's reference, and btnGenerate_Click relies on that shown
            // text to look the account up again.
            cboAccount.DisplayMember = "reference";
        }

        private void loadAccounts()
        {
            cboAccount.DataSource = new FSAdapter().getActiveFS(txtMemberId.Text.Trim());
        }

        private void txtMemberId_Leave(object sender, EventArgs e)
        {
            // Leaving the box reloads the accounts for whatever id was typed, trimmed.
            loadAccounts();
        }

        private void lnkMember_Click(object sender, EventArgs e)
        {
            frmCustomerBrowser browser = new frmCustomerBrowser();
            browser.getName("memberId", txtMemberId.Text);
            browser.ShowDialog();
            if (!string.IsNullOrEmpty(browser.memberId))
            {
                txtMemberId.Text = browser.memberId;
                lblMemberName.Text = browser.memberName;
                loadAccounts();
            }
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            // A list that is empty, or was never loaded, has no selected item.
            if (cboAccount.SelectedItem == null)
            {
                MetroFramework.MetroMessageBox.Show(this, "The member has no open feeds subsidy account.", "Feeds Subsidy", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var fs = new FSAdapter().GetFSAccount(cboAccount.Text);
            dgvLedger.DataSource = new ORAdapter().generateledger(txtMemberId.Text.Trim(), "FS", dtpDate.Value, fs.HaulingDate, fs.Reference);
        }
    }
}
