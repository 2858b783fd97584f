/*
 * Replaces the set of reports one user may view within one module. saveReportRoles opens a
 * connection and a transaction, deletes that user's ssrmr rows for the module, inserts one row for
 * each entry in reportRoles.Reports, then commits. On any exception it rolls back, so the previous
 * grants remain, and it returns the exception message; a null result means success. Both private
 * helpers work on the shared dbConfig field and rely on saveReportRoles having set it up first.
 */
namespace GARVEREL.Systems.Administation.Adapter
{
    using GARVEREL.Database;
    using GARVEREL.Systems.Administation.Model;
    using System;
    using System.Windows.Forms;


    public class AReportRoles
    {
        DatabaseConfiguration dbConfig;
        /// <summary>
        /// Read from the login form when the object is created and written as accessGivenBy, which
        /// records who granted access; the grantee is report.Username.
        /// </summary>
        private string idUser = frmLogin.idUser;

        /// <summary>
        /// An empty Reports list is valid: the delete still runs and the user ends up with no
        /// grants in that module.
        /// </summary>
        public string saveReportRoles(ReportRoles reportRoles)
        {
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            try
            {
                // Deleting before inserting makes each save a full replacement, so a report that
                // is no longer in the list loses its grant.
                DeleteOldReports(reportRoles, dbConfig.conn);

                insertReportRoles(reportRoles, dbConfig.conn);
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

        void DeleteOldReports(ReportRoles report, MySql.Data.MySqlClient.MySqlConnection conn)
        {
            // Parameters are bound on dbConfig.cmd after Execute_Tsql, and the statement runs only
            // at ExecuteNonQuery, so this order must be kept.
            dbConfig.Execute_Tsql("DELETE FROM ssrmr where moduleNum=@moduleNum and idUser = @idUser ", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@moduleNum", report.Module.ID);
            dbConfig.cmd.Parameters.AddWithValue("@idUser", report.Username);
            dbConfig.cmd.ExecuteNonQuery();
        }

        void insertReportRoles(ReportRoles report, MySql.Data.MySqlClient.MySqlConnection conn)
        {
            // Each report gets its own insert command; if one fails partway, the exception reaches
            // saveReportRoles, which rolls back the earlier inserts and the delete together.
            foreach (var item in report.Reports)
            {
                dbConfig.Execute_Tsql(@"INSERT INTO ssrmr (moduleNum, rmNum, idUser, accessGivenBy) VALUES (@moduleNum, @rmNum, @idUser, @accessGivenBy)", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@idUser", report.Username);
                dbConfig.cmd.Parameters.AddWithValue("@moduleNum", report.Module.ID);
                dbConfig.cmd.Parameters.AddWithValue("@rmNum", item.ID);
                dbConfig.cmd.Parameters.AddWithValue("@accessGivenBy", idUser);
                dbConfig.cmd.ExecuteNonQuery();
            }
        }




    }
}
