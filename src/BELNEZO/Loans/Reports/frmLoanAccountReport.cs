/*
 * Lists the active loan types. On Generate, it opens a frmLoanReport with the chosen type and both
 * dates as yyyy-MM-dd text.
 */
using GARVEREL.BELNEZO.Loans.Adapter;
using System;
using System.Data;

namespace GARVEREL.BELNEZO.Loans.Reports
{
    /// <summary>
    /// Parameter screen of the Loan Accounts report: loan type and date range, shown through
    /// frmLoanReport.callLoanAccountReport.
    /// </summary>
    public partial class frmLoanAccountReport : MetroFramework.Forms.MetroForm
    {
        public frmLoanAccountReport()
        {
            InitializeComponent();
            cmbLoanType.DataSource = (DataTable)new LoanTypeAdapter().GetActiveLoanType();
            cmbLoanType.DisplayMember = "loanDesc";
            cmbLoanType.ValueMember = "ltNum";
        }

        private void cmdGenerate_Click(object sender, EventArgs e)
        {
            // With no loan type selected, the type passed on is 0.
            int type = cmbLoanType.SelectedValue == null ? 0 : Convert.ToInt32(cmbLoanType.SelectedValue);
            frmLoanReport frm = new frmLoanReport();
            frm.Text = "Loan Accounts";
            frm.callLoanAccountReport(type, dtFrom.Value.ToString("yyyy-MM-dd"), dtTo.Value.ToString("yyyy-MM-dd"));
            // Uses this form's MdiParent, so if this form has none, the report opens as a
            // top-level window.
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }
    }
}
