/*
 * Inserts and lists segments in sssg0 and business segments in ssbs0. Both inserts follow the same
 * pattern: a fresh DatabaseConfiguration and a transaction. Each runs one INSERT … SELECT guarded
 * by NOT EXISTS, so a duplicate code returns false rather than adding a row. Each commits, or
 * rolls back and rethrows, and closes the connection in finally. Both record frmLogin.idUser. The
 * two list methods share the private table helper, which always binds an @searchKey parameter
 * whether or not the query uses it.
 */
using System.Data;
using GARVEREL.Database;
using MySql.Data.MySqlClient;
using GARVEREL.Systems.Setup.Class;

namespace GARVEREL.Systems.Setup.Adapter
{
    /// <summary>Saves and lists segments (table sssg0) and business segments (ssbs0).</summary>
    class SegmentAdapter
    {
        /// <summary>
        /// Replaced by each method call, so it refers only to the connection and command of the
        /// call in progress.
        /// </summary>
        DatabaseConfiguration dbconfig;

        /// <summary>Adds the segment; false when its code is already there.</summary>
        public bool registerNewSegment(Segment segment)
        {
            dbconfig = new DatabaseConfiguration();
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                // The SELECT from DUAL produces a row only when no segment has this code, so an
                // existing code inserts nothing.
                dbconfig.Execute_Tsql("INSERT INTO sssg0 (segmentCode, description, idUser) SELECT @segmentCode, @description, @idUser FROM DUAL WHERE NOT EXISTS (SELECT segmentCode FROM sssg0 WHERE segmentCode = @segmentCode)", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@segmentCode", segment.segmentCode);
                dbconfig.cmd.Parameters.AddWithValue("@description", segment.description);
                dbconfig.cmd.Parameters.AddWithValue("@idUser", frmLogin.idUser);
                // 1 means added and 0 means the code already existed; either way the transaction
                // is committed.
                int rows = dbconfig.cmd.ExecuteNonQuery();
                dbconfig.trans.Commit();
                return rows > 0;
            }
            catch
            {
                // Undoes the transaction and rethrows, so callers see the database error instead
                // of a false result.
                dbconfig.Rollback_transaction(dbconfig.conn);
                throw;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }
            /// <summary>Adds the business segment under its main segment; false when its code is already there.</summary>
        public bool registerNewBusinessSegment(BusinessSegments bsegment, string mainSegment)
        {
            dbconfig = new DatabaseConfiguration();
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                // Uniqueness is checked on businessSegment alone, so the same code cannot be added
                // under two different main segments.
                dbconfig.Execute_Tsql("INSERT INTO ssbs0 (businessSegment, description, mainSegment, idUser) SELECT @businessSegment, @description, @mainSegment, @idUser FROM DUAL WHERE NOT EXISTS (SELECT businessSegment FROM ssbs0 WHERE businessSegment = @businessSegment)", dbconfig.conn);
                // The model's bussinessSegmentCode fills the businessSegment column.
                dbconfig.cmd.Parameters.AddWithValue("@businessSegment", bsegment.bussinessSegmentCode);
                dbconfig.cmd.Parameters.AddWithValue("@description", bsegment.description);
                dbconfig.cmd.Parameters.AddWithValue("@mainSegment", mainSegment);
                dbconfig.cmd.Parameters.AddWithValue("@idUser", frmLogin.idUser);
                // Returns 1 when the business segment is added and 0 when its code is already
                // present.
                int rows = dbconfig.cmd.ExecuteNonQuery();
                dbconfig.trans.Commit();
                return rows > 0;
            }
            catch
            {
                dbconfig.Rollback_transaction(dbconfig.conn);
                throw;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        public DataTable getSegments()
        {
            // Passes null because this query has no @searchKey; the helper still adds the
            // parameter, but nothing uses it.
            return table("SELECT segmentCode, description FROM sssg0 ORDER BY segmentCode", null);
        }

        /// <summary>The business segments whose code or description contains the key.</summary>
        public DataTable getBusinessSegments(string searchKey)
        {
            // The key is wrapped as "%key%" and matched against both code and description. An
            // empty key gives "%%" and returns every business segment whose code or description is
            // non-null.
            return table("SELECT businessSegment, description, mainSegment FROM ssbs0 WHERE businessSegment LIKE @searchKey OR description LIKE @searchKey ORDER BY businessSegment", "%" + searchKey + "%");
        }

        DataTable table(string sql, string searchKey)
        {
            DataTable dt = new DataTable();
            dbconfig = new DatabaseConfiguration();
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);
                dbconfig.Execute_Tsql(sql, dbconfig.conn);
                // Added unconditionally so one helper can serve queries both with and without the
                // parameter.
                dbconfig.cmd.Parameters.AddWithValue("@searchKey", searchKey);
                new MySqlDataAdapter(dbconfig.cmd).Fill(dt);
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
            return dt;
        }
    }
}
