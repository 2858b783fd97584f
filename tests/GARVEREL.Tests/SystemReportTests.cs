/*
 * Registers a report file through frmReportMaintenance, renames it, grants it to ADMINISTRATOR in
 * ssrmr and checks that frmReportBrowser marks it viewable. Earlier ZREPORT rows and the
 * administrator's grants are deleted first, so the test can run repeatedly.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARVEREL.Systems.Administation.View;
using Xunit;

namespace GARVEREL.Tests
{
    public class SystemReportTests
    {
        static T ctl<T>(Form f, string name)
        {
            return (T)f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        [Fact]
        public void ReportIsRegisteredEditedAndShownToTheUserItWasGranted()
        {
            Db.Exec("DELETE FROM ssrm0 WHERE reportName LIKE 'ZREPORT%'");
            Db.Exec("DELETE FROM ssrmr WHERE idUser='ADMINISTRATOR'");
            frmLogin.idUser = "ADMINISTRATOR";
            // A small temporary file is the report source. save is expected to copy it into
            // Reports\System under the start-up folder.
            string source = Path.Combine(Path.GetTempPath(), "zreport.rpt");
            File.WriteAllText(source, "rpt");
            using (var f = new frmReportMaintenance())
            {
                f.Show();
                f.ReportName = "ZREPORT";
                f.setReportFile(source);
                Assert.Null(f.save());
                Assert.True(File.Exists(Path.Combine(Application.StartupPath, "Reports", "System", "zreport.rpt")));
                var row = ctl<DataGridView>(f, "dgvReports").DataSource as DataTable;
                // rmNum is read from the grid's table to reopen the report. That puts the form in
                // Update mode, so the next save applies to the existing report.
                int id = System.Convert.ToInt32(row.AsEnumerable().First(r => r["reportName"].ToString() == "ZREPORT")["rmNum"]);
                f.openReport(id);
                Assert.Equal("Update", f.Mode);
                f.ReportName = "ZREPORT 2";
                Assert.Null(f.save());
            }
            object rm = Db.Scalar("SELECT rmNum FROM ssrm0 WHERE reportName='ZREPORT 2'");
            Assert.NotNull(rm);

            // Once the grant row links the report to ADMINISTRATOR, the browser should show
            // canView as 1; Convert.ToInt64 accepts whatever numeric type the column has.
            Db.Exec(Db.Main, "INSERT INTO ssrmr (moduleNum, rmNum, idUser) VALUES (1, @0, 'ADMINISTRATOR')", rm);
            using (var f = new frmReportBrowser())
            {
                f.Show();
                var reports = (DataTable)ctl<DataGridView>(f, "dgvReports").DataSource;
                Assert.Equal(1L, System.Convert.ToInt64(reports.AsEnumerable().First(r => r["reportName"].ToString() == "ZREPORT 2")["canView"]));
            }
        }
    }
}
