/*
 * Reads relationship values from m_relationship, either filtered by a substring or in full as an
 * autocomplete list. The autocomplete method reuses the filtered query with an empty key.
 */
using GARVEREL.Database;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace GARVEREL.Systems.DAO
{
    /// <summary>Relationship values for beneficiaries (table m_relationship).</summary>
    class RelationshipAdapter
    {
        DatabaseConfiguration dbConfig;

        /// <summary>Relationships containing searchKey; an empty key matches every row.</summary>
        public DataTable getRelationship(string searchKey)
        {
            DataTable dt = new DataTable();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            MySqlDataAdapter adapter = new MySqlDataAdapter("select relationship from m_relationship where relationship like @relationship order by relationship", dbConfig.conn);
            // Any % or _ inside searchKey also acts as a LIKE wildcard, and rows whose
            // relationship is NULL never match.
            adapter.SelectCommand.Parameters.AddWithValue("@relationship", "%" + searchKey + "%");
            adapter.Fill(dt);
            dbConfig.Close_Connection(dbConfig.conn);
            return dt;
        }

        public AutoCompleteStringCollection getRelationshipAutocomplete()
        {
            AutoCompleteStringCollection suggestList = new AutoCompleteStringCollection();
            // The empty key becomes "%%", so every non-null relationship comes back in sorted
            // order.
            foreach (DataRow row in getRelationship("").Rows)
            {
                suggestList.Add(row["relationship"].ToString());
            }
            return suggestList;
        }
    }
}
