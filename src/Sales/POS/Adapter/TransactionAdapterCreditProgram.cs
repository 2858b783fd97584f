/*
 * Records credit-program sales invoices and lists a member's open items for an account.
 * registerCreditProgram begins one transaction on a DatabaseConfiguration and hands its connection
 * through numbering, the header insert, line inserts with stock deduction, and the credit-limit
 * change, then commits or rolls back, and its finally block closes the connection. The private
 * helpers and checkItemIfExist work through the dbConfig field and its shared cmd, so they depend
 * on that field having been set by registerCreditProgram. getOpenInvoice opens its own connection
 * and picks one of several SELECT statements from the transaction type and account code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using Garverel.Global;
using GARVEREL.GeneralConfiguration.Adapter;
using GARVEREL.GeneralConfiguration.Class;
using GARVEREL.Inventory.Adapter;
using GARVEREL.Database;
using System.Data;

namespace GARVEREL.Sales.POS.Adapter
{
    class TransactionAdapterCreditProgram
    {
        /// <summary>
        /// registerCreditProgram and getOpenInvoice assign fresh instances to the fields they use
        /// on entry, so these fields carry no meaning between calls.
        /// </summary>
        Reference reference;
        TransactionNumber tnum;
        GenConfigurationAdapter gca;
        GenConfiguration gc;
        TransactionAdapter transAdapter;
        TransactionAdapterPointOfSale transAdapterPOS;
        /// <summary>
        /// Holds the open connection, the transaction in trans and the prepared command in cmd;
        /// every SQL helper in this class reaches them through this field.
        /// </summary>
        DatabaseConfiguration dbConfig;

        public DataTable getOpenInvoice(string memberId, string accountCode, string transType)
        {

            // Passes string.Empty, so an OR lookup through this overload takes the CI/OP plus
            // journal branch below.
            return getOpenInvoice(memberId, accountCode, transType , string.Empty);
        }
        public DataTable getOpenInvoice(string memberId, string accountCode, string transType, string fsReference)
        {
  
            DataTable dt = new DataTable();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);

            string query = string.Empty;
            string accountName=string.Empty;

            gca = new GenConfigurationAdapter();
            // The configValue of the SAVINGS_ACCOUNT setting is the account code that sends a JV
            // lookup to the savings deposit query.
            gc = gca.getConfiguration("SAVINGS_ACCOUNT");

            if (transType == "OR")
            {
                // Only an empty string, such as the one the three-argument overload passes, picks
                // the CI/OP plus journal query. Any other fsReference picks the FS query filtered
                // on lrReference.
                if (fsReference == string.Empty)
                {
                    // Combines open CI and OP invoices from sapt0 with open journal lines from
                    // fjv00 joined to fjv10 on transNum; UNION ALL keeps duplicate rows, and the
                    // result takes its column names from the first SELECT.
                    query = " select transDate 'transDate', reference 'reference',  total  'amount', paidtodate ,total - paidtodate 'balance',  accountCode, accountName from sapt0 a where memberId = @memberId and status = 'OPEN' and accountCode = @accountCode and transType in ('CI','OP') and a.cancelled=0 union all select str_to_date(date_format(transDate,'%m-%d-%Y'),'%m-%d-%Y') 'Date', reference 'Reference',debit 'Amount', paidtodate 'Paid to Date', debit-paidtodate 'Balance',  accountCode 'Account Code', accountName 'Account Name' from fjv00 a, fjv10 b where a.transNum = b.transNum and memberId=@memberId and status='OPEN' and accountCode=@accountCode and a.cancelled=0";
                }
                else
                {
                    // Limits the result to OP and FS invoices whose lrReference equals the given
                    // fsReference.
                    query = " select transDate 'transDate', reference,  total  'amount', paidtodate ,total - paidtodate 'balance',  accountCode, accountName from sapt0 a where memberId = @memberId and status = 'OPEN' and accountCode = @accountCode and transType in ('OP','FS') and a.cancelled=0 and lrReference=@fsReference";
                }
            }
            else if (transType == "LR")
            {
                // Lists open loans from slla0 with amounts formatted as text to two decimals;
                // balance is releasedAmount minus paidtodate, e.g. 10000 released and 2500 paid
                // gives 7,500.00.
                query = " select str_to_date(date_format(applicationDate,'%m-%d-%Y'),'%m-%d-%Y') 'transDate',  reference,format(releasedAmount,2) 'amount', format(paidtodate,2) 'paidtodate', format(releasedAmount-paidtodate,2) 'balance',format(monthlyAmortization,2) 'monthlyAmortization',accountCode, accountName  from slla0 where memberId=@memberId and status='OPEN' and accountCode=@accountCode order by transDate";
            }
            else if (transType == "JV")
            {
                // Savings is matched against the configured code rather than a literal, and this
                // test comes before the LOAN keyword.
                if (accountCode == gc.configValue)
                {
                    accountName = "Savings Deposits";
                    // The account code and the fixed name set above are echoed back as parameters,
                    // so every row carries them; only REGULAR SAVINGS deposits that are not closed
                    // are listed.
                    query = " select str_to_date(date_format(systemDate,'%m-%d-%Y'),'%m-%d-%Y') 'Date', depositorId 'Reference',  format(runningNetDeposit, 2) 'Amount',  @accountCode as 'Account Code', @accountName as 'Account Name' from slsa0 a where memberId=@memberId and isclosed=0 and depositorType='REGULAR SAVINGS'  ";
                }
                else if(accountCode=="LOAN")
                {
                    // A loan's amount is released plus cash component plus extension, and its
                    // balance subtracts appliedAmount; the outer filter drops fully applied loans,
                    // e.g. 5000 + 0 + 1000 with 6000 applied gives 0 and is excluded. The account
                    // code is the loan type's receivable code, named through aca00.
                    query = "select * from (  select str_to_date(date_format(applicationDate,'%m-%d-%Y'),'%m-%d-%Y') 'Date', reference 'Reference', format(releasedAmount + cashComponent + extensionAmount,2) 'Amount', format(appliedAmount,2)  'Paid to date',format(releasedAmount + cashComponent + extensionAmount - appliedAmount,2)  'Monthly Amortization', format(releasedAmount + cashComponent + extensionAmount - appliedAmount,2) 'Balance',  loanReceivableCodeC 'Account Code', c.accountName 'Account Name' from slla0 a, sllts b, aca00 c where a.ltNum=b.ltNum and memberId=@memberId and a.status='OPEN' and b.loanReceivableCodeC= c.accountCode  ) x where x.balance >0 order by x.Date";
                }
                else
                {
                    // Inner y nets each open invoice against the sum of uncancelled sapr0 rows
                    // that cross-reference it (rc, 0 through ifnull when none): total 1000, paid
                    // 200 and rc 300 give Amount 700 and Balance 500. Open journal lines are
                    // appended, and rows with no remaining balance are dropped.
                    query = "select * from (select str_to_date(date_format(y.transDate,'%m-%d-%Y'),'%m-%d-%Y') 'Date', y.reference 'Reference',  format(y.amount - y.rc, 2) 'Amount',  format(y.paidtodate, 2) 'Paid to date',format(y.balance - y.rc, 2) 'Monthly Amortization',format(y.balance - y.rc, 2) 'Balance' , accountCode 'Account Code', accountName 'Account Name' from  (  select transDate , reference ,  total  'amount', ifnull((select sum(total) from sapr0 where crossreference = a.reference and cancelled = 0),0) 'rc',  paidtodate,total - paidtodate 'balance',  accountCode, accountName  from sapt0 a where memberId = @memberId and status = 'OPEN' and accountCode = @accountCode and transType in ('CI','OP','FS')  ) y union all  select str_to_date(date_format(transDate,'%m-%d-%Y'),'%m-%d-%Y') 'Date', reference 'Reference',format(debit,2) 'Amount',format(paidtodate,2) 'Paid to date', format(debit-paidtodate,2) 'Monthly Amortization',format(debit-paidtodate,2) 'Balance', accountCode 'Account Code', accountName 'Account Name' from fjv00 a, fjv10 b where a.transNum = b.transNum and memberId=@memberId and status='OPEN' and accountCode=@accountCode) x where x.balance >0 order by x.date";
                }
            }
            


            MySqlDataAdapter sda = new MySqlDataAdapter(query, dbConfig.conn);
            // All four parameters are bound whichever query was chosen, so each branch may use any
            // subset of them.
            sda.SelectCommand.Parameters.AddWithValue("@fsReference", fsReference);
            sda.SelectCommand.Parameters.AddWithValue("@memberId", memberId);
            sda.SelectCommand.Parameters.AddWithValue("@accountCode", accountCode);
            sda.SelectCommand.Parameters.AddWithValue("@accountName", accountName);
            sda.Fill(dt);
            return dt;
        }
        /// <summary>
        /// Set from frmLogin.idUser when the adapter is constructed; a later change to that value
        /// is not seen by an existing instance.
        /// </summary>
        string idUser = frmLogin.idUser;
        /// <summary>
        /// Saves one credit-program invoice with its lines and returns true only after the commit.
        /// On a false return errorMessage gives the reason and transNum is 0. refNo keeps the drawn
        /// reference on the early false returns and is emptied only when an exception is caught.
        /// </summary>
        public bool registerCreditProgram(Transactions.CreditProgram trans, List<Transactions.CreditProgram> iChargeInvoice,
            out string errorMessage, out int transNum, out string refNo)
        {
            string error = "";
            string itemWithInsufficientStocks = null;

            reference = new Reference();
            tnum = new TransactionNumber();
            dbConfig = new DatabaseConfiguration();
            transAdapter = new TransactionAdapter();
            transAdapterPOS = new TransactionAdapterPointOfSale();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            // Each helper below is handed dbConfig.conn, the connection this transaction was begun
            // on.
            dbConfig.Begin_transaction(dbConfig.conn);

            try
            {
                // The transNum is taken before any insert; the header and every line are written
                // under it.
                trans.transNum = tnum.selectTransNum(dbConfig.conn, "SAPT0", "transNum");
                trans.TransSeries = tnum.GetSeries(dbConfig.conn, "Sales Invoice");
                string transCode; int seriesNumber; string quatityOperator; string accountCode; string accountName;
                // Besides the reference, this returns the document code, the series number to
                // store on success, the stock operator and the account. transCode, not
                // trans.transType, becomes the header's type and decides the CD branches.
                trans.reference = reference.getLastSeries(trans.transType, out transCode, out seriesNumber, dbConfig.conn, "POS", out quatityOperator, 10, out accountCode, out accountName);
                refNo = trans.reference;
                trans.coa.accountCode = accountCode; trans.coa.accountName = accountName;

                insertHeaderSalesInvoice(trans, dbConfig.conn, transCode);
                
                // Holds what the first failing stock update reported, or null when every line
                // passed or no stock was moved.
                itemWithInsufficientStocks = insertDetailSalesInvoice(trans, dbConfig.conn, iChargeInvoice, quatityOperator);


                // Checked after the inserts, so a cross-reference that has RC rolls back the
                // header and lines just written.
                if (transAdapter.checkIfHasRC(dbConfig.conn, trans.crossReference))
                {
                    dbConfig.Rollback_transaction(dbConfig.conn);
                    errorMessage = trans.crossReference + " has RC.";
                    transNum = 0;

                    return false;
                }

                // cancelDocument runs before the stock result is judged, so every later rollback
                // also undoes it.
                if (transCode == "CD")
                {
                    transAdapterPOS.cancelDocument(trans, dbConfig.conn, "SAPT0");
                }


                // The series advances and the limit changes only when every line passed the stock
                // check.
                if (String.IsNullOrEmpty(itemWithInsufficientStocks))
                {
                    transAdapter.updateSeries(dbConfig.conn, transCode, seriesNumber, "POS");
                    if(transCode !="CD")
                    {
                        // A sale lowers the member's credit-program limit by the invoice total and
                        // a CD raises it by the same amount, e.g. a total of 1500 moves the limit
                        // by 1500 either way.
                        transAdapter.updateCreditProgramLimit(dbConfig.conn, trans.customer.member.MemberId, trans.total, "-");
                    }
                    else
                    {
                        transAdapter.updateCreditProgramLimit(dbConfig.conn, trans.customer.member.MemberId,trans.total,"+");

                        // Checked after the limit increase, so rolling back here also reverses
                        // that increase.
                        if (transAdapter.checkIfFirstHasOR(dbConfig.conn, trans.crossReference))
                        {
                            dbConfig.Rollback_transaction(dbConfig.conn);
                            errorMessage = trans.crossReference + " has RC or OR.";
                            transNum = 0;
                            return false;

                        }
                    }

                    // Commits the transaction begun above through dbConfig.trans.
                    dbConfig.trans.Commit();
                    transNum = trans.transNum;
                    errorMessage = error;
                    return true;
                }
                else
                {
                    dbConfig.Rollback_transaction(dbConfig.conn);
                    errorMessage = "Insufficient stocks for " + itemWithInsufficientStocks;
                    transNum = 0;
                    return false;
                }
            }
            catch (Exception err)
            {
                // Exceptions whose message starts with Out of range are reported as insufficient
                // stock; any other message is passed on as it is.
                if (err.Message != null && err.Message.StartsWith("Out of range"))
                {
                    error = "Insufficient stocks.";
                }
                else
                {
                    error = err.Message;

                }
                dbConfig.Rollback_transaction(dbConfig.conn);
                errorMessage = error;
                transNum = 0;
                refNo = String.Empty;
                return false;
            }
            finally
            {
                // Runs on every return path, including the early false returns after their
                // rollbacks.
                dbConfig.Close_Connection(dbConfig.conn);
            }
        }

        /// <summary>
        /// Writes one ftp00 row per payment mode under transNum, through dbConfig.conn; an empty
        /// list writes nothing.
        /// </summary>
        private void insertDetailPayment(int transNum, MySqlConnection conn, List<Finance.Classes.PaymentMode> iPayment)
        {
            foreach (Finance.Classes.PaymentMode pmode in iPayment)
            {
                // Each pass prepares the statement with Execute_Tsql, binds its values on
                // dbConfig.cmd and then executes it; the other writes in this class follow the
                // same order.
                dbConfig.Execute_Tsql("INSERT INTO ftp00 (transNum,paymentName,amount,checkNumber,bankName,idUser) " +
                                    "VALUES (@transNum,@paymentName,@amount,@checkNumber,@bankName,@idUser)", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
                dbConfig.cmd.Parameters.AddWithValue("@paymentName", pmode.paymentCode);
                dbConfig.cmd.Parameters.AddWithValue("@amount", pmode.amount);
                dbConfig.cmd.Parameters.AddWithValue("@checkNumber", pmode.checkNumber);
                dbConfig.cmd.Parameters.AddWithValue("@bankName", pmode.paymentCode);
                dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbConfig.cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Inserts the sapt0 header and then advances the Sales Invoice counter in ssbir, both on
        /// the transaction's connection. memberName stores only the member's first name.
        /// </summary>
        private void insertHeaderSalesInvoice(Transactions.CreditProgram trans, MySqlConnection conn, string transCode)
        {
            dbConfig.Execute_Tsql("INSERT INTO sapt0 (accountName,warehouseCode,srDiscount,feedsDiscount,vat,vatExemptSales,vatAmount,accountCode," +
                                                  "crossreference,transDate,reference,transNum,transType,memberId,memberName,customerType,Total,amountTendered,segmentCode,businessSegment,branchCode,signatory,idUser, series) " +
                                    "VALUES (@accountName,@warehouseCode,@srDiscount,@feedsDiscount,@vat,@vatExemptSales,@vatAmount,@accountCode,@crossreference,@transDate,@reference," +
                                            "@transNum,@transType,@memberId,@memberName,@customerType,@Total,@amountTendered,@segmentCode,@businessSegment,@branchCode,@signatory,@idUser, @series)", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
            dbConfig.cmd.Parameters.AddWithValue("@reference", trans.reference);
            dbConfig.cmd.Parameters.AddWithValue("@crossreference", trans.crossReference);
            dbConfig.cmd.Parameters.AddWithValue("@accountCode", trans.coa.accountCode);
            dbConfig.cmd.Parameters.AddWithValue("@accountName", trans.coa.accountName);
            dbConfig.cmd.Parameters.AddWithValue("@Total", trans.total);
            // The stored type is the code from getLastSeries, which may differ from
            // trans.transType.
            dbConfig.cmd.Parameters.AddWithValue("@transType", transCode);
            dbConfig.cmd.Parameters.AddWithValue("@segmentCode", trans.segment.segmentCode);
            dbConfig.cmd.Parameters.AddWithValue("@businessSegment", trans.segment.bsegment.bussinessSegmentCode);
            dbConfig.cmd.Parameters.AddWithValue("@branchCode", trans.segment.bsegment.branch.branchCode);
            dbConfig.cmd.Parameters.AddWithValue("@amountTendered", trans.amountReceived);
            dbConfig.cmd.Parameters.AddWithValue("@signatory", trans.signatory);
            dbConfig.cmd.Parameters.AddWithValue("@transDate", trans.transDate);
            dbConfig.cmd.Parameters.AddWithValue("@memberId", trans.customer.member.MemberId);
            dbConfig.cmd.Parameters.AddWithValue("@memberName", trans.customer.member.PersonName.FirstName);
            dbConfig.cmd.Parameters.AddWithValue("@customerType", trans.customerType);
            dbConfig.cmd.Parameters.AddWithValue("@srDiscount", trans.srDiscount);
            dbConfig.cmd.Parameters.AddWithValue("@feedsDiscount", trans.feedsDiscount);
            dbConfig.cmd.Parameters.AddWithValue("@vat", trans.vat);
            dbConfig.cmd.Parameters.AddWithValue("@vatExemptSales", trans.vatExempt);
            dbConfig.cmd.Parameters.AddWithValue("@vatAmount", trans.vatableAmount);
            dbConfig.cmd.Parameters.AddWithValue("@warehouseCode", trans.warehouse.warehouseCode);
            dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            // series is the value GetSeries read before the ssbir counter is advanced below.
            dbConfig.cmd.Parameters.AddWithValue("@series", trans.TransSeries);
            dbConfig.cmd.ExecuteNonQuery();

            //UPDATE ssbir , for Sales Invoice
            dbConfig.Execute_Tsql("UPDATE ssbir SET " +
	                                    "Prefix = CASE WHEN series = 9999999999 THEN Prefix + 1 ELSE prefix END," +
	                                    "Series = CASE WHEN series = 9999999999 THEN 1 ELSE Series + 1 END " +
                                    "WHERE transtype = 'Sales Invoice'", dbConfig.conn);
            // Prefix is assigned before Series, and MySQL evaluates single-table SET assignments
            // left to right, so both CASEs see the old series: at 9999999999 the prefix rises by
            // one and the series restarts at 1; otherwise, e.g., 41 becomes 42 and the prefix
            // stays.
            dbConfig.cmd.ExecuteNonQuery();

        }

        /// <summary>
        /// Writes each line to sapt1, merging lines that share a barcode, and moves stock unless
        /// quatityOperator is "0". Returns what the first failing updateRunningQuantity call
        /// reported, or null.
        /// </summary>
        private string insertDetailSalesInvoice(Transactions.CreditProgram trans, MySqlConnection conn, List<Transactions.CreditProgram> iIssuance, string quatityOperator)
        {
            string itemWithInsufficientStocks = null;
            foreach (Transactions.CreditProgram iss in iIssuance)
            {
                // A barcode already stored under this transNum is added to the existing row rather
                // than inserted again, e.g. lines of 2 and 3 pieces end as one row with quantity
                // and runningQuantity 5.
                if (checkItemIfExist(conn, iss.iuom.barcode, trans.transNum) == false)
                {
                    // runningQuantity starts equal to quantity, since both columns take @quantity.
                    dbConfig.Execute_Tsql("INSERT INTO sapt1 (runningQuantity,barcode,transNum,itemCode,itemDescription,uomCode,uomDescription,quantity,cost,sellingPrice,feedsdiscount,Total,conversion,idUser) " +
                                        "VALUES (@quantity,@barcode,@transNum,@itemCode,@itemDescription,@uomCode,@uomDescription,@quantity,@cost,@sellingPrice,@discount,@Total,@conversion,@idUser)", dbConfig.conn);
                    dbConfig.cmd.Parameters.AddWithValue("@barcode", iss.iuom.barcode);
                    dbConfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
                    dbConfig.cmd.Parameters.AddWithValue("@itemCode", iss.item.itemCode);
                    dbConfig.cmd.Parameters.AddWithValue("@itemDescription", iss.item.description);
                    dbConfig.cmd.Parameters.AddWithValue("@uomCode", iss.uom.uomCode);
                    dbConfig.cmd.Parameters.AddWithValue("@uomDescription", iss.uom.uomdescription);
                    dbConfig.cmd.Parameters.AddWithValue("@quantity", iss.quantity);
                    dbConfig.cmd.Parameters.AddWithValue("@cost", iss.iuom.cost);
                    dbConfig.cmd.Parameters.AddWithValue("@sellingPrice", iss.iuom.sellingPrice);
                    dbConfig.cmd.Parameters.AddWithValue("@discount", iss.discount);
                    dbConfig.cmd.Parameters.AddWithValue("@Total", iss.detailTotal);
                    dbConfig.cmd.Parameters.AddWithValue("@conversion", iss.iuom.conversion);
                    dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                    dbConfig.cmd.ExecuteNonQuery();
                }
                else
                {
                    // Only total, both quantities and feedsdiscount accumulate; cost, price and
                    // conversion keep the values of the first line.
                    dbConfig.Execute_Tsql("UPDATE sapt1  set Total=Total +@Total, runningQuantity=runningQuantity+@quantity, quantity=quantity+@quantity, feedsdiscount=feedsdiscount + @discount where transNum=@transNum and barcode=@barcode;", dbConfig.conn);
                    dbConfig.cmd.Parameters.AddWithValue("@barcode", iss.iuom.barcode);
                    dbConfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
                    dbConfig.cmd.Parameters.AddWithValue("@quantity", iss.quantity);
                    dbConfig.cmd.Parameters.AddWithValue("@discount", iss.discount);
                    dbConfig.cmd.Parameters.AddWithValue("@Total", iss.detailTotal);
                    dbConfig.cmd.ExecuteNonQuery();
                }

                // When quatityOperator is "0", running quantities are left untouched.
                if (quatityOperator != "0")
                {
                    // After the first failure, stock updates stop for the remaining lines, though
                    // those lines are still written; the caller then rolls everything back.
                    if (String.IsNullOrEmpty(itemWithInsufficientStocks))
                    {
                        // The quantity is turned into base units by conversion, e.g. 3 units with
                        // conversion 12 move 36.
                        itemWithInsufficientStocks = transAdapter.updateRunningQuantity(dbConfig.conn, iss.item.description, iss.item.itemCode, quatityOperator, (iss.iuom.conversion * iss.quantity), iss.item.runningValue);
                    }
                }

            }
            return itemWithInsufficientStocks;
        }

        /// <summary>
        /// Returns true when sapt1 already holds at least one line with this barcode under this
        /// transNum; it uses dbConfig.cmd, so dbConfig has to be set before the call.
        /// </summary>
        public bool checkItemIfExist(MySqlConnection conn, string barCode, int transNum)
        {
            bool exist = true;
            dbConfig.Execute_Tsql("SELECT itemCode FROM sapt1 where barcode=@barCode and transNum=@transNum", conn);
            dbConfig.cmd.Parameters.AddWithValue("@barCode", barCode);
            dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
            MySqlDataReader myreader = dbConfig.cmd.ExecuteReader();
            DataTable dt = new DataTable();
            dt.Load(myreader);
            if (dt.Rows.Count == 0)
            {
                exist = false;
            }
            // Closing the reader frees the connection for the insert or update that follows;
            // MySql.Data allows only one open reader per connection.
            myreader.Close();
            return exist;
        }


    }
}
