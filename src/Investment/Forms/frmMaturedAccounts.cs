using GARVEREL.Investment.Adapter;

namespace GARVEREL.Investment.Forms
{
    /// <summary>
    /// Certificated portfolios that mature within 30 days or have matured
    /// (InvestmentAccountAdapter.getMatureAccountsAsOf).
    /// </summary>
    public partial class frmMaturedAccounts : MetroFramework.Forms.MetroForm
    {
        public frmMaturedAccounts()
        {
            InitializeComponent();
            dgvMatured.DataSource = new InvestmentAccountAdapter().getMatureAccountsAsOf();
        }
    }
}
