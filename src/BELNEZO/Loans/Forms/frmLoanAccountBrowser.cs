using GARVEREL.BELNEZO.Loans.Adapter;
using System;
using System.Windows.Forms;

namespace GARVEREL.BELNEZO.Loans.Forms
{
    /// <summary>
    /// Lists a member's OPEN loan accounts; the picked reference goes back through the static
    /// PassValue.
    /// </summary>
    public partial class frmLoanAccountBrowser : MetroFramework.Forms.MetroForm
    {
        public delegate void ValueHandler(string reference);
        public static event ValueHandler PassValue;
        string memberId;
        bool allAccounts;

        public frmLoanAccountBrowser()
        {
            InitializeComponent();
        }

        public void getLoanAccount(string memberId)
        {
            this.memberId = memberId;
            dgvLoanAccount.DataSource = new LoanAccountAdapter().getActiveLoanAcount(memberId, txtSearch.Text);
        }

        /// <summary>Every account, open or closed, by reference, member id or name (Find of the
        /// loan application).</summary>
        public void getAllLoanAccount(string keyword)
        {
            allAccounts = true;
            dgvLoanAccount.DataSource = new LoanAccountAdapter().getAllLoanAcounts(keyword);
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            if (allAccounts) getAllLoanAccount(txtSearch.Text);
            else getLoanAccount(memberId);
        }

        private void dgvLoanAccount_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            PassValue?.Invoke(dgvLoanAccount.Rows[e.RowIndex].Cells["reference"].Value.ToString());
            Close();
        }
    }
}
