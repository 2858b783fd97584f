/*
 * Records a vendor receipt, or its cancellation, and keeps the linked request (PPR00 header, PPR10
 * lines) in step. It also loads receipt and request data for screens. registerReceiptFromVendor
 * opens one connection and one transaction in the shared dbconfig field, then calls the private
 * helpers in a fixed order: number and series, request status, header, details, request balances,
 * item cost, series update, commit. The helpers and getStockRequestReference read dbconfig without
 * creating it, so they only work once registerReceiptFromVendor has set it. The public getters
 * each build a fresh DatabaseConfiguration, open their own connection and close it in finally;
 * several of them swallow exceptions and return empty or default results.
 */
using GARVEREL.Database;
using GARVEREL.Inventory.Adapter;
using GARVEREL.Purchasing.Transaction;
using GARVEREL.Systems.Setup.Class;
using System;
using System.Data;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using Garverel.Global;
using System.Text;
using System.Linq;

namespace GARVEREL.Purchasing.Adapter
{
    /// <summary>
    /// Every query goes through the dbconfig field. Parameters are always added to dbconfig.cmd
    /// after Execute_Tsql and before the execute call, so a new statement must be set before its
    /// parameters are bound.
    /// </summary>
    class AdapterReceiptFromVendor
    {
        /// <summary>
        /// Read once from frmLogin.idUser when the adapter is constructed, so a later change to the
        /// logged-in user is not seen by an existing instance.
        /// </summary>
        String idUser = frmLogin.idUser;
        /// <summary>
        /// Shared by every method and reassigned by each public entry point. A helper running after
        /// another public method has been called on the same instance uses that method's
        /// connection.
        /// </summary>
        DatabaseConfiguration dbconfig;

        /// <summary>
        /// These five collaborators are created only in registerReceiptFromVendor. They stay null
        /// until it runs, so helpers such as updateItemCost cannot be called on their own.
        /// </summary>
        Reference reference;
        TransactionNumber tnum;
        TransactionAdapter transAdapter;
        AdapterPurchasing transAdapterPurchasing;
        Inventory.Adapter.ItemAdapter itemAdapter;

       
        /// <summary>
        /// Sets the request header's status from its lines: CLOSED when no PPR10 line of the
        /// request has remaining above zero, OPEN otherwise. It runs after balances change, so it
        /// can reopen a request whose balance was restored by a cancellation.
        /// </summary>
        private void closeInventoryDetails(string inventoryRequest, MySqlConnection conn)
        {
            var transNumInvRequest = 0;

            // When the reference is not found this is 0, no lines match, and the header is marked
            // CLOSED by reference.
            transNumInvRequest = getStockRequestReference(inventoryRequest, dbconfig.conn);            
            //close inventory request//
            bool withQty = false;
            dbconfig.Execute_Tsql("SELECT transNum FROM PPR10 item WHERE remaining > 0 and transNum=@transNum;", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@transNum", transNumInvRequest);
            dbconfig.cmd.Parameters.AddWithValue("@barcode", inventoryRequest);
            MySqlDataReader reader = dbconfig.cmd.ExecuteReader();
            // The loop only records that at least one open line exists; the row content is not
            // read.
            if (reader.HasRows)
            {
                while (reader.Read())
                {                   
                    //check if there is a qty remaining//
                    withQty = true;//if there is still qty then pr should not be closed
                } //while
            }
            // The reader must be closed before the next command runs on the same connection,
            // because a MySQL connection allows only one open reader at a time.
            reader.Close();
            if (withQty == false)
            {
                dbconfig.Execute_Tsql("UPDATE PPR00 set status = 'CLOSED' where reference = @reference", dbconfig.conn); dbconfig.cmd.Parameters.AddWithValue("@reference", inventoryRequest);
                dbconfig.cmd.ExecuteNonQuery();
            }
            else
            {
                dbconfig.Execute_Tsql("UPDATE PPR00 set status = 'OPEN' where reference = @reference", dbconfig.conn); dbconfig.cmd.Parameters.AddWithValue("@reference", inventoryRequest);
                dbconfig.cmd.ExecuteNonQuery();
            }
        }//update status of inventory request

        /// <summary>
        /// Applies each received line to the matching request's PPR10 lines. quantityOperator is "-"
        /// when receiving and "+" when cancelling, and it is placed straight into the SQL text. It
        /// returns the item code of the first line that found no open request balance to draw from,
        /// and null when every line was applied.
        /// </summary>
        private string updateInventoryDetails(ReceiptFromVendor trans, MySqlConnection conn,List<ReceiptFromVendor> receiving,string quantityOperator)
        {
            // Null stays the result unless the per-item fallback below finds no open line.
            string errorMessage = null;
          
            ///loop receiving to update remaining quantity on inventory request//
            int transNumInvRequest = getStockRequestReference(trans.inventoryRequest,dbconfig.conn);
            foreach (ReceiptFromVendor re in receiving)
            {
                decimal totalConversion;
                // Quantity converted to the base unit, for example 3 boxes with conversion 12
                // gives 36. Only the per-item fallback uses this value; the barcode branches use
                // re.quantity as entered.
                totalConversion = re.quantity * re.iuom.conversion;
                //check if barcode may exist in pr//
                if (checkIfBarcodeExistInPR(transNumInvRequest, re.iuom.barcode, re.quantity, dbconfig.conn) == true)
                {
                    dbconfig.Execute_Tsql("UPDATE PPR10 set remaining = remaining " + quantityOperator + " @quantity where barcode = @barcode and itemCode=@itemCode and transNum=@transNum", dbconfig.conn);
                    dbconfig.cmd.Parameters.AddWithValue("@barcode", re.iuom.barcode);
                    dbconfig.cmd.Parameters.AddWithValue("@transNum", transNumInvRequest);
                    dbconfig.cmd.Parameters.AddWithValue("@itemCode", re.item.itemCode);
                    dbconfig.cmd.Parameters.AddWithValue("@quantity", re.quantity);
                    dbconfig.cmd.ExecuteNonQuery();
                } //end if
                else 
                {
                    // Second choice ignores the balance and matches any line with this barcode.
                    // This lets a cancellation ("+") add back to lines already drawn down to zero.
                    if(checkIfBarcodeExistInPR(quantityOperator, transNumInvRequest, re.iuom.barcode, re.quantity, dbconfig.conn) == true){
                        dbconfig.Execute_Tsql("UPDATE PPR10 set remaining = remaining " + quantityOperator + " @quantity where barcode = @barcode and itemCode=@itemCode and transNum=@transNum", dbconfig.conn);
                        dbconfig.cmd.Parameters.AddWithValue("@barcode", re.iuom.barcode);
                        dbconfig.cmd.Parameters.AddWithValue("@transNum", transNumInvRequest);
                        dbconfig.cmd.Parameters.AddWithValue("@itemCode", re.item.itemCode);
                        dbconfig.cmd.Parameters.AddWithValue("@quantity", re.quantity);
                        dbconfig.cmd.ExecuteNonQuery();
                    }
                    else
                    { 
                        // Last choice spreads the base-unit quantity over the item's open lines in
                        // any unit of measure.
                        if (checkQtyInPRIfCanServeToRV(transNumInvRequest, re.item.itemCode, totalConversion, dbconfig.conn) == true)
                        {
                            decimal remainingInPR;
                            remainingInPR = 0;
                            Int32 detailNum = 0;
                            // Repeats the read-and-consume pass until the whole converted quantity
                            // has been placed, or until no open line is left.
                            while (totalConversion != 0)//loop until receiving qty equal to remaining of pr
                            {
                                dbconfig.Execute_Tsql("SELECT detailNum,remaining as remaining FROM PPR10 item WHERE itemCode=@itemCode and remaining > 0 and transNum=@transNum;", dbconfig.conn);
                                dbconfig.cmd.Parameters.AddWithValue("@transNum", transNumInvRequest);
                                dbconfig.cmd.Parameters.AddWithValue("@itemCode", re.item.itemCode);
                                MySqlDataReader reader = dbconfig.cmd.ExecuteReader();
                                DataTable dt = new DataTable();
                                dt.Load(reader);
                                // dt.Load has already consumed the reader; HasRows still tells
                                // whether the query returned any open line.
                                if (reader.HasRows)
                                {
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        detailNum = Int32.Parse(dr["detailNum"].ToString());
                                        remainingInPR = decimal.Parse(dr["remaining"].ToString());
                                        // Worked example: totalConversion 36 over open lines of 20
                                        // and 30. The first line is zeroed, leaving 16; the second
                                        // becomes 30 - 16 = 14 and totalConversion drops to 0. Any
                                        // later rows in the same pass then take a zero adjustment.
                                        if (totalConversion >= remainingInPR)
                                        {
                                            totalConversion -= remainingInPR;
                                            dbconfig.Execute_Tsql("UPDATE PPR10 set remaining = 0 where  detailNum=@detailNum", dbconfig.conn);
                                            dbconfig.cmd.Parameters.AddWithValue("@detailNum", detailNum);
                                            dbconfig.cmd.ExecuteNonQuery();
                                        }
                                        else if (totalConversion < remainingInPR)
                                        {
                                            dbconfig.Execute_Tsql("UPDATE PPR10 set remaining = (remaining  " + quantityOperator + "  @remaining) where  detailNum=@detailNum", dbconfig.conn);
                                            dbconfig.cmd.Parameters.AddWithValue("@detailNum", detailNum);
                                            dbconfig.cmd.Parameters.AddWithValue("@remaining", totalConversion);
                                            dbconfig.cmd.ExecuteNonQuery();
                                            totalConversion = 0;
                                        }
                                    }
                                }
                                else
                                {
                                    // No open line is left for this item, so the item code is
                                    // returned at once. registerReceiptFromVendor then rolls back
                                    // everything written so far.
                                    errorMessage = re.item.itemCode;
                                    totalConversion = 0;
                                    return errorMessage;
                                }
                                reader.Close();
                            }
                        } //end
                    }
                }
            }
            return errorMessage;


        }//check remaining qty for each item and update

        /// <summary>
        /// Runs a conversion-weighted query over the request's lines for this item and reports
        /// whether it produced a row. That result decides whether the per-item fallback in
        /// updateInventoryDetails is attempted.
        /// </summary>
        private bool checkQtyInPRIfCanServeToRV(int inventoryRequestTransNum, string itemCode, decimal quantity, MySqlConnection conn)
        {
            bool exist = false;
            dbconfig.Execute_Tsql("SELECT sum(remaining * conversion) as remaining FROM PPR10 WHERE (remaining * conversion) > quantity and transNum=@transNum and itemCode = @itemCode;", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@quantity", quantity);
            dbconfig.cmd.Parameters.AddWithValue("@itemCode", itemCode);
            dbconfig.cmd.Parameters.AddWithValue("@transNum", inventoryRequestTransNum);
            MySqlDataReader reader = dbconfig.cmd.ExecuteReader();
            exist = reader.HasRows;
            reader.Close();
            return exist;
        }//check if qty still exist in stockrequest
        /// <summary>
        /// True when the request has at least one line with this barcode and a balance above zero.
        /// </summary>
        private bool checkIfBarcodeExistInPR(int inventoryRequestTransNum, string barcode, decimal quantity, MySqlConnection conn)
        {
            bool exist=false;
            dbconfig.Execute_Tsql("SELECT transNum FROM PPR10 WHERE remaining > 0 and transNum=@transNum and barcode = @barcode;", dbconfig.conn);            
            dbconfig.cmd.Parameters.AddWithValue("@barcode", barcode);
            dbconfig.cmd.Parameters.AddWithValue("@transNum", inventoryRequestTransNum);
            MySqlDataReader reader = dbconfig.cmd.ExecuteReader();
            exist = reader.HasRows;
            reader.Close();
            return exist;
        }// check barcode if exist if qty left if yes then it is the same
        /// <summary>
        /// Same lookup as the overload above but without the balance filter, so fully received
        /// lines also match. The extra string argument only selects this overload.
        /// </summary>
        private bool checkIfBarcodeExistInPR(string _operator,int inventoryRequestTransNum, string barcode, decimal quantity, MySqlConnection conn)
        {
            bool exist = false;
            dbconfig.Execute_Tsql("SELECT transNum FROM PPR10 WHERE transNum=@transNum and barcode = @barcode;", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@barcode", barcode);
            dbconfig.cmd.Parameters.AddWithValue("@transNum", inventoryRequestTransNum);
            MySqlDataReader reader = dbconfig.cmd.ExecuteReader();
            exist = reader.HasRows;
            reader.Close();
            return exist;
        }// check barcode if exist if qty left if yes then it is the same

        /// <summary>
        /// Passes each line's last purchase price, cost and unit to itemAdapter.updateItemCostLPP
        /// on the shared transaction. The rethrow sends any failure to registerReceiptFromVendor's
        /// catch, which rolls back.
        /// </summary>
        private void updateItemCost(ReceiptFromVendor trans, MySqlConnection conn, List<ReceiptFromVendor> receiving)
        {
            try
            {
                foreach (ReceiptFromVendor re in receiving)
                {
                    itemAdapter.updateItemCostLPP(conn, re.item.itemCode, re.iuom.lastPurchasePrice, re.iuom.cost, re.uom.uomCode);
                }
            }
            catch
            {
                throw;
            }
        }//update cost of

        /// <summary>
        /// Used when a receipt is cancelled. For each line it looks for the latest non-cancelled RV
        /// receipt (prv00/prv10) or RR receipt (iir00/iir10) with the same item and barcode. Rows
        /// whose reference equals the cancelled document's crossReference are excluded.
        /// </summary>
        private void updateItemCostFromLastTransaction(ReceiptFromVendor trans, MySqlConnection conn, List<ReceiptFromVendor> receiving)
        {
            foreach (ReceiptFromVendor re in receiving)
            {
                string query = " SELECT t.transNum, t.reference, t.barcode, t.itemCode, t.Price, t.transDate " +
 " FROM(" +
    " select hp.transNum, hp.reference, dp.barcode, dp.itemCode, dp.Price, hp.transDate, hp.cancelled from prv00 hp " +
             "INNER JOIN prv10 dp ON hp.transNum = dp.transNum " +
             "WHERE hp.cancelled = 0 AND hp.transType = 'RV'  and dp.itemCode = @ItemCode and dp.barcode = @Barcode and reference != @reference" +
  
             " union all " +
        
            " select hi.transNum, hi.reference, di.barcode, di.itemCode, di.Price, hi.transDate, hi.cancelled from iir00 hi  " +
            " INNER JOIN iir10 di ON hi.transNum = di.transNum " +
            " WHERE hi.cancelled = 0 AND hi.transType = 'RR'  and di.itemCode = @ItemCode and di.barcode = @Barcode and reference != @reference " +
             "" +
        " )t  ORDER BY t.transDate desc limit 1 ";

                dbconfig.Execute_Tsql(query, dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@ItemCode", re.item.itemCode);
                dbconfig.cmd.Parameters.AddWithValue("@Barcode", re.iuom.barcode);
                dbconfig.cmd.Parameters.AddWithValue("@reference", trans.crossReference);
                //Count records, if has records then proceed
                MySqlDataReader reader = dbconfig.cmd.ExecuteReader();
                // Item cost is rewritten only when an earlier transaction exists. Otherwise the
                // reader is closed and the cost is left as it is.
                if (reader.HasRows==true)
                {
                    while (reader.Read())
                    {

                        Decimal transactionPrice = Convert.ToInt64(reader["Price"]);
                        string itemCode = (string)reader["itemCode"];
                        string transactionBarcode = reader["Barcode"].ToString();

                    } reader.Close();
                    // The update uses the values on the cancelled line and the flag false, and
                    // runs once per line.
                    itemAdapter.updateItemCost(conn, re.item.itemCode, re.iuom.lastPurchasePrice, re.iuom.cost, re.uom.uomCode, false);
                }
                else reader.Close();
                
            }
        }

        /// <summary>
        /// Returns true with the new transNum and an empty message on success. On every failure
        /// path it returns false with transNum 0 and a message.
        /// </summary>
        public bool registerReceiptFromVendor(ReceiptFromVendor trans, List<ReceiptFromVendor> receiving, out string errorMessage, out int transNum)
        {
            string errMessage = "";
            reference = new Garverel.Global.Reference();
            tnum = new Garverel.Global.TransactionNumber();
            dbconfig = new DatabaseConfiguration();
            transAdapter = new Inventory.Adapter.TransactionAdapter();
            itemAdapter = new ItemAdapter();
            transAdapterPurchasing = new AdapterPurchasing();
            // The connection and transaction opened here are the ones every private helper writes
            // through until the commit or a rollback.
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);
            try
            {
                #region dbconfig
                // Next free transNum from prv00, read inside the transaction.
                trans.transNum = tnum.selectTransNum(dbconfig.conn, "prv00", "transNum");
                string transCode;
                Int32 refNumber;
                string quantityOperator;
                // The series for trans.transType supplies the new reference, the transaction code
                // (RV or CD), the series number to advance later, and the quantity operator that
                // insertDetail passes to the stock update.
                trans.reference = reference.getLastSeries(trans.transType, out transCode, out refNumber, dbconfig.conn, "Purchasing(RV)", out quantityOperator, 10);

                #region PrUpdate Status
                // Marks the linked request CLOSED before anything else is written. If no header
                // matches, for example when inventoryRequest is empty, the call stops with false
                // before any receipt rows are inserted. For RV, closeInventoryDetails later resets
                // the status from the real balances.
                if (UpdatePRStatus(trans) == 0)

                {
                    errorMessage = "Failed to update Purchase Recepit status for " + trans.inventoryRequest;
                    transNum = 0;
                    return false;
                }
               
                #endregion
                // The header stores transCode, not trans.transType, as its transaction type, so
                // later reads join sst00 on RV or CD.
                insertHeader(trans, dbconfig.conn, transCode);
                //cancel document
                if (transCode == "CD")
                {
                    transAdapterPurchasing.cancelDocument(trans, dbconfig.conn, "prv00");
                }
                //end
                string zeroQtyAvailable= insertDetail(trans, dbconfig.conn, receiving, quantityOperator);
                if (!string.IsNullOrWhiteSpace(zeroQtyAvailable))
                {
                    dbconfig.Rollback_transaction(dbconfig.conn);
                    errorMessage = "Unable to cancel. Insufficient stocks for " + zeroQtyAvailable;
                    transNum = 0;
                    return false;
                }
                // Receiving draws the request balances down. Because the if branch returns, the
                // cost update after the unbraced else only runs when every line was applied.
                if (transCode == "RV")
                {
                    string itemCodeNotFound = updateInventoryDetails(trans, dbconfig.conn, receiving, "-");
                    if (!string.IsNullOrEmpty(itemCodeNotFound))
                    {
                        errMessage = "Insuficient stocks for itemcode " + itemCodeNotFound;
                        dbconfig.Rollback_transaction(dbconfig.conn);
                        transNum = 0;
                        errorMessage = errMessage;
                        return false;
                    }
                    else
                        closeInventoryDetails(trans.inventoryRequest, dbconfig.conn);
                        //ForLPP
                        updateItemCost(trans, dbconfig.conn, receiving);

                }

                // A cancellation that names a request adds the quantities back, recomputes the
                // request status, and resets item costs from the last earlier receipt.
                if (trans.inventoryRequest != "" && transCode=="CD") 
                {
                    updateInventoryDetails(trans, dbconfig.conn, receiving, "+");
                    closeInventoryDetails(trans.inventoryRequest, dbconfig.conn);
                    updateItemCostFromLastTransaction(trans, dbconfig.conn, receiving);
                }

                // The series is advanced last, inside the same transaction, so a rollback leaves
                // the series number unused.
                transAdapterPurchasing.updateSeries(dbconfig.conn, transCode, refNumber, "Purchasing(RV)");                

                // Only this commit makes the header, detail, balance, status and cost changes
                // visible together.
                dbconfig.trans.Commit();
                  transNum = trans.transNum;
                errorMessage = errMessage;                
                return true;

              
                #endregion
            }
            catch (Exception ex)
            {
                // A database error whose message begins with "Out of range" is reported as "Item
                // code exist"; any other error passes its own message through.
                if (ex.Message != null && ex.Message.StartsWith("Out of range"))
                {
                    errMessage = "Item code exist";
                }
                else
                {
                    errMessage = ex.Message;
                }                
                dbconfig.Rollback_transaction(dbconfig.conn);
                transNum = 0;
                errorMessage = errMessage;
                return false;
            }
            finally
            {
                // Runs on success, on each early return and after a rollback, so the connection is
                // always released.
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Inserts one PRV10 row per received line. Remaining starts equal to quantity. It returns
        /// the first non-empty message from the running-quantity update, or null.
        /// </summary>
        private string insertDetail(ReceiptFromVendor trans, MySqlConnection conn, List<ReceiptFromVendor> receiving, string quantityOperator)
        {
            string errorMessage = null;
            foreach (ReceiptFromVendor re in receiving)
            {
                #region dbconfig
                dbconfig.Execute_Tsql("INSERT INTO PRV10 (barcode,transNum,itemCode,itemDescription,uomCode,uomDescription,quantity,remaining,price,Total,conversion,accountCode,transDate,idUser,runningQty,averageCost, runningValue) VALUES (@barcode,@transNum,@itemCode,@itemDescription,@uomCode,@uomDescription,@quantity,@remaining,@price,@Total,@conversion,@accountCode,@transDate,@idUser,@runningQty,@averageCost, @runningValue)", dbconfig.conn);

                dbconfig.cmd.Parameters.AddWithValue("@barcode", re.iuom.barcode);
                dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
                dbconfig.cmd.Parameters.AddWithValue("@itemCode", re.item.itemCode);
                dbconfig.cmd.Parameters.AddWithValue("@itemDescription", re.item.description);
                dbconfig.cmd.Parameters.AddWithValue("@uomCode", re.uom.uomCode);
                dbconfig.cmd.Parameters.AddWithValue("@uomDescription", re.uom.uomdescription);
                dbconfig.cmd.Parameters.AddWithValue("@quantity", re.quantity);
                dbconfig.cmd.Parameters.AddWithValue("@remaining", re.quantity);
                dbconfig.cmd.Parameters.AddWithValue("@price", re.iuom.lastPurchasePrice);
                dbconfig.cmd.Parameters.AddWithValue("@Total", re.detailTotal);
                dbconfig.cmd.Parameters.AddWithValue("@conversion", re.iuom.conversion);
                dbconfig.cmd.Parameters.AddWithValue("@accountCode", re.coa.accountCode);
                dbconfig.cmd.Parameters.AddWithValue("@runningQty", re.item.runningQuantity);
                dbconfig.cmd.Parameters.AddWithValue("@runningValue", re.item.runningValue);
                dbconfig.cmd.Parameters.AddWithValue("@averageCost", re.iuom.cost);
                dbconfig.cmd.Parameters.AddWithValue("@transDate", trans.transDate);
                dbconfig.cmd.Parameters.AddWithValue("@idUser", this.idUser);
                dbconfig.cmd.ExecuteNonQuery();

                // An operator of "0" means the transaction type does not move stock. Once a
                // message has been returned, the remaining lines are still inserted but their
                // stock is no longer updated.
                if (quantityOperator != "0" && string.IsNullOrEmpty(errorMessage))
                    errorMessage = transAdapter.updateRunningQuantity(dbconfig.conn, re.item.description, re.item.itemCode, quantityOperator, re.iuom.totalConversion, re.item.runningValue);

                
                // Minimum quantity becomes 20% of the running quantity, for active items only. It
                // is floored when decimal quantities are not allowed: 47 gives 9.4, stored as 9,
                // or kept as 9.4 when decimals are allowed.
                dbconfig.Execute_Tsql("UPDATE ii000 SET MinQty = IF(allowDecQty = 0, FLOOR(0.20 * runningQuantity), (0.20 * runningQuantity)) WHERE itemcode = @itemcode AND active = 1;", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@itemcode", re.item.itemCode);
                dbconfig.cmd.ExecuteNonQuery();


                #endregion
            }
            return errorMessage;
        }

        /// <summary>
        /// Writes the PRV00 header. trans.inventoryRequest goes to the prReference column and the
        /// login's computer name to TerminalNo.
        /// </summary>
        private void insertHeader(ReceiptFromVendor trans, MySqlConnection conn, string transCode)
        {
            #region dbconfig
            dbconfig.Execute_Tsql("INSERT INTO PRV00 (vendorCode,vendorName,transNum,reference,crossreference,prReference,Total,transType,toWarehouse,fromWarehouse,segmentCode,businessSegment,branchCode,remarks,cancelled,transDate,idUser,status, TerminalNo) VALUES (@vendorCode,@vendorName,@transNum,@reference,@crossreference,@inventoryRequest,@Total,@transType,@toWarehouse,@fromWarehouse,@segmentCode,@businessSegment,@branchCode,@remarks,@cancelled,@transDate,@idUser,@status, @terminal)", dbconfig.conn);

            dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
            dbconfig.cmd.Parameters.AddWithValue("@reference", trans.reference);
            dbconfig.cmd.Parameters.AddWithValue("@crossreference", trans.crossReference);
            dbconfig.cmd.Parameters.AddWithValue("@Total", trans.total);
            dbconfig.cmd.Parameters.AddWithValue("@transType", transCode);
            dbconfig.cmd.Parameters.AddWithValue("@toWarehouse", trans.toWarehouse);
            dbconfig.cmd.Parameters.AddWithValue("@fromWarehouse", trans.fromWarehouse);
            dbconfig.cmd.Parameters.AddWithValue("@segmentCode", trans.segment.segmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@businessSegment", trans.bsegment.bussinessSegmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@branchCode", trans.branch.branchCode);
            dbconfig.cmd.Parameters.AddWithValue("@remarks", trans.remarks);
            dbconfig.cmd.Parameters.AddWithValue("@cancelled", trans.cancelled);
            dbconfig.cmd.Parameters.AddWithValue("@transDate", trans.transDate);
            dbconfig.cmd.Parameters.AddWithValue("@vendorCode", trans.vendor.vendorCode);
            dbconfig.cmd.Parameters.AddWithValue("@vendorName", trans.vendor.name);
            dbconfig.cmd.Parameters.AddWithValue("@idUser", this.idUser);
            dbconfig.cmd.Parameters.AddWithValue("@status", trans.status);
            dbconfig.cmd.Parameters.AddWithValue("@inventoryRequest", trans.inventoryRequest);
            dbconfig.cmd.Parameters.AddWithValue("@terminal", frmLogin.computerName);

            dbconfig.cmd.ExecuteNonQuery();
            #endregion
        }

        /// <summary>
        /// Returns the affected-row count from closing the request header.
        /// registerReceiptFromVendor treats 0 as failure.
        /// </summary>
        private int UpdatePRStatus(ReceiptFromVendor trans)
        {
            dbconfig.Execute_Tsql("UPDATE ppr00 SET Status = 'CLOSED' WHERE reference = @reference", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@reference", trans.inventoryRequest);

            return dbconfig.cmd.ExecuteNonQuery();

        }
        /// <summary>
        /// Loads a request header (PPR00) by number, with the transaction type shown as its sst00
        /// description. A non-numeric transNum or any database error is swallowed, and the empty
        /// object with its nested parts is returned.
        /// </summary>
        public ReceiptFromVendor getInventoryRequest(string transNum)
        {
            dbconfig = new DatabaseConfiguration();

            ReceiptFromVendor receivingfromvendor = new ReceiptFromVendor();
            receivingfromvendor.segment = new Segment();
            receivingfromvendor.bsegment = new BusinessSegments();
            receivingfromvendor.branch = new Branch();
            receivingfromvendor.vendor = new Purchasing.Class.Vendor();

            try
            {
                string query = string.Format("SELECT a.vendorCode,a.vendorName,a.status,a.cancelled,b.description,a.transNum,a.reference,a.crossreference,a.Total,a.toWarehouse,a.fromWarehouse,a.segmentCode,a.businessSegment,a.branchCode,a.remarks,a.transDate FROM PPR00 a inner join sst00 b on b.transType = a.transType  where a.transNum={0}", int.Parse(transNum));

                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql(query, dbconfig.conn);
                MySqlDataReader reader = dbconfig.cmd.ExecuteReader();

                DataTable dt = new DataTable();
                dt.Load(reader);
                foreach (DataRow dr in dt.Rows)
                {
                    receivingfromvendor.transNum = int.Parse(dr["transNum"].ToString());
                    receivingfromvendor.transType = dr["description"].ToString();
                    receivingfromvendor.segment.segmentCode = dr["segmentCode"].ToString();
                    receivingfromvendor.bsegment.bussinessSegmentCode = dr["businessSegment"].ToString();
                    receivingfromvendor.branch.branchCode = dr["branchCode"].ToString();
                    receivingfromvendor.toWarehouse = dr["toWarehouse"].ToString();
                    receivingfromvendor.fromWarehouse = dr["fromWarehouse"].ToString();
                    receivingfromvendor.crossReference = dr["crossreference"].ToString();
                    receivingfromvendor.reference = dr["reference"].ToString();
                    receivingfromvendor.transDate = DateTime.Parse(dr["transDate"].ToString());
                    receivingfromvendor.total = decimal.Parse(dr["Total"].ToString());
                    receivingfromvendor.remarks = dr["remarks"].ToString();
                    receivingfromvendor.cancelled = (Boolean)dr["cancelled"];
                    receivingfromvendor.status = dr["status"].ToString();
                    receivingfromvendor.vendor.vendorCode = dr["vendorCode"].ToString();
                    receivingfromvendor.vendor.name = dr["vendorName"].ToString();

                }
                reader.Close();
                dt.Dispose();
            }
            catch
            {

            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
         
            return receivingfromvendor;
        }
        /// <summary>
        /// Loads one receipt header for record navigation. Values stay at their defaults when no
        /// row is found or an error is swallowed.
        /// </summary>
        public ReceiptFromVendor getReceivingTransaction(string transNum, string orderBy)
        {
            dbconfig = new DatabaseConfiguration();

            ReceiptFromVendor receivingfromvendor = new ReceiptFromVendor();
            receivingfromvendor.segment = new Segment();
            receivingfromvendor.bsegment = new BusinessSegments();
            receivingfromvendor.branch = new Branch();
            receivingfromvendor.vendor = new Purchasing.Class.Vendor();

            try
            {
                // Only the literal words desc and asc can reach the SQL text: anything other than
                // "desc" (trimmed, any case) becomes ascending.
                string sortOrder = (orderBy != null && orderBy.Trim().Equals("desc", StringComparison.OrdinalIgnoreCase)) ? "desc" : "asc";
                string query = string.Format("SELECT a.vendorCode,a.vendorName,a.status,a.cancelled,a.prReference,b.description,a.transNum,a.reference,a.crossreference,a.Total,a.toWarehouse,a.fromWarehouse,a.segmentCode,a.businessSegment,a.branchCode,a.remarks,a.transDate,a.systemDate FROM PRV00 a inner join sst00 b on b.transType = a.transType order by transNum " + sortOrder + " limit 1");

                // An empty number or "1" loads the first receipt (asc) or the last one (desc). Any
                // other number loads the receipt one below it, so "15" reads transNum 14.
                if (transNum != "" && transNum != "1")
                {
                    query = string.Format("SELECT a.vendorCode,a.vendorName,a.status,a.cancelled,a.prReference,b.description,a.transNum,a.reference,a.crossreference,a.Total,a.toWarehouse,a.fromWarehouse,a.segmentCode,a.businessSegment,a.branchCode,a.remarks,a.transDate,a.systemDate FROM PRV00 a inner join sst00 b on b.transType = a.transType  where a.transNum={0}", int.Parse(transNum) - 1);
                }
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql(query, dbconfig.conn);
                MySqlDataReader reader = dbconfig.cmd.ExecuteReader();

                DataTable dt = new DataTable();
                dt.Load(reader);
                foreach (DataRow dr in dt.Rows)
                {
                    receivingfromvendor.transNum = int.Parse(dr["transNum"].ToString());
                    receivingfromvendor.transType = dr["description"].ToString();
                    receivingfromvendor.segment.segmentCode = dr["segmentCode"].ToString();
                    receivingfromvendor.bsegment.bussinessSegmentCode = dr["businessSegment"].ToString();
                    receivingfromvendor.branch.branchCode = dr["branchCode"].ToString();
                    receivingfromvendor.toWarehouse = dr["toWarehouse"].ToString();
                    receivingfromvendor.fromWarehouse = dr["fromWarehouse"].ToString();
                    receivingfromvendor.crossReference = dr["crossreference"].ToString();
                    receivingfromvendor.reference = dr["reference"].ToString();
                    receivingfromvendor.transDate = DateTime.Parse(dr["transDate"].ToString());
                    receivingfromvendor.systemDate = DateTime.Parse(dr["systemDate"].ToString());
                    receivingfromvendor.total = decimal.Parse(dr["Total"].ToString());
                    receivingfromvendor.remarks = dr["remarks"].ToString();
                    receivingfromvendor.cancelled = (Boolean)dr["cancelled"];
                    receivingfromvendor.status = dr["status"].ToString();
                    receivingfromvendor.inventoryRequest = dr["prReference"].ToString();
                    receivingfromvendor.vendor.vendorCode = dr["vendorCode"].ToString();
                    receivingfromvendor.vendor.name = dr["vendorName"].ToString();

                }
                reader.Close();
            }
            catch(Exception)
            {

            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }


            return receivingfromvendor;
        }
        /// <summary>
        /// Returns the receipt's PRV10 lines with numbers as text from MySQL FORMAT, two decimals
        /// with thousands separators (1234.5 becomes "1,234.50"). maxQTY repeats quantity and
        /// totalConversion is conversion times quantity. Exceptions here are not caught.
        /// </summary>
        public DataTable getReceivingTransactionDetail(string transNum)
        {
            DataTable receivingDetail = new DataTable();
            
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            

            MySqlDataAdapter adapter = new MySqlDataAdapter("SELECT barcode,itemCode,itemDescription,uomCode,uomDescription,CAST(format(quantity,2) as CHAR(50)) as quantity,CAST(format(quantity,2) as CHAR(50)) as maxQTY,CAST(format(price,2) as CHAR(50)) as price,CAST(format(Total,2) as CHAR(50)) as Total,CAST(format(conversion,2) as CHAR(50)) as conversion,accountCode,CAST(format((conversion*quantity),2) as CHAR(50)) as totalConversion  from PRV10 where transNum=@transNum;", dbconfig.conn);
            adapter.SelectCommand.Parameters.AddWithValue("@transNum", transNum);
            adapter.Fill(receivingDetail);
            adapter.Dispose();           
            dbconfig.Close_Connection(dbconfig.conn);

            return receivingDetail;
        }
        /// <summary>
        /// Returns only request lines with a balance. Quantity and maxQTY both show remaining, and
        /// Total is remaining times price: remaining 4 at price 2.5 gives "10.00". Errors are
        /// swallowed, so the table may come back empty.
        /// </summary>
        public DataTable getInvRequestTransactionDetail(string transNum)
        {
            DataTable receivingDetail = new DataTable();
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);


                MySqlDataAdapter adapter = new MySqlDataAdapter("SELECT barcode,itemCode,itemDescription,uomCode,uomDescription,CAST(format((remaining),2) as CHAR(50)) as quantity, CAST(format(remaining,2) as CHAR(50)) as maxQTY, CAST(format(price,2) as CHAR(50)) as price, CAST(format(((remaining) * price),2) as CHAR(50)) as  Total,CAST(format(conversion,2) as CHAR(50)) as conversion, accountCode,CAST(format((remaining*conversion),2) as CHAR(50))  as totalConversion from PPR10 where transNum=@transNum and remaining > 0;", dbconfig.conn);
                adapter.SelectCommand.Parameters.AddWithValue("@transNum", transNum);
                adapter.Fill(receivingDetail);
                adapter.Dispose();
            }
            catch(Exception)
            {

            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
            return receivingDetail;
        }
        /// <summary>
        /// Accepts a request reference only if it is approved, OPEN and not cancelled. Returns its
        /// transNum and echoes the stored reference, or 0 and an empty reference when none matches
        /// or an error occurs.
        /// </summary>
        public int validateReference(string keyreference, out string outReference)
        {
            int transNum = 0;
            string reference = "";
            dbconfig = new DatabaseConfiguration();
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql("SELECT transNum,reference FROM PPR00 where reference=@keyreference and approved = true and status = 'OPEN' and cancelled = false", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@keyreference", keyreference);
                MySqlDataReader reader = dbconfig.cmd.ExecuteReader();

                DataTable dt = new DataTable();
                dt.Load(reader);
                foreach (DataRow dr in dt.Rows)
                {
                    transNum = int.Parse(dr["transNum"].ToString());
                    reference = dr["reference"].ToString();
                }
                dt.Dispose();
                reader.Close();
            }
            catch(Exception)
            {

            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
            outReference = reference;
            return transNum;
        }
        /// <summary>
        /// Resolves a request reference to its transNum regardless of status, through the shared
        /// dbconfig and its open transaction. Returns 0 when not found or on any swallowed error.
        /// </summary>
        public int getStockRequestReference(string keyreference, MySqlConnection conn)
        {
            int transNum = 0;
            string reference = "";
            try
            {
                dbconfig.Execute_Tsql("SELECT transNum,reference FROM PPR00 where reference=@keyreference", dbconfig.conn);                
                dbconfig.cmd.Parameters.AddWithValue("@keyreference", keyreference);
                MySqlDataReader reader = dbconfig.cmd.ExecuteReader();

                DataTable dt = new DataTable();
                dt.Load(reader);
                foreach (DataRow dr in dt.Rows)
                {
                    transNum = int.Parse(dr["transNum"].ToString());
                    reference = dr["reference"].ToString();
                }
                dt.Dispose();
                reader.Close();
            }
            catch(Exception) 
            {
            }
            return transNum;
        }

        /// <summary>
        /// True when any line of the request with this reference carries the item, whatever its
        /// remaining balance or the request's status.
        /// </summary>
        public bool checkItemIfExistInPR(string itemCode, string reference)
        {
            bool validItem = true;
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);
            dbconfig.Execute_Tsql("SELECT d.itemcode FROM ppr00 h inner join ppr10 d on h.transnum=d.transNum where h.reference=@reference and d.itemCode=@itemCode ;", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@itemCode", itemCode);
            dbconfig.cmd.Parameters.AddWithValue("@reference", reference);
            MySqlDataReader reader = dbconfig.cmd.ExecuteReader();

            DataTable dt = new DataTable();
            dt.Load(reader);
            if (dt.Rows.Count == 0)
            {
                validItem = false;
            }
            reader.Close();
            dbconfig.Close_Connection(dbconfig.conn);
            return validItem;
        }

        public bool UpdateMinimumQuantity(List<ReceiptFromVendor> receiving)
        {
            StringBuilder sb = new StringBuilder();

            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);

                for (int i = 0; i < receiving.Count; i++)
                {
                    sb.Append(string.Format("UPDATE ii000 SET MinQty = ROUND(0.20 * runningQuantity, 0) WHERE itemcode = @itemcode{0}; {1}", i, Environment.NewLine));
                }

                dbconfig.Execute_Tsql(sb.ToString(), dbconfig.conn);

                for (int i = 0; i < receiving.Count; i++)
                {
                    dbconfig.cmd.Parameters.AddWithValue(string.Format("@itemcode{0}", i), receiving[i].item.itemCode);
                }

                return dbconfig.cmd.ExecuteNonQuery() == 0 ? false : true;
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
        /// Sets the receipt's status to CLOSED by reference under a Serializable transaction. It
        /// returns true whenever the statement runs, even if no receipt matches. On an exception it
        /// rolls back and returns the message.
        /// </summary>
        public bool manualCloseOfRV(string reference, out string errorMessage)
        {
            string errMessage = "";
      
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn, System.Data.IsolationLevel.Serializable);
            try
            {
                dbconfig.Execute_Tsql("UPDATE PRV00 set status = 'CLOSED' where reference = @reference", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@reference", reference);               
                dbconfig.cmd.ExecuteNonQuery();

                dbconfig.trans.Commit();

                errorMessage = errMessage;
                return true;
            }
            catch (Exception ex)
            {
                errMessage = ex.Message;
                dbconfig.Rollback_transaction(dbconfig.conn);
                errorMessage = errMessage;
                return false;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }   
        }
    }
}
