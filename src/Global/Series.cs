/*
 * Writes a new series value into the SST00 row that matches a transaction type and module. One
 * method goes through DatabaseConfiguration and the other through HamachiConfiguration, both on
 * the connection the caller passes in. Each method calls Execute_Tsql first, then adds the three
 * parameters to that object's cmd, then executes it.
 */
using MySql.Data.MySqlClient;
using GARVEREL.Database;

namespace GARVEREL.Global
{
    class Series
    {
        DatabaseConfiguration dbConfig = new DatabaseConfiguration();
        HamachiConfiguration hc;

        public void updateSeries(MySqlConnection conn, string transCode, int series, string module)
        {
            // A new configuration is made on every call, replacing the instance the field was
            // given at construction.
            dbConfig = new DatabaseConfiguration();
            dbConfig.Execute_Tsql("UPDATE SST00 set series = @series where transType=@transType and module=@module", conn);
            dbConfig.cmd.Parameters.AddWithValue("@series", series);
            dbConfig.cmd.Parameters.AddWithValue("@transType", transCode);
            dbConfig.cmd.Parameters.AddWithValue("@module", module);
            // The affected row count is not checked. A transType and module pair with no row
            // changes nothing and raises no error.
            dbConfig.cmd.ExecuteNonQuery();
        }

        public void updateInterBranchSeries(MySqlConnection conn, string transCode, int series, string module)
        {
            // hc gets a fresh object on every call and is assigned nowhere else.
            hc = new HamachiConfiguration();
            hc.Execute_Tsql("UPDATE SST00 set series = @series where transType=@transType and module=@module", conn);
            hc.cmd.Parameters.AddWithValue("@series", series);
            hc.cmd.Parameters.AddWithValue("@transType", transCode);
            hc.cmd.Parameters.AddWithValue("@module", module);
            hc.cmd.ExecuteNonQuery();
        }
    }
}
