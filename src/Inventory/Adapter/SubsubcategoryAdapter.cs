/*
 * Reads and writes sub-subcategory rows in the issc0 table. Each method puts a fresh
 * DatabaseConfiguration in the shared dbconfig field and opens its own connection, and the insert
 * runs inside a serializable transaction. The three getSubsubcategory overloads return the whole
 * table, a name search, or one row picked by number or by sort order.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using GARVEREL.Database;
using GARVEREL.Inventory.Class;

namespace GARVEREL.Inventory.Adapter
{
    class SubsubcategoryAdapter
    {

         DatabaseConfiguration dbconfig;       
         /// <summary>
         /// Read from frmLogin.idUser once, when the adapter is constructed, not on each call.
         /// </summary>
         private string idUser = frmLogin.idUser;
        /// <summary>
        /// Inserts a new Subsubcategory into the database
        /// </summary>
        /// <param name="subsubcategory"></param>
        /// <returns></returns>
        public bool registerSubsubcategory(Subsubcategory subsubcategory)
        {
            dbconfig = new DatabaseConfiguration();
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);               
                dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);
                // Only the name is given, so the other columns, iscNum among them, take their
                // table defaults. Any failure rolls the insert back and rethrows.
                dbconfig.Execute_Tsql("INSERT INTO ISSC0 (subsubcategory) VALUES (@subsubcategory)", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@subsubcategory", subsubcategory.subsubcategory);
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
        /// Gets all the Sub-subcategories from the issc0 table
        /// </summary>
        /// <returns></returns>
        public DataTable getSubsubcategory()
        {
            try
            {

                DataTable dt = new DataTable();
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                // Returns every row with its own number and parent iscNum, ordered by name.
                string query = string.Format("select isscNum,subsubcategory, iscNum from issc0 order by subsubcategory");                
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
        /// Searches a Subsubcategory from the Sub-subcategory Table
        /// </summary>
        /// <param name="searchKey"></param>
        /// <returns></returns>
       public DataTable getSubsubcategory(string searchKey)
        {
            DataTable dt = new DataTable();
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            string query = "SELECT isscNum as Num,subsubcategory FROM issc0  WHERE (subsubcategory like @searchKey) limit 0";

            // With an empty key the query keeps LIMIT 0, returning the columns with no rows. A
            // non-empty key is wrapped in % for a match anywhere in the name, up to 1000 rows.
            if (searchKey != "")
            {
                query = "SELECT isscNum as Num,subsubcategory FROM issc0 WHERE (subsubcategory like @searchKey)  limit 1000";
            }
            MySqlDataAdapter ada = new MySqlDataAdapter(query, dbconfig.conn);
            ada.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
            ada.Fill(dt);
            ada.Dispose();
            return dt;


        }

       /// <summary>
       /// Gets a subsubcategory from the Subsubcategory Table
       /// </summary>
       /// <param name="iNum"></param>
       /// <param name="orderBy"></param>
       /// <returns></returns>
        public Subsubcategory getSubsubcategory(string iNum, string orderBy)
        {
            Subsubcategory subsubcategory = new Subsubcategory();
            dbconfig = new DatabaseConfiguration();
            try
            {
                // Only the fixed words DESC or ASC are concatenated into the query, never the
                // caller's orderBy text.
                string sortOrder = string.Equals(orderBy?.Trim(), "DESC", StringComparison.OrdinalIgnoreCase) ? "DESC" : "ASC";
                string query = string.Format("SELECT * FROM issc0 order by subsubcategory " + sortOrder + " limit 1");

                // An empty value or "1" picks the first name in sort order. Any other number picks
                // the row one lower, so "3" reads isscNum 2. Non-numeric text makes int.Parse
                // throw FormatException, and the connection is still closed in finally.
                if (iNum != "" && iNum != "1")
                {
                     query = string.Format("SELECT * FROM issc0 where isscNum={0}", int.Parse(iNum) - 1);
                }

                
            
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql(query, dbconfig.conn);
                MySqlDataReader reader = dbconfig.cmd.ExecuteReader();
                DataTable dt = new DataTable();              
                dt.Load(reader);
                // With several rows the last one sets the fields; with none, the returned
                // Subsubcategory keeps its default values.
                foreach (DataRow dr in dt.Rows)
                {
              

                    subsubcategory.num = int.Parse(dr["isscNum"].ToString());
                    subsubcategory.subsubcategory = dr["subsubcategory"].ToString();
                }
                reader.Close();
                return subsubcategory;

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
