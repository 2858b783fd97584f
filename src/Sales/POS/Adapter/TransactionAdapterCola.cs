/*
 * Records a point-of-sale sales invoice of the Cola type inside one database transaction.
 * registerCola numbers the sale, writes the sapt0 header and the sapt1 item lines, and adjusts
 * stock, then either commits or rolls back all of that work. The private helpers write through the
 * dbconfig command that registerCola sets up, so they depend on its connection and its open
 * transaction. A detail line whose stock update fails stops the sale, and so does a cross
 * reference that has an RC. The connection is closed after every outcome.
 */
using GARVEREL.Database;
using Garverel.Global;
using GARVEREL.Inventory.Adapter;
using GARVEREL.Sales.POS.Transactions;
using GARVEREL.Finance.Classes;
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;

namespace GARVEREL.Sales.POS.Adapter
{
    class TransactionAdapterCola
    {
        DatabaseConfiguration dbconfig;
        Garverel.Global.Reference reference;
        Garverel.Global.TransactionNumber tnum;
        GARVEREL.Inventory.Adapter.TransactionAdapter transAdapter;
        TransactionAdapterPointOfSale transAdapterPOS;
        /// <summary>
        /// Copied from frmLogin.idUser when the adapter is constructed, so an existing instance
        /// does not see a later change of login. Every inserted row is stamped with this value.
        /// </summary>
        String idUser = frmLogin.idUser;
        /// <summary>
        /// Returns true only after the commit. On any false return, errorMessage explains why and
        /// transNum is 0. refNo keeps the reference read from the series even when the RC or stock
        /// checks fail, and is cleared only when an exception is caught.
        /// </summary>
        public bool registerCola(GARVEREL.Sales.POS.Transactions.Cola trans, List<Cola> iCola, out string errorMessage, out int transNum, out string refNo)
        {

        string res = "";
        string itemCode = null;
            // Fresh helper objects are created on each call, so no helper state carries over from
            // an earlier sale.
            reference = new Garverel.Global.Reference();
            tnum = new TransactionNumber();
            dbconfig = new DatabaseConfiguration();
            transAdapter = new GARVEREL.Inventory.Adapter.TransactionAdapter();
            transAdapterPOS = new TransactionAdapterPointOfSale();

            // Opens the connection and starts the transaction that every write below shares; the
            // finally block closes the connection again.
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);
            try
            {
                trans.transNum = tnum.selectTransNum(dbconfig.conn, "SAPT0", "transNum");
                string transCode, quantityOperator;
                int series;
                string coaCode, coaName;

                // transNum and the printed series come from separate lookups. transNum comes from
                // SAPT0, and the series comes from the Sales Invoice counter, which
                // insertHeaderSalesInvoice then advances.
                trans.TransSeries = tnum.GetSeries(dbconfig.conn, "Sales Invoice");
                // Besides the reference, getLastSeries yields the transaction code, the numeric
                // series later passed to updateSeries, the stock operator used for each item, and
                // the account that is copied onto the header.
                trans.reference = reference.getLastSeries(trans.transType, out transCode, out series, dbconfig.conn, "POS", out quantityOperator, 10, out coaCode, out coaName);
                refNo = trans.reference;
                trans.coa.accountCode = coaCode;
                trans.coa.accountName = coaName;

                insertHeaderSalesInvoice(trans, dbconfig.conn, transCode);
                itemCode = insertDetailSalesInvoice(trans, dbconfig.conn, iCola, quantityOperator);

                // This check runs after the header and lines are written, so the rollback discards
                // them.
                if (transAdapter.checkIfHasRC(dbconfig.conn, trans.crossReference))
                {
                    this.dbconfig.Rollback_transaction(dbconfig.conn);
                    errorMessage = trans.crossReference + " has RC.";
                    transNum = 0;
                    return false;
                }

                // A CD transaction code also cancels the document through the point-of-sale
                // adapter, before the stock result is examined.
                if (transCode == "CD")
                {
                    transAdapterPOS.cancelDocument(trans, dbconfig.conn, "SAPT0");
                }

                // A null or empty item code means every stock update passed; only then does the
                // POS series advance and the work commit.
                if (String.IsNullOrEmpty(itemCode))
                {

                    transAdapter.updateSeries(dbconfig.conn, transCode, series, "POS");
                    this.dbconfig.trans.Commit();
                    transNum = trans.transNum;
                    errorMessage = res;
                    return true;
                }
                else
                {
                    this.dbconfig.Rollback_transaction(dbconfig.conn);
                    errorMessage = "Insufficient stocks for " + itemCode;
                    transNum = 0;
                    return false;
                }

            }
            catch (Exception ex)
            {

                // Errors whose message begins with Out of range are reported as a stock shortage;
                // any other message is returned unchanged.
                if (ex.Message.StartsWith("Out of range"))
                {
                    res = "Insufficient stocks.";
                }
                else
                {
                    res = ex.Message;
                }
                dbconfig.Rollback_transaction(dbconfig.conn);
                errorMessage = res;
                transNum = 0;
                refNo = string.Empty;
                return false;
            }
            finally
            {
                // Runs on every return path, including the early returns inside try.
                dbconfig.Close_Connection(dbconfig.conn);
            }

        }

        /// <summary>
        /// Writes one ftp00 row per payment mode, tagged with transNum and the current user; an
        /// empty list writes nothing.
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

        /// <summary>
        /// Writes the sapt0 header with status fixed to CLOSED, using the member's and employee's
        /// first names for the name columns, then advances the Sales Invoice counter.
        /// </summary>
        private void insertHeaderSalesInvoice(Cola trans, MySqlConnection conn, string transCode)
        {
            this.dbconfig.Execute_Tsql("INSERT INTO sapt0 (accountName,accountCode,warehouseCode,srDiscount,feedsDiscount,vat,vatExemptSales,vatAmount,crossreference,status,colaReference,transDate,reference,transNum,transType,memberId,memberName,customerType,employeeID,employeeName,Total,amountTendered,segmentCode,businessSegment,branchCode,signatory,idUser, series) " +
            "VALUES (@accountName,@accountCode,@warehouseCode,@srDiscount,@feedsDiscount,@vat,@vatExemptSales,@vatAmount,@crossreference,@status,@colaReference,@transDate,@reference,@transNum,@transType,@memberId,@memberName,@customerType,@employeeID,@employeeName,@Total,@amountTendered,@segmentCode,@businessSegment,@branchCode,@signatory,@idUser, @series)", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@colaReference", trans.colaReference);
            dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
            dbconfig.cmd.Parameters.AddWithValue("@reference", trans.reference);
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
            dbconfig.cmd.Parameters.AddWithValue("@crossreference", trans.crossReference);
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

            // Advances the counter by one and rolls over at 9999999999. Series 41 becomes 42 with
            // the same prefix, while series 9999999999 becomes 1 and the prefix goes up by one.
            // Prefix is set before Series, so under MySQL's left-to-right assignment both CASE
            // tests see the old series.
            dbconfig.Execute_Tsql(@"UPDATE ssbir SET 
	                                    Prefix = CASE WHEN series = 9999999999 THEN Prefix + 1 ELSE prefix END,
	                                    Series = CASE WHEN series = 9999999999 THEN 1 ELSE Series + 1 END
                                    WHERE transtype = 'Sales Invoice'", dbconfig.conn);

            dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns null when every stock update succeeds. Otherwise it returns the value from the
        /// first failing updateRunningQuantity call, which registerCola reports as the short item.
        /// Items sharing a barcode merge into one line for this transNum.
        /// </summary>
        private string insertDetailSalesInvoice(Cola trans, MySqlConnection conn, List<Cola> iIssuance, string quatityOperator)
        {
            string itemCode = null;
            foreach (var item in iIssuance)
            {
                if (!checkItemIfExist(conn, item.iuom.barcode, trans.transNum))
                {
                    // A new line starts with runningQuantity equal to quantity, because the
                    // @quantity parameter fills both columns.
                    dbconfig.Execute_Tsql("INSERT INTO sapt1 (runningQuantity,barcode,transNum,itemCode,itemDescription,uomCode,uomDescription,quantity,cost,sellingPrice,feedsdiscount,Total,conversion,idUser) " +
                    "VALUES (@quantity,@barcode,@transNum,@itemCode,@itemDescription,@uomCode,@uomDescription,@quantity,@cost,@sellingPrice,@discount,@Total,@conversion,@idUser)", dbconfig.conn);
                    dbconfig.cmd.Parameters.AddWithValue("@barcode", item.iuom.barcode);
                    dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
                    dbconfig.cmd.Parameters.AddWithValue("@itemCode", item.item.itemCode);
                    dbconfig.cmd.Parameters.AddWithValue("@itemDescription", item.item.description);
                    dbconfig.cmd.Parameters.AddWithValue("@uomCode", item.uom.uomCode);
                    dbconfig.cmd.Parameters.AddWithValue("@uomDescription", item.uom.uomdescription);
                    dbconfig.cmd.Parameters.AddWithValue("@quantity", item.quantity);
                    dbconfig.cmd.Parameters.AddWithValue("@cost", item.iuom.cost);
                    dbconfig.cmd.Parameters.AddWithValue("@sellingPrice", item.iuom.sellingPrice);
                    dbconfig.cmd.Parameters.AddWithValue("@discount", item.discount);
                    dbconfig.cmd.Parameters.AddWithValue("@Total", item.detailTotal);
                    dbconfig.cmd.Parameters.AddWithValue("@conversion", item.iuom.conversion);
                    dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                    dbconfig.cmd.ExecuteNonQuery();
                }
                else
                {
                    // A merged line adds to the total, quantity, running quantity and discount.
                    dbconfig.Execute_Tsql("UPDATE sapt1  set Total=Total +@Total, runningQuantity=runningQuantity+@quantity,quantity=quantity+@quantity, feedsdiscount=feedsdiscount + @discount where transNum=@transNum and barcode=@barcode;", dbconfig.conn);
                    dbconfig.cmd.Parameters.AddWithValue("@barcode", item.iuom.barcode);
                    dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
                    dbconfig.cmd.Parameters.AddWithValue("@quantity", item.quantity);
                    dbconfig.cmd.Parameters.AddWithValue("@discount", item.discount);
                    dbconfig.cmd.Parameters.AddWithValue("@Total", item.detailTotal);
                    dbconfig.cmd.ExecuteNonQuery();
                }

                // An operator of 0 skips stock movement. After one item fails, later items are
                // still written but their stock is no longer updated. The amount moved is in
                // smallest units: conversion 12 and quantity 2 pass 24.
                if (quatityOperator != "0" && string.IsNullOrEmpty(itemCode))
                {
                    itemCode = transAdapter.updateRunningQuantity(conn, item.item.description, item.item.itemCode, quatityOperator, (item.iuom.conversion * item.quantity), item.item.runningValue);
                }
            }
            return itemCode;
        }

        /// <summary>
        /// Returns true if sapt1 already has a line for this barcode and transNum, and false when
        /// no row is found. It uses the dbconfig command, so dbconfig must already have been set by
        /// registerCola.
        /// </summary>
        public Boolean checkItemIfExist(MySqlConnection conn, string barCode, int transNum)
        {
            Boolean res = true;
            dbconfig.Execute_Tsql("SELECT itemCode FROM sapt1 where barcode=@barCode and transNum=@transNum", conn);
            dbconfig.cmd.Parameters.AddWithValue("@barCode", barCode);
            dbconfig.cmd.Parameters.AddWithValue("@transNum", transNum);
            MySqlDataReader dr = dbconfig.cmd.ExecuteReader();
            DataTable dt = new DataTable();
            // The reader is closed after Load so that the connection can run the next command,
            // since MySQL allows only one open reader per connection.
            dt.Load(dr);
            if (dt.Rows.Count == 0)
            {
                res = false;
            }
            dr.Close();
            return res;
        }
    }
}
