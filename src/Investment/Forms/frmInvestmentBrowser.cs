/*
 * Account picker that fills its grid from InvestmentAccountAdapter and hands the double-clicked
 * row back through the static PassValue event. Active accounts are tried first, and the broader
 * getInvestmentNumber lookup runs only when that query returns no rows. The two results may have
 * different columns, so cell() supplies defaults for missing ones. The event is static, so callers
 * subscribe before ShowDialog and unsubscribe after it.
 */
using GARVEREL.Investment.Adapter;
using System;
using System.Data;
using System.Windows.Forms;

namespace GARVEREL.Investment.Forms
{
    /// <summary>
    /// Investment account picker. getInvestmentNumber lists a member's OPEN accounts and
    /// portfolios, or, when the key is no member id, every account matching it; the pick goes back
    /// through the static PassValue.
    /// </summary>
    public partial class frmInvestmentBrowser : MetroFramework.Forms.MetroForm
    {
        public delegate void ValueHandler(int inaNum, string investmentNumber, string portfolioNumber, decimal accountBalance, int partial, int pNum, int optNum, decimal interestBalance, string mature);
        public static event ValueHandler PassValue;

        public frmInvestmentBrowser()
        {
            InitializeComponent();
        }

        public void getInvestmentNumber(string searchKey)
        {
            txtSearch.Text = searchKey;
            InvestmentAccountAdapter iaa = new InvestmentAccountAdapter();
            DataTable dt = iaa.getActiveInvestmentNumber(searchKey);
            // Fallback example: a key matching no active account yields zero rows, so the grid
            // shows iaa.getInvestmentNumber(searchKey) instead.
            dgvInvestment.DataSource = dt.Rows.Count > 0 ? dt : iaa.getInvestmentNumber(searchKey);
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) getInvestmentNumber(txtSearch.Text);
        }

        /// <summary>
        /// Returns the cell text when the grid has that column, else ifMissing. For inaNum this
        /// nests: with no inaNum column it uses Series, and with neither it uses "0".
        /// </summary>
        private string cell(DataGridViewRow row, string column, string ifMissing)
        {
            return dgvInvestment.Columns.Contains(column) ? Convert.ToString(row.Cells[column].Value) : ifMissing;
        }

        private void dgvInvestment_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row gives RowIndex -1, which is ignored.
            if (e.RowIndex < 0) return;
            DataGridViewRow row = dgvInvestment.Rows[e.RowIndex];
            // The numeric cells go through int.Parse and decimal.Parse, so they must hold numeric
            // text. partial is read without a default, so that column must exist in both result
            // shapes.
            PassValue?.Invoke(int.Parse(cell(row, "inaNum", cell(row, "Series", "0"))), cell(row, "investmentNumber", ""), cell(row, "portfolioNumber", ""),
                decimal.Parse(cell(row, "accountBalance", "0")), Convert.ToInt32(row.Cells["partial"].Value), int.Parse(cell(row, "pNum", "0")),
                int.Parse(cell(row, "optNum", "0")), decimal.Parse(cell(row, "interestBalance", "0")), cell(row, "mature", "NO"));
            // Closing after raising the event lets the caller's ShowDialog return.
            Close();
        }
    }
}
