/*
 * Records a charge sales invoice against a member's loan reference inside one database
 * transaction. It takes a transaction number and document reference, writes the header to sapt0,
 * writes or merges detail rows in sapt1 while adjusting stock, then advances the series and the
 * loan balance before committing. registerChargeInvoice creates the DatabaseConfiguration and
 * helper objects that the other methods reuse through fields, so those methods only work after it
 * has opened the connection. A "CD" transaction code cancels the document and lowers the balance
 * instead of raising it. Every failure path rolls back, and the connection is closed on every
 * path.
 */
using Garverel.Global;
using GARVEREL.Database;
using System;
using System.Collections.Generic;
using System.Data;
using GARVEREL.Inventory.Adapter;
using GARVEREL.Sales.POS.Transactions;
using MySql.Data.MySqlClient;
using GARVEREL.Finance.Classes;

namespace GARVEREL.Sales.POS.Adapter
{
    class TransactionAdapterAPL
    {
        /// <summary>
        /// Shared connection, transaction and command holder, assigned in registerChargeInvoice;
        /// each helper builds its statement on dbconfig.cmd, so parameters must be added after
        /// Execute_Tsql and before the next statement replaces the command.
        /// </summary>
        private DatabaseConfiguration dbconfig;
        Reference reference;
        TransactionNumber tnum;
        TransactionAdapter transAdapter;
        TransactionAdapterPointOfSale transAdapterPOS;
        /// <summary>
        /// Read once when the adapter is constructed, so every row this instance writes is stamped
        /// with the user logged in at that moment.
        /// </summary>
        private string idUser = frmLogin.idUser;

        /// <summary>
        /// Returns true only after a commit, with transNum set to the new number; on failure it
        /// returns false with the reason in errorMessage and transNum 0. refNo is empty only when
        /// an exception was caught, and otherwise keeps the reference taken at the start even when
        /// a later check rolls back.
        /// </summary>
        public bool registerChargeInvoice(AgriProductionLoan trans, List<AgriProductionLoan> iChargeInvoice, out string errorMessage, out int transNum, out string refNo)
        {
            string message = "";
            string itemWithInsufficientStocks = null;
            reference = new Reference();
            tnum = new TransactionNumber();
            dbconfig = new DatabaseConfiguration();
            transAdapter = new TransactionAdapter();
            transAdapterPOS = new TransactionAdapterPointOfSale();

            // The transaction begins before numbering, so the number, the reference and all
            // inserts are discarded together on rollback.
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);
            try
            {
                trans.transNum = tnum.selectTransNum(dbconfig.conn, "SAPT0", "transNum");
                trans.TransSeries = tnum.GetSeries(dbconfig.conn, "Sales Invoice");
                string transCode;
                int series;
                string quantityOperator;
                string accountCode;
                string accountName;
                // The reference lookup also yields the transaction code, the series value to store
                // later, the stock operator used for each detail line and the account that is
                // copied onto the header.
                trans.reference = reference.getLastSeries(trans.transType,
                                                       out transCode,
                                                       out series,
                                                       dbconfig.conn,
                                                       "POS",
                                                       out quantityOperator,
                                                       10,
                                                       out accountCode,
                                                       out accountName);
                refNo = trans.reference;
                trans.coa.accountCode = accountCode;
                trans.coa.accountName = accountName;

                // The header goes in first because the detail rows and their duplicate check are
                // keyed on trans.transNum.
                insertHeaderSalesInvoice(trans, dbconfig.conn, transCode);
                // Holds the first item whose stock update reported a shortage, or null when every
                // line passed.
                itemWithInsufficientStocks = insertDetailSalesInvoice(trans, dbconfig.conn, iChargeInvoice, quantityOperator);
              
                // Runs after the inserts, so a rollback here discards the header and detail rows
                // just written.
                if (transAdapter.checkIfHasRC(dbconfig.conn, trans.crossReference)) //check if revolving has RC
                {
                    dbconfig.Rollback_transaction(dbconfig.conn);
                    errorMessage = trans.crossReference + " has RC.";
                    transNum = 0;
                    return false;
                }

                // Cancellation happens before the stock result is checked; if a shortage was
                // found, the rollback below undoes it as well.
                if(transCode == "CD")
                {
                    transAdapterPOS.cancelDocument(trans, dbconfig.conn, "SAPT0");
                }

                // Series and balance changes are made only when no item was short, so a short item
                // leaves the series unadvanced.
                if (string.IsNullOrEmpty(itemWithInsufficientStocks))
                {
                    transAdapter.updateSeries(dbconfig.conn, transCode, series, "POS");

                    if (transCode != "CD")
                    {
                        // A sale adds the invoice total to the loan balance, and the start and
                        // maturity dates are set only when this is the member's first transaction.
                        transAdapter.updateAplposBalance(dbconfig.conn, trans.customer.member.lrReference, trans.total);
                        if (transAdapter.checkIfFirstTransaction(dbconfig.conn, trans.customer.member.lrReference))
                            transAdapter.updateStartAndMaturityDate(dbconfig.conn, trans.customer.member.lrReference, trans.transDate);
                    }
                    else
                    {
                        // A cancellation reverses the total, so a 1500 invoice applies -1500 to
                        // the balance.
                        transAdapter.updateAplposBalance(dbconfig.conn, trans.customer.member.lrReference, trans.total * -1);
                        transAdapter.updateStartAndMaturityDateAfterCancellation(dbconfig.conn, trans.customer.member.lrReference, trans.transDate);
                        // Checked after the balance update, so the rollback also reverts the
                        // negative adjustment and the date change.
                        if (transAdapter.checkIfFirstHasOR(dbconfig.conn, trans.crossReference))
                        {
                            dbconfig.Rollback_transaction(dbconfig.conn);
                            errorMessage = trans.crossReference + " has RC or OR.";
                            transNum = 0;
                            return false;
                        }
                    }

                    dbconfig.trans.Commit();
                    transNum = trans.transNum;
                    errorMessage = message;
                    return true;
                }
                else
                {
                    dbconfig.Rollback_transaction(dbconfig.conn);
                    errorMessage = "Insufficient stocks for " + itemWithInsufficientStocks;
                    transNum = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                // "Out of range" is exactly twelve characters; messages that start with it are
                // reported as insufficient stock, and any other message is passed through
                // unchanged.
                if (ex.Message.Substring(0, 12) == "Out of range")
                    message = "Insufficient stocks.";
                else
                    message = ex.Message;

                dbconfig.Rollback_transaction(dbconfig.conn);
                errorMessage = message;
                transNum = 0;
                refNo = string.Empty;
                return false;
            }
            finally
            {
                // Runs after the commit, after any rollback and after every early return.
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Inserts one ftp00 row per payment mode under the given transaction number, so an empty
        /// list writes nothing.
        /// </summary>
        private void insertDetailPayment(int transNum, MySqlConnection conn, List<PaymentMode> iPayment)
        {
            foreach (var payment in iPayment)
            {
                dbconfig.Execute_Tsql("INSERT INTO ftp00 (transNum,paymentName,amount,checkNumber,bankName,idUser) VALUES (@transNum,@paymentName,@amount,@checkNumber,@bankName,@idUser)", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@transNum", transNum);
                dbconfig.cmd.Parameters.AddWithValue("@paymentName", payment.paymentCode);
                dbconfig.cmd.Parameters.AddWithValue("@amount", payment.amount);
                dbconfig.cmd.Parameters.AddWithValue("@checkNumber", payment.checkNumber);
                dbconfig.cmd.Parameters.AddWithValue("@bankName", payment.bankCode);
                dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbconfig.cmd.ExecuteNonQuery();
            }
        }

        private void insertHeaderSalesInvoice(AgriProductionLoan trans, MySqlConnection conn, string transCode)
        {
            // Only the member's first name is stored as memberName, and the series column takes
            // the value read from the Sales Invoice series before the counter below is advanced.
            dbconfig.Execute_Tsql("INSERT INTO sapt0 (lrreference,NoEffectOnInventory,accountName,warehouseCode,srDiscount,feedsDiscount,vat,vatExemptSales,vatAmount,accountCode,crossreference,transDate,reference,transNum,transType,memberId,memberName,customerType,Total,amountTendered,segmentCode,businessSegment,branchCode,signatory,idUser, series) VALUES (@lrreference,@NoEffectOnInventory,@accountName,@warehouseCode,@srDiscount,@feedsDiscount,@vat,@vatExemptSales,@vatAmount,@accountCode,@crossreference,@transDate,@reference,@transNum,@transType,@memberId,@memberName,@customerType,@Total,@amountTendered,@segmentCode,@businessSegment,@branchCode,@signatory,@idUser, @series)", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
            dbconfig.cmd.Parameters.AddWithValue("@reference", trans.reference);
            dbconfig.cmd.Parameters.AddWithValue("@lrreference", trans.customer.member.lrReference);
            dbconfig.cmd.Parameters.AddWithValue("@crossreference", trans.crossReference);
            dbconfig.cmd.Parameters.AddWithValue("@accountCode", trans.coa.accountCode);
            dbconfig.cmd.Parameters.AddWithValue("@accountName", trans.coa.accountName);
            dbconfig.cmd.Parameters.AddWithValue("@Total", trans.total);
            dbconfig.cmd.Parameters.AddWithValue("@transType", transCode);
            dbconfig.cmd.Parameters.AddWithValue("@segmentCode", trans.segment.segmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@businessSegment", trans.segment.bsegment.bussinessSegmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@branchCode", trans.segment.bsegment.branch.branchCode);
            dbconfig.cmd.Parameters.AddWithValue("@amountTendered", trans.amountReceived);
            dbconfig.cmd.Parameters.AddWithValue("@signatory",trans.signatory);
            dbconfig.cmd.Parameters.AddWithValue("@transDate", trans.transDate);
            dbconfig.cmd.Parameters.AddWithValue("@memberId", trans.customer.member.MemberId);
            dbconfig.cmd.Parameters.AddWithValue("@memberName", trans.customer.member.PersonName.FirstName);
            dbconfig.cmd.Parameters.AddWithValue("@customerType", trans.customerType);
            dbconfig.cmd.Parameters.AddWithValue("@srDiscount", trans.srDiscount);
            dbconfig.cmd.Parameters.AddWithValue("@feedsDiscount", trans.feedsDiscount);
            dbconfig.cmd.Parameters.AddWithValue("@vat", trans.vat);
            dbconfig.cmd.Parameters.AddWithValue("@vatExemptSales", trans.vatExempt);
            dbconfig.cmd.Parameters.AddWithValue("@vatAmount", trans.vatableAmount);
            dbconfig.cmd.Parameters.AddWithValue("@NoEffectOnInventory", trans.NoEffectOnInventory);
            dbconfig.cmd.Parameters.AddWithValue("@warehouseCode", trans.warehouse.warehouseCode);
            dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbconfig.cmd.Parameters.AddWithValue("@series", trans.TransSeries);
            dbconfig.cmd.ExecuteNonQuery();

            // Advances the Sales Invoice counter. MySQL evaluates single-table UPDATE assignments
            // left to right, so Prefix must stay first in the statement: it tests the old series
            // value before Series is reset. At 9999999999 the prefix rises by one and series
            // becomes 1; otherwise 41 becomes 42.
            dbconfig.Execute_Tsql("UPDATE ssbir SET " +
	                                    "Prefix = CASE WHEN series = 9999999999 THEN Prefix + 1 ELSE prefix END,"+
	                                    "Series = CASE WHEN series = 9999999999 THEN 1 ELSE Series + 1 END "+
                                    "WHERE transtype = 'Sales Invoice'", dbconfig.conn);
            dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns the first item reported short, or null. Lines with the same barcode are merged
        /// into one sapt1 row rather than inserted twice.
        /// </summary>
        private string insertDetailSalesInvoice(AgriProductionLoan trans, MySqlConnection conn, List<AgriProductionLoan> iIssuance, string quatityOperator)
        {
            string itemWithInsufficientStocks = null;
            foreach (AgriProductionLoan line in iIssuance)
            {
                // The check sees rows inserted earlier in this loop, so a second line with the
                // same barcode takes the update branch.
                if(checkItemIfExist(conn, line.iuom.barcode, trans.transNum) == false)
                {
                    // runningQuantity starts equal to quantity because both are bound to
                    // @quantity, and the line discount is stored in feedsdiscount.
                    dbconfig.Execute_Tsql("INSERT INTO sapt1 (runningQuantity,barcode,transNum,itemCode,itemDescription,uomCode,uomDescription,quantity,cost,sellingPrice,feedsdiscount,Total,conversion,idUser) VALUES (@quantity,@barcode,@transNum,@itemCode,@itemDescription,@uomCode,@uomDescription,@quantity,@cost,@sellingPrice,@discount,@Total,@conversion,@idUser)", dbconfig.conn);
                    dbconfig.cmd.Parameters.AddWithValue("@barcode", line.iuom.barcode);
                    dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
                    dbconfig.cmd.Parameters.AddWithValue("@itemCode", line.item.itemCode);
                    dbconfig.cmd.Parameters.AddWithValue("@itemDescription", line.item.description);
                    dbconfig.cmd.Parameters.AddWithValue("@uomCode", line.uom.uomCode);
                    dbconfig.cmd.Parameters.AddWithValue("@uomDescription", line.uom.uomdescription);
                    dbconfig.cmd.Parameters.AddWithValue("@quantity", line.quantity);
                    dbconfig.cmd.Parameters.AddWithValue("@cost", line.iuom.cost);
                    dbconfig.cmd.Parameters.AddWithValue("@sellingPrice", line.iuom.sellingPrice);
                    dbconfig.cmd.Parameters.AddWithValue("@discount", line.discount);
                    dbconfig.cmd.Parameters.AddWithValue("@Total", line.detailTotal);
                    dbconfig.cmd.Parameters.AddWithValue("@conversion", line.iuom.conversion);
                    dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                    dbconfig.cmd.ExecuteNonQuery();
                }
                else
                {
                    // A merge adds total, both quantities and discount, but keeps the cost,
                    // selling price and conversion of the first line with that barcode.
                    dbconfig.Execute_Tsql("UPDATE sapt1  set Total=Total + @Total,runningQuantity=runningQuantity+@quantity, quantity=quantity+@quantity, feedsdiscount=feedsdiscount + @discount where transNum=@transNum and barcode=@barcode;", dbconfig.conn);
                    dbconfig.cmd.Parameters.AddWithValue("@barcode", line.iuom.barcode);
                    dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
                    dbconfig.cmd.Parameters.AddWithValue("@quantity", line.quantity);
                    dbconfig.cmd.Parameters.AddWithValue("@discount", line.discount);
                    dbconfig.cmd.Parameters.AddWithValue("@Total", line.detailTotal);
                    dbconfig.cmd.ExecuteNonQuery();
                }
                // Stock is adjusted only when the operator is not "0" and the invoice affects
                // inventory. After one shortage, later lines are still written but their stock is
                // left alone, since the caller then rolls everything back.
                if (quatityOperator != "0" && (String.IsNullOrEmpty(itemWithInsufficientStocks) && (trans.NoEffectOnInventory == false)))
                {
                        // Stock moves in base units: 3 of a unit with conversion 50 passes 150.
                        itemWithInsufficientStocks = transAdapter.updateRunningQuantity(dbconfig.conn, line.item.description, line.item.itemCode, quatityOperator, line.iuom.conversion * line.quantity, line.item.runningValue);
                }
            }
            return itemWithInsufficientStocks;
        }

        /// <summary>
        /// Returns true when sapt1 already has a row for this barcode under this transaction
        /// number. It needs dbconfig set by registerChargeInvoice and runs on the transaction's
        /// connection, so uncommitted inserts are visible.
        /// </summary>
        public bool checkItemIfExist(MySqlConnection conn, string barCode, int transNum)
        {
            bool flag = true;
            dbconfig.Execute_Tsql("SELECT itemCode FROM sapt1 where barcode=@barCode and transNum=@transNum", conn);
            dbconfig.cmd.Parameters.AddWithValue("@barCode", barCode);
            dbconfig.cmd.Parameters.AddWithValue("@transNum", transNum);
            MySqlDataReader dbreader = dbconfig.cmd.ExecuteReader();
            DataTable dt = new DataTable();
            dt.Load(dbreader);

            if (dt.Rows.Count == 0)
            {
                flag = false;
            }
            // The reader is closed before returning because a MySqlConnection allows only one open
            // reader, and the next statement on it would fail otherwise.
            dbreader.Close();

            return flag;
        }

    }
}
