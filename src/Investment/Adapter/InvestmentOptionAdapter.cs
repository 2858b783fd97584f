/*
 * Reads active investment options into a DataTable, building a fresh connection configuration into
 * a field on each call.
 */
using MySql.Data.MySqlClient;
using GARVEREL.Database;
using System.Linq;

namespace GARVEREL.Investment.Adapter
{
    class InvestmentOptionAdapter
    {
        DatabaseConfiguration dbConfig;


        public System.Data.DataTable GetActiveOptions()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            // Rows are filtered on status equal to ACTIVE, and the table gets exactly the three
            // selected columns.
            MySqlDataAdapter adapter = new MySqlDataAdapter("select optNum, optName, optDesc from ino00 where status='ACTIVE'", dbConfig.conn);
            adapter.Fill(dt);
            return dt;
        }
    }
}
