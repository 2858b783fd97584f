/*
 * Shows Crystal Reports files from folders beside the executable in the form's report viewer. Each
 * callReport overload loads a .rpt file, applies database settings through
 * DatabaseConfiguration.setDbInfo and makes the document the viewer's source. The first overload
 * also sets its transNum parameter. Each ReportDocument is closed and disposed when the form
 * closes.
 */
using System.Windows.Forms;
using System.IO;
using GARVEREL.Database;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;

namespace GARVEREL.Finance.Reports
{
    public partial class frmReportFinance : MetroFramework.Forms.MetroForm
    {
        public frmReportFinance()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Loads the Official Receipt report with its transNum parameter set to the given text.
        /// </summary>
        public void callReport(string transNum, bool printMode)
        {
            ReportDocument rptDoc = new ReportDocument();
            // The handler is attached before the file check, so the document is released on close
            // even when loading is skipped. Each call adds one more handler.
            this.FormClosed += (s, e) => { rptDoc.Close(); rptDoc.Dispose(); };


            string executableLocation = Path.GetDirectoryName(Application.ExecutablePath);
            string reportPath = Path.Combine(executableLocation, "reports\\Finance\\Official Receipt.rpt");
            // A missing file only shows its full path in a message box and leaves the viewer
            // without a source.
            if (!File.Exists(reportPath))
            {
                MessageBox.Show(reportPath);
                return;
            }

            rptDoc.Load(reportPath);
            // Database settings are applied after Load, since the report must be loaded before its
            // connections can be set, and before the parameter and viewer use it.
            DatabaseConfiguration.setDbInfo(rptDoc);
            rptDoc.SetParameterValue("transNum", transNum);


            if (printMode)
            {
                crystalReportViewer1.ReportSource = rptDoc;
            }
            else
            {
                crystalReportViewer1.ReportSource = rptDoc;
            }
        }
        public void callReport(string reportName)
        {
            ReportDocument rptDoc = new ReportDocument();
            this.FormClosed += (s, e) => { rptDoc.Close(); rptDoc.Dispose(); };


            string executableLocation = Path.GetDirectoryName(Application.ExecutablePath);
            // reportName is given without its extension: "X" becomes Reports\Finance\X.rpt under
            // the executable's folder.
            string reportPath = Path.Combine(executableLocation, "Reports\\Finance\\"+reportName+".rpt");
            if (!File.Exists(reportPath))
            {
                MessageBox.Show(reportPath);
                return;
            }

            rptDoc.Load(reportPath);
            DatabaseConfiguration.setDbInfo(rptDoc);
            
                crystalReportViewer1.ReportSource = rptDoc;
        }
    }
}
