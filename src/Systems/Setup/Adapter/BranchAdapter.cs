using System.Data;
using GARVEREL.Database;
using MySql.Data.MySqlClient;

namespace GARVEREL.Systems.Setup.Adapter
{
    /// <summary>Finds branches (table ssb00) by code or description.</summary>
    class BranchAdapter
    {
        DatabaseConfiguration dbconfig;

        /// <summary>
        /// The branches whose code or description contains the key. When exactly one matches, its
        /// description and code also come back through the out parameters; otherwise both are "".
        /// </summary>
        public DataTable getBranch(string searchKey, out string details, out string code)
        {
            DataTable dt = new DataTable();
            details = string.Empty;
            code = string.Empty;
            dbconfig = new DatabaseConfiguration();
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);
                dbconfig.Execute_Tsql("SELECT branchCode, description FROM ssb00 WHERE branchCode LIKE @searchKey OR description LIKE @searchKey ORDER BY branchCode", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
                new MySqlDataAdapter(dbconfig.cmd).Fill(dt);
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
            if (dt.Rows.Count == 1)
            {
                code = dt.Rows[0]["branchCode"].ToString();
                details = dt.Rows[0]["description"].ToString();
            }
            return dt;
        }
    }
}
