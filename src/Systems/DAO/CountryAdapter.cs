/*
 * Reads every country name from m_country, sorted by name, into an autocomplete list. Each call
 * builds its own DatabaseConfiguration, fills a table and closes the connection before building
 * the list.
 */
using GARVEREL.Database;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace GARVEREL.Systems.DAO
{
    /// <summary>Country names (table m_country).</summary>
    class CountryAdapter
    {
        DatabaseConfiguration dbConfig;

        public AutoCompleteStringCollection getCountryAutocomplete()
        {
            AutoCompleteStringCollection suggestList = new AutoCompleteStringCollection();
            DataTable dt = new DataTable();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            new MySqlDataAdapter("select country from m_country order by country", dbConfig.conn).Fill(dt);
            dbConfig.Close_Connection(dbConfig.conn);
            foreach (DataRow row in dt.Rows)
            {
                // A NULL country becomes an empty-string suggestion, because DBNull.ToString()
                // returns "".
                suggestList.Add(row["country"].ToString());
            }
            return suggestList;
        }
    }
}
