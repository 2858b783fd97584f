/*
 * Searches requirements by description: each call creates its own DatabaseConfiguration connection
 * and fills a DataTable with requirementNum and requirementDesc from slr00 for rows whose
 * description contains the search key.
 */
using GARVEREL.Database;
using System;
using System.Data;
using System.Linq;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using GARVEREL.Global;

namespace GARVEREL.BELNEZO.Loans.Adapter
{
    class RequirementAdapter
    {

        DatabaseConfiguration dbConfig;

        public DataTable getRequirement(String searchKey)
        {
            DataTable dt = new DataTable();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            MySqlDataAdapter adapter = new MySqlDataAdapter("select requirementNum, requirementDesc from slr00 where requirementDesc like @requirementDesc", dbConfig.conn);

            // The key is wrapped in % wildcards, so a key of "loan" matches any description
            // containing it, and an empty key matches every row with a non-null description.
            adapter.SelectCommand.Parameters.AddWithValue("@requirementDesc", "%" + searchKey + "%");
            adapter.Fill(dt);

            return dt;
        }



    }
}
