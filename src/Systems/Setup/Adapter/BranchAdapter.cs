/*
 * Searches and inserts branches in ssb00. Each method creates a fresh DatabaseConfiguration and
 * closes its connection in finally. The search binds a single parameter against both code and
 * description. The insert is conditional in one statement, so a code that already exists affects
 * zero rows instead of adding a second one. It runs in a transaction that is committed, or rolled
 * back and rethrown. The recording user comes from frmLogin.idUser.
 */
using System.Data;
using GARVEREL.Database;
using GARVEREL.Systems.Setup.Class;
using MySql.Data.MySqlClient;

namespace GARVEREL.Systems.Setup.Adapter
{
    /// <summary>Finds and adds branches (table ssb00).</summary>
    class BranchAdapter
    {
        /// <summary>
        /// Reassigned at the start of each method, so it only ever holds the current call's
        /// connection and command.
        /// </summary>
        DatabaseConfiguration dbconfig;

        /// <summary>
        /// The branches whose code or description contains the key. When exactly one matches, its
        /// description and code also come back through the out parameters; otherwise both are "".
        /// </summary>
        public DataTable getBranch(string searchKey, out string details, out string code)
        {
            DataTable dt = new DataTable();
            // Both outputs start empty and stay empty when zero or several rows match.
            details = string.Empty;
            code = string.Empty;
            dbconfig = new DatabaseConfiguration();
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);
                dbconfig.Execute_Tsql("SELECT branchCode, description FROM ssb00 WHERE branchCode LIKE @searchKey OR description LIKE @searchKey ORDER BY branchCode", dbconfig.conn);
                // The one @searchKey parameter feeds both LIKE clauses. Key "01" becomes "%01%"
                // and matches a code or a description containing 01.
                dbconfig.cmd.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
                new MySqlDataAdapter(dbconfig.cmd).Fill(dt);
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
            // Example: key "North" matching two branches returns both rows, and code and details
            // stay "".
            if (dt.Rows.Count == 1)
            {
                code = dt.Rows[0]["branchCode"].ToString();
                details = dt.Rows[0]["description"].ToString();
            }
            return dt;
        }
            /// <summary>Adds the branch under its business segment; false when its code is already there.</summary>
        public bool registerNewBranch(Branch branch, string businessSegment)
        {
            dbconfig = new DatabaseConfiguration();
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                // SELECT … FROM DUAL WHERE NOT EXISTS yields a row to insert only when no branch
                // already has this code.
                dbconfig.Execute_Tsql("INSERT INTO ssb00 (branchCode, description, businessSegment, idUser) SELECT @branchCode, @description, @businessSegment, @idUser FROM DUAL WHERE NOT EXISTS (SELECT branchCode FROM ssb00 WHERE branchCode = @branchCode)", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@branchCode", branch.branchCode);
                dbconfig.cmd.Parameters.AddWithValue("@description", branch.description);
                dbconfig.cmd.Parameters.AddWithValue("@businessSegment", businessSegment);
                dbconfig.cmd.Parameters.AddWithValue("@idUser", frmLogin.idUser);
                // Returns 1 for a new branch and 0 when the code already exists; the transaction
                // is committed in both cases.
                int rows = dbconfig.cmd.ExecuteNonQuery();
                dbconfig.trans.Commit();
                return rows > 0;
            }
            catch
            {
                // Rolls back, then rethrows the original exception to the caller; finally still
                // closes the connection.
                dbconfig.Rollback_transaction(dbconfig.conn);
                throw;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }
    }
}
