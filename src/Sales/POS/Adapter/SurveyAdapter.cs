/*
 * Writes survey outcomes as rows of sat00 (reference plus status) in two ways. ProcessSurvey
 * manages its own connection and transaction: it inserts one row from a Survey object, commits,
 * reports whether any row was written, and rolls back and rethrows on failure. SaveSurvey runs the
 * same insert on a connection the caller supplies, so opening, committing and closing stay with
 * that caller. Both methods replace the shared dbconfig field on every call.
 */
using MySql.Data.MySqlClient;
using MySql.Data.Types;
using GARVEREL.Database;
using GARVEREL.Sales.POS.Class;

namespace GARVEREL.Sales.POS.Adapter
{
    internal class SurveyAdapter
    {
        private DatabaseConfiguration dbconfig;
        #region Method
        public bool ProcessSurvey(Survey survey)
        {
            dbconfig = new DatabaseConfiguration();
            bool result = false;
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql("INSERT INTO sat00(satReference, satStatus) VALUES(@reference, @status)", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@reference", survey.Reference);
                dbconfig.cmd.Parameters.AddWithValue("@status", survey.satStatus);
                int saveResult = dbconfig.cmd.ExecuteNonQuery();

                // The commit comes before the row count is checked, so the outcome is committed
                // whether the count is 0 or 1.
                dbconfig.trans.Commit();

                // A single-row insert normally reports 1 affected row, which yields true; 0 yields
                // false.
                if (saveResult > 0)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }

                return result;
            }
            catch
            {
                // Undoes the open transaction and then rethrows, so the caller still receives the
                // failure.
                dbconfig.trans.Rollback();
                throw;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        public void SaveSurvey(MySqlConnection conn, string reference, bool? result)
        {
            // This fresh configuration only supplies the command object; the connection passed in
            // is the one the insert runs on.
            dbconfig = new DatabaseConfiguration();
            dbconfig.Execute_Tsql("INSERT INTO sat00(satReference, satStatus) VALUES(@reference, @status)", conn);
            dbconfig.cmd.Parameters.AddWithValue("@reference", reference);
            dbconfig.cmd.Parameters.AddWithValue("@status", result);
            dbconfig.cmd.ExecuteNonQuery();
        }
        #endregion
    }
}
