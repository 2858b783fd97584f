/*
 * Looks up customer records in the cci00 table for search grids, autocomplete boxes and a detail
 * view. Each public method creates its own DatabaseConfiguration, opens the connection, runs one
 * parameterized query, and closes the connection before returning. The result comes back as a
 * DataTable, an AutoCompleteStringCollection, a count or a Member. Search terms are wrapped as
 * %term% for substring LIKE matches. Passing "Name" as the field means the joined first, middle
 * and last name rather than a real column.
 */
using MySql.Data.MySqlClient;
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using GARVEREL.Customer.Class;
using GARVEREL.Database;
using GARVEREL.General_Information.Class;

namespace GARVEREL.Customer.Adapter
{
    class CustomerAdpater
    {
        /// <summary>
        /// Replaced with a new instance at the start of every method, so no connection state
        /// carries over between calls.
        /// </summary>
        DatabaseConfiguration dbConfig;

        /// <summary>
        /// Makes a column name usable inside SQL text by wrapping it in backticks, doubling any
        /// backtick inside it and treating null as empty: mobileNo becomes `mobileNo`, and a`b
        /// becomes `a``b`.
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            return "`" + (name ?? string.Empty).Replace("`", "``") + "`";
        }

        /// <summary>
        /// Returns memberID, full name and mobileNo for rows where the chosen field contains
        /// searchKey; any field other than "Name" is used as a column through QuoteIdentifier. An
        /// empty searchKey gives %%, which matches every non-NULL value.
        /// </summary>
        public DataTable GetName(string fieldName, string searchKey)
        {
            DataTable data = new DataTable();
            string query = "";

            dbConfig = new DatabaseConfiguration();

            dbConfig.Set_Connection(dbConfig.ConnectionString);

            if (fieldName == "Name")
            {
                // MySQL CONCAT yields NULL when any part is NULL, so a member whose middleName is
                // NULL never matches this filter.
                query = "select memberID, concat(firstName, ' ', middleName,' ', lastName) 'Name', mobileNo from cci00 where  concat(firstName, ' ', middleName,' ', lastName) like @searchKey";
            }
            else
            {
                query = "select memberID,  concat(firstName, ' ', middleName,' ', lastName) 'Name', mobileNo from cci00 where " + QuoteIdentifier(fieldName) + " like @searchKey";
            }
            
           MySqlDataAdapter adapter = new MySqlDataAdapter(query, dbConfig.conn);
           // The wildcards are added to the value, not the SQL, so searchKey is matched anywhere
           // in the field while staying a parameter.
           adapter.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
           adapter.Fill(data);
           dbConfig.Close_Connection(dbConfig.conn);

           return data;
        }

        /// <summary>
        /// Counts the rows GetName(fieldName, searchKey) would return, using the same field rule
        /// and pattern; stays 0 if nothing is read.
        /// </summary>
        public int CountRows(string fieldName ,string searchKey)
        {
            int count = 0;

            dbConfig = new DatabaseConfiguration();

            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            string query = "";
            if (fieldName == "Name")
            {
                query = "select COUNT(memberID) 'countId'  from cci00 where concat(firstName, ' ', middleName,' ', lastName) like @searchKey";
            }
            else
            {
                query = "select COUNT(memberID) 'countId'  from cci00 where " + QuoteIdentifier(fieldName) + " like @searchKey";
            }

            dbConfig.Execute_Tsql(query, dbConfig.conn);

            // The parameter is attached to dbConfig.cmd between Execute_Tsql and ExecuteReader,
            // and ExecuteReader is the call that sends the query with it.
            dbConfig.cmd.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
 
            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    // COUNT returns one row, so this runs once and parses the number from its
                    // string form.
                    count = int.Parse(dr["countId"].ToString());
                }
            }

            dr.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return count;
        }

        public AutoCompleteStringCollection GetMemberId(string searchKey)
        {
            AutoCompleteStringCollection collection = new AutoCompleteStringCollection();

            dbConfig = new DatabaseConfiguration();

            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql("SELECT memberId FROM cci00 where memberId like @searchKey", dbConfig.conn);

            dbConfig.cmd.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    collection.Add((string)dr["memberId"]);
                }
            }

            dr.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return collection;
        }

        /// <summary>
        /// Loads every member's full name for autocomplete; rows where CONCAT gave NULL are skipped
        /// instead of failing the string cast.
        /// </summary>
        public AutoCompleteStringCollection GetName()
        {
            AutoCompleteStringCollection collection = new AutoCompleteStringCollection();

            dbConfig = new DatabaseConfiguration();

            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql("SELECT concat(firstName, ' ', middleName, ' ', lastName) name FROM cci00", dbConfig.conn);

            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    if (dr["name"] != DBNull.Value) collection.Add((string)dr["name"]);
                }
            }

            dr.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return collection;
        }

        public DataTable getCustomer(string searchKey)
        {
            DataTable dt = new DataTable();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            MySqlDataAdapter adapter = new MySqlDataAdapter("select concat(firstName, ' ', middleName, ' ', lastName) name , memberId from cci00 " +
                " where memberId like @searchKey or lastName like @searchKey or firstName like @searchKey", dbConfig.conn);
            adapter.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
            adapter.Fill(dt);
            dbConfig.Close_Connection(dbConfig.conn);

            return dt;
        }

        /// <summary>
        /// Builds one Member from rows whose memberId equals searchKey exactly or whose full name
        /// contains it. Name and Address exist up front, so they are non-null even when no row
        /// matches. With several matches the loop leaves the last row's values. Errors appear in a
        /// message box and the Member is still returned.
        /// </summary>
        public Member getCustomerInfo(string searchKey)
        {
            Member member = new Member();
            member.PersonName = new Name();
            member.PersonAddress = new Address();
            dbConfig = new DatabaseConfiguration();
            try
            {
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Begin_transaction(dbConfig.conn);

                dbConfig.Execute_Tsql(String.Format("SELECT memberId as id, memberStatus as status, lastName, firstName, left(middleName,1) as middleName, suffixName, barangay, city,province FROM cci00 where memberId=@memberId or concat(firstName, ' ', middleName,' ', lastName) like @searchKey"), dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@memberId", searchKey);
                dbConfig.cmd.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
                MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
                DataTable table = new DataTable();
                table.Load(dr);
                
                foreach (DataRow r in table.Rows)
                {
                    member.MemberId = r["id"].ToString();
                    member.PersonName.LastName = r["lastName"].ToString();
                    member.PersonName.FirstName = r["firstName"].ToString();
                    // LEFT(middleName,1) in the query means only the initial is stored.
                    member.PersonName.MiddleName = r["middleName"].ToString();
                    member.PersonName.SuffixName = r["suffixName"].ToString();
                    member.PersonAddress.Barangay = r["barangay"].ToString();
                    member.PersonAddress.City = r["city"].ToString();
                    member.PersonAddress.Province = r["province"].ToString();
                }
                dbConfig.Close_Connection(dbConfig.conn);
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            
            return member;
        }
    }
}
