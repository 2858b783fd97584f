/*
 * Records a return of goods against an outlet sale in one MySQL transaction.
 * registerReturnFromOutlet numbers the return and reads its series reference and quantity
 * operator. It then writes the header and detail rows, adjusts the member's charge and the sale's
 * charge status, advances the series and commits, rolling back on any failure. insertDetail walks
 * the returned lines, writing each with running stock quantity and value, moving the sale's line
 * quantities and, once at the end, its paid-to-date. The private helpers all use the dbconfig
 * field's connection, command and transaction, which the public method creates and opens, so they
 * must run after it.
 */
using MySql.Data.MySqlClient;
using GARVEREL.Database;
using GARVEREL.Finance.Classes;
using GARVEREL.Inventory.Adapter;
using GARVEREL.Sales.Return.Transactions;
using GARVEREL.Systems.Setup.Class;
using Garverel.Global;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace GARVEREL.Sales.Return.Adapter
{
    /// <summary>
    /// Each public method assigns a new DatabaseConfiguration to the shared field, so the private
    /// helpers always work on whichever one was assigned last.
    /// </summary>
    class AdapterReturnFromOutlet
    {
        private DatabaseConfiguration dbconfig;
        private Reference reference;
        private TransactionNumber tnum;
        private TransactionAdapter transAdapter;

        /// <summary>
        /// Returns true only after commit, with transNum and transType filled in. On every failure
        /// path the transaction is rolled back, transNum is 0, transType is empty and errorMessage
        /// says why. iCG holds the returned lines.
        /// </summary>
        public bool registerReturnFromOutlet(ReturnFromOutlet trans, List<ReturnFromOutlet> iCG, out string errorMessage, out int transNum, out string transType)
        {
            string retValue = "";
            reference = new Reference();
            tnum = new TransactionNumber();
            dbconfig = new DatabaseConfiguration();
            transAdapter = new TransactionAdapter();

            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);
            try
            {
                // The number is taken on the same connection and transaction as every write that
                // follows.
                trans.transNum = tnum.selectTransNum(dbconfig.conn, "RFO00", "transNum");

                string iTransCode;
                int iMinNo;
                // The series operand is passed to insertDetail as its quantity operator. "-" or "+"
                // sets which way stock and the sale's figures move, and "0" skips the stock
                // update. A "CD" reference always forces "-".
                string quantityOperator;

                trans.reference = reference.getLastSeries(trans.transType, out iTransCode, out iMinNo, dbconfig.conn, "Return Outlet", out quantityOperator, 10);
                // The code becomes the reference's first two characters, replacing what
                // getLastSeries gave. It chooses the charge branch below, is stored as the
                // header's transType and is handed back to the caller.
                iTransCode = trans.reference.Substring(0, 2); //PREFIX

                // Nothing from this call is read here.
                transAdapter.getReferenceStatusOutlet(dbconfig.conn, trans.crossReference);
                string xCodeRef = trans.crossReference.Substring(0, 2).ToUpper();//Get The Prefix of CrossReference
                trans.status = "CLOSED";
                // The header is written before the cancelled check. If the sale turns out to be
                // cancelled, the rollback below removes the header.
                insertHeader(trans, dbconfig.conn, iTransCode);

                if (transAdapter.checkIfCancelledOutlet(dbconfig.conn, trans.crossReference))
                {
                    dbconfig.Rollback_transaction(dbconfig.conn);
                    errorMessage = trans.crossReference + " is already cancelled.";
                    transNum = 0;
                    transType = string.Empty;
                    return false;
                }

                // A null or empty result means the stock updates succeeded. Any other text sends
                // control to the quantity error branch.
                if (string.IsNullOrEmpty(insertDetail(trans, dbconfig.conn, iCG, quantityOperator)))
                {

                    // A non-CD return lowers the member's charge under the sale's prefix and
                    // raises the sale's charge status by the total. A CD return reverses both
                    // against the root reference and also cancels the cross-referenced sapr0
                    // record.
                    if (iTransCode != "CD")
                    {
                        transAdapter.updateCharge(dbconfig.conn, trans.customer.member.MemberId, trans.total, "-", xCodeRef, trans.accountNo);
                        transAdapter.updateChargeStatus(dbconfig.conn, trans.reference, trans.crossReference, trans.total, "+");
                    }
                    else if (iTransCode == "CD")
                    {
                        transAdapter.updateCharge(dbconfig.conn, trans.customer.member.MemberId, trans.total, "+", trans.RootReference.Substring(0, 2), trans.accountNo);
                        transAdapter.updateChargeStatus(dbconfig.conn, trans.crossReference, trans.RootReference, trans.total, "-");

                        // Zero rows updated means no sapr0 record has this reference. Throwing
                        // sends control to the catch, which rolls everything back and reports this
                        // message.
                        if (CancelTransaction(dbconfig.conn, trans.crossReference) < 1)
                        {
                            throw new Exception("Failed to cancelled transaction. Please try again");//Display Message
                        }
                    }

                    // Advancing the series is the last write before commit, and every failure path
                    // returns before reaching it.
                    transAdapter.updateSeries(dbconfig.conn, iTransCode, iMinNo, "Return Outlet");
                    // Commits through the transaction object directly. The connection is still
                    // closed in finally.
                    dbconfig.trans.Commit();
                    transNum = trans.transNum;
                    errorMessage = retValue;
                    transType = iTransCode;
                    return true;
                }
                else
                {
                    dbconfig.Rollback_transaction(dbconfig.conn);
                    errorMessage = "Quantity of returned goods should not  exceed goods purchased.\n Enter valid quantity. \n - " + trans.crossReference;
                    transNum = 0;
                    transType = string.Empty;
                    return false;
                }
            }
            catch (Exception ex)
            {
                // A message beginning with "Out of range" is reported as a negative return
                // quantity for this sale. Any other message is passed through unchanged.
                if (ex.Message != null && ex.Message.StartsWith("Out of range"))
                {
                    retValue = "Number of return item/s falls into negative, please review quantity  for crossreference \n - " + trans.crossReference;
                }
                else
                {
                    retValue = ex.Message;
                }

                dbconfig.Rollback_transaction(dbconfig.conn);
                errorMessage = retValue;
                transNum = 0;
                transType = string.Empty;
                return false;
            }
            finally
            {
                // Runs on every path, including the early returns, so the connection closes after
                // either commit or rollback.
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }
        /// <summary>
        /// As a field initializer, this reads the login user id once, when the adapter is
        /// constructed, and every insert below records that value.
        /// </summary>
        string idUser = frmLogin.idUser;
        /// <summary>
        /// Writes one ftp00 row per payment mode, all under the same transNum. An empty list writes
        /// nothing. It runs on dbconfig's connection rather than conn, so dbconfig must already
        /// hold an open connection.
        /// </summary>
        private void insertDetailPayment(int transNum, MySqlConnection conn, List<PaymentMode> iPayment)
        {
            foreach (PaymentMode mode in iPayment)
            {
                dbconfig.Execute_Tsql(@"INSERT INTO ftp00 (transNum,paymentName,amount,checkNumber,bankName,idUser) VALUES (@transNum,@paymentName,@amount,@checkNumber,@bankName,@idUser)", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@transNum", transNum);
                dbconfig.cmd.Parameters.AddWithValue("@paymentName", mode.paymentCode);
                dbconfig.cmd.Parameters.AddWithValue("@amount", mode.amount);
                dbconfig.cmd.Parameters.AddWithValue("@checkNumber", mode.checkNumber);
                dbconfig.cmd.Parameters.AddWithValue("@bankName", mode.bankCode);
                dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbconfig.cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Writes the single rfo00 header row. transCode is stored as transType, and paid-to-date
        /// is set to the full total. The terminal name and MIN come from the login form's static
        /// fields.
        /// </summary>
        private void insertHeader(ReturnFromOutlet trans, MySqlConnection conn, string transCode)
        {
            dbconfig.Execute_Tsql("INSERT INTO rfo00 (NoEffectOnInventory,warehouseCode,lrBatch,lrType,transDate,reference,crossReference,transNum,transType,memberId,memberName,customerType,Total,amountTendered,segmentCode,businessSegment,branchCode,signatory,idUser,status, series, accountCode, accountName, accountNo, paidtodate, terminalNo, MinNumber,remarks) VALUES (@NoEffectOnInventory,@warehouseCode,@lrBatch,@lrType,@transDate,@reference,@crossReference,@transNum,@transType,@memberId,@memberName,@customerType,@Total,@amountTendered,@segmentCode,@businessSegment,@branchCode,@signatory,@idUser,@status, @series, @accountCode, @accountName, @accountNo, @paidtodate, @terminalNo, @minno, @remarks)", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
            dbconfig.cmd.Parameters.AddWithValue("@reference", trans.reference);
            dbconfig.cmd.Parameters.AddWithValue("@crossReference", trans.crossReference);
            dbconfig.cmd.Parameters.AddWithValue("@Total", trans.total);
            dbconfig.cmd.Parameters.AddWithValue("@transType", transCode);
            dbconfig.cmd.Parameters.AddWithValue("@segmentCode", trans.segment.segmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@businessSegment", trans.segment.bsegment.bussinessSegmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@branchCode", trans.segment.bsegment.branch.branchCode);
            dbconfig.cmd.Parameters.AddWithValue("@amountTendered", trans.amountReceived);
            dbconfig.cmd.Parameters.AddWithValue("@NoEffectOnInventory", trans.NoEffectOnInventory);
            dbconfig.cmd.Parameters.AddWithValue("@warehouseCode", trans.warehouse.warehouseCode);
            dbconfig.cmd.Parameters.AddWithValue("@lrBatch", trans.paiwi.batch);
            dbconfig.cmd.Parameters.AddWithValue("@lrType", trans.paiwi.type);
            // Both the signatory and the member name come from the customer's first name.
            dbconfig.cmd.Parameters.AddWithValue("@signatory", trans.customer.member.PersonName.FirstName);
            dbconfig.cmd.Parameters.AddWithValue("@transDate", trans.transDate);
            dbconfig.cmd.Parameters.AddWithValue("@memberId", trans.customer.member.MemberId);
            dbconfig.cmd.Parameters.AddWithValue("@memberName", trans.customer.member.PersonName.FirstName);
            dbconfig.cmd.Parameters.AddWithValue("@customerType", trans.customerType);
            dbconfig.cmd.Parameters.AddWithValue("@accountCode", trans.coa.accountCode);
            dbconfig.cmd.Parameters.AddWithValue("@accountName", trans.coa.accountName);
            dbconfig.cmd.Parameters.AddWithValue("@accountNo", trans.accountNo);
            dbconfig.cmd.Parameters.AddWithValue("@series", trans.TransSeries);
            dbconfig.cmd.Parameters.AddWithValue("@paidtodate", trans.total);
            dbconfig.cmd.Parameters.AddWithValue("@status", "CLOSED");
            dbconfig.cmd.Parameters.AddWithValue("@terminalNo", frmLogin.computerName);
            dbconfig.cmd.Parameters.AddWithValue("@minno", frmLogin.MinNumber);
            dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbconfig.cmd.Parameters.AddWithValue("@remarks", trans.remarks);
            dbconfig.cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// "CI" gives "OPEN", and any other code, null included, gives "CLOSED". The connection and
        /// crossReference are not read.
        /// </summary>
        private object getTransactionStatus(MySqlConnection conn, string crossReference, string transCode)
        {
            if (transCode == "CI")
            {
                return "OPEN";
            }
            else
            {
                return "CLOSED";
            }
        }
        /// <summary>
        /// Marks every sapr0 row with this reference as cancelled and closed, and returns the count
        /// of changed rows, so 0 means none matched. The bare rethrow keeps the original exception
        /// and its stack for the caller's catch.
        /// </summary>
        private int CancelTransaction(MySqlConnection conn, string reference)
        {
            try
            {
                dbconfig.Execute_Tsql(@"UPDATE sapr0 SET cancelled = 1, status = 'CLOSED' WHERE reference = @reference", conn);
                dbconfig.cmd.Parameters.AddWithValue("@reference", reference);
                return dbconfig.cmd.ExecuteNonQuery();
            }
            catch { throw; }
        }
        /// <summary>
        /// The return value is whatever the last updateRunningQuantity call gave. It stays null
        /// when the operator is "0", when inventory is unaffected or when the list is empty.
        /// </summary>
        private string insertDetail(ReturnFromOutlet trans, MySqlConnection conn, List<ReturnFromOutlet> iIssuance, string quatityOperator)
        {
            string retValue = null;
            string saleReference = string.Empty;
            string refOperand = string.Empty;

            string id = null;
            decimal itemRunningValue = 0;
            decimal itemRunningQty = 0;
            decimal quantity = 0;

            // Reassigning the parameter changes only this method's copy, so the caller's
            // quantityOperator keeps its value.
            if (trans.reference.StartsWith("CD"))
            {
                quatityOperator = "-";

            }
            // When the cross-reference itself starts with "RO", the sale to adjust is the root
            // reference. Otherwise the cross-reference is the sale. A cross-reference shorter than
            // two characters throws here.
            if (trans.crossReference.Substring(0, 2) == "RO")
            {
                saleReference = trans.RootReference;
            }
            else
            {
                saleReference = trans.crossReference;
            }

            foreach (ReturnFromOutlet i in iIssuance)
            {

                // The per-item totals reset whenever the item code changes. Lines of one item
                // therefore accumulate only while they sit next to each other in the list, and a
                // separated later line starts again from the item's stored running figures.
                if (id != i.item.itemCode)
                {
                    id = i.item.itemCode;
                    quantity = 0;
                    itemRunningValue = 0;
                    itemRunningQty = 0;
                }
                dbconfig.Execute_Tsql("INSERT INTO rfo10 (barcode,transNum,itemCode,itemDescription,uomCode,uomDescription,quantity,cost,sellingPrice,discount,Total,conversion,idUser,runningQty,runningValue) VALUES (@barcode,@transNum,@itemCode,@itemDescription,@uomCode,@uomDescription,@quantity,@cost,@sellingPrice,@discount,@Total,@conversion,@idUser,@runningQty,@runningValue)", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@barcode", i.iuom.barcode); 
                dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
                dbconfig.cmd.Parameters.AddWithValue("@itemCode", i.item.itemCode);
                dbconfig.cmd.Parameters.AddWithValue("@itemDescription", i.item.description);
                dbconfig.cmd.Parameters.AddWithValue("@uomCode", i.uom.uomCode);
                dbconfig.cmd.Parameters.AddWithValue("@uomDescription", i.uom.uomdescription);
                dbconfig.cmd.Parameters.AddWithValue("@quantity", i.quantity);
                dbconfig.cmd.Parameters.AddWithValue("@cost", i.iuom.cost);
                dbconfig.cmd.Parameters.AddWithValue("@sellingPrice", i.iuom.sellingPrice);
                dbconfig.cmd.Parameters.AddWithValue("@discount", i.discount);
                dbconfig.cmd.Parameters.AddWithValue("@Total", i.detailTotal);
                dbconfig.cmd.Parameters.AddWithValue("@conversion", i.iuom.conversion);
                dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                // With NoEffectOnInventory set, the running figures are stored as zero and no item
                // stock update is made. The sale line and paid-to-date updates still run.
                if (trans.NoEffectOnInventory == false)
                {
                    if (quatityOperator == "-")
                    {
                        // quantity counts the smallest units returned for this item so far.
                        // Example: 2 units with conversion 12 gives 24, and a following line of 1
                        // with conversion 1 gives 25.
                        if (quantity == 0)
                        {
                            quantity = i.quantity * i.iuom.conversion;
                        }
                        else
                        {
                            quantity = quantity + i.quantity * i.iuom.conversion;
                        }
                        // Starts from the item's stored running quantity and subtracts each line.
                        // With 100 on hand, lines of 24 and 1 units give 76, then 75. A running
                        // total of exactly zero is treated like a first line and restarts from the
                        // stored quantity.
                        if (itemRunningQty == 0)
                        {
                            itemRunningQty = i.item.runningQuantity + i.quantity * i.iuom.conversion * -1;   //Insert Running Quantity
                        }
                        else
                        {
                            itemRunningQty = itemRunningQty + i.quantity * i.iuom.conversion * -1;   //Insert Running Quantity
                        }
                        // The value is recomputed from the stored running value, minus all units
                        // so far times the smallest-unit cost, and is floored at zero. With 1000
                        // and cost 10: 24 units give 760, 25 units give 750, and 120 units give 0.
                        if (i.item.runningValue + (quantity * i.iuom.costSmUnit * -1) <= 0)
                        {
                            itemRunningValue = 0;
                        }
                        else
                        {
                            itemRunningValue = i.item.runningValue + (quantity * i.iuom.costSmUnit * -1);
                        }
                    }
                    else
                    {
                        // This branch takes every operator other than "-", so both "+" and "0" add
                        // the line's units to the running figures.
                        if (quantity == 0)
                        {
                            quantity = i.quantity * i.iuom.conversion;
                        }
                        else
                        {
                            quantity = quantity + i.quantity * i.iuom.conversion;
                        }
                        if (itemRunningQty == 0)
                        {
                            itemRunningQty = i.item.runningQuantity + i.quantity * i.iuom.conversion;   //Insert Running Quantity
                        }
                        else
                        {
                            itemRunningQty = itemRunningQty + i.quantity * i.iuom.conversion;   //Insert Running Quantity
                        }
                        // Unlike the "-" branch, this value has no floor at zero.
                        itemRunningValue = i.item.runningValue + (quantity * i.iuom.costSmUnit);
                    }
                }
                else
                {
                    itemRunningQty = 0;//Insert Running Quantity
                    itemRunningValue = 0;
                }
                decimal itemCost = 0;
                if (itemRunningValue > 0 && itemRunningQty != 0)
                {
                    itemCost = itemRunningValue / itemRunningQty;
                }
                dbconfig.cmd.Parameters.AddWithValue("@runningQty", itemRunningQty);
                dbconfig.cmd.Parameters.AddWithValue("@runningValue", itemRunningValue);
                dbconfig.cmd.ExecuteNonQuery();
                // On the sale line, the running quantity moves opposite to the operator and the
                // cancelled quantity moves with it. Under "-", for example, runningQuantity rises
                // and cancelledQty falls by the line's quantity.
                if (quatityOperator == "+")
                { refOperand = "-"; }
                else
                { refOperand = "+"; }
                if (quatityOperator != "0")
                {
                // Matches every cgo10 line of the sale with this barcode. It uses the line's
                // quantity in its own unit, not the converted count used for stock.
                dbconfig.Execute_Tsql(string.Format("update cgo00 h INNER JOIN cgo10 d ON h.transNum=d.transNum set d.runningQuantity=d.runningQuantity {0} @quantity, d.cancelledQty = d.cancelledQty {1} @quantity  WHERE  h.reference=@crossreference and d.barcode=@barcode;", refOperand, quatityOperator), dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@barcode", i.iuom.barcode);
                dbconfig.cmd.Parameters.AddWithValue("@crossreference", saleReference);
                dbconfig.cmd.Parameters.AddWithValue("@quantity", i.quantity);
                dbconfig.cmd.ExecuteNonQuery();
                }

                // Item stock moves by the converted unit count, carrying the running value
                // computed above.
                if (quatityOperator != "0" && trans.NoEffectOnInventory == false)
                {
                    retValue = transAdapter.updateRunningQuantity(dbconfig.conn, i.item.description, i.item.itemCode, quatityOperator, i.iuom.conversion * i.quantity, itemRunningValue);
                }

            }
            // Runs once after all lines. Under "+", paid-to-date on the original sale rises by the
            // whole return total, and under "-" it falls by that total. With "0" as the operator,
            // neither it nor the sale lines move.
            if (quatityOperator != "0")
            {
            dbconfig.Execute_Tsql(string.Format("UPDATE cgo00 SET paidtodate = paidtodate {0} @total  WHERE reference = @crossreference",quatityOperator), conn);
            dbconfig.cmd.Parameters.AddWithValue("@crossreference", saleReference);
            dbconfig.cmd.Parameters.AddWithValue("@total", trans.total);
            dbconfig.cmd.ExecuteNonQuery();
            }
            return retValue;
        }
        /// <summary>
        /// Loads one outlet sale header from cgo00 for record navigation. Operand "&gt;" gives the
        /// next higher transNum, "&lt;" the next lower, and otherwise the first or last sale by
        /// orderBy. Errors are swallowed, and the object comes back with whatever was filled before
        /// the error.
        /// </summary>
        public ReturnFromOutlet getContractGrowingOutletTransaction(string transNum, string orderBy, string operand)
        {
            ReturnFromOutlet cg = new ReturnFromOutlet();
            cg.segment = new Systems.Setup.Class.Segment();
            cg.segment.bsegment = new BusinessSegments();
            cg.segment.bsegment.branch = new Branch();
            dbconfig = new DatabaseConfiguration();
            try
            {
                // Only "desc", trimmed and in any letter case, gives descending order. Null or any
                // other text gives ascending, so only these two fixed words are joined into the
                // SQL.
                string sortOrder = string.Equals((orderBy ?? string.Empty).Trim(), "desc", StringComparison.OrdinalIgnoreCase) ? "desc" : "asc";
                // The sst00 join is not tied to the sale row. It only supplies the description for
                // transaction type GO in the module named in the query.
                string sqlCommandText = string.Format(@"SELECT b.description,a.transNum,a.reference, a.Total,a.segmentCode,a.businessSegment,a.branchCode,a.remarks,a.transDate,a.cancelled FROM cgo00 a inner join sst00 b on b.transType = 'GO' where b.module = 'Paiwi Outlet'  order by transNum " + sortOrder + " limit 1");
                // An empty transNum, a transNum of "1", or any operand other than ">" or "<" keeps
                // the first-or-last query. int.Parse throws on non-numeric text, and the catch
                // below swallows it.
                if (transNum != "" && transNum != "1" && operand == ">")
                {
                    sqlCommandText = string.Format(@"SELECT b.description,a.transNum,a.reference, a.Total,a.segmentCode,a.businessSegment,a.branchCode,a.remarks,a.transDate,a.cancelled FROM cgo00 a inner join sst00 b on b.transType = 'GO'  where a.transNum {0} {1} and b.module = 'Paiwi Outlet' order by a.transNum limit 1", operand, int.Parse(transNum));

                }
                else if (transNum != "" && transNum != "1" && operand == "<")
                {
                    sqlCommandText = string.Format(@"SELECT b.description,a.transNum,a.reference, a.Total,a.segmentCode,a.businessSegment,a.branchCode,a.remarks,a.transDate,a.cancelled FROM cgo00 a inner join sst00 b on b.transType = 'GO'  where a.transNum {0} {1} and b.module = 'Paiwi Outlet' order by a.transNum desc limit 1", operand, int.Parse(transNum));

                }
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                // A transaction is begun here but never committed. The query only reads, and
                // closing the connection in finally ends the transaction.
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql(sqlCommandText, dbconfig.conn);
                MySqlDataReader r = dbconfig.cmd.ExecuteReader();
                DataTable tbl = new DataTable();
                tbl.Load(r);
                // Limit 1 yields at most one row. If none matches, cg keeps its default fields.
                foreach (DataRow dr in tbl.Rows)
                {
                    cg.transNum = int.Parse(dr["transNum"].ToString());
                    cg.transType = dr["description"].ToString();
                    cg.segment.segmentCode = dr["segmentCode"].ToString();
                    cg.segment.bsegment.bussinessSegmentCode = dr["businessSegment"].ToString();
                    cg.segment.bsegment.branch.branchCode = dr["branchCode"].ToString();
                    cg.reference = dr["reference"].ToString();
                    cg.total = decimal.Parse(dr["Total"].ToString());
                    cg.cancelled = (bool)dr["cancelled"];
                }
                r.Close();
            }
            catch (Exception) { }
            finally { dbconfig.Close_Connection(dbconfig.conn); }
            return cg;
        }
        /// <summary>
        /// Returns the lines of one sale from CGO10, with selling price renamed to price and
        /// totalConversion computed as conversion times quantity. Errors are swallowed, so the
        /// caller may get an empty or partly filled table.
        /// </summary>
        public DataTable getContractGrowingOutletDetail(string transNum)
        {
            DataTable tabla = new DataTable();
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                MySqlDataAdapter adp = new MySqlDataAdapter("SELECT barcode,itemCode,itemDescription,uomCode,uomDescription,quantity,sellingPrice as price,Total,conversion,conversion*quantity as totalConversion from CGO10 where transNum=@transNum;", dbconfig.conn);
                adp.SelectCommand.Parameters.AddWithValue("@transNum", transNum);
                adp.Fill(tabla);
                adp.Dispose();
            }
            catch (Exception) { }
            finally { dbconfig.Close_Connection(dbconfig.conn); }
            return tabla;
        }
    }
}
