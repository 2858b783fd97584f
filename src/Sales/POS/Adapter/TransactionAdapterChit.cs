/*
 * Records a chit sale as a sales invoice inside one database transaction and then either commits
 * it or rolls it back. registerChit opens the connection, reserves a transaction number and
 * series, and writes a header row to sapt0 and detail rows to sapt1, which also adjusts running
 * stock. It commits only when no item lacks stock and the cross reference has no RC. The private
 * helpers all reuse the shared dbconfig field: each calls Execute_Tsql and then adds parameters to
 * dbconfig.cmd. They therefore depend on registerChit having set the connection and begun the
 * transaction.
 */
using MySql.Data.MySqlClient;
using Garverel.Global;
using GARVEREL.Database;
using GARVEREL.Finance.Classes;
using GARVEREL.Inventory.Adapter;
using GARVEREL.Sales.POS.Transactions;
using System;
using System.Collections.Generic;
using System.Data;

namespace GARVEREL.Sales.POS.Adapter
{
    class TransactionAdapterChit
    {
        /// <summary>
        /// Created anew on each registerChit call; checkItemIfExist is public but reads this field,
        /// so it needs registerChit to have assigned it first.
        /// </summary>
        DatabaseConfiguration dbconfig;
        Reference reference;
        TransactionNumber tnum;
        TransactionAdapter transAdapter;
        TransactionAdapterPointOfSale transAdapterPOS;
        /// <summary>
        /// Read once when the adapter is constructed, not per call, and written to every inserted
        /// row's idUser column.
        /// </summary>
        string idUser = frmLogin.idUser;

        /// <summary>
        /// Returns true only after a commit, with transNum set and errorMessage empty. Every false
        /// return rolls back and sets transNum to 0.
        /// </summary>
        public bool registerChit(Chit trans, List<Chit> iChit, out String errorMessage, out int transNum, out string refNo)
        {
            string error = "";
            string itemWithOutStocks = null;

            reference = new Reference();
            tnum = new TransactionNumber();
            dbconfig = new DatabaseConfiguration();
            transAdapter = new TransactionAdapter();
            transAdapterPOS = new TransactionAdapterPointOfSale();

            // Every statement below shares this connection and transaction, so a rollback also
            // undoes the header, details, stock updates and ssbir increment.
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);
            try
            {
                trans.transNum = tnum.selectTransNum(dbconfig.conn, "SAPT0", "transNum");
                trans.TransSeries = tnum.GetSeries(dbconfig.conn, "Sales Invoice");
                String transCode;
                Int32 seriesNumber;
                String prePop, accountCode, accountName;

                //CHECKSERIES//
                trans.reference = reference.getLastSeries(trans.transType, out transCode, out seriesNumber, dbconfig.conn, "POS", out prePop, 10, out accountCode, out accountName);
                // Assigned here so the RC and stock-shortage returns still hand back the
                // reference; only the catch block clears it.
                refNo = trans.reference;
                // Stored on trans.coa so insertHeaderSalesInvoice writes the account taken from
                // the series lookup.
                trans.coa.accountCode = accountCode;
                trans.coa.accountName = accountName;

                // The header goes in first and also advances the ssbir series; detail rows are
                // then keyed by the same trans.transNum.
                insertHeaderSalesInvoice(trans, dbconfig.conn, transCode);
                // prePop acts as the quantity operator for stock updates. A non-empty result is
                // the description of the first item found without enough stock.
                itemWithOutStocks = insertDetailSalesInvoice(trans, dbconfig.conn, iChit, prePop);

                // Checked after the inserts; on RC the rollback discards everything written so
                // far.
                if (transAdapter.checkIfHasRC(dbconfig.conn, trans.crossReference))
                {
                    dbconfig.Rollback_transaction(dbconfig.conn);
                    errorMessage = trans.crossReference + " has RC.";
                    transNum = 0;
                    return false;
                }

                // A "CD" code cancels the referenced document inside the same transaction, and the
                // chit balance update below is skipped for it.
                if (transCode == "CD")
                {
                    transAdapterPOS.cancelDocument(trans, dbconfig.conn, "SAPT0");
                }

                if (String.IsNullOrEmpty(itemWithOutStocks))
                {
                    if (transCode != "CD")
                    {
                        transAdapter.updateChit(dbconfig.conn, trans.customer.employee.employeeId, trans.total);
                    }

                    // The POS series counter advances only on this success path, so failed
                    // attempts do not consume a number.
                    transAdapter.updateSeries(dbconfig.conn, transCode, seriesNumber, "POS");
                    dbconfig.trans.Commit();
                    transNum = trans.transNum;
                    errorMessage = error;

                    return true;
                }
                else
                {
                    dbconfig.Rollback_transaction(dbconfig.conn);
                    errorMessage = "Insufficient stocks for " + itemWithOutStocks;
                    transNum = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Compares the first 12 characters with "Out of range", which is exactly 12
                // characters long; only such messages become the stock text.
                if (ex.Message.Substring(0, 12) == "Out of range")
                {
                    error = "Insufficient stocks.";
                }
                else
                {
                    error = ex.Message;
                }
                dbconfig.Rollback_transaction(dbconfig.conn);
                errorMessage = error;
                transNum = 0;
                refNo = string.Empty;
                return false;
            }
            finally
            {
                // Runs on every path, after the commit or rollback has already happened.
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Writes one ftp00 row per payment mode, tagged with the given transaction number; the
        /// statements run on dbconfig.conn.
        /// </summary>
        private void insertDetailPayment(int transNum, MySqlConnection conn, List<PaymentMode> iPayment)
        {
            foreach (var payment in iPayment)
            {
                dbconfig.Execute_Tsql("INSERT INTO ftp00 (transNum,paymentName,amount,checkNumber,bankName,idUser) " +
                          "VALUES (@transNum,@paymentName,@amount,@checkNumber,@bankName,@idUser)", dbconfig.conn);

                dbconfig.cmd.Parameters.AddWithValue("@transNum", transNum);
                dbconfig.cmd.Parameters.AddWithValue("@paymentName", payment.paymentCode);
                dbconfig.cmd.Parameters.AddWithValue("@amount", payment.amount);
                dbconfig.cmd.Parameters.AddWithValue("@checkNumber", payment.checkNumber);
                dbconfig.cmd.Parameters.AddWithValue("@bankName", payment.bankCode);
                dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbconfig.cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Status is always "CLOSED". transType takes the code from the series lookup rather than
        /// trans.transType. Member and employee names store only FirstName.
        /// </summary>
        private void insertHeaderSalesInvoice(Chit trans, MySqlConnection conn, string transCode)
        {
            //INSERT HEADER//
            dbconfig.Execute_Tsql("INSERT INTO sapt0 (accountName,accountCode,warehouseCode,srDiscount,feedsDiscount,vat,vatExemptSales,vatAmount,crossreference,status,transDate,reference,transNum,transType,memberId,memberName,customerType,employeeID,employeeName,Total,amountTendered,segmentCode,businessSegment,branchCode,signatory,idUser, series) " +
                                                      "VALUES (@accountName,@accountCode,@warehouseCode,@srDiscount,@feedsDiscount,@vat,@vatExemptSales,@vatAmount,@crossreference,@status,@transDate,@reference,@transNum,@transType,@memberId,@memberName,@customerType,@employeeID,@employeeName,@Total,@amountTendered,@segmentCode,@businessSegment,@branchCode,@signatory,@idUser, @series)", dbconfig.conn);

            dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
            dbconfig.cmd.Parameters.AddWithValue("@reference", trans.reference);
            dbconfig.cmd.Parameters.AddWithValue("@crossreference", trans.crossReference);
            dbconfig.cmd.Parameters.AddWithValue("@Total", trans.total);
            dbconfig.cmd.Parameters.AddWithValue("@transType", transCode);
            dbconfig.cmd.Parameters.AddWithValue("@segmentCode", trans.segment.segmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@businessSegment", trans.segment.bsegment.bussinessSegmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@branchCode", trans.segment.bsegment.branch.branchCode);
            dbconfig.cmd.Parameters.AddWithValue("@amountTendered", trans.amountReceived);
            dbconfig.cmd.Parameters.AddWithValue("@signatory", trans.signatory);
            dbconfig.cmd.Parameters.AddWithValue("@transDate", trans.transDate);
            dbconfig.cmd.Parameters.AddWithValue("@memberId", trans.customer.member.MemberId);
            dbconfig.cmd.Parameters.AddWithValue("@memberName", trans.customer.member.PersonName.FirstName);
            dbconfig.cmd.Parameters.AddWithValue("@customerType", trans.customerType);
            dbconfig.cmd.Parameters.AddWithValue("@employeeID", trans.customer.employee.employeeId);
            dbconfig.cmd.Parameters.AddWithValue("@employeeName", trans.customer.employee.PersonName.FirstName);
            dbconfig.cmd.Parameters.AddWithValue("@status", "CLOSED");
            dbconfig.cmd.Parameters.AddWithValue("@srDiscount", trans.srDiscount);
            dbconfig.cmd.Parameters.AddWithValue("@feedsDiscount", trans.feedsDiscount);
            dbconfig.cmd.Parameters.AddWithValue("@vat", trans.vat);
            dbconfig.cmd.Parameters.AddWithValue("@vatExemptSales", trans.vatExempt);
            dbconfig.cmd.Parameters.AddWithValue("@vatAmount", trans.vatableAmount);
            dbconfig.cmd.Parameters.AddWithValue("@accountCode", trans.coa.accountCode);
            dbconfig.cmd.Parameters.AddWithValue("@accountName", trans.coa.accountName);
            dbconfig.cmd.Parameters.AddWithValue("@warehouseCode", trans.warehouse.warehouseCode);
            dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbconfig.cmd.Parameters.AddWithValue("@series", trans.TransSeries);
            dbconfig.cmd.ExecuteNonQuery();

            // Advances every 'Sales Invoice' row in ssbir, wrapping at 9999999999. For example,
            // series 41 becomes 42 with the prefix kept, while series 9999999999 becomes 1 and
            // Prefix rises by 1.
            dbconfig.Execute_Tsql("UPDATE ssbir SET " +
                                        "Prefix = CASE WHEN series = 9999999999 THEN Prefix + 1 ELSE prefix END," +
                                        "Series = CASE WHEN series = 9999999999 THEN 1 ELSE Series + 1 END " +
                                        "WHERE transtype = 'Sales Invoice'", dbconfig.conn);
            dbconfig.cmd.ExecuteNonQuery();
        }

        private string insertDetailSalesInvoice(Chit trans, MySqlConnection conn, List<Chit> iIssuance, string quatityOperator)
        {
            string itemDescription = null;

            foreach (var line in iIssuance)
            {
                // Checked per line against rows already written in this transaction, so duplicates
                // within iIssuance merge instead of inserting twice.
                if (!checkItemIfExist(conn, line.iuom.barcode, trans.transNum))
                {
                    dbconfig.Execute_Tsql("INSERT INTO sapt1 (runningQuantity,barcode,transNum,itemCode,itemDescription,uomCode,uomDescription,quantity,cost,sellingPrice,feedsdiscount,Total,conversion,idUser) " +
                                                            "VALUES (@quantity,@barcode,@transNum,@itemCode,@itemDescription,@uomCode,@uomDescription,@quantity,@cost,@sellingPrice,@discount,@Total,@conversion,@idUser)", dbconfig.conn);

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
                    //ADD QUANTITY ON THE SAME ITEM AND SAME BARCODE//
                    dbconfig.Execute_Tsql("UPDATE sapt1  set Total=Total +@Total, runningQuantity=runningQuantity+@quantity,quantity=quantity+@quantity, feedsdiscount=feedsdiscount + @discount where transNum=@transNum and barcode=@barcode;", dbconfig.conn);
                    dbconfig.cmd.Parameters.AddWithValue("@barcode", line.iuom.barcode);
                    dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
                    dbconfig.cmd.Parameters.AddWithValue("@quantity", line.quantity);
                    // The merge path adds the line's own discount, as the insert path stores it.
                    dbconfig.cmd.Parameters.AddWithValue("@discount", line.discount);
                    dbconfig.cmd.Parameters.AddWithValue("@Total", line.detailTotal);
                    dbconfig.cmd.ExecuteNonQuery();
                }

                // An operator of "0" skips stock adjustment for all lines.
                if (quatityOperator != "0")
                {
                    // After the first shortage is reported, later lines are not adjusted. The
                    // returned description therefore names that first item, and registerChit then
                    // rolls back.
                    if (String.IsNullOrEmpty(itemDescription))
                    {
                        // Quantity is passed in base units: a conversion of 12 and a quantity of 3
                        // gives 36.
                        itemDescription = transAdapter.updateRunningQuantity(dbconfig.conn,
                                                                                     line.item.description,
                                                                                     line.item.itemCode,
                                                                                     quatityOperator,
                                                                                     line.iuom.conversion * line.quantity,
                                                                                     line.item.runningValue);
                    }
                }
            }

            return itemDescription;
        }

        /// <summary>
        /// Returns true when any sapt1 row has this barcode and transaction number, and false when
        /// none does.
        /// </summary>
        public bool checkItemIfExist(MySqlConnection conn, String barCode, int transNum)
        {
            bool exist = true;
            dbconfig.Execute_Tsql("SELECT itemCode FROM sapt1 where barcode=@barCode and transNum=@transNum", conn);
            dbconfig.cmd.Parameters.AddWithValue("@barCode", barCode);
            dbconfig.cmd.Parameters.AddWithValue("@transNum", transNum);
            // The query runs on the open transaction's connection, so it sees rows inserted
            // earlier in this transaction.
            MySqlDataReader readItem = dbconfig.cmd.ExecuteReader();
            DataTable DT = new DataTable();
            DT.Load(readItem);

            if (DT.Rows.Count == 0)
            {
                exist = false;
            }
            // The reader must be closed before the next command runs, since a MySQL connection
            // allows only one open reader.
            readItem.Close();

            return exist;
        }
    }
}
