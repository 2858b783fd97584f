/*
 * Shows the ledger for the investment number in the text box, either on Enter or after a pick in
 * frmInvestmentBrowser. cmdFind subscribes to the browser's static PassValue only for the span of
 * the modal dialog. The handler copies the picked number into the box and calls showLedger.
 */
using MetroFramework;
using GARVEREL.Investment.Adapter;
using System;
using System.Data;
using System.Windows.Forms;

namespace GARVEREL.Investment.Forms
{
    /// <summary>
    /// Members ledger of one investment account: deposits, withdrawals and interest in date order
    /// (InvestmentAccountAdapter.generateLedger).
    /// </summary>
    public partial class frmInvestmentLedger : MetroFramework.Forms.MetroForm
    {
        public frmInvestmentLedger()
        {
            InitializeComponent();
        }

        private void txtInvestmentNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) showLedger();
        }

        private void cmdFind_Click(object sender, EventArgs e)
        {
            frmInvestmentBrowser browser = new frmInvestmentBrowser();
            // Subscribing before ShowDialog is needed because the browser raises the event while
            // the dialog is open.
            frmInvestmentBrowser.PassValue += frm_PassValue;
            // Pre-fills the browser's search with whatever is already typed.
            browser.getInvestmentNumber(txtInvestmentNumber.Text);
            browser.ShowDialog();
            // Unsubscribing stops browsers opened later from calling back into this form.
            frmInvestmentBrowser.PassValue -= frm_PassValue;
        }

        /// <summary>
        /// Only investmentNumber is used; the other values are ignored here.
        /// </summary>
        public void frm_PassValue(int inaNum, string investmentNumber, string portfolioNumber, decimal accountBalance, int partial, int pNum, int optNum, decimal interestBalance, string mature)
        {
            txtInvestmentNumber.Text = investmentNumber;
            showLedger();
        }

        internal void showLedger()
        {
            DataTable dt = new InvestmentAccountAdapter().generateLedger(txtInvestmentNumber.Text.Trim());
            // On no rows the old ledger is cleared, so a stale one is not left on screen.
            if (dt.Rows.Count == 0)
            {
                dgvLedger.DataSource = null;
                MetroMessageBox.Show(this, "No ledger entries for this investment number.", "Members Ledger", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Sorting the view and copying it with ToTable puts the grid rows in transDate order.
            // The query must return a transDate column.
            dt.DefaultView.Sort = "transDate";
            dgvLedger.DataSource = dt.DefaultView.ToTable();
        }
    }
}
