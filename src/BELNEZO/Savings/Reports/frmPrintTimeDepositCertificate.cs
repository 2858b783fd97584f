/*
 * Loads a Crystal Reports file from the reports folder beside the executable when the form loads.
 * It applies the database settings, passes the transaction number as the transnum parameter and
 * shows the report in the viewer.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using GARVEREL.Database;

namespace GARVEREL.BELNEZO.Savings.Reports
{
    /// <summary>
    /// Shows the time deposit certificate of one transaction number from the report under the
    /// reports folder beside the executable.
    /// </summary>
    public partial class frmPrintTimeDepositCertificate : MetroFramework.Forms.MetroForm
    {
        private string transNum;
        private string reportName;

        public frmPrintTimeDepositCertificate(string _transNum, string _reportModuleAndName)
        {
            InitializeComponent();
            transNum = _transNum;
            reportName = _reportModuleAndName;
        }

        private void frmPrintTimeDepositCertificate_Load(object sender, EventArgs e)
        {
            ReportDocument cr = new ReportDocument();
            // reportName is combined onto the reports folder, so it may carry a subfolder as well
            // as the file name.
            cr.Load(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath) + "\\reports\\", reportName));
            DatabaseConfiguration.setDbInfo(cr);
            cr.SetParameterValue("transnum", transNum);
            crystalReportViewer1.ReportSource = cr;
        }
    }
}
