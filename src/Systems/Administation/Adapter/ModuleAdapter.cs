/*
 * Loads every moduleNum and module pair from ssum0 into a new DataTable, using
 * MySqlDataAdapter.Fill on a freshly configured connection.
 */
namespace GARVEREL.Systems.Administation.Adapter
{
    using MySql.Data.MySqlClient;
    using GARVEREL.Database;
    using System.Data;

    class ModuleAdapter
    {
        DatabaseConfiguration dbConfig;
        public DataTable GetModule()
        {
            dbConfig = new DatabaseConfiguration();
            DataTable dataTable = new DataTable();

            dbConfig.Set_Connection(dbConfig.ConnectionString);
             var com = new MySqlDataAdapter("select moduleNum, module from ssum0 ", dbConfig.conn);
            com.Fill(dataTable);



            return dataTable;
        }
    }
}
