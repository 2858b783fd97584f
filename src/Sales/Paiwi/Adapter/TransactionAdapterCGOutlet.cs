using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using Garverel.Global;
using GARVEREL.Sales.Paiwi.Transaction;
using GARVEREL.Systems.Setup.Class;
using System.Windows.Forms;
using GARVEREL.Database;
using GARVEREL.Sales.Paiwi.Class;

namespace GARVEREL.Sales.Paiwi.Adapter
{
    class TransactionAdapterCGOutlet
    {
        /// <summary>
        /// Shared by every method and replaced by each public call, so one instance should not be
        /// used by two operations at once. Each statement is prepared through Execute_Tsql, and its
        /// parameters are then added to dbconfig.cmd before it runs.
        /// </summary>
        DatabaseConfiguration dbconfig;
        Reference reference;
        TransactionNumber tnum;
        GARVEREL.Inventory.Adapter.TransactionAdapter transAdapter;
        GARVEREL.Sales.POS.Adapter.TransactionAdapterPointOfSale transAdapterPOS;
        /// <summary>
        /// This initializer and the next one read frmLogin's static values once, when the adapter
        /// is constructed. An existing instance keeps those values even if the login data changes
        /// later.
        /// </summary>
        string idUser = frmLogin.idUser;
        string warehouseCode = frmLogin.company.warehouse.warehouseCode;
        /// <summary>
        /// On success it returns true, sets transNum from the new header and leaves errorMessage
        /// empty. Every failure rolls back, sets transNum to 0 and returns false with a message.
        /// trans carries the header values, and each item in iCG is one detail line.
        /// </summary>
        public bool registerContractGrowing(ContractGrowing trans, List<ContractGrowing> iCG, out string errorMessage, out int transNum)
        {
            string errors = "";
            string no_inventory = null;
            reference = new Reference();

            tnum = new TransactionNumber();
            dbconfig = new DatabaseConfiguration();
            transAdapter = new GARVEREL.Inventory.Adapter.TransactionAdapter();
            transAdapterPOS = new GARVEREL.Sales.POS.Adapter.TransactionAdapterPointOfSale();

            // These two calls come before the try, so an exception here goes straight to the
            // caller without reaching the catch or the finally.
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);

            try
            {
                // The duplicate check runs on the transaction's own connection, before a
                // transaction number is taken or any row is written.
                if (transAdapter.checkIfDuplicate(dbconfig.conn, trans.reference))
                {
                    dbconfig.Rollback_transaction(dbconfig.conn);
                    errorMessage = trans.reference + " has Duplicate Transaction.";
                    transNum = 0;
                    return false;
                }
                else
                {
                    // The number for key "CGO00", column "transNum", is taken on the same
                    // connection, so it joins the open transaction. It is stored on trans so that
                    // the header, the detail rows and the returned transNum all use it.
                    trans.transNum = tnum.selectTransNum(dbconfig.conn, "CGO00", "transNum");

                    //insert cgoutlet header      
                    insertHeaderSalesInvoice(trans, dbconfig.conn, "CG");

                    //Insert cgoutlet detail
                    no_inventory = insertDetailSalesInvoice(trans, dbconfig.conn, iCG, "-");

                    // The RO check runs after the header and lines are written. If it finds an RO,
                    // the rollback also undoes those rows, any stock updates and the BIR series
                    // update.
                    bool check = transAdapter.checkIfHasRO(dbconfig.conn,trans.crossReference);

                    if (check)
                    {
                        dbconfig.Rollback_transaction(dbconfig.conn);
                        errorMessage = trans.crossReference + " has RO.";
                        transNum = 0;
                        return false;
                    }
                    else
                    {

                        // no_inventory is empty only if no line's stock update returned a message.
                        // A shortage on any line rolls back the whole sale.
                        if (string.IsNullOrEmpty(no_inventory))
                        {
                            dbconfig.trans.Commit();
                            transNum = trans.transNum;
                            errorMessage = errors;
                            return true;
                        }
                        else
                        {
                            dbconfig.Rollback_transaction(dbconfig.conn);
                            errorMessage = "Insufficient stocks for " + no_inventory;
                            transNum = 0;
                            return false;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // An exception message starting with "Out of range" is shown as "Insufficient
                // stocks."; any other exception's message is passed on unchanged.
                if (ex.Message.StartsWith("Out of range"))
                {
                    errors = "Insufficient stocks.";
                }
                else
                {
                    errors = ex.Message;
                }

                dbconfig.Rollback_transaction(dbconfig.conn);
                errorMessage = errors;
                transNum = 0;

                return false;
            }
            finally
            {
                // Runs on every path, including the early returns inside the try, so the
                // connection is closed whatever the outcome.
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }
        
        /// <summary>
        /// Writes the cgo00 header through dbconfig.cmd, storing transCode as the transType column.
        /// It must run inside registerContractGrowing's transaction so that a later rollback also
        /// removes this row.
        /// </summary>
        private void insertHeaderSalesInvoice(ContractGrowing trans, MySqlConnection conn, string transCode)
        { //INSERT HEADER

            dbconfig.Execute_Tsql(@"INSERT INTO cgo00 (accountName,accountCode,warehouseCode,crossreference,NoEffectOnInventory,lrType,lrBatch,transDate,reference,transNum,transType,memberId,memberName,customerType,Total,amountTendered,segmentCode,businessSegment,branchCode,signatory,idUser, series,TerminalNo, minnumber,status,cgoreference,outletCode, outletName,remarks) VALUES (@accountName,@accountCode,@warehouseCode,@crossreference,@NoEffectOnInventory,@lrType,@lrBatch,@transDate,@reference,@transNum,@transType,@memberId,@memberName,@customerType,@Total,@amountTendered,@segmentCode,@businessSegment,@branchCode,@signatory,@idUser,@series,@terminal, @minno,@status,@cgoreference,@outletcode,@outletName,@remarks)", dbconfig.conn);

            //Required Fields that not allows null values 
            dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
            dbconfig.cmd.Parameters.AddWithValue("@reference", trans.reference);
            dbconfig.cmd.Parameters.AddWithValue("@crossreference", trans.crossReference);
            dbconfig.cmd.Parameters.AddWithValue("@Total", trans.total);
            dbconfig.cmd.Parameters.AddWithValue("@transType", transCode);
            dbconfig.cmd.Parameters.AddWithValue("@segmentCode", trans.segment.segmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@businessSegment", trans.segment.bsegment.bussinessSegmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@branchCode", trans.segment.bsegment.branch.branchCode);
            dbconfig.cmd.Parameters.AddWithValue("@amountTendered", trans.amountReceived);
            dbconfig.cmd.Parameters.AddWithValue("@lrType", trans.paiwi.type);
            dbconfig.cmd.Parameters.AddWithValue("@lrBatch", trans.paiwi.batch);
            // The header is always stored with status "CLOSED".
            dbconfig.cmd.Parameters.AddWithValue("@status", "CLOSED");
            dbconfig.cmd.Parameters.AddWithValue("@NoEffectOnInventory", trans.NoEffectOnInventory);
            // The signatory and memberName columns both receive the member's first name.
            dbconfig.cmd.Parameters.AddWithValue("@signatory", trans.customer.member.PersonName.FirstName);
            dbconfig.cmd.Parameters.AddWithValue("@transDate", trans.transDate);
            dbconfig.cmd.Parameters.AddWithValue("@memberId", trans.customer.member.MemberId);
            dbconfig.cmd.Parameters.AddWithValue("@memberName", trans.customer.member.PersonName.FirstName);
            dbconfig.cmd.Parameters.AddWithValue("@customerType", trans.customerType);
            dbconfig.cmd.Parameters.AddWithValue("@warehouseCode", warehouseCode);
            dbconfig.cmd.Parameters.AddWithValue("@accountCode", trans.coa.accountCode);
            dbconfig.cmd.Parameters.AddWithValue("@accountName", trans.coa.accountName);
            dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            // The BIR series is stored only when the sale affects inventory; otherwise the column
            // is NULL.
            if (trans.NoEffectOnInventory) dbconfig.cmd.Parameters.AddWithValue("@series", DBNull.Value);
            else dbconfig.cmd.Parameters.AddWithValue("@series", trans.TransSeries);
            dbconfig.cmd.Parameters.AddWithValue("@terminal", frmLogin.computerName);
            dbconfig.cmd.Parameters.AddWithValue("@minno", frmLogin.MinNumber);
            dbconfig.cmd.Parameters.AddWithValue("@cgoreference", trans.cgoReference);
            dbconfig.cmd.Parameters.AddWithValue("@outletCode", trans.outletCode);
            dbconfig.cmd.Parameters.AddWithValue("@outletName", trans.outletName);
            dbconfig.cmd.Parameters.AddWithValue("@remarks", trans.remarks);

            dbconfig.cmd.ExecuteNonQuery();

            // The "Sales Invoice" series is advanced only for inventory-affecting sales. A false
            // result throws, and the caller's catch turns that into a rollback with this message.
            if (!trans.NoEffectOnInventory)
            {
                if (!tnum.UpdateBIRSeries(dbconfig.conn, "Sales Invoice"))
                {
                    throw new Exception("Failed to update BIR series. Please try again.");
                }
            }
        }

        /// <summary>
        /// Inserts one cgo10 row per line. quatityOperator "-" subtracts from stock, "0" writes
        /// rows without touching stock, and any other value adds. Returns the first non-empty
        /// message from updateRunningQuantity, or null if there was none.
        /// </summary>
        private string insertDetailSalesInvoice(ContractGrowing trans, MySqlConnection conn, List<ContractGrowing> iIssuance, string quatityOperator)
        {
            string no_inventory = null;
            // Both running totals are declared outside the loop but reset at the start of every
            // line.
            decimal runningValue = 0;
            decimal runningQuantity = 0;

            foreach (var line in iIssuance)
            {
                runningValue = 0;
                runningQuantity = 0;
                // The runningQuantity column is bound to @quantity and so holds the line quantity,
                // while the computed running stock goes into runningQty.
                dbconfig.Execute_Tsql(@"INSERT INTO cgo10 (runningQuantity,barcode,transNum,itemCode,itemDescription,uomCode,uomDescription,quantity,cost,sellingPrice,feedsdiscount,Total,conversion,idUser,runningQty,runningValue) VALUES (@quantity,@barcode,@transNum,@itemCode,@itemDescription,@uomCode,@uomDescription,@quantity,@cost,@sellingPrice,@discount,@Total,@conversion,@idUser,@runningQty,@runningValue)", dbconfig.conn);

                dbconfig.cmd.Parameters.AddWithValue("@barcode", line.iuom.barcode);
                dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
                dbconfig.cmd.Parameters.AddWithValue("@itemCode", line.item.itemCode);
                dbconfig.cmd.Parameters.AddWithValue("@itemDescription", line.item.description);
                dbconfig.cmd.Parameters.AddWithValue("@uomCode", line.uom.uomCode);
                dbconfig.cmd.Parameters.AddWithValue("@uomDescription", line.uom.uomdescription);
                dbconfig.cmd.Parameters.AddWithValue("@quantity", line.quantity);
                dbconfig.cmd.Parameters.AddWithValue("@cost", line.iuom.cost);
                dbconfig.cmd.Parameters.AddWithValue("@sellingPrice", line.iuom.sellingPrice);
                dbconfig.cmd.Parameters.AddWithValue("@discount", line.iuom.discount);
                dbconfig.cmd.Parameters.AddWithValue("@Total", line.detailTotal);
                dbconfig.cmd.Parameters.AddWithValue("@conversion", line.iuom.conversion);

                if (quatityOperator == "-")
                {
                    // runningQuantity starts again on each line from its own item's stock. For example, line
                    // one with stock 100 and 2 units at conversion 10 gives 80; line two with
                    // stock 50 and 1 unit at conversion 5 gives 50 - 5 = 45.
                    runningQuantity = runningQuantity + line.item.runningQuantity + (line.quantity * line.iuom.conversion) * -1;
                    // runningValue is worked out the same way as runningQuantity: the item's running value less
                    // the quantity in small units times the small-unit cost. That is what is
                    // passed to updateRunningQuantity.
                    runningValue = runningValue + line.item.runningValue + (line.quantity * line.iuom.conversion * line.iuom.costSmUnit) * -1;
                }
                else
                {
                    // Adding case: an item with stock 100 and 2 units at conversion 10 gives 100 +
                    // 20 = 120.
                    runningQuantity = runningQuantity + line.item.runningQuantity + (line.quantity * line.iuom.conversion);
                    runningValue = runningValue + line.item.runningValue + (line.quantity * line.iuom.conversion * line.iuom.costSmUnit);
                }

                // The detail row stores the item's running stock and running value as they stand
                // after this line.
                dbconfig.cmd.Parameters.AddWithValue("@runningQty", runningQuantity); // running quantity
                dbconfig.cmd.Parameters.AddWithValue("@runningValue", runningValue); // running value
                dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbconfig.cmd.ExecuteNonQuery();

                // Stock is left untouched when the operator is "0" or the header is flagged
                // NoEffectOnInventory, but the detail row is still inserted.
                if (quatityOperator != "0" && !trans.NoEffectOnInventory)
                {
                    // After one line reports a shortage, later lines are still inserted but no
                    // longer update stock. The caller then rolls everything back.
                    if (string.IsNullOrEmpty(no_inventory))
                    {

                        // The quantity is passed in small units, conversion times quantity (for
                        // example 10 × 2 = 20), together with this line's computed running value.
                        // Any non-empty string returned becomes the shortage message.
                        no_inventory = transAdapter.updateRunningQuantity(dbconfig.conn, line.item.description, line.item.itemCode, quatityOperator, (line.iuom.conversion * line.quantity), runningValue);
                    }
                }
            }

            return no_inventory;
        }
         
        /// <summary>
        /// Navigates headers by transaction number. "&gt;" returns the next higher number and
        /// "&lt;" the next lower one. Any other input returns the first or last record, depending
        /// on orderBy. The nested objects are created first so the row copy cannot hit null. If no
        /// row matches, the object comes back with default values. Errors are shown in a message
        /// box instead of being thrown.
        /// </summary>
        public ContractGrowingOutlet getContractGrowingOutletTransaction(string transNum, string orderBy, string operand)
        {
            ContractGrowingOutlet transaction = new ContractGrowingOutlet();
            transaction.segment = new Systems.Setup.Class.Segment();
            transaction.segment.bsegment = new BusinessSegments();
            transaction.segment.bsegment.branch = new Branch();
            transaction.paiwi = new GARVEREL.Sales.Paiwi.Class.Paiwi();
            transaction.customer = new Customer.Class.Customers();
            transaction.customer.member = new Customer.Class.Member();
            transaction.customer.member.PersonName = new General_Information.Class.Name();

            dbconfig = new DatabaseConfiguration();
            try
            {
                // orderBy is used only by the default query. Any value other than "desc", compared
                // case-insensitively, sorts ascending.
                string sortOrder = string.Equals(orderBy, "desc", StringComparison.OrdinalIgnoreCase) ? "desc" : "asc";
                // The default query matches only references beginning with "CG". The two
                // navigation queries also accept a cross reference beginning with CG, VS or CD.
                string query_string = string.Format(@"SELECT a.crossreference,a.NoEffectOnInventory,a.memberId,a.memberName,a.cancelled,a.lrBatch,a.lrType,b.description,a.transNum,a.reference, a.Total,a.segmentCode,a.businessSegment,a.branchCode,a.remarks,a.transDate, a.status,a.outletCode, a.outletName, b.module FROM cgo00 a inner join sst00 b on b.transType = 'GO' where b.module = 'PAIWI OUTLET' and left(reference,2)='CG' order by transNum " + sortOrder + " limit 1");
                
                // transNum is parsed with int.Parse, so non-numeric text throws a FormatException,
                // which the catch below shows as a message.
                if (transNum != "" && operand == ">")
                {
                    query_string = string.Format(@"SELECT a.crossreference,a.NoEffectOnInventory,a.memberId,a.memberName,a.cancelled,a.lrBatch,a.lrType,b.description,a.transNum,a.reference, a.Total,a.segmentCode,a.businessSegment,a.branchCode,a.remarks,a.transDate, a.status,a.outletCode, a.outletName FROM cgo00 a inner join sst00 b on b.transType = 'GO'  where a.transNum {0} {1} and b.module = 'Paiwi Outlet' and (left(crossReference,2) in ('CG','VS','CD') or left(reference,2) in ('CG')) order by a.transNum asc limit 1", operand, int.Parse(transNum));
                }
                else if (transNum != "" && transNum != "1" && operand == "<")
                {
                    query_string = string.Format(@"SELECT a.crossreference,a.NoEffectOnInventory,a.memberId,a.memberName,a.cancelled,a.lrBatch,a.lrType,b.description,a.transNum,a.reference, a.Total,a.segmentCode,a.businessSegment,a.branchCode,a.remarks,a.transDate, a.status,a.outletCode, a.outletName FROM cgo00 a inner join sst00 b on b.transType = 'GO'  where a.transNum {0} {1} and b.module = 'Paiwi Outlet' and (left(crossReference,2) in ('CG','VS','CD') or left(reference,2) in ('CG')) order by a.transNum desc limit 1", operand, int.Parse(transNum));
                }
               

                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql(query_string, dbconfig.conn);

                MySqlDataReader read = dbconfig.cmd.ExecuteReader();
                DataTable table = new DataTable();
                table.Load(read);
                
                // Each query ends with limit 1, so at most one row is copied.
                foreach (DataRow row in table.Rows)
                {
                    transaction.transNum = int.Parse(row["transNum"].ToString());
                    transaction.transType = row["description"].ToString();
                    transaction.segment.segmentCode = row["segmentCode"].ToString();
                    transaction.segment.bsegment.bussinessSegmentCode = row["businessSegment"].ToString();
                    transaction.segment.bsegment.branch.branchCode = row["branchCode"].ToString();
                    transaction.reference = row["reference"].ToString();
                    transaction.crossReference = row["crossreference"].ToString();
                    transaction.transDate = DateTime.Parse(row["transDate"].ToString());
                    transaction.total = decimal.Parse(row["Total"].ToString());
                    transaction.remarks = row["remarks"].ToString();
                    // This cast, like the one for NoEffectOnInventory, needs the column to come
                    // back as a Boolean. Any other type raises InvalidCastException, which goes to
                    // the catch.
                    transaction.cancelled = (bool)row["cancelled"];
                    transaction.paiwi.batch = row["lrBatch"].ToString();
                    transaction.paiwi.type = row["lrType"].ToString();
                    transaction.NoEffectOnInventory = (bool)row["NoEffectOnInventory"];
                    transaction.customer.member.MemberId = row["memberId"].ToString();
                    transaction.customer.member.PersonName.FirstName = row["memberName"].ToString();
                    transaction.status = row["status"].ToString();
                    transaction.outletCode = row["outletCode"].ToString();
                    transaction.outletName = row["outletName"].ToString();
                }
                read.Close();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
            return transaction;
        }

        /// <summary>
        /// Each numeric column is turned into text by MySQL FORMAT with two decimals, so 1234.5
        /// becomes "1,234.50". totalConversion is conversion times quantity, computed before
        /// formatting.
        /// </summary>
        public DataTable getContractGrowingOutletDetail(string transNum)
        {
            DataTable table = new DataTable();

            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);

                MySqlDataAdapter adapter = new MySqlDataAdapter(@"SELECT detailnum,barcode,itemCode,itemDescription,uomCode,uomDescription, CAST(format(quantity, 2) as CHAR(50)) as quantity, CAST(format(sellingPrice, 2) as CHAR(50)) as price, CAST(format(Total, 2) as CHAR(50)) as Total, CAST(format(conversion, 2) as CHAR(50)) as conversion, CAST(format(cost, 2) as CHAR(50)) as cost, CAST(format(conversion*quantity, 2) as CHAR(50)) as totalConversion from CGO10 where transNum=@transNum;", dbconfig.conn);

                adapter.SelectCommand.Parameters.AddWithValue("@transNum", transNum);
                // Any exception is swallowed, so the caller gets an empty or partly filled table
                // and no error.
                adapter.Fill(table);
                adapter.Dispose();
            }
            catch (Exception)
            {
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
            return table;
        }
        
        /// <summary>
        /// Reads the sst00 row for transType. If several rows match, the last one read wins. If
        /// none match, an empty TransType is returned. Exceptions are rethrown after the finally
        /// closes the connection.
        /// </summary>
        public TransType GetTransactionFilter(string transType)
        {
            try
            {
                TransType trans = new TransType();
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);
                dbconfig.Execute_Tsql(@"SELECT transtype,itemtoFilter, uomfilter FROM sst00 WHERE transtype = @transType;", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@transtype", transType);
                MySqlDataReader sqlreader = dbconfig.cmd.ExecuteReader();

                while (sqlreader.Read())
                {
                    trans.TransTypeCode = sqlreader["transtype"].ToString();
                    trans.UomFilter = sqlreader["UomFilter"].ToString();
                    trans.ItemFilter = sqlreader["itemtoFilter"].ToString();
                }
                return trans;
            }
            catch { throw; }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Maps the description of each transaction type with allowNoEffectInventory = 1 to its
        /// flag. Two rows with the same description make Dictionary.Add throw an ArgumentException,
        /// which is rethrown.
        /// </summary>
        public Dictionary<string, bool> GetNoEffectInventory()
        {
            try
            {
                
                Dictionary<string, bool> info = new Dictionary<string, bool>();
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);
                string _sql = @"SELECT description,allowNoEffectInventory FROM sst00 where allowNoEffectInventory= 1";
                dbconfig.Execute_Tsql(_sql, dbconfig.conn);
 
                using (MySqlDataReader dbReader = dbconfig.cmd.ExecuteReader())
                {
                    while (dbReader.Read())
                    {
                        info.Add(dbReader["description"].ToString(), Convert.ToBoolean(dbReader["allowNoEffectInventory"].ToString()));
                    }
                }
                return info;
            }
            catch { throw; }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Only the header's cancelled flag changes; detail rows and stock figures are not touched.
        /// A transNum that matches no row updates nothing and still returns true.
        /// </summary>
        public bool cancelDocuments(int transNum, out string errorMessage)
        {
            string errors = "";
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);

            try
            {
                                
                dbconfig.Execute_Tsql("UPDATE cgo00 a set  a.cancelled = 1 where a.transNum = @transNum;", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@transNum",transNum);
                dbconfig.cmd.ExecuteNonQuery();

                dbconfig.trans.Commit();
                errorMessage = errors;
                return true;
            }
            catch (Exception ex)
            {
                errors = ex.Message;
                dbconfig.Rollback_transaction(dbconfig.conn);
                errorMessage = errors;
                return false;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Header and lines are rewritten in one serializable transaction. listDetailNum holds the
        /// detail numbers to delete. No stock update through the inventory adapter, duplicate check
        /// or RO check happens here.
        /// </summary>
        public bool updateCGOutlet(ContractGrowing trans, List<ContractGrowing> iCG, List<int> listDetailNum, out string errorMessage, out int transNum)
        {
            string errors = "";
            reference = new Reference();
            tnum = new TransactionNumber();
            dbconfig = new DatabaseConfiguration();

            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);

            try
            {
                updateHeaderCGOutlet(trans, dbconfig.conn, trans.reference);

                updateDetailCGOutlet(trans, dbconfig.conn, iCG, listDetailNum);

                    dbconfig.trans.Commit();
                    transNum = trans.transNum;
                    errorMessage = errors;
                    return true;
                
                
            }
            catch (Exception ex)
            {
                // Here an "Out of range" message is reported as a negative running quantity, not
                // as insufficient stock.
                if (ex.Message.StartsWith("Out of range"))
                {
                    errors = "Running quantity turns into negative, please review quantity";
                }
                else
                {
                    errors = ex.Message;
                }

                dbconfig.Rollback_transaction(dbconfig.conn);
                transNum = 0;
                errorMessage = errors;
                return false;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Rewrites only the columns in its SET list, matched on transNum. transDate, status,
        /// series and crossreference keep their stored values.
        /// </summary>
        private void updateHeaderCGOutlet(ContractGrowing trans, MySqlConnection conn, string transCode)
        {

            dbconfig.Execute_Tsql(@"UPDATE CGO00 set reference=@reference, lrType=@lrType,lrBatch=@lrBatch,memberId=@memberId,memberName=@memberName,Total=@Total,idUser=@idUser,remarks=@remarks,outletcode=@outletcode,outletname=@outletname WHERE transNum=@transNum", dbconfig.conn);

            dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
            dbconfig.cmd.Parameters.AddWithValue("@reference", trans.reference);
            dbconfig.cmd.Parameters.AddWithValue("@outletcode", trans.outletCode);
            dbconfig.cmd.Parameters.AddWithValue("@outletname", trans.outletName);
            dbconfig.cmd.Parameters.AddWithValue("@lrType", trans.paiwi.type);
            dbconfig.cmd.Parameters.AddWithValue("@lrBatch", trans.paiwi.batch);
            dbconfig.cmd.Parameters.AddWithValue("@memberId", trans.customer.member.MemberId);
            dbconfig.cmd.Parameters.AddWithValue("@memberName", trans.customer.member.PersonName.FirstName);
            dbconfig.cmd.Parameters.AddWithValue("@Total", trans.total);
            dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbconfig.cmd.Parameters.AddWithValue("@remarks", trans.remarks);

            dbconfig.cmd.ExecuteNonQuery();
        }

        private void updateDetailCGOutlet(ContractGrowing trans, MySqlConnection conn, List<ContractGrowing> receiving, List<int> listDetailNum)
        {
            decimal runningValue = 0;
            decimal runningQuantity = 0;
            foreach (var line in receiving)
            {
                runningValue = 0;
                runningQuantity = 0;
                // A positive detailNum updates that existing row of this transaction. Zero or
                // below inserts a new row.
                if (line.detailNum > 0)
                {

                    dbconfig.Execute_Tsql(@"UPDATE CGO10 set runningQuantity=@quantity,barcode=@barcode,itemCode=@itemCode,itemDescription=@itemDescription,uomCode=@uomCode,uomDescription=@uomDescription,quantity=@quantity,cost=@cost,sellingPrice=@sellingPrice,feedsdiscount=@discount,Total=@Total,conversion=@conversion,idUser=@idUser,runningQty=@runningQty,runningValue=@runningValue WHERE transNum=@transNum and detailNum=@detailNum", dbconfig.conn);
                    
                    dbconfig.cmd.Parameters.AddWithValue("@detailNum", line.detailNum);

                }
                else
                {
                    dbconfig.Execute_Tsql(@"INSERT INTO CGO10 (runningQuantity,barcode,transNum,itemCode,itemDescription,uomCode,uomDescription,quantity,cost,sellingPrice,feedsdiscount,Total,conversion,idUser,runningQty,runningValue) VALUES (@quantity,@barcode,@transNum,@itemCode,@itemDescription,@uomCode,@uomDescription,@quantity,@cost,@sellingPrice,@discount,@Total,@conversion,@idUser,@runningQty,@runningValue)", dbconfig.conn);
                }

                // Parameters used by both statements are added after the branch. Only the update
                // path adds @detailNum.
                dbconfig.cmd.Parameters.AddWithValue("@barcode", line.iuom.barcode);
                dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
                dbconfig.cmd.Parameters.AddWithValue("@itemCode", line.item.itemCode);
                dbconfig.cmd.Parameters.AddWithValue("@itemDescription", line.item.description);
                dbconfig.cmd.Parameters.AddWithValue("@uomCode", line.uom.uomCode);
                dbconfig.cmd.Parameters.AddWithValue("@uomDescription", line.uom.uomdescription);
                dbconfig.cmd.Parameters.AddWithValue("@quantity", line.quantity);
                dbconfig.cmd.Parameters.AddWithValue("@cost", line.iuom.cost);
                dbconfig.cmd.Parameters.AddWithValue("@sellingPrice", line.iuom.sellingPrice);
                dbconfig.cmd.Parameters.AddWithValue("@discount", line.iuom.discount);
                dbconfig.cmd.Parameters.AddWithValue("@Total", line.detailTotal);
                dbconfig.cmd.Parameters.AddWithValue("@conversion", line.iuom.conversion);
                // This always subtracts, regardless of operator, and each line starts from its own
                // item's figures just like insertDetailSalesInvoice.
                runningQuantity = runningQuantity + line.item.runningQuantity + (line.quantity * line.iuom.conversion) * -1;
                runningValue = runningValue + line.item.runningValue + (line.quantity * line.iuom.conversion * line.iuom.costSmUnit) * -1;

                dbconfig.cmd.Parameters.AddWithValue("@runningQty", runningQuantity); // running quantity
                dbconfig.cmd.Parameters.AddWithValue("@runningValue", runningValue); // running value
                dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbconfig.cmd.ExecuteNonQuery();
            }

            // Deletions run after the updates and inserts, and match only rows of this transNum.
            // For example, {5, 7} removes detail rows 5 and 7; a number belonging to another
            // transaction matches nothing.
            foreach (var detailNum in listDetailNum)
            {
                dbconfig.Execute_Tsql("DELETE FROM CGO10 WHERE transNum=@transNum AND detailNum=@dNum",dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@dNum", detailNum);
                dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
                dbconfig.cmd.ExecuteNonQuery();
            }
        }
    }
}
