using CrystalDecisions.CrystalReports.Engine;
using GARVEREL.Database;
using MetroFramework.Forms;
using System;
using System.IO;
using System.Windows.Forms;

namespace GARVEREL.Inventory.Report
{
    /// <summary>
    /// Inventory on hand up to a date: shows reports\inventory\&lt;rpt&gt; for the date picked, given
    /// to the report as its "date" parameter.
    /// </summary>
    public partial class frmInventoryToDate : MetroForm
    {
        private string reportName;

        public frmInventoryToDate(string _reportName)
        {
            InitializeComponent();
            reportName = _reportName;
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            string reportFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath) + "\\reports\\inventory\\", reportName);
            if (!File.Exists(reportFile))
            {
                MessageBox.Show(reportFile);
                return;
            }
            ReportDocument cr = new ReportDocument();
            cr.Load(reportFile);
            DatabaseConfiguration.setDbInfo(cr);
            cr.SetParameterValue("date", dtpDate.Value.Date);
            crystalReportViewer1.ReportSource = cr;
        }
    }
}
