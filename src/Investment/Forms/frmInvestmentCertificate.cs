/*
 * Loads certificated portfolios into an editable grid where only the certStatus, receivedBy and
 * releasingBranch columns accept edits. Save builds one InvestmentAccount per row, carrying the
 * row's portfolioNumber and those three values, and passes the list to updateCertificate. It then
 * reloads the grid.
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
    /// Certificated portfolios with their certificate status, receiver and releasing branch, which
    /// are edited in the grid and saved together (InvestmentAccountAdapter.updateCertificate).
    /// </summary>
    public partial class frmInvestmentCertificate : MetroFramework.Forms.MetroForm
    {
        public frmInvestmentCertificate()
        {
            InitializeComponent();
            loadCertificates();
        }

        private void loadCertificates()
        {
            dgvCertificate.DataSource = new InvestmentAccountAdapter().getInvestmentCertificateList();
            // Columns are generated when the DataTable is bound, so read-only flags can only be
            // set after binding. Any column not named here becomes read-only, including
            // portfolioNumber.
            foreach (DataGridViewColumn column in dgvCertificate.Columns)
                column.ReadOnly = column.Name != "certStatus" && column.Name != "receivedBy" && column.Name != "releasingBranch";
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            // Commits a cell still in edit mode; without this its typed value would not yet be in
            // the row and would be missed.
            dgvCertificate.EndEdit();
            List<InvestmentAccount> iaList = new List<InvestmentAccount>();
            // Every row is sent, whether edited or not.
            foreach (DataGridViewRow row in dgvCertificate.Rows)
            {
                iaList.Add(new InvestmentAccount
                {
                    PortfolioNumber = Convert.ToString(row.Cells["portfolioNumber"].Value),
                    CertStatus = Convert.ToString(row.Cells["certStatus"].Value),
                    ReceivedBy = Convert.ToString(row.Cells["receivedBy"].Value),
                    ReleasingBranch = Convert.ToString(row.Cells["releasingBranch"].Value)
                });
            }
            new InvestmentAccountAdapter().updateCertificate(iaList);
            // Reloading shows the values as returned by the query after the update.
            loadCertificates();
            MetroMessageBox.Show(this, "Certificates saved.", "Investment Certificate", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
