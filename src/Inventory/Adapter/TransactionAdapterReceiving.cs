/*
 * Records inventory receiving documents in MySQL and reads them back for the receiving forms.
 * registerReceiving is the main path. In one transaction on the connection held in the shared
 * dbconfig field, it takes a new transNum and reference series and writes the IIR00 header and
 * IIR10 lines. It then adjusts running quantities and MinQty, and, depending on the transaction
 * code, lowers or restores the remaining quantities of the linked IIRS1 request, closes or reopens
 * its IIRS0 header, updates item costs and can add a reversing stock transfer. The private helpers
 * work through whatever dbconfig currently holds, so they only run while registerReceiving has
 * that transaction open. The public readers and checks each replace dbconfig with a new instance
 * and close its connection when done.
 */
using MySql.Data.MySqlClient;
using Garverel.Global;
using GARVEREL.Database;
using GARVEREL.Inventory.Transactions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GARVEREL.Inventory.Class;
using System.Threading;

namespace GARVEREL.Inventory.Adapter
{
    class TransactionAdapterReceiving
    {
        /// <summary>
        /// Taken from frmLogin.idUser when the adapter is constructed, so every header and detail
        /// row this instance writes is stamped with that user, even if the login changes later.
        /// </summary>
        string idUser = frmLogin.idUser;
        /// <summary>
        /// Shared connection and command holder. Every public method assigns a new instance here,
        /// and every helper reuses the current one, so calls on one adapter instance must not
        /// overlap.
        /// </summary>
        private DatabaseConfiguration dbconfig;
        /// <summary>
        /// Created fresh in registerReceiving and used there to reserve the next reference of the
        /// document's series.
        /// </summary>
        Reference reference;
        /// <summary>
        /// Created fresh in registerReceiving and used to pick the next IIR00 transNum inside the
        /// open transaction.
        /// </summary>
        TransactionNumber tnum;
        /// <summary>
        /// Created once per adapter. The cost-update helpers pass it the transaction's connection
        /// so its writes belong to the same transaction.
        /// </summary>
        ItemAdapter itemAdapter = new ItemAdapter();
        /// <summary>
        /// Set only by registerReceiving. insertDetail and InsertReverseST call it, so those
        /// helpers depend on registerReceiving having run first.
        /// </summary>
        TransactionAdapter transAdapter;

        /// <summary>
        /// Closes a stock request once nothing is left to receive, or reopens it after a
        /// cancellation. It finds the request's transNum, checks IIRS1 for any line with remaining
        /// &gt; 0, and sets the IIRS0 header to CLOSED when none is left. The cancelled branch runs
        /// afterwards, so it wins. For example, a fully received request ends CLOSED when cancelled
        /// is false but OPEN when it is true, even if the close had just run. All statements go
        /// through the shared dbconfig and its open transaction.
        /// </summary>
        public void closeInventoryDetails(string inventoryRequest, MySqlConnection conn, bool cancelled)
        {
            int transNumIiR = 0;

            // Returns 0 when no IIRS0 row has this reference. The check below then finds no lines,
            // and the CLOSED update matches no header either.
            transNumIiR = getStockRequestReference(inventoryRequest, dbconfig.conn);

            bool exist = false;
            dbconfig.Execute_Tsql("SELECT transNum FROM iirs1 item WHERE remaining > 0 and transNum=@transNum;", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@transNum", transNumIiR);
            dbconfig.cmd.Parameters.AddWithValue("@barcode", inventoryRequest);
            // Only the existence of a row matters, so the loop just drains the reader. It is
            // closed before the next command is sent on the same connection.
            MySqlDataReader res = dbconfig.cmd.ExecuteReader();
            if (res.HasRows)
            {
                while (res.Read())
                {
                    exist = true;
                }
            }
            res.Close();

            // Runs only when every line of the request has remaining 0 or less. The caller has
            // already subtracted this receipt, so the check sees the new values.
            if (exist == false)
            {
                dbconfig.Execute_Tsql("UPDATE IIRS0 set status = 'CLOSED' where reference = @reference", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@reference", inventoryRequest);
                dbconfig.cmd.ExecuteNonQuery();
            }

            if(cancelled)
            {
                dbconfig.Execute_Tsql("UPDATE IIRS0 set status = 'OPEN' where reference = @reference", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@reference", inventoryRequest);
                dbconfig.cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adjusts the remaining quantity of each matching request line by the received quantity. A
        /// line matches on barcode, item code and the request's transNum. For example, remaining 10
        /// with a receipt of 4 becomes 6 under "-" and 14 under "+".
        /// </summary>
        private void updateInventoryDetails(Receiving trans, MySqlConnection conn, List<Receiving> receiving, string quatityOperator)
        {
            int transNumIiR = getStockRequestReference(trans.inventoryRequest, dbconfig.conn);
            // Only "+" passes through unchanged. Any other value becomes "-", so only these two
            // characters are ever concatenated into the SQL text.
            string sqlOperator = quatityOperator == "+" ? "+" : "-";

            foreach (Receiving received in receiving)
            {
                // Quantities are in the line's unit of measure. Lines of the request that are not
                // in the receipt list are untouched.
                dbconfig.Execute_Tsql("UPDATE IIRS1 set remaining = remaining " + sqlOperator + " @quantity where barcode = @barcode and itemCode=@itemCode and transNum=@transNum", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@barcode", received.iuom.barcode);
                dbconfig.cmd.Parameters.AddWithValue("@transNum", transNumIiR);
                dbconfig.cmd.Parameters.AddWithValue("@itemCode", received.item.itemCode);
                dbconfig.cmd.Parameters.AddWithValue("@quantity", received.quantity);
                dbconfig.cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Pushes each received line's purchase price and cost into the item's cost through
        /// itemAdapter. A dummy receipt passes Decimal.Zero as the cost and keeps the last purchase
        /// price. The two IsDummy checks are opposite, so each line gets exactly one of the two
        /// updates.
        /// </summary>
        private void updateItemCost(Receiving trans, MySqlConnection conn, List<Receiving> receiving, bool forCorrection)
        {
            foreach (Receiving received in receiving)
            {
                if(!trans.IsDummy)
                    itemAdapter.updateItemCost(conn, received.item.itemCode, received.iuom.lastPurchasePrice, received.iuom.cost, received.uom.uomCode, true);

                if (trans.IsDummy)
                    itemAdapter.updateItemCost(conn, received.item.itemCode, received.iuom.lastPurchasePrice, Decimal.Zero, received.uom.uomCode, true);

                // For corrections, a cost transaction is also recorded for each line. It uses the
                // line's date formatted as yyyy-MM-dd and the item's dummyrunningValue.
                if (forCorrection)
                    itemAdapter.UpdateItemCostTransaction(conn, received.item.itemCode, received.iuom.lastPurchasePrice, received.iuom.cost, received.transDate.ToString("yyyy-MM-dd"), received.item.dummyrunningValue, forCorrection);
            }
        }

        /// <summary>
        /// Used when a receipt with a stock request is cancelled. For each line it looks for the
        /// latest non-cancelled RV purchase or RR receiving of the same item and barcode, excluding
        /// the document named by crossReference. If one exists, it calls updateItemCost with the
        /// line's own lastPurchasePrice and cost and false as the last argument. If none exists,
        /// nothing changes for that line.
        /// </summary>
        private void updateItemCostFromLastTransaction(Receiving trans, MySqlConnection conn, List<Receiving> receiving)
        {
            foreach (Receiving received in receiving)
            {
                // Both sources are merged with UNION ALL and sorted by transDate descending with
                // LIMIT 1. This yields at most one row, the most recent across purchases and
                // receivings.
                string query = " SELECT t.transNum, t.reference, t.barcode, t.itemCode, t.Price, t.transDate " +
                 " FROM( " +
                 " select hp.transNum, hp.reference, dp.barcode, dp.itemCode, dp.Price, hp.transDate, hp.cancelled from prv00 hp INNER JOIN prv10 dp ON hp.transNum = dp.transNum WHERE hp.cancelled = 0 AND hp.transType = 'RV' " +
                 " and dp.itemCode = @ItemCode and dp.barcode = @Barcode and reference != @reference " +
                 " union all " +
                 " select hi.transNum, hi.reference, di.barcode, di.itemCode, di.Price, hi.transDate, hi.cancelled from iir00 hi INNER JOIN iir10 di ON hi.transNum = di.transNum WHERE hi.cancelled = 0 AND hi.transType = 'RR' " +
                 " and di.itemCode = @ItemCode and di.barcode = @Barcode and reference != @reference " +
                 " ) t " +
                 " ORDER BY t.transDate desc limit 1 ";

                dbconfig.Execute_Tsql(query, dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@ItemCode", received.item.itemCode);
                dbconfig.cmd.Parameters.AddWithValue("@Barcode", received.iuom.barcode);
                dbconfig.cmd.Parameters.AddWithValue("@reference", trans.crossReference);


                // The reader is closed on both branches before the next line's query or the
                // itemAdapter call, because those send new commands on the same connection.
                MySqlDataReader res = dbconfig.cmd.ExecuteReader();

                if (res.HasRows)
                {

                    while (res.Read())
                    {
                        decimal price = Convert.ToInt64(res["Price"]);
                        string itemcode = res["itemCode"].ToString();
                        string barcode = res["Barcode"].ToString();
                    }
                    res.Close();

                    itemAdapter.updateItemCost(conn, received.item.itemCode, received.iuom.lastPurchasePrice, received.iuom.cost, received.uom.uomCode, false);
                }
                else
                {
                    res.Close();
                }
            }
        }

        /// <summary>
        /// Process for updating the MINQTY column of table ii000
        /// </summary>
        /// <param name="receiving"></param>
        /// <returns></returns>
        public bool UpdateMinimumQuantity(List<Receiving> receiving)
        {
            StringBuilder sbUpdate = new StringBuilder();
            try
            {
                dbconfig = new DatabaseConfiguration();

                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);

                for (int i = 0; i < receiving.Count; i++)
                {
                    // Placeholders {0} and {1} both take i, so statement i pairs @received{i} with
                    // @itemcode{i}.
                    sbUpdate.Append(string.Format("UPDATE ii000 SET MinQty = 0.20 * (runningQuantity + @received{0}) WHERE itemcode = @itemcode{1}; {2}", i, i, Environment.NewLine));
                }


                dbconfig.Execute_Tsql(sbUpdate.ToString(), dbconfig.conn);

                for (int i = 0; i < receiving.Count; i++)
                {
                    dbconfig.cmd.Parameters.AddWithValue(string.Format("@itemcode{0}", i), receiving[i].item.itemCode);
                    dbconfig.cmd.Parameters.AddWithValue(string.Format("@received{0}", i), receiving[i].quantity);
                }

                var res = dbconfig.cmd.ExecuteNonQuery();

                // Commit happens only after the batch has run. Any exception is rethrown without a
                // commit, and the finally block closes the connection either way.
                dbconfig.trans.Commit();

                return (res == 0 ? false : true);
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
        /// Reads the next transNum for the iii00 table through TransactionNumber and returns it as
        /// text. It opens its own connection and transaction for the lookup and closes the
        /// connection in finally.
        /// </summary>
        public string GetLatestSeries(string transType)
        {
            try
            {
                
                TransactionNumber tnum = new TransactionNumber();
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                int transNum = tnum.selectTransNum(dbconfig.conn, "iii00", "transNum");
                return transNum.ToString();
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
        /// Saves a whole receiving document atomically. It returns true with the new transNum and
        /// an empty message on success. On insufficient stock or any exception it rolls back,
        /// returns false, sets transNum to 0 and puts the reason in errorMessage. Every step from
        /// the header to the reverse transfer shares one transaction on dbconfig.conn.
        /// </summary>
        public bool registerReceiving(Receiving trans, List<Receiving> receiving, StockTransferReverse reverse, bool forCorrection, bool isCopyToRR, out string errorMessage, out int transNum)
        {

            string errMessage = "";
            

            // These helpers and the connection are created fresh on each call. Begin_transaction
            // runs before the try, so a failure while connecting reaches the caller as an
            // exception rather than as an error message.
            reference = new Reference();
            tnum = new TransactionNumber();
            dbconfig = new DatabaseConfiguration();
            transAdapter = new TransactionAdapter();

            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);
            try
            {
                // The number is taken inside the transaction so the header, the detail lines and
                // any rollback all refer to the same transNum.
                trans.transNum = tnum.selectTransNum(dbconfig.conn, "IIR00", "transNum");
                string transCode;
                int series;
                string transType;
                string coacode, coaname;

                // getLastSeries returns the new reference and fills several outputs: the
                // transaction code stored in the header, the series counter saved later by
                // updateSeries, a transType string used as the quantity operator for detail lines,
                // and the account code and name copied onto the header.
                trans.reference = reference.getLastSeries(trans.transType, out transCode, out series, dbconfig.conn, "Receiving", out transType, 10, out coacode, out coaname);
                transCode = transCode.ToString();
                transType = transType.ToString();


                trans.coa.accountCode = coacode;
                trans.coa.accountName = coaname;

                // The header is inserted before the details and before any code-specific step, so
                // those steps can rely on the IIR00 row existing.
                insertHeader(trans, dbconfig.conn, transCode);

                // For code CD, transAdapter.cancelDocument is applied against IIR00 after the new
                // header exists.
                if (transCode == "CD")
                {
                    transAdapter.cancelDocument(trans, dbconfig.conn, "IIR00");
                }
                
                // Applies only when the cross reference is longer than two characters and starts
                // with "SO" in any letter case. For example, "so0000000012" qualifies, while "SO"
                // alone does not.
                if(!String.IsNullOrEmpty(trans.crossReference) && trans.crossReference.Length > 2 && trans.crossReference.Substring(0, 2).ToUpper() == "SO")
                {   
                    transAdapter.postedCrossReference(trans, dbconfig.conn, "III00");       //Update cross reference
                    
                }    

                // transType from getLastSeries is passed as the operator for running-quantity
                // updates. A non-blank result means some line failed the stock update.
                string message = insertDetail(trans, dbconfig.conn, receiving, transType, forCorrection);
                if (!string.IsNullOrWhiteSpace(message))
                {
                    // The rollback undoes the header and every detail already written. The message
                    // is the stock text returned by insertDetail.
                    dbconfig.Rollback_transaction(dbconfig.conn);
                    errorMessage = string.Concat("Unable to cancel. Insufficient stocks for ", message);
                    transNum = 0;
                    return false;
                }

                // For RR, request lines are reduced first and the request is closed only
                // afterwards, so the close check sees the reduced remaining values. Item costs are
                // updated last.
                if (transCode == "RR")
                {
                    updateInventoryDetails(trans, dbconfig.conn, receiving, "-");
                    closeInventoryDetails(trans.inventoryRequest, dbconfig.conn, false);
                    updateItemCost(trans, dbconfig.conn, receiving, forCorrection);

                }

                if (transCode == "TR")
                {
                    updateItemCost(trans, dbconfig.conn, receiving, forCorrection);
                }


                // Cancelling a receipt tied to a stock request adds the quantities back to the
                // request lines and forces the request to OPEN. It then refreshes item costs from
                // the most recent other transaction.
                if (trans.inventoryRequest != "" && transCode == "CD")
                { 
                    updateInventoryDetails(trans, dbconfig.conn, receiving, "+");
                    closeInventoryDetails(trans.inventoryRequest, dbconfig.conn, true);
                    updateItemCostFromLastTransaction(trans, dbconfig.conn, receiving);
                }

                // Flags the cross-referenced iii00 document as copied to a receiving, inside the
                // same transaction.
                if (isCopyToRR)
                {
                    dbconfig.Execute_Tsql("UPDATE iii00 SET IsCopyToRR = 1 WHERE reference = @reference;", dbconfig.conn);
                    dbconfig.cmd.Parameters.AddWithValue("@reference", trans.crossReference);
                    dbconfig.cmd.ExecuteNonQuery();
                }

                // The series is saved only after all earlier steps succeed, and still inside the
                // transaction, so a rollback also leaves the series unchanged.
                transAdapter.updateSeries(dbconfig.conn, transCode, series, "Receiving");

                if (forCorrection)
                {
                    // For corrections, the calling thread waits two seconds before the reverse
                    // stock transfer is written in the same transaction.
                    Thread.Sleep(2000);
                    InsertReverseST(reverse, dbconfig.conn);
                }
                    

                dbconfig.trans.Commit();
                errorMessage = "";
                transNum = trans.transNum;
                return true;
            }
            catch(Exception e)
            {
                // An exception message starting with "Out of range" is replaced with a message
                // about running quantity going negative. Every other exception message is returned
                // unchanged.
                if (e.Message.Substring(0, 12) == "Out of range")
                {
                    errMessage = "Running quantity falls into negative, please review quantity";
                }
                else
                {
                    errMessage = e.Message.ToString();
                }
                dbconfig.Rollback_transaction(dbconfig.conn);
                transNum = 0;
                errorMessage = errMessage;
                return false;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        

        /// <summary>
        /// Writes one IIR10 row per received line, then adjusts the item's running quantity and
        /// recomputes MinQty. For non-dummy documents with an operator other than "0",
        /// updateRunningQuantity runs only until one call returns a message; later lines are still
        /// inserted but their running quantities are not updated. For dummy documents,
        /// updateRunningQuantityOnly runs on every line and each call replaces message. The final
        /// message is returned, and registerReceiving treats a non-blank value as failure.
        /// </summary>
        private string insertDetail(Receiving trans, MySqlConnection conn, List<Receiving> receiving, string quatityOperator, bool forCorrection)
        {
            string message = null;

            foreach (Receiving received in receiving)
            {
                dbconfig.Execute_Tsql("INSERT INTO IIR10 (barcode,transNum,itemCode,itemDescription,uomCode,uomDescription,quantity,remaining,price,Total,conversion,accountCode,transDate,idUser,runningQty,averageCost,runningValue) VALUES (@barcode,@transNum,@itemCode,@itemDescription,@uomCode,@uomDescription,@quantity,@remaining,@price,@Total,@conversion,@accountCode,@transDate,@idUser,@runningQty,@averageCost, @runningValue)", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@barcode", received.iuom.barcode);
                dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
                dbconfig.cmd.Parameters.AddWithValue("@itemCode", received.item.itemCode);
                dbconfig.cmd.Parameters.AddWithValue("@itemDescription", received.item.description);
                dbconfig.cmd.Parameters.AddWithValue("@uomCode", received.uom.uomCode);
                dbconfig.cmd.Parameters.AddWithValue("@uomDescription", received.uom.uomdescription);
                dbconfig.cmd.Parameters.AddWithValue("@quantity", received.quantity);
                // Remaining starts equal to the received quantity. Later receipts or cancellations
                // that reference this document can then reduce it.
                dbconfig.cmd.Parameters.AddWithValue("@remaining", received.quantity);
                dbconfig.cmd.Parameters.AddWithValue("@price", received.iuom.lastPurchasePrice);
                dbconfig.cmd.Parameters.AddWithValue("@Total", received.detailTotal);
                dbconfig.cmd.Parameters.AddWithValue("@conversion", received.iuom.conversion);
                dbconfig.cmd.Parameters.AddWithValue("@accountCode", received.coa.accountCode);
                dbconfig.cmd.Parameters.AddWithValue("@runningQty", received.item.runningQuantity);
                dbconfig.cmd.Parameters.AddWithValue("@runningValue", received.item.runningValue);
                dbconfig.cmd.Parameters.AddWithValue("@averageCost", received.iuom.cost);
                dbconfig.cmd.Parameters.AddWithValue("@transDate", trans.transDate);
                dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbconfig.cmd.ExecuteNonQuery();


                if (quatityOperator != "0" && string.IsNullOrEmpty(message) && !trans.IsDummy)
                {
                    // totalConversion is the quantity in base units, so the running quantity
                    // changes by converted units rather than by the line's unit of measure.
                    message = transAdapter.updateRunningQuantity(dbconfig.conn, received.item.description, received.item.itemCode, quatityOperator, received.iuom.totalConversion, received.item.runningValue);
                }
                else if (trans.IsDummy)
                {
                    message = transAdapter.updateRunningQuantityOnly(dbconfig.conn, received.item.description, received.item.itemCode, quatityOperator, received.iuom.totalConversion, received.item.runningValue);
                }

                // Runs after the running-quantity update, so MinQty uses the new value. MinQty is
                // 20% of the running quantity, floored when allowDecQty is 0: running 37 gives 7
                // in that case and 7.4 otherwise. Inactive items are left alone.
                dbconfig.Execute_Tsql("UPDATE ii000 SET MinQty = IF(allowDecQty = 0, FLOOR(0.20 * runningQuantity), (0.20 * runningQuantity)) WHERE itemcode = @itemcode AND active = 1;", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@itemcode", received.item.itemCode);
                dbconfig.cmd.ExecuteNonQuery();
            }

            return message;
        }

        /// <summary>
        /// Inserts the IIR00 header row. The transCode from the reference series is stored as
        /// transType instead of trans.transType. The terminal number comes from
        /// frmLogin.computerName and the user from the idUser field.
        /// </summary>
        private void insertHeader(Receiving trans, MySqlConnection conn, string transCode)
        {
            dbconfig.Execute_Tsql("INSERT INTO IIR00 (vendorCode,transNum,reference,crossreference,invRequestRefence,Total,transType,toWarehouse,fromWarehouse,segmentCode,businessSegment,branchCode,remarks,cancelled,transDate,idUser,status, IsDummy, IsManual, accountName, accountCode, terminalno) VALUES (@vendorCode,@transNum,@reference,@crossreference,@inventoryRequest,@Total,@transType,@toWarehouse,@fromWarehouse,@segmentCode,@businessSegment,@branchCode,@remarks,@cancelled,@transDate,@idUser,@status, @IsDummy, @IsManual, @accountName, @accountCode, @terminalNo)", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
            dbconfig.cmd.Parameters.AddWithValue("@reference", trans.reference);
            dbconfig.cmd.Parameters.AddWithValue("@crossreference", trans.crossReference);
            dbconfig.cmd.Parameters.AddWithValue("@Total", trans.total);
            dbconfig.cmd.Parameters.AddWithValue("@transType", transCode);
            dbconfig.cmd.Parameters.AddWithValue("@toWarehouse", trans.toWarehouse);
            dbconfig.cmd.Parameters.AddWithValue("@fromWarehouse", trans.fromWarehouse);
            dbconfig.cmd.Parameters.AddWithValue("@segmentCode", trans.segment.segmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@businessSegment", trans.segment.bsegment.bussinessSegmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@branchCode", trans.segment.bsegment.branch.branchCode);
            dbconfig.cmd.Parameters.AddWithValue("@remarks", trans.remarks);
            dbconfig.cmd.Parameters.AddWithValue("@cancelled", trans.cancelled);
            dbconfig.cmd.Parameters.AddWithValue("@transDate", trans.transDate);
            dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbconfig.cmd.Parameters.AddWithValue("@status", trans.status);
            dbconfig.cmd.Parameters.AddWithValue("@vendorCode", trans.vendor.vendorCode);
            dbconfig.cmd.Parameters.AddWithValue("@inventoryRequest", trans.inventoryRequest);
            dbconfig.cmd.Parameters.AddWithValue("@IsDummy", trans.IsDummy);
            dbconfig.cmd.Parameters.AddWithValue("@IsManual", trans.IsManual);
            dbconfig.cmd.Parameters.AddWithValue("@accountCode", trans.coa.accountCode);
            dbconfig.cmd.Parameters.AddWithValue("@accountName", trans.coa.accountName);
            dbconfig.cmd.Parameters.AddWithValue("@terminalNo", frmLogin.computerName);
            dbconfig.cmd.ExecuteNonQuery();
        }
        
        /// <summary>
        /// Loads a stock request header from IIRS0 joined to sst00 on transType. The transType
        /// field receives the sst00 description, not the code. transNum goes through int.Parse
        /// before formatting, so only an integer reaches the SQL; non-numeric text raises an
        /// exception that is shown in a MessageBox. If no row matches or an error occurs, a
        /// Receiving with only the new segment, business segment and branch objects is returned.
        /// The vendor is not filled here.
        /// </summary>
        public Receiving getInventoryRequest(string transNum)
        {
            Receiving trans = new Receiving();
            trans.segment = new Systems.Setup.Class.Segment();
            trans.bsegment = new Systems.Setup.Class.BusinessSegments();
            trans.branch = new Systems.Setup.Class.Branch();
            dbconfig = new DatabaseConfiguration();
            try
            {
                string query = string.Format("SELECT a.status,a.cancelled,a.invRequestRefence,b.description,a.transNum,a.reference,a.crossreference,a.Total,a.toWarehouse,a.fromWarehouse,a.segmentCode,a.businessSegment,a.branchCode,a.remarks,a.transDate FROM iirs0 a inner join sst00 b on b.transType = a.transType  where a.transNum={0}", int.Parse(transNum));
               

                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);
                dbconfig.Execute_Tsql(query, dbconfig.conn);
                MySqlDataReader res = dbconfig.cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(res);
                // At most one header is expected; if several rows came back, the last one would
                // win.
                foreach (DataRow row in dt.Rows)
                {
                    trans.transNum = int.Parse(row["transNum"].ToString());
                    trans.transType = row["description"].ToString();
                    trans.segment.segmentCode = row["segmentCode"].ToString();
                    trans.bsegment.bussinessSegmentCode = row["businessSegment"].ToString();
                    trans.branch.branchCode = row["branchCode"].ToString();
                    trans.toWarehouse = row["toWarehouse"].ToString();
                    trans.fromWarehouse = row["fromWarehouse"].ToString();
                    trans.crossReference = row["crossreference"].ToString();
                    trans.reference = row["reference"].ToString();
                    trans.transDate = DateTime.Parse(row["transDate"].ToString());
                    trans.total = decimal.Parse(row["Total"].ToString());
                    trans.remarks = row["remarks"].ToString();
                    trans.cancelled = (bool)row["cancelled"];
                    trans.status = row["status"].ToString();
                    trans.inventoryRequest = row["invRequestRefence"].ToString();
                }
                res.Close();
                dt.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
            return trans;
        }

        /// <summary>
        /// Serves record navigation. For an empty transNum or "1", it loads the first or last IIR00
        /// row by transNum according to orderBy. For any other value it loads the row whose
        /// transNum is one less: "25" loads 24. If nothing matches or an error occurs, the
        /// Receiving keeps its defaults plus the new segment, business segment, branch and vendor
        /// objects.
        /// </summary>
        public Receiving getReceivingTransaction(string transNum, string orderBy)
        {
            Receiving trans = new Receiving();
            trans.segment = new Systems.Setup.Class.Segment();
            trans.bsegment = new Systems.Setup.Class.BusinessSegments();
            trans.branch = new Systems.Setup.Class.Branch();
            trans.vendor = new Purchasing.Class.Vendor();
            dbconfig = new DatabaseConfiguration();
            try
            {
                // Only "desc" (any case, trimmed) yields descending; anything else, including
                // null, yields "asc". Only these two words are concatenated into the query.
                string sortOrder = string.Equals((orderBy ?? string.Empty).Trim(), "desc", StringComparison.OrdinalIgnoreCase) ? "desc" : "asc";
                string query = string.Format("SELECT a.vendorCode,a.status,a.cancelled,a.invRequestRefence,b.description,a.transNum,a.reference,a.crossreference,a.Total,a.toWarehouse,a.fromWarehouse,a.segmentCode,a.businessSegment,a.branchCode,a.remarks,a.transDate, a.status, a.isdummy, a.ismanual FROM iir00 a inner join sst00 b on b.transType = a.transType order by transNum " + sortOrder + " limit 1");
                if (transNum != "" && transNum != "1")
                {
                    query = string.Format("SELECT a.vendorCode,a.status,a.cancelled,a.invRequestRefence,b.description,a.transNum,a.reference,a.crossreference,a.Total,a.toWarehouse,a.fromWarehouse,a.segmentCode,a.businessSegment,a.branchCode,a.remarks,a.transDate, a.status, a.isdummy, a.ismanual FROM iir00 a inner join sst00 b on b.transType = a.transType  where a.transNum={0}", int.Parse(transNum) - 1);
                }

                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);
                dbconfig.Execute_Tsql(query, dbconfig.conn);
                MySqlDataReader res = dbconfig.cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(res);
                foreach (DataRow row in dt.Rows)
                {
                    trans.transNum = int.Parse(row["transNum"].ToString());
                    trans.transType = row["description"].ToString();
                    trans.segment.segmentCode = row["segmentCode"].ToString();
                    trans.bsegment.bussinessSegmentCode = row["businessSegment"].ToString();
                    trans.branch.branchCode = row["branchCode"].ToString();
                    trans.toWarehouse = row["toWarehouse"].ToString();
                    trans.fromWarehouse = row["fromWarehouse"].ToString();
                    trans.crossReference = row["crossreference"].ToString();
                    trans.reference = row["reference"].ToString();
                    trans.transDate = DateTime.Parse(row["transDate"].ToString());
                    trans.total = decimal.Parse(row["Total"].ToString());
                    trans.remarks = row["remarks"].ToString();
                    trans.cancelled = (bool)row["cancelled"];
                    trans.status = row["status"].ToString();
                    trans.inventoryRequest = row["invRequestRefence"].ToString();
                    trans.vendor.vendorCode = row["vendorCode"].ToString();
                    trans.IsDummy = Convert.ToBoolean(row["IsDummy"]);
                    trans.IsManual = Convert.ToBoolean(row["IsManual"]);
                }
                res.Close();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
            return trans;
        }
        /// <summary>
        /// Returns the IIR10 lines of one receipt as strings. MySQL FORMAT rounds to two decimals
        /// and adds thousands separators, so 1234.5 becomes "1,234.50". quantity and maxQTY hold
        /// the same value, as do price and stPrice. totalConversion is conversion × quantity.
        /// </summary>
        public DataTable getReceivingTransactionDetail(string transNum)
        {
            DataTable dt = new DataTable();
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            MySqlDataAdapter adapt = new MySqlDataAdapter("SELECT barcode,itemCode,itemDescription,uomCode,uomDescription, CAST(format(quantity,2) as CHAR(50)) as quantity, CAST(format(quantity,2) as CHAR(50)) as maxQTY, CAST(format(price,2) as CHAR(50)) as price, CAST(format(price,2) as CHAR(50)) as stPrice,CAST(format(Total,2) as CHAR(50)) as Total, CAST(format(conversion,2) as CHAR(50)) as conversion, accountCode, CAST(format((conversion*quantity),2) as CHAR(50)) as totalConversion, CAST(format((runningValue),2) as CHAR(50)) as runningVal from IIR10 where transNum=@transNum;", dbconfig.conn);
            adapt.SelectCommand.Parameters.AddWithValue("@transNum", transNum);
            adapt.Fill(dt);
            adapt.Dispose();
            dbconfig.Close_Connection(dbconfig.conn);
            return dt;
        }
        /// <summary>
        /// Returns the request lines that still have remaining &gt; 0, with quantity and maxQTY
        /// both taken from remaining. totalConversion is conversion × remaining, so conversion 12
        /// and remaining 3 give "36.00". The query is the same whichever value search has.
        /// Exceptions are ignored, and the caller gets whatever the table held at that point.
        /// </summary>
        public DataTable getInvRequestTransactionDetail(string transNum, bool search)
        {
            DataTable dt = new DataTable();
            string query = string.Empty;
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);

                if (search)
                {
                    query = "SELECT barcode,itemCode,itemDescription,uomCode,uomDescription,CAST(format(remaining,2) as CHAR(50)) as quantity, CAST(format(remaining,2) as CHAR(50)) as maxQTY, CAST(price as CHAR(50)) as price, CAST(Total as CHAR(50)) as  Total,CAST(format(conversion,2) as CHAR(50)) as conversion, accountCode, CAST(format((conversion*remaining),2) as CHAR(50)) as totalConversion from IIRS1 where transNum=@transNum and remaining > 0;";
                }
                else
                {
                    query = "SELECT barcode,itemCode,itemDescription,uomCode,uomDescription,CAST(format(remaining,2) as CHAR(50)) as quantity, CAST(format(remaining,2) as CHAR(50)) as maxQTY, CAST(price as CHAR(50)) as price, CAST(Total as CHAR(50)) as  Total,CAST(format(conversion,2) as CHAR(50)) as conversion, accountCode, CAST(format((conversion*remaining),2) as CHAR(50)) as totalConversion from IIRS1 where transNum=@transNum and remaining > 0;";
                }
                MySqlDataAdapter adapt = new MySqlDataAdapter(query, dbconfig.conn);
                adapt.SelectCommand.Parameters.AddWithValue("@transNum", transNum);
                adapt.Fill(dt);
                adapt.Dispose();
            }
            catch (Exception)
            {
                
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
            return dt;
        }



        public int ValidateSyncSt(string reference, string fromWarehouseCode)
        {
            int transnum = 0;
            dbconfig = new DatabaseConfiguration();
            try
            {

                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);
                dbconfig.Execute_Tsql("SELECT reference, crossreference FROM istt0 WHERE reference=@reference and fromWarehouseCode = @fromWarehouseCode and status = 'OPEN'", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@reference", reference);
                dbconfig.cmd.Parameters.AddWithValue("@fromWarehouseCode", fromWarehouseCode);
                MySqlDataReader res = dbconfig.cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(res);
                foreach (DataRow row in dt.Rows)
                { 
                }
                dt.Dispose();
                res.Close();
            }
            catch (Exception)
            {
                throw;
            }

            return transnum;
        }

        /// <summary>
        /// Finds a stock request that is approved and OPEN by its reference. It returns its
        /// transNum and puts the reference in outReference. With no match, or after an error shown
        /// in a MessageBox, it returns 0 and an empty reference.
        /// </summary>
        public int validateReference(string keyreference, out string outReference)
        {
            int transnum = 0;
            string reference = "";
            dbconfig = new DatabaseConfiguration();
            try
            {

                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);
                dbconfig.Execute_Tsql("SELECT transNum,reference FROM IIRS0 where reference=@keyreference and approved = true and status = 'OPEN'", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@keyreference", keyreference);
                MySqlDataReader res = dbconfig.cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(res);
                foreach (DataRow row in dt.Rows)
                {
                    transnum = int.Parse(row["transNum"].ToString());
                    reference = row["reference"].ToString();
                }
                dt.Dispose();
                res.Close();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
            outReference = reference;
            return transnum;
        }

        /// <summary>
        /// Resolves a request reference to its IIRS0 transNum without filtering on status or
        /// approval. It runs on the current dbconfig and its open transaction without opening or
        /// closing the connection, so callers must already have one set up. It returns 0 when
        /// nothing matches. Errors are shown in a MessageBox and also return 0, and the caller then
        /// continues.
        /// </summary>
        public int getStockRequestReference(string keyreference,MySqlConnection conn)
        {
            int transnum = 0;
            
            try
            {
                dbconfig.Execute_Tsql("SELECT transNum,reference FROM IIRS0 where reference=@keyreference", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@keyreference", keyreference);
                MySqlDataReader res = dbconfig.cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(res);
                foreach (DataRow row in dt.Rows)
                {
                    transnum = int.Parse(row["transNum"].ToString());
                    string reference = row["reference"].ToString();
                }
                dt.Dispose();
                res.Close();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            return transnum;
        }

        /// <summary>
        /// Closes a stock request by hand whatever its remaining quantities are, in a serializable
        /// transaction of its own. It returns true with an empty message even when no row matched.
        /// On failure it rolls back and returns the exception text.
        /// </summary>
        public bool manualCloseOfRF(string reference, out string errorMessage)
        {
            string message = "";
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);
            try
            {
                dbconfig.Execute_Tsql("UPDATE iirs0 set status = 'CLOSED' where reference = @reference", dbconfig.conn);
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

        /// <summary>
        /// Closes the IIRS0 request named by trans.inventoryRequest and returns the affected-row
        /// count. It needs dbconfig to hold an open connection.
        /// </summary>
        private int UpdateRRStatus(Receiving trans)
        {
            dbconfig.Execute_Tsql("UPDATE iirs0 SET Status = 'CLOSED' WHERE reference = @reference", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@reference", trans.inventoryRequest);
            return dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Previews the next reference for a type as the type code followed by series + 1,
        /// zero-padded to 10 digits. For example, type "RR" with series 41 gives "RR0000000042". It
        /// only reads sst00, so the number is not reserved. It returns an empty string when sst00
        /// has no row for the type.
        /// </summary>
        public string GetNewReference(string transType)
        {
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);
                dbconfig.Execute_Tsql("SELECT CONCAT(transType, LPAD(series + 1, 10, '0')) as reference FROM sst00 where transtype = @type;", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@type", transType);
                return dbconfig.cmd.ExecuteScalar() == null ? string.Empty : dbconfig.cmd.ExecuteScalar().ToString();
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
        /// Checks if there's an open series of Dummy Receiving.
        /// </summary>
        /// <returns></returns>
        public bool CheckOpenDummyRR()
        {
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);

                dbconfig.Execute_Tsql("SELECT reference FROM iir00 WHERE IsDummy = 1 AND status != 'CLOSED';", dbconfig.conn);

                return dbconfig.cmd.ExecuteScalar() == null ? false : true;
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
        /// Checks if there's a closed dummy RR for the selected transaction date.
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public bool CheckIfClosedDummyRR(string date)
        {
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);

                dbconfig.Execute_Tsql("SELECT COUNT(reference) FROM iir00 WHERE IsDummy = 1 AND status = 'CLOSED' AND DATE(transDate) = @date;", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@date", date);

                return Convert.ToInt32(dbconfig.cmd.ExecuteScalar()) > 0 ? true : false;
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
        /// Computes the average cost with the totalling of running quantity and running value.
        /// </summary>
        /// <param name="itemcode"></param>
        /// <param name="uom"></param>
        /// <param name="totalQty"></param>
        /// <param name="price"></param>
        /// <param name="runningQty"></param>
        /// <param name="runningValue"></param>
        /// <returns></returns>
        public decimal ComputeAverageCost(string itemcode, string uom, decimal totalQty, decimal price, out decimal runningQty, out decimal runningValue)
        {
            try
            {
                // The out values are assigned first so they hold 0 even if the query fails.
                runningQty = 0;
                runningValue = 0;
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);

                dbconfig.Execute_Tsql(@"SELECT m.itemcode, d.uomcode, d.cost, m.runningQuantity, m.runningValue
                            FROM ii000 m 
                            INNER JOIN iiuom d ON m.itemCode = d.itemcode
                            WHERE m.itemcode = @itemcode AND d.uomcode = @uom;", dbconfig.conn);

                dbconfig.cmd.Parameters.AddWithValue("@itemcode", itemcode);
                dbconfig.cmd.Parameters.AddWithValue("@uom", uom);

                MySqlDataReader rdr = dbconfig.cmd.ExecuteReader();

                while (rdr.Read())
                {
                    runningQty = (rdr["runningQuantity"] == DBNull.Value ? 0 : Convert.ToDecimal(rdr["runningQuantity"])) + runningQty;
                    runningValue = (rdr["runningValue"] == DBNull.Value ? 0 : Convert.ToDecimal(rdr["runningValue"])) + runningValue;
                }

                rdr.Close();

                return (runningValue / runningQty);
            }
            catch
            {
                throw;
            }
            finally
            {
                dbconfig.conn.Close();
            }
        }

        /// <summary>
        /// Writes a stock transfer that reverses a dummy receiving, inside registerReceiving's
        /// transaction. It inserts an "ST" header in iii00 and all items in one multi-row iii10
        /// insert. It lowers each item's running quantity by Quantity × Conversion (3 × 12 = 36
        /// base units). It then links the dummy receiving named by OldReference to the new transfer
        /// reference, advances the ST series in sst00 and closes that receiving.
        /// </summary>
        private void InsertReverseST(StockTransferReverse reverse, MySqlConnection conn)
        {
            StringBuilder sbInsert = new StringBuilder();
            List<string> sbItemIns = new List<string>();

            //Insert StockTransfer_Header
            dbconfig.Execute_Tsql(@"INSERT INTO iii00 (transNum, reference, crossreference, total, transType, toWarehouse, fromWarehouse, segmentCode, businessSegment, branchCode, status, transDate, iduser, IsDummy, TerminalNo)
                        VALUES (@transNum, @reference, @crossreference, @total, @transType, @toWarehouse, @fromWarehouse, @segmentCode, @businessCode, @branchCode, @status, @transDate, @iduser, @IsDummy, @terminalNo)", dbconfig.conn);

            dbconfig.cmd.Parameters.AddWithValue("@transNum", reverse.TransNum);
            dbconfig.cmd.Parameters.AddWithValue("@reference", reverse.Reference);
            dbconfig.cmd.Parameters.AddWithValue("@crossreference", reverse.CrossReference);
            dbconfig.cmd.Parameters.AddWithValue("@total", reverse.Total);
            dbconfig.cmd.Parameters.AddWithValue("@transType", "ST");
            dbconfig.cmd.Parameters.AddWithValue("@toWarehouse", reverse.ToWarehouse);
            dbconfig.cmd.Parameters.AddWithValue("@fromWarehouse", reverse.FromWarehouse);
            dbconfig.cmd.Parameters.AddWithValue("@segmentCode", reverse.SegmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@businessCode", reverse.BusinessCode);
            dbconfig.cmd.Parameters.AddWithValue("@branchCode", reverse.BranchCode);
            dbconfig.cmd.Parameters.AddWithValue("@status", reverse.Status);
            dbconfig.cmd.Parameters.AddWithValue("@IsDummy", reverse.IsDummy);
            dbconfig.cmd.Parameters.AddWithValue("@transDate", reverse.TransDate);
            dbconfig.cmd.Parameters.AddWithValue("@iduser", frmLogin.idUser);
            dbconfig.cmd.Parameters.AddWithValue("@terminalNo", frmLogin.computerName);


            dbconfig.cmd.ExecuteNonQuery();

            for (int i = 0; i < reverse.Items.Count; i++)
            {
                //Insert StockTransfer_Item
                sbItemIns.Add(string.Format("(@transNum{0}, @barcode{1}, @itemCode{2}, @itemDescription{3}, @uomCode{4}, @quantity{5}, @price{6}, @total{7}, @conversion{8}, @averageCost{9}, @runningValue{10}, @runningQty{11}, @transDate{12})", i, i, i, i, i, i, i, i, i, i, i, i, i));
            }

            sbInsert.Append(@"INSERT INTO iii10 (transNum, barcode, itemCode, itemDescription, uomCode, quantity, price, total, conversion, averageCost, runningValue, runningQty, transDate) VALUES ");
            sbInsert.Append(string.Join(",", sbItemIns));

            dbconfig.Execute_Tsql(sbInsert.ToString(), dbconfig.conn);

            for (int i = 0; i < reverse.Items.Count; i++)
            {
                dbconfig.cmd.Parameters.AddWithValue(string.Format("@transNum{0}", i), reverse.Items[i].TransNum);
                dbconfig.cmd.Parameters.AddWithValue(string.Format("@barcode{0}", i), reverse.Items[i].Barcode);
                dbconfig.cmd.Parameters.AddWithValue(string.Format("@itemCode{0}", i), reverse.Items[i].ItemCode);
                dbconfig.cmd.Parameters.AddWithValue(string.Format("@itemDescription{0}", i), reverse.Items[i].ItemDesc);
                dbconfig.cmd.Parameters.AddWithValue(string.Format("@uomCode{0}", i), reverse.Items[i].UomCode);
                dbconfig.cmd.Parameters.AddWithValue(string.Format("@quantity{0}", i), reverse.Items[i].Quantity);
                dbconfig.cmd.Parameters.AddWithValue(string.Format("@total{0}", i), reverse.Items[i].Total);
                dbconfig.cmd.Parameters.AddWithValue(string.Format("@conversion{0}", i), reverse.Items[i].Conversion);
                dbconfig.cmd.Parameters.AddWithValue(string.Format("@averageCost{0}", i), reverse.Items[i].AverageCost);
                dbconfig.cmd.Parameters.AddWithValue(string.Format("@runningValue{0}", i), reverse.Items[i].RunningValue);
                dbconfig.cmd.Parameters.AddWithValue(string.Format("@runningQty{0}", i), reverse.Items[i].RunningQty);
                dbconfig.cmd.Parameters.AddWithValue(string.Format("@price{0}", i), reverse.Items[i].Price);
                // Every item row gets the header's TransDate rather than a date of its own.
                dbconfig.cmd.Parameters.AddWithValue(string.Format("@transDate{0}", i), reverse.TransDate);

                transAdapter.updateRunningQuantity(dbconfig.conn, reverse.Items[i].ItemDesc, reverse.Items[i].ItemCode, "-", reverse.Items[i].Quantity * reverse.Items[i].Conversion, reverse.Items[i].RunningValue);
            }

            // The multi-row insert runs only after every item's parameters are added, so all rows
            // go in with one statement.
            dbconfig.cmd.ExecuteNonQuery();

            //Update reference in RR
            dbconfig.Execute_Tsql(@"UPDATE iir00 SET crossReference = @crossRef WHERE reference = @reference AND IsDummy = 1;", dbconfig.conn);

            dbconfig.cmd.Parameters.AddWithValue("@reference", reverse.OldReference);
            dbconfig.cmd.Parameters.AddWithValue("@crossRef", reverse.Reference);

            dbconfig.cmd.ExecuteNonQuery();

            //Update Series in series reference
            dbconfig.Execute_Tsql(@"UPDATE sst00 SET series = series + 1 WHERE TransType = 'ST';", dbconfig.conn);
            dbconfig.cmd.ExecuteNonQuery();

            //Close Status
            dbconfig.Execute_Tsql(@"UPDATE iir00 SET status = 'CLOSED' WHERE reference = @oldReference;", dbconfig.conn);

            dbconfig.cmd.Parameters.AddWithValue("@oldReference", reverse.OldReference);
            dbconfig.cmd.ExecuteNonQuery();
        }
    }
}
