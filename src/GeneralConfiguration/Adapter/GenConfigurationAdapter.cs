/*
 * Looks up one ssgs0 row by setting name and left-joins the aca00 account whose code equals the
 * setting's value. It copies the four columns into a GenConfiguration, opening a fresh connection
 * for each call and closing it in finally even when the query throws.
 */
using GARVEREL.Database;
using GARVEREL.GeneralConfiguration.Class;
using MySql.Data.MySqlClient;

namespace GARVEREL.GeneralConfiguration.Adapter
{
    /// <summary>Reads the named settings of table ssgs0 (accounts, rates) with their account names.</summary>
    class GenConfigurationAdapter
    {
        DatabaseConfiguration dbconfig;

        /// <summary>The setting of that name; an empty one (all members null) when there is none.</summary>
        public GenConfiguration getConfiguration(string configName)
        {
            GenConfiguration gc = new GenConfiguration();
            dbconfig = new DatabaseConfiguration();
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);
                dbconfig.Execute_Tsql("SELECT a.configName, a.configValue, b.accountCode, b.accountName FROM ssgs0 a LEFT JOIN aca00 b ON b.accountCode = a.configValue WHERE a.configName = @configName LIMIT 1", dbconfig.conn);
                // The name is bound as a parameter before ExecuteReader runs the query, so it is
                // never spliced into the SQL text.
                dbconfig.cmd.Parameters.AddWithValue("@configName", configName);
                using (MySqlDataReader reader = dbconfig.cmd.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        gc.configName = reader["configName"].ToString();
                        gc.configValue = reader["configValue"].ToString();
                        // When no account matches the value, the LEFT JOIN yields DBNull, whose
                        // ToString gives an empty string, so these two are then empty rather than
                        // null.
                        gc.accountCode = reader["accountCode"].ToString();
                        gc.accountName = reader["accountName"].ToString();
                    }
                }
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
            return gc;
        }
    }
}
