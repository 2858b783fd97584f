using System.IO;
using System.Windows.Forms;
using GARVEREL.Database;
using CrystalDecisions.CrystalReports.Engine;

namespace GARVEREL.Sales.Reports
{
    /// <summary>
    /// Shows one sales report, named by its file under reports\pos\ next to the executable.
    /// </summary>
    public partial class frmSalesReport : MetroFramework.Forms.MetroForm
    {
        public frmSalesReport(string rptFileName)
        {
            InitializeComponent();
            ReportDocument rptDoc = new ReportDocument();
            rptDoc.Load(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath) + "\\reports\\pos\\", rptFileName));
            DatabaseConfiguration.setDbInfo(rptDoc);
            crystalReportViewer1.ReportSource = rptDoc;
        }
    }
}
