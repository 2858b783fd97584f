/*
 * Lists active piglet sources and inserts new ones in table ssps0. Each method creates its own
 * DatabaseConfiguration and closes the connection in finally, whether the call succeeds or throws.
 */
using GARVEREL.Database;
using System.Data;
using MySql.Data.MySqlClient;
using GARVEREL.Sales.Paiwi.Class;

namespace GARVEREL.Sales.Paiwi.Adapter
{
    public class AdapterPigletSource
    {
        private DatabaseConfiguration dbConfig;

        /// <summary>
        /// Returns the active rows ordered by id, with Description aliased to the column header
        /// "Piglet Source Name". Exceptions reach the caller.
        /// </summary>
        public DataTable GetPigletSources()
        {
            try
            {

                DataTable dt = new DataTable();
                dbConfig = new DatabaseConfiguration();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Open_Connection(dbConfig.conn);
                dbConfig.Execute_Tsql("SELECT Description as `Piglet Source Name`, Address FROM ssps0 WHERE Active = 1 ORDER BY id ASC;", dbConfig.conn);
                MySqlDataReader reader = dbConfig.cmd.ExecuteReader();
                dt.Load(reader);


                return dt;
            }
            catch
            {
                throw;
            }
            finally
            {
                dbConfig.Close_Connection(dbConfig.conn);
            }
        }

        /// <summary>
        /// Inserts one source inside a transaction and returns the affected row count from
        /// ExecuteNonQuery, which is 1 for this single-row insert. On failure it rolls back and
        /// rethrows.
        /// </summary>
        public int SavePigletSource(PigletSource data)
        {
            try
            {

                dbConfig = new DatabaseConfiguration();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Begin_transaction(dbConfig.conn);
                dbConfig.Execute_Tsql("INSERT INTO ssps0 (description, Address, AddedBy,Active) VALUES (@pigletSourceName, @address, @addedby,@active);", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@pigletSourceName", data.PigletSourceName);
                dbConfig.cmd.Parameters.AddWithValue("@address", data.Address);
                dbConfig.cmd.Parameters.AddWithValue("@addedby", frmLogin.idUser);
                // data.Status fills Active, and GetPigletSources lists only rows where Active is
                // 1.
                dbConfig.cmd.Parameters.AddWithValue("@active", data.Status);
                var result = dbConfig.cmd.ExecuteNonQuery();
                dbConfig.trans.Commit();
                return result;
            }
            catch
            {
                dbConfig.Rollback_transaction(dbConfig.conn);
                throw;
            }
            finally
            {
                dbConfig.Close_Connection(dbConfig.conn);
            }
        }
    }
}
