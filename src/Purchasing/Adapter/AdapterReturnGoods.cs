/*
 * Records purchase return-goods transactions in MySQL and reads them back. registerReturnGoods
 * opens one connection and one transaction, then takes the next PRG00 number and a reference
 * series. It writes the PRG00 header and one PRG10 row per line, and adjusts running stock. It
 * then advances the series and commits, or rolls everything back. The private helpers use the
 * dbconfig instance the public method has just created and run their SQL through dbconfig.cmd,
 * while the read methods and manualCloseOfRG each build their own configuration and close the
 * connection in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using GARVEREL.Database;
using Garverel.Global;
using GARVEREL.Inventory.Adapter;
using GARVEREL.Systems.Setup.Adapter;
using GARVEREL.Purchasing.Class;
using GARVEREL.Purchasing.Transaction;

namespace GARVEREL.Purchasing.Adapter
{
    class AdapterReturnGoods
    {
        /// <summary>
        /// Captured once when the adapter is constructed, so a later change to frmLogin.idUser is
        /// not seen by an existing instance.
        /// </summary>
        string idUser = frmLogin.idUser;
        /// <summary>
        /// Replaced by every public method; the private insert helpers rely on it already holding
        /// the connection and open transaction of the current call.
        /// </summary>
        DatabaseConfiguration dbconfig;
        Reference reference;
        TransactionNumber tnum;
        TransactionAdapter transAdapter;
        AdapterPurchasing transAdapterPurchasing;
        ItemAdapter itemAdapter = new ItemAdapter();
        
        
        /// <summary>
        /// Returns true with the new transaction number and an empty message on success. On failure
        /// it returns false, transNum 0 and a message, after rolling back everything written in
        /// this call.
        /// </summary>
        public bool registerReturnGoods(ReturnGoods trans,List<ReturnGoods> lines, out string errorMessage, out int transNum)
        {
            string message = "";
            string warehouse;


            reference = new Reference();
            tnum = new TransactionNumber();
            // A new DatabaseConfiguration per call gives each registration its own connection and
            // transaction.
            dbconfig = new DatabaseConfiguration();
            transAdapter = new TransactionAdapter();
            transAdapterPurchasing = new AdapterPurchasing();


            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);

            try
            {
                // The number is read from PRG00 on the same connection, inside the open
                // transaction, and stored on trans before the header and detail rows use it.
                trans.transNum = tnum.selectTransNum(dbconfig.conn, "PRG00", "transNum");
                string transCode;
                int refSeries;
                string quantityOperator;

                // getLastSeries also hands back the transaction code, the series number to store
                // on success and the quantity operator that decides how detail lines move stock.
                trans.reference = reference.getLastSeries(trans.transType, out transCode, out refSeries, dbconfig.conn, "Purchasing(RG)", out quantityOperator, 10);

                insertHeaderReturnGoods(trans, dbconfig.conn, transCode);
                // cancelDocument runs on PRG00 only when the series yields the code CD, and only
                // after the header row has been inserted.
                if (transCode == "CD")
                {
                    transAdapterPurchasing.cancelDocument(trans, dbconfig.conn, "PRG00");
                }
               
                // The caller treats a non-empty result as the warehouse that lacks stock and
                // abandons the whole registration.
                warehouse = insertDetailReturnGoods(trans, dbconfig.conn,lines, quantityOperator);

                if (string.IsNullOrEmpty(warehouse))
                {
                // The series advances only here, after every line has gone through, so a rollback
                // leaves the series value free for the next attempt.
                transAdapter.updateSeries(dbconfig.conn, transCode, refSeries, "Purchasing(RG)");

                dbconfig.trans.Commit();
                transNum = trans.transNum;
                errorMessage = message;
                    return true;
                }
                else
                {
                    dbconfig.Rollback_transaction(dbconfig.conn);
                    errorMessage = "Insufficient stocks for " + warehouse;
                    transNum = 0;
                    return false;
                }

            }
            catch (Exception e)
            {

                // Exceptions whose message begins with Out of range are reported as insufficient
                // stock; any other message is passed back unchanged.
                if (e.Message != null && e.Message.StartsWith("Out of range"))
                {
                    message = "Insufficient stocks.";
                }
                else
                {

                    message = e.Message;
                }

                dbconfig.Rollback_transaction(dbconfig.conn);
                errorMessage = message;
                transNum = 0;
                return false;
            }
            finally
            {
                // Runs on every path, after the commit or the rollback.
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }
        private void updateItemCost(ReturnGoods trans, MySqlConnection conn, List<ReturnGoods> receiving)
        {
            foreach (ReturnGoods i in receiving)
            {

                this.itemAdapter.updateItemCost(conn, i.item.itemCode, i.iuom.lastPurchasePrice, i.iuom.cost, i.uom.uomCode,false);
                
            }
        }

        /// <summary>
        /// Writes one PRG00 row; the stored transType is the code from the series, not
        /// trans.transType, and the terminal column takes the login computer name.
        /// </summary>
        private void insertHeaderReturnGoods(ReturnGoods trans, MySqlConnection conn, string transCode)
        {
            // Execute_Tsql prepares dbconfig.cmd with this SQL on the given connection; the
            // parameters below are attached to that command before it runs.
            this.dbconfig.Execute_Tsql("INSERT INTO PRG00 (vendorCode,vendorName,transNum,reference,crossreference,Total,transType,toWarehouse,fromWarehouse,segmentCode,businessSegment,branchCode,remarks" +
                ",cancelled,transDate,idUser, TerminalNo,status) VALUES (@vendorCode,@vendorName,@transNum,@reference,@crossreference,@Total,@transType,@toWarehouse,@fromWarehouse,@segmentCode,@businessSegment,@branchCode,@remarks" +
                ",@cancelled,@transDate,@idUser, @terminal, @status) ", conn);

            this.dbconfig.cmd.Parameters.AddWithValue("@transNum",trans.transNum);
            this.dbconfig.cmd.Parameters.AddWithValue("@reference", trans.reference);
            this.dbconfig.cmd.Parameters.AddWithValue("@crossreference", trans.crossReference);
            this.dbconfig.cmd.Parameters.AddWithValue("@Total",trans.total);
            this.dbconfig.cmd.Parameters.AddWithValue("@transType", transCode);
            this.dbconfig.cmd.Parameters.AddWithValue("@toWarehouse", trans.toWarehouse);
            this.dbconfig.cmd.Parameters.AddWithValue("@fromWarehouse", trans.fromWarehouse);
            // trans.segment, its bsegment and that branch must all be set, or these lookups throw
            // and the registration rolls back.
            this.dbconfig.cmd.Parameters.AddWithValue("@segmentCode", trans.segment.segmentCode);
            this.dbconfig.cmd.Parameters.AddWithValue("@businessSegment", trans.segment.bsegment.bussinessSegmentCode);
            this.dbconfig.cmd.Parameters.AddWithValue("@branchCode", trans.segment.bsegment.branch.branchCode);
            this.dbconfig.cmd.Parameters.AddWithValue("@remarks",trans.remarks);
            this.dbconfig.cmd.Parameters.AddWithValue("@cancelled", trans.cancelled);
            this.dbconfig.cmd.Parameters.AddWithValue("@transDate", trans.transDate);
            this.dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            this.dbconfig.cmd.Parameters.AddWithValue("@vendorCode", trans.vendor.vendorCode);
            this.dbconfig.cmd.Parameters.AddWithValue("@vendorName", trans.vendor.name);
            this.dbconfig.cmd.Parameters.AddWithValue("@terminal", frmLogin.computerName);
            this.dbconfig.cmd.Parameters.AddWithValue("@status", trans.status);
            this.dbconfig.cmd.ExecuteNonQuery();
            
        }
        /// <summary>
        /// Inserts one PRG10 row per line and returns null when no stock update reported anything,
        /// or the first non-empty result of updateRunningQuantity. An empty list inserts nothing
        /// and returns null, so only the header is committed.
        /// </summary>
        private string insertDetailReturnGoods(ReturnGoods trans, MySqlConnection conn, List<ReturnGoods> lines, string quantityOperator)
        {

            string warehouse = null;

            foreach (ReturnGoods i in lines)
            {

                this.dbconfig.Execute_Tsql("INSERT INTO PRG10 (barcode,transNum,itemCode,itemDescription,uomCode,uomDescription,quantity,price" +
                    ",Total,conversion,accountCode,transDate,idUser,runningQty,averageCost, runningValue) VALUES (@barcode,@transNum,@itemCode,@itemDescription,@uomCode, @uomDescription,@quantity" +
                    ",@price,@Total,@conversion,@accountCode,@transDate,@idUser,@runningQty,@averageCost, @runningValue) ", conn);

                this.dbconfig.cmd.Parameters.AddWithValue("@barcode", i.iuom.barcode);
                this.dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
                this.dbconfig.cmd.Parameters.AddWithValue("@itemCode", i.item.itemCode);
                this.dbconfig.cmd.Parameters.AddWithValue("@itemDescription", i.item.description);
                this.dbconfig.cmd.Parameters.AddWithValue("@uomCode", i.uom.uomCode);
                this.dbconfig.cmd.Parameters.AddWithValue("@uomDescription", i.uom.uomdescription);
                this.dbconfig.cmd.Parameters.AddWithValue("@quantity", i.quantity);
                this.dbconfig.cmd.Parameters.AddWithValue("@price", i.price);
                this.dbconfig.cmd.Parameters.AddWithValue("@Total", i.detailTotal);
                this.dbconfig.cmd.Parameters.AddWithValue("@conversion", i.iuom.conversion);
                this.dbconfig.cmd.Parameters.AddWithValue("@accountCode", i.coa.accountCode);
                this.dbconfig.cmd.Parameters.AddWithValue("@runningQty", i.item.runningQuantity);
                this.dbconfig.cmd.Parameters.AddWithValue("@runningValue", i.item.runningValue);
                this.dbconfig.cmd.Parameters.AddWithValue("@averageCost", i.iuom.cost);
                this.dbconfig.cmd.Parameters.AddWithValue("@transDate", trans.transDate);
                this.dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);

                this.dbconfig.cmd.ExecuteNonQuery();

                // An operator of 0 leaves running stock untouched; any other value goes to
                // updateRunningQuantity with the line's total conversion and running value.
                if (quantityOperator != "0")
                {
                    // Once one line has reported a warehouse, later lines are still inserted but
                    // no longer update stock, and the caller then rolls all of it back.
                    if (string.IsNullOrEmpty(warehouse))
                    {
                        warehouse = transAdapter.updateRunningQuantity(dbconfig.conn, i.item.description, i.item.itemCode, quantityOperator, i.iuom.totalConversion,i.item.runningValue);
                    }
                   
                }



            }
          
            return warehouse;
        }
        /// <summary>
        /// Loads one header, joined with sst00 for the transaction-type description. An empty or 1
        /// transNum loads the first record, or the last when orderBy is desc. Any other value loads
        /// the record numbered one lower, so 5 loads transNum 4.
        /// </summary>
        public ReturnGoods getReturnGoodsTransaction(string transNum,string orderBy)
        {
            ReturnGoods transact = new ReturnGoods();
            transact.vendor = new Vendor();
            transact.segment = new Systems.Setup.Class.Segment();
            transact.bsegment = new Systems.Setup.Class.BusinessSegments();
            transact.branch = new Systems.Setup.Class.Branch();
            dbconfig = new DatabaseConfiguration();

            try
            {
                // Only desc, in any case and with surrounding spaces allowed, selects descending;
                // null or any other text keeps ascending order.
                string sortOrder = string.Equals(orderBy == null ? null : orderBy.Trim(), "desc", StringComparison.OrdinalIgnoreCase) ? "desc" : "";

                string query = String.Format("SELECT a.vendorCode,a.vendorName,a.status,a.cancelled,b.description,a.transNum,a.reference,a.crossreference,a.Total,a.toWarehouse," +
                    "a.fromWarehouse,a.segmentCode,a.businessSegment,a.branchCode,a.remarks,a.transDate FROM PRG00 a inner join sst00 b on b.transType = a.transType order by transNum " + sortOrder + " limit 1");
                if (transNum != "" && transNum != "1")
                {
                    // int.Parse throws on non-numeric input, and the empty catch then returns the
                    // blank object built above.
                    query = String.Format("SELECT a.vendorCode,a.vendorName,a.status,a.cancelled,b.description,a.transNum,a.reference,a.crossreference,a.Total,a.toWarehouse," +
                    "a.fromWarehouse,a.segmentCode,a.businessSegment,a.branchCode,a.remarks,a.transDate FROM PRG00 a inner join sst00 b on b.transType = a.transType  where a.transNum={0}", (int.Parse(transNum) - 1));
                }
                dbconfig.Set_Connection(dbconfig.ConnectionString);

                dbconfig.Begin_transaction(dbconfig.conn);

                dbconfig.Execute_Tsql(query, dbconfig.conn);

                MySqlDataReader reader = dbconfig.cmd.ExecuteReader();

                DataTable dt = new DataTable();

                dt.Load(reader);

                // Each row overwrites the same object, so with several rows the last one wins, and
                // no row leaves the empty sub-objects from above.
                foreach (DataRow row in dt.Rows)
                {

                    transact.transNum = int.Parse(row["transNum"].ToString());
                    // transType receives the sst00 description, not the stored code.
                    transact.transType = row["description"].ToString();
                    transact.segment.segmentCode = row["segmentCode"].ToString();
                    transact.bsegment.bussinessSegmentCode = row["businessSegment"].ToString();
                    transact.branch.branchCode = row["branchCode"].ToString();
                    transact.toWarehouse = row["toWarehouse"].ToString();
                    transact.fromWarehouse = row["fromWarehouse"].ToString();
                    transact.crossReference = row["crossreference"].ToString();
                    transact.reference = row["reference"].ToString();
                    transact.transDate = DateTime.Parse(row["transDate"].ToString());
                    transact.total = decimal.Parse(row["Total"].ToString());
                    transact.remarks = row["remarks"].ToString();
                    // The direct cast needs the cancelled column to arrive as a bool, otherwise
                    // the empty catch returns a partly filled object.
                    transact.cancelled = ((bool)row["cancelled"]);
                    transact.status = row["status"].ToString();
                    transact.vendor.vendorCode = row["vendorCode"].ToString();
                    transact.vendor.name = row["vendorName"].ToString();

                }
                reader.Close();

            }
            catch (Exception ex)
            { }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);

            }
            return transact;
        }


        /// <summary>
        /// Returns the PRG10 lines of one transaction with numbers turned into text by MySQL
        /// FORMAT, using two decimals and thousands separators, so 1234.5 becomes 1,234.50.
        /// totalConversion is conversion times quantity, so 12 and 3 give 36.00. Errors are
        /// swallowed and the table is returned as filled so far.
        /// </summary>
        public DataTable getReturnGoodsTransactionDetail(string transNum)
        {
            DataTable dt = new DataTable();
            try
            {
                //reset data
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                //reset data end

                MySqlDataAdapter sda = new MySqlDataAdapter("SELECT barcode,itemCode,itemDescription,uomCode,uomDescription,CAST(format(quantity,2) as CHAR(50)) as quantity,CAST(format(price,2) as CHAR(50)) as price," +
                    "CAST(format(Total,2) as CHAR(50)) as Total,CAST(format(conversion,2) as CHAR(50)) as conversion,accountCode,CAST(format(conversion*quantity,2) as CHAR(50)) as totalConversion from PRG10 where transNum=@transNum;", dbconfig.conn);
                sda.SelectCommand.Parameters.AddWithValue("@transNum", transNum);

                sda.Fill(dt);
                sda.Dispose();
            }
            catch (Exception ex)
            { }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);

            }
            return dt;
        }

        /// <summary>
        /// Sets status CLOSED on every PRG00 row carrying the reference, in a serializable
        /// transaction. It returns true even when no row matches; on error it rolls back and
        /// returns the exception message.
        /// </summary>
        public bool manualCloseOfRG(string reference, out string errorMessage)
        {
            //reset data
            string message = "";
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
            //reset data end
            dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);
            
            try
            {
                dbconfig.Execute_Tsql("UPDATE PRG00 set status = 'CLOSED' where reference = @reference", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@reference", reference);
                dbconfig.cmd.ExecuteNonQuery();

                dbconfig.trans.Commit();
                errorMessage = message;
                return true;
            }
            catch (Exception e)
            {
                message = e.Message;
                dbconfig.Rollback_transaction(dbconfig.conn);
                errorMessage = message;
                return false;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }
    }
}
