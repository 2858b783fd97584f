/*
 * Stores and reads purchase requests, each kept as one header row in PPR00 with detail lines in
 * PPR10. Every public method creates its own DatabaseConfiguration, runs its SQL through the
 * shared dbconfig.cmd and closes the connection in its finally block. The writing methods do their
 * work inside a Serializable transaction. The private helpers rely on the dbconfig that the
 * calling public method has just set. Creating a request takes a transaction number and a
 * reference series, writes the header before the lines, may cancel the cross-referenced document,
 * and stores the new series, all in one transaction. Other methods edit a request, set its
 * printed, approved or status values, or load a header or its lines for display.
 */
using MySql.Data.MySqlClient;
using Garverel.Global;
using GARVEREL.Database;
using GARVEREL.Inventory.Adapter;
using GARVEREL.Purchasing.Transaction;
using GARVEREL.Systems.Setup.Class;
using System;
using System.Collections.Generic;
using System.Data;


namespace GARVEREL.Purchasing.Adapter
{
    class AdapterPurchaseRequest
    {
        /// <summary>
        /// Shared by all methods. Each public method replaces it with a new instance, and the
        /// private helpers use whichever instance is current, so helpers must only run after a
        /// public method has set it.
        /// </summary>
        private DatabaseConfiguration dbconfig;
        private Reference reference;
        private TransactionNumber tnum;
        private AdapterPurchasing transAdapterPurchasing;
        private TransactionAdapter transAdapter;


        /// <summary>
        /// Creates a new request from the header in trans and the lines in receiving. On success it
        /// returns true, sets transNum to the new number and sets errorMessage to empty. On failure
        /// it rolls back and throws.
        /// </summary>
        public Boolean registerInventoryRequest(PurchaseRequest trans, List<PurchaseRequest> receiving, out string errorMessage, out int transNum)
        {
            string msg = "";

            this.reference = new Reference();
            this.tnum = new TransactionNumber();
            this.dbconfig = new DatabaseConfiguration();
            this.transAdapter = new TransactionAdapter();
            this.transAdapterPurchasing = new AdapterPurchasing();
            // The connection and transaction are opened before the try, so an error here reaches
            // the caller directly, without the message translation in the catch.
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);

            try
            {
                // The number comes from TransactionNumber for the transNum column of PPR00. It is
                // written into trans so the header and every detail row carry the same value.
                trans.transNum = tnum.selectTransNum(dbconfig.conn, "PPR00", "transNum");

                string transCode;
                Int32 series;
                string quantityOperator;
              
                // Besides the new reference, this returns the transaction code stored in the
                // header, the series value saved later, and the quantity operator that is passed
                // on to the detail insert.
                trans.reference = reference.getLastSeries(trans.transType, out transCode, out series, dbconfig.conn,"Purchasing(PR)",out quantityOperator,10);
            
                // The header is inserted before the lines so each detail row's transNum already
                // has its header in the same transaction.
                insertHeaderInventoryRequest(trans, dbconfig.conn, transCode);
                // For code "CD", the document whose reference equals trans.crossReference gets
                // cancelled = 1 in PPR00, using the same connection.
                if (transCode == "CD") {
                    this.transAdapterPurchasing.cancelDocument(trans, dbconfig.conn, "PPR00");
                }
                insertDetailInventoryRequest(trans, dbconfig.conn,receiving,quantityOperator);
                // The new series is saved only after the header and lines are written, so a failed
                // insert never reaches this update.
                this.transAdapter.updateSeries(dbconfig.conn, transCode, series, "Purchasing(PR)");
                // A commit is needed for any of the inserts to persist; everything before it is
                // undone by the rollback in the catch.
                dbconfig.trans.Commit();
                transNum = trans.transNum;
                errorMessage = msg;
                return true;
            }
            catch (Exception ex)
            {
                //out of range Decimal
                if (ex.Message.StartsWith("Out of range"))
                {
                    // A database error whose message starts with "Out of range" is shown as a
                    // negative running quantity. Any other error keeps its own message.
                    msg = "Running quantity turns into negative, please review quantity";
                }
                else
                {
                    msg = ex.Message;
                }

                // The out values are assigned before the new exception is thrown, but a caller
                // sees only the exception, whose message is msg.
                dbconfig.Rollback_transaction(dbconfig.conn);
                transNum = 0;errorMessage = msg;
                throw new Exception(msg);
               
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Inserts one PPR10 row per entry in receiving. Each row takes its transNum and transDate
        /// from the header trans, not from the line. An empty list inserts nothing.
        /// </summary>
        private void insertDetailInventoryRequest(PurchaseRequest trans, MySqlConnection conn, List<PurchaseRequest> receiving,string quantityOperator)
        {
            foreach (PurchaseRequest ls in receiving)
            {

                // Execute_Tsql is called inside the loop, before the parameters are added, so each
                // row's values go on the command set up for that row.
                dbconfig.Execute_Tsql("INSERT INTO PPR10 (barcode,transNum,itemCode,itemDescription,uomCode,uomDescription,quantity,remaining,price,Total,conversion,accountCode,transDate,idUser) VALUES (@barcode,@transNum,@itemCode,@itemDescription,@uomCode,@uomDescription,@quantity,@remaining,@price,@Total,@conversion,@accountCode,@transDate,@idUser)", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@barcode", ls.iuom.barcode);
                dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
                dbconfig.cmd.Parameters.AddWithValue("@itemCode", ls.item.itemCode);
                dbconfig.cmd.Parameters.AddWithValue("@itemDescription", ls.item.description);
                dbconfig.cmd.Parameters.AddWithValue("@uomCode", ls.uom.uomCode);
                dbconfig.cmd.Parameters.AddWithValue("@uomDescription", ls.uom.uomdescription);
                dbconfig.cmd.Parameters.AddWithValue("@quantity", ls.quantity);
                // A new line starts with its remaining quantity equal to its ordered quantity.
                dbconfig.cmd.Parameters.AddWithValue("@remaining", ls.quantity);
                dbconfig.cmd.Parameters.AddWithValue("@price", ls.price);
                dbconfig.cmd.Parameters.AddWithValue("@Total", ls.detailTotal);
                dbconfig.cmd.Parameters.AddWithValue("@conversion", ls.iuom.conversion);
                dbconfig.cmd.Parameters.AddWithValue("@accountCode", ls.coa.accountCode);
                dbconfig.cmd.Parameters.AddWithValue("@transDate", trans.transDate);
                // idUser is the login user captured when this adapter was created.
                dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbconfig.cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Writes the single PPR00 header row for trans. transType stores the code returned by
        /// getLastSeries, not trans.transType.
        /// </summary>
        private void insertHeaderInventoryRequest(PurchaseRequest trans, MySqlConnection conn,string transCode)
        {
            dbconfig.Execute_Tsql("INSERT INTO PPR00 (vendorCode,vendorName,transNum,reference,crossreference,Total,transType,toWarehouse,fromWarehouse,segmentCode,businessSegment,branchCode,remarks,cancelled,transDate,idUser,printed, TerminalNo) VALUES (@vendorCode,@vendorName,@transNum,@reference,@crossreference,@Total,@transType,@toWarehouse,@fromWarehouse,@segmentCode,@businessSegment,@branchCode,@remarks,@cancelled,@transDate,@idUser,@printed, @terminal)", dbconfig.conn);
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
            dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbconfig.cmd.Parameters.AddWithValue("@printed", trans.printed);
            dbconfig.cmd.Parameters.AddWithValue("@vendorCode", trans.vendor.vendorCode);
            dbconfig.cmd.Parameters.AddWithValue("@vendorName", trans.vendor.name);
            // TerminalNo records the computer name held by frmLogin.
            dbconfig.cmd.Parameters.AddWithValue("@terminal", frmLogin.computerName);
            dbconfig.cmd.ExecuteNonQuery();
        }


        /// <summary>
        /// Rewrites only the editable header values, keyed by transNum. Reference, transType, date,
        /// branch, segments and cancelled stay as stored.
        /// </summary>
        private void updateHeaderInventoryRequest(PurchaseRequest trans, MySqlConnection conn, string transCode)
        {
            dbconfig.Execute_Tsql("UPDATE PPR00 set Total =@Total,toWarehouse = @toWarehouse,fromWarehouse = @fromWarehouse,remarks=@remarks,printed=@printed,vendorCode =@vendorCode,vendorName = @vendorName where transNum=@transNum", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
            dbconfig.cmd.Parameters.AddWithValue("@reference", trans.reference);
            dbconfig.cmd.Parameters.AddWithValue("@Total", trans.total);
            dbconfig.cmd.Parameters.AddWithValue("@toWarehouse", trans.toWarehouse);
            dbconfig.cmd.Parameters.AddWithValue("@fromWarehouse", trans.fromWarehouse);
            dbconfig.cmd.Parameters.AddWithValue("@remarks", trans.remarks);
            dbconfig.cmd.Parameters.AddWithValue("@printed", trans.printed);
            dbconfig.cmd.Parameters.AddWithValue("@vendorCode", trans.vendor.vendorCode);
            dbconfig.cmd.Parameters.AddWithValue("@vendorName", trans.vendor.name);
            dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Brings the stored lines in line with the edited list, then deletes removed lines. For
        /// example, a line with detailNum 5, a line with detailNum 0 and listDetailNum [7] give:
        /// row 5 updated, one new row inserted, row 7 deleted.
        /// </summary>
        private void updateDetailInventoryRequest(PurchaseRequest trans, MySqlConnection conn, List<PurchaseRequest> receiving, List<Int32> listDetailNum)
        {
            foreach (PurchaseRequest ls in receiving)
            {
                // A positive detailNum means the line already exists and is updated in place,
                // matched on both transNum and detailNum.
                if (ls.detailNum > 0)
                {
                    dbconfig.Execute_Tsql("UPDATE PPR10 set barcode =@barcode,itemCode=@itemCode,itemDescription=@itemDescription,uomCode=@uomCode,uomDescription=@uomDescription,quantity=@quantity,remaining=@remaining,price=@price,Total=@Total,conversion=@conversion,accountCode=@accountCode WHERE transNum=@transNum and detailNum=@detailNum", dbconfig.conn);
                    dbconfig.cmd.Parameters.AddWithValue("@detailNum", ls.detailNum);
                }
                else
                {
                    // A detailNum of zero or less marks a line added during editing, which is
                    // inserted as a new row.
                    dbconfig.Execute_Tsql("INSERT INTO PPR10 (barcode,transNum,itemCode,itemDescription,uomCode,uomDescription,quantity,remaining,price,Total,conversion,accountCode,transDate,idUser) VALUES (@barcode,@transNum,@itemCode,@itemDescription,@uomCode,@uomDescription,@quantity,@remaining,@price,@Total,@conversion,@accountCode,@transDate,@idUser)", dbconfig.conn);
                }
                dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
                dbconfig.cmd.Parameters.AddWithValue("@barcode", ls.iuom.barcode);
                dbconfig.cmd.Parameters.AddWithValue("@itemCode", ls.item.itemCode);
                dbconfig.cmd.Parameters.AddWithValue("@itemDescription", ls.item.description);
                dbconfig.cmd.Parameters.AddWithValue("@uomCode", ls.uom.uomCode);
                dbconfig.cmd.Parameters.AddWithValue("@uomDescription", ls.uom.uomdescription);
                dbconfig.cmd.Parameters.AddWithValue("@quantity", ls.quantity);
                // On both paths remaining is reset to the new quantity.
                dbconfig.cmd.Parameters.AddWithValue("@remaining", ls.quantity);
                dbconfig.cmd.Parameters.AddWithValue("@price", ls.price);
                dbconfig.cmd.Parameters.AddWithValue("@Total", ls.detailTotal);
                dbconfig.cmd.Parameters.AddWithValue("@conversion", ls.iuom.conversion);
                dbconfig.cmd.Parameters.AddWithValue("@accountCode", ls.coa.accountCode);
                dbconfig.cmd.Parameters.AddWithValue("@transDate", trans.transDate);
                dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbconfig.cmd.ExecuteNonQuery();
            }

            // The deletes run after the updates and inserts. Each one is limited to this transNum,
            // so a detail number from another request is never removed.
            foreach (Int32 num in listDetailNum)
            {
                dbconfig.Execute_Tsql("DELETE FROM PPR10 where transNum=@transNum and detailNum=@dNum", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@dNum", num);
                dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
                dbconfig.cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// A field initializer, so it reads frmLogin.idUser once, when the adapter object is
        /// constructed.
        /// </summary>
        private string idUser = frmLogin.idUser;


        /// <summary>
        /// Saves edits to an existing request in one transaction. It does not change the reference
        /// or series. On failure it returns false with errorMessage set and transNum 0, instead of
        /// throwing like registerInventoryRequest.
        /// </summary>
        public Boolean updateInventoryRequest(PurchaseRequest trans, List<PurchaseRequest> receiving,List<Int32> listDetailNum, out string errorMessage,out int transNum)
        {
            string msg = "";

            this.reference = new Reference();
            this.tnum = new TransactionNumber();
            this.dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);

            try
            {
                // The header update runs before the line changes. The series and cross-referenced
                // documents are left untouched.
                updateHeaderInventoryRequest(trans, dbconfig.conn, trans.reference);
                updateDetailInventoryRequest(trans, dbconfig.conn, receiving,listDetailNum);

                dbconfig.trans.Commit();
                transNum = trans.transNum;
                errorMessage = msg;
                return true;
            }
            catch (Exception ex)
            {
                //out of range Decimal
                if (ex.Message.StartsWith("Out of range"))
                {
                    msg = "Running quantity turns into negative, please review quantity";
                }
                else
                {
                    msg = ex.Message;
                }

                dbconfig.Rollback_transaction(dbconfig.conn);
                transNum = 0; errorMessage = msg;
                return false;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Sets printed on every PPR00 row with the given reference. It returns true even when no
        /// row matches, because the affected count is not checked.
        /// </summary>
        public bool updateRequestStockStatus(string reference, string printed, out string errorMessage)
        {
            string msg = "";
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);

                string query = string.Format(("UPDATE PPR00 set printed = @printed where reference=@reference"));

                dbconfig.Execute_Tsql(query, dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@reference", reference);
                dbconfig.cmd.Parameters.AddWithValue("@printed", printed);
                dbconfig.cmd.ExecuteNonQuery();
                dbconfig.trans.Commit();
                errorMessage = msg;
                return true;
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                dbconfig.Rollback_transaction(dbconfig.conn);
                errorMessage = msg;
                return false;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Returns the lines of one request with numeric columns turned into text by MySQL FORMAT
        /// with two decimals. Any exception is caught and ignored, so the caller gets whatever was
        /// filled, possibly an empty table.
        /// </summary>
        public DataTable getRequestStockTransactionDetail(string transNum)
        {
            DataTable adt = new DataTable();

            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                // FORMAT also adds thousands separators: quantity 1234.5 shows as "1,234.50".
                // maxQTY repeats quantity, and totalConversion is conversion times quantity, so
                // conversion 12 and quantity 2.5 give "30.00".
                MySqlDataAdapter selcmd = new MySqlDataAdapter(
                    "SELECT detailNum,barcode,itemCode,itemDescription,uomCode,uomDescription," +
                    "CAST(format(quantity,2) as CHAR(50)) as quantity,CAST(format((remaining),2) as CHAR(50)) as remaining,CAST(format(quantity,2) as CHAR(50))  as maxQTY," +
                    "CAST(format(price,2) as CHAR(50)) as price,CAST(format(Total,2) as CHAR(50)) as Total,CAST(format(conversion,2) as CHAR(50)) as conversion,accountCode,CAST(format(conversion*quantity,2) as CHAR(50)) as totalConversion from ppr10 where transNum=@transNum;"
                    , dbconfig.conn);

                selcmd.SelectCommand.Parameters.AddWithValue("@transNum", transNum);
                selcmd.Fill(adt);
                selcmd.Dispose();
            }
            catch (Exception)
            {
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
            return adt;
        }

        /// <summary>
        /// Loads one header into a new PurchaseRequest whose vendor, segment, business segment and
        /// branch objects are already created. If no row is found or an error occurs, the object
        /// keeps its default values.
        /// </summary>
        public PurchaseRequest getRequestStockTransaction(string transNum,string orderBy)
        {
            PurchaseRequest purchaseRequest = new PurchaseRequest();
            purchaseRequest.vendor = new Class.Vendor();
            purchaseRequest.segment = new Segment();
            purchaseRequest.bsegment = new BusinessSegments();
            purchaseRequest.branch = new Branch();
            dbconfig = new DatabaseConfiguration();

            try
            {
                // Only the literal words DESC or ASC are placed into the SQL. "desc " with any
                // case or spacing gives DESC; null, empty or anything else gives ASC.
                string sortOrder = string.Equals((orderBy ?? "").Trim(), "DESC", StringComparison.OrdinalIgnoreCase) ? "DESC" : "ASC";
                // With an empty transNum or "1", this default query returns the lowest or highest
                // transNum, depending on sortOrder.
                string query = string.Format("SELECT a.vendorCode,a.vendorName,a.approved,a.printed,a.status,a.cancelled,b.description,a.transNum,a.reference,a.crossreference,a.Total,a.toWarehouse,a.fromWarehouse,a.segmentCode,a.businessSegment,a.branchCode,a.remarks,a.transDate FROM ppr00 a inner join sst00 b on b.transType = a.transType order by transNum "+sortOrder+" limit 1");
                // Any other value loads the header one below it: transNum "10" loads header 9. A
                // value that is not a number throws FormatException, which the empty catch
                // absorbs.
                if (transNum != "" && transNum !="1")
                {
                    // The join to sst00 supplies the transaction type's description, which is
                    // stored in transType in place of the code.
                    query = string.Format("SELECT a.vendorCode,a.vendorName,a.approved,a.printed,a.status,a.cancelled,b.description,a.transNum,a.reference,a.crossreference,a.Total,a.toWarehouse,a.fromWarehouse,a.segmentCode,a.businessSegment,a.branchCode,a.remarks,a.transDate FROM ppr00 a inner join sst00 b on b.transType = a.transType  where a.transNum={0}", (Int32.Parse(transNum) - 1));

                }               
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);

                dbconfig.Execute_Tsql(query, dbconfig.conn);

                MySqlDataReader reader = dbconfig.cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(reader);
                // At most one row is expected. If several came back, the last one would overwrite
                // the fields.
                foreach (DataRow dr in dt.Rows)
                {
                    purchaseRequest.transNum = Int32.Parse(dr["transNum"].ToString());
                    purchaseRequest.transType = dr["description"].ToString();
                    purchaseRequest.segment.segmentCode = dr["segmentCode"].ToString();
                    purchaseRequest.bsegment.bussinessSegmentCode = dr["businessSegment"].ToString();
                    purchaseRequest.branch.branchCode = dr["branchCode"].ToString();
                    purchaseRequest.toWarehouse = dr["toWarehouse"].ToString();
                    purchaseRequest.fromWarehouse = dr["fromWarehouse"].ToString();
                    purchaseRequest.crossReference = dr["crossreference"].ToString();
                    purchaseRequest.reference = dr["reference"].ToString();
                    purchaseRequest.transDate = DateTime.Parse(dr["transDate"].ToString());
                    purchaseRequest.total = decimal.Parse(dr["Total"].ToString());
                    purchaseRequest.remarks = dr["remarks"].ToString();
                    // These direct casts need the driver to return bool values. Any other type
                    // throws, and the catch leaves the fields assigned so far in place.
                    purchaseRequest.cancelled = (Boolean)dr["cancelled"];
                    purchaseRequest.status = dr["status"].ToString();
                    purchaseRequest.printed = dr["printed"].ToString();
                    purchaseRequest.approved = (Boolean)dr["approved"];
                    purchaseRequest.vendor.vendorCode = dr["vendorCode"].ToString();
                    purchaseRequest.vendor.name = dr["vendorName"].ToString();

                }
                reader.Close();
            }
            catch (Exception)
            {
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
            return purchaseRequest;
        }

        /// <summary>
        /// Stores requestStock.approved on the row matching both reference and transNum. It returns
        /// true even if no row matched. On success transNum echoes requestStock.transNum; on
        /// failure it is 0 and errorMessage holds the exception text.
        /// </summary>
        public bool approvedInventoryRequest(PurchaseRequest requestStock, out string errorMessage, out int transNum)
        {
            string msg = "";
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);

                string query = string.Format("UPDATE PPR00 set approved = @approved where reference=@reference and transNum=@transNum");

                dbconfig.Execute_Tsql(query, dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@reference", requestStock.reference);
                dbconfig.cmd.Parameters.AddWithValue("@transNum", requestStock.transNum);
                dbconfig.cmd.Parameters.AddWithValue("@approved", requestStock.approved);

                dbconfig.cmd.ExecuteNonQuery();
                dbconfig.trans.Commit();
                errorMessage = msg;
                transNum = requestStock.transNum;
                return true;
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                dbconfig.Rollback_transaction(dbconfig.conn);
                transNum = 0; errorMessage = msg;
                return false; 
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Sets status to CANCELLED for the given reference, which is separate from the cancelled
        /// flag set by AdapterPurchasing.cancelDocument. It returns true only if at least one row
        /// changed. Exceptions go to the caller after the finally closes the connection.
        /// </summary>
        public bool CancelDocument(string refno)
        {
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);
                dbconfig.Execute_Tsql("UPDATE PPR00 set status = 'CANCELLED' where reference = @reference", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@reference", refno);
                // The affected-row count is read before the commit. The commit still runs when it
                // is zero, and false is returned.
                Int32 i = dbconfig.cmd.ExecuteNonQuery();
                dbconfig.trans.Commit();

                if (i > 0)
                {
                    return true;
                }
                return false;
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
        /// Sets status to CLOSED for the given reference. It returns true even when no row matches.
        /// On error it rolls back and returns false with the message. Closed and cancelled requests
        /// drop out of AdapterPurchasing.getPurchaseRequest, which lists only OPEN ones.
        /// </summary>
        public Boolean manualCloseOfRS(string reference,out string errorMessage)
        {
            string msg = "";

            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);

            try
            {

                dbconfig.Execute_Tsql("UPDATE PPR00 set status = 'CLOSED' where reference = @reference", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@reference", reference);
                dbconfig.cmd.ExecuteNonQuery();
                dbconfig.trans.Commit();
                errorMessage = msg;
                return true;
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                dbconfig.Rollback_transaction(dbconfig.conn);
                errorMessage = msg;
                return false;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }
    }
}
