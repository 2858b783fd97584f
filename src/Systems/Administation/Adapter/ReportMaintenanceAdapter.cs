/*
 * Maintains report definitions in ssrm0 and reads them back for listings, user access and editing.
 * SaveReport and UpdateReport write inside a serializable transaction and copy the report file to
 * its destination before committing, so a failed copy rolls back the row change. Both return null
 * on success or the exception message on failure. GetReport, GetReportForUser and GetReportRoles
 * each return a DataTable for one module; the last two add a canView flag derived from ssrmr
 * grants. GetReportDetail fills a Reports object for a single rmNum through GetReportInfo. Every
 * public method replaces the shared dbConfig field, and the private helpers rely on it.
 */
namespace GARVEREL.Systems.Administation.Adapter
{
    using GARVEREL.Database;
    using GARVEREL.Systems.Administation.Class;
    using GARVEREL.Systems.Administation.Model;
    using MySql.Data.MySqlClient;
    using System;
    using System.Data;
    using System.IO;
    using System.Windows.Forms;


    class ReportMaintenanceAdapter
    {
        DatabaseConfiguration dbConfig;
        ReportMaintenance rm;
        /// <summary>
        /// The logged-in user's id: written to idUser on saved and updated rows, and used by
        /// GetReportForUser as the user whose grants are checked.
        /// </summary>
        private string idUser = frmLogin.idUser;
        public string SaveReport(Reports report)
        {
            try
            {
                Garverel.Global.TransactionNumber generate = new Garverel.Global.TransactionNumber();
                dbConfig = new DatabaseConfiguration();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Begin_transaction(dbConfig.conn, System.Data.IsolationLevel.Serializable);
                int transNum = generate.selectTransNum(dbConfig.conn, "ssrm0", "rmNum");
                dbConfig.Execute_Tsql(String.Format(@"insert into ssrm0 (reportName, moduleNum, reportPath,idUser,description, filename, active) values(@reportName, @moduleNum, @reportPath,@idUser,@description, @filename, @active)"), dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@reportName", report.Name);
                dbConfig.cmd.Parameters.AddWithValue("@moduleNum", report.Module.ID);
                dbConfig.cmd.Parameters.AddWithValue("@reportPath", report.Path);
                dbConfig.cmd.Parameters.AddWithValue("@description", report.Description);
                dbConfig.cmd.Parameters.AddWithValue("@filename", report.FileName);
                dbConfig.cmd.Parameters.AddWithValue("@active", report.Active);
                dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbConfig.cmd.ExecuteNonQuery();

                // The copy runs after the insert but before the commit. If the copy throws, the
                // catch rolls back the insert, so no row remains without its file.
                UploadFile(report.TargetPath, report.SourcePath, report.Destination);
                dbConfig.trans.Commit();
                return null;
            }
            catch (Exception ex)
            {
                dbConfig.Rollback_transaction(dbConfig.conn);
                return ex.Message;
            }
            finally
            {
                dbConfig.Close_Connection(dbConfig.conn);
            }
        }

        public string UpdateReport(Reports report)
        {
            try
            {
                Garverel.Global.TransactionNumber generate = new Garverel.Global.TransactionNumber();
                dbConfig = new DatabaseConfiguration();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Begin_transaction(dbConfig.conn, System.Data.IsolationLevel.Serializable);
                // The base statement changes only active, reportName, idUser and description. When
                // both SourcePath and TargetPath are non-blank, a new file is being supplied, so
                // the wider statement also rewrites reportPath and filename. Neither statement
                // changes moduleNum.
                string sql = "update ssrm0 set active=@active, reportName=@reportName, idUser = @idUser, description=@description where rmNum=@rmNum";
                if (!string.IsNullOrWhiteSpace(report.SourcePath) && !string.IsNullOrWhiteSpace(report.TargetPath))
                {
                    sql = "update ssrm0 set active=@active, reportName=@reportName, reportPath=@reportPath,idUser=@idUser,description=@description, filename=@filename, active=@active where rmNum=@rmNum";
                    
                }
                dbConfig.Execute_Tsql(String.Format(sql), dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@rmNum", report.ID);
                dbConfig.cmd.Parameters.AddWithValue("@reportName", report.Name);
                dbConfig.cmd.Parameters.AddWithValue("@moduleNum", report.Module.ID);
                dbConfig.cmd.Parameters.AddWithValue("@reportPath", report.Path);
                dbConfig.cmd.Parameters.AddWithValue("@description", report.Description);
                dbConfig.cmd.Parameters.AddWithValue("@filename", report.FileName);
                dbConfig.cmd.Parameters.AddWithValue("@active", report.Active);
                dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbConfig.cmd.ExecuteNonQuery();
                // Uses the same test that chose the SQL, so the file is copied exactly when the
                // path columns were rewritten.
                if (!string.IsNullOrWhiteSpace(report.SourcePath) && !string.IsNullOrWhiteSpace(report.TargetPath))
                {
                    UploadFile(report.TargetPath, report.SourcePath, report.Destination);
                }
                dbConfig.trans.Commit();
                return null;
            }
            catch (Exception ex)
            {
                dbConfig.Rollback_transaction(dbConfig.conn);
                return ex.Message;
            }
            finally
            {
                dbConfig.Close_Connection(dbConfig.conn);
            }
        }

        /// <summary>
        /// File.Exists returns false for a directory, so CreateDirectory is called whenever
        /// targetPath is not a file. CreateDirectory does nothing if the directory already exists.
        /// The copy then overwrites any file already at destination.
        /// </summary>
        void UploadFile(string targetPath, string sourcePath, string destination)
        {

            if (!File.Exists(targetPath))
            {
                Directory.CreateDirectory(targetPath);
            }
            File.Copy(sourcePath, destination, true);
        }


    public DataTable GetReport(int moduleNum)
        {
            rm = new ReportMaintenance();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);


            // Lists one module's reports without access information; filename is returned under
            // the alias rptName.
            dbConfig.Execute_Tsql(String.Format(@"SELECT rmNum, reportName, reportPath, filename as rptName from ssrm0 where moduleNum = @moduleNum"), dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@moduleNum", moduleNum);


            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            DataTable dataTable = new DataTable();
                dataTable.Load(dr);

                dbConfig.Close_Connection(dbConfig.conn);
            
            return dataTable;
        }

        public DataTable GetReportForUser(int moduleNum)
        {
            rm = new ReportMaintenance();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            // Each report in the module appears once with canView false, plus once with true for
            // each ssrmr grant to the user. Grouping by rmNum and taking MAX folds these into one
            // row per report. Example: reports 5 and 7, with a grant on 7, give (5,false),
            // (7,false), (7,true), which fold to (5,false) and (7,true).
            dbConfig.Execute_Tsql(String.Format(@"select x.rmNum, x.reportName, x.reportPath, x.rptName, if(max(x.canView)=1,true,false) as canView from 
 (SELECT rmNum, reportName, reportPath, filename as rptName, false as canView 
 from ssrm0 where moduleNum = @moduleNum 
 union all 
 SELECT a.rmNum, a.reportName, a.reportPath, a.filename as rptName, true as canView 
 from ssrm0 a inner join ssrmr b on b.rmnum = a.rmnum 
 where a.moduleNum = @moduleNum and b.idUser = @username 
 ) as x 
 group by x.rmNum "), dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@moduleNum", moduleNum);
            // Binds the logged-in user captured in idUser, not a caller-supplied name.
            dbConfig.cmd.Parameters.AddWithValue("@username", idUser);

            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            DataTable dataTable = new DataTable();
            dataTable.Load(dr);

            dbConfig.Close_Connection(dbConfig.conn);

            return dataTable;
        }



        /// <summary>
        /// Runs the same grant query as GetReportForUser, but for the username passed in rather
        /// than the logged-in user.
        /// </summary>
        public DataTable GetReportRoles(int moduleNum, string username)
        {
            rm = new ReportMaintenance();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql(String.Format(@"select x.rmNum, x.reportName, x.reportPath, x.rptName, if(max(x.canView)=1,true,false) as canView from 
 (SELECT rmNum, reportName, reportPath, filename as rptName, false as canView 
 from ssrm0 where moduleNum = @moduleNum 
 union all 
 SELECT a.rmNum, a.reportName, a.reportPath, a.filename as rptName, true as canView 
 from ssrm0 a inner join ssrmr b on b.rmnum = a.rmnum 
 where a.moduleNum = @moduleNum and b.idUser = @username 
 ) as x 
 group by x.rmNum "), dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@moduleNum", moduleNum);
            dbConfig.cmd.Parameters.AddWithValue("@username", username);

            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            DataTable dataTable = new DataTable();
            dataTable.Load(dr);

            dbConfig.Close_Connection(dbConfig.conn);

            return dataTable;
        }

        /// <summary>
        /// Any exception is swallowed here, and the Reports object is returned as far as it was
        /// filled. If no row matches id, the caller receives an empty Reports object whose Module
        /// is a blank Modules instance.
        /// </summary>
        public Reports GetReportDetail(int id)
        {
            Reports report = new Reports();
            // Created so report.Module is never null; GetReportInfo selects moduleNum but does not
            // assign it.
            report.Module = new Modules();
            dbConfig = new DatabaseConfiguration();
            try
            {
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Begin_transaction(dbConfig.conn);
                report = GetReportInfo(dbConfig.conn, report, id);

            }
            catch (Exception ex)
            {
                String message = ex.Message;
                 
            }
            finally
            {
                dbConfig.Close_Connection(dbConfig.conn);
            }
            return report;
        }

        Reports GetReportInfo(MySqlConnection conn, Reports report, int id)
        {
            dbConfig.Execute_Tsql(String.Format(@"SELECT rmNum,reportName, moduleNum, reportPath, description, filename, active from ssrm0 where rmNum = @rmNum"), dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@rmNum", id);
            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            DataTable dataTable = new DataTable();
            dataTable.Load(dr);
            foreach (DataRow row in dataTable.Rows)
            {
                // Text fields are upper-cased. active is cast directly to bool, so a column that
                // does not come back as a boolean throws InvalidCastException, which
                // GetReportDetail catches. If several rows matched, the last one would win.
                report.Name = row["reportName"].ToString().ToUpper();
                report.Path = row["reportPath"].ToString().ToUpper();
                report.Description = row["description"].ToString().ToUpper();
                report.Active = (bool)row["active"];
                report.FileName = row["filename"].ToString().ToUpper();
                report.ID = int.Parse(row["rmNum"].ToString());
                
            }
            dr.Close();
            dataTable.Dispose();
            return report;
        }

    }
}
