/*
 * Shows a member's receivable ledger for one account. Leaving the code box resolves the name and
 * loads the member's accounts into a combo. Generate passes the chosen account's codes, interest
 * settings and ledger type, with the as-of date, to ORAdapter and binds the result to the grid.
 * find opens a record browser and replays the same leave step for the picked code.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Garverel.Systems.Setup.Adapter;
using Garverel.Systems.Setup.Class;
using GARVEREL.Finance.Adapter;
using GARVEREL.Global;

namespace GARVEREL.Finance.Forms
{
    /// <summary>
    /// Receivable ledger of one member account: charges, returns, payments, vouchers and interest
    /// with a running balance, as of a date.
    /// </summary>
    public partial class frmMembersLedger : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Recreated on each Generate.
        /// </summary>
        ORAdapter pAdapter;

        public frmMembersLedger()
        {
            InitializeComponent();
        }

        private void txtMemberId_Leave(object sender, EventArgs e)
        {
            // A blank code leaves the current name, accounts and grid as they are.
            if (String.IsNullOrWhiteSpace(txtMemberId.Text)) return;
            txtMemberName.Text = new GlobalFunctions().getCustomerName(txtMemberId.Text.Trim());
            // Accounts and ledger are cleared before the name is checked, so an unknown code never
            // leaves another member's data showing.
            cmbAccountNumber.DataSource = null;
            dgvLedger.DataSource = null;
            if (txtMemberName.Text == "")
            {
                MetroFramework.MetroMessageBox.Show(this, "Code number not found.", "Member's Ledger", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // cmdGenerate_Click reads the selected item back as a TransactionType; AccountNumber
            // is only the text the list shows.
            cmbAccountNumber.DataSource = new TransactionTypeAdapter().getAccountDetails(txtMemberId.Text.Trim());
            cmbAccountNumber.DisplayMember = "AccountNumber";
        }

        private void cmdGenerate_Click(object sender, EventArgs e)
        {
            // Null when no account is selected or the item is not a TransactionType, which
            // includes the case where a failed lookup cleared the list.
            TransactionType tt = cmbAccountNumber.SelectedItem as TransactionType;
            if (tt == null)
            {
                MetroFramework.MetroMessageBox.Show(this, "Select the member's account.", "Member's Ledger", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                pAdapter = new ORAdapter();
                // GetTransTypeLedger maps the account's transaction type to a ledger type; the
                // interest rate and interest-after values come from the account itself.
                dgvLedger.DataSource = pAdapter.generateLedgerAR(txtMemberId.Text.Trim(), tt.AccountCode, tt.IntAccount, tt.AccountNumber, new GlobalFunctions().GetTransTypeLedger(tt.transtype), dtpAsOf.Value, tt.InterestRate, tt.InterestAfter);
            }
            catch (Exception ex)
            {
                MetroFramework.MetroMessageBox.Show(this, ex.Message, "Member's Ledger", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Picks a member by code or name and lists the member's accounts.
        /// </summary>
        public void find()
        {
            var ca = new GARVEREL.Customer.Adapter.CustomerAdapter();
            // The browser calls back with each search key and shows only the memberID and Name
            // columns.
            string memberId = RecordBrowser.Pick(this, "Member Browser", key => ca.GetName("memberid", key).DefaultView.ToTable(false, "memberID", "Name"));
            // An empty result means nothing was picked.
            if (memberId != "")
            {
                txtMemberId.Text = memberId;
                txtMemberId_Leave(this, EventArgs.Empty);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
    }
}
