using GARVEREL.BELNEZO.Loans.Adapter;

namespace GARVEREL.BELNEZO.Loans.Forms
{
    /// <summary>
    /// Notice of OPEN loans that mature within the configured LOAN_MATURITY_NOTIF_INTRVL days.
    /// </summary>
    public partial class frmMaturedLoan : MetroFramework.Forms.MetroForm
    {
        public frmMaturedLoan()
        {
            InitializeComponent();
            dgvMaturedLoan.DataSource = new LoanAccountAdapter().getLoanToBeMatured();
        }
    }
}
