/*
 * Loads a year's unwithdrawn interest into a grid and, on Transfer, hands that same list to
 * TransferInterestToCapital with the chosen transfer date. Load must come first, because the
 * interest field carries the list between the two clicks.
 */
using MetroFramework;
using GARVEREL.Investment.Adapter;
using GARVEREL.Investment.Classes;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GARVEREL.Investment.Forms
{
    /// <summary>
    /// Reinvests the year's unwithdrawn interest (GetUnwithdrawnIntrest) as capital
    /// (TransferInterestToCapital).
    /// </summary>
    public partial class frmTransferInterestToCapital : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Null until Load, and set back to null after a transfer, so a second click shows the
        /// warning instead of transferring again.
        /// </summary>
        List<InvestmentTransaction> interest;

        public frmTransferInterestToCapital()
        {
            InitializeComponent();
            txtYear.Text = DateTime.Today.Year.ToString();
        }

        private void cmdLoad_Click(object sender, EventArgs e)
        {
            if (!frmInterestComputation.validYear(txtYear.Text.Trim()))
            {
                MetroMessageBox.Show(this, "Please enter the year, e.g. 2024.", "Transfer Interest To Capital", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The year box is read only here, so editing it after Load does not change what
            // Transfer sends.
            interest = new InvestmentTransactionAdapter().GetUnwithdrawnIntrest(txtYear.Text.Trim());
            // toTable converts the list to a table the grid can bind.
            dgvInterest.DataSource = frmInterestComputation.toTable(interest);
        }

        private void cmdTransfer_Click(object sender, EventArgs e)
        {
            if (interest == null || interest.Count == 0)
            {
                MetroMessageBox.Show(this, "There is no interest to transfer.", "Transfer Interest To Capital", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            new InvestmentTransactionAdapter().TransferInterestToCapital(interest, dtTransDate.Value);
            interest = null;
            dgvInterest.DataSource = null;
            MetroMessageBox.Show(this, "Interest transferred to capital.", "Transfer Interest To Capital", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
