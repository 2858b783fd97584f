/*
 * Writes and reads packaging entries in the iip00 table, each method building a fresh
 * DatabaseConfiguration in the dbconfig field and opening its own connection. Registration runs in
 * a serializable transaction that is rolled back and rethrown on failure. Reads return the full
 * list, a filtered search of up to 1000 rows, or a single Packaging chosen by number.
 */
using System;
using System.Data;
using System.Linq;
using GARVEREL.Inventory.Class;
using GARVEREL.Database;
using MySql.Data.MySqlClient;

namespace GARVEREL.Inventory.Adapter
{
    class PackagingAdapter
    {
        string idUser = frmLogin.idUser;
        private DatabaseConfiguration dbconfig;

        public bool registerPackaging(Packaging rpackaging)
        {
            dbconfig=new DatabaseConfiguration();
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);
                dbconfig.Execute_Tsql("INSERT INTO IIP00 (packaging) VALUES (@packaging)", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@packaging", rpackaging.rpackaging);
                dbconfig.cmd.ExecuteNonQuery();
                dbconfig.trans.Commit();
                return true;
            }
            catch
            {
               // Rolls back and rethrows so the caller sees the original exception; finally still
               // closes the connection.
               dbconfig.trans.Rollback();
                throw;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        public DataTable getPackaging()
        {
            try
            {
                DataTable dt = new DataTable();
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);

                MySqlDataAdapter adap = new MySqlDataAdapter("select iipNum, packaging, icNum from iip00 order by packaging" ,dbconfig.conn);
                adap.Fill(dt);

                return dt;
            }
            catch
            {
                throw;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        public DataTable getPackaging(string searchKey)
        {
            DataTable dt = new DataTable();
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            // An empty search key keeps limit 0, so the caller gets the column layout with no
            // rows. Any other key matches anywhere in the name: "box" becomes "%box%" and finds
            // "Cardboard box".
            string cmd = "SELECT iipNum as Num,packaging FROM iip00  WHERE (packaging like @searchKey) limit 0";
            if (searchKey != "")
            {
                cmd = "SELECT iipNum as Num,packaging FROM iip00 WHERE (packaging like @searchKey)  limit 1000";
            }

            MySqlDataAdapter adap = new MySqlDataAdapter(cmd, dbconfig.conn);
            adap.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
            adap.Fill(dt);
            adap.Dispose();

            return dt;
        }


        public Packaging getPackaging(string iNum,string orderBy)
        {
            Packaging model = new Packaging();
            dbconfig=new DatabaseConfiguration();
            try
            {
                // Only "desc", in any letter case and with surrounding spaces trimmed, gives
                // descending order; null, empty or any other text gives ascending. Because
                // direction is concatenated into the SQL, only these two words can reach the
                // query.
                string direction = string.Equals((orderBy ?? "").Trim(), "desc", StringComparison.OrdinalIgnoreCase) ? "desc" : "asc";
                string sql = string.Format("SELECT * FROM iip00 order by packaging " + direction + " limit 1");
                // An iNum of "" or "1" selects the first row by packaging order. Any other value
                // selects the row whose iipNum is one less, so "5" reads iipNum 4. A non-numeric
                // iNum makes int.Parse throw, and the catch rethrows it.
                if (iNum != "" && iNum != "1")
                {
                    sql = string.Format("SELECT * FROM iip00 where iipNum={0}", (int.Parse(iNum) - 1));
                }

                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql(sql, dbconfig.conn);
                MySqlDataReader reader;
                reader = dbconfig.cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(reader);

                // If several rows come back, the last one wins; if none do, the model keeps its
                // default values. packaging is parsed as an int, so a stored value that is not an
                // integer throws here.
                foreach (DataRow row in dt.Rows)
                {
                    model.num = int.Parse(row["iipNum"].ToString());
                    model.rpackaging = int.Parse(row["packaging"].ToString());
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

            return model;
        }
    }
}
