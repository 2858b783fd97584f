/*
 * Reads and writes rows of the MySQL ic000 category table for Category objects. Each public method
 * builds a fresh DatabaseConfiguration, stores it in the dbconfig field, opens a connection from
 * its ConnectionString and then runs one statement. The insert and the update run inside a
 * serializable transaction: it is committed on success, rolled back with the exception rethrown on
 * any failure, and the connection is closed in a finally block. Lookups either fill a DataTable
 * through MySqlDataAdapter or read rows through a MySqlDataReader. Writes stamp each row with the
 * user id captured when the adapter is created.
 */
using System;
using System.Linq;
using MySql.Data.MySqlClient;
using System.Data;
using GARVEREL.Database;
using GARVEREL.Inventory.Class;
using System.ComponentModel;

namespace GARVEREL.Inventory.Adapter
{
    class CategoryAdapter
    {
        /// <summary>
        /// Every method replaces this with a new configuration, so it only holds the connection,
        /// command and transaction of the latest call. The methods read conn, cmd and trans from it
        /// after calling Set_Connection, Begin_transaction and Execute_Tsql.
        /// </summary>
        DatabaseConfiguration dbconfig;

        /// <summary>
        /// Read once, when the adapter is constructed, from frmLogin.idUser. A later change there
        /// is not seen by an adapter that already exists.
        /// </summary>
        private String idUser = frmLogin.idUser;

        /// <summary>
        /// Inserts the category only when no row already has the same prefix, and returns true only
        /// when a row was written. Example: registering prefix "AB" twice gives true and then
        /// false, because on the second call the INSERT ... SELECT has no source row and
        /// ExecuteNonQuery returns 0.
        /// </summary>
        public Boolean registerCategory(Category category) {
            int result = 0;
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);

                // The derived table yields one row of parameter values, and the WHERE NOT EXISTS
                // filter drops it when the prefix is taken. The duplicate check and the insert
                // therefore happen in one statement under the serializable transaction.
                dbconfig.Execute_Tsql(@"INSERT INTO IC000 (prefix, category,gatepass,taxable,discountable,idUser)
                                SELECT * FROM (SELECT @prefix, @category as cat, @gatepass as gatepass,@taxable as tax, @discountable as discount ,@idUser) as temp
                                WHERE NOT EXISTS(SELECT prefix FROM IC000 WHERE prefix = @prefix LIMIT 1);",dbconfig.conn);

                // The parameters go on dbconfig.cmd as it stands after Execute_Tsql, and that is
                // the command ExecuteNonQuery then runs.
                dbconfig.cmd.Parameters.AddWithValue("@category", category.category);
                dbconfig.cmd.Parameters.AddWithValue("@gatepass", category.gatepass);
                dbconfig.cmd.Parameters.AddWithValue("@taxable", category.taxable);
                dbconfig.cmd.Parameters.AddWithValue("@discountable", category.discountable);
                dbconfig.cmd.Parameters.AddWithValue("@prefix", category.prefix);
                dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);

                result = dbconfig.cmd.ExecuteNonQuery();
                dbconfig.trans.Commit();
            }
            catch
            {
                // Undoes the transaction and rethrows the original exception, so the caller sees
                // the failure rather than a false result.
                dbconfig.trans.Rollback();
                throw;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

            // Zero affected rows means the WHERE NOT EXISTS filter found the prefix already
            // present.
            if (result <= 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Overwrites the category name, the three flags and the user id of the row whose prefix
        /// matches, and returns ExecuteNonQuery's row count. The prefix is the key and is never
        /// changed. A prefix with no row gives 0 without an exception, so callers must check the
        /// count.
        /// </summary>
        public int UpdateCategory(Category category)
        {
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);
                dbconfig.Execute_Tsql(@"UPDATE ic000 SET category = @category, gatepass = @gatepass, taxable = @taxable, discountable = @discountable, idUser = @iduser WHERE prefix = @prefix;", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@category", category.category);
                dbconfig.cmd.Parameters.AddWithValue("@gatepass", category.gatepass);
                dbconfig.cmd.Parameters.AddWithValue("@taxable", category.taxable);
                dbconfig.cmd.Parameters.AddWithValue("@discountable", category.discountable);
                dbconfig.cmd.Parameters.AddWithValue("@prefix", category.prefix);
                dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);

                int result = dbconfig.cmd.ExecuteNonQuery();

                dbconfig.trans.Commit();
                return result;
            }
            catch
            {
                dbconfig.trans.Rollback();
                throw;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Returns icNum, prefix and category for every row, sorted by category name, in a
        /// DataTable filled directly by MySqlDataAdapter.
        /// </summary>
        public DataTable getCategory()
        {
            DataTable table = new DataTable();
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            MySqlDataAdapter adapter = new MySqlDataAdapter("select icNum,prefix,category from ic000 order by category", dbconfig.conn);
            adapter.Fill(table);
            return table;
        }
        /// <summary>
        /// Searches for category names that contain searchKey anywhere and returns at most 1000
        /// rows, with icNum aliased as Num.
        /// </summary>
        public DataTable getCategory(String searchKey)
        {
            DataTable table = new DataTable();
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
           
            // With an empty key this LIMIT 0 query returns no rows but still gives the table its
            // columns, so an empty search yields an empty table with the same shape instead of
            // every row.
            String query = "SELECT icNum as Num,category,gatepass, taxable,discountable FROM ic000  WHERE (category like @searchKey) limit 0";

            if (searchKey != "")
            {
                query = "SELECT icNum as Num,category,gatepass, taxable,discountable  FROM ic000 WHERE (category like @searchKey)  limit 1000";
            }

            MySqlDataAdapter adapter = new MySqlDataAdapter(query, dbconfig.conn);
            // The key is wrapped in % wildcards for LIKE; for example, "rice" becomes "%rice%".
            // Any % or _ typed inside the key also acts as a wildcard.
            adapter.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
            adapter.Fill(table);

            adapter.Dispose();

            return table;
        }

        /// <summary>
        /// Loads one category into a Category object. An empty iNum or "1" gives the row with the
        /// lowest icNum, or the highest when orderBy is "desc". Any other iNum gives the row whose
        /// icNum is one less; for example, iNum "5" reads icNum 4. If no row matches, the result
        /// keeps its defaults: num 0, null strings and false flags.
        /// </summary>
        public Category getCategory(string iNum, string orderBy)
        {
            Category category = new Category();

            dbconfig = new DatabaseConfiguration();
            try
            {
                // Case and surrounding spaces are ignored, and anything other than "desc" becomes
                // "asc", so only those two literals ever reach the ORDER BY text.
                String direction = orderBy != null && orderBy.Trim().ToLower() == "desc" ? "desc" : "asc";
                String query = string.Format(@"SELECT * FROM ic000 order by icnum " + direction + " limit 1");
                if (iNum != "" && iNum != "1")
                {
                    // int.Parse throws FormatException on a non-numeric iNum, and the catch
                    // rethrows it. The value placed in the SQL text is an int, so only a number is
                    // inserted.
                    query = string.Format(@"SELECT * FROM ic000 where icNum={0}", (int.Parse(iNum) - 1));
                }

                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql(query, dbconfig.conn);

                MySql.Data.MySqlClient.MySqlDataReader reader = dbconfig.cmd.ExecuteReader();

                System.Data.DataTable dt = new DataTable();
                dt.Load(reader);

                // Each row overwrites the same Category object. A NULL flag column is read as
                // false; without that check Convert.ToBoolean would throw on DBNull.
                foreach (DataRow row in dt.Rows)
                {
                    category.num = int.Parse(row["icNum"].ToString());
                    category.category = row["category"].ToString();

                    category.gatepass = row["gatepass"] != DBNull.Value && Convert.ToBoolean(row["gatepass"]);

                     category.taxable = row["taxable"] != DBNull.Value && Convert.ToBoolean(row["taxable"]);

                    category.discountable = row["discountable"] != DBNull.Value && Convert.ToBoolean(row["discountable"]);

                    category.prefix = row["prefix"].ToString();
                }

                reader.Close();
            }
            catch
            {
                throw;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
            return category;
        }

        /// <summary>
        /// Returns the prefix of a row whose category equals the given name exactly, or an empty
        /// string when none matches. Unlike the LIKE search above, this lookup needs an exact
        /// match.
        /// </summary>
        public String getPrefix(String category) {
            String prefix = "";
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);
            dbconfig.Execute_Tsql("SELECT prefix from ic000 WHERE category=@category limit 1;", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@category", category);

            MySqlDataReader reader = dbconfig.cmd.ExecuteReader();
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    prefix = reader["prefix"].ToString();
                }
            }
            reader.Close();

            dbconfig.Close_Connection(dbconfig.conn);
            return prefix;
        }
    }
}
