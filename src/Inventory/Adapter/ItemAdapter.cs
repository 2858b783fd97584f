/*
 * Reads and writes item master data in MySQL for inventory, purchasing and point-of-sale screens.
 * ii000 holds one row per item code, and iiuom holds that item's units of measure, each with a
 * barcode, conversion factor, cost and selling price. Lookup methods join the two tables, filter
 * on active and freeze flags and on caller-supplied unit or code-prefix lists, and then either map
 * a single row into an Item or return a DataTable for a grid. Methods that take a MySqlConnection
 * run on the caller's connection and never commit, roll back or close it; the others set up their
 * own connection through DatabaseConfiguration. The average-cost methods work out a new
 * per-base-unit cost from the stored running quantity and value, then write it back to every unit
 * row and to one day's sale and return lines.
 */
using MySql.Data.MySqlClient;
using GARVEREL.Database;
using GARVEREL.Inventory.Class;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace GARVEREL.Inventory.Adapter
{
    /// <summary>
    /// Instances keep no item data between calls, only the login user id captured at construction
    /// and the most recently built DatabaseConfiguration. Methods replace that configuration on
    /// entry, so calls on one instance must not overlap, for example from two threads.
    /// </summary>
    class ItemAdapter
    {
        #region Global Variables

        /// <summary>
        /// Each method assigns a fresh DatabaseConfiguration here and then uses its conn, cmd and
        /// trans for that call. Because the object lives in a field, a method that calls another
        /// method of this class must finish with the old value first. insertItem and updateItem do
        /// this by calling checkItemCodeIfExist before they rebuild it.
        /// </summary>
        DatabaseConfiguration dbconfig;
        /// <summary>
        /// Copied from frmLogin.idUser when the adapter is constructed, then written as idUser on
        /// inserts and updates. The string reference is captured once, so a login change after
        /// construction is not seen by an existing instance.
        /// </summary>
        string idUser = frmLogin.idUser;
        #endregion

        #region Inserting,Updating Item,Capital
        /// <summary>
        /// Inserts a minimal item row (code, description, category name and user) on its own
        /// connection inside a Serializable transaction and commits it. Returns true after the
        /// commit. Any failure is shown in a message box, rolled back and reported as false. The
        /// connection is closed in finally on both paths, so the caller never has to clean it up.
        /// </summary>
        public bool registerItem(Item item)
        {
            dbconfig = new DatabaseConfiguration();
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);
                dbconfig.Execute_Tsql("INSERT INTO II000 (itemCode,itemDescription,category,idUser) VALUES (@itemCode,@description,@category,@idUser)", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@itemCode", item.itemCode);
                dbconfig.cmd.Parameters.AddWithValue("@description", item.description);
                dbconfig.cmd.Parameters.AddWithValue("@category", item.category.category);
                dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbconfig.cmd.ExecuteNonQuery();
                // The insert runs inside the transaction begun above, and closing a MySQL
                // connection with an open transaction discards its changes. Without this commit,
                // the row would vanish when finally closes the connection.
                dbconfig.trans.Commit();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // Rollback undoes the partial insert. The exception is swallowed, so callers learn
                // of the failure only through the false return value and the message already
                // shown.
                dbconfig.trans.Rollback();
                return false;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }
        /// <summary>
        /// Inserts a full item row on a connection the caller already has open and returns an empty
        /// string on success. When the code already exists it returns a fixed message instead.
        /// Nothing is committed, rolled back or closed here, so the caller decides whether the row
        /// survives. item.category, subcategory, subsubcategory and rpackaging must be non-null
        /// because their fields feed parameters. Database errors from the insert are not caught and
        /// reach the caller.
        /// </summary>
        public string insertItem(MySqlConnection conn, Item item, int itemNum)
        {
            string errorMessage = "Item Code already exist in Item master data.";
            // The existence check runs on the same connection, so it also sees rows the caller
            // inserted earlier in an uncommitted transaction. It must run before dbconfig is
            // rebuilt below, because checkItemCodeIfExist replaces that field itself.
            if (!checkItemCodeIfExist(conn, item.itemCode))
            {
                dbconfig = new DatabaseConfiguration();
                // Several placeholders differ from their column names, so each AddWithValue below
                // must use the placeholder name. For example, column iNum takes @itemNum and
                // column packaging takes @rpackaging. A placeholder with no matching parameter
                // makes the command fail at execution.
                dbconfig.Execute_Tsql("INSERT INTO II000 (allowSrCitizenDiscount,isTaxable,wholesalePrice,outrightDiscount,trackingRebate,cashDiscount,icNum,iNum,itemCode,itemDescription,category,idUser,active, subcategory, subsubcategory, iscNum, isscNum, srpercentage, packaging, BeginningQty, MaxQty,allowDecQty,sapactive, isCola ) VALUES (@allowSrCitizenDiscount,@isTaxable,@wholesalePrice,@outrightDiscount,@trackingRebate,@cashDiscount,@icNum,@itemNum,@itemCode,@description,@category,@idUser,@active,@sub, @subsub, @iscNum, @isscNum, @srpercentage, @rpackaging,@beginQty, @maxQty,@allowDecQty,@sapactive,@isCola)", conn);
                dbconfig.cmd.Parameters.AddWithValue("@itemNum", item.itemNum);
                dbconfig.cmd.Parameters.AddWithValue("@itemCode", item.itemCode);
                dbconfig.cmd.Parameters.AddWithValue("@active", item.active);
                dbconfig.cmd.Parameters.AddWithValue("@description", item.description);
                dbconfig.cmd.Parameters.AddWithValue("@category", item.category.category);
                dbconfig.cmd.Parameters.AddWithValue("@icNum", item.category.num);
                dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbconfig.cmd.Parameters.AddWithValue("@allowSrCitizenDiscount", item.allowSrCitizenDiscount);
                dbconfig.cmd.Parameters.AddWithValue("@isTaxable", item.isTaxable);
                dbconfig.cmd.Parameters.AddWithValue("@wholesalePrice", item.wholeSalePrice);
                dbconfig.cmd.Parameters.AddWithValue("@outrightDiscount", item.outrightDiscount);
                dbconfig.cmd.Parameters.AddWithValue("@trackingRebate", item.trackingRebate);
                dbconfig.cmd.Parameters.AddWithValue("@cashDiscount", item.cashDiscount);
                dbconfig.cmd.Parameters.AddWithValue("@sub", item.subcategory.subcategory);
                dbconfig.cmd.Parameters.AddWithValue("@subsub", item.subsubcategory.subsubcategory);
                dbconfig.cmd.Parameters.AddWithValue("@iscNum", item.subcategory.num);
                dbconfig.cmd.Parameters.AddWithValue("@isscNum", item.subsubcategory.num);
                dbconfig.cmd.Parameters.AddWithValue("@srpercentage", item.SrDiscount);
                dbconfig.cmd.Parameters.AddWithValue("@rpackaging", item.rpackaging.rpackaging);
                dbconfig.cmd.Parameters.AddWithValue("@beginQty", item.BeginningQty);
                dbconfig.cmd.Parameters.AddWithValue("@maxQty", item.MaximumQty);
                dbconfig.cmd.Parameters.AddWithValue("@allowDecQty", item.allowDecQty);
                dbconfig.cmd.Parameters.AddWithValue("@sapactive", item.sapactive);
                dbconfig.cmd.Parameters.AddWithValue("@isCola", item.isCola);
                dbconfig.cmd.ExecuteNonQuery();
                // Clearing the message is the success signal. Callers test for an empty string
                // rather than a boolean, and any non-empty text is the reason nothing was
                // inserted.
                errorMessage = "";
            }
            return errorMessage;
        }
        /// <summary>
        /// Reads the item's stored running quantity and running value, plus the cost of its base
        /// unit (the iiuom row whose conversion is 1), on its own connection. All three outputs
        /// start at zero. An unknown item code, an item without a base unit, or a failure shown in
        /// the message box therefore all leave zeros. If several base-unit rows exist, the values
        /// from the last row read win.
        /// </summary>
        internal void getRunningQtyAndValue(string itemCode, string uomCode, out decimal runningQuantity, out decimal runningValue, out decimal itemCostSmUnit)
        {
            runningQuantity = 0;
            runningValue = 0;
            itemCostSmUnit = 0;
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                // The comma join with the itemCode equality behaves as an inner join. An item with
                // no unit row whose conversion is 1 returns no row, and the outputs stay at zero.
                dbconfig.Execute_Tsql("SELECT b.cost,a.runningQuantity, a.runningValue  FROM II000 a, IIUOM b where a.itemCode=b.itemCode and a.itemCode=@itemCode and conversion=1", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@itemCode", itemCode);
                dbconfig.cmd.Parameters.AddWithValue("@uomCode", uomCode);
                MySqlDataReader _fetch = dbconfig.cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(_fetch);
                foreach (DataRow dr in dt.Rows)
                {
                    // Each value is parsed from its text form, so a NULL column becomes an empty
                    // string and decimal.Parse throws FormatException. The catch below then shows
                    // the message, and any outputs assigned before the failing line keep their new
                    // values.
                    itemCostSmUnit = decimal.Parse(dr["cost"].ToString());
                    runningQuantity = decimal.Parse(dr["runningQuantity"].ToString());
                    runningValue = decimal.Parse(dr["runningValue"].ToString());
                }
                dt.Dispose();
                _fetch.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }
        /// <summary>
        /// Returns the point-of-sale search grid rows (description, barcode, code, unit, running
        /// quantity, formatted selling price and conversion) for active, unfrozen items and units.
        /// Only items whose first three code characters appear in itemToFilter are included.
        /// itemToFilter is pasted into the SQL unchanged, so it must already be a comma-separated
        /// list of quoted literals such as 'FDS','AGP'. An empty string leaves the IN list empty,
        /// which MySQL rejects as a syntax error.
        /// </summary>
        internal object getItemForPOSWithItemFilter(string searchKey, string itemToFilter)
        {
            DataTable dt = new DataTable();
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            // sellingPrice comes back as text from format(...,2); for example, 1234.5 becomes
            // '1,234.50'. The grid gets two decimals with group separators, and any caller that
            // needs the number must parse it back.
            string sql = "SELECT item.itemDescription,iiuom.barcode,item.itemCode,iiuom.uomCode,item.runningQuantity,CAST(format(iiuom.sellingPrice,2) as CHAR(50)) as sellingPrice, iiuom.conversion FROM ii000 item INNER JOIN iiuom on item.itemCode = iiuom.itemCode WHERE left(item.itemCode,3) in  (" + itemToFilter + ")and iiuom.active=true and item.active = true and item.freeze=false and ( (iiuom.barcode like @searchKey or iiuom.itemCode like @searchKey or item.itemDescription like @searchKey))";

            // An empty searchKey leaves the pattern as '%%', which matches every non-null value.
            // The unlimited query therefore returns every row that passes the other filters. A
            // typed key switches to the same query capped at 100 rows.
            if (searchKey != "")
            {
                sql = "SELECT item.itemDescription,iiuom.barcode,item.itemCode,iiuom.uomCode,item.runningQuantity,CAST(format(iiuom.sellingPrice,2) as CHAR(50)) as sellingPrice, iiuom.conversion FROM ii000 item INNER JOIN iiuom on item.itemCode = iiuom.itemCode WHERE left(item.itemCode,3) in  (" + itemToFilter + ")and iiuom.active=true and  item.active = true and item.freeze=false and ( (iiuom.barcode like @searchKey or iiuom.itemCode like @searchKey or item.itemDescription like @searchKey))  limit 100";
            }
            MySqlDataAdapter adapter = new MySqlDataAdapter(sql, dbconfig.conn);
            // The wildcards are added here rather than in the SQL, so a key such as 'rice' becomes
            // '%rice%' and matches anywhere in barcode, item code or description. A % or _ typed
            // by the user still acts as a LIKE wildcard, because the key is not escaped.
            adapter.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
            adapter.Fill(dt);
            adapter.Dispose();
            return dt;
        }
        /// <summary>
        /// Same grid search as getItemForPOSWithItemFilter, but it restricts by the unit code list
        /// uomFilter instead of the item-code prefix list, and it closes the connection in finally.
        /// uomFilter is spliced into the IN clause unchanged and must hold at least one quoted
        /// literal, for example 'PCS','BAGS'.
        /// </summary>
        internal object getItemForPOSWithuomFilter(string searchKey, string uomFilter)
        {
            try
            {
                DataTable dt = new DataTable();
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                string sql = "SELECT item.itemDescription,iiuom.barcode,item.itemCode,iiuom.uomCode,item.runningQuantity,CAST(format(iiuom.sellingPrice,2) as CHAR(50)) as sellingPrice, iiuom.conversion FROM ii000 item INNER JOIN iiuom on item.itemCode = iiuom.itemCode WHERE iiuom.uomCode in  (" + uomFilter + ")and iiuom.active=true and item.active = true and item.freeze=false and ( (iiuom.barcode like @searchKey or iiuom.itemCode like @searchKey or item.itemDescription like @searchKey))";

                if (searchKey != "")
                {
                    sql = "SELECT item.itemDescription,iiuom.barcode,item.itemCode,iiuom.uomCode,item.runningQuantity,CAST(format(iiuom.sellingPrice,2) as CHAR(50)) as sellingPrice, iiuom.conversion FROM ii000 item INNER JOIN iiuom on item.itemCode = iiuom.itemCode WHERE iiuom.uomCode in  (" + uomFilter + ")and iiuom.active=true and  item.active = true and item.freeze=false and ( (iiuom.barcode like @searchKey or iiuom.itemCode like @searchKey or item.itemDescription like @searchKey))  limit 100";
                }
                MySqlDataAdapter adapter = new MySqlDataAdapter(sql, dbconfig.conn);
                adapter.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
                adapter.Fill(dt);
                adapter.Dispose();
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
        /// <summary>
        /// Applies both restrictions at once: the unit code must be in uomFilter and the first
        /// three characters of the item code must be in itemToFilter. Both strings are pasted into
        /// the SQL unchanged, so each must be a non-empty, comma-separated list of quoted literals.
        /// Errors are rethrown after finally has closed the connection.
        /// </summary>
        internal object getItemForPOS(string searchKey, string uomFilter, string itemToFilter)
        {
            try
            {
                DataTable dt = new DataTable();
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                string sql = "SELECT item.itemDescription,iiuom.barcode,item.itemCode,iiuom.uomCode,item.runningQuantity,CAST(format(iiuom.sellingPrice,2) as CHAR(50)) as sellingPrice, iiuom.conversion FROM ii000 item INNER JOIN iiuom on item.itemCode = iiuom.itemCode WHERE iiuom.uomCode in  (" + uomFilter + ")and left(item.itemCode,3) in  (" + itemToFilter + ")and iiuom.active=true and item.active = true and item.freeze=false and ( (iiuom.barcode like @searchKey or iiuom.itemCode like @searchKey or item.itemDescription like @searchKey))";

                if (searchKey != "")
                {
                    sql = "SELECT item.itemDescription,iiuom.barcode,item.itemCode,iiuom.uomCode,item.runningQuantity,CAST(format(iiuom.sellingPrice,2) as CHAR(50)) as sellingPrice, iiuom.conversion FROM ii000 item INNER JOIN iiuom on item.itemCode = iiuom.itemCode WHERE iiuom.uomCode in  (" + uomFilter + ")and left(item.itemCode,3) in  (" + itemToFilter + ")and iiuom.active=true and  item.active = true and item.freeze=false and ( (iiuom.barcode like @searchKey or iiuom.itemCode like @searchKey or item.itemDescription like @searchKey))  limit 100";
                }
                MySqlDataAdapter adapter = new MySqlDataAdapter(sql, dbconfig.conn);
                adapter.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
                adapter.Fill(dt);
                adapter.Dispose();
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
        /// <summary>
        /// Same as the two-filter getItemForPOS, but it keeps only items whose isCola flag is true.
        /// The same empty-key rule applies: no cap without a key, 100 rows with one.
        /// </summary>
        internal object getItemForPOSCola(string searchKey, string uomFilter, string itemToFilter)
        {
            try
            {
                DataTable dt = new DataTable();
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                string sql = "SELECT item.itemDescription,iiuom.barcode,item.itemCode,iiuom.uomCode,item.runningQuantity,CAST(format(iiuom.sellingPrice,2) as CHAR(50)) as sellingPrice, iiuom.conversion FROM ii000 item INNER JOIN iiuom on item.itemCode = iiuom.itemCode WHERE iiuom.uomCode in  (" + uomFilter + ")and left(item.itemCode,3) in  (" + itemToFilter + ")and iiuom.active=true and item.active = true and item.freeze=false and item.isCola=true and ( (iiuom.barcode like @searchKey or iiuom.itemCode like @searchKey or item.itemDescription like @searchKey)) ";

                if (searchKey != "")
                {
                    sql = "SELECT item.itemDescription,iiuom.barcode,item.itemCode,iiuom.uomCode,item.runningQuantity,CAST(format(iiuom.sellingPrice,2) as CHAR(50)) as sellingPrice,iiuom.conversion FROM ii000 item INNER JOIN iiuom on item.itemCode = iiuom.itemCode WHERE iiuom.uomCode in  (" + uomFilter + ")and left(item.itemCode,3) in  (" + itemToFilter + ")and iiuom.active=true and  item.active = true and item.freeze=false and item.isCola=true and ( (iiuom.barcode like @searchKey or iiuom.itemCode like @searchKey or item.itemDescription like @searchKey))  limit 100";
                }
                MySqlDataAdapter adapter = new MySqlDataAdapter(sql, dbconfig.conn);
                adapter.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
                adapter.Fill(dt);
                adapter.Dispose();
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
        /// <summary>
        /// Updates the editable master fields of an existing item on the caller's connection.
        /// Returns an empty string on success, or a fixed message when the code is not found.
        /// itemCode is the key and is not changed. Category, subcategory and subsubcategory names
        /// and numbers are not in the SET list, so they keep their stored values. item.rpackaging
        /// must be non-null. Nothing is committed here.
        /// </summary>
        public string updateItem(MySqlConnection conn, Item item, int itemNum)
        {
            string errorMessage = "ItemCode do not exist.";
            // The check must come before dbconfig is rebuilt, because checkItemCodeIfExist
            // replaces that field. A missing code skips the UPDATE entirely and returns the
            // message instead of silently affecting zero rows.
            if (checkItemCodeIfExist(conn, item.itemCode))
            {
                dbconfig = new DatabaseConfiguration();
                // idUser is overwritten with this instance's login user, so the row records
                // whoever changed it last rather than who created it.
                dbconfig.Execute_Tsql("UPDATE II000 set idUser=@idUser,allowSrCitizenDiscount=@allowSrCitizenDiscount,isTaxable=@isTaxable,wholesalePrice=@wholesalePrice,outrightDiscount=@outrightDiscount,trackingRebate=@trackingRebate,cashDiscount=@cashDiscount,itemDescription = @description, active=@active, srpercentage = @srpercentage,packaging = @rpackaging, MaxQty = @maxQty, BeginningQty = @beginQty,allowDecQty = @allowDecQty, sapactive=@sapactive, isCola=@isCola where itemCode=@itemCode ", conn);
                dbconfig.cmd.Parameters.AddWithValue("@description", item.description);
                dbconfig.cmd.Parameters.AddWithValue("@itemCode", item.itemCode);
                dbconfig.cmd.Parameters.AddWithValue("@active", item.active);
                dbconfig.cmd.Parameters.AddWithValue("@allowSrCitizenDiscount", item.allowSrCitizenDiscount);
                dbconfig.cmd.Parameters.AddWithValue("@isTaxable", item.isTaxable);
                dbconfig.cmd.Parameters.AddWithValue("@wholesalePrice", item.wholeSalePrice);
                dbconfig.cmd.Parameters.AddWithValue("@outrightDiscount", item.outrightDiscount);
                dbconfig.cmd.Parameters.AddWithValue("@trackingRebate", item.trackingRebate);
                dbconfig.cmd.Parameters.AddWithValue("@cashDiscount", item.cashDiscount);
                dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbconfig.cmd.Parameters.AddWithValue("@srpercentage", item.SrDiscount);
                dbconfig.cmd.Parameters.AddWithValue("@rpackaging", item.rpackaging.rpackaging);
                dbconfig.cmd.Parameters.AddWithValue("@beginQty", item.BeginningQty);
                dbconfig.cmd.Parameters.AddWithValue("@maxQty", item.MaximumQty);
                dbconfig.cmd.Parameters.AddWithValue("@allowDecQty", item.allowDecQty);
                dbconfig.cmd.Parameters.AddWithValue("@sapactive", item.sapactive);
                dbconfig.cmd.Parameters.AddWithValue("@isCola", item.isCola);
                dbconfig.cmd.ExecuteNonQuery();
                errorMessage = "";
            }
            return errorMessage;
        }

        #endregion

        #region Functions
        /// <summary>
        /// Looks up an item code on a fresh connection. The result starts as true and is flipped to
        /// false only when the query returns no rows, so any matching ii000 row counts as existing.
        /// Exceptions from the query are not caught here and reach the caller.
        /// </summary>
        public bool checkItemCodeIfExist(string itemCode)
        {
            bool exists = true;
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);
            dbconfig.Execute_Tsql("SELECT itemCode FROM II000 where itemCode=@itemCode", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@itemCode", itemCode);
            MySqlDataReader _fetch = dbconfig.cmd.ExecuteReader();
            DataTable dt = new DataTable();
            dt.Load(_fetch);
            if (dt.Rows.Count == 0)
            {
                exists = false;
            }
            _fetch.Close();
            dbconfig.Close_Connection(dbconfig.conn);
            return exists;
        }
        /// <summary>
        /// Same check, but the query runs on a connection the caller already has open, so it also
        /// sees that connection's uncommitted inserts. The reader is closed before returning
        /// because a MySQL connection allows only one open reader at a time. The caller's next
        /// command on this connection needs that. The connection itself is left open for the
        /// caller.
        /// </summary>
        public bool checkItemCodeIfExist(MySqlConnection conn, string itemCode)
        {
            bool exists = true;
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Execute_Tsql("SELECT itemCode FROM II000 where itemCode=@itemCode", conn);
            dbconfig.cmd.Parameters.AddWithValue("@itemCode", itemCode);
            MySqlDataReader _fetch = dbconfig.cmd.ExecuteReader();
            DataTable dt = new DataTable();
            dt.Load(_fetch);
            if (dt.Rows.Count == 0)
            {
                exists = false;
            }
            _fetch.Close();
            return exists;
        }

        /// <summary>
        /// Loads one item's master record into an Item whose category, subcategory, subsubcategory
        /// and rpackaging objects are always created, so callers can read their fields even when no
        /// row is found. A non-empty itemCode selects by code. Otherwise an iNum other than empty
        /// or "1" selects the row whose iNum is one less. Otherwise the first row in iNum order is
        /// taken, with orderBy setting the direction. Errors are rethrown after the connection is
        /// closed.
        /// </summary>
        public Item getItem(string iNum, string orderBy, string itemCode = "")
        {
            Item item = new Item();
            item.category = new Category();
            item.subcategory = new Subcategory();
            item.subsubcategory = new Subsubcategory();
            item.rpackaging = new Packaging();

            dbconfig = new DatabaseConfiguration();

            try
            {
                var sql = string.Empty;

                if (!string.IsNullOrEmpty(itemCode))
                {
                    // The code is bound as a parameter here, unlike the iNum and orderBy branches,
                    // which build their SQL by formatting.
                    sql = "SELECT * FROM ii000 WHERE itemcode = @itemcode";
                }
                else if (iNum != "" && iNum != "1")
                {
                    // For iNum "5" this reads the row with iNum 4. A non-numeric iNum throws
                    // FormatException from int.Parse. A gap in the numbering returns no row and
                    // leaves the blank item.
                    sql = string.Format("SELECT * FROM ii000 where iNum={0}", int.Parse(iNum) - 1);
                }
                else
                {
                    // Reached for an empty iNum or for "1". orderBy is appended unchanged, so
                    // "ASC" yields the lowest iNum and "DESC" the highest; any other text must
                    // still be valid SQL after ORDER BY iNum.
                    sql = string.Format("SELECT * FROM ii000 order by iNum " + orderBy + " limit 1");
                }


                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);
                dbconfig.Execute_Tsql(sql, dbconfig.conn);
                // @itemcode is added only when the item-code query was chosen, because that is the
                // only SQL text that contains the placeholder.
                if (!string.IsNullOrEmpty(itemCode)) 
                {
                    dbconfig.cmd.Parameters.AddWithValue("@itemcode", itemCode);
                }
                
                MySqlDataReader _fetch = dbconfig.cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(_fetch);
                // Most columns are read with direct casts and parses, so a NULL in
                // runningQuantity, a price field, MinQty, MaxQty, BeginningQty or a boolean flag
                // throws. Only subcategory, subsubcategory, icNum, iscNum, srpercentage and
                // packaging are guarded, falling back to an empty string or zero. If several rows
                // came back, the last one read would win.
                foreach (DataRow dr in dt.Rows)
                {
                    item.itemNum = int.Parse(dr["iNum"].ToString());
                    item.itemCode = dr["itemCode"].ToString();
                    item.description = dr["itemDescription"].ToString();
                    item.category.category = dr["category"].ToString();
                    item.runningQuantity = decimal.Parse(dr["runningQuantity"].ToString());
                    item.allowSrCitizenDiscount = (bool)dr["allowSrCitizenDiscount"];
                    item.isTaxable = (bool)dr["isTaxable"];
                    item.wholeSalePrice = decimal.Parse(dr["wholesalePrice"].ToString());
                    item.outrightDiscount = decimal.Parse(dr["outrightDiscount"].ToString());
                    item.trackingRebate = decimal.Parse(dr["trackingRebate"].ToString());
                    item.cashDiscount = decimal.Parse(dr["cashDiscount"].ToString());
                    item.MinimumQty = Convert.ToDecimal(dr["MinQty"]);
                    item.MaximumQty = Convert.ToDecimal(dr["MaxQty"]);
                    item.BeginningQty = Convert.ToDecimal(dr["BeginningQty"]);
                    item.subcategory.subcategory = dr["subcategory"] == DBNull.Value ? string.Empty : dr["subcategory"].ToString();
                    item.subsubcategory.subsubcategory = dr["subsubcategory"] == DBNull.Value ? string.Empty : dr["subsubcategory"].ToString();
                    item.category.num = dr["icNum"] == DBNull.Value ? 0 : int.Parse(dr["icNum"].ToString());
                    item.subcategory.num = dr["iscNum"] == DBNull.Value ? 0 : int.Parse(dr["iscNum"].ToString());
                    item.SrDiscount = dr["srpercentage"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["srpercentage"]);
                    item.active = (bool)dr["active"];
                    item.rpackaging.rpackaging = dr["packaging"] == DBNull.Value ? 0 : int.Parse(dr["packaging"].ToString());
                    item.allowDecQty = (bool)dr["allowDecQty"];
                    item.sapactive = (bool)dr["sapactive"];
                    item.isCola = (bool)dr["isCola"];
                }
                _fetch.Close();
                return item;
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
        /// Returns every active unit-of-measure row, in ascending Num order, as ItemUom objects
        /// built on its own connection. Num is kept as a string, while cost, prices, markup,
        /// conversion and discount become decimals. A NULL in any of those numeric columns
        /// therefore throws InvalidCastException, which propagates after the connection is closed.
        /// </summary>
        public List<ItemUom> GetAllItemsUom()
        {
            List<ItemUom> uoms = new List<ItemUom>();

            try
            {
                dbconfig = new DatabaseConfiguration();
                string sql = @"SELECT Num,
                        active,
                        itemCode,
                        uomCode,
                        barcode,
                        cost,
                        lastPurchasePrice,
                        sellingPrice,
                        markUp,
                        conversion,
                        discount
                    FROM iiuom WHERE active = 1 ORDER BY Num ASC;";

                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql(sql, dbconfig.conn);
                var dr = dbconfig.cmd.ExecuteReader();

                // Rows are streamed with Read and mapped one at a time instead of being loaded
                // into a DataTable first. The list order matches the ORDER BY Num of the query.
                while (dr.Read())
                {
                    uoms.Add(new ItemUom
                    {
                        Num = dr["Num"].ToString(),
                        Active = Convert.ToBoolean(dr["active"]),
                        ItemCode = dr["ItemCode"].ToString(),
                        UomCode = dr["UomCode"].ToString(),
                        Barcode = dr["barcode"].ToString(),
                        Cost = Convert.ToDecimal(dr["cost"]),
                        LastPurchasePrice = Convert.ToDecimal(dr["lastpurchaseprice"]),
                        SellingPrice = Convert.ToDecimal(dr["sellingPrice"]),
                        MarkUp = Convert.ToDecimal(dr["markup"]),
                        Conversion = Convert.ToDecimal(dr["conversion"]),
                        Discount = Convert.ToDecimal(dr["discount"]),
                    });
                }

                return uoms;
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
        /// Reads the item whose iNum is one less than the given iNum and copies its price, discount
        /// and flag columns into a new Item, of which only category is created. Unlike getItem, "1"
        /// and empty strings get no special handling.
        /// </summary>
        public Item getItemFromCentralDummy(string iNum, string orderBy)
        {
            Item item = new Item();
            item.category = new Category();

            dbconfig = new DatabaseConfiguration();

            try
            {
                string sql;

                // An empty or non-numeric iNum throws here, inside the try. It is shown in a
                // message box and answered with the blank item, so this method never lets a
                // failure reach the caller.
                sql = string.Format("SELECT * FROM ii000 where iNum={0}", int.Parse(iNum) - 1);

                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql(sql, dbconfig.conn);
                MySqlDataReader _fetch = dbconfig.cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(_fetch);
                foreach (DataRow dr in dt.Rows)
                {
                    item.itemNum = int.Parse(dr["iNum"].ToString());
                    item.itemCode = dr["itemCode"].ToString();
                    item.description = dr["itemDescription"].ToString();
                    item.category.category = dr["category"].ToString();
                    item.runningQuantity = decimal.Parse(dr["runningQuantity"].ToString());
                    item.allowSrCitizenDiscount = (bool)dr["allowSrCitizenDiscount"];
                    item.isTaxable = (bool)dr["isTaxable"];
                    item.wholeSalePrice = decimal.Parse(dr["wholesalePrice"].ToString());
                    item.outrightDiscount = decimal.Parse(dr["outrightDiscount"].ToString());
                    item.trackingRebate = decimal.Parse(dr["trackingRebate"].ToString());
                    item.cashDiscount = decimal.Parse(dr["cashDiscount"].ToString());
                    item.active = (bool)dr["active"];
                }
                _fetch.Close();
                return item;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return item;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }
        /// <summary>
        /// Finds an item through one of its unit rows, identified by iiuom.Num, and fills item
        /// code, description, selling price, unit code, unit number, barcode and active flag. No
        /// match leaves the item blank, and if several rows match, the last one read wins. Errors
        /// are rethrown after the connection is closed.
        /// </summary>
        public Item getItemByUomNum(string num)
        {
            Item item = new Item();
            item.iuom = new ItemUnitOfMeasure();
            item.uom = new UnitOfMeasure();

            dbconfig = new DatabaseConfiguration();

            try
            {
                string sql;

                sql = string.Format("SELECT * FROM ii000 item INNER JOIN iiuom on item.itemCode = iiuom.itemCode WHERE iiuom.Num = @num;");

                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql(sql, dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@num", num);
                MySqlDataReader _fetch = dbconfig.cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(_fetch);
                int count = dt.Rows.Count;
                foreach (DataRow dr in dt.Rows)
                {
                    item.itemCode = dr["itemCode"].ToString();
                    item.description = dr["itemDescription"].ToString();
                    item.iuom.sellingPrice = decimal.Parse(dr["sellingPrice"].ToString());
                    item.uom.uomCode = dr["uomCode"].ToString();
                    item.iuom.num = int.Parse(dr["Num"].ToString());
                    item.iuom.barcode = dr["barcode"].ToString();
                    item.active = (bool)dr["active"];
                }
                return item;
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
        /// Point-of-sale lookup of a single sellable unit by one iiuom column. It is restricted to
        /// active, unfrozen items whose unit code is in _uomFilter and whose code prefix is in
        /// _itemToFilter; both lists are pasted into the SQL and must be quoted literals. The item
        /// is filled only when exactly one row matches. Several matches raise _moreThanOneItem and
        /// return a blank item, and no match leaves both flags false. Errors are shown in a message
        /// box and also return the blank item.
        /// </summary>
        public Item getItem(string _barcode, string _transType, string _itemToFilter, string _uomFilter, out bool _hasRow, string _columnName, out bool _moreThanOneItem)
        {
            bool _hasData = false;
            bool _isMoreThanOne = false;
            Item item = new Item();
            item.iuom = new ItemUnitOfMeasure();
            item.uom = new UnitOfMeasure();
            dbconfig = new DatabaseConfiguration();
            int _rowCount = 0;
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);
                // _columnName becomes part of the column reference, so "barcode" produces
                // iiuom.barcode = @barcode; it must name a real iiuom column. knbag is '2' for
                // packaging '50' and '1' for packaging '25', but only when the item code starts
                // with 'RCE'; every other item gets '0'. kanego is the sdsc0 catid matching the
                // item's icnum, or 0 when the left join finds none.
                dbconfig.Execute_Tsql("SELECT  (CASE  WHEN item.packaging = '50' and left(item.itemcode,3)='RCE' THEN '2'  WHEN item.packaging = '25' and left(item.itemcode,3)='RCE' THEN '1'  ELSE  '0'  END) as knbag , ifnull(ka.catid,0) as kanego, item.allowSrCitizenDiscount,item.isTaxable,item.trackingRebate,item.outrightDiscount,item.cashDiscount,iiuom.conversion,iiuom.barcode,iiuom.Num,iiuom.uomCode,iiuom.discount,iiuom.sellingPrice,iiuom.lastPurchasePrice,iiuom.cost,item.itemDescription,item.itemCode, item.srPercentage, item.allowDecQty, item.runningQuantity FROM ii000 item INNER JOIN iiuom on item.itemCode = iiuom.itemCode left join sdsc0 ka on ka.catid=item.icnum WHERE item.active = true and iiuom.uomCode in (" + _uomFilter + ") and left(item.itemCode,3) in (" + _itemToFilter + ") and  iiuom.active = true and item.freeze=false and iiuom." + _columnName + " = @barcode;", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@barcode", _barcode);
                dbconfig.cmd.Parameters.AddWithValue("@uomFilter", _uomFilter);
                dbconfig.cmd.Parameters.AddWithValue("@itemToFilter", _itemToFilter);
                MySqlDataReader _fetch = dbconfig.cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(_fetch);
                _rowCount = _rowCount = dt.Rows.Count;

                // When two rows match, for example two units sharing one barcode, no fields are
                // copied and only _moreThanOneItem is raised. The caller gets a blank item instead
                // of an arbitrary one of the matches.
                if (_rowCount == 1)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        item.itemCode = dr["itemCode"].ToString();
                        item.description = dr["itemDescription"].ToString();
                        item.iuom.cost = decimal.Parse(dr["cost"].ToString());
                        item.iuom.sellingPrice = decimal.Parse(dr["sellingPrice"].ToString());
                        item.iuom.discount = decimal.Parse(dr["discount"].ToString());
                        item.uom.uomCode = dr["uomCode"].ToString();
                        item.iuom.num = int.Parse(dr["Num"].ToString());
                        // knbag arrives as the text '0', '1' or '2' from the CASE expression, so
                        // item.packaging holds that code, not the stored packaging value.
                        item.packaging = int.Parse(dr["knbag"].ToString());
                        item.kanegoCategoryDiscount = int.Parse(dr["kanego"].ToString());
                        item.iuom.barcode = dr["barcode"].ToString();
                        item.iuom.conversion = decimal.Parse(dr["conversion"].ToString());
                        item.cashDiscount = decimal.Parse(dr["cashDiscount"].ToString());
                        item.outrightDiscount = decimal.Parse(dr["outrightDiscount"].ToString());
                        item.trackingRebate = decimal.Parse(dr["trackingRebate"].ToString());
                        item.isTaxable = (bool)dr["isTaxable"];
                        item.allowSrCitizenDiscount = (bool)dr["allowSrCitizenDiscount"];
                        item.iuom.lastPurchasePrice = decimal.Parse(dr["lastPurchasePrice"].ToString());
                        item.srPercentage = decimal.Parse(dr["srPercentage"].ToString());
                        item.allowDecQty = (bool)dr["allowDecQty"];
                        item.runningQuantity = dr["runningQuantity"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["runningQuantity"]);

                        _hasData = true;
                    }
                }
                else if (_rowCount > 1)
                {
                    _isMoreThanOne = true;
                }
                _fetch.Close();
                dt.Dispose();
                return item;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return item;
            }
            finally
            {
                // Assigning the out flags in finally covers the return in try, the return in catch
                // and any exception thrown before them. Without this, C# would reject the method
                // for not definitely assigning the outs on every path.
                _hasRow = _hasData;
                _moreThanOneItem = _isMoreThanOne;
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }
        /// <summary>
        /// Same single-unit lookup without caller-supplied filters: it matches any active unit
        /// other than unit code 'APL' on an active, unfrozen item. Failures are rethrown rather
        /// than shown, after finally has set the out flags and closed the connection.
        /// </summary>
        public Item getItem(string _barcode, out bool _hasRow, string _columnName, out bool _moreThanOneItem)
        {
            bool _hasData = false;
            bool _isMoreThanOne = false;
            Item item = new Item();
            item.iuom = new ItemUnitOfMeasure();
            item.uom = new UnitOfMeasure();
            dbconfig = new DatabaseConfiguration();
            int _rowCount = 0;
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);
                dbconfig.Execute_Tsql("SELECT  (CASE  WHEN item.packaging = '50' and left(item.itemcode,3)='RCE' THEN '2'  WHEN item.packaging = '25' and left(item.itemcode,3)='RCE' THEN '1'  ELSE  '0'  END) as knbag , ifnull(ka.catid,0) as kanego, item.allowSrCitizenDiscount,item.isTaxable,item.trackingRebate,item.outrightDiscount,item.cashDiscount,iiuom.conversion,iiuom.barcode,iiuom.Num,iiuom.uomCode,iiuom.discount,iiuom.sellingPrice,iiuom.lastPurchasePrice,iiuom.cost,item.itemDescription,item.itemCode, item.srPercentage, item.allowDecQty, item.runningQuantity FROM ii000 item INNER JOIN iiuom on item.itemCode = iiuom.itemCode left join sdsc0 ka on ka.catid=item.icnum WHERE item.active = true and iiuom.uomCode != 'APL' and iiuom.active = true and item.freeze=false and iiuom." + _columnName + " = @barcode;", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@barcode", _barcode);
                MySqlDataReader _fetch = dbconfig.cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(_fetch);
                _rowCount = _rowCount = dt.Rows.Count;

                if (_rowCount == 1)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        item.itemCode = dr["itemCode"].ToString();
                        item.description = dr["itemDescription"].ToString();
                        item.iuom.cost = decimal.Parse(dr["cost"].ToString());
                        item.iuom.sellingPrice = decimal.Parse(dr["sellingPrice"].ToString());
                        item.iuom.discount = decimal.Parse(dr["discount"].ToString());
                        item.uom.uomCode = dr["uomCode"].ToString();
                        item.iuom.num = int.Parse(dr["Num"].ToString());
                        item.packaging = int.Parse(dr["knbag"].ToString());
                        item.kanegoCategoryDiscount = int.Parse(dr["kanego"].ToString());
                        item.iuom.barcode = dr["barcode"].ToString();
                        item.iuom.conversion = decimal.Parse(dr["conversion"].ToString());
                        item.cashDiscount = decimal.Parse(dr["cashDiscount"].ToString());
                        item.outrightDiscount = decimal.Parse(dr["outrightDiscount"].ToString());
                        item.trackingRebate = decimal.Parse(dr["trackingRebate"].ToString());
                        item.isTaxable = (bool)dr["isTaxable"];
                        item.allowSrCitizenDiscount = (bool)dr["allowSrCitizenDiscount"];
                        item.iuom.lastPurchasePrice = decimal.Parse(dr["lastPurchasePrice"].ToString());
                        item.srPercentage = decimal.Parse(dr["srPercentage"].ToString());
                        item.allowDecQty = (bool)dr["allowDecQty"];
                        item.runningQuantity = dr["runningQuantity"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["runningQuantity"]);

                        _hasData = true;
                    }
                }
                else if (_rowCount > 1)
                {
                    _isMoreThanOne = true;
                }

                _fetch.Close();
                dt.Dispose();
                return item;
            }
            catch
            {
                throw;
            }
            finally
            {
                _hasRow = _hasData;
                _moreThanOneItem = _isMoreThanOne;
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }
        /// <summary>
        /// A narrower variant that returns only the item code and description plus unit cost, unit
        /// code, unit number, barcode and conversion. Selling price, discounts and tax flags stay
        /// at their defaults. It excludes unit code 'APL', fills the item only on a single match,
        /// and shows errors in a message box.
        /// </summary>
        public Item getItemFromRV(string _barcode, out bool _hasRow, string _columnName, out bool _moreThanOneItem)
        {
            bool _hasData = false;
            bool _isMoreThanOne = false;
            Item item = new Item();
            item.iuom = new ItemUnitOfMeasure();
            item.uom = new UnitOfMeasure();
            dbconfig = new DatabaseConfiguration();
            int _rowCount = 0;
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql("SELECT iiuom.conversion,iiuom.barcode,iiuom.Num,iiuom.uomCode,iiuom.discount,iiuom.sellingPrice,iiuom.lastPurchasePrice,iiuom.cost,item.itemDescription,item.itemCode FROM ii000 item INNER JOIN iiuom on item.itemCode = iiuom.itemCode WHERE item.active = true and iiuom.uomCode != 'APL' and iiuom.active = true and item.freeze=false and iiuom." + _columnName + " = @barcode;", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@barcode", _barcode);
                MySqlDataReader _fetch = dbconfig.cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(_fetch);
                _rowCount = _rowCount = dt.Rows.Count;

                if (_rowCount == 1)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        item.itemCode = dr["itemCode"].ToString();
                        item.description = dr["itemDescription"].ToString();
                        item.iuom.cost = decimal.Parse(dr["cost"].ToString());
                        item.uom.uomCode = dr["uomCode"].ToString();
                        item.iuom.num = int.Parse(dr["Num"].ToString());
                        item.iuom.barcode = dr["barcode"].ToString();
                        item.iuom.conversion = decimal.Parse(dr["conversion"].ToString());

                        _hasData = true;
                    }
                }
                else if (_rowCount > 1)
                {
                    _isMoreThanOne = true;
                }
                _fetch.Close();
                dt.Dispose();
                return item;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return item;
            }
            finally
            {
                _hasRow = _hasData;
                _moreThanOneItem = _isMoreThanOne;
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }
        /// <summary>
        /// Single-unit lookup over all active units of active, unfrozen items, with no unit-code
        /// exclusion. It also returns the item's category name in item.category, which is created
        /// up front so that assignment cannot hit a null. Only a single match fills the item.
        /// </summary>
        public Item getItemForCG(string category, string _barcode, out bool _hasRow, string _columnName, out bool _moreThanOneItem)
        {
            bool _hasData = false;
            bool _isMoreThanOne = false;
            Item item = new Item();
            item.iuom = new ItemUnitOfMeasure();
            item.uom = new UnitOfMeasure();
            item.category = new Category();
            dbconfig = new DatabaseConfiguration();
            int _rowCount = 0;
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                // Unlike the other single-unit lookups, this query has no knbag or kanego columns,
                // so item.packaging and item.kanegoCategoryDiscount stay at their defaults.
                string sql = "SELECT item.category,item.allowSrCitizenDiscount,item.isTaxable,item.trackingRebate,item.outrightDiscount,item.cashDiscount,iiuom.conversion,iiuom.barcode,iiuom.Num,iiuom.uomCode,iiuom.discount,iiuom.sellingPrice,iiuom.lastPurchasePrice,iiuom.cost,item.itemDescription,item.itemCode FROM ii000 item INNER JOIN iiuom on item.itemCode = iiuom.itemCode WHERE iiuom.active=true and item.active = true and item.freeze=false and iiuom." + _columnName + " = @barcode;";
                dbconfig.Execute_Tsql(sql, dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@barcode", _barcode);
                MySqlDataReader _fetch = dbconfig.cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(_fetch);
                _rowCount = _rowCount = dt.Rows.Count;

                if (_rowCount == 1)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        item.itemCode = dr["itemCode"].ToString();
                        item.description = dr["itemDescription"].ToString();
                        item.iuom.cost = decimal.Parse(dr["cost"].ToString());
                        item.iuom.sellingPrice = decimal.Parse(dr["sellingPrice"].ToString());
                        item.iuom.discount = decimal.Parse(dr["discount"].ToString());
                        item.uom.uomCode = dr["uomCode"].ToString();
                        item.iuom.num = int.Parse(dr["Num"].ToString());
                        item.iuom.barcode = dr["barcode"].ToString();
                        item.iuom.conversion = decimal.Parse(dr["conversion"].ToString());
                        item.cashDiscount = decimal.Parse(dr["cashDiscount"].ToString());
                        item.outrightDiscount = decimal.Parse(dr["outrightDiscount"].ToString());
                        item.trackingRebate = decimal.Parse(dr["trackingRebate"].ToString());
                        item.isTaxable = (bool)dr["isTaxable"];
                        item.allowSrCitizenDiscount = (bool)dr["allowSrCitizenDiscount"];
                        item.iuom.lastPurchasePrice = decimal.Parse(dr["lastPurchasePrice"].ToString());
                        item.category.category = dr["category"].ToString();
                        _hasData = true;
                    }
                }
                else if (_rowCount > 1)
                {
                    _isMoreThanOne = true;
                }

                _fetch.Close();
                dt.Dispose();
                return item;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return item;
            }
            finally
            {
                _hasRow = _hasData;
                _moreThanOneItem = _isMoreThanOne;
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Looks up a barcode on an earlier sales transaction, found through its sapt0 header
        /// reference, for lines that are not fully cancelled. Per-unit discounts are derived from
        /// the stored line amounts. Lines are grouped by item code and unit code, with quantity
        /// summed. Fields are copied for every returned group, so with several groups the last one
        /// wins while _moreThanOneItem is raised. Errors propagate after the flags are set.
        /// </summary>
        public Item getItemForReturn(string _crossreference, string _barcode, out bool _hasRow, string _columnName, out bool _moreThanOneItem)
        {
            bool _hasData = false;
            bool _isMoreThanOne = false;
            Item item = new Item();
            item.iuom = new ItemUnitOfMeasure();
            item.uom = new UnitOfMeasure();
            dbconfig = new DatabaseConfiguration();
            int _rowCount = 0;
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);
                // Each per-unit figure divides a line's stored amount by its quantity; for
                // example, feedsdiscount 30 on a quantity of 3 gives discount 10. The undivided
                // amounts are also returned as feedsdiscount, tempKanego and tempSrDiscount. The
                // condition cancelledQty < quantity keeps only lines with something left to
                // return.
                dbconfig.Execute_Tsql(@"SELECT 
                        d.barcode, d.itemcode, d.itemdescription, d.uomCode, SUM(d.quantity) as quantity, d.cost, d.sellingPrice,
                        d.feedsdiscount / d.quantity as discount,
                        d.total, d.conversion, d.runningQuantity,
                        d.kanegodiscount / d.quantity  as kanegodiscount,
						d.srdiscount  / d.quantity  as srdiscount,
						d.feedsdiscount  as feedsdiscount,
                        d.kanegodiscount as tempKanego,
                        d.srdiscount as tempSrDiscount
                        FROM sapt1 d
                        INNER JOIN sapt0 h ON d.transNum = h.transNum
                        WHERE h.reference = @reference
                        AND d.barcode = @barcode AND d.cancelledQty < d.quantity
                        GROUP BY d.itemcode, d.uomCode", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@barcode", _barcode);
                dbconfig.cmd.Parameters.AddWithValue("@reference", _crossreference);
                MySqlDataReader _fetch = dbconfig.cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(_fetch);
                _rowCount = _rowCount = dt.Rows.Count;

                foreach (DataRow dr in dt.Rows)
                {
                    item.itemCode = dr["itemCode"].ToString();
                    item.description = dr["itemDescription"].ToString();
                    item.iuom.cost = decimal.Parse(dr["cost"].ToString());
                    item.iuom.sellingPrice = decimal.Parse(dr["sellingPrice"].ToString());
                    item.iuom.discount = decimal.Parse(dr["discount"].ToString());
                    item.uom.uomCode = dr["uomCode"].ToString();
                    item.runningQuantity = decimal.Parse(dr["runningQuantity"].ToString());
                    item.TotalAmount = decimal.Parse(dr["total"].ToString());
                    item.iuom.barcode = dr["barcode"].ToString();
                    item.iuom.conversion = decimal.Parse(dr["conversion"].ToString());
                    // SrDiscount and KanegoDiscount receive the per-unit amounts, while
                    // TempSrDiscount and TempKanego below receive the line totals. FeedsDiscount
                    // gets the total, because the per-unit feeds figure already went into
                    // iuom.discount.
                    item.SrDiscount = Convert.ToDecimal(dr["srdiscount"]);
                    item.KanegoDiscount = Convert.ToDecimal(dr["kanegodiscount"]);
                    item.FeedsDiscount = Convert.ToDecimal(dr["FeedsDiscount"]);
                    item.quantity = Convert.ToDecimal(dr["quantity"]);
                    item.TempKanego = Convert.ToDecimal(dr["tempKanego"]);
                    item.TempSrDiscount = Convert.ToDecimal(dr["tempSrDiscount"]);
                    _hasData = true;
                }

                // The flag is raised after the loop rather than instead of it, so a multi-row
                // result still returns the last group's values as well as the flag.
                if (_rowCount > 1)
                {
                    _isMoreThanOne = true;
                }

                _fetch.Close();
                dt.Dispose();
                return item;
            }
            catch
            {
                throw;
            }
            finally
            {
                _hasRow = _hasData;
                _moreThanOneItem = _isMoreThanOne;
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }
        /// <summary>
        /// Outlet counterpart of getItemForReturn over cgo00 and cgo10. It returns one combined
        /// per-unit discount instead of separate ones and has no cancelled-quantity filter in its
        /// WHERE clause. Errors are shown and answered with the item as filled so far.
        /// </summary>
        public Item getItemForReturnOutlet(string _crossreference, string _barcode, out bool _hasRow, string _columnName, out bool _moreThanOneItem)
        {
            bool _hasData = false;
            bool _isMoreThanOne = false;
            Item item = new Item();
            item.iuom = new ItemUnitOfMeasure();
            item.uom = new UnitOfMeasure();
            dbconfig = new DatabaseConfiguration();
            int _rowCount = 0;
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                // discount adds the three stored discounts and divides by the uncancelled
                // quantity; for example, 5 + 3 + 2 = 10 over quantity 4 with 2 cancelled gives 5
                // per unit. quantity is summed per item and unit, while the other columns come
                // from the grouped lines.
                dbconfig.Execute_Tsql(@"SELECT 
                        d.barcode, d.itemcode, d.itemdescription, d.uomCode, SUM(d.quantity) as quantity, d.cost, d.sellingPrice, (d.kanegoDiscount + d.srDiscount + d.feedsdiscount) / (d.quantity - d.cancelledQty) as discount, d.total, d.conversion, d.runningQuantity
                        FROM cgo10 d
                        INNER JOIN cgo00 h ON d.transNum = h.transNum
                        WHERE h.reference = @reference
                        AND d.barcode = @barcode
                        GROUP BY d.itemcode, d.uomCode", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@barcode", _barcode);
                dbconfig.cmd.Parameters.AddWithValue("@reference", _crossreference);
                MySqlDataReader _fetch = dbconfig.cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(_fetch);
                _rowCount = _rowCount = dt.Rows.Count;

                // Every group overwrites the item, so with several groups the values are those of
                // the last one, and _moreThanOneItem is set below.
                foreach (DataRow dr in dt.Rows)
                {
                    item.itemCode = dr["itemCode"].ToString();
                    item.description = dr["itemDescription"].ToString();
                    item.iuom.cost = decimal.Parse(dr["cost"].ToString());
                    item.iuom.sellingPrice = decimal.Parse(dr["sellingPrice"].ToString());
                    item.iuom.discount = decimal.Parse(dr["discount"].ToString());
                    item.uom.uomCode = dr["uomCode"].ToString();
                    item.runningQuantity = decimal.Parse(dr["runningQuantity"].ToString());
                    item.TotalAmount = decimal.Parse(dr["total"].ToString());
                    item.iuom.barcode = dr["barcode"].ToString();
                    item.iuom.conversion = decimal.Parse(dr["conversion"].ToString());
                    _hasData = true;
                }

                if (_rowCount > 1)
                {
                    _isMoreThanOne = true;
                }

                _fetch.Close();
                dt.Dispose();
                return item;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return item;
            }
            finally
            {
                _hasRow = _hasData;
                _moreThanOneItem = _isMoreThanOne;
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }
        /// <summary>
        /// Returns the current master data (prices, discounts, tax flags) for a unit whose
        /// _columnName value appears as a barcode on the sales transaction referenced by
        /// _crossreference. The returned prices are today's iiuom values, not the prices recorded
        /// on the sale. Fields are copied for every matching row, and errors are shown and answered
        /// with the item as filled so far.
        /// </summary>
        public Item getItemInPOSTransaction(string _crossreference, string _barcode, out bool _hasRow, string _columnName, out bool _moreThanOneItem)
        {
            bool _hasData = false;
            bool _isMoreThanOne = false;
            Item item = new Item();
            item.iuom = new ItemUnitOfMeasure();
            item.uom = new UnitOfMeasure();
            dbconfig = new DatabaseConfiguration();
            int _rowCount = 0;
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                // The subquery already requires d.barcode = @barcode, so for _columnName "barcode"
                // the lookup amounts to checking that this barcode was on that transaction and
                // then reading its master row.
                dbconfig.Execute_Tsql("SELECT item.allowSrCitizenDiscount,item.isTaxable,item.trackingRebate,item.outrightDiscount,item.cashDiscount,iiuom.conversion,iiuom.barcode,iiuom.Num,iiuom.uomCode,iiuom.discount,iiuom.sellingPrice,iiuom.cost,item.itemDescription,item.itemCode FROM ii000 item INNER JOIN iiuom on item.itemCode = iiuom.itemCode WHERE iiuom.active=true and item.active = true and item.freeze=false and iiuom." + _columnName + " in (SELECT d.barcode FROM sapt0 h inner join sapt1 d on h.transNum=d.transNum where h.reference=@crossreference AND d.barcode=@barcode);", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@barcode", _barcode);
                dbconfig.cmd.Parameters.AddWithValue("@crossreference", _crossreference);
                MySqlDataReader _fetch = dbconfig.cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(_fetch);
                _rowCount = _rowCount = dt.Rows.Count;

                foreach (DataRow dr in dt.Rows)
                {
                    item.itemCode = dr["itemCode"].ToString();
                    item.description = dr["itemDescription"].ToString();
                    item.iuom.cost = decimal.Parse(dr["cost"].ToString());
                    item.iuom.sellingPrice = decimal.Parse(dr["sellingPrice"].ToString());
                    item.iuom.discount = decimal.Parse(dr["discount"].ToString());
                    item.uom.uomCode = dr["uomCode"].ToString();
                    item.iuom.num = int.Parse(dr["Num"].ToString());
                    item.iuom.barcode = dr["barcode"].ToString();
                    item.iuom.conversion = decimal.Parse(dr["conversion"].ToString());
                    item.cashDiscount = decimal.Parse(dr["cashDiscount"].ToString());
                    item.outrightDiscount = decimal.Parse(dr["outrightDiscount"].ToString());
                    item.trackingRebate = decimal.Parse(dr["trackingRebate"].ToString());
                    item.isTaxable = (bool)dr["isTaxable"];
                    item.allowSrCitizenDiscount = (bool)dr["allowSrCitizenDiscount"];
                    _hasData = true;
                }

                if (_rowCount > 1)
                {
                    _isMoreThanOne = true;
                }

                _fetch.Close();
                dt.Dispose();
                return item;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return item;
            }
            finally
            {
                _hasRow = _hasData;
                _moreThanOneItem = _isMoreThanOne;
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }
        /// <summary>
        /// Master lookup limited to items whose code starts with 'FDS' and whose unit code is
        /// 'BAGS', 'BAGS1' or 'PCS'. Fields are copied for every matching row, so the last row wins
        /// when _moreThanOneItem is set. isTaxable and allowSrCitizenDiscount are not copied and
        /// keep the Item defaults.
        /// </summary>
        public Item getECLFeeds(string _barcode, out bool _hasRow, string _columnName, out bool _moreThanOneItem)
        {
            bool _hasData = false;
            bool _isMoreThanOne = false;
            Item item = new Item();
            item.iuom = new ItemUnitOfMeasure();
            item.uom = new UnitOfMeasure();
            dbconfig = new DatabaseConfiguration();
            int _rowCount = 0;
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql("SELECT item.allowSrCitizenDiscount,item.isTaxable,item.trackingRebate,item.outrightDiscount,item.cashDiscount,iiuom.conversion,iiuom.barcode,iiuom.Num,iiuom.uomCode,iiuom.discount,iiuom.sellingPrice,iiuom.cost,item.itemDescription,item.itemCode FROM ii000 item INNER JOIN iiuom on item.itemCode = iiuom.itemCode WHERE iiuom.active=true and item.active = true and item.freeze=false and (iiuom.uomCode in ('BAGS','BAGS1','PCS') and left(item.itemcode, 3) in ('FDS')) and iiuom." + _columnName + " = @barcode;", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@barcode", _barcode);
                MySqlDataReader _fetch = dbconfig.cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(_fetch);
                _rowCount = _rowCount = dt.Rows.Count;
                foreach (DataRow dr in dt.Rows)
                {
                    item.itemCode = dr["itemCode"].ToString();
                    item.description = dr["itemDescription"].ToString();
                    item.iuom.cost = decimal.Parse(dr["cost"].ToString());
                    item.iuom.sellingPrice = decimal.Parse(dr["sellingPrice"].ToString());
                    item.iuom.discount = decimal.Parse(dr["discount"].ToString());
                    item.uom.uomCode = dr["uomCode"].ToString();
                    item.iuom.num = int.Parse(dr["Num"].ToString());
                    item.iuom.barcode = dr["barcode"].ToString();
                    item.iuom.conversion = decimal.Parse(dr["conversion"].ToString());
                    item.cashDiscount = decimal.Parse(dr["cashDiscount"].ToString());
                    item.outrightDiscount = decimal.Parse(dr["outrightDiscount"].ToString());
                    item.trackingRebate = decimal.Parse(dr["trackingRebate"].ToString());
                    dr["isTaxable"].ToString();
                    _hasData = true;
                }

                if (_rowCount > 1)
                {
                    _isMoreThanOne = true;
                }

                _fetch.Close();
                dt.Dispose();
                return item;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return item;
            }
            finally
            {
                _hasRow = _hasData;
                _moreThanOneItem = _isMoreThanOne;
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Same as getECLFeeds, except the unit code must be 'FS'. The same last-row-wins and
        /// default-flag behaviour applies.
        /// </summary>
        public Item getFSFeeds(string _barcode, out bool _hasRow, string _columnName, out bool _moreThanOneItem)
        {
            bool _hasData = false;
            bool _isMoreThanOne = false;
            Item item = new Item();
            item.iuom = new ItemUnitOfMeasure();
            item.uom = new UnitOfMeasure();
            dbconfig = new DatabaseConfiguration();
            int _rowCount = 0;
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql("SELECT item.allowSrCitizenDiscount,item.isTaxable,item.trackingRebate,item.outrightDiscount,item.cashDiscount,iiuom.conversion,iiuom.barcode,iiuom.Num,iiuom.uomCode,iiuom.discount,iiuom.sellingPrice,iiuom.cost,item.itemDescription,item.itemCode FROM ii000 item INNER JOIN iiuom on item.itemCode = iiuom.itemCode WHERE iiuom.active=true and item.active = true and item.freeze=false and (iiuom.uomCode in ('FS') and left(item.itemcode, 3) in ('FDS')) and iiuom." + _columnName + " = @barcode;", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@barcode", _barcode);
                MySqlDataReader _fetch = dbconfig.cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(_fetch);
                _rowCount = _rowCount = dt.Rows.Count;
                foreach (DataRow dr in dt.Rows)
                {
                    item.itemCode = dr["itemCode"].ToString();
                    item.description = dr["itemDescription"].ToString();
                    item.iuom.cost = decimal.Parse(dr["cost"].ToString());
                    item.iuom.sellingPrice = decimal.Parse(dr["sellingPrice"].ToString());
                    item.iuom.discount = decimal.Parse(dr["discount"].ToString());
                    item.uom.uomCode = dr["uomCode"].ToString();
                    item.iuom.num = int.Parse(dr["Num"].ToString());
                    item.iuom.barcode = dr["barcode"].ToString();
                    item.iuom.conversion = decimal.Parse(dr["conversion"].ToString());
                    item.cashDiscount = decimal.Parse(dr["cashDiscount"].ToString());
                    item.outrightDiscount = decimal.Parse(dr["outrightDiscount"].ToString());
                    item.trackingRebate = decimal.Parse(dr["trackingRebate"].ToString());
                    dr["isTaxable"].ToString();
                    _hasData = true;
                }

                if (_rowCount > 1)
                {
                    _isMoreThanOne = true;
                }

                _fetch.Close();
                dt.Dispose();
                return item;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return item;
            }
            finally
            {
                _hasRow = _hasData;
                _moreThanOneItem = _isMoreThanOne;
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Same shape as getECLFeeds. It matches units 'APL' or 'APL-FO' on 'FDS' items, plus every
        /// unit of items whose code starts with 'AGP' or 'VET'.
        /// </summary>
        public Item getFeeds(string _barcode, out bool _hasRow, string _columnName, out bool _moreThanOneItem)
        {
            bool _hasData = false;
            bool _isMoreThanOne = false;
            Item item = new Item();
            item.iuom = new ItemUnitOfMeasure();
            item.uom = new UnitOfMeasure();
            dbconfig = new DatabaseConfiguration();
            int _rowCount = 0;
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);

                // AND binds tighter than OR, so the inner group reads (APL unit AND FDS prefix) OR
                // (AGP/VET prefix); 'AGP' and 'VET' items therefore match on any unit code. The
                // outer parentheses keep that OR from bypassing the active and freeze checks.
                string query =
                    "SELECT item.allowSrCitizenDiscount,item.isTaxable,item.trackingRebate," +
                    "item.outrightDiscount,item.cashDiscount,iiuom.conversion,iiuom.barcode," +
                    "iiuom.Num,iiuom.uomCode,iiuom.discount,iiuom.sellingPrice,iiuom.cost," +
                    "item.itemDescription,item.itemCode FROM ii000 item INNER JOIN iiuom " +
                    "on item.itemCode = iiuom.itemCode WHERE iiuom.active = true and " +
                    " item.active = true and item.freeze = false and " +
                    "(iiuom.uomCode in ('APL', 'APL-FO') and left(item.itemcode, 3) in ('FDS') or left(item.itemcode, 3) in ('AGP', 'VET')) and " +
                    "iiuom." + _columnName + " = @barcode; ";

                dbconfig.Execute_Tsql(query, dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@barcode", _barcode);
                MySqlDataReader _fetch = dbconfig.cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(_fetch);
                _rowCount = _rowCount = dt.Rows.Count;
                foreach (DataRow dr in dt.Rows)
                {
                    item.itemCode = dr["itemCode"].ToString();
                    item.description = dr["itemDescription"].ToString();
                    item.iuom.cost = decimal.Parse(dr["cost"].ToString());
                    item.iuom.sellingPrice = decimal.Parse(dr["sellingPrice"].ToString());
                    item.iuom.discount = decimal.Parse(dr["discount"].ToString());
                    item.uom.uomCode = dr["uomCode"].ToString();
                    item.iuom.num = int.Parse(dr["Num"].ToString());
                    item.iuom.barcode = dr["barcode"].ToString();
                    item.iuom.conversion = decimal.Parse(dr["conversion"].ToString());
                    item.cashDiscount = decimal.Parse(dr["cashDiscount"].ToString());
                    item.outrightDiscount = decimal.Parse(dr["outrightDiscount"].ToString());
                    item.trackingRebate = decimal.Parse(dr["trackingRebate"].ToString());
                    dr["isTaxable"].ToString();
                    _hasData = true;
                }

                if (_rowCount > 1)
                {
                    _isMoreThanOne = true;
                }

                _fetch.Close();
                dt.Dispose();
                return item;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return item;
            }
            finally
            {
                _hasRow = _hasData;
                _moreThanOneItem = _isMoreThanOne;
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Stock-count lookup that matches only base units (conversion 1) other than 'APL',
        /// 'WHOLESALE' and 'APL-FO'. It returns the item's category, running quantity, unit cost,
        /// unit code, barcode and conversion. At most ten rows are read, the last row read fills
        /// the item, and more than one row raises _moreThanOneItem. Errors are shown and answered
        /// with the item as filled so far.
        /// </summary>
        public Item getItem(string _barcode, out bool _hasRow, string _columnName, out bool _moreThanOneItem, string stockCount)
        {
            bool _hasData = false;
            bool _isMoreThanOne = false;
            Item item = new Item();
            item.category = new Category();
            item.iuom = new ItemUnitOfMeasure();
            item.uom = new UnitOfMeasure();
            dbconfig = new DatabaseConfiguration();
            int _rowCount = 0;
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                // runningQuantity comes back as text from format(...,2); for example, 1234.5
                // becomes '1,234.50'. decimal.Parse below reads it under the current culture,
                // whose default number style accepts group separators.
                string sql = "SELECT item.itemCode,item.itemDescription,item.category,i.uomCode,conversion,i.cost, CAST(format((item.runningQuantity), 2) as CHAR(50)) as runningQuantity, i.barcode FROM ii000 item inner join iiuom i on i.itemcode = item.itemcode WHERE item.freeze = false and item.active = true and i.uomCode not in ('APL','WHOLESALE','APL-FO') and i." + _columnName + " = @barcode AND i.conversion = 1 order by conversion ASC limit 10; ";
                dbconfig.Execute_Tsql(sql, dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@barcode", _barcode);
                MySqlDataReader _fetch = dbconfig.cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(_fetch);
                _rowCount = _rowCount = dt.Rows.Count;
                foreach (DataRow dr in dt.Rows)
                {
                    item.itemCode = dr["itemCode"].ToString();
                    item.description = dr["itemDescription"].ToString();
                    item.category.category = dr["category"].ToString();
                    item.runningQuantity = decimal.Parse(dr["runningQuantity"].ToString());
                    item.iuom.cost = decimal.Parse(dr["cost"].ToString());
                    item.uom.uomCode = dr["uomCode"].ToString();
                    item.iuom.barcode = dr["barcode"].ToString();
                    item.iuom.conversion = Convert.ToDecimal(dr["conversion"]);
                    _hasData = true;
                }
                // The flag is raised without clearing the fields, so callers get both the last
                // row's data and the ambiguity signal.
                if (_rowCount > 1)
                {
                    _isMoreThanOne = true;
                }


                _fetch.Close();
                dt.Dispose();
                return item;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return item;
            }
            finally
            {
                _hasRow = _hasData;
                _moreThanOneItem = _isMoreThanOne;
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Returns true when pvli0 holds at least one link between this item and this vendor with
        /// status true. LIMIT 1 is enough because only presence is tested. Exceptions from the
        /// query are not caught and reach the caller.
        /// </summary>
        public bool checkItemIfExistForVendor(string itemCode, string vendorCode)
        {
            bool exists = true;
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);
            dbconfig.Execute_Tsql("select num from pvli0 where itemcode=@itemCode and vendorcode=@vendorCode and status is true limit 1;", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@itemCode", itemCode);
            dbconfig.cmd.Parameters.AddWithValue("@vendorCode", vendorCode);
            MySqlDataReader _fetch = dbconfig.cmd.ExecuteReader();
            DataTable dt = new DataTable();
            dt.Load(_fetch);
            if (dt.Rows.Count == 0)
            {
                exists = false;
            }
            _fetch.Close();
            dbconfig.Close_Connection(dbconfig.conn);
            return exists;
        }

        #endregion

        #region Load Data
        /// <summary>
        /// Point-of-sale grid search over every active unit except 'APL' on active, unfrozen items.
        /// Rows are ordered by description and then conversion, so each item's units appear
        /// together from smallest to largest. Both branches are capped at 100 rows. With no key,
        /// the first 100 rows by description are returned without any LIKE filter.
        /// </summary>
        public DataTable getItemForPOS(string searchKey)
        {
            try
            {
                DataTable dt = new DataTable();
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                string sql = "SELECT item.itemDescription,iiuom.barcode,item.itemCode,iiuom.uomCode,item.runningQuantity,CAST(format(iiuom.sellingPrice,2) as CHAR(50)) as sellingPrice, iiuom.conversion FROM ii000 item INNER JOIN iiuom on item.itemCode = iiuom.itemCode WHERE iiuom.uomCode !='APL' and iiuom.active=true and item.active = true and item.freeze=false ORDER BY item.itemDescription, iiuom.conversion limit 100";

                // Only the keyed query contains @searchKey, but the parameter is added in both
                // cases, so the unkeyed query simply carries a parameter it never uses.
                if (searchKey != "")
                {
                    sql = "SELECT item.itemDescription,iiuom.barcode,item.itemCode,iiuom.uomCode,item.runningQuantity,CAST(format(iiuom.sellingPrice,2) as CHAR(50)) as sellingPrice,iiuom.conversion FROM ii000 item INNER JOIN iiuom on item.itemCode = iiuom.itemCode WHERE iiuom.uomCode !='APL' and iiuom.active=true and  item.active = true and item.freeze=false and ( (iiuom.barcode like @searchKey or iiuom.itemCode like @searchKey or item.itemDescription like @searchKey))  ORDER BY item.itemDescription, iiuom.conversion limit 100";
                }
                MySqlDataAdapter adapter = new MySqlDataAdapter(sql, dbconfig.conn);
                adapter.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
                adapter.Fill(dt);
                adapter.Dispose();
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

        /// <summary>
        /// Delegates the search to the stored procedure POS_GetAPLItems, passing the key already
        /// wrapped in % wildcards; the columns and filters are whatever the procedure returns. If
        /// the connection is still closed, MySqlDataAdapter.Fill opens it for the call and closes
        /// it afterwards.
        /// </summary>
        public DataTable getItemForAPL(string searchKey)
        {
            DataTable dt = new DataTable();
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            MySqlDataAdapter adapter = new MySqlDataAdapter("call POS_GetAPLItems(@searchKey);", dbconfig.conn);
            adapter.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
            adapter.Fill(dt);
            adapter.Dispose();
            return dt;
        }
        /// <summary>
        /// Same pattern as getItemForAPL, calling POS_GetECLItems with the wildcard-wrapped key.
        /// </summary>
        public DataTable getItemForECL(string searchKey)
        {
            DataTable dt = new DataTable();
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            MySqlDataAdapter adapter = new MySqlDataAdapter("call POS_GetECLItems(@searchKey);", dbconfig.conn);
            adapter.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
            adapter.Fill(dt);
            adapter.Dispose();
            return dt;
        }
        /// <summary>
        /// Same pattern as getItemForAPL, calling POS_GetFSItems with the wildcard-wrapped key.
        /// </summary>
        public DataTable getItemForFS(string searchKey)
        {
            DataTable dt = new DataTable();
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            MySqlDataAdapter adapter = new MySqlDataAdapter("call POS_GetFSItems(@searchKey);", dbconfig.conn);
            adapter.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
            adapter.Fill(dt);
            adapter.Dispose();
            return dt;
        }
        /// <summary>
        /// Item-and-unit search for pickers. It includes inactive and frozen rows and excludes only
        /// unit code 'APL'.
        /// </summary>
        public DataTable getAllItem(string searchKey)
        {
            DataTable dt = new DataTable();
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            // With an empty key the query ends in LIMIT 0, which returns no rows but still gives
            // the DataTable its columns (num, Barcode, ItemCode, Description, UOM, iNum), so a
            // bound grid shows headers. A key returns up to 100 matches.
            string sql = "SELECT iiuom.Num as num, iiuom.barcode as Barcode,item.itemCode as ItemCode , item.itemDescription as Description ,iiuom.uomCode as UOM, iNum FROM ii000 item INNER JOIN iiuom on item.itemCode = iiuom.itemCode WHERE iiuom.uomCode !='APL' and (iiuom.barcode like @searchKey or iiuom.itemCode like @searchKey or item.itemDescription like @searchKey) limit 0";

            if (searchKey != "")
            {
                sql = "SELECT iiuom.Num as num, iiuom.barcode as Barcode,item.itemCode as ItemCode , item.itemDescription as Description ,iiuom.uomCode as UOM, iNum FROM ii000 item INNER JOIN iiuom on item.itemCode = iiuom.itemCode WHERE iiuom.uomCode !='APL'  and (iiuom.barcode like @searchKey or iiuom.itemCode like @searchKey or item.itemDescription like @searchKey)  limit 100";
            }
            MySqlDataAdapter adapter = new MySqlDataAdapter(sql, dbconfig.conn);
            adapter.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
            adapter.Fill(dt);
            adapter.Dispose();
            return dt;
        }
        /// <summary>
        /// Like getAllItem, but only active, unfrozen rows, and it adds running quantity and
        /// conversion columns. isBaseUom inserts an extra clause that keeps only each item's
        /// conversion-1 unit. An empty key returns the column layout only, through LIMIT 0.
        /// </summary>
        public DataTable getBarcodeItem(string searchKey, bool isBaseUom = false)
        {
            DataTable dt = new DataTable();
            string baseUom = string.Empty;
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);

            // The fragment fills the {0} slot between the freeze check and the search clause. It
            // therefore needs its leading AND and a trailing space, and false leaves the slot
            // empty.
            if (isBaseUom)
            {
                baseUom = "AND iiuom.conversion = 1 ";
            }
            else
            {
                baseUom = string.Empty;
            }

            string sql = string.Format("SELECT iiuom.Num as num, iiuom.barcode as Barcode,item.itemCode as ItemCode , item.itemDescription as Description ,iiuom.uomCode as UOM, iNum, item.runningquantity as 'Running Quantity', iiuom.conversion as Conversion FROM ii000 item INNER JOIN iiuom on item.itemCode = iiuom.itemCode WHERE iiuom.uomCode !='APL' and  iiuom.active = true and item.active = true and item.freeze=false {0} and (iiuom.barcode like @searchKey or iiuom.itemCode like @searchKey or item.itemDescription like @searchKey) limit 0", baseUom);
            if (searchKey != "")
            {
                sql = string.Format("SELECT iiuom.Num as num, iiuom.barcode as Barcode,item.itemCode as ItemCode , item.itemDescription as Description ,iiuom.uomCode as UOM, iNum, item.runningquantity as 'Running Quantity', iiuom.conversion as Conversion FROM ii000 item INNER JOIN iiuom on item.itemCode = iiuom.itemCode WHERE iiuom.uomCode !='APL' and item.active = true and iiuom.active = true and item.freeze=false {0} and (iiuom.barcode like @searchKey or iiuom.itemCode like @searchKey or item.itemDescription like @searchKey)  limit 100", baseUom);
            }
            MySqlDataAdapter adapter = new MySqlDataAdapter(sql, dbconfig.conn);
            adapter.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
            adapter.Fill(dt);
            adapter.Dispose();
            return dt;
        }
        /// <summary>
        /// Search limited to items with a positive running quantity. Unlike the pickers above, an
        /// empty key is not LIMIT 0: it returns every in-stock unit row with no cap, while a typed
        /// key caps at 100. The code column is labelled 'Item Code' with a space, so callers must
        /// read it by that name.
        /// </summary>
        public DataTable getBarcodeItemWithQty(string searchKey)
        {
            DataTable dt = new DataTable();
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            string sql = "SELECT iiuom.Num as num, iiuom.barcode as Barcode,item.itemCode as 'Item Code' , item.itemDescription as Description ,iiuom.uomCode as UOM, item.runningQuantity as 'Running Quantity', iNum FROM ii000 item INNER JOIN iiuom on item.itemCode = iiuom.itemCode WHERE iiuom.uomCode !='APL' and  iiuom.active = true and item.active = true and item.freeze=false AND item.runningQuantity > 0 and(iiuom.barcode like @searchKey or iiuom.itemCode like @searchKey or item.itemDescription like @searchKey)";
            if (searchKey != "")
            {
                sql = "SELECT iiuom.Num as num, iiuom.barcode as Barcode,item.itemCode as 'Item Code' , item.itemDescription as Description ,iiuom.uomCode as UOM, item.runningQuantity as 'Running Quantity', iNum FROM ii000 item INNER JOIN iiuom on item.itemCode = iiuom.itemCode WHERE iiuom.uomCode !='APL' and item.active = true and iiuom.active = true and item.freeze=false AND item.runningQuantity > 0 and(iiuom.barcode like @searchKey or iiuom.itemCode like @searchKey or item.itemDescription like @searchKey)  limit 100";
            }
            MySqlDataAdapter adapter = new MySqlDataAdapter(sql, dbconfig.conn);
            adapter.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
            adapter.Fill(dt);
            adapter.Dispose();
            return dt;
        }

        /// <summary>
        /// Returns every active, non-'APL' unit of active, unfrozen items, with its conversion and
        /// cost. No ordering, ranking or MAX is applied in the SQL, and the result has no row cap.
        /// A null searchKey throws NullReferenceException at the Length check.
        /// </summary>
        public DataTable GetHighestItemConversion(string searchKey)
        {
            DataTable dt = new DataTable();
            string query = string.Empty;
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            if (searchKey.Length < 1)
            {
                query = @"SELECT
	                d.num,
	                d.barcode,
	                h.itemCode,
	                h.itemDescription,
	                d.uomCode,
	                h.inum,
	                d.conversion,
                    d.cost
                FROM ii000 h
                INNER JOIN iiuom d ON h.itemCode = d.itemCode
                WHERE d.uomCode !='APL' and  d.active = true and h.active = true and h.freeze=false";
            }
            else
            {
                query = @"SELECT
	                d.num,
	                d.barcode,
	                h.itemCode,
	                h.itemDescription,
	                d.uomCode,
	                h.inum,
	                d.conversion,
                    d.cost
                FROM ii000 h
                INNER JOIN iiuom d ON h.itemCode = d.itemCode
                WHERE d.uomCode !='APL' and  d.active = true and h.active = true and h.freeze=false
                AND (d.barcode like @searchKey or d.itemCode like @searchKey or h.itemDescription like @searchKey)";
            }

            MySqlDataAdapter adapter = new MySqlDataAdapter(query, dbconfig.conn);
            // @searchKey is added only when the chosen query text contains it, mirroring the
            // branch above.
            if (searchKey.Length > 0)
            {
                adapter.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
            }
            adapter.Fill(dt);
            adapter.Dispose();
            return dt;
        }

        /// <summary>
        /// Base-unit search on one caller-chosen column; for example, columnName 'itemDescription'
        /// gives itemDescription LIKE '%key%'. The column name is pasted into the SQL unchanged, so
        /// it must be valid in the joined ii000/iiuom query. An empty key returns the column layout
        /// only, through LIMIT 0.
        /// </summary>
        public DataTable getBarcodeItem(string searchKey, string columnName)
        {
            DataTable dt = new DataTable();
            string sql = string.Empty;
            string columnString = string.Empty;
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);

            // itemCode exists in both joined tables, so an unqualified itemCode would be ambiguous
            // and MySQL would reject the query; the i. prefix picks the ii000 column. Only these
            // three spellings are recognised, so 'ITEMCODE' falls through unqualified and fails.
            if (columnName == "itemcode" || columnName == "itemCode" || columnName == "ItemCode")
            {
                columnString = string.Format("i.{0}", columnName);
            }
            else
            {
                columnString = string.Format("{0}", columnName);
            }

            sql = string.Format("SELECT Num as iNum, i.itemCode as ItemCode , itemDescription as Description , runningQuantity, category FROM ii000  i inner join iiuom u on i.itemCode = u.itemcode WHERE freeze = false and i.active = true and u.active = 1 and u.conversion = 1 and u.uomCode not in ('APL','WHOLESALE','APL-FO')  and {0} like @searchKey limit 0", columnString);
            if (searchKey != "")
            {
                sql = string.Format("SELECT Num as iNum, i.itemCode as ItemCode , itemDescription as Description, runningQuantity, category FROM ii000 i inner join iiuom u on i.itemCode = u.itemcode WHERE freeze = false and  i.active = true and u.active = 1 and u.conversion = 1 and u.uomCode not in ('APL','WHOLESALE','APL-FO')  and {0} like @searchKey  limit 100", columnString);
            }
            MySqlDataAdapter adapter = new MySqlDataAdapter(sql, dbconfig.conn);
            adapter.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
            adapter.Fill(dt);
            adapter.Dispose();
            return dt;
        }

        /// <summary>
        /// Lists lines of the non-cancelled sales transaction whose header reference equals
        /// crossReference that still have quantity left after cancellations, using that remainder
        /// as quantity. For example, quantity 5 with 2 cancelled is listed as 3. num is always 0.
        /// An empty key returns every such line, while a key filters and caps at 100. Errors are
        /// shown, and the table filled so far, possibly empty, is returned.
        /// </summary>
        public DataTable getBarcodeItemFromPOSTransaction(string searchKey, string crossReference)
        {
            DataTable dt = new DataTable();
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                string sql = "SELECT 0 as num,d.barcode,d.itemCode,d.itemDescription,d.uomCode,(d.quantity - d.cancelledQty) as quantity FROM sapt0 h inner join sapt1 d on d.transNum=h.transNum where h.cancelled = false and h.reference=@reference and d.quantity - d.cancelledQty > 0";
                if (searchKey != "")
                {
                    sql = "SELECT 0 as num,d.barcode,d.itemCode,d.itemDescription,d.uomCode,(d.quantity - d.cancelledQty) as quantity FROM sapt0 h inner join sapt1 d on d.transNum=h.transNum where h.cancelled = false and h.reference=@reference and d.quantity - d.cancelledQty > 0 and (d.barcode like @searchKey or d.itemCode like @searchKey or d.itemDescription like @searchKey)  limit 100";
                }
                MySqlDataAdapter adapter = new MySqlDataAdapter(sql, dbconfig.conn);
                adapter.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
                adapter.SelectCommand.Parameters.AddWithValue("@reference", crossReference);
                adapter.Fill(dt);
                adapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            return dt;
        }


        /// <summary>
        /// Same as getBarcodeItemFromPOSTransaction, but over the outlet tables cgo00 and cgo10.
        /// The remaining-quantity rule, the key handling and the error handling are identical.
        /// </summary>
        public DataTable getBarcodeItemFromCGOutletTransaction(string searchKey, string crossReference)
        {
            DataTable dt = new DataTable();
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                string sql = "SELECT 0 as num,d.barcode,d.itemCode,d.itemDescription,d.uomCode,(d.quantity - d.cancelledQty) as quantity FROM cgo00 h inner join cgo10 d on d.transNum=h.transNum where h.cancelled = false and h.reference=@reference and d.quantity - d.cancelledQty > 0";
                if (searchKey != "")
                {
                    sql = "SELECT 0 as num,d.barcode,d.itemCode,d.itemDescription,d.uomCode,(d.quantity - d.cancelledQty) as quantity FROM cgo00 h inner join cgo10 d on d.transNum=h.transNum where h.cancelled = false and h.reference=@reference and d.quantity - d.cancelledQty > 0 and (d.barcode like @searchKey or d.itemCode like @searchKey or d.itemDescription like @searchKey)  limit 100";
                }
                MySqlDataAdapter adapter = new MySqlDataAdapter(sql, dbconfig.conn);
                adapter.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
                adapter.SelectCommand.Parameters.AddWithValue("@reference", crossReference);
                adapter.Fill(dt);
                adapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return dt;
        }

        /// <summary>
        /// Search over active units of items whose category is exactly 'Rice', returning selling
        /// price and running quantity. Frozen items are not excluded. An empty key returns the
        /// column layout only, and a key returns up to 100 rows.
        /// </summary>
        public DataTable getListOfRice(string searchKey)
        {
            DataTable dt = new DataTable();
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            string sql = "SELECT iiuom.Num as iNum, iiuom.barcode as Barcode, item.itemDescription as Description , iiuom.uomCode as UOM,iiuom.sellingPrice as SellingPrice, item.runningQuantity as RunningQTY FROM ii000 item INNER JOIN iiuom on item.itemCode = iiuom.itemCode WHERE item.category = 'Rice' and item.active = true and iiuom.active = true and(iiuom.barcode like @searchKey or iiuom.itemCode like @searchKey or item.itemDescription like @searchKey)  limit 0";
            if (searchKey != "")
            {
                sql = "SELECT iiuom.Num as iNum, iiuom.barcode as Barcode, item.itemDescription as Description , iiuom.uomCode as UOM,iiuom.sellingPrice as SellingPrice, item.runningQuantity as RunningQTY FROM ii000 item INNER JOIN iiuom on item.itemCode = iiuom.itemCode WHERE item.category = 'Rice' and item.active = true and iiuom.active = true and(iiuom.barcode like @searchKey or iiuom.itemCode like @searchKey or item.itemDescription like @searchKey)  limit 100";
            }
            MySqlDataAdapter adapter = new MySqlDataAdapter(sql, dbconfig.conn);
            adapter.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
            adapter.Fill(dt);
            adapter.Dispose();
            return dt;
        }
        /// <summary>
        /// Builds an item's stock card. It returns one row per transaction reference from the
        /// issuance, receiving, adjustment, purchasing (RV and RG), sales and return tables. Each
        /// row carries base-unit quantities, a value and a running total, ordered by transaction
        /// date and then system date. Errors propagate after the connection is closed.
        /// </summary>
        public DataTable getItemLedger(string itemCode)
        {
            DataTable dt = new DataTable();
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                // The leading SET resets the session variable @csum in the same batch, so a reused
                // connection does not carry over a previous total. Each row adds inQuantity, or
                // subtracts outQuantity when that is positive; for example, in 10 then out 3 gives
                // 10 and then 7. Quantities are SUM(quantity * conversion), so 2 units of
                // conversion 12 count as 24. TransValue is quantity * cost for references starting
                // RV, RR, ST, AU, SO, SF, SP or TR, unrounded for IA, and (out + in) * price
                // otherwise. It is negated on out rows.
                MySqlDataAdapter adapter = new MySqlDataAdapter(@"set @csum := 0; 
                                select x.systemDate, x.idUser,x.transNum,x.module,x.transDate,x.reference,x.crossreference,x.outQuantity,x.inQuantity, x.price as price,
                                (@csum := @csum + IF(x.outQuantity > 0, x.outQuantity * -1 , x.inQuantity)) as runningQuantity,IF(x.outQuantity > 0, 
                                #out
                                    CASE
                                        WHEN left(reference,2)='RV' OR left(crossreference,2)='RV' THEN
                                            CONVERT(x.quantity * x.cost, DECIMAL(12,2))*-1
                                        WHEN left(reference,2)='RR' OR left(crossreference,2)='RR' THEN
                                            CONVERT(x.quantity * x.cost, DECIMAL(12,2))*-1
                                        WHEN left(reference,2)='ST' OR left(crossreference,2)='ST' THEN
                                            CONVERT(x.quantity * x.cost, DECIMAL(12,2))*-1
                                        WHEN left(reference,2)='AU' OR left(crossreference,2)='AU' THEN
                                            CONVERT(x.quantity * x.cost, DECIMAL(12,2))*-1
                                        WHEN left(reference,2)='SO' OR left(crossreference,2)='SO' THEN
                                            CONVERT(x.quantity * x.cost, DECIMAL(12,2))*-1
                                        WHEN left(reference,2)='SF' OR left(crossreference,2)='SF' THEN
                                            CONVERT(x.quantity * x.cost, DECIMAL(12,2))*-1
                                        WHEN left(reference,2)='SP' OR left(crossreference,2)='SP' THEN
                                            CONVERT(x.quantity * x.cost, DECIMAL(12,2))*-1
                                        WHEN left(reference,2)='TR' OR left(crossreference,2)='TR' THEN
                                             CONVERT(x.quantity * x.cost, DECIMAL(12,2)) * -1
                                        WHEN LEFT(reference, 2) = 'IA' THEN
											((x.outQuantity+x.inQuantity) * x.price) * -1
                                        ELSE
                                            CONVERT((x.outQuantity+x.inQuantity) * x.price, DECIMAL(12,2))*-1
                                        END, 
                                #in
                                    CASE
                                        WHEN left(reference,2)='RV' OR left(crossreference,2)='RV' THEN
                                            CONVERT(x.quantity * x.cost, DECIMAL(12,2))
                                        WHEN left(reference,2)='RR' OR left(crossreference,2)='RR' THEN
                                            CONVERT(x.quantity * x.cost, DECIMAL(12,2))
                                        WHEN left(reference,2)='ST' OR left(crossreference,2)='ST' THEN
                                            CONVERT(x.quantity * x.cost, DECIMAL(12,2))
                                        WHEN left(reference,2)='AU' OR left(crossreference,2)='AU' THEN
                                            CONVERT(x.quantity * x.cost, DECIMAL(12,2))
                                        WHEN left(reference,2)='SO' OR left(crossreference,2)='SO' THEN
                                            CONVERT(x.quantity * x.cost, DECIMAL(12,2))
                                        WHEN left(reference,2)='SF' OR left(crossreference,2)='SF' THEN
                                            CONVERT(x.quantity * x.cost, DECIMAL(12,2))
                                        WHEN left(reference,2)='SP' OR left(crossreference,2)='SP' THEN
                                            CONVERT(x.quantity * x.cost, DECIMAL(12,2))
                                        WHEN left(reference,2)='TR' OR left(crossreference,2)='TR' THEN
                                             CONVERT(x.quantity * x.cost, DECIMAL(12,2))
                                        WHEN LEFT(reference, 2) = 'IA' THEN
											(x.outQuantity+x.inQuantity) * x.price
                                        ELSE
                                            CONVERT((x.outQuantity+x.inQuantity) * x.price, DECIMAL(12,2))
                                        END) 'TransValue', 
                                @csum, x.runningvalue, x.runningQty as runningQty  
                                from
                                (  
                                SELECT  a.systemDate, a.idUser, a.transNum, a.transDate, a.reference, a.crossreference, IF(left(reference, 2) = 'CD', 0, CONVERT(SUM(b.quantity * b.conversion), DECIMAL(12,3))) as outQuantity, IF(left(reference, 2) = 'CD', CONVERT(SUM(b.quantity * b.conversion), DECIMAL(12,3)), 0) as inQuantity, CONVERT(b.price/b.conversion, DECIMAL(12,2)) as price, b.itemCode, 'Issuance' as module, runningQty, runningValue, b.price as cost, b.quantity, b.conversion    
                                FROM iii00 a inner join iii10 b on a.transNum = b.transNum  where b.itemCode = @itemCode GROUP BY a.reference

                                UNION ALL

                                SELECT a.systemDate, a.idUser, a.transNum, a.transDate, a.reference, a.crossreference, IF(left(reference, 2) = 'CD', CONVERT(SUM(b.quantity * b.conversion), DECIMAL(12,3)), 0) as outQuantity, IF(left(reference, 2) = 'CD', 0, CONVERT(SUM(b.quantity * b.conversion), DECIMAL(12,3))) as inQuantity, CONVERT(SUM(b.price/b.conversion), DECIMAL(12,2)) as price, b.itemCode, 'Receiving' as module, runningQty, runningValue, b.price as cost, b.quantity, b.conversion    
                                FROM iir00 a inner join iir10 b on a.transNum = b.transNum   where b.itemCode = @itemCode GROUP BY a.reference

                                UNION ALL

                                -- SELECT a.systemDate, a.idUser, a.transNum, a.transDate, a.reference, '' as crossreference, IF(b.actualCount < runningQuantity, CONVERT(b.variance * -1, DECIMAL(12,3)), 0) as outQuantity, IF(b.actualCount >= b.runningQuantity, CONVERT(b.variance, DECIMAL(12,3)), 0) as inQuantity, CONVERT(price, DECIMAL(12,2)) as price, b.itemCode, 'Adjustment' as module, runningQuantity, runningValue, 0 as cost, 0 as quantity, b.conversion     
                                -- FROM iia00 a inner join iia10 b on a.transNum = b.transNum    where b.itemCode = @itemCode GROUP BY a.reference

                                -- SELECT a.systemDate, a.idUser, a.transNum, a.transDate, a.reference, a.crossreference, IF(b.variance < 0, CONVERT(abs(b.variance * b.conversion), DECIMAL(12,3)), 0) as outQuantity, IF(b.variance > 0, CONVERT(abs(b.variance  * b.conversion), DECIMAL(12,3)), 0) as inQuantity, CONVERT(price / conversion, DECIMAL(12,2)) as price, b.itemCode, 'Adjustment' as module, runningQuantity, abs(runningValue) as runningValue, 0 as cost, 0 as quantity, b.conversion   
                                -- FROM iia00 a inner join iia10 b on a.transNum = b.transNum    where b.itemCode = @itemCode GROUP BY a.reference    

                                SELECT a.systemDate, a.idUser, a.transNum, a.transDate, a.reference, a.crossreference, 
                                    CASE WHEN a.transtype <> 'CD' THEN
	                                    IF(b.variance < 0, CONVERT(abs(b.variance * b.conversion), DECIMAL(12,3)), 0)
                                    ELSE
	                                    IF(b.variance < 0, CONVERT(abs(b.variance * b.conversion), DECIMAL(12,3)), 0)
                                    END as outQuantity,
                                    CASE WHEN a.transtype <> 'CD' THEN
	                                    IF(b.variance > 0, CONVERT(abs(b.variance  * b.conversion), DECIMAL(12,3)), 0)
                                    ELSE	
	                                    IF(b.variance > 0, CONVERT(abs(b.variance  * b.conversion), DECIMAL(12,3)), 0)
                                    END as inQuantity, 
                                    CONVERT(price / conversion, DECIMAL(12,2)) as price, b.itemCode, 'Adjustment' as module, runningQuantity, abs(runningValue) as runningValue, 0 as cost, 0 as quantity, b.conversion   
                                FROM iia00 a inner join iia10 b on a.transNum = b.transNum    where b.itemCode = @itemCode GROUP BY a.reference                             

                                UNION ALL

                                SELECT a.systemDate, a.idUser, a.transNum, a.transDate, a.reference, a.crossreference, IF(left(reference, 2) = 'CD', CONVERT(SUM(b.quantity * b.conversion), DECIMAL(12,3)), 0) as outQuantity, IF(left(reference, 2) = 'CD', 0, CONVERT(SUM(b.quantity * b.conversion), DECIMAL(12,3))) as inQuantity, CONVERT(SUM(b.price/b.conversion), DECIMAL(12,2))  as price, b.itemCode, 'Purchasing(RV)' as module, runningQty, runningValue, b.price as cost, b.quantity, b.conversion    
                                FROM prv00 a inner join prv10 b on a.transNum = b.transNum  where b.itemCode = @itemCode GROUP BY a.reference

                                UNION ALL

                                SELECT a.systemDate, a.idUser, a.transNum, a.transDate, a.reference, a.crossreference, IF(left(reference, 2) = 'CD', 0, CONVERT(SUM(b.quantity * b.conversion), DECIMAL(12,3))) as outQuantity, IF(left(reference, 2) = 'CD', CONVERT(SUM(b.quantity * b.conversion), DECIMAL(12,3)), 0) as inQuantity, CONVERT(SUM(b.price/b.conversion), DECIMAL(12,2)) as price, b.itemCode, 'Purchasing(RG)' as module, runningQty, runningValue, 0 as cost, 0 as quantity, b.conversion    
                                FROM prg00 a inner join prg10 b on a.transNum = b.transNum  where b.itemCode = @itemCode  GROUP BY a.reference

                                UNION ALL

                                SELECT a.systemDate, a.idUser, a.transNum, a.transDate, a.reference, IF(left(reference, 2) = 'CD',a.crossreference,''), IF(left(reference, 2) = 'CD', 0, CONVERT(SUM(b.quantity * b.conversion), DECIMAL(12,3))) as outQuantity, IF(left(reference, 2) = 'CD', CONVERT(SUM(b.quantity * b.conversion), DECIMAL(12,3)), 0) as inQuantity, CONVERT(b.cost/b.conversion, DECIMAL(12,2)) as price, b.itemCode, 
                                CASE WHEN LEFT(a.reference,2) = 'CG' OR LEFT(a.reference,2) = 'VS' THEN 'Paiwi'
                                     WHEN LEFT(a.crossreference,2) = 'CG' OR LEFT(a.crossreference,2) = 'VS' THEN 'Paiwi'
                                     ELSE 'POS' END as module, runningQuantity, MIN(runningValue) as runningValue, 0 as cost, 0 as quantity, b.conversion    
                                FROM sapt0 a inner join sapt1 b on a.transNum = b.transNum  where b.itemCode = @itemCode and a.NoEffectOnInventory = false GROUP BY a.reference

                                UNION ALL

                                SELECT a.systemDate, a.idUser, a.transNum, a.transDate, a.reference, a.crossreference, IF(left(reference, 2) = 'CD', CONVERT(SUM(b.quantity * b.conversion), DECIMAL(12,3)), 0) as inQuantity, IF(left(reference, 2) = 'CD', 0, CONVERT(SUM(b.quantity * b.conversion), DECIMAL(12,3))) as outQuantity, CONVERT(b.cost/b.conversion, DECIMAL(12,2)) as price, b.itemCode, 'Return' as module, runningQty, (select runningValue from sapr1 where transnum=a.transNum and itemcode=b.itemcode order by detailNum desc limit 1) as runningValue, 0 as cost, 0 as quantity, b.conversion   
                                FROM sapr0 a 
                                inner join sapr1 b on a.transNum = b.transNum  where b.itemCode = @itemCode  and a.NoEffectOnInventory = false GROUP BY a.reference
                                ) as x order by x.transDate, x.systemDate ASC;", dbconfig.conn);
                // UNION ALL takes its column names from the first SELECT, so each branch's values
                // land by position. The Return branch labels its first quantity inQuantity, yet
                // that value fills outQuantity: a 'CD' return counts as out and any other return
                // counts as in. Issuance, RG purchasing and sales count 'CD' references as in and
                // others as out; receiving and RV purchasing do the reverse. Adjustments follow
                // the sign of variance. Lines flagged NoEffectOnInventory are skipped.
                adapter.SelectCommand.Parameters.AddWithValue("@itemCode", itemCode);
                adapter.Fill(dt);
                adapter.Dispose();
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
        /// <summary>
        /// Item-and-unit search limited to items linked to vendorCode in pvli0, whatever that
        /// link's status. An empty key returns all of the vendor's active units with no cap, while
        /// a key caps at 100.
        /// </summary>
        public DataTable getBarcodeItemfromVendor(string searchKey, string vendorCode)
        {
            DataTable dt = new DataTable();
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            string sql = "SELECT iiuom.Num as num, iiuom.barcode as Barcode,item.itemCode as ItemCode , item.itemDescription as Description ,iiuom.uomCode as UOM, iNum FROM ii000 item INNER JOIN iiuom on item.itemCode = iiuom.itemCode WHERE iiuom.active = true and item.active = true  AND item.itemCode IN (SELECT itemCode FROM pvli0 WHERE vendorCode = @VendorCode)";
            if (searchKey != "")
            {
                sql = "SELECT iiuom.Num as num, iiuom.barcode as Barcode,item.itemCode as ItemCode , item.itemDescription as Description ,iiuom.uomCode as UOM, iNum FROM ii000 item INNER JOIN iiuom on item.itemCode = iiuom.itemCode WHERE item.active = true and iiuom.active = true and(iiuom.barcode like @searchKey or iiuom.itemCode like @searchKey or item.itemDescription like @searchKey) AND item.itemCode IN (SELECT itemCode FROM pvli0 WHERE vendorCode = @VendorCode) limit 100";
            }
            MySqlDataAdapter adapter = new MySqlDataAdapter(sql, dbconfig.conn);
            adapter.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@VendorCode", vendorCode);
            adapter.Fill(dt);
            adapter.Dispose();
            return dt;
        }

        /// <summary>
        /// Lists every unit row of the items with a fixed three-character code prefix chosen by
        /// process: 'MTP' for DummyRR and 'FRV' for ManualRR. Rows are ordered by item code, and
        /// active and freeze flags are not checked. Only these two enum values assign a query.
        /// Errors are rethrown after the connection is closed.
        /// </summary>
        public DataTable GetSpecificProducts(SpecialProcess process, string searchKey)
        {
            try
            {
                DataTable dt = new DataTable();
                string prefix = string.Empty;
                string sql = string.Empty;
                string key = string.Empty;
                // The search clause is inserted right after the join's ON condition, so it extends
                // the INNER JOIN condition; for an inner join this filters rows the same way a
                // WHERE term would. It matches item code or barcode only, not description.
                if (!string.IsNullOrEmpty(searchKey))
                {
                    key = "AND (i.ItemCode LIKE @searchkey OR u.barcode LIKE @searchkey)";
                }
                switch (process)
                {
                    case SpecialProcess.DummyRR:
                        prefix = "MTP";
                        sql = string.Format(@"SELECT i.iNum,i.ItemCode, i.ItemDescription, u.uomCode,u.cost, u.barcode, u.conversion FROM ii000 i 
                                INNER JOIN iiuom u ON i.ItemCode = u.itemCode {0} 
                                WHERE LEFT(i.itemCode, 3) = @prefix ORDER BY ItemCode ASC;", key);
                        break;
                    case SpecialProcess.ManualRR:
                        prefix = "FRV";
                        sql = string.Format(@"SELECT i.iNum,i.ItemCode, i.ItemDescription, u.uomCode,u.cost, u.barcode, u.conversion FROM ii000 i 
                                INNER JOIN iiuom u ON i.ItemCode = u.itemCode {0} 
                                WHERE LEFT(i.itemCode, 3) = @prefix ORDER BY ItemCode ASC;", key);
                        break;
                }

                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);

                // @prefix is always bound. @searchkey is added only when the clause that uses it
                // was inserted.
                MySqlDataAdapter adapter = new MySqlDataAdapter(sql, dbconfig.conn);
                adapter.SelectCommand.Parameters.AddWithValue("@prefix", prefix);

                if (!string.IsNullOrEmpty(searchKey))
                {
                    adapter.SelectCommand.Parameters.AddWithValue("@searchkey", "%" + searchKey + "%");
                }
                adapter.Fill(dt);
                adapter.Dispose();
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

        #endregion

        #region Average Capital

        /// <summary>
        /// Works out the new moving-average cost per base unit after receiving quantity base units
        /// worth detailTotal. It reads the item's stored running quantity, running value, dummy
        /// running value and base-unit cost on its own connection. The returned average is the new
        /// running value divided by the new quantity, rounded to two places away from zero.
        /// runningQuantity, runningValue and runningQtyBeforeDummy report the intermediate figures.
        /// Errors propagate after the connection is closed.
        /// </summary>
        public decimal computeForAveragePrice(string itemCode, decimal quantity, decimal price, string uomCode, decimal conversion, decimal detailTotal, bool isDummyRR, out decimal runningQuantity, out decimal runningValue, out decimal runningQtyBeforeDummy)
        {
            decimal result = 0;
            runningQuantity = 0;
            runningValue = 0;
            runningQtyBeforeDummy = 0;
            decimal averageCost = 0;
            try
            {
                dbconfig = new DatabaseConfiguration();

                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);
                // Only the base-unit row (conversion 1) is joined, so cost is the cost of one base
                // unit. An item without such a row leaves every output at zero and returns 0.
                dbconfig.Execute_Tsql("SELECT b.cost,a.runningQuantity, a.runningValue, a.dummyRunVal  FROM II000 a, IIUOM b where a.itemCode=b.itemCode and a.itemCode=@itemCode and conversion=1", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@itemCode", itemCode);
                MySqlDataReader _fetch = dbconfig.cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(_fetch);
                foreach (DataRow dr in dt.Rows)
                {
                    decimal itemCostSmUnit = dr["cost"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["cost"].ToString());
                    decimal dummyRunningVal = dr["dummyRunVal"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["dummyRunVal"].ToString());
                    decimal currentRunningVal = dr["runningValue"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["runningValue"].ToString());

                    // A dummy receipt ignores the stored running value. Instead it rebuilds the
                    // prior quantity from dummyRunVal at the current base-unit cost; for example,
                    // dummyRunVal 200 at cost 50 means 4 units already held.
                    if (isDummyRR)
                    {
                        // A zero cost would divide by zero, so the prior quantity is taken as 0
                        // and only the received quantity counts.
                        if (itemCostSmUnit == 0)
                        {
                            result = quantity;
                            runningQtyBeforeDummy = 0;
                        }
                        else
                        {
                            result = (dummyRunningVal / itemCostSmUnit) + quantity;
                            runningQtyBeforeDummy = dummyRunningVal / itemCostSmUnit;
                        }

                        // Continuing the example with quantity 5 and detailTotal 300: result is 4
                        // + 5 = 9, runningValue is 500, and the average becomes round(500 / 9, 2)
                        // = 55.56.
                        runningValue = dummyRunningVal + detailTotal;
                    }
                    else
                    {
                        // Normal receipt: with a stored running quantity of 10 and value of 500,
                        // receiving 5 units for 300 gives result 15 and runningValue 800. The
                        // average is then round(800 / 15, 2) = 53.33.
                        result = (dr["runningQuantity"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["runningQuantity"].ToString())) + quantity;
                        runningValue = (dr["runningValue"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["runningValue"].ToString())) + detailTotal;
                        runningQtyBeforeDummy = 0;
                    }
                    // runningQuantity always reports the stored quantity plus the received
                    // quantity, even for a dummy receipt, where result was derived from
                    // dummyRunVal instead. If several base-unit rows exist, the last one sets all
                    // outputs.
                    runningQuantity = (dr["runningQuantity"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["runningQuantity"].ToString())) + quantity;

                }
                dt.Dispose();
                _fetch.Close();

                // A non-positive new quantity, for example 2 on hand and a movement of -5, forces
                // the value and the average to zero. This avoids a negative or undefined cost.
                if (result <= 0)
                {
                    runningValue = 0;
                    averageCost = 0;
                }

                // The division runs only for a positive value, and result is positive here because
                // a non-positive result already zeroed runningValue. A zero or negative value with
                // a positive quantity returns 0 while runningValue keeps its computed amount.
                if (runningValue > 0)
                {
                    averageCost = Math.Round(runningValue / result, 2, MidpointRounding.AwayFromZero);
                }

                return averageCost;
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
        /// Records a purchase on the caller's connection. The received unit gets lastPurchasePrice
        /// = price, then every unit of the item gets cost = aveCost * conversion; for example,
        /// aveCost 10 makes a conversion-12 unit cost 120. Nothing is committed here, and errors
        /// are rethrown to the caller.
        /// </summary>
        public void updateItemCostLPP(MySqlConnection conn, string itemCode, decimal price, decimal aveCost, string uomCode)
        {
            try
            {
                dbconfig = new DatabaseConfiguration();
                // lastPurchasePrice changes only on the row matching both itemCode and uomCode, so
                // the item's other units keep their own last purchase prices.
                dbconfig.Execute_Tsql("UPDATE iiuom set lastPurchasePrice = @cost, cost=@aveCost*conversion where itemCode=@itemCode and uomcode=@uomCode;", conn);
                dbconfig.cmd.Parameters.AddWithValue("@itemCode", itemCode);
                dbconfig.cmd.Parameters.AddWithValue("@cost", price);
                dbconfig.cmd.Parameters.AddWithValue("@aveCost", aveCost);
                dbconfig.cmd.Parameters.AddWithValue("@uomCode", uomCode);
                dbconfig.cmd.ExecuteNonQuery();

                // Scaling by each row's own conversion keeps all units consistent with the single
                // base-unit average.
                dbconfig.Execute_Tsql("UPDATE iiuom set cost=@aveCost*conversion where itemCode=@itemCode;", conn);
                dbconfig.cmd.Parameters.AddWithValue("@itemCode", itemCode);
                dbconfig.cmd.Parameters.AddWithValue("@cost", price);
                dbconfig.cmd.Parameters.AddWithValue("@aveCost", aveCost);
                dbconfig.cmd.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Sets cost = aveCost * conversion on every unit of the item, using the caller's
        /// connection. lastPurchasePrice is not touched, and nothing is committed or closed here.
        /// </summary>
        public void updateItemCost(MySqlConnection conn, string itemCode, decimal price, decimal aveCost, string uomCode, bool receiveInv = false)
        {
            dbconfig = new DatabaseConfiguration();

            dbconfig.Execute_Tsql("UPDATE iiuom set cost=@aveCost*conversion where itemCode=@itemCode", conn);
            dbconfig.cmd.Parameters.AddWithValue("@itemCode", itemCode);
            dbconfig.cmd.Parameters.AddWithValue("@cost", price);
            dbconfig.cmd.Parameters.AddWithValue("@aveCost", aveCost);
            dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Rewrites cost, averageCost and runningValue on one item's sales (sapt1) and return
        /// (sapr1) lines for a single date, using the caller's connection. The lines are read into
        /// a list first, then walked in system-date order starting from runningVal; each return
        /// adds quantity * aveCost and each sale subtracts it. Each line stores the running value
        /// after its own movement. dateTransact must be text MySQL compares equal to
        /// date(systemdate), such as yyyy-MM-dd.
        /// </summary>
        public void UpdateItemCostTransaction(MySqlConnection conn, string itemCode, decimal price, decimal aveCost, string dateTransact, decimal runningVal, bool forCorrection = false)
        {
            List<DummyRRCorectionTrans> transactions = new List<DummyRRCorectionTrans>();
            string sql = string.Empty;
            decimal runningValue = 0;
            dbconfig = new DatabaseConfiguration();
            dbconfig.Execute_Tsql(@"
                    SELECT *
                    FROM (
	                    SELECT
		                    h.reference,
		                    d.itemCode,
		                    d.quantity,
                            h.cancelled,
		                    h.systemdate as systemdate
	                    FROM sapt0 h
	                    INNER JOIN sapt1 d ON h.transNum = d.transNum
	                    WHERE date(h.systemdate) = @date AND d.itemcode = @itemCode
	                    UNION ALL
	                    SELECT
		                    h.reference,
		                    d.itemCode,
		                    d.quantity,
                            h.cancelled,
		                    h.systemdate as systemdate
	                    FROM sapr0 h
	                    INNER JOIN sapr1 d ON h.transNum = d.transNum
	                    WHERE date(h.systemdate) = @date AND d.itemcode = @itemCode AND h.cancelled = 0
                    ) as x ORDER BY systemdate ASC;", conn);
            dbconfig.cmd.Parameters.AddWithValue("@itemCode", itemCode);
            dbconfig.cmd.Parameters.AddWithValue("@date", dateTransact);
            // The reader is fully drained and closed before any update runs, because a MySQL
            // connection cannot run another command while a reader is open on it.
            MySqlDataReader _fetch = dbconfig.cmd.ExecuteReader();
            while (_fetch.Read())
            {
                transactions.Add(new DummyRRCorectionTrans
                {
                    Reference = _fetch["reference"].ToString(),
                    ItemCode = _fetch["itemcode"].ToString(),
                    Quantity = Convert.ToDecimal(_fetch["quantity"]),

                });
            }
            _fetch.Close();

            // The walk starts from the caller's running value, so the figures written depend on
            // runningVal being the value before the first line of that date.
            runningValue = runningVal;

            dbconfig = new DatabaseConfiguration();

            foreach (var t in transactions)
            {
                // A reference starting with 'RC' is treated as a return line and updated in
                // sapr0/sapr1; any other reference goes to sapt0/sapt1. A reference shorter than
                // two characters makes Substring throw ArgumentOutOfRangeException.
                if (t.Reference.Substring(0,2) == "RC")
                {
                    sql = @"UPDATE sapr0 as h
                                INNER JOIN sapr1 as d
                                ON h.transNum = d.transNum
                                SET d.cost = @aveCost, d.averageCost = @aveCost, d.runningValue = @runningValue WHERE h.reference = @reference AND d.itemcode = @itemCode";

                    // Example: with runningVal 1000 and aveCost 20, a sale of 3 writes 940, and a
                    // following return of 2 writes 980.
                    runningValue = runningValue + (t.Quantity * aveCost);

                }
                else
                {
                    sql = @"UPDATE sapt0 as h
                                INNER JOIN sapt1 as d
                                ON h.transNum = d.transNum
                                SET d.cost = @aveCost,d.averageCost = @aveCost, d.runningValue = @runningValue WHERE h.reference = @reference AND d.itemcode = @itemCode";

                    runningValue = runningValue - (t.Quantity * aveCost);
                }

                // The update matches on reference and item code, so every line of this item within
                // that reference receives the same cost and running value.
                dbconfig.Execute_Tsql(sql, conn);
                dbconfig.cmd.Parameters.AddWithValue("@itemCode", itemCode);
                dbconfig.cmd.Parameters.AddWithValue("@aveCost", aveCost);
                dbconfig.cmd.Parameters.AddWithValue("@reference", t.Reference);
                dbconfig.cmd.Parameters.AddWithValue("@runningValue", runningValue);
                dbconfig.cmd.ExecuteNonQuery();

            }

        }

        /// <summary>
        /// Like the filtered getItem, but only the unit code list applies, with no item-code prefix
        /// restriction. _uomFilter is pasted into the IN clause and must be a non-empty, quoted,
        /// comma-separated list. The single-match, multi-match and error rules are the same.
        /// </summary>
        internal Item getItemWithUOMFilter(string _barcode, string _transType, string _uomFilter, out bool _hasRow, string _columnName, out bool _moreThanOneItem)
        {
            bool _hasData = false;
            bool _isMoreThanOne = false;
            Item item = new Item();
            item.iuom = new ItemUnitOfMeasure();
            item.uom = new UnitOfMeasure();
            dbconfig = new DatabaseConfiguration();
            int _rowCount = 0;
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);
                dbconfig.Execute_Tsql("SELECT  (CASE  WHEN item.packaging = '50' and left(item.itemcode,3)='RCE' THEN '2'  WHEN item.packaging = '25' and left(item.itemcode,3)='RCE' THEN '1'  ELSE  '0'  END) as knbag , ifnull(ka.catid,0) as kanego, item.allowSrCitizenDiscount,item.isTaxable,item.trackingRebate,item.outrightDiscount,item.cashDiscount,iiuom.conversion,iiuom.barcode,iiuom.Num,iiuom.uomCode,iiuom.discount,iiuom.sellingPrice,iiuom.lastPurchasePrice,iiuom.cost,item.itemDescription,item.itemCode, item.srPercentage, item.allowDecQty,item.runningQuantity FROM ii000 item INNER JOIN iiuom on item.itemCode = iiuom.itemCode left join sdsc0 ka on ka.catid=item.icnum WHERE item.active = true and iiuom.uomCode in (" + _uomFilter + ")and iiuom.active = true and item.freeze=false and iiuom." + _columnName + " = @barcode;", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@barcode", _barcode);
                dbconfig.cmd.Parameters.AddWithValue("@uomFilter", _uomFilter);
                MySqlDataReader _fetch = dbconfig.cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(_fetch);
                _rowCount = _rowCount = dt.Rows.Count;

                if (_rowCount == 1)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        item.itemCode = dr["itemCode"].ToString();
                        item.description = dr["itemDescription"].ToString();
                        item.iuom.cost = decimal.Parse(dr["cost"].ToString());
                        item.iuom.sellingPrice = decimal.Parse(dr["sellingPrice"].ToString());
                        item.iuom.discount = decimal.Parse(dr["discount"].ToString());
                        item.uom.uomCode = dr["uomCode"].ToString();
                        item.iuom.num = int.Parse(dr["Num"].ToString());
                        item.packaging = int.Parse(dr["knbag"].ToString());
                        item.kanegoCategoryDiscount = int.Parse(dr["kanego"].ToString());
                        item.iuom.barcode = dr["barcode"].ToString();
                        item.iuom.conversion = decimal.Parse(dr["conversion"].ToString());
                        item.cashDiscount = decimal.Parse(dr["cashDiscount"].ToString());
                        item.outrightDiscount = decimal.Parse(dr["outrightDiscount"].ToString());
                        item.trackingRebate = decimal.Parse(dr["trackingRebate"].ToString());
                        item.isTaxable = (bool)dr["isTaxable"];
                        item.allowSrCitizenDiscount = (bool)dr["allowSrCitizenDiscount"];
                        item.iuom.lastPurchasePrice = decimal.Parse(dr["lastPurchasePrice"].ToString());
                        item.srPercentage = decimal.Parse(dr["srPercentage"].ToString());
                        item.allowDecQty = (bool)dr["allowDecQty"];
                        item.runningQuantity = dr["runningQuantity"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["runningQuantity"]);

                        _hasData = true;
                    }
                }
                else if (_rowCount > 1)
                {
                    _isMoreThanOne = true;
                }
                _fetch.Close();
                dt.Dispose();
                return item;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return item;
            }
            finally
            {
                _hasRow = _hasData;
                _moreThanOneItem = _isMoreThanOne;
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Like the filtered getItem, but only the item-code prefix list applies. srPercentage is
        /// not selected, so item.srPercentage keeps its default. _itemToFilter must be a non-empty,
        /// quoted, comma-separated list, because it is pasted into the SQL.
        /// </summary>
        internal Item getItemWithItemFilter(string _barcode, string _transType, string _itemToFilter, out bool _hasRow, string _columnName, out bool _moreThanOneItem)
        {
            bool _hasData = false;
            bool _isMoreThanOne = false;
            Item item = new Item();
            item.iuom = new ItemUnitOfMeasure();
            item.uom = new UnitOfMeasure();
            dbconfig = new DatabaseConfiguration();
            int _rowCount = 0;
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);
                dbconfig.Execute_Tsql("SELECT  (CASE  WHEN item.packaging = '50' and left(item.itemcode,3)='RCE' THEN '2'  WHEN item.packaging = '25' and left(item.itemcode,3)='RCE' THEN '1'  ELSE  '0'  END) as knbag , ifnull(ka.catid,0) as kanego, item.allowSrCitizenDiscount,item.isTaxable,item.trackingRebate,item.outrightDiscount,item.cashDiscount,iiuom.conversion,iiuom.barcode,iiuom.Num,iiuom.uomCode,iiuom.discount,iiuom.sellingPrice,iiuom.lastPurchasePrice,iiuom.cost,item.itemDescription,item.itemCode, item.allowDecQty,item.runningQuantity FROM ii000 item INNER JOIN iiuom on item.itemCode = iiuom.itemCode left join sdsc0 ka on ka.catid=item.icnum WHERE item.active = true and left(item.itemCode,3) in (" + _itemToFilter + ") and  iiuom.active = true and item.freeze=false and iiuom." + _columnName + " = @barcode;", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@barcode", _barcode);
                dbconfig.cmd.Parameters.AddWithValue("@transType", _transType);
                dbconfig.cmd.Parameters.AddWithValue("@itemToFilter", _itemToFilter);
                MySqlDataReader _fetch = dbconfig.cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(_fetch);
                _rowCount = _rowCount = dt.Rows.Count;

                if (_rowCount == 1)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        item.itemCode = dr["itemCode"].ToString();
                        item.description = dr["itemDescription"].ToString();
                        item.iuom.cost = decimal.Parse(dr["cost"].ToString());
                        item.iuom.sellingPrice = decimal.Parse(dr["sellingPrice"].ToString());
                        item.iuom.discount = decimal.Parse(dr["discount"].ToString());
                        item.uom.uomCode = dr["uomCode"].ToString();
                        item.iuom.num = int.Parse(dr["Num"].ToString());
                        item.packaging = int.Parse(dr["knbag"].ToString());
                        item.kanegoCategoryDiscount = int.Parse(dr["kanego"].ToString());
                        item.iuom.barcode = dr["barcode"].ToString();
                        item.iuom.conversion = decimal.Parse(dr["conversion"].ToString());
                        item.cashDiscount = decimal.Parse(dr["cashDiscount"].ToString());
                        item.outrightDiscount = decimal.Parse(dr["outrightDiscount"].ToString());
                        item.trackingRebate = decimal.Parse(dr["trackingRebate"].ToString());
                        item.isTaxable = (bool)dr["isTaxable"];
                        item.allowSrCitizenDiscount = (bool)dr["allowSrCitizenDiscount"];
                        item.iuom.lastPurchasePrice = decimal.Parse(dr["lastPurchasePrice"].ToString());
                        item.allowDecQty = (bool)dr["allowDecQty"];
                        item.runningQuantity = dr["runningQuantity"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["runningQuantity"]);

                        _hasData = true;
                    }
                }
                else if (_rowCount > 1)
                {
                    _isMoreThanOne = true;
                }
                _fetch.Close();
                dt.Dispose();
                return item;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return item;
            }
            finally
            {
                _hasRow = _hasData;
                _moreThanOneItem = _isMoreThanOne;
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }
        #endregion

        /// <summary>
        /// Lists active items whose running quantity is below their minimum, with a reorder
        /// suggestion in the item's largest active unit, excluding 'APL' and 'ECL' units. When no
        /// unit with conversion above 1 exists, the base unit is used instead. Items without an
        /// active base unit (conversion 1) are dropped by the inner join. Errors propagate after
        /// the connection is closed.
        /// </summary>
        public List<ItemReplenishment> GetStockForReplenish()
        {

            try
            {

                List<ItemReplenishment> replenishes = new List<ItemReplenishment>();

                dbconfig = new DatabaseConfiguration();

                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);

                // Example: MaxQty 100, running quantity 20, largest conversion 12 and last
                // purchase price 150 give RECOMMENDED_QTY 80 and QTY_REORDER floor(80 / 12) = 6.
                // TOTAL_PRICE is then 900 and TOTAL_CONVERSION 72. A MaxQty of 0 makes all four
                // NULL, which the mapping below turns into 0.
                dbconfig.Execute_Tsql(@"SELECT
	                m.ItemCode `ITEM_CODE`,
	                m.ItemDescription `DESCRIPTION`,
	                m.Category,
	                m.runningQuantity `RUNNING_QTY`,
	                m.MinQty `MINIMUM_QTY`,
	                m.MaxQty `MAXIMUM_QTY`,
	                IF(m.MaxQty = 0, NULL ,(m.MaxQty - m.runningQuantity)) `RECOMMENDED_QTY`,
	                doum.uomcode `UOM`,
	                IFNULL(d.UomCode, doum.UomCode) `BIGGEST_UOM`,
	                IFNULL(d.barcode, doum.barcode) `BARCODE`,
	                IFNULL(d.conversion,doum.conversion) `CONVERSION`,
	                IF(m.MaxQty = 0, NULL  ,FLOOR((m.MaxQty - m.RunningQuantity) / IFNULL(d.conversion,doum.conversion))) `QTY_REORDER`,
	                IFNULL(d.lastPurchasePrice, doum.lastPurchasePrice) `PRICE`,
	                IF(m.MaxQty = 0, NULL, (FLOOR((m.MaxQty - m.RunningQuantity) / IFNULL(d.conversion,doum.conversion))) * IFNULL(d.lastPurchasePrice, doum.lastPurchasePrice)) `TOTAL_PRICE`,
	                IF(m.MaxQty = 0, NULL, (FLOOR((m.MaxQty - m.RunningQuantity) / IFNULL(d.conversion,doum.conversion))) * IFNULL(d.conversion, doum.conversion)) `TOTAL_CONVERSION`
                        FROM ii000 m
                        INNER JOIN
                        (SELECT ItemCode,barcode, UomCode, conversion, lastPurchasePrice FROM iiuom WHERE active = 1 and conversion = 1 AND uomcode NOT IN ('APL','ECL')) as doum
                        ON m.ItemCode = doum.ItemCode
                        LEFT JOIN
                        (SELECT ItemCode,barcode, UomCode, MAX(conversion) `conversion`, lastPurchasePrice FROM iiuom WHERE active = 1 and conversion > 1 AND uomcode NOT IN ('APL','ECL')
                        GROUP BY ItemCode) as d
                        ON m.ItemCode = d.ItemCode
                        WHERE m.runningQuantity < m.MinQty AND m.active = 1;", dbconfig.conn);
                var dr = dbconfig.cmd.ExecuteReader();

                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        // PRICE and CONVERSION are converted without a DBNull check, so a NULL
                        // last purchase price or conversion throws InvalidCastException. The
                        // recommendation and total columns are checked because MaxQty 0 makes them
                        // NULL.
                        replenishes.Add(new ItemReplenishment
                        {
                            ItemCode = dr["ITEM_CODE"].ToString(),
                            Description = dr["DESCRIPTION"].ToString(),
                            Category = dr["CATEGORY"].ToString(),
                            RunningQty = Convert.ToDecimal(dr["RUNNING_QTY"]),
                            MinQty = Convert.ToDecimal(dr["MINIMUM_QTY"]),
                            MaxQty = Convert.ToDecimal(dr["MAXIMUM_QTY"]),
                            RecommendedQty = (dr["RECOMMENDED_QTY"] == DBNull.Value) ? 0 : Convert.ToDecimal(dr["RECOMMENDED_QTY"]),
                            UomCode = dr["UOM"].ToString(),
                            BigUom = dr["BIGGEST_UOM"].ToString(),
                            Barcode = dr["BARCODE"].ToString(),
                            ConversionValue = Convert.ToDecimal(dr["CONVERSION"]),
                            QtyConverted = (dr["QTY_REORDER"] == DBNull.Value) ? 0 : Convert.ToDecimal(dr["QTY_REORDER"]),
                            Price = Convert.ToDecimal(dr["PRICE"]),
                            TotalAmount = (dr["TOTAL_PRICE"] == DBNull.Value) ? 0 : Convert.ToDecimal(dr["TOTAL_PRICE"]),
                            TotalConversion = (dr["TOTAL_CONVERSION"] == DBNull.Value) ? 0 : Convert.ToDecimal(dr["TOTAL_CONVERSION"]),
                        });
                    }
                }

                return replenishes;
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
        /// Saves an item's MaxQty and BeginningQty and stamps BeginSetDate with the server time, in
        /// its own committed transaction. The row must match both iNum and ItemCode. Returns true
        /// when at least one row changed and false when none matched. On failure it rolls back,
        /// closes the connection and rethrows.
        /// </summary>
        public bool UpdateStockSettings(ItemReplenishment item)
        {
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql("UPDATE ii000 SET MaxQty = @maxQty, BeginningQty = @beginstock, BeginSetDate = NOW() WHERE iNum = @inum AND ItemCode = @itemcode", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@maxQty", item.MaxQty);
                dbconfig.cmd.Parameters.AddWithValue("@beginstock", item.BeginningQty);
                dbconfig.cmd.Parameters.AddWithValue("@itemcode", item.ItemCode);
                dbconfig.cmd.Parameters.AddWithValue("@inum", item.ItemNum);
                int result = dbconfig.cmd.ExecuteNonQuery();
                // The commit comes before the return value is computed, so a false result still
                // commits a transaction that changed nothing.
                dbconfig.trans.Commit();
                return (result > 0 ? true : false);
            }
            catch
            {
                dbconfig.Rollback_transaction(dbconfig.conn);
                throw;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Search limited to the item-code prefixes in itemFilter, excluding 'APL' units and
        /// inactive or frozen rows, capped at 100. The search clause is used only when both
        /// searchKey and itemFilter are non-empty. An empty itemFilter leaves the IN list empty, so
        /// itemFilter must hold at least one quoted literal for either query to run.
        /// </summary>
        public DataTable GetItemFilter(string searchKey, string itemFilter) 
        {
            try
            {
                DataTable dt = new DataTable();
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                string sql = string.Empty;
                if (!string.IsNullOrEmpty(searchKey) && !string.IsNullOrEmpty(itemFilter))
                {
                    sql = string.Format("SELECT iiuom.Num as num, iiuom.barcode as Barcode,item.itemCode as ItemCode , item.itemDescription as Description ,item.runningQuantity as 'Running Quantity',iiuom.uomCode as UOM, iNum FROM ii000 item INNER JOIN iiuom on item.itemCode = iiuom.itemCode WHERE iiuom.uomCode !='APL' and item.active = true and iiuom.active = true and item.freeze=false and LEFT(item.itemcode, 3) IN ({0}) and (iiuom.barcode like @searchKey or iiuom.itemCode like @searchKey or item.itemDescription like @searchKey)  limit 100", itemFilter);
                }
                else
                {
                    sql = string.Format("SELECT iiuom.Num as num, iiuom.barcode as Barcode,item.itemCode as ItemCode , item.itemDescription as Description ,item.runningQuantity as 'Running Quantity',iiuom.uomCode as UOM, iNum FROM ii000 item INNER JOIN iiuom on item.itemCode = iiuom.itemCode WHERE iiuom.uomCode !='APL' and item.active = true and iiuom.active = true and item.freeze=false and LEFT(item.itemcode, 3) IN ({0}) limit 100",itemFilter);
                }
                
                // The using block disposes the adapter even if Fill throws. The connection is
                // closed separately in finally.
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(sql, dbconfig.conn))
                {
                    adapter.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
                    adapter.Fill(dt);
                }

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

    }
}
