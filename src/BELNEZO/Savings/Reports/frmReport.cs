/*
 * Displays a report file in the form's viewer. A constructor stores the report's relative name,
 * and the Load handler wired in InitializeComponent loads it, passes it to
 * DatabaseConfiguration.setDbInfo and only then hands it to the viewer.
 */
using CrystalDecisions.CrystalReports.Engine;
using GARVEREL.Database;
using System;
using System.IO;
using System.Windows.Forms;

namespace GARVEREL.BELNEZO.Savings.Reports
{
    public partial class frmReport : MetroFramework.Forms.MetroForm
    {
        private string reference = "";
        private string reportName = "";
        public frmReport()
        {
            InitializeComponent();
        }
        public frmReport(string _reference, string _reportModuleAndName)
        {
            InitializeComponent();
            reference = _reference;
            reportName = _reportModuleAndName;
        }

        private void frmReport_Load(object sender, EventArgs e)
        {
            CrystalDecisions.CrystalReports.Engine.ReportDocument cr = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            try
            {
                // reportName is resolved under a reports folder beside the executable. With the
                // parameterless constructor it is empty, so the path names the folder itself,
                // File.Exists returns false, and the path is shown instead of a report.
                string reportFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath) + "\\reports\\", reportName);
                if (!File.Exists(reportFile))
                {
                    MessageBox.Show(reportFile);
                    return;
                }

                cr.Load(reportFile);
                DatabaseConfiguration.setDbInfo(cr);
                crystalReportViewer1.ReportSource = cr;
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                // Only COM errors are caught. One code shows a notice, the other is ignored so the
                // form may open without a report, and any other error is rethrown with its stack
                // intact.
                if (ex.Message.Contains("0x800706BA"))
                {
                    MessageBox.Show("rollback status");
                }
                else if (ex.Message.Contains("0x80010001"))
                {
                }
                else
                {
                    throw;
                }
            }
        }
    }
}
