// Stand-in for the Crystal Reports runtime (CrystalDecisions.*), a report renderer that is not
// served by the NuGet registry here and is not rebuilt. It keeps what the code hands it (report
// path, parameters, logon, print and export settings); the viewer shows the report's path and
// parameters as text, and "printing" or "exporting" only records the request.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Shared
{
    public enum ExportFormatType { NoFormat, Excel }
    public enum ExportDestinationType { NoDestination, DiskFile }
    public enum PaperSize { DefaultPaperSize }
    public enum PaperSource { Auto }
    public enum PrinterDuplex { Default, Simplex }

    public struct PageMargins
    {
        public PageMargins(int left, int top, int right, int bottom)
        {
            leftMargin = left; topMargin = top; rightMargin = right; bottomMargin = bottom;
        }
        public int leftMargin, topMargin, rightMargin, bottomMargin;
    }

    public class ParameterDiscreteValue
    {
        public object Value { get; set; }
    }

    public class ParameterValues : List<ParameterDiscreteValue> { }

    public class ParameterField
    {
        public string ParameterFieldName { get; set; }
        public ParameterValues CurrentValues { get; } = new ParameterValues();
    }

    public class ParameterFields : List<ParameterField> { }

    public class ConnectionInfo
    {
        public string ServerName { get; set; }
        public string DatabaseName { get; set; }
        public string UserID { get; set; }
        public string Password { get; set; }
        public bool IntegratedSecurity { get; set; }
        public bool AllowCustomConnection { get; set; }
    }

    public class TableLogOnInfo
    {
        public ConnectionInfo ConnectionInfo { get; set; } = new ConnectionInfo();
        public string ReportName { get; set; }
        public string TableName { get; set; }
    }

    public class TableLogOnInfos : List<TableLogOnInfo> { }

    public class DiskFileDestinationOptions
    {
        public string DiskFileName { get; set; }
    }

    public class ExcelFormatOptions { }

    public class ExportOptions
    {
        public ExportDestinationType ExportDestinationType { get; set; }
        public ExportFormatType ExportFormatType { get; set; }
        public object DestinationOptions { get; set; }
        public object FormatOptions { get; set; }
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class Table
    {
        public string Name { get; set; } = "Table";
        public string Location { get; set; }
        public TableLogOnInfo LogOnInfo { get; } = new TableLogOnInfo();

        public void ApplyLogOnInfo(TableLogOnInfo info)
        {
            LogOnInfo.ConnectionInfo = info.ConnectionInfo;
        }
    }

    public class Tables : List<Table> { }

    public class Database
    {
        public Tables Tables { get; } = new Tables();
    }

    public class DataSourceConnection
    {
        public string Server, DatabaseName, User, Password;
        /// <summary>
        /// integratedSecurity is ignored in this stub, which only stores server and database.
        /// </summary>
        public void SetConnection(string server, string database, bool integratedSecurity) { Server = server; DatabaseName = database; }
        public void SetLogon(string user, string password) { User = user; Password = password; }
    }

    public class DataSourceConnections
    {
        private readonly List<DataSourceConnection> items = new List<DataSourceConnection>();
        public void Clear() { items.Clear(); }
        public DataSourceConnection this[int index]
        {
            get
            {
                while (items.Count <= index) items.Add(new DataSourceConnection());
                return items[index];
            }
        }
    }

    public class PrintOptions
    {
        public string PrinterName { get; set; }
        public PaperSize PaperSize { get; set; }
        public PaperSource PaperSource { get; set; }
        public PrinterDuplex PrinterDuplex { get; set; }
        public PageMargins Margins { get; private set; }
        public void ApplyPageMargins(PageMargins margins) { Margins = margins; }
    }

    public class ReportDocument : System.ComponentModel.Component
    {
        /// <summary>Every print and export request made in this process, in order.</summary>
        public static readonly List<ReportDocument> Printed = new List<ReportDocument>();

        public ReportDocument()
        {
            // Starts with one table named "Table" before any report is loaded; in Crystal Reports
            // the tables come from the loaded report file.
            Database.Tables.Add(new Table());
        }

        public string FileName { get; private set; }
        public string Name { get { return System.IO.Path.GetFileNameWithoutExtension(FileName ?? ""); } }
        public Dictionary<string, object> Parameters { get; } = new Dictionary<string, object>();
        public ConnectionInfo Logon { get; } = new ConnectionInfo();
        public Database Database { get; } = new Database();
        public PrintOptions PrintOptions { get; } = new PrintOptions();
        public ExportOptions ExportOptions { get; } = new ExportOptions();
        public DataSourceConnections DataSourceConnections { get; } = new DataSourceConnections();
        public int PrintedCopies { get; private set; }

        /// <summary>
        /// Only stores the path here; Crystal Reports opens and reads the report file.
        /// </summary>
        public void Load(string filename) { FileName = filename; }
        public void SetParameterValue(string name, object value) { Parameters[name] = value; }
        public void SetDatabaseLogon(string user, string password, string server, string database, bool ignoreCase)
        {
            Logon.UserID = user; Logon.Password = password; Logon.ServerName = server; Logon.DatabaseName = database;
        }
        /// <summary>
        /// VerifyDatabase, Refresh and Close do nothing in this stub.
        /// </summary>
        public void VerifyDatabase() { }
        public void Refresh() { }
        public void Close() { }
        /// <summary>
        /// Writes no file to the export destination, unlike Crystal Reports; the request is only
        /// appended to Printed.
        /// </summary>
        public void Export() { Printed.Add(this); }
        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            // No printer is used; the copies are only counted and the request recorded.
            PrintedCopies += nCopies;
            Printed.Add(this);
        }
    }
}

namespace CrystalDecisions.Windows.Forms
{
    using CrystalDecisions.CrystalReports.Engine;

    public enum ToolPanelViewType { None, GroupTree, ParameterPanel }

    public class CrystalReportViewer : UserControl
    {
        private readonly TextBox view = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Both };
        private object reportSource;

        public CrystalReportViewer() { Controls.Add(view); }

        public object ReportSource { get { return reportSource; } set { reportSource = value; RefreshReport(); } }
        public ParameterFields ParameterFieldInfo { get; set; }
        public ToolPanelViewType ToolPanelView { get; set; }
        public int ActiveViewIndex { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowCopyButton { get; set; }
        public bool ShowExportButton { get; set; }
        public bool ShowGotoPageButton { get; set; }
        public bool ShowGroupTreeButton { get; set; }
        public bool ShowLogo { get; set; }
        public bool ShowPageNavigateButtons { get; set; }
        public bool ShowParameterPanelButton { get; set; }
        public bool ShowRefreshButton { get; set; }
        public bool ShowTextSearchButton { get; set; }
        public bool ShowZoomButton { get; set; }

        /// <summary>The text the viewer shows: report path and parameters.</summary>
        public string ShownText { get { return view.Text; } }

        /// <summary>
        /// Shows the path and parameters as plain text, where Crystal Reports' viewer renders the
        /// report's pages.
        /// </summary>
        public void RefreshReport()
        {
            var report = reportSource as ReportDocument;
            if (report == null) { view.Text = ""; return; }
            var lines = new List<string> { "Report: " + report.FileName };
            foreach (var p in report.Parameters) lines.Add(p.Key + " = " + Format(p.Value));
            if (ParameterFieldInfo != null)
                foreach (var f in ParameterFieldInfo)
                    foreach (var v in f.CurrentValues) lines.Add(f.ParameterFieldName + " = " + Format(v.Value));
            view.Text = string.Join(Environment.NewLine, lines);
        }

        private static string Format(object value)
        {
            var list = value as IEnumerable;
            if (list != null && !(value is string))
            {
                var parts = new List<string>();
                foreach (var o in list) parts.Add(Convert.ToString(o));
                return string.Join(", ", parts);
            }
            return Convert.ToString(value);
        }
    }
}
