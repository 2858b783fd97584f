/*
 * Maintains the ssw00 warehouse table: inserting a new warehouse, reading franchise warehouses
 * into Warehouse objects, filling DataTables for lists and LIKE searches, and checking whether a
 * code exists. Each method builds a new DatabaseConfiguration in the shared dbconfig field and
 * closes its connection when done. The SR variants pair ssw00 with sscs0 through a right join on
 * unequal codes, and the SF variant adds IsBranchFranchisee=1. Methods returning a DataTable show
 * a message box on failure and return the table as filled so far, while the others pass exceptions
 * to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using System.Data;
using System.Windows.Forms;
using GARVEREL.Database;
using GARVEREL.Systems.Setup.Class;


namespace GARVEREL.Systems.Setup.Adapter
{
    class WarehouseAdapter
    {
        /// <summary>
        /// Read once when the adapter is constructed, so a later change to frmLogin.idUser is not
        /// seen by an existing instance. The value is stored with each new warehouse.
        /// </summary>
        string idUser = frmLogin.idUser;
        DatabaseConfiguration dbconfig = null;
        /// <summary>
        /// Returns true when a row was inserted and false when the warehouseCode already exists.
        /// </summary>
        public bool registerNewWarehouse(Warehouse warehouse)
        {
            dbconfig = new DatabaseConfiguration();
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);
                // The insert selects one row of parameter values and keeps it only if no ssw00 row
                // has that code, with check and insert in one statement inside a Serializable
                // transaction. SELECT * maps the derived columns to the insert list by position,
                // so their order must match.
                dbconfig.Execute_Tsql(
                            "INSERT INTO SSW00 (warehouseCode,description,branchCode,idUser)\r\n" +
                            "                            SELECT * FROM (SELECT @warehouseCode as whc, @description as description,@branchCode as branch,@idUser as users) as temp WHERE\r\n" +
                            "                            NOT EXISTS (SELECT warehouseCode FROM ssw00 WHERE warehouseCode = @warehouseCode);",
                            dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@warehouseCode", warehouse.warehouseCode);
                dbconfig.cmd.Parameters.AddWithValue("@description", warehouse.description);
                dbconfig.cmd.Parameters.AddWithValue("@branchCode", warehouse.branch.branchCode);
                dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                // Zero affected rows means the NOT EXISTS filter removed the candidate row, that
                // is, the code is a duplicate.
                int _numOfRowsAffected = dbconfig.cmd.ExecuteNonQuery();
                dbconfig.trans.Commit();
                return _numOfRowsAffected > 0 ? true : false;
            }
            catch
            {
                // Undoes the insert before the exception reaches the caller.
                dbconfig.trans.Rollback();
                throw;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Lists warehouses flagged IsBranchFranchisee = 1 in ascending warehouseCode order. An
        /// empty list means none are flagged.
        /// </summary>
        public List<Warehouse> GetWarehouseFranchisee()
        {
            try
            {
                List<Warehouse> _list = new List<Warehouse>();
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);
                dbconfig.Execute_Tsql("SELECT branchCode, warehouseCode, description FROM ssw00 WHERE IsBranchFranchisee = 1 ORDER BY warehousecode ASC;", dbconfig.conn);

                MySqlDataReader _reader = dbconfig.cmd.ExecuteReader();
                while (_reader.Read())
                {
                    // The branch code goes into bCode as a plain string, and the branch object
                    // read by registerNewWarehouse is not filled here.
                    _list.Add(new Warehouse() { bCode=_reader["branchCode"].ToString(), warehouseCode = _reader["warehouseCode"].ToString(), description = _reader["description"].ToString() });
                }
                _reader.Close();
                dbconfig.trans.Commit();
                return _list;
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
        /// <summary>
        /// This Connect form Source SSW00 Database to get List of Warehouse Code
        /// </summary>
        /// <returns></returns>
        public DataTable getWarehouse()
        {
            DataTable table = new DataTable();
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                // Fill opens and closes the connection itself, which is why no Open_Connection or
                // transaction precedes it.
                MySqlDataAdapter sda = new MySqlDataAdapter("select warehouseCode,description from ssw00",dbconfig.conn);
                sda.Fill(table);
                sda.Dispose();
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
            return table;
        }

        public DataTable getBranchcode()
        {
            DataTable table = new DataTable();
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                // Returns each warehouse code with its branch code, one row per ssw00 row.
                MySqlDataAdapter sda = new MySqlDataAdapter("select warehouseCode,branchcode from ssw00", dbconfig.conn);
                sda.Fill(table);
                sda.Dispose();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
            return table;
        }

        public DataTable getWarehouseSR()
        {
            DataTable table = new DataTable();
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                // The join condition pairs each sscs0 row with every warehouse whose code differs
                // from that row's defaultWarehouse. For example, one sscs0 row with default W1 and
                // warehouses W1, W2 and W3 gives W2 and W3. With two sscs0 rows, a warehouse can
                // appear once for each row it differs from.
                MySqlDataAdapter sda = new MySqlDataAdapter("select a.warehouseCode,a.description from ssw00 as a right join sscs0 as b on a.warehouseCode != b.defaultWarehouse", dbconfig.conn);
                sda.Fill(table);
                sda.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
            return table;
        }

        public DataTable getWarehouseSF()
        {
            DataTable table = new DataTable();
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                // Uses the same join as getWarehouseSR, further limited to rows with
                // IsBranchFranchisee=1.
                MySqlDataAdapter sda = new MySqlDataAdapter("select a.warehouseCode,a.description from ssw00 as a right join sscs0 as b on a.warehouseCode != b.defaultWarehouse where IsBranchFranchisee=1", dbconfig.conn);
                sda.Fill(table);
                sda.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
            return table;
        }

        /// <summary>
        /// Get Search By WarehouseCode and Description
        /// </summary>
        /// <param name="search"></param>
        /// <returns></returns>
        public DataTable getsearch(string search)
        {
            DataTable table = new DataTable();
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                MySqlDataAdapter sda = new MySqlDataAdapter("select warehouseCode,description from ssw00 where warehouseCode like  @searchKey or description like  @searchKey ", dbconfig.conn);
                // The term is wrapped in % on both sides, so "01" matches codes or descriptions
                // containing 01 anywhere. An empty search becomes "%%", which matches every
                // non-null value. One @searchKey parameter serves both LIKE clauses.
                sda.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + search + "%");
                sda.Fill(table);
                sda.Dispose();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
            return table;
        }

        public DataTable getsearchSR(string search)
        {
            DataTable table = new DataTable();
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                // Combines the SR join with the same substring search on code or description.
                MySqlDataAdapter sda = new MySqlDataAdapter("select a.warehouseCode,a.description from ssw00 as a right join sscs0 as b on a.warehouseCode != b.defaultWarehouse where a.warehouseCode like  @searchKey or description like  @searchKey ", dbconfig.conn);
                sda.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + search + "%");
                sda.Fill(table);
                sda.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
            return table;
        }

        /// <summary>
        /// Returns true when at least one ssw00 row has exactly this code. Exceptions are not
        /// caught here and go to the caller.
        /// </summary>
        public bool checkWarehouseIfExist(string warehouseCode)
        {
            bool _status = true;
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);
            dbconfig.Execute_Tsql("SELECT warehouseCode FROM ssw00 where warehouseCode=@warehouseCode", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@warehouseCode", warehouseCode);
            MySqlDataReader _reader = dbconfig.cmd.ExecuteReader();
            DataTable _table = new DataTable();
            // The reader is loaded into a DataTable only so its rows can be counted.
            _table.Load(_reader);
            if (_table.Rows.Count == 0)
            {
                _status = false;
            }
            _reader.Close();
            dbconfig.Close_Connection(dbconfig.conn);
            return _status;
        }


        /// <summary>
        /// Returns true only if the code exists in ssw00 and the join yields a row for it. With a
        /// single sscs0 row whose defaultWarehouse is W1, checking W1 returns false and checking W2
        /// returns true.
        /// </summary>
        public bool checkWarehouseIfExistSR(string warehouseCode)
        {
            bool _status = true;
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);
            dbconfig.Execute_Tsql("select a.warehouseCode,a.description from ssw00 as a right join sscs0 as b on a.warehouseCode != b.defaultWarehouse where a.warehouseCode=@warehouseCode", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@warehouseCode", warehouseCode);
            MySqlDataReader _reader = dbconfig.cmd.ExecuteReader();
            DataTable _table = new DataTable();
            _table.Load(_reader);
            if (_table.Rows.Count == 0)
            {
                _status = false;
            }
            _reader.Close();
            dbconfig.Close_Connection(dbconfig.conn);
            return _status;
        }
    }
}
