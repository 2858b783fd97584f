using System.IO;
using System.Windows.Forms;
using GARVEREL.Database;
using CrystalDecisions.CrystalReports.Engine;

namespace GARVEREL.Sales.POS.Report
{
    /// <summary>
    /// Shows the receipt of one sale: the report file under reports\ next to the executable, run
    /// for the given transaction number.
    /// </summary>
    public partial class frmReceipt : MetroFramework.Forms.MetroForm
    {
        public frmReceipt(string transNum, string rptRelativePath)
        {
            InitializeComponent();
            ReportDocument rptDoc = new ReportDocument();
            rptDoc.Load(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath) + "\\reports\\", rptRelativePath));
            DatabaseConfiguration.setDbInfo(rptDoc);
            rptDoc.SetParameterValue("transNum", transNum);
            crystalReportViewer1.ReportSource = rptDoc;
        }
    }
}
