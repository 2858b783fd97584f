/*
 * Loads a Crystal Reports file from a "reports" folder beside the executable into the form's
 * docked viewer, sets its three parameters memberID, batch and typeeee, and points its tables at a
 * database. The public load methods differ mainly in how they supply the connection: a built
 * ConnectionInfo applied table by table (through ReportSourceSetup or inline), SetDatabaseLogon,
 * setDbInfo, or GARVEREL.Database.DatabaseConfiguration.setDbInfo. loadReport, loadReportWorking
 * and exportToExcel first check that the file exists, then put the new document in the viewer and
 * close and dispose the one it replaced. exportToExcel goes on to write the loaded report to an
 * Excel file the user picks.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System;
using System.IO;
using System.Windows.Forms;


namespace GARVEREL.Sales.Paiwi.Reports
{
    public partial class frmPaiwiLedger : Form
    {
        public frmPaiwiLedger()
        {
            // InitializeComponent creates crystalReportViewer1 and hooks the Load event; every
            // load method writes to that viewer, so the form must be constructed before any of
            // them is called.
            InitializeComponent();
        }

        /// <summary>
        /// The handler does nothing, so showing the form displays no report until a caller invokes
        /// one of the load methods.
        /// </summary>
        private void frmPaiwiLedger_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Gives every table of the document the same ConnectionInfo: each table's current logon
        /// info is taken, its ConnectionInfo replaced whole, and the result pushed back with
        /// ApplyLogOnInfo.
        /// </summary>
        private void SetDBLogonForReport(ConnectionInfo connectionInfo, ReportDocument reportDocument)
        {
            foreach (CrystalDecisions.CrystalReports.Engine.Table table in reportDocument.Database.Tables)
            {
                TableLogOnInfo tableLogonInfo = table.LogOnInfo;
                tableLogonInfo.ConnectionInfo = connectionInfo;
                table.ApplyLogOnInfo(tableLogonInfo);
            }
        }
        /// <summary>
        /// Unlike SetDBLogonForReport, this edits the fields of each table's existing
        /// ConnectionInfo, so connection settings other than server, database, user and password
        /// stay as the report file had them.
        /// </summary>
        protected void setDbInfo(ReportDocument rpt, string ServerName, string DatabaseName, string UserName, string Password)
        {
            TableLogOnInfo logonInfo = new TableLogOnInfo();
            foreach (CrystalDecisions.CrystalReports.Engine.Table table in rpt.Database.Tables)
            {
                logonInfo = table.LogOnInfo;
                logonInfo.ReportName = rpt.Name;
                logonInfo.ConnectionInfo.ServerName = ServerName;
                logonInfo.ConnectionInfo.DatabaseName = DatabaseName;
                logonInfo.ConnectionInfo.UserID = UserName;
                logonInfo.ConnectionInfo.Password = Password;
                logonInfo.TableName = table.Name;
                table.ApplyLogOnInfo(logonInfo);
                // Setting Location to the bare table name after the logon is applied makes the
                // table resolve by its name alone in the new database.
                table.Location = table.Name;
            }
        }
        /// <summary>
        /// Builds a ConnectionInfo for a development database and passes it to ReportSourceSetup;
        /// the document it returns becomes the viewer's source.
        /// </summary>
        public void loadReportDevDatabase(string reportName, string memberID, string lrbatch, string lrtype)
        {
            // Example: with the executable in C:\App and reportName "ledger.rpt", the path is
            // C:\App\reports\ledger.rpt; the trailing backslash means Path.Combine adds no second
            // separator, and a rooted reportName would be returned unchanged.
            string str = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\reports\\", reportName);
            ConnectionInfo crConnectionInfo = new ConnectionInfo();
            crConnectionInfo.ServerName = "dbserver.example";
            crConnectionInfo.DatabaseName = "sofos2pila_dev";
            crConnectionInfo.UserID = "root";
            crConnectionInfo.Password = "<db-password>";
            // With integrated security off, the UserID and Password set above are what the tables
            // log on with.
            crConnectionInfo.IntegratedSecurity = false;
            crConnectionInfo.AllowCustomConnection = true;

            // The viewer is refreshed right after the source is assigned so it redraws with the
            // new document.
            crystalReportViewer1.ReportSource = ReportSourceSetup(str, crConnectionInfo, reportName, memberID, lrbatch, lrtype);
            crystalReportViewer1.Refresh();
        }
        /// <summary>
        /// This differs from loadReportDevDatabase only in DatabaseName. Both build the document through
        /// ReportSourceSetup.
        /// </summary>
        public void loadReporttested(string reportName, string memberID, string lrbatch, string lrtype)
        {
            string str = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\reports\\", reportName);
            ConnectionInfo crConnectionInfo = new ConnectionInfo();
            crConnectionInfo.ServerName = "dbserver.example";
            crConnectionInfo.DatabaseName = "sofos2pila_forcheck";
            crConnectionInfo.UserID = "root";
            crConnectionInfo.Password = "<db-password>";
            crConnectionInfo.IntegratedSecurity = false;
            crConnectionInfo.AllowCustomConnection = true;

            crystalReportViewer1.ReportSource = ReportSourceSetup(str, crConnectionInfo,reportName, memberID,  lrbatch,  lrtype);
            crystalReportViewer1.Refresh();
        }
        /// <summary>
        /// Loads the file at crFileInfo, sets the three parameters and applies crConnectionInfo to
        /// each table, then returns the document without attaching it; callers assign it to the
        /// viewer themselves.
        /// </summary>
        ReportDocument ReportSourceSetup(string crFileInfo, ConnectionInfo crConnectionInfo, string reportName, string memberID, string lrbatch, string lrtype)
        {
            ReportDocument mReport = new ReportDocument();
            TableLogOnInfos logOnInfo = new TableLogOnInfos();
            TableLogOnInfo logOnConnection = new TableLogOnInfo();


            mReport.Load(crFileInfo);
            mReport.DataSourceConnections.Clear();
            mReport.DataSourceConnections[0].SetConnection("dbserver.example", "sofos2pila", false);
            mReport.DataSourceConnections[0].SetLogon("", "");

            // These names must match the parameters defined in the report file; the same three are
            // set by every load method except loadReportLocalhost.
            mReport.SetParameterValue("memberID", memberID);
            mReport.SetParameterValue("batch", lrbatch);
            mReport.SetParameterValue("typeeee", lrtype);


            // Each table's logon info is read, given the caller's ConnectionInfo and applied back,
            // so all tables use the connection chosen by the calling load method.
            foreach (CrystalDecisions.CrystalReports.Engine.Table item in mReport.Database.Tables)
            {
                logOnConnection = item.LogOnInfo;
                logOnConnection.ConnectionInfo = crConnectionInfo;
                item.ApplyLogOnInfo(logOnConnection);
            }
          
            return mReport;
        }
       

        /// <summary>
        /// Loads the report, logs its tables on through setDbInfo with fixed values, sets the
        /// parameters after the logon, and refreshes the viewer.
        /// </summary>
        public void loadReport3(string reportName, string memberID, string lrbatch, string lrtype)
        {
            string str = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\reports\\", reportName);

            CrystalDecisions.CrystalReports.Engine.ReportDocument reportDocument = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
          
            reportDocument.Load(str);

            string ServerName = "192.168.1.143", DatabaseName = "sofos2pila", UserName = "root", Password = "<db-password>";
            setDbInfo(reportDocument, ServerName, DatabaseName, UserName, Password);


            reportDocument.SetParameterValue("memberID", memberID);
            reportDocument.SetParameterValue("batch", lrbatch);
            reportDocument.SetParameterValue("typeeee", lrtype);
           
            crystalReportViewer1.ReportSource = reportDocument;
            crystalReportViewer1.RefreshReport();
        }
        /// <summary>
        /// Applies a ConnectionInfo to each table and refreshes the document before assigning it;
        /// it sets none of the three parameters, and the viewer itself is not refreshed afterward.
        /// </summary>
        public void loadReportLocalhost(string reportName, string memberID, string lrbatch, string lrtype)
        {
            string source = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\reports\\", reportName);

            ConnectionInfo connectionInfo = new ConnectionInfo();
            CrystalDecisions.CrystalReports.Engine.ReportDocument reportDocument = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            TableLogOnInfos tables = new TableLogOnInfos();
            TableLogOnInfo tablelogon = new TableLogOnInfo();

            connectionInfo.ServerName = "localhost";
            connectionInfo.DatabaseName = "sofos2pila";
            connectionInfo.UserID = "root";
            connectionInfo.Password = "<db-password>";

            reportDocument.Load(source);
            foreach (CrystalDecisions.CrystalReports.Engine.Table item in reportDocument.Database.Tables)
            {
                tablelogon = item.LogOnInfo;
                tablelogon.ConnectionInfo = connectionInfo;
                item.ApplyLogOnInfo(tablelogon);
            }
            reportDocument.Refresh();

            crystalReportViewer1.ReportSource = reportDocument;


        }
        /// <summary>
        /// SetDatabaseLogon applies one logon to all tables in a single call, and VerifyDatabase
        /// then checks the report's tables against that database before the parameters are set.
        /// </summary>
        public void loadReporttestulit(string reportName, string memberID, string lrbatch, string lrtype)
        {
            string str = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath) + "\\reports\\", reportName);


            CrystalDecisions.CrystalReports.Engine.ReportDocument reportDocument = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

            reportDocument.Load(str);

            reportDocument.SetDatabaseLogon("root", "<db-password>","reportserver.example","sofos2pila", false);
            reportDocument.VerifyDatabase();

            reportDocument.SetParameterValue("memberID", memberID);
            reportDocument.SetParameterValue("batch", lrbatch);
            reportDocument.SetParameterValue("typeeee", lrtype);

            crystalReportViewer1.ReportSource = reportDocument;
        }
        public void loadReportWorking(string reportName, string memberID, string lrbatch, string lrtype)
        {
            CrystalDecisions.CrystalReports.Engine.ReportDocument reportDocument = new CrystalDecisions.CrystalReports.Engine.ReportDocument();


            try{
           
                string source = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\reports\\", reportName);
                // A missing file shows its full path and returns, leaving the viewer's current
                // report in place; the new, never-loaded document is disposed.
                if (!File.Exists(source))
                {
                    MessageBox.Show(source);
                    reportDocument.Dispose();
                    return;
                }
                reportDocument.Load(source);
                // No logon is applied here, unlike loadReport, which calls
                // DatabaseConfiguration.setDbInfo at this point.
                reportDocument.DataSourceConnections.Clear();
                // The old document is captured before the viewer switches, so it is released only
                // once the viewer no longer holds it.
                ReportDocument previousReport = crystalReportViewer1.ReportSource as ReportDocument;

                reportDocument.SetParameterValue("memberID", memberID);
                reportDocument.SetParameterValue("batch", lrbatch);
                reportDocument.SetParameterValue("typeeee", lrtype);
                crystalReportViewer1.ReportSource = reportDocument;
                // The inequality check keeps the just-assigned document from being closed if the
                // viewer already held that same instance.
                if (previousReport != null && previousReport != reportDocument)
                {
                    previousReport.Close();
                    previousReport.Dispose();
                }
           
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                // Only COM exceptions are caught: a message containing the first code shows
                // "rollback status", one containing the second is ignored, and any other is
                // rethrown; non-COM exceptions pass straight to the caller.
                if (ex.Message.Contains("0x800706BA"))
                    MessageBox.Show("rollback status");
                else if (ex.Message.Contains("0x80010001"))
                {
                }
                else
                    throw;
            }
        }
        /// <summary>
        /// Same steps as loadReportWorking, except the tables get their connection from
        /// DatabaseConfiguration.setDbInfo before the parameters are set.
        /// </summary>
        public void loadReport(string reportName, string memberID, string lrbatch, string lrtype)
        {
            CrystalDecisions.CrystalReports.Engine.ReportDocument reportDocument = new CrystalDecisions.CrystalReports.Engine.ReportDocument();


            try{
           
                string source = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\reports\\", reportName);
                if (!File.Exists(source))
                {
                    MessageBox.Show(source);
                    reportDocument.Dispose();
                    return;
                }
                reportDocument.Load(source);
                GARVEREL.Database.DatabaseConfiguration.setDbInfo(reportDocument);
                ReportDocument previousReport = crystalReportViewer1.ReportSource as ReportDocument;
                reportDocument.SetParameterValue("memberID", memberID);
                reportDocument.SetParameterValue("batch", lrbatch);
                reportDocument.SetParameterValue("typeeee", lrtype);
                crystalReportViewer1.ReportSource = reportDocument;
                if (previousReport != null && previousReport != reportDocument)
                {
                    previousReport.Close();
                    previousReport.Dispose();
                }
           
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                if (ex.Message.Contains("0x800706BA"))
                    MessageBox.Show("rollback status");
                else if (ex.Message.Contains("0x80010001"))
                {
                }
                else
                    throw;
            }
        }
        /// <summary>
        /// Loads the report into the viewer exactly as loadReport does, then asks for a file name
        /// and exports the same document to Excel.
        /// </summary>
        public void exportToExcel(string reportName, string memberID, string lrbatch, string lrtype)

        {
            CrystalDecisions.CrystalReports.Engine.ReportDocument reportDocument = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            try
            {
                string source = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\reports\\", reportName);
                if (!File.Exists(source))
                {
                    MessageBox.Show(source);
                    reportDocument.Dispose();
                    return;
                }
                reportDocument.Load(source);
                GARVEREL.Database.DatabaseConfiguration.setDbInfo(reportDocument);
                ReportDocument previousReport = crystalReportViewer1.ReportSource as ReportDocument;

                reportDocument.SetParameterValue("memberID", memberID);
                reportDocument.SetParameterValue("batch", lrbatch);
                reportDocument.SetParameterValue("typeeee", lrtype);
                crystalReportViewer1.ReportSource = reportDocument;
                if (previousReport != null && previousReport != reportDocument)
                {
                    previousReport.Close();
                    previousReport.Dispose();
                }
                SaveFileDialog saveFDiag = new SaveFileDialog();
                saveFDiag.InitialDirectory = Convert.ToString(Environment.SpecialFolder.Personal);
                saveFDiag.Filter = "Excel Files (*.xls)|*.xls|All Files (*.*)|*.*";
                saveFDiag.ShowDialog();

                // Export goes to a disk file named from the dialog, in Excel format with default
                // ExcelFormatOptions; these options are set on the document's own ExportOptions,
                // which Export reads.
                ExportOptions CrExportOptions;
                DiskFileDestinationOptions CrDiskFileDestinationOptions =
                new DiskFileDestinationOptions();
                ExcelFormatOptions CrFormatTypeOptions = new ExcelFormatOptions();
                CrDiskFileDestinationOptions.DiskFileName = saveFDiag.FileName;
                CrExportOptions = reportDocument.ExportOptions;

                {
                    CrExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
                    CrExportOptions.ExportFormatType = ExportFormatType.Excel;
                    CrExportOptions.DestinationOptions = CrDiskFileDestinationOptions;
                    CrExportOptions.FormatOptions = CrFormatTypeOptions;
                }
                try
                {
                    // Any exception from Export is caught here and its message is shown to the
                    // user.
                    reportDocument.Export();
                }
                catch (Exception exportEx)
                {
                    MessageBox.Show(exportEx.Message);
                }
           
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                // This outer handler sees COM errors from loading and setup only, since the inner
                // catch takes every exception thrown by Export.
                if (ex.Message.Contains("0x800706BA"))
                    MessageBox.Show("rollback status");
                else if (ex.Message.Contains("0x80010001"))
                {
                }
                else
                    throw;
            }
        }

    }
}
