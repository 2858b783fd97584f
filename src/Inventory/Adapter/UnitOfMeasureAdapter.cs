/*
 * Manages units of measure in the iuom0 table: adding one unless the same code and conversion
 * already exist, updating by code, and reading codes for autocomplete, search results and
 * record-by-record navigation. Each method puts a new DatabaseConfiguration in the dbconfig field
 * and opens its own connection. The two write methods run in a Serializable transaction, roll back
 * on error and rethrow, while the readers either show errors in a message box or run without error
 * handling.
 */
namespace GARVEREL.Inventory.Adapter
{
    using MySql.Data.MySqlClient;
    using GARVEREL.Database;
    using GARVEREL.Inventory.Class;
    using System;
    using System.Data;
    using System.Windows.Forms;

    internal class UnitOfMeasureAdapter
    {
        private DatabaseConfiguration dbconfig;
        /// <summary>
        /// Read from frmLogin once, when the adapter is created.
        /// </summary>
        private string idUser = frmLogin.idUser;

        /// <summary>
        /// Inserts the unit only when no row already has the same uomCode and conversion, so one
        /// code may exist with several conversions; the new row gets posted set to TRUE. Returns
        /// true when a row was inserted and false when a matching row already existed.
        /// </summary>
        public bool registerNewUOM(UnitOfMeasure uom)
        {
            this.dbconfig = new DatabaseConfiguration();
            try
            {
                this.dbconfig.Set_Connection(this.dbconfig.ConnectionString);
                this.dbconfig.Begin_transaction(this.dbconfig.conn, IsolationLevel.Serializable);
                this.dbconfig.Execute_Tsql("INSERT INTO IUOM0 (uomCode,description,conversion,idUser, posted)\r\n                                SELECT * FROM (SELECT @uomCode as uom, @description as description, @conversion, @idUser, TRUE) as temp\r\n                                WHERE NOT EXISTS(SELECT uomCode FROM IUOM0 WHERE uomCode = @uomCode AND conversion = @conversion LIMIT 1);", this.dbconfig.conn);
                this.dbconfig.cmd.Parameters.AddWithValue("@uomCode", uom.uomCode);
                this.dbconfig.cmd.Parameters.AddWithValue("@description", uom.uomdescription);
                this.dbconfig.cmd.Parameters.AddWithValue("@conversion", uom.uomconversion);
                this.dbconfig.cmd.Parameters.AddWithValue("@idUser", this.idUser);
                int rowsAff = this.dbconfig.cmd.ExecuteNonQuery();

                this.dbconfig.trans.Commit();

                return rowsAff > 0 ? true : false;
            }
            catch 
            {
                this.dbconfig.trans.Rollback();
                throw;
            }
            finally
            {
                this.dbconfig.Close_Connection(this.dbconfig.conn);
            }
        }

        /// <summary>
        /// Sets description, posted and conversion on every row with the given uomCode, which can
        /// be several rows when one code was registered with different conversions; returns the
        /// affected row count the update reported.
        /// </summary>
        public int UpdateUomMasterData(UnitOfMeasure uom)
        {
            this.dbconfig = new DatabaseConfiguration();
            try
            {
                this.dbconfig.Set_Connection(this.dbconfig.ConnectionString);
                this.dbconfig.Begin_transaction(this.dbconfig.conn, IsolationLevel.Serializable);
                this.dbconfig.Execute_Tsql("UPDATE IUOM0 SET description = @description, posted = @posted, conversion = @conversion WHERE uomCode = @uomcode;", this.dbconfig.conn);
                this.dbconfig.cmd.Parameters.AddWithValue("@uomCode", uom.uomCode);
                this.dbconfig.cmd.Parameters.AddWithValue("@description", uom.uomdescription);
                this.dbconfig.cmd.Parameters.AddWithValue("@conversion", uom.uomconversion);
                this.dbconfig.cmd.Parameters.AddWithValue("@posted", uom.uomPosted);
                int rowsAff = this.dbconfig.cmd.ExecuteNonQuery();

                this.dbconfig.trans.Commit();

                return rowsAff;
            }
            catch
            {
                this.dbconfig.trans.Rollback();
                throw;
            }
            finally
            {
                this.dbconfig.Close_Connection(this.dbconfig.conn);
            }
        }

        /// <summary>
        /// Appends every uomCode in iuom0 to the given AutoCompleteStringCollection without
        /// clearing what is already in it; errors are shown in a message box.
        /// </summary>
        public void getUomCode(AutoCompleteStringCollection dataCollection)
        {
            this.dbconfig = new DatabaseConfiguration();
            try
            {
                this.dbconfig.Set_Connection(this.dbconfig.ConnectionString);
                this.dbconfig.Begin_transaction(this.dbconfig.conn);
                this.dbconfig.Execute_Tsql("SELECT uomCode FROM iuom0", this.dbconfig.conn);

                this.dbconfig.trans.Commit();

                MySqlDataReader rowReader = this.dbconfig.cmd.ExecuteReader();

                if (rowReader.HasRows)
                {
                    while (rowReader.Read())
                    {
                        dataCollection.Add((string)rowReader["uomCode"]);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                this.dbconfig.trans.Rollback();
            }
            finally
            {
                this.dbconfig.Close_Connection(this.dbconfig.conn);
            }
        }

        /// <summary>
        /// Returns all unit codes upper-cased in a single column, read through a data adapter with
        /// no transaction.
        /// </summary>
        public DataTable getUom()
        {
            DataTable dtUom = new DataTable();
            this.dbconfig = new DatabaseConfiguration();
            this.dbconfig.Set_Connection(this.dbconfig.ConnectionString);
            MySqlDataAdapter da = new MySqlDataAdapter("SELECT upper(uomCode) as uomCode FROM iuom0", this.dbconfig.conn);
            da.Fill(dtUom);            
            da.Dispose();

            return dtUom;
        }                

        /// <summary>
        /// An empty searchKey runs the query with limit 0, giving a table with the columns but no
        /// rows; otherwise units whose code or description contains the key match, at most 1000
        /// rows. A % or _ inside the key also acts as a LIKE wildcard.
        /// </summary>
        public DataTable getUom(string searchKey)
        {
            DataTable dtUom = new DataTable();
            this.dbconfig = new DatabaseConfiguration();
            this.dbconfig.Set_Connection(this.dbconfig.ConnectionString);
            string query = "SELECT uomNum as Num,uomCode,description, posted FROM iuom0  WHERE (uomCode like @searchKey or description like @searchKey) limit 0";
            if (searchKey != "")
            {
                query = "SELECT uomNum as Num,uomCode,description, posted  FROM iuom0 WHERE (uomCode like @searchKey or description like @searchKey)  limit 1000";
            }

            MySqlDataAdapter da = new MySqlDataAdapter(query, this.dbconfig.conn);
            da.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
            da.Fill(dtUom);
            da.Dispose();

            return dtUom;
        }

        /// <summary>
        /// Steps through units by uomNum: an empty iNum or "1" loads the lowest-numbered unit, or
        /// the highest with DESC, and any other value loads the unit numbered one lower, e.g. "7"
        /// loads 6. Only ASC or DESC reach the query text, a missing conversion becomes 0, and on
        /// an error the message is shown and the partly filled unit is returned.
        /// </summary>
        public UnitOfMeasure getUom(string iNum, string orderBy)
        {
            UnitOfMeasure uom = new UnitOfMeasure();

            this.dbconfig = new DatabaseConfiguration();
            try
            {
                orderBy = (orderBy ?? "").Trim().ToUpper() == "DESC" ? "DESC" : "ASC";
                string query = string.Format("SELECT * FROM iuom0 order by uomNum " + orderBy + " limit 1");
                if (iNum != "" && iNum != "1")
                {
                    query = string.Format("SELECT * FROM iuom0 where uomNum={0}", int.Parse(iNum) - 1);
                }
                this.dbconfig.Set_Connection(this.dbconfig.ConnectionString);
                this.dbconfig.Begin_transaction(this.dbconfig.conn);

                this.dbconfig.Execute_Tsql(query, this.dbconfig.conn);

                MySqlDataReader dr = this.dbconfig.cmd.ExecuteReader();

                DataTable dt = new DataTable();
                dt.Load(dr);

                foreach (DataRow i in dt.Rows)
                {
                    uom.uomNum = int.Parse(i["uomNum"].ToString());
                    uom.uomCode = i["uomCode"].ToString();
                    uom.uomdescription = i["description"].ToString();
                    uom.uomconversion = (i["conversion"] == DBNull.Value) ? 0 : Convert.ToDecimal(i["conversion"]);
                    uom.uomPosted = i["posted"].ToString();
                }
                dr.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                this.dbconfig.Close_Connection(this.dbconfig.conn);
            }
            return uom;
        }
    }
}
