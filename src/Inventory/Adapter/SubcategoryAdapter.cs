/*
 * Reads and writes subcategory rows in the isc00 table. Every method puts a new
 * DatabaseConfiguration in the shared dbconfig field and opens its own connection, and the insert
 * runs inside a serializable transaction. The three getSubcategory overloads return all rows, a
 * name search, or a single row chosen by number or by sort order.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using GARVEREL.Database;
using GARVEREL.Inventory.Class;

namespace GARVEREL.Inventory.Adapter
{
    class SubcategoryAdapter
    {

         DatabaseConfiguration dbconfig;       
         /// <summary>
         /// Read from frmLogin.idUser once, when the adapter is created, not on each call.
         /// </summary>
         private string idUser = frmLogin.idUser;
        /// <summary>
        /// Inserts a new Subcategory into the database
        /// </summary>
        /// <param name="subcategory"></param>
        /// <returns></returns>
        public bool registerSubcategory(Subcategory subcategory)
        {
            dbconfig = new DatabaseConfiguration();
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);               
                dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);
                // Only the name is supplied, so the other columns, icNum among them, get their
                // table defaults. A failure rolls the insert back and rethrows.
                dbconfig.Execute_Tsql("INSERT INTO ISC00 (subcategory) VALUES (@subcategory)", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@subcategory", subcategory.subcategory);
                dbconfig.cmd.ExecuteNonQuery();
                dbconfig.trans.Commit();

                return true;
            }
            catch
            {
                dbconfig.trans.Rollback();               
                throw;
            }finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
            
        }

        /// <summary>
        /// Gets all the subcategories in the isc00 table
        /// </summary>
        /// <returns></returns>
        public DataTable getSubcategory()
        {
            try
            {

                DataTable dt = new DataTable();
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                // Returns every row with its number and parent icNum, sorted by name.
                string query = string.Format("select iscNum,subcategory, icNum from isc00 order by subcategory");                
                MySqlDataAdapter ada = new MySqlDataAdapter(query, dbconfig.conn);
                ada.Fill(dt);
                return dt;

            }
            catch
            {
                throw;
            }finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
            
        }

        /// <summary>
        /// Searches a Subcategory from the Subcategory Table
        /// </summary>
        /// <param name="searchKey"></param>
        /// <returns></returns>
       public DataTable getSubcategory(string searchKey)
        {
            DataTable dt = new DataTable();
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            string query = "SELECT iscNum as Num,subcategory FROM isc00  WHERE (subcategory like @searchKey) limit 0";

            // An empty key keeps LIMIT 0, which returns the column layout with no rows. Any other
            // key is wrapped in % so it matches anywhere in the name, capped at 1000 rows.
            if (searchKey != "")
            {
                query = "SELECT iscNum as Num,subcategory FROM isc00 WHERE (subcategory like @searchKey)  limit 1000";
            }
            MySqlDataAdapter ada = new MySqlDataAdapter(query, dbconfig.conn);
            ada.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
            ada.Fill(dt);
            ada.Dispose();
            return dt;


        }

       /// <summary>
       /// Gets a subcategory from the Subcategory Table
       /// </summary>
       /// <param name="iNum"></param>
       /// <param name="orderBy"></param>
       /// <returns></returns>
        public Subcategory getSubcategory(string iNum, string orderBy)
        {
            Subcategory subcategory = new Subcategory();
            dbconfig = new DatabaseConfiguration();
            try
            {
                // Only the fixed words DESC or ASC reach the SQL; orderBy itself is never
                // concatenated into it.
                string sortOrder = string.Equals(orderBy?.Trim(), "DESC", StringComparison.OrdinalIgnoreCase) ? "DESC" : "ASC";
                string query = string.Format("SELECT * FROM isc00 order by subcategory " + sortOrder + " limit 1");

                // An empty value or "1" selects the first name in sort order. Any other value
                // selects the row numbered one lower, so "5" reads iscNum 4. A non-numeric value
                // makes int.Parse throw FormatException.
                if (iNum != "" && iNum != "1")
                {
                     query = string.Format("SELECT * FROM isc00 where iscNum={0}", int.Parse(iNum) - 1);
                }

                
            
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql(query, dbconfig.conn);
                MySqlDataReader reader = dbconfig.cmd.ExecuteReader();
                DataTable dt = new DataTable();              
                dt.Load(reader);
                // If several rows come back, the last one wins; with none, the returned
                // Subcategory keeps its default values.
                foreach (DataRow dr in dt.Rows)
                {
              

                    subcategory.num = int.Parse(dr["iscNum"].ToString());
                    subcategory.subcategory = dr["subcategory"].ToString();
                }
                reader.Close();
                return subcategory;

            }
            catch
            {
                throw;
            }finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
           
        }
    }
}
