/*
 * Transaction picker that loads all results for an empty key when opened and re-queries
 * InvestmentTransactionAdapter.getTransactions when Enter is pressed. A double-click raises the
 * static PassValue with that row's transNum and closes the form.
 */
using GARVEREL.Investment.Adapter;
using System;
using System.Windows.Forms;

namespace GARVEREL.Investment.Forms
{
    /// <summary>
    /// Investment transaction picker by transaction or investment number; the picked transNum
    /// goes back through the static PassValue.
    /// </summary>
    public partial class frmInvestmentTransactionBrowser : MetroFramework.Forms.MetroForm
    {
        public delegate void ValueHandler(int transNum);
        public static event ValueHandler PassValue;

        public frmInvestmentTransactionBrowser()
        {
            InitializeComponent();
            // An empty key fills the grid before the user types anything.
            getTransactions("");
        }

        public void getTransactions(string searchKey)
        {
            dgvTransactions.DataSource = new InvestmentTransactionAdapter().getTransactions(searchKey);
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) getTransactions(txtSearch.Text);
        }

        private void dgvTransactions_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // The grid must have a transNum column, and its value must convert to an int.
            PassValue?.Invoke(Convert.ToInt32(dgvTransactions.Rows[e.RowIndex].Cells["transNum"].Value));
            Close();
        }
    }
}
