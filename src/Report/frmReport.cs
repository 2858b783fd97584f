using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using GARVEREL.Database;
using MetroFramework.Forms;
using System;
using System.IO;
using System.Windows.Forms;

namespace GARVEREL.Report
{
    /// <summary>
    /// Shows one document's report: reports\&lt;module&gt;\&lt;name&gt;.rpt beside the executable, read from
    /// the configured database, with the document's reference as its "reference" parameter.
    /// </summary>
    public partial class frmReport : MetroForm
    {
        private string reference = "";
        private string reportName = "";
        private ReportDocument cr = new ReportDocument();

        public frmReport(string _reference, string _reportModuleAndName)
        {
            InitializeComponent();
            reference = _reference;
            reportName = _reportModuleAndName;
        }

        /// <summary>
        /// A missing file shows its full expected path and loads nothing.
        /// </summary>
        private bool loadReport()
        {
            string reportFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath) + "\\reports\\", reportName);
            if (!File.Exists(reportFile))
            {
                MessageBox.Show(reportFile);
                return false;
            }
            cr.Load(reportFile);
            DatabaseConfiguration.setDbInfo(cr);
            cr.SetParameterValue("reference", reference);
            return true;
        }

        private void frmReport_Load(object sender, EventArgs e)
        {
            if (loadReport())
            {
                crystalReportViewer1.ReportSource = cr;
            }
        }

        /// <summary>
        /// Exports the report to an Excel file named after the reference in the user's documents.
        /// </summary>
        public void exportToExcel()
        {
            if (!loadReport())
            {
                return;
            }
            cr.ExportOptions.ExportFormatType = ExportFormatType.Excel;
            cr.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            cr.ExportOptions.DestinationOptions = new DiskFileDestinationOptions { DiskFileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), reference + ".xls") };
            cr.Export();
        }
    }
}
