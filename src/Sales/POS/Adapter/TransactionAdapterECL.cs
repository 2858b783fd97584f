/*
 * Records a charge sales invoice for an expanded credit line inside one database transaction.
 * registerChargeInvoice opens a connection and takes the next transaction number, invoice series
 * and POS reference. It then writes the sapt0 header and the merged sapt1 detail rows and moves
 * stock line by line. Finally it either updates the series and the member's balance and commits,
 * or rolls back and returns a message. The helper methods all work through the dbconfig instance
 * that registerChargeInvoice creates, so they must run after it has been set up in the same call.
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
    class TransactionAdapterECL
    {
	    /// <summary>
	    /// Read from frmLogin when the adapter is constructed. Every sapt0, sapt1 and ftp00 row
	    /// this instance writes is stamped with it.
	    /// </summary>
	    private string idUser = frmLogin.idUser;
	    /// <summary>
	    /// Replaced at the start of each registerChargeInvoice call. The helper methods read its
	    /// conn and cmd, so they always act on the objects of the call in progress.
	    /// </summary>
	    private DatabaseConfiguration dbconfig;
	    private Reference reference;
	    private TransactionNumber tnum;
	    private TransactionAdapter transAdapter;
	    private TransactionAdapterPointOfSale transAdapterPOS;

        /// <summary>
        /// Returns true only after the commit, and errorMessage is then empty. On each failure path
        /// transNum is 0 and errorMessage gives the reason. refNo carries the reference drawn from
        /// the POS series and is emptied only when an exception is caught.
        /// </summary>
        public bool registerChargeInvoice(ExpandedCreditLine trans, List <ExpandedCreditLine> iChargeInvoice, out string errorMessage, out int transNum, out string refNo)
        {
            string errorIssuance = "", itemCode = null;
            this.reference = new Garverel.Global.Reference();
            this.tnum = new TransactionNumber();
            this.dbconfig = new DatabaseConfiguration(); 
            this.transAdapter = new TransactionAdapter();
            this.transAdapterPOS = new TransactionAdapterPointOfSale();
            this.dbconfig.Set_Connection(dbconfig.ConnectionString);
            // Every statement below runs on this one connection and its open transaction. The
            // checks placed after the inserts rely on the rollback to drop the rows already
            // written.
            this.dbconfig.Begin_transaction(dbconfig.conn);

            try
            {
                // The new number is drawn from sapt0's transNum column. It keys both the header
                // and every detail row written below.
                trans.transNum = tnum.selectTransNum(dbconfig.conn, "SAPT0", "transNum");
                trans.TransSeries = tnum.GetSeries(dbconfig.conn, "Sales Invoice");

                String transType; int seriesNumber; String quantityOperator;
                String accountCode, accountName; 

                // getLastSeries supplies the reference together with several out values: the
                // effective transaction type, the series number that updateSeries stores later,
                // the quantity operator that drives stock movement, and the account code and name
                // written to the header.
                trans.reference = reference.getLastSeries(trans.transType, out transType, out seriesNumber,  dbconfig.conn, "POS", out quantityOperator , 10, out accountCode, out accountName);
                refNo = trans.reference;

                trans.coa.accountCode = accountCode;
                trans.coa.accountName = accountName;

                // The header is stored with the transType returned by getLastSeries, not with
                // trans.transType.
                insertHeaderSalesInvoice(trans, dbconfig.conn, transType);                
                // A null or empty result means every stock update succeeded; otherwise it names
                // the line whose stock update failed.
                itemCode = insertDetailSalesInvoice(trans, dbconfig.conn, iChargeInvoice, quantityOperator);

                // This runs after the inserts, so a cross-referenced document that already has an
                // RC undoes the header and details just written.
                if (this.transAdapter.checkIfHasRC(dbconfig.conn, trans.crossReference))
                {
                    this.dbconfig.Rollback_transaction(dbconfig.conn);
                    errorMessage = trans.crossReference + " has RC.";
                    transNum = 0;
                    return false;
                }

                if (transType == "CD") //If Cancelled Invoice
                {
                   // A cancellation also calls cancelDocument for the cross-referenced document,
                   // on this same connection, before the stock result is checked.
                   transAdapterPOS.cancelDocument(trans, dbconfig.conn, "SAPT0");
                }

                // The series and the balance change only when every line's stock update succeeded.
                if (string.IsNullOrEmpty(itemCode))
                {
                    transAdapter.updateSeries(dbconfig.conn, transType, seriesNumber, "POS");

                    if (transType != "CD")
                    {
                        // A sale adds the invoice total to the member's balance. The start and
                        // maturity dates are set only when this is the member's first transaction.
                        transAdapter.updateAplposBalance(dbconfig.conn, trans.customer.member.lrReference, trans.total);
                        if (transAdapter.checkIfFirstTransaction(dbconfig.conn, trans.customer.member.lrReference))
                        {
                            transAdapter.updateStartAndMaturityDate(dbconfig.conn, trans.customer.member.lrReference, trans.transDate);
                        }
                    }
                    else
                    {
                        // A cancellation reverses the balance with the negated total, so a total
                        // of 1500 is passed as -1500. It then resets the start and maturity dates
                        // from the transaction date.
                        transAdapter.updateAplposBalance(dbconfig.conn, trans.customer.member.lrReference, trans.total * (-1));
                        transAdapter.updateStartAndMaturityDateAfterCancellation(dbconfig.conn, trans.customer.member.lrReference, trans.transDate);

                        // This check comes after the balance and date changes, so a referenced
                        // document that has an OR rolls those changes back along with everything
                        // else.
                        if (this.transAdapter.checkIfFirstHasOR(dbconfig.conn, trans.crossReference))
                        {
                            this.dbconfig.Rollback_transaction(dbconfig.conn);
                            errorMessage = trans.crossReference + " has RC or OR.";
                            transNum = 0;
                            return false;
                        }
                    }

                    // Commits through dbconfig.trans; the connection itself is closed by the
                    // finally block.
                    dbconfig.trans.Commit();

                    transNum = trans.transNum; 
                    errorMessage = errorIssuance;
                    return true;
                }
                else
                {
                    this.dbconfig.Rollback_transaction(dbconfig.conn);
                    // itemCode holds whatever updateRunningQuantity returned for the failing line.
                    errorMessage = "Insufficient stocks for " + itemCode; 
                    transNum = 0; 
                    return false;
                }
            }
            catch (Exception ex)
            {                
                // A database error whose message begins with "Out of range" is reported as
                // insufficient stock. Any other exception message is passed through unchanged.
                if (ex.Message.StartsWith("Out of range"))
                {
                    errorIssuance = "Insufficient stocks.";
                }
                else
                {
                    errorIssuance = ex.Message;
                }
                this.dbconfig.Rollback_transaction(dbconfig.conn);
                errorMessage = errorIssuance; 
                transNum = 0;
                // refNo has to be assigned here because the exception may be thrown before it is
                // set above.
                refNo = string.Empty;
                return false;
            }
            finally
            {
                // Runs after every return, including the early rollbacks, so the connection is
                // closed on each path.
                this.dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Writes one ftp00 row per payment mode, all under the given transNum and the current
        /// user; an empty list writes nothing. It runs on dbconfig.conn rather than the conn
        /// argument, so dbconfig must already exist.
        /// </summary>
        private void insertDetailPayment(int transNum, MySqlConnection conn, List <PaymentMode> iPayment)
        {
            foreach (PaymentMode payment in iPayment)
            {
                this.dbconfig.Execute_Tsql("INSERT INTO ftp00 (transNum,paymentName,amount,checkNumber,bankName,idUser)" + " VALUES (@transNum,@paymentName,@amount,@checkNumber,@bankName,@idUser)", dbconfig.conn);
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
        /// Inserts one sapt0 row from the invoice, then advances the Sales Invoice counter in
        /// ssbir.
        /// </summary>
        private void insertHeaderSalesInvoice(ExpandedCreditLine trans, MySqlConnection conn, string transCode)
        {
            this.dbconfig.Execute_Tsql("INSERT INTO sapt0 (lrreference,NoEffectOnInventory,accountName" +
                                        ",warehouseCode,srDiscount,feedsDiscount,vat,vatExemptSales,vatAmount" +
                                        ",accountCode,crossreference,transDate,reference,transNum,transType" +
                                        ",memberId,memberName,customerType,Total,amountTendered" +
                                        ",segmentCode,businessSegment,branchCode,signatory,idUser, series)" +
                                        " VALUES (@lrreference,@NoEffectOnInventory,@accountName,@warehouseCode" +
                                        ",@srDiscount,@feedsDiscount,@vat,@vatExemptSales,@vatAmount,@accountCode" +
                                        ",@crossreference,@transDate,@reference,@transNum,@transType" +
                                        ",@memberId,@memberName,@customerType,@Total,@amountTendered" +
                                        ",@segmentCode,@businessSegment,@branchCode,@signatory,@idUser, @series)", this.dbconfig.conn);

            // Columns and values do not always match by name. memberName gets only the first name,
            // vatAmount gets vatableAmount, vatExemptSales gets vatExempt, amountTendered gets
            // amountReceived and transType gets transCode.
            this.dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
            this.dbconfig.cmd.Parameters.AddWithValue("@reference", trans.reference);
            this.dbconfig.cmd.Parameters.AddWithValue("@lrreference", trans.customer.member.lrReference);
            this.dbconfig.cmd.Parameters.AddWithValue("@crossreference", trans.crossReference);
            this.dbconfig.cmd.Parameters.AddWithValue("@accountCode", trans.coa.accountCode);
            this.dbconfig.cmd.Parameters.AddWithValue("@accountName", trans.coa.accountName);
            this.dbconfig.cmd.Parameters.AddWithValue("@Total", trans.total);
            this.dbconfig.cmd.Parameters.AddWithValue("@transType", transCode);
            this.dbconfig.cmd.Parameters.AddWithValue("@segmentCode", trans.segment.segmentCode);
            this.dbconfig.cmd.Parameters.AddWithValue("@businessSegment", trans.segment.bsegment.bussinessSegmentCode);
            this.dbconfig.cmd.Parameters.AddWithValue("@branchCode", trans.segment.bsegment.branch.branchCode);
            this.dbconfig.cmd.Parameters.AddWithValue("@amountTendered", trans.amountReceived);
            this.dbconfig.cmd.Parameters.AddWithValue("@signatory", trans.signatory);
            this.dbconfig.cmd.Parameters.AddWithValue("@transDate", trans.transDate);
            this.dbconfig.cmd.Parameters.AddWithValue("@memberId", trans.customer.member.MemberId);
            this.dbconfig.cmd.Parameters.AddWithValue("@memberName", trans.customer.member.PersonName.FirstName);
            this.dbconfig.cmd.Parameters.AddWithValue("@customerType", trans.customerType);
            this.dbconfig.cmd.Parameters.AddWithValue("@srDiscount", trans.srDiscount);
            this.dbconfig.cmd.Parameters.AddWithValue("@feedsDiscount", trans.feedsDiscount);
            this.dbconfig.cmd.Parameters.AddWithValue("@vat", trans.vat);
            this.dbconfig.cmd.Parameters.AddWithValue("@vatExemptSales", trans.vatExempt);
            this.dbconfig.cmd.Parameters.AddWithValue("@vatAmount", trans.vatableAmount);
            this.dbconfig.cmd.Parameters.AddWithValue("@NoEffectOnInventory", trans.NoEffectOnInventory);
            this.dbconfig.cmd.Parameters.AddWithValue("@warehouseCode", trans.warehouse.warehouseCode);
            this.dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            this.dbconfig.cmd.Parameters.AddWithValue("@series", trans.TransSeries); 
            this.dbconfig.cmd.ExecuteNonQuery();

            // A series of 41 becomes 42. A series of 9999999999 with prefix 3 becomes prefix 4 and
            // series 1.
            this.dbconfig.Execute_Tsql(@"UPDATE ssbir SET 
	                                    Prefix = CASE WHEN series = 9999999999 THEN Prefix + 1 ELSE prefix END,
	                                    Series = CASE WHEN series = 9999999999 THEN 1 ELSE Series + 1 END
                                    WHERE transtype = 'Sales Invoice'", this.dbconfig.conn);
            this.dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Merges lines by barcode within one transaction number. The first line with a barcode
        /// inserts a sapt1 row whose runningQuantity equals its quantity, and later lines with that
        /// barcode add their total, quantity and discount onto the same row. For example,
        /// quantities 2 and 3 of one barcode leave a single row with quantity 5, while cost,
        /// selling price and conversion keep the first line's values. Returns the first non-empty
        /// result of updateRunningQuantity, or null.
        /// </summary>
        private string insertDetailSalesInvoice(ExpandedCreditLine trans, MySqlConnection conn, List <ExpandedCreditLine> iIssuance, string quatityOperator)
        {
            string code = null;
            foreach (ExpandedCreditLine issuanceValue in iIssuance)
            {
                if (!checkItemIfExist(conn, issuanceValue.iuom.barcode, trans.transNum))
                {
                    this.dbconfig.Execute_Tsql("INSERT INTO sapt1 (runningQuantity,barcode,transNum,itemCode,itemDescription" +
                        ",uomCode,uomDescription" +
                         ",quantity,cost,sellingPrice,feedsdiscount,Total,conversion,idUser)" +
                        " VALUES (@quantity,@barcode,@transNum,@itemCode,@itemDescription,@uomCode,@uomDescription" +
                        ",@quantity,@cost,@sellingPrice,@discount,@Total,@conversion,@idUser)", this.dbconfig.conn);

                    this.dbconfig.cmd.Parameters.AddWithValue("@barcode", issuanceValue.iuom.barcode);
                    this.dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
                    this.dbconfig.cmd.Parameters.AddWithValue("@itemCode", issuanceValue.item.itemCode);
                    this.dbconfig.cmd.Parameters.AddWithValue("@itemDescription", issuanceValue.item.description);
                    this.dbconfig.cmd.Parameters.AddWithValue("@uomCode", issuanceValue.uom.uomCode);
                    this.dbconfig.cmd.Parameters.AddWithValue("@uomDescription", issuanceValue.uom.uomdescription);
                    this.dbconfig.cmd.Parameters.AddWithValue("@quantity", issuanceValue.quantity);
                    this.dbconfig.cmd.Parameters.AddWithValue("@cost", issuanceValue.iuom.cost);
                    this.dbconfig.cmd.Parameters.AddWithValue("@sellingPrice", issuanceValue.iuom.sellingPrice);
                    this.dbconfig.cmd.Parameters.AddWithValue("@discount", issuanceValue.discount);
                    this.dbconfig.cmd.Parameters.AddWithValue("@Total", issuanceValue.detailTotal);
                    this.dbconfig.cmd.Parameters.AddWithValue("@conversion", issuanceValue.iuom.conversion);
                    this.dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);

                    this.dbconfig.cmd.ExecuteNonQuery();
                }
                else
                {
                    this.dbconfig.Execute_Tsql("UPDATE sapt1 " +
                                                " set Total=Total + @Total,runningQuantity=runningQuantity+@quantity, " +
                                                "quantity=quantity+@quantity, feedsdiscount=feedsdiscount + @discount " +
                                                 "where transNum=@transNum and barcode=@barcode;", this.dbconfig.conn);

                    this.dbconfig.cmd.Parameters.AddWithValue("@barcode", issuanceValue.iuom.barcode);
                    this.dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
                    this.dbconfig.cmd.Parameters.AddWithValue("@quantity", issuanceValue.quantity);
                    this.dbconfig.cmd.Parameters.AddWithValue("@discount", issuanceValue.discount);
                    this.dbconfig.cmd.Parameters.AddWithValue("@Total", issuanceValue.detailTotal);

                    this.dbconfig.cmd.ExecuteNonQuery();
                }
                // Stock moves only when quatityOperator is not "0" and the invoice affects inventory.
                // Once one line fails, code is set and no later lines touch stock, but their sapt1
                // rows are still written.
                if (quatityOperator != "0" && string.IsNullOrEmpty(code) && trans.NoEffectOnInventory == false) {
                    // Stock moves in base units, conversion times quantity: 2 units with
                    // conversion 50 move 100.
                    code = this.transAdapter.updateRunningQuantity(this.dbconfig.conn, issuanceValue.item.description, issuanceValue.item.itemCode, quatityOperator, issuanceValue.iuom.conversion * issuanceValue.quantity, issuanceValue.item.runningValue);
                }
            }

            return code;
        }
        
        /// <summary>
        /// Returns true when sapt1 already holds a row for this barcode and transaction number, and
        /// false when there is none. It uses this.dbconfig, so registerChargeInvoice must have
        /// created it first.
        /// </summary>
        public bool checkItemIfExist(MySqlConnection conn, string barCode, int transNum)
        {
            bool exist = true;
            this.dbconfig.Execute_Tsql("SELECT itemCode FROM sapt1 where barcode=@barCode and transNum=@transNum", conn);
            this.dbconfig.cmd.Parameters.AddWithValue("@barCode", barCode);
            this.dbconfig.cmd.Parameters.AddWithValue("@transNum", transNum);

            MySqlDataReader read = this.dbconfig.cmd.ExecuteReader();
            DataTable tbl = new DataTable();
            tbl.Load(read);
            if (tbl.Rows.Count == 0)
            {
                exist = false;
            }
            // Closing the reader frees the connection for the next statement, since a MySQL
            // connection allows only one open reader at a time.
            read.Close();
            return exist;
        }
    }
}
