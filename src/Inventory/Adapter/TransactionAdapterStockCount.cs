/*
 * Reads and writes stock count transactions in MySQL: one iisc0 row per transaction number and one
 * iisc1 row per counted item, with freeze flags kept on ii000. Each public method except
 * updateHeader puts a fresh DatabaseConfiguration in the dbconfig field, opens a connection, often
 * begins a transaction, runs its statements and closes the connection in finally. The private
 * helpers and updateHeader run on that same field, so they only work while a public method holds
 * it open. registerStockCount creates a count, unfreezeStockCount rewrites its items with actual
 * counts, postStockCount and cancelStockCount change its status, and the getters load a count or
 * its items. Write methods report failure through a false return and an error string, while the
 * readers either rethrow, show a message box or drop the error.
 */
namespace GARVEREL.Inventory.Adapter
{
    using MySql.Data.MySqlClient;
    using Garverel.Global;
    using GARVEREL.Database;
    using GARVEREL.Inventory.Class;
    using GARVEREL.Inventory.Transactions;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Text;
    using System.Windows.Forms;

    internal class TransactionAdapterStockCount
    {
        /// <summary>
        /// Replaced at the start of each public method except updateHeader; the helpers take the
        /// connection, command and transaction from whatever instance it holds at that moment.
        /// </summary>
        private DatabaseConfiguration dbconfig;
        /// <summary>
        /// Read from frmLogin once, when the adapter is created, so a later change of login is not
        /// seen here; UnfreezeItems reads frmLogin.idUser afresh instead.
        /// </summary>
        private string idUser = frmLogin.idUser;
        private Reference reference;
        private TransactionNumber tnum;
        private TransactionAdapter transAdapter;

        /// <summary>
        /// Saves a new count in one Serializable transaction: a number is taken for iisc0.transNum,
        /// the iisc0 row is written, then one iisc1 row per element of stockCount, and all of it is
        /// committed or rolled back together. On success it returns true with an empty errorMessage
        /// and the new number in transNum.
        /// </summary>
        public bool registerStockCount(StockCount trans, List<StockCount> stockCount, out string errorMessage, out int transNum)
        {
            string errMessage = "";
            this.reference = new Reference();
            this.tnum = new TransactionNumber();
            this.dbconfig = new DatabaseConfiguration();
            this.dbconfig.Set_Connection(this.dbconfig.ConnectionString);
            this.dbconfig.Begin_transaction(this.dbconfig.conn, IsolationLevel.Serializable);

            try
            {
                // The number is taken inside the transaction and stored on trans before
                // insertHeader and insertDetail, which both bind trans.transNum to every row they
                // write.
                trans.transNum = this.tnum.selectTransNum(this.dbconfig.conn, "iisc0", "transNum");

                this.insertHeader(trans, this.dbconfig.conn);
                this.insertDetail(trans, this.dbconfig.conn, stockCount);

                this.dbconfig.trans.Commit();

                errorMessage = errMessage;
                transNum = trans.transNum;

                return true;
            }
            catch (Exception e)
            {
                // Errors whose message begins with "Out of range" are replaced by a message about
                // negative running quantity; any other message is passed through unchanged.
                if (e.Message.Substring(0,12) == "Out of range") {
                    errMessage = "Running quantity falls into negative, please review quantity";
                }
                else
                {
                    errMessage = e.Message;
                }
                // Undoes the iisc0 row and any iisc1 rows already written, so a failure on one
                // item leaves no partial count behind.
                this.dbconfig.Rollback_transaction(this.dbconfig.conn);
                errorMessage = errMessage;
                // transNum still receives whatever trans holds, which is the newly taken number if
                // the failure came after selectTransNum.
                transNum = trans.transNum;
                return false;
            }
            finally
            {
                this.dbconfig.Close_Connection(this.dbconfig.conn);
            }
        }

        /// <summary>
        /// Rewrites the items of an existing count in one Serializable transaction: its iisc1 rows
        /// are deleted and reinserted from stockCount, the iisc0 row gets the new total, status and
        /// remarks, then each item row gets its actual count, variance and reason and the item's
        /// freeze flag is set. trans.transNum is used as given and never changed here.
        /// </summary>
        public bool unfreezeStockCount(StockCount trans, List<StockCount> stockCount, out string errorMessage)
        {
            string errMessage = "";
            this.reference = new Reference();
            this.tnum = new TransactionNumber();
            this.dbconfig = new DatabaseConfiguration();
            this.transAdapter = new TransactionAdapter();
            this.dbconfig.Set_Connection(this.dbconfig.ConnectionString);
            this.dbconfig.Begin_transaction(this.dbconfig.conn, IsolationLevel.Serializable);
            try
            {
                this.dbconfig.Execute_Tsql("DELETE FROM iisc1 where transNum =@transNum;", this.dbconfig.conn);
                this.dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);           
                this.dbconfig.cmd.ExecuteNonQuery();

                // Has to come before updateDetail, whose UPDATE matches rows by itemCode and
                // transNum and would find nothing if the rows had not been reinserted yet.
                this.insertDetail(trans, this.dbconfig.conn, stockCount);
                this.updateHeader(trans.total, trans.totalCount, trans.transNum, this.dbconfig.conn, trans.status, trans.remarks);
                this.updateDetail(trans, this.dbconfig.conn, stockCount);

                this.dbconfig.trans.Commit();
                errorMessage = errMessage;
                return true;
            }
            catch (Exception e)
            {
                errMessage = e.Message;
                this.dbconfig.Rollback_transaction(this.dbconfig.conn);
                errorMessage = errMessage;
                return false;
            }
            finally
            {
                this.dbconfig.Close_Connection(this.dbconfig.conn);
            }
        }

        /// <summary>
        /// Changes only the total and status of the iisc0 row for trans.transNum; iisc1 rows and
        /// freeze flags stay as they are. If no row has that number the update touches nothing and
        /// true is still returned.
        /// </summary>
        public bool postStockCount(StockCount trans, List<StockCount> stockCount, out string errorMessage)
        {
            string errMessage = "";
            this.dbconfig = new DatabaseConfiguration();

            StringBuilder transStr = new StringBuilder();

            this.dbconfig.Set_Connection(this.dbconfig.ConnectionString);
            this.dbconfig.Begin_transaction(this.dbconfig.conn, IsolationLevel.Serializable);
            try
            {
                this.dbconfig.Execute_Tsql("UPDATE iisc0 set total=@total, status=@status where transNum =@transNum;", this.dbconfig.conn);
                this.dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
                this.dbconfig.cmd.Parameters.AddWithValue("@status", trans.status);
                this.dbconfig.cmd.Parameters.AddWithValue("@total", trans.total);
                this.dbconfig.cmd.ExecuteNonQuery();

                this.dbconfig.trans.Commit();
                errorMessage = errMessage;
                return true;
            }
            catch (Exception e)
            {
                errMessage = e.Message;
                this.dbconfig.Rollback_transaction(this.dbconfig.conn);
                errorMessage = errMessage;
                return false;
            }
            finally
            {
                this.dbconfig.Close_Connection(this.dbconfig.conn);
            }
        }

        /// <summary>
        /// Cancels a count in a single multi-table UPDATE: iisc0 gets status CANCELLED and
        /// cancelled = 1, and each ii000 row whose itemCode appears in the count's iisc1 rows gets
        /// freeze = 0.
        /// </summary>
        public bool cancelStockCount(int transNum, out string errorMessage)
        {
            string errMessage = "";
            this.dbconfig = new DatabaseConfiguration();
            this.dbconfig.Set_Connection(this.dbconfig.ConnectionString);
            this.dbconfig.Begin_transaction(this.dbconfig.conn, IsolationLevel.Serializable);
            try
            {
                // The three tables are joined through the WHERE clause, so a count with no iisc1
                // rows matches nothing and keeps its status, yet the method still returns true.
                this.dbconfig.Execute_Tsql("UPDATE iisc0 a, iisc1 b, ii000 c set a.status = @status, c.freeze = 0, a.cancelled = 1 where a.transNum = @transNum and a.transNum = b.transNum and b.itemCode = c.itemCode;", this.dbconfig.conn);
                this.dbconfig.cmd.Parameters.AddWithValue("@transNum", transNum);
                this.dbconfig.cmd.Parameters.AddWithValue("@status", "CANCELLED");
                this.dbconfig.cmd.ExecuteNonQuery();

                this.dbconfig.trans.Commit();
                errorMessage = errMessage;
                return true;
            }
            catch (Exception e)
            {
                errMessage = e.Message;
                this.dbconfig.Rollback_transaction(this.dbconfig.conn);
                errorMessage = errMessage;
                return false;
            }
            finally
            {
                this.dbconfig.Close_Connection(this.dbconfig.conn);
            }
        }

        /// <summary>
        /// Needs dbconfig already holding an open connection and transaction, as unfreezeStockCount
        /// provides; it sets total, status and remarks on the iisc0 row and leaves its other
        /// columns alone.
        /// </summary>
        public void updateHeader(decimal total, decimal totalCount, int transNum, MySqlConnection conn, string status, string remarks)
        {

            this.dbconfig.Execute_Tsql("UPDATE iisc0 set total=@total, status=@status, remarks = @remarks where transNum =@transNum;", this.dbconfig.conn);
            this.dbconfig.cmd.Parameters.AddWithValue("@transNum", transNum);
            this.dbconfig.cmd.Parameters.AddWithValue("@status", status);
            this.dbconfig.cmd.Parameters.AddWithValue("@total", total);
            this.dbconfig.cmd.Parameters.AddWithValue("@remarks", remarks);            
            this.dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Writes one iisc1 row per element of stockCount, all under trans.transNum and
        /// trans.transDate; an empty list writes nothing. Variance is stored as the negated running
        /// quantity, e.g. runningQuantity 12 gives variance -12, until updateDetail replaces it
        /// with the element's own variance.
        /// </summary>
        private void insertDetail(StockCount trans, MySqlConnection conn, List<StockCount> stockCount)
        {
            foreach (StockCount stock in stockCount)
            {
                this.dbconfig.Execute_Tsql("INSERT INTO iisc1 (uomCode,price,total,transNum,itemCode,itemDescription,runningQuantity,variance,transDate,idUser,category, barcode, conversion) VALUES (@uomCode,@price,@total,@transNum,@itemCode,@itemDescription,@runningQuantity,@variance,@transDate,@idUser,@category, @barcode, @conversion)", this.dbconfig.conn);
                this.dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
                this.dbconfig.cmd.Parameters.AddWithValue("@itemCode", stock.item.itemCode);
                this.dbconfig.cmd.Parameters.AddWithValue("@barcode", stock.iuom.barcode);
                this.dbconfig.cmd.Parameters.AddWithValue("@category", stock.item.category.category);
                this.dbconfig.cmd.Parameters.AddWithValue("@itemDescription", stock.item.description);
                this.dbconfig.cmd.Parameters.AddWithValue("@runningQuantity", stock.item.runningQuantity);
                this.dbconfig.cmd.Parameters.AddWithValue("@variance", stock.item.runningQuantity * -1);
                this.dbconfig.cmd.Parameters.AddWithValue("@uomCode", stock.uom.uomCode);                
                this.dbconfig.cmd.Parameters.AddWithValue("@price", stock.price);
                this.dbconfig.cmd.Parameters.AddWithValue("@total", stock.detailTotal);
                this.dbconfig.cmd.Parameters.AddWithValue("@conversion", stock.iuom.conversion);                
                this.dbconfig.cmd.Parameters.AddWithValue("@transDate", trans.transDate);
                this.dbconfig.cmd.Parameters.AddWithValue("@idUser", this.idUser);
                this.dbconfig.cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Sets the freeze flag of one ii000 item and records the current user in lastFreezedBy,
        /// inside whatever transaction dbconfig holds.
        /// </summary>
        private void freezeItems(string itemCode, bool freeze, MySqlConnection conn)
        {
            this.dbconfig.Execute_Tsql("UPDATE ii000 set freeze = @freeze, lastFreezedBy = @idUser WHERE itemCode = @itemCode", this.dbconfig.conn);
            this.dbconfig.cmd.Parameters.AddWithValue("@freeze", freeze);
            this.dbconfig.cmd.Parameters.AddWithValue("@itemCode", itemCode);
            this.dbconfig.cmd.Parameters.AddWithValue("@idUser", this.idUser);
            this.dbconfig.cmd.ExecuteNonQuery();
        }

        public Boolean UnfreezeItems(string tranNum, List<Item> items)
        {
            StringBuilder batchSql = new StringBuilder();
            Dictionary<string, object> prms = new Dictionary<string, object>();
            try
            {
                dbconfig = new DatabaseConfiguration();

                for (int i = 0; i < items.Count; i++)
                {
                    batchSql.Append(string.Format("UPDATE ii000 SET freeze = 0, lastFreezedBy = @user WHERE itemCode = @itemCode{0};", i));
                    prms.Add(string.Format("@itemCode{0}", i), items[i].itemCode);
                    // The indexer is used rather than Add because this key is written once per
                    // item and Add would throw on the second pass.
                    prms["@user"] = frmLogin.idUser;
                }

                dbconfig.Set_Connection(dbconfig.ConnectionString);
                this.dbconfig.Begin_transaction(this.dbconfig.conn);
                // The whole batch goes out as one command, so every statement in it draws on the
                // same parameter collection built from prms.
                this.dbconfig.Execute_Tsql(batchSql.ToString(), this.dbconfig.conn);
                foreach (KeyValuePair<string, object> k in prms)
                {
                    this.dbconfig.cmd.Parameters.AddWithValue(k.Key, k.Value);
                }
                int rowsAff = this.dbconfig.cmd.ExecuteNonQuery();

                this.dbconfig.trans.Commit();

                return rowsAff > 0 ? true : false;
            }
            catch
            {
                throw;
            }
            finally
            {
                this.dbconfig.Close_Connection(this.dbconfig.conn);
            }
        }


        public Boolean DeleteUnfreezeItems(string tranNum, List<Item> items)
        {
            StringBuilder batchSql = new StringBuilder();
            Dictionary<string, object> prms = new Dictionary<string, object>();
            try
            {
                dbconfig = new DatabaseConfiguration();

                for (int i = 0; i < items.Count; i++)
                {
                    batchSql.Append(string.Format("DELETE FROM iisc1 WHERE itemCode = @itemCode{0} AND transNum =@transNum{1};", i, i));
                    prms.Add(string.Format("@itemCode{0}", i), items[i].itemCode);
                    prms.Add(string.Format("@transNum{0}", i), tranNum);
                    prms["@user"] = frmLogin.idUser;
                }

                dbconfig.Set_Connection(dbconfig.ConnectionString);
                this.dbconfig.Begin_transaction(this.dbconfig.conn);
                this.dbconfig.Execute_Tsql(batchSql.ToString(), this.dbconfig.conn);
                foreach (KeyValuePair<string, object> k in prms)
                {
                    this.dbconfig.cmd.Parameters.AddWithValue(k.Key, k.Value);
                }
                int rowsAff = this.dbconfig.cmd.ExecuteNonQuery();

                this.dbconfig.trans.Commit();

                return rowsAff > 0 ? true : false;
            }
            catch
            {
                throw;
            }
            finally
            {
                this.dbconfig.Close_Connection(this.dbconfig.conn);
            }
        }

        /// <summary>
        /// Writes the iisc0 row for trans.transNum. trans.warehouse, trans.segment, its bsegment
        /// and that one's branch must all be set, since their codes are read here; terminalNo comes
        /// from frmLogin.computerName.
        /// </summary>
        private void insertHeader(StockCount trans, MySqlConnection conn)
        {
            this.dbconfig.Execute_Tsql("INSERT INTO iisc0 (transNum,warehouseCode,segmentCode,businessSegment,branchCode,status,cancelled,transDate,idUser,total, remarks, terminalNo) VALUES (@transNum,@warehouseCode,@segmentCode,@businessSegment,@branchCode,@status,@cancelled,@transDate,@idUser,@total, @remarks, @terminalNo)", this.dbconfig.conn);          
            this.dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
            this.dbconfig.cmd.Parameters.AddWithValue("@warehouseCode", trans.warehouse.warehouseCode);
            this.dbconfig.cmd.Parameters.AddWithValue("@segmentCode", trans.segment.segmentCode);
            this.dbconfig.cmd.Parameters.AddWithValue("@businessSegment", trans.segment.bsegment.bussinessSegmentCode);
            this.dbconfig.cmd.Parameters.AddWithValue("@branchCode", trans.segment.bsegment.branch.branchCode);
            this.dbconfig.cmd.Parameters.AddWithValue("@cancelled", trans.cancelled);
            this.dbconfig.cmd.Parameters.AddWithValue("@transDate", trans.transDate);
            this.dbconfig.cmd.Parameters.AddWithValue("@idUser", this.idUser);
            this.dbconfig.cmd.Parameters.AddWithValue("@status", trans.status);
            this.dbconfig.cmd.Parameters.AddWithValue("@total", trans.total);
            this.dbconfig.cmd.Parameters.AddWithValue("@remarks", trans.Remarks);
            this.dbconfig.cmd.Parameters.AddWithValue("@terminalNo", frmLogin.computerName);
            this.dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Updates each item's iisc1 row with the element's variance, actualCount and Reason, and
        /// computes total in SQL from the stored price, e.g. price 2.50 and variance -4 give total
        /// -10.00. The item's freeze flag is then set to stock.item.freeze within the same
        /// transaction.
        /// </summary>
        private void updateDetail(StockCount trans, MySqlConnection conn, List<StockCount> stockCount)
        {
            foreach (StockCount stock in stockCount)
            {
                this.dbconfig.Execute_Tsql("UPDATE iisc1 set total=price * @variance ,actualCount=@actualCount, variance = @variance, Reason = @reason where itemCode=@itemCode and transNum=@transNum", this.dbconfig.conn);
                this.dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
                this.dbconfig.cmd.Parameters.AddWithValue("@itemCode", stock.item.itemCode);
                this.dbconfig.cmd.Parameters.AddWithValue("@variance", stock.item.variance);
                this.dbconfig.cmd.Parameters.AddWithValue("@actualCount", stock.item.actualCount);
                this.dbconfig.cmd.Parameters.AddWithValue("@reason", stock.Reason);
                this.dbconfig.cmd.ExecuteNonQuery();
                this.freezeItems(stock.item.itemCode, stock.item.freeze, dbconfig.conn);
            }
        }

        /// <summary>
        /// Loads the iisc0 row for transNum into a new StockCount whose warehouse, segment,
        /// bsegment and branch are created first so their codes can be assigned; only number,
        /// codes, status and date are filled. With no matching row the object keeps default values,
        /// and on an error the message is shown and the partly filled object is still returned.
        /// </summary>
        public StockCount getStockCount(int transNum)
        {
            StockCount trans = new StockCount();
            trans.segment = new GARVEREL.Systems.Setup.Class.Segment();
            trans.bsegment = new GARVEREL.Systems.Setup.Class.BusinessSegments();
            trans.branch = new GARVEREL.Systems.Setup.Class.Branch();
            trans.warehouse = new GARVEREL.Systems.Setup.Class.Warehouse();
            this.dbconfig = new DatabaseConfiguration();
            try
            {
                // transNum is an int, so only a number is formatted into the query text.
                string query = string.Format("SELECT * FROM iisc0  where transNum={0}", transNum);
                this.dbconfig.Set_Connection(this.dbconfig.ConnectionString);
                this.dbconfig.Begin_transaction(this.dbconfig.conn);
                this.dbconfig.Execute_Tsql(query, this.dbconfig.conn);

                MySqlDataReader dr = this.dbconfig.cmd.ExecuteReader();

                DataTable dt = new DataTable();
                dt.Load(dr);

                // If several rows came back, the last one's values remain; with none, the loop
                // body never runs.
                foreach (DataRow i in dt.Rows)
                {
                    trans.transNum = int.Parse(i["transNum"].ToString());
                    trans.warehouse.warehouseCode = i["warehouseCode"].ToString();
                    trans.segment.segmentCode = i["segmentCode"].ToString();
                    trans.bsegment.bussinessSegmentCode = i["businessSegment"].ToString();
                    trans.branch.branchCode = i["branchCode"].ToString();
                    trans.status = i["status"].ToString();
                    trans.transDate = DateTime.Parse(i["transDate"].ToString());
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
            return trans;
        }

        /// <summary>
        /// Steps through counts by number: an empty transNum or "1" loads the lowest-numbered row,
        /// or the highest when orderBy is DESC, and any other value loads the row numbered one
        /// lower, e.g. "15" loads 14. Remarks and total are filled too; a non-numeric transNum
        /// makes int.Parse throw, and errors are rethrown.
        /// </summary>
        public StockCount getStockCount(string transNum, string orderBy)
        {
            StockCount trans = new StockCount();

            trans.segment = new GARVEREL.Systems.Setup.Class.Segment();
            trans.bsegment = new GARVEREL.Systems.Setup.Class.BusinessSegments();
            trans.branch = new GARVEREL.Systems.Setup.Class.Branch();
            trans.warehouse = new GARVEREL.Systems.Setup.Class.Warehouse();

            this.dbconfig = new DatabaseConfiguration();
            try
            {
                // Only ASC or DESC can reach the query text; null or any other value becomes ASC.
                orderBy = (orderBy ?? "").Trim().ToUpper() == "DESC" ? "DESC" : "ASC";
                string query = string.Format("SELECT * FROM iisc0 order by transNum " + orderBy + " limit 1");
                if (transNum != "" && transNum != "1")
                {
                    // When no row has the lower number, the returned StockCount keeps its default
                    // values.
                    query = string.Format("SELECT * FROM iisc0  where transNum={0}", int.Parse(transNum) - 1);
                }
                this.dbconfig.Set_Connection(this.dbconfig.ConnectionString);
                this.dbconfig.Begin_transaction(this.dbconfig.conn);

                this.dbconfig.Execute_Tsql(query, this.dbconfig.conn);

                MySqlDataReader dr = this.dbconfig.cmd.ExecuteReader();

                DataTable dt = new DataTable();
                dt.Load(dr);

                foreach (DataRow i in dt.Rows)
                {
                    trans.transNum = int.Parse(i["transNum"].ToString());
                    trans.warehouse.warehouseCode = i["warehouseCode"].ToString();
                    trans.segment.segmentCode = i["segmentCode"].ToString();
                    trans.bsegment.bussinessSegmentCode = i["businessSegment"].ToString();
                    trans.branch.branchCode = i["branchCode"].ToString();
                    trans.status = i["status"].ToString();
                    trans.transDate = DateTime.Parse(i["transDate"].ToString());
                    trans.Remarks = i["remarks"].ToString();
                    trans.total = decimal.Parse(i["total"].ToString());                    
                }
                dr.Close();
            }
            catch
            {
                throw;
            }
            finally
            {
                this.dbconfig.Close_Connection(this.dbconfig.conn);
            }
            return trans;
        }

        /// <summary>
        /// Returns the iisc1 rows of one count for display. FORMAT(x,2) cast to CHAR turns numbers
        /// into text with two decimals and thousands separators, e.g. 1234.5 becomes "1,234.50", so
        /// callers get strings rather than decimals; actualCount comes back as Count and price as
        /// cost.
        /// </summary>
        public DataTable getStockCountDetail(string transNum)
        {
            DataTable dt = new DataTable();
            try
            {
                this.dbconfig = new DatabaseConfiguration();
                this.dbconfig.Set_Connection(this.dbconfig.ConnectionString);
                MySqlDataAdapter da = new MySqlDataAdapter(" SELECT barcode, itemCode as itemCode,itemDescription,category, CAST(format(runningQuantity,2) as CHAR(50)) as runningQuantity, CAST(format(actualCount,2) as CHAR(50)) as Count, CAST(format(variance,2) as CHAR(50)) as variance,CAST(format(total,2) as CHAR(50)) as total,CAST(format(price,2) as CHAR(50)) as cost,uomCode, reason, conversion from iisc1 where transNum=@transNum;", this.dbconfig.conn);
                da.SelectCommand.Parameters.AddWithValue("@transNum", transNum);
                da.Fill(dt);
                da.Dispose();
            }
            catch
            {
                throw;
            }
            finally
            {
                this.dbconfig.Close_Connection(this.dbconfig.conn);
            }
            return dt;
        }

        /// <summary>
        /// Returns the same formatted columns as getStockCountDetail minus barcode and reason,
        /// limited to rows whose variance is not zero. Any error is dropped and the table is
        /// returned as filled so far, possibly empty.
        /// </summary>
        public DataTable getStockCountDetailWithZeroVariance(string transNum) {
            DataTable dt = new DataTable();
            try
            {
                this.dbconfig = new DatabaseConfiguration();
                this.dbconfig.Set_Connection(this.dbconfig.ConnectionString);
                MySqlDataAdapter da = new MySqlDataAdapter("SELECT itemCode as itemCode,itemDescription,category,CAST(format(runningQuantity,2) as CHAR(50)) as runningQuantity,CAST(format(actualCount,2) as CHAR(50)) as Count,CAST(format(variance,2) as CHAR(50)) as variance ,CAST(format(total,2) as CHAR(50)) as total,CAST(format(price,2) as CHAR(50)) as cost,uomCode, conversion from iisc1 where variance != 0 and transNum=@transNum;", this.dbconfig.conn);
                da.SelectCommand.Parameters.AddWithValue("@transNum", transNum);
                da.Fill(dt);
                da.Dispose();
            }
            catch (Exception)
            {
            }
            finally
            {
                this.dbconfig.Close_Connection(this.dbconfig.conn);
            }
            return dt;
        }

    }
}
