using System.IO;
using System.Windows.Forms;
using GARVEREL.Database;
using CrystalDecisions.CrystalReports.Engine;

namespace GARVEREL.Customer.Reports
{
    /// <summary>
    /// Report viewer for a member's or customer's profile. The callers open it with the member id
    /// on the screen and show it in the main window.
    /// </summary>
    public partial class frmCustomerProfile : MetroFramework.Forms.MetroForm
    {
        public frmCustomerProfile()
        {
            InitializeComponent();
        }

        public void callReport(string memberId)
        {
            ReportDocument rptDoc = new ReportDocument();
            string reportPath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Reports\\Customer\\CustomerProfile.rpt");
            rptDoc.Load(reportPath);
            DatabaseConfiguration.setDbInfo(rptDoc);
            rptDoc.SetParameterValue("memberId", memberId);
            crystalReportViewer1.ReportSource = rptDoc;
        }
    }
}
