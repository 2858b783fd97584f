/*
 * Records a customer return as a single database transaction. It writes a header row to sapr0 and
 * one detail row per returned line to sapr1. It then adjusts the source sale's lines and paid
 * amount in sapt0/sapt1, stock running figures through TransactionAdapter, and the customer's
 * charge balance. registerReturnFromCustomer opens the connection, starts the transaction,
 * allocates numbers, calls insertHeader and then insertDetail, and commits only when insertDetail
 * hands back a null or empty string; each early exit and the catch roll back, and the finally
 * closes the connection. The helpers share the dbconfig, tnum and transAdapter fields that
 * registerReturnFromCustomer creates, so they depend on that setup having run first. Two public
 * lookups read sale headers and lines on their own connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using System.Data;
using Garverel.Global;
using GARVEREL.Sales.Return.Transactions;
using GARVEREL.Database;
using GARVEREL.Finance.Adapter;
using GARVEREL.Finance.Classes;
using GARVEREL.Systems.Setup.Class;
using GARVEREL.Inventory.Adapter;

namespace GARVEREL.Sales.Return.Adapter
{
    /// <summary>
    /// Not thread-safe by design: every public method replaces the dbconfig field, so one instance
    /// should run a single operation at a time.
    /// </summary>
    class AdapterReturnFromCustomer
    {
        /// <summary>
        /// Holds the open connection, the transaction and the current command. Each helper calls
        /// Execute_Tsql, then adds parameters to dbconfig.cmd, then executes it, and that order has
        /// to be kept.
        /// </summary>
        DatabaseConfiguration dbconfig;
        Garverel.Global.Reference reference;
        Garverel.Global.TransactionNumber tnum;
        TransactionAdapter transAdapter;

        /// <summary>
        /// Read once when the instance is constructed; every inserted header and detail row is
        /// stamped with this value.
        /// </summary>
        string idUser = frmLogin.idUser;

        /// <summary>
        /// trans carries the header data and iCG the returned lines, each with its item, unit of
        /// measure and quantity. On success it returns true with the allocated transNum, the
        /// two-letter reference series as transType and an empty message. Every failure returns
        /// false, 0 and an empty transType, with the reason in errorMessage.
        /// </summary>
        public bool registerReturnFromCustomer(ReturnFromCustomer trans, List<ReturnFromCustomer> iCG, out string errorMessage, out int transNum, out string transType)
        {
            string message = "";
            reference = new Garverel.Global.Reference();
            tnum =  new Garverel.Global.TransactionNumber();
            dbconfig = new DatabaseConfiguration();
            transAdapter = new TransactionAdapter();
            // The connection and transaction are opened before any number is read, so every write
            // below commits or rolls back together.
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);
            try
            {
                // The return's transaction number is taken from SAPR0 on the same connection,
                // inside the open transaction.
                trans.transNum = tnum.selectTransNum(dbconfig.conn, "SAPR0", "transNum");
                string refSeries, transCode;
                int refNum;
                string quantityOperator;

                // getLastSeries gives the next return reference. Its first two characters become
                // refSeries, which picks the credit direction below and is returned to the caller
                // as transType. quantityOperator is passed on to insertDetail.
                trans.reference = reference.getLastSeries(trans.transType, out refSeries, out refNum, dbconfig.conn, "Return", out quantityOperator, 10);

                refSeries = trans.reference.Substring(0, 2);

                transAdapter.getReferenceStatus(dbconfig.conn, trans.crossReference);
               
                // Uppercased two-letter series of the source document, used as the charge code
                // when the return reduces the customer's charge. A crossReference shorter than two
                // characters throws here, and the catch rolls back.
                transCode = trans.crossReference.Substring(0, 2).ToUpper();

                trans.status = "CLOSED";
                // The Sales Invoice series is read only under the same condition that makes
                // insertHeader advance the BIR series. For example, a crossReference of "SB0001",
                // or one of only two characters, leaves TransSeries as the caller set it.
                if (!trans.NoEffectOnInventory && trans.crossReference.Length > 2 && trans.crossReference.Substring(0, 2) != "SB")
                {
                    trans.TransSeries = tnum.GetSeries(dbconfig.conn, "Sales Invoice");
                }

                // The header is written before the reversal and cancellation checks, so those
                // failure paths depend on the rollback to remove it.
                insertHeader(trans, dbconfig.conn, refSeries);



                // A reversal flags the source sale as returned. Zero affected rows means no sapt0
                // row carries that reference, so the whole return is abandoned.
                if (trans.Reversal)
                {
                    if (UpdateSourceReversalTransaction(dbconfig.conn, trans.crossReference) < 1)
                    {
                        dbconfig.Rollback_transaction(dbconfig.conn);
                        errorMessage = String.Format("Failed to return transaction. Please try again.\n-{0}", trans.crossReference);
                        transNum = 0;
                        transType = string.Empty;
                        return false;
                    }
                }


               

                // This check runs after the header and the reversal flag are written; rolling back
                // undoes both.
                if (transAdapter.checkIfCancelled(dbconfig.conn, trans.crossReference))
                {
                    dbconfig.Rollback_transaction(dbconfig.conn);
                    errorMessage = trans.crossReference + " is already cancelled.";
                    transNum = 0;
                    transType = string.Empty;
                    return false;
                }

                // A null or empty result from insertDetail is the only path to commit. A non-empty
                // string is treated as a quantity error below.
                if (string.IsNullOrEmpty(insertDetail(trans, dbconfig.conn, iCG, quantityOperator)))
                {
                    // refSeries other than CD: the customer's charge goes down by the return total
                    // under the source series code, and the source charge status goes up. CD
                    // reverses both directions, keys the charge on RootReference's series, and
                    // cancels the referenced return.
                    if (refSeries != "CD")
                    {
                        // customerType is matched without regard to case. A null customerType
                        // fails the first comparison and then throws on ToUpper, which the catch
                        // turns into a rollback.
                        if (trans.customerType == "Employee" || trans.customerType.ToUpper() == "EMPLOYEE")
                        {
                            transAdapter.updateCharge(dbconfig.conn, trans.customer.employee.employeeId, trans.total, "-", transCode, trans.accountNo);
                        }
                        else
                        {
                            transAdapter.updateCharge(dbconfig.conn, trans.customer.member.MemberId, trans.total, "-", transCode, trans.accountNo);
                        }
                        transAdapter.updateChargeStatus(dbconfig.conn, trans.reference, trans.crossReference, trans.total, "+");
                    }
                    else if (refSeries == "CD")
                    {
                        if (trans.customerType == "Employee" || trans.customerType.ToUpper() == "EMPLOYEE")
                        {
                            transAdapter.updateCharge(dbconfig.conn, trans.customer.employee.employeeId, trans.total, "+", trans.RootReference.Substring(0, 2), trans.accountNo);
                        }
                        else
                        {
                            transAdapter.updateCharge(dbconfig.conn, trans.customer.member.MemberId, trans.total, "+", trans.RootReference.Substring(0, 2), trans.accountNo);
                        }

                        transAdapter.updateChargeStatus(dbconfig.conn, trans.crossReference, trans.RootReference, trans.total, "-");
                        // Zero affected rows means no sapr0 row has that reference. Throwing sends
                        // control to the catch, which rolls everything back.
                        if (CancelTransaction(dbconfig.conn, trans.crossReference) < 1)
                        {
                            throw new Exception("Failed to cancelled transaction. Please try again");
                        }

                    }


                    // The Return series counter is advanced only on the success path, just before
                    // commit.
                    transAdapter.updateSeries(dbconfig.conn, refSeries, refNum, "Return");


                    // The commit goes straight through dbconfig.trans; the finally still closes
                    // the connection.
                    dbconfig.trans.Commit();

                    transNum = trans.transNum;
                    errorMessage = message;
                    // transType reports the series taken from the new reference, not
                    // trans.transType.
                    transType = refSeries;
                    return true;
                }

                // Reached when insertDetail returns a non-empty string; the work done so far,
                // header included, is discarded.
                dbconfig.Rollback_transaction(dbconfig.conn);
                errorMessage = "Quantity of returned goods should not  exceed goods purchased.\n Enter valid quantity. \n - " + trans.crossReference;

                transNum = 0;
                transType = string.Empty;

                return false;
            }
            catch (Exception ex)
            {
                // Messages starting with "Out of range", such as a database out-of-range value
                // error, are replaced with a prompt to review quantities. Any other message is
                // passed through unchanged.
                if (ex.Message.StartsWith("Out of range"))
                {
                    message = "Number of return item/s falls into negative, please review quantity  for crossreference \n - " + trans.crossReference;
                }
                else
                {
                    message = ex.Message;
                }
                dbconfig.Rollback_transaction(dbconfig.conn);
                errorMessage = message;

                transNum = 0;
                transType = string.Empty;
                return false;
            }
            finally
            {
                // Runs on every path, including the successful return, so the connection is never
                // left open.
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        void insertDetailPayment(int transNum, MySqlConnection conn,  List<PaymentMode> iPayment)
        {
            foreach (PaymentMode iM in iPayment)
            {
                dbconfig.Execute_Tsql("INSERT INTO ftp00 (transNum,paymentName,amount,checkNumber,bankName,idUser) VALUES (@transNum,@paymentName,@amount,@checkNumber,@bankName,@idUser)", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@transNum", transNum);
                dbconfig.cmd.Parameters.AddWithValue("@paymentName", iM.paymentCode);
                dbconfig.cmd.Parameters.AddWithValue("@amount", iM.amount);
                dbconfig.cmd.Parameters.AddWithValue("@checkNumber", iM.checkNumber);
                dbconfig.cmd.Parameters.AddWithValue("@bankName", iM.bankCode);
                dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);

                dbconfig.cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// transCode receives the caller's refSeries and is stored as the header's transType. Both
        /// the employee and member parts of trans.customer are read whatever the customer type, so
        /// both must be non-null, as must segment.bsegment.branch, warehouse, paiwi and coa.
        /// </summary>
        void insertHeader(ReturnFromCustomer trans, MySqlConnection conn, string transCode)
        {
            dbconfig.Execute_Tsql("INSERT INTO sapr0 (NoEffectOnInventory,warehouseCode,lrBatch,lrType,transDate,reference,crossReference,transNum,transType,memberId,memberName,customerType,Total,amountTendered,segmentCode,businessSegment,branchCode,signatory,idUser,status, series, accountCode, accountName, accountNo, paidtodate, terminalNo, MinNumber, kanegodiscount, srdiscount,feedsdiscount, reversal, employeeid, employeename) VALUES (@NoEffectOnInventory,@warehouseCode,@lrBatch,@lrType,@transDate,@reference,@crossReference,@transNum,@transType,@memberId,@memberName,@customerType,@Total,@amountTendered,@segmentCode,@businessSegment,@branchCode,@signatory,@idUser,@status, @series, @accountCode, @accountName, @accountNo, @paidtodate, @terminalNo, @minno, @kanegodiscount, @srdiscount, @feedsdiscount, @reversal, @employeeid, @employeename)", dbconfig.conn);

            dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
            dbconfig.cmd.Parameters.AddWithValue("@reference", trans.reference );
                dbconfig.cmd.Parameters.AddWithValue("@crossReference", trans.crossReference);
            dbconfig.cmd.Parameters.AddWithValue("@Total", trans.total);
            dbconfig.cmd.Parameters.AddWithValue("@transType", transCode );
            dbconfig.cmd.Parameters.AddWithValue("@segmentCode", trans.segment.segmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@businessSegment", trans.segment.bsegment.bussinessSegmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@branchCode", trans.segment.bsegment.branch.branchCode );
            dbconfig.cmd.Parameters.AddWithValue("@amountTendered", trans.amountReceived );
            dbconfig.cmd.Parameters.AddWithValue("@NoEffectOnInventory", trans.NoEffectOnInventory );
            dbconfig.cmd.Parameters.AddWithValue("@warehouseCode", trans.warehouse.warehouseCode );
            dbconfig.cmd.Parameters.AddWithValue("@lrBatch", trans.paiwi.batch );
            dbconfig.cmd.Parameters.AddWithValue("@lrType", trans.paiwi.type );
            // Employee and member columns are both filled in every case; the customerType column
            // tells readers which one applies.
            dbconfig.cmd.Parameters.AddWithValue("@employeeid", trans.customer.employee.employeeId );
            dbconfig.cmd.Parameters.AddWithValue("@employeename", trans.customer.employee.PersonName.FirstName );
            dbconfig.cmd.Parameters.AddWithValue("@signatory", trans.customer.member.PersonName.FirstName );
            dbconfig.cmd.Parameters.AddWithValue("@transDate", trans.transDate );
            dbconfig.cmd.Parameters.AddWithValue("@memberId", trans.customer.member.MemberId );
            dbconfig.cmd.Parameters.AddWithValue("@memberName", trans.customer.member.PersonName.FirstName);
            dbconfig.cmd.Parameters.AddWithValue("@customerType", trans.customerType );
            dbconfig.cmd.Parameters.AddWithValue("@accountCode", trans.coa.accountCode );
            dbconfig.cmd.Parameters.AddWithValue("@accountName", trans.coa.accountName);
            dbconfig.cmd.Parameters.AddWithValue("@accountNo", trans.accountNo );
            dbconfig.cmd.Parameters.AddWithValue("@series", trans.TransSeries);
            // paidtodate is set to the full total, so the return header is recorded as settled.
            dbconfig.cmd.Parameters.AddWithValue("@paidtodate", trans.total);
            dbconfig.cmd.Parameters.AddWithValue("@status", "CLOSED");
            // Terminal name and MIN come from static values set at login, not from trans.
            dbconfig.cmd.Parameters.AddWithValue("@terminalNo", frmLogin.computerName );
            dbconfig.cmd.Parameters.AddWithValue("@minno", frmLogin.MinNumber);            
            dbconfig.cmd.Parameters.AddWithValue("@kanegodiscount", trans.kanegoDiscount);
            dbconfig.cmd.Parameters.AddWithValue("@srdiscount", trans.srDiscount);
            dbconfig.cmd.Parameters.AddWithValue("@feedsdiscount", trans.feedsDiscount); 
            dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbconfig.cmd.Parameters.AddWithValue("@reversal", trans.Reversal);

            // A database error here propagates to registerReturnFromCustomer's catch, which rolls
            // back.
            dbconfig.cmd.ExecuteNonQuery();
                   
              // The BIR series is only advanced for returns that affect inventory and whose source
              // reference is outside the SB series. A failure throws so the caller rolls back the
              // header as well.
              if (trans.NoEffectOnInventory == false && trans.crossReference.Length > 2 && trans.crossReference.Substring(0, 2) != "SB")
              {
                if (!tnum.UpdateBIRSeries(dbconfig.conn, "Sales Invoice"))
                {
                    throw new Exception("Failed to update BIR series. Please try again.");
                }
              }

            
        }

    
        object getTransactionStatus(MySqlConnection conn, string crossReference, string transCode)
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
        /// Marks sapr0 rows with the given reference as cancelled and CLOSED, and returns the
        /// number of rows changed. The catch rethrows unchanged, so the caller's rollback still
        /// happens.
        /// </summary>
        int CancelTransaction(MySqlConnection conn, string reference)
        {
            try
        {
            dbconfig.Execute_Tsql("UPDATE sapr0 SET cancelled = 1, status = 'CLOSED' WHERE reference = @reference",conn);
                dbconfig.cmd.Parameters.AddWithValue("@reference", reference);

                return dbconfig.cmd.ExecuteNonQuery();
        }
            catch
        {
            throw;
        }

        }

        /// <summary>
        /// Returns the result of the most recent updateRunningQuantity call, or null when none ran.
        /// quatityOperator decides the direction: "-" lowers stock running figures, "0" skips the
        /// sale and stock updates, and any other value raises the running figures. Running totals
        /// accumulate only across consecutive lines with the same itemCode; a repeat of an item
        /// after a different one starts again from that item's stored figures.
        /// </summary>
        string insertDetail(ReturnFromCustomer trans, MySqlConnection conn, List<ReturnFromCustomer> iIssuance, string quatityOperator)
        {

            string retVal = null;
            string saleReference = string.Empty;
            string RefOperand = string.Empty;

            string itemCode = null;

            decimal runningValue = decimal.Zero;

            decimal runningQuantity = decimal.Zero;

            decimal totalQuantity;
            totalQuantity = decimal.Zero;

            // Returns whose own reference is in the CD series always take stock out, whatever
            // operator the series lookup supplied.
            if (trans.reference.StartsWith("CD"))
            {
                quatityOperator = "-";
            }

             // When the return points at another return (RC), the sale updates target the root
             // sale instead. For example, RC0005 with RootReference SI0100 updates SI0100's rows.
             saleReference =  (trans.crossReference.Substring(0,2) == "RC")?trans.RootReference: trans.crossReference;
            

            foreach (ReturnFromCustomer iCG in iIssuance)
            {

                // A change of item resets the accumulators, so each item's first line starts from
                // its own stored running quantity and value.
                if (itemCode != iCG.item.itemCode)
                {
                    itemCode = iCG.item.itemCode;
                    totalQuantity = decimal.Zero;
                    runningQuantity = decimal.Zero;
                    runningValue = decimal.Zero;
                }
            

                dbconfig.Execute_Tsql("INSERT INTO sapr1 (barcode,transNum,itemCode,itemDescription,uomCode,uomDescription,quantity,cost,sellingPrice,discount,Total,conversion,idUser,runningQty,runningValue, kanegodiscount, srdiscount) VALUES (@barcode,@transNum,@itemCode,@itemDescription,@uomCode,@uomDescription,@quantity,@cost,@sellingPrice,@discount,@Total,@conversion,@idUser,@runningQty,@runningValue,@kanegodiscount,@srdiscount)", dbconfig.conn);

                dbconfig.cmd.Parameters.AddWithValue("@barcode", iCG.iuom.barcode);
                dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
                dbconfig.cmd.Parameters.AddWithValue("@itemCode", iCG.item.itemCode);
                dbconfig.cmd.Parameters.AddWithValue("@itemDescription", iCG.item.description);
                dbconfig.cmd.Parameters.AddWithValue("@uomCode", iCG.uom.uomCode);
                dbconfig.cmd.Parameters.AddWithValue("@uomDescription", iCG.uom.uomdescription);
                dbconfig.cmd.Parameters.AddWithValue("@quantity", iCG.quantity);
                dbconfig.cmd.Parameters.AddWithValue("@cost", iCG.iuom.cost);
                dbconfig.cmd.Parameters.AddWithValue("@sellingPrice", iCG.iuom.sellingPrice);
                dbconfig.cmd.Parameters.AddWithValue("@discount", iCG.discount);
                dbconfig.cmd.Parameters.AddWithValue("@Total", iCG.detailTotal);
                dbconfig.cmd.Parameters.AddWithValue("@conversion", iCG.iuom.conversion);
                dbconfig.cmd.Parameters.AddWithValue("@kanegodiscount", iCG.kanegoDiscount);
                dbconfig.cmd.Parameters.AddWithValue("@srdiscount", iCG.srDiscount);
                dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);

                    // Worked example: an item with running quantity 100, value 500 and costSmUnit
                    // 5, and two lines of quantity 2 at conversion 12. With "+", the lines give
                    // quantity 124 and 148 with value 620 and 740. With "-", they give quantity 76
                    // and 52 with value 380 and 260. A value at or below zero is clamped to 0.
                    if (trans.NoEffectOnInventory == false)
                    {
                        if (quatityOperator == "-")
                        {
                            if (totalQuantity == decimal.Zero)
                            {
                                totalQuantity = iCG.quantity * iCG.iuom.conversion;//qty can only be received on a highest conversion
                            }
                            else
                            {
                                totalQuantity += (iCG.quantity * iCG.iuom.conversion);//qty can only be received on a highest conversion;
                            }
                            // A running quantity that nets to exactly zero is treated as "not
                            // started", so the next line of the same item recomputes from the
                            // item's stored quantity. For example, stock 24 with two "-" lines of
                            // 24 gives 0 and then 0 again, not -24.
                            if (runningQuantity == decimal.Zero)
                            {
                                runningQuantity = (iCG.item.runningQuantity) + ((iCG.quantity * iCG.iuom.conversion) * -1);
                            }
                            else
                            {
                                runningQuantity +=(iCG.quantity * iCG.iuom.conversion) * -1;
                            }

                            // runningValue is recomputed from the item's stored value and the
                            // item's cumulative totalQuantity, not added to the previous line's
                            // value; this avoids counting earlier lines twice.
                            if (iCG.item.runningValue + ((totalQuantity * iCG.iuom.costSmUnit)*-1) <= decimal.Zero)
                            {
                                runningValue = 0;
                            }
                            else
                            {
                                runningValue = iCG.item.runningValue + ((totalQuantity * iCG.iuom.costSmUnit) * -1);
                            }
                        }
                        else
                        {
                            if (totalQuantity == decimal.Zero)
                            {
                                totalQuantity = iCG.quantity * iCG.iuom.conversion;//qty can only be received on a highest conversion
                            }
                            else
                            {
                                totalQuantity += (iCG.quantity * iCG.iuom.conversion);//qty can only be received on a highest conversion;
                            }
                            if (runningQuantity == decimal.Zero)
                            {
                                runningQuantity = (iCG.item.runningQuantity) + (iCG.quantity * iCG.iuom.conversion);
                            }
                            else
                            {
                                runningQuantity += (iCG.quantity * iCG.iuom.conversion);
                            }

                            runningValue = iCG.item.runningValue + ((totalQuantity * iCG.iuom.costSmUnit));
                        }
                        
                    }
                    else
                    {
                        // Returns flagged as having no inventory effect write zero running figures
                        // on their detail rows.
                        runningQuantity = decimal.Zero;
                        runningValue = decimal.Zero;
                        
                    }

                    decimal newCost;
                    newCost = decimal.Zero;
                    // A cost is only derived from a positive running value and a non-zero running
                    // quantity. Otherwise newCost stays at zero.
                    if (runningValue > decimal.Zero && runningQuantity != decimal.Zero)
                    {
                        newCost = runningValue / runningQuantity;
                    }
                    
                    // These two parameters complete the sapr1 insert started above; it runs only
                    // after the running figures are known.
                    dbconfig.cmd.Parameters.AddWithValue("@runningQty", runningQuantity);
                    dbconfig.cmd.Parameters.AddWithValue("@runningValue", runningValue);
                

                dbconfig.cmd.ExecuteNonQuery();

                // The source line moves against the return: with "+", the sale line's
                // runningQuantity drops and cancelledQty rises, and with "-" the reverse happens.
                RefOperand = quatityOperator == "+" ? "-" : "+" ;

                if (quatityOperator != "0")
                {
                // The sale line is matched by reference and barcode. The raw line quantity is
                // applied in the line's own unit, without conversion; for example, 2 boxes change
                // both columns by 2.
                dbconfig.Execute_Tsql
                    (String.Format("update sapt0 h INNER JOIN sapt1 d ON h.transNum=d.transNum set d.runningQuantity=d.runningQuantity {0} @quantity, d.cancelledQty = d.cancelledQty {1} @quantity  WHERE  h.reference=@crossreference and d.barcode=@barcode;", RefOperand, quatityOperator), dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@barcode", iCG.iuom.barcode);
                dbconfig.cmd.Parameters.AddWithValue("@crossreference", saleReference);
                dbconfig.cmd.Parameters.AddWithValue("@quantity", iCG.quantity);
                dbconfig.cmd.ExecuteNonQuery();
                }




                if (quatityOperator != "0")
                {
                    if (trans.NoEffectOnInventory == false)
                    {
                        // Stock moves by the quantity in the smallest unit (for example, 2 × 12 =
                        // 24) together with the line's running value.
                        retVal = transAdapter.updateRunningQuantity(dbconfig.conn, iCG.item.description, iCG.item.itemCode, quatityOperator, iCG.iuom.conversion * iCG.quantity, runningValue);
                    }
                }
            }

            // Unless the operator is "0", runs once after all lines, adjusting the source sale's
            // paidtodate by the whole return total with the same operator used for stock.
            if (quatityOperator != "0")
            {
            dbconfig.Execute_Tsql(String.Format("UPDATE sapt0 SET paidtodate = paidtodate {0} @total  WHERE reference = @crossreference", quatityOperator ),conn);
            dbconfig.cmd.Parameters.AddWithValue("@crossreference", saleReference);
            dbconfig.cmd.Parameters.AddWithValue("@total", trans.total);
            dbconfig.cmd.ExecuteNonQuery();
            }

            return retVal;
        }

        /// <summary>
        /// Flags the source sale header as returned and gives back the number of rows changed; the
        /// caller treats 0 as failure. The rethrow keeps the caller's rollback path.
        /// </summary>
        int UpdateSourceReversalTransaction(MySqlConnection conn, string reference)
        {
            try
            {
                dbconfig.Execute_Tsql("UPDATE sapt0 SET returned = 1 WHERE reference = @reference", conn);
                dbconfig.cmd.Parameters.AddWithValue("@reference", reference);

                return dbconfig.cmd.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }

        }




        /// <summary>
        /// Record navigation over sapt0 headers in the Paiwi module. Without a usable transNum or
        /// operand, it returns the first or last header by transNum. With "&gt;" it returns a
        /// header with a higher transNum, and with "&lt;" the nearest lower one. If nothing matches
        /// or the query fails, the returned object keeps whatever fields were already set.
        /// </summary>
        public ReturnFromCustomer getContractGrowingTransaction( string transNum, string orderBy, string operand)
        {
            ReturnFromCustomer returnFromCustomer = new ReturnFromCustomer();
            returnFromCustomer.segment = new Segment();
            returnFromCustomer.segment.bsegment = new BusinessSegments();
            returnFromCustomer.segment.bsegment.branch = new Branch();
            
            dbconfig = new DatabaseConfiguration();

            try
            {
                // orderBy is reduced to exactly "asc" or "desc" before it is concatenated into the
                // SQL; anything other than "desc", ignoring case and spaces, becomes "asc".
                string sortOrder = string.Equals((orderBy ?? string.Empty).Trim(), "desc", StringComparison.OrdinalIgnoreCase) ? "desc" : "asc";

                string CommandText = string.Format("SELECT b.description,a.transNum,a.reference, a.Total,a.segmentCode,a.businessSegment,a.branchCode,a.remarks,a.transDate,a.cancelled FROM sapt0 a inner join sst00 b on b.transType = a.transType where b.module = 'Paiwi'  order by transNum " + sortOrder + " limit 1");


                // transNum "1" falls back to the first/last query, as does any operand other than
                // ">" or "<". A non-numeric transNum makes int.Parse throw, and the exception is
                // caught below.
                if ((transNum != "") & ((transNum != "1")) & (operand == ">"))
                {
                    CommandText = string.Format("SELECT b.description,a.transNum,a.reference, a.Total,a.segmentCode,a.businessSegment,a.branchCode,a.remarks,a.transDate,a.cancelled FROM sapt0 a inner join sst00 b on b.transType = a.transType  where a.transNum {0} {1} and b.module = 'Paiwi' limit 1", operand, int.Parse(transNum));
                }
                else if ((transNum != "") & ((transNum != "1")) & (operand == "<"))
                {
                    CommandText = string.Format("SELECT b.description,a.transNum,a.reference, a.Total,a.segmentCode,a.businessSegment,a.branchCode,a.remarks,a.transDate,a.cancelled FROM sapt0 a inner join sst00 b on b.transType = a.transType  where a.transNum {0} {1} and b.module = 'Paiwi' order by a.transNum desc limit 1", operand, int.Parse(transNum));
                }

                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);

                dbconfig.Execute_Tsql(CommandText, dbconfig.conn);
                MySqlDataReader getData = dbconfig.cmd.ExecuteReader();
                DataTable dbdataTable = new DataTable();
                dbdataTable.Load(getData);


                // The query is limited to one row, so the loop fills the object at most once.
                // cancelled must come back as a value that casts to bool.
                foreach (DataRow dr in dbdataTable.Rows)
                {
                    returnFromCustomer.transNum = int.Parse(dr["transNum"].ToString());
                    returnFromCustomer.transType = dr["description"].ToString();
                    returnFromCustomer.segment.segmentCode = dr["segmentCode"].ToString();
                    returnFromCustomer.segment.bsegment.bussinessSegmentCode = dr["businessSegment"].ToString();
                    returnFromCustomer.segment.bsegment.branch.branchCode = dr["branchCode"].ToString();
                    returnFromCustomer.reference = dr["reference"].ToString();
                    returnFromCustomer.total = decimal.Parse(dr["Total"].ToString());
                    returnFromCustomer.cancelled = (bool)dr["cancelled"];
                }

                getData.Close();
            }
            catch (Exception)
            {


            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

            return returnFromCustomer;
        }

        
        /// <summary>
        /// Returns the detail lines of one sale from SAPT1, with sellingPrice exposed as price.
        /// totalConversion is the quantity in the smallest unit; for example, quantity 3 at
        /// conversion 12 gives 36. On error the table is returned as it stands, possibly empty.
        /// </summary>
        public DataTable getContractGrowingDetail(string transNum)
        {
            DataTable dbdataTable = new DataTable();

            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);

                MySqlDataAdapter sda = new MySqlDataAdapter("SELECT barcode,itemCode,itemDescription,uomCode,uomDescription,quantity,sellingPrice as price,Total,conversion,conversion*quantity as totalConversion from SAPT1 where transNum=@transNum;", dbconfig.conn);

                sda.SelectCommand.Parameters.AddWithValue("@transNum", transNum);
                sda.Fill(dbdataTable);
                sda.Dispose();
            }
            catch (Exception)
            {

              
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }


            return dbdataTable;
        }




    }
}
