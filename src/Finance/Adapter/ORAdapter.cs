/*
 * Posts, cancels and looks up payment receipts in a MySQL database, and builds member ledgers with
 * accrued interest and penalties. SavePayment does its numbering, detail inserts, balance updates,
 * header, interest and discount-voucher rows, series update and payment modes in one serializable
 * transaction, and may send an SMS after commit. CancelPayment reverses those balances in a
 * transaction of its own. generateledger calls a loopThroughCI overload, which calls
 * loopThroughPayment and getReturn for each charge, all appending to the shared clList. Private
 * helpers such as saveHeader run on the shared dbConfig field, so they work only after their
 * caller has set it up.
 */
using MySql.Data.MySqlClient;
using Garverel.Global;
using GARVEREL.Database;
using GARVEREL.Finance.Class;
using GARVEREL.Finance.Classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Net.Mail;
using System.Runtime.InteropServices;
using GARVEREL.Systems.Setup.Adapter;
using GARVEREL.Global;
using GARVEREL.BELNEZO.Loans.Classes;
using GARVEREL.BELNEZO.Loans.Forms;
using GARVEREL.GeneralConfiguration.Class;
using GARVEREL.GeneralConfiguration.Adapter;

namespace GARVEREL.Finance.Adapter
{
    /// <summary>
    /// One instance holds a single dbConfig, clList and cl at a time. Most methods replace these
    /// fields, so two operations that overlap on the same instance would take over each other's
    /// connection and ledger list.
    /// </summary>
    class ORAdapter
    {
        /// <summary>
        /// The OR that GetOR, GetPreviousPaymentHeader, GetNextPaymentHeader and GetPaymentHeader
        /// fill and return. Each of them creates a new one first and sets it to null when its
        /// lookup finds no row.
        /// </summary>
        OR payment;
        /// <summary>
        /// Connection, transaction and command holder for the statements in this class. Every
        /// statement is set with Execute_Tsql and its parameters are then added to dbConfig.cmd, so
        /// the parameter calls must follow their own Execute_Tsql with no other statement prepared
        /// in between. Helpers that take a conn argument still issue their statements through this
        /// field.
        /// </summary>
        DatabaseConfiguration dbConfig;
        /// <summary>
        /// Source of transNum, detailNum and BIR series values. SavePayment, saveInterestPayment
        /// and the five-argument saveHeader each put a fresh one here before using it.
        /// </summary>
        TransactionNumber tn;
        /// <summary>
        /// Reference generator for getLastSeries. Each call returns a reference together with the
        /// series name and counter, and the operation that asked for them later passes both to
        /// updateSeries.
        /// </summary>
        Reference r;
        /// <summary>
        /// Field initializers run when the adapter is constructed, so this is the user id logged in
        /// at that moment; a later change to frmLogin.idUser is not seen by an existing instance.
        /// </summary>
        string idUser = frmLogin.idUser;
        /// <summary>
        /// Recreated right before each updateSeries call. That call writes back the counter
        /// obtained from getLastSeries earlier in the same operation.
        /// </summary>
        Series s;
       
        /// <summary>
        /// Ledger rows built by the loopThroughCI overloads, loopThroughPayment and getReturn. Each
        /// loopThroughCI call assigns a new list here before appending, and generateledger returns
        /// that list object.
        /// </summary>
        List<ChargeLedger> clList;
        /// <summary>
        /// The ledger row most recently created. Each helper assigns a new ChargeLedger here before
        /// filling it and adding it to clList.
        /// </summary>
        ChargeLedger cl; 
        /// <summary>
        /// Payment-mode adapter that SavePayment uses to store the tender lines for the new
        /// transNum.
        /// </summary>
        PaymentModeAdapter pma;
        string table;
        /// <summary>
        /// Read once at construction from the login's company, segment and branch chain. It is
        /// written into fp000 and fint0 rows and passed to getBranchName for the SMS text.
        /// </summary>
        string branchCode = frmLogin.company.segment.bsegment.branch.branchCode;
        /// <summary>
        /// Returns a member's unpaid balance on one account, counting only items whose age in whole
        /// days at dateTo lies between noOfDaysFrom and noOfDaysTo, both ends included. It adds
        /// open sapt0 charges (total minus paidtodate) to open fjv10 journal debits on accountcode
        /// (debit minus paidtodate). With a range of 31 to 60, a charge dated 45 days before dateTo
        /// counts and one dated 61 days before does not. A charge dated after dateTo is left out by
        /// the last date filter.
        /// </summary>
        public decimal GetAgingAmount(string accountNo, decimal noOfDaysFrom, decimal noOfDaysTo, DateTime dateTo, string memberId, string transType, string accountcode)
        {
            try
            {
                // Stays 0 when nothing matches. Both inner sums are then NULL, so the outer SUM is
                // NULL and the empty-string check below skips the parse.
                decimal balance = 0;

                dbConfig = new DatabaseConfiguration();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Open_Connection(dbConfig.conn);
                // DATE_FORMAT reduces both dates to the day before TIMESTAMPDIFF counts, so the
                // time of day does not move a row across a bucket edge. Each half keeps only
                // cancelled=0 rows with status OPEN. UNION ALL keeps both partial sums even when
                // they are equal, where a plain UNION would merge them into one.
                dbConfig.Execute_Tsql(" select sum(x.balance) 'balance' from " +
                    " (select sum(total-paidtodate) 'balance' from sapt0 " +
                    " where memberId=@memberId and cancelled=0 and status='OPEN' and (TIMESTAMPDIFF(day, DATE_FORMAT(transdate,'%Y-%m-%d')" +
                    ", DATE_FORMAT(@dateTo,'%Y-%m-%d'))>=@noOfDaysFrom " +
                    " and TIMESTAMPDIFF(day, DATE_FORMAT(transdate,'%Y-%m-%d'), " +
                    " DATE_FORMAT(@dateTo,'%Y-%m-%d'))<=@noOfDaysTo) and DATE_FORMAT(transDate,'%Y-%m-%d')<=DATE_FORMAT(@dateTo,'%Y-%m-%d') " +
                    " and accountNo=@accountNo " +
                    " union all " +
                    " select  sum(debit-paidtodate) 'balance' from fjv00 a, fjv10 b " +
                    " where a.transNum = b.transNum and memberId=@memberId and accountcode=@accountcode and cancelled=0 and b.status='OPEN' and (TIMESTAMPDIFF(day, DATE_FORMAT(transdate,'%Y-%m-%d')" +
                    ", DATE_FORMAT(@dateTo,'%Y-%m-%d'))>=@noOfDaysFrom " +
                    " and TIMESTAMPDIFF(day, DATE_FORMAT(transdate,'%Y-%m-%d'), " +
                    " DATE_FORMAT(@dateTo,'%Y-%m-%d'))<=@noOfDaysTo) and DATE_FORMAT(transDate,'%Y-%m-%d')<=DATE_FORMAT(@dateTo,'%Y-%m-%d') " +
                    " and accountNo=@accountNo) x ", dbConfig.conn);
                // A parameter name used in both halves of the query is bound once and fills every
                // place where it appears.
                dbConfig.cmd.Parameters.AddWithValue("@noOfDaysFrom", noOfDaysFrom);
                dbConfig.cmd.Parameters.AddWithValue("@noOfDaysTo", noOfDaysTo);
                dbConfig.cmd.Parameters.AddWithValue("@dateTo", dateTo);
                dbConfig.cmd.Parameters.AddWithValue("@memberId", memberId);
                dbConfig.cmd.Parameters.AddWithValue("@accountcode", accountcode);
                dbConfig.cmd.Parameters.AddWithValue("@accountNo", accountNo);
                // SUM with no GROUP BY yields exactly one row, so the loop below reads a single
                // value.
                MySqlDataReader reader = dbConfig.cmd.ExecuteReader();
                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        if (reader["Balance"].ToString() != string.Empty)
                        {
                            balance = decimal.Parse(reader["Balance"].ToString());
                        }
                    }
                }
                // The connection is closed here on success and again in finally, which also runs
                // when the query throws.
                reader.Close();
                dbConfig.Close_Connection(dbConfig.conn);
                return balance;
            }
            catch
            {

                throw;
            }
            finally
            {
                dbConfig.Close_Connection(dbConfig.conn);
            }
        }

        /// <summary>
        /// Overload without the withMonthlyPayment argument. It forwards with that argument false,
        /// the same lists and discount voucher, and passes msg into the res position of the main
        /// overload.
        /// </summary>
        public void SavePayment(List<OR> paymentList, OR paymentHeader, List<PaymentMode> ilPaymentMode, decimal change, ARInterest interest, string contactNumber, decimal principalAmount, List<ARInterest> interestList, JV jvDiscountHeader, List<JV> jvDiscountList, out int transNum, [Optional]string msg)
        {
            SavePayment(paymentList, paymentHeader, ilPaymentMode, change, interest, contactNumber, principalAmount, out transNum, false, interestList, jvDiscountHeader, jvDiscountList, msg);
        }
        /// <summary>
        /// Reads the transtypeledger setting of the CI transaction type from sst00 and splits it
        /// into codes. Quotes are stripped before the split, so the codes come back bare.
        /// </summary>
        private List<string> GetTransTypeLedger()
        {
            try
            {
                List<string> transList = new List<string>();
                string transtype = string.Empty;

                // Puts a new DatabaseConfiguration into the shared dbConfig field. SavePayment
                // calls this before Set_Connection, so its transaction is opened on this same
                // replacement instance.
                dbConfig = new DatabaseConfiguration();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Open_Connection(dbConfig.conn);
                // Reads every sst00 row for CI; only the value of the last row read survives in
                // transtype.
                dbConfig.Execute_Tsql("SELECT transtypeledger FROM sst00 WHERE transType = 'CI'", dbConfig.conn);
                MySqlDataReader reader = dbConfig.cmd.ExecuteReader();
                while (reader.Read())
                {
                    transtype = reader["transtypeledger"].ToString();
                }

                // A stored value such as 'CI','OP','WS' becomes CI, OP and WS. With no row,
                // transtype stays empty and Split returns a single empty string, so the list holds
                // one empty entry rather than none.
                string[] transArr = transtype.Replace("'", "").Split(',');

                foreach (var item in transArr)
                {
                    transList.Add(item);
                }

                return transList;
            }
            catch
            {
                throw;
            }
            finally
            {
                dbConfig.Close_Connection(dbConfig.conn);
            }
        }

        /// <summary>
        /// Posts one receipt. The numbering, every detail insert, each balance update, the header,
        /// interest details, discount voucher, series update and payment modes all run through
        /// dbConfig inside one serializable transaction. A failure in any of them rolls back the
        /// whole receipt and rethrows. transNum returns the new fp000 number. The SMS step runs
        /// only after the commit and close.
        /// </summary>
        public void SavePayment(List<OR> paymentList, OR paymentHeader, List<PaymentMode> ilPaymentMode, decimal change, ARInterest interest, string contactNumber, decimal principalAmount, out int transNum, bool withMonthlyPayment, List<ARInterest> interestList, JV jvDiscountHeader, List<JV> jvDiscountList, [Optional]string res)
        {
            // These fields are refreshed for this call. saveHeader, saveJVInterestDiscount and the
            // credit-limit helpers read dbConfig from the field rather than from a parameter, so
            // the field must hold this call's instance while the transaction is open.
            String series = string.Empty;
            s = new Series();
            payment = new OR();
            pma = new PaymentModeAdapter();
            dbConfig = new DatabaseConfiguration();
            tn = new TransactionNumber();
            r = new Reference();
            try
            {
                int detailNum;
                int pay;
                string transtype = string.Empty;
                int lastSeries;
                string trans;
                // Must stay ahead of Set_Connection. GetTransTypeLedger replaces dbConfig with its
                // own instance and closes it, and the transaction below is then opened on that
                // replacement.
                List<string> tranList = GetTransTypeLedger();

                dbConfig.Set_Connection(dbConfig.ConnectionString);

                // Serializable isolation covers the number and series reads that follow as well as
                // every write. All of them are committed or rolled back together through
                // dbConfig.trans.
                dbConfig.Begin_transaction(dbConfig.conn, IsolationLevel.Serializable);
                // Gets the receipt reference for the header's TransType from the Treasury series,
                // with the series name and last counter returned through out parameters. The
                // counter goes back through updateSeries near the end, on the same connection and
                // after all inserts have used the reference.
                string lastBIRSeries = r.getLastSeries(paymentHeader.TransType, out series, out lastSeries, dbConfig.conn, "Treasury", out trans, 10);

                // Next fp000 transNum, drawn on the transaction's connection. The fp100 rows, the
                // header and the payment modes below all carry it.
                transNum = tn.selectTransNum(dbConfig.conn, "fp000", "transNum");

                // The BIR series is read for OR and stored on the header. The five-argument
                // saveHeader writes it to fp000.series only when the reference starts with OR.
                paymentHeader.BIRSeries = tn.GetSeries(dbConfig.conn, "OR");

                decimal ARcollectionAmount = 0;

                // Each line gets at most one fp100 insert, at most one charge-limit deduction and
                // at most one branch of the balance-update ladder below. The ladder is if/else-if,
                // so the first matching branch wins, and loan lines never reach the journal or
                // charge branches.
                foreach (OR i in paymentList)
                {
                    // Decides which lines get an fp100 detail row. Type 1 lines always do, and
                    // loan-payment lines do when they are not principal. Loan principal lines do
                    // only when the cross reference starts with neither AP nor EC and
                    // paymentHeader.withMonthlyPayment is set. Such a line needs a cross reference
                    // of at least two characters, since Substring(0,2) is evaluated for it.
                    if (i.Type == 1 || (i.Type == (int)OR.TYPE.LOAN_PAYMENT && i.PType != "P") || (i.Type == (int)OR.TYPE.LOAN_PAYMENT && i.PType == "P" && (i.CrossReference.Substring(0,2) != "AP" && i.CrossReference.Substring(0, 2) != "EC") && paymentHeader.withMonthlyPayment))
                    {
                        detailNum = tn.selectTransNum(dbConfig.conn, "fp100", "detailNum"); // get initial starting number for detailNum counter   

                        // Every value comes straight from the line object; balance is the line's
                        // own Balance rather than a value read back from the charge.
                        dbConfig.Execute_Tsql("insert into fp100 (transNum,detailNum,crossreference,accountCode,accountName, amount,balance, idUser, pType, refTransType) values (@transNum,@detailNum,@crossReference,@accountCode,@accountName,@amount,@balance,@idUser, @pType,@refTransType)", dbConfig.conn);
                        // Clears whatever parameters the command still holds before this insert
                        // binds its own.
                        dbConfig.cmd.Parameters.Clear();
                        dbConfig.cmd.Parameters.AddWithValue("@accountCode", i.AccountCode);
                        dbConfig.cmd.Parameters.AddWithValue("@accountName", i.AccountName);
                        dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
                        dbConfig.cmd.Parameters.AddWithValue("@detailNum", detailNum);
                        dbConfig.cmd.Parameters.AddWithValue("@crossReference", i.CrossReference);
                        dbConfig.cmd.Parameters.AddWithValue("@amount", i.Amount);
                        dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                        dbConfig.cmd.Parameters.AddWithValue("@balance", i.Balance);
                        dbConfig.cmd.Parameters.AddWithValue("@pType", i.PType);
                        dbConfig.cmd.Parameters.AddWithValue("@refTransType", i.refTransType);
                        dbConfig.cmd.ExecuteNonQuery();
                    }

                    #region Deduct Payment to CHarge Limit
                    // The charge-limit deduction applies only to ticked (isCheck) type 1 lines
                    // that have a cross reference and a non-zero amount. Lines on the literal
                    // account code below are matched by member and account number alone. All
                    // others are also matched by transtype, taken as the first two characters of
                    // the cross reference, so a line against WS1234 reduces the acl00 row whose
                    // transtype is WS.
                    if (i.Type == 1 && i.CrossReference.Length > 0 && i.Amount != 0 && i.isCheck)
                    {
                        if (i.AccountCode == "112010000000001")
                        {
                            // Subtracts the paid amount from chargeAmount. CancelPayment adds it
                            // back through deductCancelledPaymentToCreditLimit.
                            dbConfig.Execute_Tsql("UPDATE acl00 SET chargeAmount = chargeAmount - @amount WHERE memberId = @codeNo AND accountNumber=@accountNoMember", dbConfig.conn);
                            dbConfig.cmd.Parameters.AddWithValue("@amount", i.Amount);
                            dbConfig.cmd.Parameters.AddWithValue("@codeNo", i.MemberId);
                            dbConfig.cmd.Parameters.AddWithValue("@accountNoMember", i.accountNoMember);
                            dbConfig.cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            // The cross reference is known to be non-empty here because of the
                            // test above, so its two-character prefix can be taken as the
                            // transtype.
                            dbConfig.Execute_Tsql("UPDATE acl00 SET chargeAmount = chargeAmount - @amount WHERE memberId = @codeNo AND transtype = @transtype AND accountNumber=@accountNoMember", dbConfig.conn);
                            dbConfig.cmd.Parameters.AddWithValue("@amount", i.Amount);
                            dbConfig.cmd.Parameters.AddWithValue("@codeNo", i.MemberId);
                            dbConfig.cmd.Parameters.AddWithValue("@accountNoMember", i.accountNoMember);
                            dbConfig.cmd.Parameters.AddWithValue("@transtype", i.CrossReference.Substring(0, 2));
                            dbConfig.cmd.ExecuteNonQuery();
                        }
                    }
                    #endregion

                    // Loan principal. balance and appliedAmount move by the line amount less
                    // frmLoanPayment.cashCompoPayTransaction, while outstandingBalance moves by
                    // the full amount. With 1,000 paid and a cash part of 200, balance drops 800,
                    // appliedAmount rises 800 and outstandingBalance drops 1,000. A single-table
                    // MySQL UPDATE evaluates assignments left to right, so status tests the
                    // already reduced balance and becomes CLOSED once it reaches 0.
                    if (i.Type == (int)OR.TYPE.LOAN_PAYMENT && i.PType == "P")
                    {
                        dbConfig.Execute_Tsql("update slla0 set balance=balance-@amountWithoutCash, " +
                            "outstandingBalance=outstandingBalance-@amount, " +
                            "appliedAmount=appliedAmount+@amountWithoutCash, " +
                            "status=(if(balance=0,'CLOSED','OPEN')), " +
                            "lastPaymentDate =@lastPaymentDate where reference=@crossReference", dbConfig.conn);
                        dbConfig.cmd.Parameters.AddWithValue("@crossReference", i.CrossReference);
                        dbConfig.cmd.Parameters.AddWithValue("@amount", i.Amount);
                        // The cash part is a static field on the form. It is read here for every
                        // principal line of the receipt.
                        dbConfig.cmd.Parameters.AddWithValue("@amountWithoutCash", i.Amount - frmLoanPayment.cashCompoPayTransaction);
                        dbConfig.cmd.Parameters.AddWithValue("@lastPaymentDate", paymentHeader.TransDate);
                        dbConfig.cmd.ExecuteNonQuery();
                    }
                    else if (i.Type == (int)OR.TYPE.LOAN_PAYMENT && i.PType == "I")
                    {
                        // Loan interest is applied to the slla0 row found by the header's
                        // AccountNum, not by the line's reference, after
                        // frmLoanPayment.interestCashCompoPayTransaction is taken off. If
                        // appliedInterest already equals that net amount it resets to 0; otherwise
                        // the amount is added. For example, 150 stored and 150 paid gives 0, while
                        // 100 stored and 150 paid gives 250.
                        dbConfig.Execute_Tsql("update slla0 set " +
                            "appliedInterest=(if(appliedInterest=@amount,'0',appliedInterest+@amount)), " +
                            "lastPaymentDate =@lastPaymentDate where accountNum=@accountNum", dbConfig.conn);
                        dbConfig.cmd.Parameters.AddWithValue("@accountNum", paymentHeader.AccountNum);
                        dbConfig.cmd.Parameters.AddWithValue("@amount", i.Amount - frmLoanPayment.interestCashCompoPayTransaction);
                        dbConfig.cmd.Parameters.AddWithValue("@lastPaymentDate", paymentHeader.TransDate);
                        dbConfig.cmd.ExecuteNonQuery();
                    }
                    else if (i.Type == 6 && i.IntComputed != 0 && i.isCheck)
                    {
                        // Type 6 lines with a non-zero IntComputed only stamp intcomputed and
                        // lastPaymentDate, first on the matching journal rows and then on the
                        // sapt0 charge. paidtodate is not changed in this branch.
                        dbConfig.Execute_Tsql(string.Format("update fjv00 a, fjv10 b set intcomputed=@intcomputed," +
                            "lastPaymentDate=@transdate " +
                            " where reference=@reference and memberId=@memberId and b.accountCode=@accountCode"), dbConfig.conn);
                        dbConfig.cmd.Parameters.AddWithValue("@transdate", i.TransDate);
                        dbConfig.cmd.Parameters.AddWithValue("@accountCode", i.AccountCode);
                        dbConfig.cmd.Parameters.AddWithValue("@memberId", i.MemberId);
                        dbConfig.cmd.Parameters.AddWithValue("@reference", i.CrossReference);
                        dbConfig.cmd.Parameters.AddWithValue("@intcomputed", i.IntComputed);
                        dbConfig.cmd.ExecuteNonQuery();

                        // Second statement of the same branch; its parameters are bound again
                        // after this Execute_Tsql.
                        dbConfig.Execute_Tsql("update sapt0 set intcomputed=@intcomputed," +
                            "lastPaymentDate =@transdate " +
                            " where reference=@crossReference and memberId=@memberId", dbConfig.conn);
                        dbConfig.cmd.Parameters.AddWithValue("@transdate", i.TransDate);
                        dbConfig.cmd.Parameters.AddWithValue("@crossReference", i.CrossReference);
                        dbConfig.cmd.Parameters.AddWithValue("@intcomputed", i.IntComputed);
                        dbConfig.cmd.Parameters.AddWithValue("@memberId", i.MemberId);
                        dbConfig.cmd.ExecuteNonQuery();
                    }
                    else if ((i.CrossReference != string.Empty && i.CrossReference.Substring(0, 2) == "JV") && i.isCheck && i.AccountCode == "112010000000001")
                    {
                        // Journal references (JV prefix) on the literal account code take three
                        // statements against the fjv line chosen by TransNum, reference, account
                        // and member. The first adds the amount to paidtodate, the second sets the
                        // header status and the third sets the line status. Because the status
                        // statements run after the paidtodate change, both compare the new
                        // paidtodate with debit. A line with debit 500 and paidtodate 300 that
                        // receives 200 becomes CLOSED.
                        dbConfig.Execute_Tsql(string.Format("update fjv00 a inner join fjv10 b on a.transNum = b.transNum " +
                            " set b.paidtodate=paidtodate+@amount, intcomputed=@intcomputed ,lastPaymentDate =@transdate" +
                            " where b.transnum =@transnum and a.reference = @reference and accountCode=@accountCode and b.memberid = @memberId"), dbConfig.conn);
                        dbConfig.cmd.Parameters.AddWithValue("@transdate", i.TransDate);
                        dbConfig.cmd.Parameters.AddWithValue("@transnum", i.TransNum);
                        dbConfig.cmd.Parameters.AddWithValue("@reference", i.CrossReference);
                        dbConfig.cmd.Parameters.AddWithValue("@memberId", i.MemberId);
                        dbConfig.cmd.Parameters.AddWithValue("@amount", i.Amount);
                        dbConfig.cmd.Parameters.AddWithValue("@intcomputed", i.IntComputed);
                        dbConfig.cmd.Parameters.AddWithValue("@accountCode", i.AccountCode);
                        dbConfig.cmd.ExecuteNonQuery();

                        // Header status, recomputed from the joined line after the paidtodate
                        // statement has run.
                        dbConfig.Execute_Tsql(string.Format("update fjv00 a inner join fjv10 b on a.transNum = b.transNum " +
                           " set a.status=(if(paidtodate=debit,'CLOSED','OPEN')) where b.transnum=@transnum and a.reference = @reference and accountCode=@accountCode and b.memberid = @memberId"), dbConfig.conn);
                        dbConfig.cmd.Parameters.AddWithValue("@reference", i.CrossReference);
                        dbConfig.cmd.Parameters.AddWithValue("@memberId", i.MemberId);
                        dbConfig.cmd.Parameters.AddWithValue("@accountCode", i.AccountCode);
                        dbConfig.cmd.Parameters.AddWithValue("@transnum", i.TransNum);
                        dbConfig.cmd.ExecuteNonQuery();

                        // Line status, using the same paidtodate-against-debit test on the fjv10
                        // row itself.
                        dbConfig.Execute_Tsql(string.Format("update fjv00 a inner join fjv10 b on a.transNum = b.transNum " +
                           " set b.status=(if(paidtodate=debit,'CLOSED','OPEN')) where b.transnum=@transnum and a.reference = @reference and accountCode=@accountCode and b.memberid = @memberId"), dbConfig.conn);
                        dbConfig.cmd.Parameters.AddWithValue("@reference", i.CrossReference);
                        dbConfig.cmd.Parameters.AddWithValue("@memberId", i.MemberId);
                        dbConfig.cmd.Parameters.AddWithValue("@accountCode", i.AccountCode);
                        dbConfig.cmd.Parameters.AddWithValue("@transnum", i.TransNum);
                        dbConfig.cmd.ExecuteNonQuery();
                    }
                    else if ((i.CrossReference != string.Empty && i.CrossReference.Substring(0, 2) == "JV") && i.isCheck && i.AccountCode != "112010000000001")
                    {
                        // Journal references on any other account use a single statement matched
                        // by reference, account and member, without TransNum. Every fjv line that
                        // passes those filters receives the amount, and in this statement status
                        // compares paidtodate with total rather than debit.
                        dbConfig.Execute_Tsql(string.Format("update fjv00 a inner join fjv10 b on a.transNum = b.transNum " +
                            " set b.paidtodate=paidtodate+@amount, b.status=(if(paidtodate=total,'CLOSED','OPEN')), intcomputed=@intcomputed ,lastPaymentDate =@transdate" +
                            " where a.reference = @reference and accountCode=@accountCode and b.memberid = @memberId"), dbConfig.conn);
                        dbConfig.cmd.Parameters.AddWithValue("@transdate", i.TransDate);
                        dbConfig.cmd.Parameters.AddWithValue("@reference", i.CrossReference);
                        dbConfig.cmd.Parameters.AddWithValue("@memberId", i.MemberId);
                        dbConfig.cmd.Parameters.AddWithValue("@amount", i.Amount);
                        dbConfig.cmd.Parameters.AddWithValue("@intcomputed", i.IntComputed);
                        dbConfig.cmd.Parameters.AddWithValue("@accountCode", i.AccountCode);
                        dbConfig.cmd.ExecuteNonQuery();
                    }
                    else if (i.CrossReference != string.Empty && i.CrossReference.Substring(0, 2) == "WS" && i.Amount != 0 && i.isCheck)
                    {
                        //update 'paiwi' tabel pag ang reference ay meron sa 'WS' 
                        dbConfig.Execute_Tsql("update sapp0 set paidtodate=paidtodate+@amount, status=(if(paidtodate=total,'CLOSED','OPEN')) , " +
                                                "intcomputed=@intcomputed ,lastPaymentDate =@transdate," +
                                                " interestPaid = @interestPaid, interestBalance = @interestBalance where reference=@crossReference and HaulerId=@HaulerId", dbConfig.conn);
                        // Parameters for the sapp0 update above. WS rows are keyed by HaulerId,
                        // which takes the line's MemberId. This branch must stay before the
                        // general non-JV branch; placed after it, WS lines would update sapt0
                        // instead.
                        dbConfig.cmd.Parameters.AddWithValue("@transdate", i.TransDate);
                        dbConfig.cmd.Parameters.AddWithValue("@crossReference", i.CrossReference);
                        dbConfig.cmd.Parameters.AddWithValue("@amount", i.Amount);
                        dbConfig.cmd.Parameters.AddWithValue("@HaulerId", i.MemberId);
                        dbConfig.cmd.Parameters.AddWithValue("@intcomputed", i.IntComputed);
                        dbConfig.cmd.Parameters.AddWithValue("@interestPaid", i.PaymentToInterest);
                        dbConfig.cmd.Parameters.AddWithValue("@interestBalance", i.interestBalance);
                        dbConfig.cmd.ExecuteNonQuery();
                    }
                    else if (i.CrossReference != string.Empty && i.CrossReference.Substring(0, 2) != "JV" && i.Amount != 0 && i.isCheck)
                    {
                        // Every remaining ticked line with a non-journal cross reference and a
                        // non-zero amount pays down its sapt0 charge for that member. The
                        // statement also overwrites interestPaid and interestBalance with the
                        // line's values instead of adding to them. Status becomes CLOSED in the
                        // same statement once the new paidtodate equals total.
                        dbConfig.Execute_Tsql("update sapt0 set paidtodate=paidtodate+@amount, status=(if(paidtodate=total,'CLOSED','OPEN')) , " +
                                                "intcomputed=@intcomputed ,lastPaymentDate =@transdate," +
                                                " interestPaid = @interestPaid, interestBalance = @interestBalance where reference=@crossReference and memberId=@memberId", dbConfig.conn);
                        dbConfig.cmd.Parameters.AddWithValue("@transdate", i.TransDate);
                        dbConfig.cmd.Parameters.AddWithValue("@crossReference", i.CrossReference);
                        dbConfig.cmd.Parameters.AddWithValue("@amount", i.Amount);
                        dbConfig.cmd.Parameters.AddWithValue("@memberId", i.MemberId);
                        dbConfig.cmd.Parameters.AddWithValue("@intcomputed", i.IntComputed);
                        dbConfig.cmd.Parameters.AddWithValue("@interestPaid", i.PaymentToInterest);
                        dbConfig.cmd.Parameters.AddWithValue("@interestBalance", i.interestBalance);
                        dbConfig.cmd.ExecuteNonQuery();
                    }

                    // This is an assignment, not a sum: with interest lines of 50 and then 30,
                    // ARcollectionAmount ends at 30.
                    if(i.Type == 1 && i.PType == "I")
                    {
                        ARcollectionAmount = i.Amount;
                    }

                }
                // The header goes in after the details, still inside the transaction.
                // ARcollectionAmount is its interest argument, which a type 2 OR receipt keeps out
                // of the credit-limit increase.
                saveHeader(dbConfig.conn, paymentHeader, transNum, lastBIRSeries, ARcollectionAmount);

                // interestList is read without a null check, so callers must pass a list; an empty
                // list skips the interest detail save.
                if(interestList.Count > 0)
                {
                    InterestAdpater ia = new InterestAdpater();
                    // Handed the transaction's connection, so these rows are written alongside the
                    // receipt before commit.
                    ia.SaveInterestDetail(dbConfig.conn, interestList);
                }

                // A null header skips the discount voucher. When one is given, jvDiscountList
                // supplies its lines.
                if (jvDiscountHeader != null)
                {
                    saveJVInterestDiscount(dbConfig.conn, jvDiscountHeader, jvDiscountList);
                }

                s = new Series();
                // Writes back the Treasury counter obtained at the start, after every insert has
                // used the reference.
                s.updateSeries(dbConfig.conn, series, lastSeries, "Treasury");
                // Payment modes are stored against the same transNum, with paymentHeader.Total
                // plus change and the change passed separately. A total of 950 with change of 50
                // gives the call 1,000 and 50.
                pma.addPaymentMode(transNum, ilPaymentMode, dbConfig.conn, paymentHeader.Total + change, change, "OR");
                // Commit, then close. Nothing after this point belongs to the receipt's
                // transaction.
                dbConfig.trans.Commit();
                dbConfig.Close_Connection(dbConfig.conn);

                // An SMS is attempted only for a non-empty contact number. The message carries the
                // receipt reference, the caller's principalAmount and ARcollectionAmount as the
                // interest.
                if (contactNumber != null && contactNumber != string.Empty)
                {
                    // getBranchName reopens a connection on dbConfig to read the branch
                    // description before the message is built. res receives the status text that
                    // sendSMSForPayment returns.
                    res = sendSMSForPayment(lastBIRSeries, paymentHeader.TransDate, principalAmount, ARcollectionAmount, contactNumber, getBranchName(branchCode));
                }
            }
            catch (Exception ex)
            {
                string temp = ex.Message;
                // Rolls back every statement issued since Begin_transaction, closes the
                // connection, and rethrows with the original stack.
                dbConfig.trans.Rollback();
                dbConfig.Close_Connection(dbConfig.conn);
                throw;
            }
        }

        /// <summary>
        /// Writes the interest-discount journal voucher inside the caller's transaction. It creates
        /// a new fjv00 transNum and a Journal Voucher reference from the Accounting series, a
        /// CLOSED header, and one CLOSED fjv10 line for each entry of jvDiscountList, then updates
        /// the Accounting counter. Statements go through the dbConfig field, so that field must own
        /// conn; SavePayment calls this before its commit with dbConfig.conn.
        /// </summary>
        private void saveJVInterestDiscount(MySqlConnection conn, JV jvDiscountHeader, List<JV> jvDiscountList)
        {
            TransactionNumber tn = new TransactionNumber();
            // Replaces r, so the Reference instance that SavePayment used for the receipt is no
            // longer held once this returns.
            r = new Reference();
            string series = string.Empty;
            int lastSeries;
            string trans;
            int transNum = tn.selectTransNum(conn, "fjv00", "transNum");
            // Journal Voucher reference and Accounting counter, read on the caller's connection
            // inside its open transaction.
            string reference = r.getLastSeries("Journal Voucher", out series, out lastSeries, conn, "Accounting", out trans, 10);
            // The header and every line are stored as CLOSED, so GetAgingAmount, which reads only
            // OPEN journal lines, leaves them out while they stay closed.
            dbConfig.Execute_Tsql("insert into fjv00 (transNum,reference, total,transDate,remarks, idUser, status) values (@transNum,@reference,@total,@transDate, @remarks, @idUser, @status)", conn);
            dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
            dbConfig.cmd.Parameters.AddWithValue("@reference", reference);
            dbConfig.cmd.Parameters.AddWithValue("@total", jvDiscountHeader.Total);
            dbConfig.cmd.Parameters.AddWithValue("@transDate", jvDiscountHeader.TransDate);
            dbConfig.cmd.Parameters.AddWithValue("@remarks", jvDiscountHeader.Remarks);
            dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbConfig.cmd.Parameters.AddWithValue("@status", "CLOSED");
            dbConfig.cmd.ExecuteNonQuery();

            foreach (JV i in jvDiscountList)
            {
                // A detail number is drawn inside the loop, once for each voucher line.
                int detailNum = tn.selectInterBranchTransNum(conn, "fjv10", "detailNum");
                dbConfig.Execute_Tsql("insert into fjv10 (transNum,detailNum,accountcode,accountName,memberId, memberName, crossreference,debit, credit, iduser, refTransType,status,AccountNo,terminalNo,lastpaymentdate) values (@transNum,@detailNum,@accountCode,@accountName,@memberId, @memberName,@crossreference,@debit,@credit,@iduser, @refTransType,@status,@accountNoMember,@terminalNo,@lastpaymentdate)", conn);
                dbConfig.cmd.Parameters.AddWithValue("@memberId", i.MemberId);
                dbConfig.cmd.Parameters.AddWithValue("@memberName", i.MemberName);
                dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
                dbConfig.cmd.Parameters.AddWithValue("@detailNum", detailNum);
                dbConfig.cmd.Parameters.AddWithValue("@accountCode", i.AccountCode);
                dbConfig.cmd.Parameters.AddWithValue("@accountName", i.AccountName);
                dbConfig.cmd.Parameters.AddWithValue("@crossReference", i.CrossReference);
                dbConfig.cmd.Parameters.AddWithValue("@refTransType", i.refTransType);
                dbConfig.cmd.Parameters.AddWithValue("@debit", i.Debit);
                dbConfig.cmd.Parameters.AddWithValue("@credit", i.Credit);
                dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbConfig.cmd.Parameters.AddWithValue("@status", "CLOSED");
                dbConfig.cmd.Parameters.AddWithValue("@accountNoMember", i.accountNoMember);
                // terminalNo comes from the login's computer name and lastpaymentdate from the
                // voucher header date, not from the line.
                dbConfig.cmd.Parameters.AddWithValue("@terminalNo", frmLogin.computerName);
                dbConfig.cmd.Parameters.AddWithValue("@lastpaymentdate", jvDiscountHeader.TransDate);
                dbConfig.cmd.ExecuteNonQuery();
            }

            s = new Series();
            // Uses dbConfig.conn, which is the same connection as conn when SavePayment makes the
            // call.
            s.updateSeries(dbConfig.conn, series, lastSeries, "Accounting");
        }

        /// <summary>
        /// Reads the ssb00 description for a branch code. The last matching row wins, and null is
        /// returned when none matches. It reuses the current dbConfig instance and sets its
        /// connection again; SavePayment calls it only after its own commit and close.
        /// </summary>
        private string getBranchName(string bc)
        {
            string branchName = null;

            try
            {
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Open_Connection(dbConfig.conn);
                
                dbConfig.Execute_Tsql("SELECT description FROM ssb00 WHERE branchcode=@1", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@1", bc);

                MySqlDataReader reader = dbConfig.cmd.ExecuteReader();

                while (reader.Read())
                {
                    branchName = reader[0].ToString();
                }

                reader.Close();

                return branchName;

            }
            catch
            {
                throw;
            }
            finally
            {
                dbConfig.Close_Connection(dbConfig.conn);
            }
        }

        /// <summary>
        /// Builds the payment SMS from the Payment template and sends it. A null template is the
        /// only case that skips sending; it returns a status text saying sending is not active. The
        /// date is written as yyyy-MM-dd and amounts through decimal.ToString, with no thousands
        /// separators. Only a reply of exactly Success marks the fp000 row with this reference as
        /// sent; any other reply returns Sending failed and leaves the row unmarked.
        /// </summary>
        private string sendSMSForPayment(string reference, DateTime transDate, decimal amountPrincipal, decimal amountInterest, string contactNumber, string branch)
        {
            NotificationAdapter na = new NotificationAdapter();
            String msg = na.getMessage("Payment");

            if (msg == null)
            {
                return "SMS sending not active.";
            }
            else
            {
                SMSSending ssend = new SMSSending();
                // Placeholders are plain text replacements, so a template that lacks one of them
                // simply leaves that value out of the message.
                msg = msg.Replace("@REFERENCE", reference);
                msg = msg.Replace("@TRANSDATE", transDate.ToString("yyyy-MM-dd"));
                msg = msg.Replace("@AMOUNTPRINCIPAL", amountPrincipal.ToString());
                msg = msg.Replace("@AMOUNTINTEREST", amountInterest.ToString());
                msg = msg.Replace("@BRANCH", branch.ToString());
                if (ssend.sendSMSSingle(msg, contactNumber) == "Success")
                {
                    // A separate short transaction. The receipt is already committed, so this
                    // marker update stands on its own.
                    dbConfig = new DatabaseConfiguration();
                    dbConfig.Set_Connection(dbConfig.ConnectionString);
                    dbConfig.Begin_transaction(dbConfig.conn, IsolationLevel.Serializable);

                    // Matches on reference, which is the receipt reference written to fp000 by
                    // saveHeader, and stamps the sent date with the server's now().
                    dbConfig.Execute_Tsql(string.Format(
                        "update fp000 set smssentstatus=1, smsSentDate=now() where reference=@reference"), dbConfig.conn);
                    dbConfig.cmd.Parameters.AddWithValue("@reference", reference);
                    dbConfig.cmd.ExecuteNonQuery();

                    dbConfig.trans.Commit();

                    return "SMS sent.";
                }
                else
                {
                    return "Sending failed.";
                }
            }
        }

        /// <summary>
        /// Inserts one fint0 interest row on the caller's connection, with a reference from the
        /// Treasury Interest series, and then advances that series. It puts a new
        /// DatabaseConfiguration into dbConfig for the insert, so a caller that uses dbConfig
        /// afterwards sees this instance. branchCode and idUser come from the adapter's fields; the
        /// other values come from interest.
        /// </summary>
        public void SaveInterest(MySqlConnection conn, ARInterest interest)
        {
            TransactionNumber tn = new TransactionNumber();
            r = new Reference();
            string series = string.Empty;
            int lastSeries;
            string trans;
            dbConfig = new DatabaseConfiguration();

            // transNum and reference are drawn on the caller's conn before the insert that uses
            // them.
            int transNum = tn.selectTransNum(conn, "fint0", "transNum");
            string reference = r.getLastSeries("Interest", out series, out lastSeries, conn, "Treasury", out trans, 10);

            dbConfig.Execute_Tsql(string.Format(
                    "insert into fint0 (transNum, transDate, transType, reftransType, reference, " +
                    "amount, memberId, memberName, accountCode, accountName, segmentCode, businessSegment, branchCode, idUser) " +
                    " values (@transNum, @transDate, @transType, @reftransType, @reference, " +
                    "@amount, @memberId, @memberName, @accountCode, @accountName, @segmentCode, @businessSegment, @branchCode, @idUser)"), conn);
            dbConfig.cmd.Parameters.AddWithValue("@transDate", interest.transDate);
            dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
            dbConfig.cmd.Parameters.AddWithValue("@reference", reference);
            dbConfig.cmd.Parameters.AddWithValue("@transType", series); //series is the transtype when getting series from the method above
            dbConfig.cmd.Parameters.AddWithValue("@reftransType", interest.refTransType);
            dbConfig.cmd.Parameters.AddWithValue("@amount", interest.amount);
            dbConfig.cmd.Parameters.AddWithValue("@memberId", interest.memberId);
            dbConfig.cmd.Parameters.AddWithValue("@memberName", interest.memberName);
            dbConfig.cmd.Parameters.AddWithValue("@accountCode", interest.accountCode);
            dbConfig.cmd.Parameters.AddWithValue("@accountName", interest.accountName);
            dbConfig.cmd.Parameters.AddWithValue("@segmentCode", interest.segmentCode);
            dbConfig.cmd.Parameters.AddWithValue("@businessSegment", interest.businessSegment);
            dbConfig.cmd.Parameters.AddWithValue("@branchCode", branchCode);
            dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbConfig.cmd.ExecuteNonQuery();

            s = new Series();
            s.updateSeries(conn, series, lastSeries, "Treasury");
        }

        /// <summary>
        /// Raises the member's cci00 runningChargeLimit by amount, on dbConfig.conn, which must be
        /// the caller's transaction connection. saveHeader calls it with the whole total for type 1
        /// headers and with total minus interest for type 2 OR headers.
        /// </summary>
        private void addPaymentToCreditLimit(MySqlConnection conn, string memberId, decimal amount)
        {
            dbConfig.Execute_Tsql(string.Format("update cci00 set runningChargeLimit=runningChargeLimit + @amount where memberId=@memberID"), dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@memberId", memberId);
            dbConfig.cmd.Parameters.AddWithValue("@amount", amount);
            dbConfig.cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Reverses the charge-limit deduction made by SavePayment, adding the cancelled amount
        /// back to the acl00 row for that member, account number and transtype. A limit reduced
        /// from 2,000 to 1,500 by a 500 payment returns to 2,000.
        /// </summary>
        private void deductCancelledPaymentToCreditLimit(MySqlConnection conn, string memberId, String accountNo, decimal amount, string transtype)
        {
            dbConfig.Execute_Tsql(string.Format("update acl00 set chargeAmount=chargeAmount + @amount where memberId=@memberID and accountNumber=@accountNo and transtype=@transtype"), dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@memberId", memberId);
            dbConfig.cmd.Parameters.AddWithValue("@accountNo", accountNo);
            dbConfig.cmd.Parameters.AddWithValue("@amount", amount);
            dbConfig.cmd.Parameters.AddWithValue("@transtype", transtype);
            dbConfig.cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Loan-side reversal used by CancelPayment. It takes the cancelled principal off
        /// outstandingBalance, appliedAmount and posBalance and adds it to releasedAmount on the
        /// slla0 row with that reference. A 500 cancellation against outstanding 3,000 and applied
        /// 2,000 leaves 2,500 and 1,500.
        /// </summary>
        private void deductCancelledPaymentOnLRAccount(MySqlConnection conn, string lrReference, decimal amount)
        {
            dbConfig.Execute_Tsql(string.Format("update slla0 set outstandingBalance=outstandingBalance - @amount," +
                " appliedAmount = appliedAmount-@amount,  releasedAmount=releasedAmount+@amount, " +
                " posBalance=posBalance-@amount where reference=@lrReference"), dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@lrReference", lrReference);
            dbConfig.cmd.Parameters.AddWithValue("@amount", amount);
            dbConfig.cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// The opposite adjustment, on posBalance and releasedAmount only: posBalance rises and
        /// releasedAmount falls by amount on the slla0 row with that reference.
        /// </summary>
        private void deductCancelledPaymentOnLRRemainingBalance(MySqlConnection conn, string lrReference, decimal amount)
        {
            dbConfig.Execute_Tsql(string.Format("update slla0 set  posBalance=posBalance + @amount, " +
                " releasedAmount = releasedAmount - @amount where reference=@lrReference"), dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@lrReference", lrReference);
            dbConfig.cmd.Parameters.AddWithValue("@amount", amount);
            dbConfig.cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Searches receipts of types 1, 2, 3 and 5 whose member name, member id or reference
        /// contains searchKey, and returns at most 50 rows with the total formatted to two
        /// decimals. The key is wrapped in % on both sides, so an empty key matches every row where
        /// those columns are non-null. Fill opens the connection if it is closed and closes it
        /// again afterwards.
        /// </summary>
        internal DataTable getTransactions(string searchKey)
        {
            string order = string.Empty;

            string strCommand = "select transNum 'Transaction number', date_format(transDate,'%m/%d/%Y') 'Date'," +
                "memberId 'Code Number', memberName 'Name',reference 'Reference',format(total,2)  'Total' from fp000 "+
                "where type in (1,2,3,5) "+
                " and (memberName like @searchKey or memberId like @searchKey or reference like @searchKey) limit 50";
            
            DataTable dt = new DataTable();
            payment = new OR();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            MySqlDataAdapter da = new MySqlDataAdapter(strCommand, dbConfig.conn);
            da.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
            da.Fill(dt);
            da.Dispose();

            return dt;
        }
        internal DataTable getTransactions(string searchKey, List<int> type)
        {
            // One placeholder per type is built, so types 1 and 4 give in (@type0,@type1), with
            // each value bound separately in the loop below. An empty list produces in (NULL),
            // which matches nothing and returns an empty table.
            string typeArr = type.Count > 0 ? string.Join(",", type.Select((t, k) => "@type" + k)) : "NULL";
            string strCommand = "select transNum 'Transaction number', date_format(transDate,'%m/%d/%Y') 'Date',memberId 'Code Number', memberName 'Name',reference 'Reference',format(total,2)  'Total' from fp000 where type in (" + typeArr + ")  and (memberName like @searchKey or memberId like @searchKey or reference like @searchKey) limit 50";
           
            DataTable dt = new DataTable();
            payment = new OR();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            MySqlDataAdapter da = new MySqlDataAdapter(strCommand, dbConfig.conn);
            da.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
            for (int k = 0; k < type.Count; k++)
            {
                da.SelectCommand.Parameters.AddWithValue("@type" + k, type[k]);
            }
            da.Fill(dt);
            da.Dispose();

            return dt;
        }

        /// <summary>
        /// Writes an interest-payment header only. It takes a reference from the Finance Official
        /// Receipt series and a new fp000 transNum, then calls the four-argument saveHeader, all
        /// inside one serializable transaction. Only the commit sits inside the try, and a commit
        /// that fails is rolled back there.
        /// </summary>
        internal void saveInterestPayment(OR paymentHeader)
        {
            dbConfig = new DatabaseConfiguration();
            tn = new TransactionNumber();
            r = new Reference();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn, IsolationLevel.Serializable);
            
            string series = string.Empty;
            int lastSeries;
            string trans;
            string reference = r.getLastSeries("Official Receipt", out series, out lastSeries, dbConfig.conn, "Finance", out trans, 10);
            int transNum = tn.selectTransNum(dbConfig.conn, "fp000", "transNum");

            // The four-argument saveHeader also adds the full total to the member's charge limit
            // when the header is type 1.
            saveHeader(dbConfig.conn, paymentHeader, transNum, reference);

            try
            {
                dbConfig.trans.Commit();
            }
            catch (Exception)
            {
                dbConfig.trans.Rollback();
            }
        }

        /// <summary>
        /// Header insert used by saveInterestPayment, covering the basic fp000 columns plus the
        /// adapter's branchCode. For type 1 the whole total is added back to the member's running
        /// charge limit.
        /// </summary>
        private void saveHeader(MySqlConnection conn, OR paymentHeader, int transNum, string reference)
        {
            dbConfig.Execute_Tsql("insert into fp000 (transNum,reference, total,transDate,memberId,memberName,remarks, idUser, status, type, accountNum, accountCode, accountName, paidBy, branchCode) values (@transNum,@reference,@total,@transDate,@memberId,@memberName, @remarks, @idUser, @status, @type, @accountNum, @accountCode, @accountName, @paidBy, @branchCode)", conn);
            dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
            dbConfig.cmd.Parameters.AddWithValue("@reference", reference);
            dbConfig.cmd.Parameters.AddWithValue("@total", paymentHeader.Total);
            dbConfig.cmd.Parameters.AddWithValue("@transDate", paymentHeader.TransDate);
            dbConfig.cmd.Parameters.AddWithValue("@memberId", paymentHeader.MemberId);
            dbConfig.cmd.Parameters.AddWithValue("@memberName", paymentHeader.MemberName);
            dbConfig.cmd.Parameters.AddWithValue("@remarks", paymentHeader.Remarks);
            dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbConfig.cmd.Parameters.AddWithValue("@status", paymentHeader.Status);
            dbConfig.cmd.Parameters.AddWithValue("@type", paymentHeader.Type);
            dbConfig.cmd.Parameters.AddWithValue("@accountNum", paymentHeader.AccountNum);
            dbConfig.cmd.Parameters.AddWithValue("@accountCode", paymentHeader.AccountCode);
            dbConfig.cmd.Parameters.AddWithValue("@accountName", paymentHeader.AccountName);
            dbConfig.cmd.Parameters.AddWithValue("@paidBy", paymentHeader.PaidBy);
            dbConfig.cmd.Parameters.AddWithValue("@branchCode", branchCode);
            dbConfig.cmd.ExecuteNonQuery();
            if (paymentHeader.Type == 1)
            {
                addPaymentToCreditLimit(conn, paymentHeader.MemberId, paymentHeader.Total);
            }
        }

        /// <summary>
        /// Full header insert used by SavePayment, which adds toBranchCode, transType, series,
        /// refTransType, isInterBranch, account number, terminal and MIN number. For a type 2 OR
        /// receipt it then raises the running charge limit by total minus interest (1,200 less 200
        /// gives 1,000) and advances the BIR counter. The Substring checks need a reference of at
        /// least two characters.
        /// </summary>
        private void saveHeader(MySqlConnection conn, OR paymentHeader, int transNum, string reference, decimal interest)
        {
            tn = new TransactionNumber();
            string refSeries = null;
            dbConfig.Execute_Tsql("insert into fp000 (transNum,reference, total,transDate,memberId,memberName,remarks, idUser, status, type, accountNum, accountCode, accountName, paidBy, branchCode, toBranchCode, transType, series, refTransType, isInterBranch,AccountNo,terminalNo,minnumber) values (@transNum,@reference,@total,@transDate,@memberId,@memberName, @remarks, @idUser, @status, @type, @accountNum, @accountCode, @accountName, @paidBy, @branchCode, @toBranchCode, @transType,@series, @refTransType,@isInterBranch,@AccountNo,@terminalNo,@minNumber)", conn);
            dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
            dbConfig.cmd.Parameters.AddWithValue("@reference", reference);
            dbConfig.cmd.Parameters.AddWithValue("@total", paymentHeader.Total);
            dbConfig.cmd.Parameters.AddWithValue("@transDate", paymentHeader.TransDate);
            dbConfig.cmd.Parameters.AddWithValue("@memberId", paymentHeader.MemberId);
            dbConfig.cmd.Parameters.AddWithValue("@memberName", paymentHeader.MemberName);
            dbConfig.cmd.Parameters.AddWithValue("@remarks", paymentHeader.Remarks);
            dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbConfig.cmd.Parameters.AddWithValue("@status", paymentHeader.Status);
            dbConfig.cmd.Parameters.AddWithValue("@type", paymentHeader.Type);
            dbConfig.cmd.Parameters.AddWithValue("@accountNum", paymentHeader.AccountNum);
            dbConfig.cmd.Parameters.AddWithValue("@accountCode", paymentHeader.AccountCode);
            dbConfig.cmd.Parameters.AddWithValue("@accountName", paymentHeader.AccountName);
            dbConfig.cmd.Parameters.AddWithValue("@paidBy", paymentHeader.PaidBy);
            dbConfig.cmd.Parameters.AddWithValue("@transType", paymentHeader.TransType);
            dbConfig.cmd.Parameters.AddWithValue("@branchCode", branchCode);
            dbConfig.cmd.Parameters.AddWithValue("@toBranchCode", paymentHeader.toBranchCode);
            // An empty string for references that do not start with OR, so only OR receipts carry
            // a BIR series number.
            dbConfig.cmd.Parameters.AddWithValue("@series", (reference.Substring(0, 2) == "OR") ? paymentHeader.BIRSeries : "");
            dbConfig.cmd.Parameters.AddWithValue("@refTranstype", paymentHeader.refTransType);
            dbConfig.cmd.Parameters.AddWithValue("@isInterBranch", paymentHeader.IsInterBranch);
            dbConfig.cmd.Parameters.AddWithValue("@AccountNo", paymentHeader.accountNoMember);
            // Terminal name and MIN number come from static login values at the time of the
            // insert.
            dbConfig.cmd.Parameters.AddWithValue("@terminalNo", frmLogin.computerName);
            dbConfig.cmd.Parameters.AddWithValue("@minNumber", frmLogin.MinNumber);
            dbConfig.cmd.ExecuteNonQuery();
            if (paymentHeader.Type == 2 && reference.Substring(0,2) == "OR")
            {
                addPaymentToCreditLimit(conn, paymentHeader.MemberId, (paymentHeader.Total - interest));

                tn.UpdateBIRSeries(dbConfig.conn, "OR"); // update series counter if reference contains "/"      
            }
        }

        /// <summary>
        /// Non-loan cancellation. It forwards with an empty loan reference and isForLoan false.
        /// </summary>
        public void CancelPayment(List<OR> paymentList, int transNum, string remarks, string memberId)
        {
            CancelPayment(paymentList, transNum, remarks, memberId, "", false);
        }
        /// <summary>
        /// Cancels a receipt in one serializable transaction. It flags the fp000 row as cancelled
        /// with new remarks and user, then reverses each line's effect. For loans only principal
        /// lines are reversed, and their total comes off the loan account at the end. Otherwise
        /// journal lines, WS lines and principal lines on the literal account code are reversed and
        /// returned to the charge limit; other lines keep their balances. Only the final step and
        /// the commit sit in the try, where a failure is rolled back without rethrowing.
        /// </summary>
        public void CancelPayment(List<OR> paymentList, int transNum, string remarks, string memberId, string lrReference, bool isForLoan)
        {
            payment = new OR();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn, IsolationLevel.Serializable);
            // The header is flagged first. Its rows stay in fp000 and fp100 and are left out by
            // the cancelled=0 filters of the ledger, aging and interest queries.
            dbConfig.Execute_Tsql("update fp000 set cancelled =1, remarks=@remarks, idUser=@idUser where transNum=@transNum", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
            dbConfig.cmd.Parameters.AddWithValue("@remarks", remarks);
            dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbConfig.cmd.ExecuteNonQuery();
            decimal principalAmountForLoans = 0;
            // Every loan principal line adds to this total, journal or not, and
            // deductCancelledPaymentOnLRAccount applies it as one amount. Lines of 300 on a charge
            // and 200 on a voucher give 500.
            decimal principalAmountForLoansWithInterest = 0;
            foreach (OR i in paymentList)
            {

                // Loan cancellations reverse principal lines only; interest, penalty, service and
                // notarial lines keep their effects.
                if (isForLoan)
                {
                    if (i.PType == "P")
                    {
                        if (i.CrossReference != string.Empty && i.CrossReference.Substring(0, 2) == "JV")
                        {
                            // Single-table update: status is evaluated after paidtodate is reduced
                            // in the same statement. The line is the debit the releases list reads.
                            dbConfig.Execute_Tsql("update fjv10 set paidtodate=paidtodate-@amount, " +
                            "status=(if(paidtodate=debit,'CLOSED','OPEN')) where transNum in (select transNum from fjv00 where reference=@reference) and debit>0", dbConfig.conn);
                            // The voucher is found through its reference rather than a transNum,
                            // and only its debit lines are reduced.
                            dbConfig.cmd.Parameters.AddWithValue("@reference", i.CrossReference);
                            dbConfig.cmd.Parameters.AddWithValue("@amount", i.Amount);
                            dbConfig.cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            // Other principal lines reduce the sapt0 charge by reference alone,
                            // and status is recomputed in the same statement against total.
                            dbConfig.Execute_Tsql("update sapt0 set paidtodate=paidtodate-@amount, " +
                                "status=(if(paidtodate=total,'CLOSED','OPEN')) where reference=@crossReference", dbConfig.conn);
                            dbConfig.cmd.Parameters.AddWithValue("@crossReference", i.CrossReference);
                            dbConfig.cmd.Parameters.AddWithValue("@amount", i.Amount);
                            dbConfig.cmd.ExecuteNonQuery();

                            principalAmountForLoans = principalAmountForLoans + i.Amount;
                        }
                        principalAmountForLoansWithInterest = principalAmountForLoansWithInterest + i.Amount; //added that subtracted amount on lr outstanding amount
                    }
                }
                else
                {
                    // Journal references reduce paidtodate on the voucher line with the line's
                    // TransNum and account code. Status is recomputed by reference in a second
                    // statement, and the amount goes back to the charge limit under transtype CI.
                    if (i.CrossReference != string.Empty && i.CrossReference.Substring(0, 2) == "JV")
                    {
                        dbConfig.Execute_Tsql("update fjv00 a inner join fjv10 b on a.transnum=b.transNum set paidtodate=paidtodate-@amount where b.transnum=@transnum and accountcode=@accountcode", dbConfig.conn);
                        dbConfig.cmd.Parameters.AddWithValue("@transnum", i.TransNum);
                        dbConfig.cmd.Parameters.AddWithValue("@accountcode", i.AccountCode);
                        dbConfig.cmd.Parameters.AddWithValue("@amount", i.Amount);
                        dbConfig.cmd.ExecuteNonQuery();

                        dbConfig.Execute_Tsql("update fjv00 a inner join fjv10 b set b.status=(if(paidtodate=total,'CLOSED','OPEN')) where reference=@reference", dbConfig.conn);
                        dbConfig.cmd.Parameters.AddWithValue("@reference", i.CrossReference);
                        dbConfig.cmd.ExecuteNonQuery();

                        deductCancelledPaymentToCreditLimit(dbConfig.conn, memberId, i.accountNoMember, i.Amount, "CI");

                    }
                    else if (i.CrossReference != string.Empty && i.CrossReference.Substring(0, 2) == "WS")
                    {
                        // WS references reduce sapp0 paidtodate by reference and account code,
                        // then recompute status, then return the amount to the charge limit under
                        // transtype WS.
                        dbConfig.Execute_Tsql("UPDATE sapp0 set paidtodate=paidtodate-@amount WHERE reference=@reference AND accountcode=@accountcode", dbConfig.conn);
                        dbConfig.cmd.Parameters.AddWithValue("@reference", i.CrossReference);
                        dbConfig.cmd.Parameters.AddWithValue("@accountcode", i.AccountCode);
                        dbConfig.cmd.Parameters.AddWithValue("@amount", i.Amount);
                        dbConfig.cmd.ExecuteNonQuery();

                        dbConfig.Execute_Tsql("UPDATE sapp0 set status=(if(paidtodate=total,'CLOSED','OPEN')) where reference=@reference", dbConfig.conn);
                        dbConfig.cmd.Parameters.AddWithValue("@reference", i.CrossReference);
                        dbConfig.cmd.ExecuteNonQuery();

                        deductCancelledPaymentToCreditLimit(dbConfig.conn, memberId, i.accountNoMember, i.Amount, "WS");

                    }
                    else
                    {
                        // Any other reference is reversed only for a principal line on the literal
                        // account code. The two statements reduce paidtodate and then recompute
                        // status, so status sees the reduced value.
                        if(i.PType == "P" && i.AccountCode == "112010000000001")
                        {
                            dbConfig.Execute_Tsql("update sapt0 set paidtodate=paidtodate-@amount where reference=@crossReference", dbConfig.conn);
                            dbConfig.cmd.Parameters.AddWithValue("@crossReference", i.CrossReference);
                            dbConfig.cmd.Parameters.AddWithValue("@amount", i.Amount);
                            dbConfig.cmd.ExecuteNonQuery();

                            dbConfig.Execute_Tsql("update sapt0 set status=(if(paidtodate=total,'CLOSED','OPEN')) where reference=@crossReference", dbConfig.conn);
                            dbConfig.cmd.Parameters.AddWithValue("@crossReference", i.CrossReference);
                            dbConfig.cmd.ExecuteNonQuery();

                            deductCancelledPaymentToCreditLimit(dbConfig.conn, memberId, i.accountNoMember, i.Amount, "CI");
                        }

                    }
                }

            }
            try
            {
                // The loan account is adjusted once, with the summed principal, after every line
                // has been reversed. When isForLoan is false, lrReference is not used.
                if (isForLoan)
                {
                    deductCancelledPaymentOnLRAccount(dbConfig.conn, lrReference, principalAmountForLoansWithInterest);
                }
                // Commits the header flag and all reversals together.
                dbConfig.trans.Commit();
                dbConfig.Close_Connection(dbConfig.conn);
            }
            catch (Exception)
            {
                dbConfig.trans.Rollback();
                dbConfig.Close_Connection(dbConfig.conn);
            }
        }

        //method to get OR object from database
        public OR GetOR(int transNum, int type)
        {
            // Loads one receipt header with detail fields. A type of 1 covers receipt types 1, 2,
            // 3 and 5, and any other value covers type 4. The inner join with fp100 means a
            // receipt without detail rows is not found, and the method then returns null. The type
            // 4 query returns transDate as mm/dd/yyyy text, the type 1 query as a date, and both
            // pass through DateTime.Parse of their {0:d} form.
            payment = new OR();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Open_Connection(dbConfig.conn);
            if (type == 1) //Payment on Account
            {

                dbConfig.Execute_Tsql(string.Format("select a.accountNum, a.transNum,reference, total, transDate, cancelled, memberId, memberName, " +
                    "remarks, pType, a.accountCode, a.accountName, remarks, paidby, type, transtype, a.refTransType,accountNo, toBranchCode from fp000 a, fp100 b "+
                    " where a.transNum=b.transNum and a.transNum=@transNum and type in (1,2,3,5) order by transNum desc limit 1"), dbConfig.conn);
            }
            else //if other charge, interest, and service charge
            {
                dbConfig.Execute_Tsql(string.Format("select a.accountNum, a.transNum,reference, total, date_format(transDate,'%m/%d/%Y') 'transDate', cancelled, memberId, memberName, remarks, pType, a.accountCode, a.accountName, remarks, paidby, type, transType, b.refTransType, accountNo, toBranchCode from fp000 a, fp100 b" +
                    " where a.transNum=b.transNum and a.transNum=@transNum and type = 4 order by transNum desc limit 1"), dbConfig.conn);
            }
            dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
            dbConfig.cmd.Parameters.AddWithValue("@type", type);
            MySqlDataReader reader = dbConfig.cmd.ExecuteReader();
            if (reader.HasRows)
            {
                while (reader.Read())
                {

                    // Fields are parsed without a DBNull check, so a NULL accountNum, total or
                    // type makes the corresponding Parse call throw.
                    payment.TransNum = int.Parse(reader["transNum"].ToString());
                    payment.Reference = reader["reference"].ToString();
                    payment.AccountNum = int.Parse(reader["accountNum"].ToString());
                    payment.Total = decimal.Parse(reader["total"].ToString());
                    // With a date value, {0:d} gives the current culture's short date; with the
                    // text returned by the type 4 query, string.Format returns the text unchanged.
                    payment.TransDate = DateTime.Parse(string.Format("{0:d}", reader["transDate"]));
                    payment.Cancelled = bool.Parse(reader["cancelled"].ToString());
                    payment.MemberId = reader["memberId"].ToString();
                    payment.MemberName = reader["memberName"].ToString();
                    payment.Remarks = reader["remarks"].ToString();
                    payment.AccountCode = reader["accountCode"].ToString();
                    payment.AccountName = reader["accountName"].ToString();
                    payment.PaidBy = reader["paidBy"].ToString();
                    payment.Remarks = reader["remarks"].ToString();
                    payment.Type = int.Parse(reader["type"].ToString());
                    payment.TransType = reader["transType"].ToString();
                    payment.refTransType = reader["refTransType"].ToString();
                    payment.accountNoMember = reader["accountNo"].ToString();
                    payment.toBranchCode = reader["toBranchCode"].ToString();


                }
            }
            else
            {
                payment = null;
            }
            reader.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return payment;
        }

        //method to get OR object from database
        public OR GetPreviousPaymentHeader(int transNum, int type)
        {
            // Steps backward through receipts in transNum order and wraps around. When transNum is
            // the lowest of its group, or 0, it becomes the highest plus 1, so the a.transNum <
            // @transNum query returns the highest. With receipts 5 to 90, asking from 5 returns
            // 90, and asking from 40 returns the nearest lower number that has detail rows. The
            // helpers each put a new instance into dbConfig, so the query runs on the last
            // instance they created.
            payment = new OR();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            // getFirstTransNum runs on every call, while getLastTransNum runs only when wrapping.
            if (getFirstTransNum(type) == transNum || transNum == 0)
            {
                //IF THE TRANSNUM PASSED IS THE FIRST ALWAYS GET THE LAST RECORD
                transNum = getLastTransNum(type) + 1;
            }
            if (type == 1)
            {
                dbConfig.Execute_Tsql(string.Format("select a.transNum,a.accountNum,reference, total, transDate, cancelled, memberId, memberName, remarks, pType, " +
                 "a.accountCode, a.accountName, remarks, paidby, type, a.refTransType, accountNo, toBranchCode from fp000 a, fp100 b where a.transNum=b.transNum and a.transNum<@transNum and type in (1,2,3,5) order by transNum desc limit 1"), dbConfig.conn);
            }
            else
            {
                dbConfig.Execute_Tsql(string.Format("select a.transNum,a.accountNum,reference, total, transDate, cancelled, memberId, memberName, remarks, pType, " +
                  "a.accountCode, a.accountName, remarks, paidby, type, a.refTransType, accountNo, toBranchCode from fp000 a, fp100 b where a.transNum=b.transNum and a.transNum<@transNum and type = 4 order by transNum desc limit 1"), dbConfig.conn);
            }
            dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
            MySqlDataReader reader = dbConfig.cmd.ExecuteReader();
            if (reader.HasRows)
            {
                while (reader.Read())
                {

                    payment.TransNum = int.Parse(reader["transNum"].ToString());
                    payment.AccountNum = int.Parse(reader["accountNum"].ToString());
                    payment.Reference = reader["reference"].ToString();
                    payment.Total = decimal.Parse(reader["total"].ToString());
                    payment.TransDate = DateTime.Parse(string.Format("{0:d}", reader["transDate"]));
                    payment.Cancelled = bool.Parse(reader["cancelled"].ToString());
                    payment.MemberId = reader["memberId"].ToString();
                    payment.MemberName = reader["memberName"].ToString();
                    payment.Remarks = reader["remarks"].ToString();
                    payment.AccountCode = reader["accountCode"].ToString();
                    payment.AccountName = reader["accountName"].ToString();
                    payment.PaidBy = reader["paidBy"].ToString();
                    payment.Type = int.Parse(reader["type"].ToString());
                    payment.refTransType = reader["refTransType"].ToString();
                    payment.Remarks = reader["remarks"].ToString();
                    payment.accountNoMember = reader["accountNo"].ToString();
                    payment.toBranchCode = reader["toBranchCode"].ToString();

                }
            }
            else
            {
                payment = null;
            }
            reader.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return payment;
        }
        //method to get OR object from database
        public OR GetNextPaymentHeader(int transNum, int type)
        {
            // Steps forward and wraps around: at the highest transNum of the group the search
            // restarts from 0, so the query returns the lowest. With no receipts in the group,
            // getLastTransNum returns 0, a transNum of 0 stays 0, and the result is null.
            payment = new OR();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            if (getLastTransNum(type) == transNum)
            {
                //IF THE TRANSNUM PASSED IS THE LAST ALWAYS GET THE FIRST RECORD
                transNum = 0;
            }
            if (type == 1)
            {
                dbConfig.Execute_Tsql(string.Format("select a.transNum,a.accountNum,reference, total, transDate, cancelled, memberId, memberName, remarks, pType, " +
                 "a.accountCode, a.accountName, remarks, paidby, type, a.refTransType, accountNo, toBranchCode from fp000 a, fp100 b where a.transNum=b.transNum and a.transNum>@transNum and type in (1,2,3,5) order by transNum asc limit 1"), dbConfig.conn);
            }
            else
            {
                dbConfig.Execute_Tsql(string.Format("select a.transNum,a.accountNum,reference, total, transDate, cancelled, memberId, memberName, remarks, pType, " +
                  "a.accountCode, a.accountName, remarks, paidby, type, a.refTransType, accountNo, toBranchCode from fp000 a, fp100 b where a.transNum=b.transNum and a.transNum>@transNum and type = 4 order by transNum asc limit 1"), dbConfig.conn);
            }
            dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
            MySqlDataReader reader = dbConfig.cmd.ExecuteReader();
            if (reader.HasRows)
            {
                while (reader.Read())
                {

                    payment.TransNum = int.Parse(reader["transNum"].ToString());
                    payment.AccountNum = int.Parse(reader["accountNum"].ToString());
                    payment.Reference = reader["reference"].ToString();
                    payment.Total = decimal.Parse(reader["total"].ToString());
                    payment.TransDate = DateTime.Parse(string.Format("{0:d}", reader["transDate"]));
                    payment.Cancelled = bool.Parse(reader["cancelled"].ToString());
                    payment.MemberId = reader["memberId"].ToString();
                    payment.MemberName = reader["memberName"].ToString();
                    payment.Remarks = reader["remarks"].ToString();
                    payment.AccountCode = reader["accountCode"].ToString();
                    payment.AccountName = reader["accountName"].ToString();
                    payment.PaidBy = reader["paidBy"].ToString();
                    payment.Type = int.Parse(reader["type"].ToString());
                    payment.refTransType = reader["refTransType"].ToString();
                    payment.Remarks = reader["remarks"].ToString();
                    payment.accountNoMember = reader["accountNo"].ToString();
                    payment.toBranchCode = reader["toBranchCode"].ToString();

                }
            }
            else
            {
                payment = null;
            }
            reader.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return payment;
        }
        //method to get OR object from database
        public OR GetPaymentHeader(int transNum, int type)
        {
            // Exact lookup by transNum. Unlike GetOR it also fills PType, from one of the matched
            // detail rows, and it omits transType, refTransType, account number and branch fields.
            payment = new OR();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            if (type == 1)
            {
                dbConfig.Execute_Tsql(string.Format("select a.transNum, a.accountNum, reference, total, date_format(transDate,'%m/%d/%Y') 'transDate', cancelled, memberId, memberName, remarks, pType, a.accountCode, a.accountName,paidBy " +
                    "  from fp000 a, fp100 b  where " +
                    "a.transNum=b.transNum and a.transNum = @transNum and type in (1,2,3,5) order by transNum limit 1"), dbConfig.conn);
            }
            else
            {
                dbConfig.Execute_Tsql(string.Format("select a.transNum, a.accountNum, reference, total, date_format(transDate,'%m/%d/%Y') 'transDate', cancelled, memberId, memberName, remarks, pType, a.accountCode, a.accountName,paidBy " +
                    " from fp000 a, fp100 b  where " +
                    "a.transNum=b.transNum and a.transNum = @transNum and type = 4 order by transNum limit 1"), dbConfig.conn);
            }
            dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
            MySqlDataReader reader = dbConfig.cmd.ExecuteReader();
            if (reader.HasRows)
            {
                while (reader.Read())
                {

                    payment.TransNum = int.Parse(reader["transNum"].ToString());
                    payment.AccountNum = int.Parse(reader["accountNum"].ToString());
                    payment.Reference = reader["reference"].ToString();
                    payment.Total = decimal.Parse(reader["total"].ToString());
                    payment.TransDate = DateTime.Parse(string.Format("{0:d}", reader["transDate"]));
                    payment.Cancelled = bool.Parse(reader["cancelled"].ToString());
                    payment.MemberId = reader["memberId"].ToString();
                    payment.MemberName = reader["memberName"].ToString();
                    payment.Remarks = reader["remarks"].ToString();
                    payment.AccountCode = reader["accountCode"].ToString();
                    payment.AccountName = reader["accountName"].ToString();
                    // A NULL pType reads as DBNull, whose ToString is empty, so PType is empty
                    // whether the column is NULL or blank.
                    payment.PType = (reader["pType"] == null) ? string.Empty : reader["pType"].ToString();
                    payment.PaidBy = reader["paidBy"].ToString();
                }
            }
            else
            {
                payment = null;
            }
            reader.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return payment;
        }
        //returns highest transNum
        private int getLastTransNum(int type)
        {
            // Highest transNum among receipt types 1, 2, 3 and 5 when type is 1, otherwise among
            // type 4; 0 when the group has none. It puts a new instance into dbConfig, which the
            // calling navigation method then uses for its own query.
            int lastTransNum = 0;
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            if (type == 1)
            {
                dbConfig.Execute_Tsql(string.Format("select transNum from fp000 where type in (1,2,3,5) order by transNum desc limit 1"), dbConfig.conn);
            }
            else
            {
                dbConfig.Execute_Tsql(string.Format("select transNum from fp000 where type=4 order by transNum desc limit 1"), dbConfig.conn);
            }
            dbConfig.cmd.Parameters.AddWithValue("@type", type);
            MySqlDataReader reader = dbConfig.cmd.ExecuteReader();
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    lastTransNum = int.Parse(reader["transNum"].ToString());
                }
            }
            reader.Close();
            return lastTransNum;
        }

        //returns lowest transNum
        private int getFirstTransNum(int type)
        {
            // Lowest transNum in the same two groups, or 0 when there is none.
            // GetPreviousPaymentHeader compares against it to decide when to wrap.
            int firstTransNum = 0;
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            if (type == 1)
            {
                dbConfig.Execute_Tsql(string.Format("select transNum from fp000 where type in (1,2,3,5) order by transNum asc limit 1"), dbConfig.conn);
            }
            else
            {
                dbConfig.Execute_Tsql(string.Format("select transNum from fp000 where type=4 order by transNum asc limit 1"), dbConfig.conn);
            }
            dbConfig.cmd.Parameters.AddWithValue("@type", type);
            MySqlDataReader reader = dbConfig.cmd.ExecuteReader();
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    firstTransNum = int.Parse(reader["transNum"].ToString());
                }
            }
            reader.Close();
            return firstTransNum;
        }

        //method to get certain row in table
        public DataTable GetPaymentDetail(int transNum, int type, LoanType lt = null)
        {
            // Returns the detail grid of a receipt, with the query chosen by type. Type 1 lists
            // each fp100 line with date, reference, formatted amount and balance; type 2 lists
            // account and amount only. For loan payments without monthly payment, principal is
            // condensed into rows of ptype L, followed by interest, penalty, service and notarial
            // lines. With monthly payment, each line is listed as it is. Any other type, or a loan
            // payment with a null lt, leaves strCommand empty.
            string order = string.Empty;
            string strCommand = string.Empty;
            if (type == 1)
            {
                strCommand = "select transDate, crossreference 'reference',format(amount,2) 'appliedAmount'," +
                    "format(balance,2) 'balance', b.accountCode, b.accountName, pType from fp000 a, fp100 b where a.transNum=b.transNum " +
                    "and a.transNum=@transNum";
            }
            else if (type == 2)
            {
                strCommand = "select b.accountCode 'acode',b.accountName 'aname', format(amount,2) 'transAmount'" +
                    " from fp000 a, fp100 b where a.transNum=b.transNum and a.transNum=@transNum";
            }
            else if (type == (int)OR.TYPE.LOAN_PAYMENT && lt != null && !lt.WithMonthlyPayment)
            {
                // format() in the inner parts returns text with thousands separators, so REPLACE
                // drops the commas and CAST turns the text back into a decimal before summing. For
                // example, 1,250.00 and 300.00 sum to 1550.00 and are formatted again as 1,550.00.
                // Principal from sapt0 charges is grouped under their lrReference, and the
                // cash-component part keeps one cross reference flagged isCashComponent. The
                // slla0, sllts and aca00 joins map the loan reference to its loan receivable
                // account.
                strCommand = "SELECT u.accountCode, u.accountName, z.reference AS crossreference, " +
                    "format(SUM(CAST(REPLACE(z.amount, ',', '') as DECIMAL(12,2))),2) AS appliedAmount, 0 AS balance," +
                    "'L' ptype FROM ( " +
                    " select c.lrReference AS reference, format(SUM(b.amount), 2) AS amount " +
                    " from fp000 a, fp100 b, sapt0 c " +
                    " where a.transNum = b.transNum " +
                    " and b.crossReference = c.reference " +
                    " AND a.transNum = @transNum and b.pType = 'P' GROUP BY a.transNum " +

                    " union all " +

                    " SELECT* FROM ( " +
                    " select d.crossReference,	format(SUM(b.amount), 2) AS amount" +
                    " from fp000 a, fp100 b, fjv00 c, fjv10 d" +
                    " where a.transNum = b.transNum and b.crossReference = c.reference" +
                    " and c.transNum = d.transNum and d.isCashComponent = 1" +
                    " and a.transNum = @transNum AND type = @type " +
                    " GROUP BY d.crossReference ORDER BY d.credit > 0 LIMIT 1 " +
                    " ) AS x " +
                    " ) AS z " +
                    " INNER JOIN slla0 AS v ON z.reference = v.reference" +
                    " INNER JOIN sllts AS w ON v.ltNum = w.ltNum " +
                    " INNER JOIN aca00 AS u ON w.loanReceivableCodeC = u.accountCode " +
                                                            
                    " union all " +

                    " select b.accountCode,b.accountName, crossreference,format(amount, 2) 'appliedAmount'," +
                    "format(balance, 2) 'balance', 'I' ptype from fp000 a,  fp100 b where a.transNum = b.transNum and a.transNum = @transNum and b.pType IN ('I', 'Y', 'S', 'N')";
            }
            else if (type == (int)OR.TYPE.LOAN_PAYMENT && lt != null && lt.WithMonthlyPayment)
            {
                strCommand = " select b.accountCode,b.accountName, crossreference,format(amount, 2) 'appliedAmount'," +
                    "format(balance, 2) 'balance', 'I' ptype from fp000 a,  fp100 b where a.transNum = b.transNum and a.transNum = @transNum and b.pType IN ('P','I', 'Y', 'S', 'N')";
            }

            DataTable dt = new DataTable();
            payment = new OR();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            MySqlDataAdapter da = new MySqlDataAdapter(strCommand, dbConfig.conn);
            // @type is used only by the cash-component part of the non-monthly loan query.
            da.SelectCommand.Parameters.AddWithValue("@transNum", transNum);
            da.SelectCommand.Parameters.AddWithValue("@type", type);
            da.Fill(dt);
            da.Dispose();
            return dt;
        }
        /// <summary>
        /// Lowest fp000 transNum over all types, as text, or an empty string when the table has no
        /// rows.
        /// </summary>
        internal string getFirstTransNum()
        {
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            string firstTransNum = string.Empty;
            dbConfig.Execute_Tsql("select transNum from fp000 order by transNum limit 1", dbConfig.conn);
            MySqlDataReader reader = dbConfig.cmd.ExecuteReader();
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    firstTransNum = reader["transNum"].ToString();
                }
            }
            else
            {
                firstTransNum = string.Empty;
            }
            reader.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return firstTransNum;
        }
        /// <summary>
        /// Estimates a member's current interest for one account and transaction type from sapt0
        /// charges and journal debits that have intcomputed=0. Interest uses a 360-day year after a
        /// grace of intAfter days. A 10,000 charge that is 45 days old, with intAfter 30 and
        /// intRate 12, gives 15 × 12/100/360 × 10,000 = 50. The outer SUM folds the parts into a
        /// single row; a NULL sum gives 0.
        /// </summary>
        internal decimal generateInterestCurrent(string memberId, string principalAccount, string intAccount, string transType, decimal intRate, decimal intAfter, DateTime transDate)
        {
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            decimal balance = 0;
            dbConfig.Execute_Tsql(string.Format("select sum(intamount) 'intAmount', reference from(" +
                            "select if(datediff(date(@transDate),\n" +
                            "date(transdate))-@intAfter>0,\n" +
                            "datediff(date(@transDate),\n" +
                            "date(transdate))-@intAfter ,0) * @intRate/100/360 * total as 'intamount', reference\n" +
                            "from sapt0 where accountcode = @principalAccount and transtype=@transType\n" +
                            "and intcomputed=0 and cancelled=0 and memberId=@memberId\n" +
                            "union all\n" +
                            "select if(datediff(date(@transDate), \n" +
                            "date(transdate))-@intAfter>0,\n" +
                            "datediff(date(@transDate),\n" +
                            "date(transdate))-@intAfter ,0) * @intRate/100/360 * debit as 'intamount', reference\n" +
                            "from fjv00 a, fjv10 b where a.transNum =b.transNum and accountcode = @principalAccount and reftranstype=@transType\n" +
                            "and intcomputed=0 and a.cancelled=0 and memberId=@memberId\n" +
                            "union all\n" +
                           "select if(datediff(date(@transDate),date(lastpaymentDate))>0,datediff(date(@transDate),date(lastpaymentDate)),0) * 14/100/360 *\n" +
                           "sum(total-paidtodate) 'intamount', reference from sapt0 where accountcode = @principalAccount and transtype=@transType\n" +
                           "and intcomputed=0 and cancelled=0 and memberId=@memberId and date(transdate)-@intAfter>0                    \n" +
                            ") as x"), dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@memberId", memberId);
            dbConfig.cmd.Parameters.AddWithValue("@intAccount", intAccount);
            dbConfig.cmd.Parameters.AddWithValue("@principalAccount", principalAccount);
            dbConfig.cmd.Parameters.AddWithValue("@transType", transType);
            dbConfig.cmd.Parameters.AddWithValue("@intRate", intRate);
            dbConfig.cmd.Parameters.AddWithValue("@intAfter", intAfter);
            dbConfig.cmd.Parameters.AddWithValue("@transDate", transDate);
            MySqlDataReader reader = dbConfig.cmd.ExecuteReader();
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    // An empty reading, which is the NULL sum when nothing qualifies, becomes 0
                    // instead of a parse failure.
                    balance = (reader["intAmount"].ToString() != string.Empty) ? decimal.Parse(reader["intAmount"].ToString()) : 0;
                }
            }
            else
            {
                balance = 0;
            }
            reader.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return balance;
        }
        /// <summary>
        /// Builds one ARInterest for each reference of a member account and returns the total
        /// through intAmount. sapp0 charges accrue from their own date after intAfter grace days.
        /// Grouped journal debits and sapt0 charges accrue on total minus paidtodate: from the last
        /// payment when it came more than intAfter days after the charge, otherwise from the charge
        /// date less the grace. Each part is rounded to cents before it is summed.
        /// </summary>
        internal List<ARInterest> generateInterestCurrentPerCI(string memberId, string accountNoMember, string memberName, string principalAccount, string intAccount, string transType, decimal intRate, decimal intAfter, DateTime transDate, out decimal intAmount, [Optional]bool isIntPerCi)
        {
            ARInterest arInt = new ARInterest();
            List<ARInterest> interestList = new List<ARInterest>();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            intAmount = 0;
            // isIntPerCi adds GROUP BY reference to the outer query, giving one row per reference.
            // Without it, the outer SUM has no GROUP BY and collapses everything into one row that
            // carries a single reference.
            if (isIntPerCi)
            {
                // CASE example: with 6,000 unpaid, intRate 12, intAfter 30, no payment, and the
                // charge 50 days before transDate, the result is (50 − 30) × 0.12/360 × 6,000 =
                // 40. With a payment 40 days after the charge and transDate 10 days after that
                // payment, the first branch gives 10 × 0.12/360 × 6,000 = 20.
                dbConfig.Execute_Tsql(string.Format("select sum(round(intamount,2)) 'intAmount', reference from(" +
                    "\n" +
                            "select if(datediff(date(@transDate),\n" +
                            "date(transdate))-@intAfter>0,\n" +
                            "datediff(date(@transDate),\n" +
                            "date(transdate))-@intAfter ,0) * @intRate/100/360 * total as 'intamount', reference, transdate\n" +
                            "from sapp0 where accountcode = @principalAccount and transtype=@transType\n" +
                            "and cancelled=0 and HaulerId=@memberId and AccountNo=@accountNoMember\n" +
                            "\n" +
                            "union all\n" +
                            "\n" +
                              "select CASE\r\n" +
                                        "WHEN datediff(lastpaymentdate,transdate)>@intAfter and lastpaymentdate is not null THEN datediff(@transDate,lastpaymentdate) * (@intRate/100)/360 * sum(total-paidtodate)\r\n" +
                                        "WHEN datediff(lastpaymentdate,transdate)>@intAfter and datediff(@transDate,transdate)>@intAfter THEN (datediff(@transDate,transdate)-@intAfter) * (@intRate/100)/360 * sum(total-paidtodate)\r\n" +
                                        "WHEN datediff(lastpaymentdate,transdate)<=@intAfter and datediff(@transDate,transdate)>@intAfter THEN (datediff(@transDate,transdate)-@intAfter) * (@intRate/100)/360 * sum(total-paidtodate)\r\n" +
                                        "WHEN datediff(@transDate,transdate)>@intAfter and lastpaymentdate is null THEN (datediff(@transDate,transdate)-@intAfter) * (@intRate/100)/360 * sum(total-paidtodate)\r\n" +
                                        "ELSE 0\r\n" +
                                    "END 'intamount', reference, transdate\r\n" +
                            "from fjv00 a, fjv10 b where a.transNum =b.transNum and accountcode = @principalAccount \r\n" +
                            " and a.cancelled=0 and b.debit>0 and memberId=@memberId and AccountNo=@accountNoMember group by b.transnum\r\n" +

                            "union all\r\n" +

                            "select \r\n" +
                                "CASE\r\n" +
                                    "WHEN datediff(lastpaymentdate,transdate)>@intAfter and lastpaymentdate is not null THEN datediff(@transDate,lastpaymentdate) * (@intRate/100)/360 * sum(total-paidtodate)\r\n" +
                                    "WHEN datediff(lastpaymentdate,transdate)>@intAfter and datediff(@transDate,transdate)>@intAfter THEN (datediff(@transDate,transdate)-@intAfter) * (@intRate/100)/360 * sum(total-paidtodate)\r\n" +
                                    "WHEN datediff(lastpaymentdate,transdate)<=@intAfter and datediff(@transDate,transdate)>@intAfter THEN (datediff(@transDate,transdate)-@intAfter) * (@intRate/100)/360 * sum(total-paidtodate)\r\n" +
                                    "WHEN datediff(@transDate,transdate)>@intAfter and lastpaymentdate is null THEN (datediff(@transDate,transdate)-@intAfter) * (@intRate/100)/360 * sum(total-paidtodate)\r\n" +
                                    "ELSE 0\r\n" +
                                "END 'intamount', reference, transdate\r\n" +
                            "from sapt0 where accountcode = @principalAccount and transtype=@transType and cancelled=0 \r\n" +
                            "and memberId=@memberId and AccountNo=@accountNoMember group by reference) as x group by x.reference order by transdate"), dbConfig.conn);
            }
            else
            {
                dbConfig.Execute_Tsql(string.Format("select sum(round(intamount,2)) 'intAmount', reference from(" +
                    "\n" +
                            "select if(datediff(date(@transDate),\n" +
                            "date(transdate))-@intAfter>0,\n" +
                            "datediff(date(@transDate),\n" +
                            "date(transdate))-@intAfter ,0) * @intRate/100/360 * total as 'intamount', reference, transdate\n" +
                            "from sapp0 where accountcode = @principalAccount and transtype=@transType\n" +
                            "and cancelled=0 and HaulerId=@memberId and AccountNo=@accountNoMember\n" +
                            "\n" +
                            "union all\n" +
                            "\n" +
                              "select CASE\r\n" +
                                        "WHEN datediff(lastpaymentdate,transdate)>@intAfter and lastpaymentdate is not null THEN datediff(@transDate,lastpaymentdate) * (@intRate/100)/360 * sum(total-paidtodate)\r\n" +
                                        "WHEN datediff(lastpaymentdate,transdate)>@intAfter and datediff(@transDate,transdate)>@intAfter THEN (datediff(@transDate,transdate)-@intAfter) * (@intRate/100)/360 * sum(total-paidtodate)\r\n" +
                                        "WHEN datediff(lastpaymentdate,transdate)<=@intAfter and datediff(@transDate,transdate)>@intAfter THEN (datediff(@transDate,transdate)-@intAfter) * (@intRate/100)/360 * sum(total-paidtodate)\r\n" +
                                        "WHEN datediff(@transDate,transdate)>@intAfter and lastpaymentdate is null THEN (datediff(@transDate,transdate)-@intAfter) * (@intRate/100)/360 * sum(total-paidtodate)\r\n" +
                                        "ELSE 0\r\n" +
                                    "END 'intamount', reference, transdate\r\n" +
                            "from fjv00 a, fjv10 b where a.transNum =b.transNum and accountcode = @principalAccount \r\n" +
                            " and a.cancelled=0 and b.debit>0 and memberId=@memberId and AccountNo=@accountNoMember group by b.transnum\r\n" +

                            "union all\r\n" +

                            "select \r\n" +
                                "CASE\r\n" +
                                    "WHEN datediff(lastpaymentdate,transdate)>@intAfter and lastpaymentdate is not null THEN datediff(@transDate,lastpaymentdate) * (@intRate/100)/360 * sum(total-paidtodate)\r\n" +
                                    "WHEN datediff(lastpaymentdate,transdate)>@intAfter and datediff(@transDate,transdate)>@intAfter THEN (datediff(@transDate,transdate)-@intAfter) * (@intRate/100)/360 * sum(total-paidtodate)\r\n" +
                                    "WHEN datediff(lastpaymentdate,transdate)<=@intAfter and datediff(@transDate,transdate)>@intAfter THEN (datediff(@transDate,transdate)-@intAfter) * (@intRate/100)/360 * sum(total-paidtodate)\r\n" +
                                    "WHEN datediff(@transDate,transdate)>@intAfter and lastpaymentdate is null THEN (datediff(@transDate,transdate)-@intAfter) * (@intRate/100)/360 * sum(total-paidtodate)\r\n" +
                                    "ELSE 0\r\n" +
                                "END 'intamount', reference, transdate\r\n" +
                            "from sapt0 where accountcode = @principalAccount and transtype=@transType and cancelled=0 \r\n" +
                            "and memberId=@memberId and AccountNo=@accountNoMember group by reference) as x order by transdate"), dbConfig.conn);
            }

            dbConfig.cmd.Parameters.AddWithValue("@memberId", memberId);
            dbConfig.cmd.Parameters.AddWithValue("@accountNoMember", accountNoMember);
            dbConfig.cmd.Parameters.AddWithValue("@intAccount", intAccount);
            dbConfig.cmd.Parameters.AddWithValue("@principalAccount", principalAccount);
            dbConfig.cmd.Parameters.AddWithValue("@transType", transType);
            dbConfig.cmd.Parameters.AddWithValue("@intRate", intRate);
            dbConfig.cmd.Parameters.AddWithValue("@intAfter", intAfter);
            dbConfig.cmd.Parameters.AddWithValue("@transDate", transDate);
            MySqlDataReader reader = dbConfig.cmd.ExecuteReader();
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    decimal rowInterest = (reader["intAmount"].ToString() != string.Empty) ? decimal.Parse(reader["intAmount"].ToString()) : 0;

                    // Only positive amounts become list entries and add to intAmount; zero and
                    // negative rows are dropped. The entry's amount is parsed again from the same
                    // column, so it equals rowInterest.
                    if (rowInterest > 0)
                    {
                        arInt = new ARInterest();
                        arInt.memberId = memberId;
                        arInt.memberName = memberName;
                        // Each entry posts to intAccount, the interest account, and not to the
                        // principal account the interest was computed on.
                        arInt.accountCode = intAccount;
                        arInt.transDate = transDate;
                        arInt.refTransType = transType;
                        arInt.accountNoMember = accountNoMember;
                        arInt.amount = (reader["intAmount"].ToString() != string.Empty) ? decimal.Parse(reader["intAmount"].ToString()) : 0;
                        arInt.crossReference = reader["reference"].ToString();
                        interestList.Add(arInt);
                        intAmount = intAmount + ((reader["intAmount"].ToString() != string.Empty) ? decimal.Parse(reader["intAmount"].ToString()) : 0);
                    }


                }
            }
            else
            {
                intAmount = 0;
            }

            reader.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return interestList;
        }
        /// <summary>
        /// Outstanding interest for a member account. It is interest accrued in fint0, less
        /// interest paid through non-cancelled receipts, plus journal debits to the interest
        /// account, less journal credits to it. With 300 accrued, 120 received, 50 debited and 30
        /// credited, the result is 200. transTypes is inserted into the SQL text at {0}, {1} and
        /// {2} as a ready IN list, so it must already be a comma-separated list of quoted codes;
        /// transType alone filters the debit part.
        /// </summary>
        public decimal generateInterestBalance(string memberId, string intAccount, string transTypes, string transType, string accountNoMember)
        {
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            decimal balance = 0;
            dbConfig.Execute_Tsql(string.Format("select sum(intamount) 'intAmount' from(" +
                            "select amount as 'intAmount' from fint0 where reftranstype in ({0}) and memberid=@memberId and AccountNo=@accountNoMember\n" +
                            "union all\n" +
                            "select amount*-1 from fp000 a, fp100  b where a.transNum=b.transNum and b.accountcode =  @intAccount and b.refTransType in ({1}) and cancelled=0 and memberid=@memberId and a.AccountNo=@accountNoMember\n" +
                            "union all\n" +
                            "select debit from fjv00 a, fjv10 b where a.transNum = b.transNum and b.accountcode  =@intAccount and b.reftransType=@transType and cancelled =0 and memberid=@memberId and b.AccountNo=@accountNoMember and debit>0\n" +
                            "union all\n" +
                            "select credit*-1 from fjv00 a, fjv10 b where a.transNum = b.transNum and b.accountcode  =@intAccount and b.reftransType in ({2}) and cancelled =0 and memberid=@memberId and b.AccountNo=@accountNoMember           \n" +
                            ") as x", transTypes, transTypes, transTypes), dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@memberId", memberId);
            dbConfig.cmd.Parameters.AddWithValue("@accountNoMember", accountNoMember);
            dbConfig.cmd.Parameters.AddWithValue("@intAccount", intAccount);
            dbConfig.cmd.Parameters.AddWithValue("@transType", transType);
            MySqlDataReader reader = dbConfig.cmd.ExecuteReader();
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    balance = (reader["intAmount"].ToString() != string.Empty) ? decimal.Parse(reader["intAmount"].ToString()) : 0;
                }
            }
            else
            {
                balance = 0;
            }
            reader.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return balance;
        }
        /// <summary>
        /// Highest fp000 transNum over all types, as text, or an empty string when the table has no
        /// rows.
        /// </summary>
        internal string getLastInaNum()
        {
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            string lastTransNum = string.Empty;
            dbConfig.Execute_Tsql("select transNum from fp000 order by transNum desc limit 1", dbConfig.conn);
            MySqlDataReader reader = dbConfig.cmd.ExecuteReader();
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    lastTransNum = reader["transNum"].ToString();
                }
            }
            else
            {
                lastTransNum = string.Empty;
            }
            reader.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return lastTransNum;
        }
        /// <summary>
        /// Charge ledger for CI, CS or FS. loopThroughCI assigns a new clList, and that list object
        /// is returned, so a later call on this adapter builds a fresh list and leaves the one
        /// already returned as it was.
        /// </summary>
        public List<ChargeLedger> generateledger(string memberId, string transType, DateTime transDate, DateTime? haulingDate, string fsReference = null)
        {
            loopThroughCI(memberId, transDate, transType, haulingDate, fsReference);

            return clList;
        }
        /// <summary>
        /// Returns an account ledger as a DataTable built from one UNION ALL. Charges come from
        /// sapt0 by member and by employee, sapp0, iii00 and iir00 as debits. Customer returns and
        /// principal receipts are credits, and journal principal lines carry both sides. The table
        /// also holds fint0 interest, a Current row with interest up to transDate, interest
        /// receipts, and interest-account journal lines. runningBalance adds debit minus credit:
        /// debits of 1,000 and 200 around a 400 credit read 1,000, 600 and 800.
        /// </summary>
        internal DataTable generateLedgerAR(string memberId, string principalAccount, string interestAccount, string accountNumber, string transTypeLedger, DateTime transDate, decimal intRate, decimal intAfter)
        {
            DataTable dt = new DataTable();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            string original = string.Empty,
                fixtrans = string.Empty;
            
            // Each fragment ends with a line break. That matters for the lines that start with #:
            // MySQL treats # as a comment running to the end of the line, so that union part is
            // inactive and the following fragment still parses. The cross-joined subquery sets
            // @running_total to 0 before rows are added.
            MySqlDataAdapter da = new MySqlDataAdapter("select *,@running_total:=@running_total + debit-credit AS 'runningBalance' from (\r\n" +
                "select transNum, transdate, reference, total as 'debit',0 as 'credit', 0 as 'interest', 0 as 'interestPayment', ' ' as 'crossReference', \r\n" +
                "status, signatory, idUser as 'userName' from sapt0 where memberId = @memberId and cancelled = 0 and accountNo=@accountNumber and transtype<>'CD'\r\n" +
                "\r\n" +
                    "union all\r\n" +
                    "\r\n" +
                    "/*CHIT*/\r\n" +
                    "\r\n" +
                    "select transNum, transdate, reference, total as 'debit',0 as 'credit', 0 as 'interest', 0 as 'interestPayment', ' ' as 'crossReference', \r\n" +
                    "status, signatory, idUser as 'userName' from sapt0 where employeeId = @memberId and cancelled = 0 and accountNo=@accountNumber and transtype<>'CD'\r\n" +
                    "\r\n" +
                "union all\r\n" +
                    "\r\n" +
                    "/*Paiwi Table for WS*/\r\n" +
                    "\r\n" +
                "select transNum, transdate, reference, total as 'debit',0 as 'credit', 0 as 'interest', 0 as 'interestPayment', ' ' as 'crossReference', \r\n" +
                "status,'' as signatory, idUser as 'userName'  from sapp0 where HaulerID = @memberId and cancelled = 0 and accountNo=@accountNumber\r\n" +
                
                "union all\r\n" +
                    "/*Issuance table for Stock Franchise*/\r\n" +
                    "\r\n" +
                    "select transNum, transdate, reference, total as 'debit',0 as 'credit', 0 as 'interest', 0 as 'interestPayment', ' ' as 'crossReference', \r\n" +
                    "status,'' as signatory, idUser as 'userName'  from iii00 where toWarehouse = @memberId and cancelled = 0 and accountNo=@accountNumber\r\n" +
                    
                    "union all\r\n" +
                    "/*Receiving table for Stock Franchise*/\r\n" +
                    "\r\n" +
                    "select transNum, transdate, reference, total as 'debit',0 as 'credit', 0 as 'interest', 0 as 'interestPayment', ' ' as 'crossReference', \r\n" +
                    "status,'' as signatory, idUser as 'userName'  from iir00 where fromBranchCode = @memberId and cancelled = 0 and accountNo=@accountNumber\r\n" +
                                    
                "union all\r\n" +
                    "/*return from customer*/\r\n" +
                "select transNum, transdate, reference,0  as 'debit',total as 'credit', 0 as 'interest', 0 as 'interestPayment', ' ' as 'crossReference', \r\n" +
                "status, signatory, idUser as 'userName'  from sapr0 where memberId = @memberId and accountNo=@accountNumber and cancelled = 0 and transtype<>'CD'\r\n" +

                "union all\r\n" +

                    "/*Principal Payment*/\r\n" +
                "select  a.transNum, transdate, reference, 0 as 'debit',amount as 'credit',  0 as 'interest', 0 as 'interestPayment',  ' ' as 'crossReference', \r\n" +
                "status,  paidBy, a.idUser as 'userName'  from fp000 a, fp100 b\r\n" +
                "where a.transNum = b.transNum and memberId = @memberId and cancelled = 0 and pType = 'P' and accountNo=@accountNumber\r\n" +
                
                "union all\r\n" +
                    "/*JV debit credit principal*/\r\n" +

                "select a.transNum, transdate, reference, debit,credit,  0 as 'interest', 0 as 'interestPayment', ' ' as 'crossReference', \r\n" +
                "b.status, '' as 'signatory', a.idUser as 'userName'  from fjv00 a, fjv10 b where a.transNum = b.transNum \r\n" +
                "and memberId = @memberId and cancelled = 0 and accountCode=@principalAccount and accountNo=@accountNumber\r\n" +

                "union all\r\n" +
                    "/*interest accumulated*/\r\n" +
                "select  transNum, transdate, reference, 0 as 'debit',0 as 'credit',  amount as 'interest', 0 as 'interestPayment', crossReference, ' ' as \r\n" +
                "'status', '' as 'signatory', idUser as 'userName'  from fint0 where memberId=@memberId and accountNo=@accountNumber\r\n" +
                
                "/*interest current*/\r\n" +
                "union all\r\n" +
                "select 0,date_format(now(),'%Y-%m-%d %H:%i:%s'), 'Current' as 'reference', 0 as 'debit',0 as 'credit', if(sum(intamount) is null, 0,sum(intamount) ) 'interest'\r\n" +
                ", 0 as 'interestPayment' , ' ' as 'crossReference',  '' as status,'' as signatory, '' as 'userName'  from(\r\n" +
                            "select sum(round(intamount,2)) as 'intamount' from(\r\n" +
                            "SELECT\r\n" +
                                "CASE\r\n" +
                                    "WHEN datediff(lastpaymentdate,transdate)>@intAfter and lastpaymentdate is not null THEN datediff(@transDate,lastpaymentdate) * (@intRate/100)/360 * sum(total-paidtodate)\r\n" +
                                    "WHEN datediff(lastpaymentdate,transdate)>@intAfter and datediff(@transDate,transdate)>@intAfter THEN (datediff(@transDate,transdate)-@intAfter) * (@intRate/100)/360 * sum(total-paidtodate)\r\n" +
                                    "WHEN datediff(lastpaymentdate,transdate)<=@intAfter and datediff(@transDate,transdate)>@intAfter THEN (datediff(@transDate,transdate)-@intAfter) * (@intRate/100)/360 * sum(total-paidtodate)\r\n" +
                                    "WHEN datediff(@transDate,transdate)>@intAfter and lastpaymentdate is null THEN (datediff(@transDate,transdate)-@intAfter) * (@intRate/100)/360 * sum(total-paidtodate)\r\n" +
                                    "ELSE 0\r\n" +
                                "END 'intamount', reference\r\n" +
                        "FROM sapt0 WHERE  accountcode = @principalAccount and cancelled=0 and memberId=@memberId and AccountNo=@accountNumber group by reference) as a group by reference\r\n" +
                            "union all\r\n" +
                            "select sum(round(intamount,2)) as 'intamount' from(\r\n" +
                            "select \r\n" +
                                "CASE\r\n" +
                                    "WHEN datediff(lastpaymentdate,transdate)>@intAfter and lastpaymentdate is not null THEN datediff(@transDate,lastpaymentdate) * (@intRate/100)/360 * sum(total-paidtodate)\r\n" +
                                    "WHEN datediff(lastpaymentdate,transdate)>@intAfter and datediff(@transDate,transdate)>@intAfter THEN (datediff(@transDate,transdate)-@intAfter) * (@intRate/100)/360 * sum(total-paidtodate)\r\n" +
                                    "WHEN datediff(lastpaymentdate,transdate)<=@intAfter and datediff(@transDate,transdate)>@intAfter THEN (datediff(@transDate,transdate)-@intAfter) * (@intRate/100)/360 * sum(total-paidtodate)\r\n" +
                                    "WHEN datediff(@transDate,transdate)>@intAfter and lastpaymentdate is null THEN (datediff(@transDate,transdate)-@intAfter) * (@intRate/100)/360 * sum(total-paidtodate)\r\n" +
                                    "ELSE 0\r\n" +
                                "END 'intamount', reference from sapp0 where  accountcode = @principalAccount and transtype='WS' and cancelled=0 \r\n" +
                                "and haulerID=@memberId and date(transdate)-@intAfter>0 and AccountNo=@accountNumber group by reference) as a group by reference\r\n" +
                            "union all\r\n" +
                            "select sum(round(intamount,2)) as 'intamount' from(\r\n" +
                            "select \r\n" +
                            "CASE\r\n" +
                                "WHEN datediff(lastpaymentdate,transdate)>@intAfter and lastpaymentdate is not null THEN datediff(@transDate,lastpaymentdate) * (@intRate/100)/360 * sum(total-paidtodate)\r\n" +
                                "WHEN datediff(lastpaymentdate,transdate)>@intAfter and datediff(@transDate,transdate)>@intAfter THEN (datediff(@transDate,transdate)-@intAfter) * (@intRate/100)/360 * sum(total-paidtodate)\r\n" +
                                "WHEN datediff(lastpaymentdate,transdate)<=@intAfter and datediff(@transDate,transdate)>@intAfter THEN (datediff(@transDate,transdate)-@intAfter) * (@intRate/100)/360 * sum(total-paidtodate)\r\n" +
                                "WHEN datediff(@transDate,transdate)>@intAfter and lastpaymentdate is null THEN (datediff(@transDate,transdate)-@intAfter) * (@intRate/100)/360 * sum(total-paidtodate)\r\n" +
                                "ELSE 0\r\n" +
                            "END 'intamount', b.transnum\r\n" +
                            "from fjv00 a, fjv10 b where a.transNum =b.transNum and accountcode = @principalAccount and accountNo = @accountNumber \r\n" +
                            " and a.cancelled=0 and b.debit>0 and memberId=@memberId group by b.transnum) as a group by transnum\r\n" +
                            "#union all\r\n" +
                            "#select if(datediff(date(@transDate),date(transdate))>0,datediff(date(@transDate),date(transdate)),0) * @intRate/100/360 *\r\n" +
                            "#((select  chargeamount from acl00 where accountNumber = @accountNumber and memberId=@memberId limit 1)-\r\n" +
                            "#(select  sum(total-paidtodate) from sapt0 where accountNo = @accountNumber and cancelled=0 and memberId=@memberId)) 'total'\r\n" +
                            "#from fint0 where accountNo = @accountNumber and memberId=@memberId                          \r\n" +
                            ") as x\r\n" +

                "union all\r\n" +
                    "/*interest payment*/\r\n" +
                "select  a.transNum, transdate, reference, 0 as 'debit',0 as 'credit',  0 as 'interest', amount as 'interestPayment',  ' ' as 'crossReference', \r\n" +
                "status, '' as 'signatory', a.idUser as 'userName'  from fp000 a, fp100 b\r\n" +
                "where a.transNum = b.transNum and memberId = @memberId  and cancelled = 0 and pType = 'I' and accountNo=@accountNumber\r\n" +
                
                "union all\r\n" +

                    "/* INTEREST DEBIT CREDIT*/\r\n" +
                    "select a.transNum, transdate, reference, 0 AS 'debit',0 as 'credit',  debit as 'interest', credit as 'interestPayment',  ' ' as 'crossReference', \r\n" +
                    "b.status, '' as 'signatory', a.idUser as 'userName'  from fjv00 a, fjv10 b where a.transNum = b.transNum \r\n" +
                    "and memberId = @memberId and cancelled = 0 and accountNo=@accountNumber and accountCode=@interestAccount\r\n" +
                            ") as x, (SELECT @running_total := 0) r order by x.transDate ASC, x.reference ASC", dbConfig.conn);
            // @transDate, @intRate and @intAfter feed only the Current interest row; every other
            // part reports its stored amounts as they are.
            da.SelectCommand.Parameters.AddWithValue("@memberId", memberId);
            da.SelectCommand.Parameters.AddWithValue("@principalAccount", principalAccount);
            da.SelectCommand.Parameters.AddWithValue("@interestAccount", interestAccount);
            da.SelectCommand.Parameters.AddWithValue("@accountNumber", accountNumber);
            da.SelectCommand.Parameters.AddWithValue("@transDate", transDate);
            da.SelectCommand.Parameters.AddWithValue("@intRate", intRate);
            da.SelectCommand.Parameters.AddWithValue("@intAfter", intAfter);
            da.Fill(dt);
            return dt;
        }

        #region -- Loan --
        /// <summary>
        /// Loan ledger. The loan loopThroughCI fills a new clList from the loan reference
        /// lrAccount, and that list is returned.
        /// </summary>
        public List<ChargeLedger> generateledger(string memberId, DateTime transDate, string lrAccount, DateTime? maturityDate, LoanType lt = null, string transType = null)
        {
            loopThroughCI(memberId, transDate, lrAccount, maturityDate, lt, transType);

            return clList;
        }
        /// <summary>
        /// Builds a loan ledger into clList. Loans without monthly payment of type AP or EC take
        /// their principal rows from OP/AP or OP/EC charges; otherwise the principal row is the
        /// slla0 approval itself. Both shapes add journal debits (D), cash-component debits (C),
        /// interest and penalty charges, receipts, journal entries on the interest, penalty,
        /// service and notarial accounts, and outstanding service and notarial amounts, all up to
        /// transDate and ordered by date.
        /// </summary>
        private void loopThroughCI(string memberId, DateTime transDate, string lrAccount, DateTime? maturityDate, LoanType lt = null, string transType = null)
        {
            // Set from the first P, C or D row and not moved afterwards, so every principal row's
            // payment run starts accruing from that first row's date.
            DateTime? prevTransDate = null;
            clList = new List<ChargeLedger>();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            if (lt != null && !lt.WithMonthlyPayment)
            {
                if (lt.TransType == "AP")
                {
                    // AP query. Its journal-debit part keeps only lines with iscashcomponent=0, so
                    // cash-component debits appear only through the separate C part.
                    dbConfig.Execute_Tsql("select * from (" +
                    " select a.transNum,DATE(transDate) AS transDate, reference, total, 0 interest, 0 interestPayment, 0 penalty, 0 penaltyPayment, " +
                    " 0 service, 0 servicePayment, 0 notarial, 0 notarialPayment, signatory, concat(firstName,' ', lastName) 'userName', 'P' type,a.status " +
                    " from sapt0 a left join ssu00 b on a.idUser = b.idUser " +
                    " where memberId = @memberId and left(reference, 2) in ('OP','AP') and a.cancelled = 0 and DATE_FORMAT(a.transDate,'%Y-%m-%d')<=@transDate and a.lrreference =@lrReference " +
                    " union all " +
                    " select a.transNum,DATE(transDate) AS transDate, reference,debit, 0 interest, 0 interestPayment, 0 penalty, 0 penaltyPayment, 0 service, " +
                    " 0 servicePayment, 0 notarial, 0 notarialPayment, '' signatory, concat(firstName,' ', lastName) 'userName', 'D' type, a.status " +
                    " from fjv00 a inner join fjv10 b on a.transNum = b.transNum left join ssu00 c on a.idUser = c.idUser " +
                    " where memberId = @memberId and a.cancelled = 0 and debit > 0 and iscashcomponent=0 and DATE_FORMAT(a.transDate,'%Y-%m-%d')<=@transDate and b.crossReference=@lrReference and accountCode IN (@loanReceivablesCodeCurrent)" +
                    " union all " +
                    " select a.transNum,DATE(transDate) AS transDate, reference, debit, 0 interest, 0 interestPayment, 0 penalty, 0 penaltyPayment, 0 service, " +
                    " 0 servicePayment, 0 notarial, 0 notarialPayment, '' signatory, concat(firstName,' ', lastName) 'userName', 'C' type, a.status " +
                    " from fjv00 a inner join fjv10 b on a.transNum = b.transNum left join ssu00 c on a.idUser = c.idUser where memberId = @memberId and b.isCashComponent = 1 and a.cancelled = 0 and debit > 0 and DATE_FORMAT(a.transDate,'%Y-%m-%d')<=@transDate and b.crossReference = @lrReference and b.accountCode=@loanReceivablesCodeCurrent " +
                    " union all " +
                    " select a.transNum,DATE(transDate) AS transDate, reference, 0 total, IF(transType='IP', total, 0) interest, 0 interestPayment, IF(transType='PI', total, 0) penalty, " +
                    " 0 penaltyPayment, 0 service, 0 servicePayment, 0 notarial, 0 notarialPayment, signatory, concat(firstName,' ', lastName) 'userName', 'I' type,a.status " +
                    " from sapt0 a left join ssu00 b on a.idUser = b.idUser where memberId = @memberId and left(reference, 2) in ('IP', 'PI') and a.cancelled = 0 and DATE_FORMAT(a.transDate,'%Y-%m-%d')<=@transDate and a.lrreference =@lrReference " +
                    " union all " +
                    " select a.transNum,DATE(transDate) AS transDate, reference, 0 total, 0 interest, IF(pType='I', amount, 0)  interestPayment,0 penalty,  " +
                    " IF(pType='Y', amount, 0) penaltyPayment, 0 service,  IF(pType='S', amount, 0)  servicePayment, 0 notarial, IF(pType='N', amount, 0) notarialPayment " +
                    ",'' signatory, '' userName, 'I' type, '' status " +
                    " from fp000 a, fp100 b where a.transNum=b.transNum and memberID = @memberId and b.crossReference = @lrReference and a.cancelled = 0 and DATE_FORMAT(transDate,'%Y-%m-%d')<=@transDate " +
                    " union all " +
                    " select a.transNum,DATE(transDate) AS transDate, reference, 0 total, 0 interest, IF(b.accountCode=@interestAccount, credit, 0) interestPayment, 0 penalty, 0 penaltyPayment, 0 service, " +
                    " 0 servicePayment, 0 notarial, 0 notarialPayment, '' signatory, concat(firstName,' ', lastName) 'userName', 'I' type, a.status " +
                    " from fjv00 a inner join fjv10 b on a.transNum = b.transNum left join ssu00 c on a.idUser = c.idUser " +
                    " where memberId = @memberId and a.cancelled = 0 and credit > 0 and DATE_FORMAT(a.transDate,'%Y-%m-%d')<=@transDate and b.crossReference=@lrReference and accountCode IN (@interestAccount)" +
                    " union all " +
                    " select a.transNum,DATE(transDate) AS transDate, reference, 0 total, IF(b.accountCode=@interestAccount, debit, 0) interest, 0 interestPayment, 0 penalty, 0 penaltyPayment, 0 service, " +
                    " 0 servicePayment, 0 notarial, 0 notarialPayment, '' signatory, concat(firstName,' ', lastName) 'userName', 'I' type, a.status " +
                    " from fjv00 a inner join fjv10 b on a.transNum = b.transNum left join ssu00 c on a.idUser = c.idUser " +
                    " where memberId = @memberId and a.cancelled = 0 and debit > 0 and DATE_FORMAT(a.transDate,'%Y-%m-%d')<=@transDate and b.crossReference=@lrReference and accountCode IN (@interestAccount)" +
                    " union all " +
                    " select a.transNum,DATE(transDate) AS transDate, reference, 0 total, 0 interest, 0 interestPayment, 0 penalty, IF(b.accountCode=@penaltyAccount, credit, 0) penaltyPayment," +
                    " 0 service, IF(b.accountCode=@serviceAccount, credit, 0) servicePayment, 0 notarial, IF(b.accountCode=@notarialAccount, credit, 0) notarialPayment, " +
                    " '' signatory, concat(firstName,' ', lastName) 'userName', 'I' type, a.status " +
                    " from fjv00 a inner join fjv10 b on a.transNum = b.transNum left join ssu00 c on a.idUser = c.idUser " +
                    " where memberId = @memberId and a.cancelled = 0 and credit > 0 and DATE_FORMAT(a.transDate,'%Y-%m-%d')<=@transDate and b.crossReference=@lrReference and accountCode IN (@penaltyAccount, @serviceAccount, @notarialAccount)" +
                    " union all " +
                    " select a.transNum, DATE(transDate) AS transDate, reference, 0 total, 0 interest, 0 interestPayment, IF(b.accountCode=@penaltyAccount, debit, 0) penalty, 0 penaltyPayment, " +
                    " IF(b.accountCode=@serviceAccount, debit, 0) service, 0 servicePayment, IF(b.accountCode=@notarialAccount, debit, 0) notarial, 0 notarialPayment, '' signatory, " +
                    " concat(firstName,' ', lastName) 'userName', 'I' type, a.status " +
                    " from fjv00 a inner join fjv10 b on a.transNum = b.transNum left join ssu00 c on a.idUser = c.idUser " +
                    " where memberId = @memberId and a.cancelled = 0 and debit > 0 and DATE_FORMAT(a.transDate,'%Y-%m-%d')<=@transDate and b.crossReference=@lrReference and accountCode IN (@penaltyAccount, @serviceAccount, @notarialAccount)" +
                    " union all " +
                    " select * from (" +
                    " select a.accountNum AS transNum ,DATE(a.approvalDate) AS transDate, '' reference, 0 total, 0 interest, 0 interestPayment, 0 penalty," +
                    " 0 penaltyPayment, a.outstandingServiceCharge AS service, 0 servicePayment, 0 notarial, 0 notarialPayment ,'' signatory, '' userName, 'I' type, '' status" +
                    " from slla0 a WHERE a.memberId = @memberId AND a.reference = @lrReference) as s WHERE s.service > 0 " +
                    " union all " +
                    " select * from (" +
                    " select a.accountNum AS transNum ,DATE(a.approvalDate) AS transDate, '' reference, 0 total, 0 interest, 0 interestPayment, 0 penalty," +
                    " 0 penaltyPayment, 0 AS service, 0 servicePayment, a.outstandingNotarialFee AS notarial, 0 notarialPayment ,'' signatory, '' userName, 'I' type, '' status" +
                    " from slla0 a WHERE a.memberId = @memberId and a.reference = @lrReference) as n WHERE n.notarial > 0 ) x order by DATE(x.transDate)",
                        dbConfig.conn);
                } 
                else if(lt.TransType == "EC")
                {
                    // EC query. It differs from the AP one only in the principal prefixes and in
                    // not filtering journal debits on iscashcomponent.
                    dbConfig.Execute_Tsql("select * from (" +
                    " select a.transNum,DATE(transDate) AS transDate, reference, total, 0 interest, 0 interestPayment, 0 penalty, 0 penaltyPayment, " +
                    " 0 service, 0 servicePayment, 0 notarial, 0 notarialPayment, signatory, concat(firstName,' ', lastName) 'userName', 'P' type,a.status " +
                    " from sapt0 a left join ssu00 b on a.idUser = b.idUser " +
                    " where memberId = @memberId and left(reference, 2) in ('OP','EC') and a.cancelled = 0 and DATE_FORMAT(a.transDate,'%Y-%m-%d')<=@transDate and a.lrreference =@lrReference " +
                    " union all " +
                    " select a.transNum,DATE(transDate) AS transDate, reference,debit, 0 interest, 0 interestPayment, 0 penalty, 0 penaltyPayment, 0 service, " +
                    " 0 servicePayment, 0 notarial, 0 notarialPayment, '' signatory, concat(firstName,' ', lastName) 'userName', 'D' type, a.status " +
                    " from fjv00 a inner join fjv10 b on a.transNum = b.transNum left join ssu00 c on a.idUser = c.idUser " +
                    " where memberId = @memberId and a.cancelled = 0 and debit > 0 and DATE_FORMAT(a.transDate,'%Y-%m-%d')<=@transDate and b.crossReference=@lrReference and accountCode IN (@loanReceivablesCodeCurrent)" +
                    " union all " +
                    " select a.transNum,DATE(transDate) AS transDate, reference, debit, 0 interest, 0 interestPayment, 0 penalty, 0 penaltyPayment, 0 service, " +
                    " 0 servicePayment, 0 notarial, 0 notarialPayment, '' signatory, concat(firstName,' ', lastName) 'userName', 'C' type, a.status " +
                    " from fjv00 a inner join fjv10 b on a.transNum = b.transNum left join ssu00 c on a.idUser = c.idUser where memberId = @memberId and b.isCashComponent = 1 and a.cancelled = 0 and debit > 0 and DATE_FORMAT(a.transDate,'%Y-%m-%d')<=@transDate and b.crossReference = @lrReference and b.accountCode=@loanReceivablesCodeCurrent " +
                    " union all " +
                    " select a.transNum,DATE(transDate) AS transDate, reference, 0 total, IF(transType='IP', total, 0) interest, 0 interestPayment, IF(transType='PI', total, 0) penalty, " +
                    " 0 penaltyPayment, 0 service, 0 servicePayment, 0 notarial, 0 notarialPayment, signatory, concat(firstName,' ', lastName) 'userName', 'I' type,a.status " +
                    " from sapt0 a left join ssu00 b on a.idUser = b.idUser where memberId = @memberId and left(reference, 2) in ('IP', 'PI') and a.cancelled = 0 and DATE_FORMAT(a.transDate,'%Y-%m-%d')<=@transDate and a.lrreference =@lrReference " +
                    " union all " +
                    " select a.transNum,DATE(transDate) AS transDate, reference, 0 total, 0 interest, IF(pType='I', amount, 0)  interestPayment,0 penalty,  " +
                    " IF(pType='Y', amount, 0) penaltyPayment, 0 service,  IF(pType='S', amount, 0)  servicePayment, 0 notarial, IF(pType='N', amount, 0) notarialPayment " +
                    ",'' signatory, '' userName, 'I' type, '' status " +
                    " from fp000 a, fp100 b where a.transNum=b.transNum and memberID = @memberId and b.crossReference = @lrReference and a.cancelled = 0 and DATE_FORMAT(transDate,'%Y-%m-%d')<=@transDate " +
                    " union all " +
                    " select a.transNum,DATE(transDate) AS transDate, reference, 0 total, 0 interest, IF(b.accountCode=@interestAccount, credit, 0) interestPayment, 0 penalty, 0 penaltyPayment, 0 service, " +
                    " 0 servicePayment, 0 notarial, 0 notarialPayment, '' signatory, concat(firstName,' ', lastName) 'userName', 'I' type, a.status " +
                    " from fjv00 a inner join fjv10 b on a.transNum = b.transNum left join ssu00 c on a.idUser = c.idUser " +
                    " where memberId = @memberId and a.cancelled = 0 and credit > 0 and DATE_FORMAT(a.transDate,'%Y-%m-%d')<=@transDate and b.crossReference=@lrReference and accountCode IN (@interestAccount)" +
                    " union all " +
                    " select a.transNum,DATE(transDate) AS transDate, reference, 0 total, IF(b.accountCode=@interestAccount, debit, 0) interest, 0 interestPayment, 0 penalty, 0 penaltyPayment, 0 service, " +
                    " 0 servicePayment, 0 notarial, 0 notarialPayment, '' signatory, concat(firstName,' ', lastName) 'userName', 'I' type, a.status " +
                    " from fjv00 a inner join fjv10 b on a.transNum = b.transNum left join ssu00 c on a.idUser = c.idUser " +
                    " where memberId = @memberId and a.cancelled = 0 and debit > 0 and DATE_FORMAT(a.transDate,'%Y-%m-%d')<=@transDate and b.crossReference=@lrReference and accountCode IN (@interestAccount)" +
                    " union all " +
                    " select a.transNum,DATE(transDate) AS transDate, reference, 0 total, 0 interest, 0 interestPayment, 0 penalty, IF(b.accountCode=@penaltyAccount, credit, 0) penaltyPayment," +
                    " 0 service, IF(b.accountCode=@serviceAccount, credit, 0) servicePayment, 0 notarial, IF(b.accountCode=@notarialAccount, credit, 0) notarialPayment, " +
                    " '' signatory, concat(firstName,' ', lastName) 'userName', 'I' type, a.status " +
                    " from fjv00 a inner join fjv10 b on a.transNum = b.transNum left join ssu00 c on a.idUser = c.idUser " +
                    " where memberId = @memberId and a.cancelled = 0 and credit > 0 and DATE_FORMAT(a.transDate,'%Y-%m-%d')<=@transDate and b.crossReference=@lrReference and accountCode IN (@penaltyAccount, @serviceAccount, @notarialAccount) " +
                    " union all " +
                    " select a.transNum, DATE(transDate) AS transDate, reference, 0 total, 0 interest, 0 interestPayment, IF(b.accountCode=@penaltyAccount, debit, 0) penalty, 0 penaltyPayment, " +
                    " IF(b.accountCode=@serviceAccount, debit, 0) service, 0 servicePayment, IF(b.accountCode=@notarialAccount, debit, 0) notarial, 0 notarialPayment, '' signatory, " +
                    " concat(firstName,' ', lastName) 'userName', 'I' type, a.status " +
                    " from fjv00 a inner join fjv10 b on a.transNum = b.transNum left join ssu00 c on a.idUser = c.idUser " +
                    " where memberId = @memberId and a.cancelled = 0 and debit > 0 and DATE_FORMAT(a.transDate,'%Y-%m-%d')<=@transDate and b.crossReference=@lrReference and accountCode IN (@penaltyAccount, @serviceAccount, @notarialAccount)" +
                    " union all " +
                    " select * from (" +
                    " select a.accountNum AS transNum ,DATE(a.approvalDate) AS transDate, '' reference, 0 total, 0 interest, 0 interestPayment, 0 penalty," +
                    " 0 penaltyPayment, a.outstandingServiceCharge AS service, 0 servicePayment, 0 notarial, 0 notarialPayment ,'' signatory, '' userName, 'I' type, '' status" +
                    " from slla0 a WHERE a.memberId = @memberId AND a.reference = @lrReference) as s WHERE s.service > 0 " +
                    " union all " +
                    " select * from (" +
                    " select a.accountNum AS transNum ,DATE(a.approvalDate) AS transDate, '' reference, 0 total, 0 interest, 0 interestPayment, 0 penalty," +
                    " 0 penaltyPayment, 0 AS service, 0 servicePayment, a.outstandingNotarialFee AS notarial, 0 notarialPayment ,'' signatory, '' userName, 'I' type, '' status" +
                    " from slla0 a WHERE a.memberId = @memberId and a.reference = @lrReference) as n WHERE n.notarial > 0 ) x order by DATE(x.transDate)",
                        dbConfig.conn);
                }
                
            }
            else
            {
                // Monthly-payment loans, and calls without lt. The principal row is the approved
                // amount at approval date, receipts exclude principal lines, and the outstanding
                // service and notarial rows are dated at the application date rather than
                // approval.
                dbConfig.Execute_Tsql("select * from (" +
                " select 0 transNum,DATE(approvalDate) AS transDate, reference, approvedAmount 'total', 0 interest, 0 interestPayment, 0 penalty, 0 penaltyPayment, " +
                " 0 service, 0 servicePayment, 0 notarial, 0 notarialPayment, '' signatory, concat(firstName,' ', lastName) 'userName', 'P' type,a.status " +
                " from slla0 a left join ssu00 b on a.idUser = b.idUser " +
                " where memberId = @memberId and   DATE_FORMAT(a.approvalDate,'%Y-%m-%d')<=@transDate and a.reference =@lrReference " +
                " union all " +
                " select a.transNum,DATE(transDate) AS transDate, reference,debit, 0 interest, 0 interestPayment, 0 penalty, 0 penaltyPayment, 0 service, " +
                " 0 servicePayment, 0 notarial, 0 notarialPayment, '' signatory, concat(firstName,' ', lastName) 'userName', 'D' type, a.status " +
                " from fjv00 a inner join fjv10 b on a.transNum = b.transNum left join ssu00 c on a.idUser = c.idUser " +
                " where memberId = @memberId and a.cancelled = 0 and debit > 0 and DATE_FORMAT(a.transDate,'%Y-%m-%d')<=@transDate and b.crossReference=@lrReference and accountCode IN (@loanReceivablesCodeCurrent)" +
                " union all " +
                " select a.transNum,DATE(transDate) AS transDate, reference, debit, 0 interest, 0 interestPayment, 0 penalty, 0 penaltyPayment, 0 service, " +
                " 0 servicePayment, 0 notarial, 0 notarialPayment, '' signatory, concat(firstName,' ', lastName) 'userName', 'C' type, a.status " +
                "  from fjv00 a inner join fjv10 b on a.transNum = b.transNum left join ssu00 c on a.idUser = c.idUser where memberId = @memberId and b.isCashComponent = 1 and a.cancelled = 0 and debit > 0 and DATE_FORMAT(a.transDate,'%Y-%m-%d')<=@transDate and b.crossReference = @lrReference and b.accountCode=@loanReceivablesCodeCurrent" +
                " union all " +
                " select a.transNum,DATE(transDate) AS transDate, reference, 0 total, IF(transType='IP', total, 0) interest, 0 interestPayment, IF(transType='PI', total, 0) penalty, " +
                " 0 penaltyPayment, 0 service, 0 servicePayment, 0 notarial, 0 notarialPayment, signatory, concat(firstName,' ', lastName) 'userName', 'I' type,a.status " +
                " from sapt0 a left join ssu00 b on a.idUser = b.idUser where memberId = @memberId and left(reference, 2) in ('IP', 'PI') and a.cancelled = 0 and DATE_FORMAT(a.transDate,'%Y-%m-%d')<=@transDate and a.lrreference =@lrReference " +
                " union all " +
                " select a.transNum,DATE(transDate) AS transDate, reference, 0 total, 0 interest, IF(pType='I', amount, 0)  interestPayment,0 penalty,  " +
                " IF(pType='Y', amount, 0) penaltyPayment, 0 service,  IF(pType='S', amount, 0)  servicePayment, 0 notarial, IF(pType='N', amount, 0) notarialPayment " +
                ",'' signatory, '' userName, 'I' type, '' status " +
                " from fp000 a, fp100 b where a.transNum=b.transNum and memberID = @memberId and b.crossReference = @lrReference and a.cancelled = 0 and DATE_FORMAT(transDate,'%Y-%m-%d')<=@transDate and ptype<>'P'" +
                " union all " +
                " select a.transNum,DATE(transDate) AS transDate, reference, 0 total, 0 interest, IF(b.accountCode=@interestAccount, credit, 0) interestPayment, 0 penalty, 0 penaltyPayment, 0 service, " +
                " 0 servicePayment, 0 notarial, 0 notarialPayment, '' signatory, concat(firstName,' ', lastName) 'userName', 'I' type, a.status " +
                " from fjv00 a inner join fjv10 b on a.transNum = b.transNum left join ssu00 c on a.idUser = c.idUser " +
                " where memberId = @memberId and a.cancelled = 0 and credit > 0 and DATE_FORMAT(a.transDate,'%Y-%m-%d')<=@transDate and b.crossReference=@lrReference and accountCode IN (@interestAccount)" +
                " union all " +
                " select a.transNum,DATE(transDate) AS transDate, reference, 0 total, IF(b.accountCode=@interestAccount, debit, 0) interest, 0 interestPayment, 0 penalty, 0 penaltyPayment, 0 service, " +
                " 0 servicePayment, 0 notarial, 0 notarialPayment, '' signatory, concat(firstName,' ', lastName) 'userName', 'I' type, a.status " +
                " from fjv00 a inner join fjv10 b on a.transNum = b.transNum left join ssu00 c on a.idUser = c.idUser " +
                " where memberId = @memberId and a.cancelled = 0 and debit > 0 and DATE_FORMAT(a.transDate,'%Y-%m-%d')<=@transDate and b.crossReference=@lrReference and accountCode IN (@interestAccount)" +
                " union all " +
                " select a.transNum,DATE(transDate) AS transDate, reference, 0 total, 0 interest, 0 interestPayment, 0 penalty, IF(b.accountCode=@penaltyAccount, credit, 0) penaltyPayment," +
                " 0 service, IF(b.accountCode=@serviceAccount, credit, 0) servicePayment, 0 notarial, IF(b.accountCode=@notarialAccount, credit, 0) notarialPayment, " +
                " '' signatory, concat(firstName,' ', lastName) 'userName', 'I' type, a.status " +
                " from fjv00 a inner join fjv10 b on a.transNum = b.transNum left join ssu00 c on a.idUser = c.idUser " +
                " where memberId = @memberId and a.cancelled = 0 and credit > 0 and DATE_FORMAT(a.transDate,'%Y-%m-%d')<=@transDate and b.crossReference=@lrReference and accountCode IN (@penaltyAccount, @serviceAccount, @notarialAccount)" +
                " union all " +
                " select a.transNum, DATE(transDate) AS transDate, reference, 0 total, 0 interest, 0 interestPayment, IF(b.accountCode=@penaltyAccount, debit, 0) penalty, 0 penaltyPayment, " +
                " IF(b.accountCode=@serviceAccount, debit, 0) service, 0 servicePayment, IF(b.accountCode=@notarialAccount, debit, 0) notarial, 0 notarialPayment, '' signatory, " +
                " concat(firstName,' ', lastName) 'userName', 'I' type, a.status " +
                " from fjv00 a inner join fjv10 b on a.transNum = b.transNum left join ssu00 c on a.idUser = c.idUser " +
                " where memberId = @memberId and a.cancelled = 0 and debit > 0 and DATE_FORMAT(a.transDate,'%Y-%m-%d')<=@transDate and b.crossReference=@lrReference and accountCode IN (@penaltyAccount, @serviceAccount, @notarialAccount)" +
                " union all " +
                " select * from (" +
                " select a.accountNum AS transNum ,DATE(a.applicationDate) AS transDate, '' reference, 0 total, 0 interest, 0 interestPayment, 0 penalty," +
                " 0 penaltyPayment, a.outstandingServiceCharge AS service, 0 servicePayment, 0 notarial, 0 notarialPayment ,'' signatory, '' userName, 'I' type, '' status" +
                " from slla0 a WHERE a.memberId = @memberId AND a.reference = @lrReference) as s WHERE s.service > 0 " +
                " union all " +
                " select * from (" +
                " select a.accountNum AS transNum ,DATE(a.applicationDate) AS transDate, '' reference, 0 total, 0 interest, 0 interestPayment, 0 penalty," +
                " 0 penaltyPayment, 0 AS service, 0 servicePayment, a.outstandingNotarialFee AS notarial, 0 notarialPayment ,'' signatory, '' userName, 'I' type, '' status" +
                " from slla0 a WHERE a.memberId = @memberId and a.reference = @lrReference) as n WHERE n.notarial > 0 ) x order by DATE(x.transDate)",
                    dbConfig.conn);
            }

            dbConfig.cmd.Parameters.AddWithValue("@memberId", memberId);
            // The loan reference fills every @lrReference, matching lrreference on charges and
            // crossReference on journal and receipt lines.
            dbConfig.cmd.Parameters.AddWithValue("@lrReference", lrAccount);
            // The account placeholders in the statements above are bound from lt only when lt is
            // supplied.
            if (lt != null)
            {
                dbConfig.cmd.Parameters.AddWithValue("@interestAccount", lt.InterestIncomeCodeCurrent);
                dbConfig.cmd.Parameters.AddWithValue("@penaltyAccount", lt.PenaltyAccountCode);
                dbConfig.cmd.Parameters.AddWithValue("@serviceAccount", lt.ServiceAccountCode);
                dbConfig.cmd.Parameters.AddWithValue("@notarialAccount", lt.NotarialAccountCode);
                dbConfig.cmd.Parameters.AddWithValue("@loanReceivablesCodeCurrent", lt.LoanReceivablesCodeCurrent);
            }
            // The round trip through the current culture's short date drops the time of day before
            // the date comparisons.
            dbConfig.cmd.Parameters.AddWithValue("@transDate", DateTime.Parse(string.Format("{0:d}", transDate)));
            MySqlDataReader reader = dbConfig.cmd.ExecuteReader();
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    // P, C and D rows are principal entries shown as debits. All other rows carry
                    // interest, penalty, service or notarial figures.
                    if (reader["type"].ToString() == "P" || reader["type"].ToString() == "C" || reader["type"].ToString() == "D")
                    {
                        if (!prevTransDate.HasValue)
                        {
                            prevTransDate = DateTime.Parse(string.Format("{0:d}", reader["transDate"]));
                        }
                        cl = new ChargeLedger();
                        cl.Status = reader["status"].ToString();
                        cl.TransNum = int.Parse(reader["transNum"].ToString());
                        // string.Format with {0:C} receives text that is already formatted and
                        // returns it unchanged, so Debit holds text such as 1,234.50 with no
                        // currency symbol; it is parsed back into the balance passed to
                        // loopThroughPayment.
                        cl.Debit = string.Format("{0:C}", decimal.Parse(reader["total"].ToString()).ToString("N", CultureInfo.InvariantCulture));
                        cl.Reference = reader["reference"].ToString();
                        cl.TransDate = DateTime.Parse(string.Format("{0:d}", reader["transDate"]));
                        cl.Signatory = reader["signatory"].ToString();
                        cl.userName = reader["userName"].ToString(); 
                        cl.Type = reader["type"].ToString();
                        clList.Add(cl);
                        // Journal debits (D) are listed without a payment run. P and C rows get
                        // their payments, interest and penalty from loopThroughPayment with type
                        // 4, and C rows are flagged as cash-component transactions.
                        if (reader["type"].ToString() != "D")
                        {
                            loopThroughPayment(reader["type"].ToString(), cl.Reference, maturityDate, dbConfig.conn, prevTransDate.Value, decimal.Parse(cl.Debit), clList, 4, (reader["type"].ToString() == "C") ? true : false,
                                lt.InterestOnCashComponent, transDate, lt.InterestRate, lt.PenaltyRate, lt, "", memberId);
                        }
                    }
                    else
                    {
                        cl = new ChargeLedger();
                        cl.TransNum = int.Parse(reader["transNum"].ToString());
                        cl.Status = reader["status"].ToString();
                        cl.Reference = reader["reference"].ToString();
                        cl.TransDate = DateTime.Parse(string.Format("{0:d}", reader["transDate"]));
                        // Zero amounts become empty strings, so a row shows only the figure it
                        // actually carries.
                        cl.Interest = decimal.Parse(reader["interest"].ToString()) > 0 ? string.Format("{0:C}", decimal.Parse(reader["interest"].ToString()).ToString("N", CultureInfo.InvariantCulture)) : "";
                        cl.InterestPayment = decimal.Parse(reader["interestPayment"].ToString()) > 0 ? string.Format("{0:C}", decimal.Parse(reader["interestPayment"].ToString()).ToString("N", CultureInfo.InvariantCulture)) : "";
                        cl.Penalty = decimal.Parse(reader["penalty"].ToString()) > 0 ? string.Format("{0:C}", decimal.Parse(reader["penalty"].ToString()).ToString("N", CultureInfo.InvariantCulture)) : "";
                        cl.PenaltyPayment = decimal.Parse(reader["penaltyPayment"].ToString()) > 0 ? string.Format("{0:C}", decimal.Parse(reader["penaltyPayment"].ToString()).ToString("N", CultureInfo.InvariantCulture)) : "";
                        cl.Service = decimal.Parse(reader["service"].ToString()) > 0 ? string.Format("{0:C}", decimal.Parse(reader["service"].ToString()).ToString("N", CultureInfo.InvariantCulture)) : "";
                        cl.ServicePayment = decimal.Parse(reader["servicePayment"].ToString()) > 0 ? string.Format("{0:C}", decimal.Parse(reader["servicePayment"].ToString()).ToString("N", CultureInfo.InvariantCulture)) : "";
                        cl.Notarial = decimal.Parse(reader["notarial"].ToString()) > 0 ? string.Format("{0:C}", decimal.Parse(reader["notarial"].ToString()).ToString("N", CultureInfo.InvariantCulture)) : "";
                        cl.NotarialPayment = decimal.Parse(reader["notarialPayment"].ToString()) > 0 ? string.Format("{0:C}", decimal.Parse(reader["notarialPayment"].ToString()).ToString("N", CultureInfo.InvariantCulture)) : "";
                        cl.Type = reader["type"].ToString();
                        clList.Add(cl);
                    }

                    if (!string.IsNullOrEmpty(reader["reference"].ToString()) && (reader["reference"] != null) && reader["reference"].ToString().Substring(0, 2) == "AP" && reader["reference"].ToString().Substring(0, 2) == "EC")
                    {
                        getReturn(reader["reference"].ToString(), clList);
                    }
                }
            }
            reader.Close();
            dbConfig.Close_Connection(dbConfig.conn);
        }
        private void loopThroughCI(string memberId, DateTime transDate, string transType, DateTime? haulingDate, string fsReference = null)
        {
            decimal interestRate = 0;
            decimal penaltyRate = 0;
            GenConfiguration gc = new GenConfiguration();
            GenConfigurationAdapter gca = new GenConfigurationAdapter();
            string originalFSAccount = string.Empty;
            clList = new List<ChargeLedger>();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            if (transType == "CI")
            {
                // CI takes its rate from CI_INTEREST_RATE. The charge and interest accounts are
                // looked up inside the SQL from ssgs0.
                interestRate = decimal.Parse(gca.getConfiguration("CI_INTEREST_RATE").configValue);
                dbConfig.Execute_Tsql("select * from ( select a.transNum,transDate, reference, total, signatory, concat(firstName,' ', lastName) 'userName', 'P' type,a.status" +
                    " from sapt0 a left join ssu00 b on a.idUser = b.idUser where memberId = @memberId and left(reference, 2) in " +
                    " ('CI','OP','IP','PI') and a.cancelled = 0 and DATE_FORMAT(a.transDate,'%Y-%m-%d')<=@transDate " +
                    " and accountCode = (select configValue from ssgs0 where configName='CHARGE_INVOICE_ACCOUNT') " +
                    " union all " +
                    " select a.transNum,transDate, reference, debit, '' signatory, concat(firstName,' ', lastName) 'userName', 'P' type, a.status from fjv00 a inner join fjv10 b on a.transNum = b.transNum " +
                    " left join ssu00 c on a.idUser = c.idUser where memberId = @memberId and b.accountCode = (select configValue from ssgs0 where " +
                    " configName='CHARGE_INVOICE_ACCOUNT') and a.cancelled = 0 and debit > 0 and DATE_FORMAT(a.transDate,'%Y-%m-%d')<=@transDate " +
                    " union all " +
                    " select a.transNum,transDate, reference, credit, '' signatory, concat(firstName,' ', lastName) 'userName', 'I' type, a.status from fjv00 a inner join fjv10 b on a.transNum = b.transNum " +
                    " left join ssu00 c on a.idUser = c.idUser where memberId = @memberId and b.accountCode = (select configValue from ssgs0 where " +
                    " configName='CI_INTEREST_ACCOUNT') and a.cancelled = 0 and credit > 0 and DATE_FORMAT(a.transDate,'%Y-%m-%d')<=@transDate " +
                    " union all " +
                    " select a.transNum,transDate, reference, amount ,'' signatory, '' userName, 'I' type, '' status " +
                    " from fp000 a, fp100 b where a.transNum=b.transNum and memberID = @memberId  and type = 1 and pType = 'I' and a.cancelled = 0 " +
                    " and DATE_FORMAT(a.transDate,'%Y-%m-%d')<=@transDate and  b.accountCode = (select configValue from ssgs0 where " +
                    " configName='CI_INTEREST_ACCOUNT')) x order by x.transDate", dbConfig.conn);
            }
            else if (transType == "CS")
            {
                // CS reads CP_PENALTY_RATE into interestRate, so CS charges accrue at that rate
                // through the interest path, not the penalty path.
                interestRate = decimal.Parse(gca.getConfiguration("CP_PENALTY_RATE").configValue);
                dbConfig.Execute_Tsql("select * from ( select a.transNum,transDate, reference, total, signatory, concat(firstName,' ', lastName) 'userName', 'P' type,a.status" +
                    " from sapt0 a left join ssu00 b on a.idUser = b.idUser where memberId = @memberId and left(reference, 2) in " +
                    " ('CS','OP','IP','PI') and a.cancelled = 0 and DATE_FORMAT(a.transDate,'%Y-%m-%d')<=@transDate " +
                    " and accountCode = (select accountcode from sst00 where transtype='CS') " +
                    " union all " +
                    " select a.transNum,transDate, reference, debit, '' signatory, concat(firstName,' ', lastName) 'userName', 'P' type, a.status from fjv00 a inner join fjv10 b on a.transNum = b.transNum " +
                    " left join ssu00 c on a.idUser = c.idUser where memberId = @memberId and b.accountCode = (select accountcode from sst00 where " +
                    " transtype='CS') and a.cancelled = 0 and debit > 0 and DATE_FORMAT(a.transDate,'%Y-%m-%d')<=@transDate " +
                    " union all " +
                    "  select a.transNum, transDate, reference, credit, '' signatory, concat(firstName, ' ', lastName) 'userName', 'O' type, a.status from fjv00 a inner " +
                    " join fjv10 b on a.transNum = b.transNum " +
                    " left join ssu00 c on a.idUser = c.idUser where memberId = @memberId and " +
                    " b.accountCode = '112010000000011' and a.cancelled = 0 and credit > 0 and DATE_FORMAT(a.transDate, '%Y-%m-%d') <= @transDate " +
                    " union all " +
                    " select a.transNum,transDate, reference, credit, '' signatory, concat(firstName,' ', lastName) 'userName', 'I' type, a.status from fjv00 a inner join fjv10 b on a.transNum = b.transNum " +
                    " left join ssu00 c on a.idUser = c.idUser where memberId = @memberId and b.accountCode in ((select configValue from ssgs0 where " +
                    " configName='CP_PENALTY_ACCOUNT'),'111090000000002') and a.cancelled = 0 and credit > 0 and DATE_FORMAT(a.transDate,'%Y-%m-%d')<=@transDate " +
                    " union all " +
                    " select a.transNum,transDate, reference, amount ,'' signatory, '' userName, 'I' type, '' status " +
                    " from fp000 a, fp100 b where a.transNum=b.transNum and memberID = @memberId  and type = 1 and pType = 'I' and a.cancelled = 0 " +
                    " and DATE_FORMAT(a.transDate,'%Y-%m-%d')<=@transDate and  b.accountCode = (select configValue from ssgs0 where " +
                    " configName='CP_PENALTY_ACCOUNT')) x order by x.transDate", dbConfig.conn);
            }
            else if (transType == "FS")
            {
                // FS uses penaltyRate and leaves interestRate at 0, so its charges accrue no
                // interest. Only sapt0 charges under the FEED_SUBSIDY_ACCOUNT value are read.
                penaltyRate = decimal.Parse(gca.getConfiguration("FS_PENALTY_RATE").configValue);
                originalFSAccount = gca.getConfiguration("FEED_SUBSIDY_ACCOUNT").configValue;
                dbConfig.Execute_Tsql("select * from ( select a.transNum,transDate, reference, total, signatory, concat(firstName,' ', lastName) 'userName', 'P' type,a.status" +
                    " from sapt0 a left join ssu00 b on a.idUser = b.idUser where memberId = @memberId and left(reference, 2) in " +
                    " ('FS','OP') and a.cancelled = 0 and DATE_FORMAT(a.transDate,'%Y-%m-%d')<=@transDate " +
                    " and a.accountCode=@fsAccount " +
                    " union all " +
                    " select a.transNum,transDate, reference, total, signatory, concat(firstName,' ', lastName) 'userName', 'Y' type,a.status" +
                    " from sapt0 a left join ssu00 b on a.idUser = b.idUser where memberId = @memberId and left(reference, 2) in " +
                    " ('PI') and a.cancelled = 0 and DATE_FORMAT(a.transDate,'%Y-%m-%d')<=@transDate " +
                    " union all " +
                    " select a.transNum,transDate, reference, debit, '' signatory, concat(firstName,' ', lastName) 'userName', 'P' type, a.status from fjv00 a inner join fjv10 b on a.transNum = b.transNum " +
                    " left join ssu00 c on a.idUser = c.idUser where memberId = @memberId and b.accountCode = (select accountCode from sst00 where " +
                    " transType='FS') and a.cancelled = 0 and debit > 0 and DATE_FORMAT(a.transDate,'%Y-%m-%d')<=@transDate and b.crossReference = @fsReference " +
                    " union all " +
                    " select a.transNum,transDate, reference, amount ,'' signatory, '' userName, 'I' type, '' status " +
                    " from fp000 a, fp100 b where a.transNum=b.transNum and memberID = @memberId  and type = 1 and pType = 'I' and a.cancelled = 0 " +
                    " and DATE_FORMAT(a.transDate,'%Y-%m-%d')<=@transDate and  b.accountCode = (select configValue from ssgs0 where " +
                    " configName='FS_PENALTY_ACCOUNT') and crossReference =@fsReference " +
                    " union all " +
                    " select a.transNum,transDate, reference, credit, '' signatory, concat(firstName,' ', lastName) 'userName', 'I' type, a.status from fjv00 a inner join fjv10 b on a.transNum = b.transNum " +
                    " left join ssu00 c on a.idUser = c.idUser where memberId = @memberId and b.accountCode =(select configValue from ssgs0 where " +
                    " configName='FS_PENALTY_ACCOUNT' limit 1)  and a.cancelled = 0 and credit > 0 and DATE_FORMAT(a.transDate,'%Y-%m-%d')<=@transDate " +
                    " and b.crossReference = @fsReference)x order by x.transDate", dbConfig.conn);
            }
            // Both FS parameters are bound for every type. The CI and CS statements do not
            // reference them.
            dbConfig.cmd.Parameters.AddWithValue("@fsReference", fsReference);
            dbConfig.cmd.Parameters.AddWithValue("@fsAccount", originalFSAccount);
            dbConfig.cmd.Parameters.AddWithValue("@memberId", memberId);
            dbConfig.cmd.Parameters.AddWithValue("@transDate", DateTime.Parse(string.Format("{0:d}", transDate)));
            MySqlDataReader reader = dbConfig.cmd.ExecuteReader();
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    if (reader["type"].ToString() == "P")
                    {
                        cl = new ChargeLedger();
                        cl.Status = reader["status"].ToString();
                        cl.TransNum = int.Parse(reader["transNum"].ToString());
                        cl.Debit = string.Format("{0:C}", decimal.Parse(reader["total"].ToString()).ToString("N", CultureInfo.InvariantCulture));
                        cl.Reference = reader["reference"].ToString();
                        cl.TransDate = DateTime.Parse(string.Format("{0:d}", reader["transDate"]));
                        cl.Signatory = reader["signatory"].ToString();
                        cl.userName = reader["userName"].ToString();
                        cl.Status = reader["status"].ToString();
                        clList.Add(cl);
                        // Runs right after each charge row is added, so every charge is followed
                        // by its own payments. Type 1 and the charge's own date make the first
                        // payment subject to the 30-day grace in getNoDays.
                        loopThroughPayment(cl.Reference, haulingDate,
                            dbConfig.conn, cl.TransDate, decimal.Parse(cl.Debit), clList, transDate, transType, interestRate, penaltyRate, memberId);
                    }
                    else if (reader["type"].ToString() == "O")
                    {
                        cl = new ChargeLedger();
                        cl.Status = reader["status"].ToString();
                        cl.TransNum = int.Parse(reader["transNum"].ToString());
                        // O rows appear as credits and get no payment run.
                        cl.Credit = string.Format("{0:C}", decimal.Parse(reader["total"].ToString()).ToString("N", CultureInfo.InvariantCulture));
                        cl.Reference = reader["reference"].ToString();
                        cl.TransDate = DateTime.Parse(string.Format("{0:d}", reader["transDate"]));
                        cl.Signatory = reader["signatory"].ToString();
                        cl.userName = reader["userName"].ToString();
                        cl.Status = reader["status"].ToString();
                        clList.Add(cl);
                    }
                    else if (reader["type"].ToString() == "Y")
                    {
                        cl = new ChargeLedger();
                        cl.TransNum = int.Parse(reader["transNum"].ToString());
                        cl.Status = reader["status"].ToString();
                        cl.Reference = reader["reference"].ToString();
                        cl.TransDate = DateTime.Parse(string.Format("{0:d}", reader["transDate"]));
                        // Under FS, PI penalty charges are shown in the Penalty column.
                        cl.Penalty = string.Format("{0:C}", decimal.Parse(reader["total"].ToString()).ToString("N", CultureInfo.InvariantCulture));
                        clList.Add(cl);
                    }
                    else if (reader["type"].ToString() == "I")
                    {
                        cl = new ChargeLedger();
                        cl.TransNum = int.Parse(reader["transNum"].ToString());
                        cl.Status = reader["status"].ToString();
                        cl.Reference = reader["reference"].ToString();
                        cl.TransDate = DateTime.Parse(string.Format("{0:d}", reader["transDate"]));
                        if (transType == "CI" || transType == "CS")
                        {
                            cl.InterestPayment = string.Format("{0:C}", decimal.Parse(reader["total"].ToString()).ToString("N", CultureInfo.InvariantCulture));
                        }
                        else if (transType == "FS")
                        {
                            cl.PenaltyPayment = string.Format("{0:C}", decimal.Parse(reader["total"].ToString()).ToString("N", CultureInfo.InvariantCulture));
                        }
                        clList.Add(cl);
                    }

                    // Every reference needs at least two characters here. CI charges are followed
                    // straight away by their RC returns.
                    if (reader["reference"].ToString().Substring(0, 2) == "CI")
                    {
                        getReturn(reader["reference"].ToString(), clList);
                    }
                }
            }
            reader.Close();
            dbConfig.Close_Connection(dbConfig.conn);
        }
        /// <summary>
        /// Adds non-cancelled returns (RC references) that cross-reference the given charge to
        /// clList as credit rows. It replaces dbConfig with its own instance; the caller keeps
        /// reading through its own local reader.
        /// </summary>
        private void getReturn(string reference, List<ChargeLedger> clList)
        {
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql("select a.transNum, transDate, reference, total, signatory, concat(firstName,' ', lastName) 'userName', 'P' type from sapr0 a " +
                " left join ssu00 b on a.idUser = b.idUser where " +
                " left(reference, 2) in ('RC') and a.cancelled = 0 and a.crossreference =@reference", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@reference", reference);
            MySqlDataReader reader = dbConfig.cmd.ExecuteReader();
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    cl = new ChargeLedger();
                    cl.TransNum = int.Parse(reader["transNum"].ToString());
                    cl.Reference = reader["reference"].ToString();
                    cl.TransDate = DateTime.Parse(string.Format("{0:d}", reader["transDate"]));
                    cl.Credit = string.Format("{0:C}", decimal.Parse(reader["total"].ToString()).ToString("N", CultureInfo.InvariantCulture));
                    cl.userName = reader["userName"].ToString();
                    clList.Add(cl);
                }
            }
            reader.Close();
            dbConfig.Close_Connection(dbConfig.conn);
        }
        /// <summary>
        /// Adds a member's IP journal rows as Interest entries, in date order, to the given list.
        /// </summary>
        private void getInterestOP(string memberId, List<ChargeLedger> clList)
        {
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql("select reference, transDate, total from fjv00 a, fjv10 b where a.transNum= b.transNum and memberId=@memberId and left(reference,2)='IP' order by transDate", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@memberId", memberId);
            MySqlDataReader reader = dbConfig.cmd.ExecuteReader();
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    cl = new ChargeLedger();
                    cl.Reference = reader["reference"].ToString();
                    cl.TransDate = DateTime.Parse(string.Format("{0:d}", reader["transDate"]));
                    cl.Interest = string.Format("{0:C}", decimal.Parse(reader["total"].ToString()).ToString("N", CultureInfo.InvariantCulture));
                    clList.Add(cl);
                }
            }
            reader.Close();
            dbConfig.Close_Connection(dbConfig.conn);
        }
        /// <summary>
        /// Charge-ledger form: principal type P, receipt type 1, no cash-component flags and no
        /// loan type.
        /// </summary>
        private void loopThroughPayment(string reference, DateTime? maturityDate,
            MySqlConnection conn, DateTime prevTransDate, decimal balance, List<ChargeLedger> clList, DateTime transDate, string transType, decimal interestRate, decimal penaltyRate, string memberId) //step 2
        {
            loopThroughPayment("P", reference, maturityDate, conn, prevTransDate, balance, clList, 1, false, false, transDate, interestRate, penaltyRate, null, transType, memberId); //step 2            
        }
        /// <summary>
        /// Lists the payments against one reference, adds them to clList as credit rows, and
        /// accrues interest and penalty on the declining balance. Each gap's interest uses the
        /// balance before the payment that closes the gap. The balance then drops by that payment,
        /// and the next gap starts at its date. A final gap runs from the last payment to
        /// transDate. The totals go onto every clList row whose Reference equals the charge
        /// reference.
        /// </summary>
        private void loopThroughPayment(string pType, string reference, DateTime? maturityDate,
            MySqlConnection conn, DateTime prevTransDate, decimal balance, List<ChargeLedger> clList, int type, bool isCashcomponentTransaction, bool isCashComponentAccount, DateTime transDate, decimal interestRate, decimal penaltyRate, LoanType lt, string transType, string memberId) //step 2
        {
            // ctr counts payments from 1. getNoDays and getNoDaysAP treat ctr 1 as the first gap.
            int ctr = 1;
            int noOfDays = 0;
            decimal interest = 0;
            decimal penalty = 0;
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            // Stays at the starting date while prevTransDate moves forward with each payment.
            DateTime ciPrevTransDate = prevTransDate;
            // type 4 is the loan path. Its queries collect receipts of that type and journal
            // credits to the loan receivable account.
            if (type == 4)
            {
                if (reference.Substring(0, 2) != "LR")
                {
                    // AP charges exclude cash-component journal credits; EC charges do not filter
                    // on that flag.
                    if (lt.TransType == "AP")
                    {
                        dbConfig.Execute_Tsql("select * from (select a.transNum, reference, transDate, amount, paidBy," +
                            "concat(firstName, ' ',lastName)  userName, a.status from fp000 a inner join fp100 b on " +
                            " a.transNum= b.transNum " +
                            " left join ssu00 c " +
                            " on a.idUser = c.idUser where crossreference = @reference and type =@type AND cancelled=0 " +
                            " union all " +
                            " select a.transNum, reference, transDate, credit, '', concat(firstName, ' ', lastName) userName, a.status " +
                            " from fjv00 a inner " +
                            " join fjv10 b on a.transNum = b.transNum " +
                            " left " +
                            " join ssu00 c on a.idUser = c.idUser " +
                            " where crossreference = @reference and credit>0 and iscashcomponent=0 and cancelled = 0 and b.accountCode=@loanReceivablesCodeCurrent) x where DATE(x.transdate) <= @transDate order by x.transDate",
                        dbConfig.conn);
                    }
                    else if (lt.TransType == "EC")
                    {
                        dbConfig.Execute_Tsql("select * from (select a.transNum, reference, transDate, amount, paidBy," +
                            "concat(firstName, ' ',lastName)  userName, a.status from fp000 a inner join fp100 b on " +
                            " a.transNum= b.transNum " +
                            " left join ssu00 c " +
                            " on a.idUser = c.idUser where crossreference = @reference and type =@type AND cancelled=0 " +
                            " union all " +
                            " select a.transNum, reference, transDate, credit, '', concat(firstName, ' ', lastName) userName, a.status " +
                            " from fjv00 a inner " +
                            " join fjv10 b on a.transNum = b.transNum " +
                            " left " +
                            " join ssu00 c on a.idUser = c.idUser " +
                            " where crossreference = @reference and cancelled = 0 and credit>0 " +
                            " and b.accountCode=@loanReceivablesCodeCurrent) x where DATE(x.transdate) <= @transDate order by x.transDate",
                        dbConfig.conn);
                    }
                    
                }
                else
                {
                    // A loan reference itself (LR prefix) collects principal receipts on the loan
                    // and on its OP and AP charges, plus journal credits to the loan receivable
                    // account.
                    dbConfig.Execute_Tsql("select * from (select a.transNum, reference, transDate, amount, paidBy," +
                        "concat(firstName, ' ',lastName)  userName, a.status from fp000 a inner join fp100 b on " +
                        " a.transNum= b.transNum " +
                        " left join ssu00 c " +
                        " on a.idUser = c.idUser where crossreference = @reference and type =@type AND cancelled=0 and b.ptype='P'" +
                        " union all " +
                        " select a.transNum, reference, transDate, amount, paidBy,concat(firstName, ' ',lastName)  userName,a.status from fp000 a inner join fp100 b on " +
                        " a.transNum= b.transNum left join ssu00 c " +
                        " on a.idUser = c.idUser where crossreference IN (SELECT reference FROM sapt0 WHERE left(reference, 2) in ('OP','AP') and cancelled = 0 AND lrReference = @reference) and type =@type AND pType = 'P' and cancelled=0" +
                        " union all " +
                        " select a.transNum, reference, transDate, credit, '', concat(firstName, ' ', lastName) userName, a.status " +
                        " from fjv00 a inner " +
                        " join fjv10 b on a.transNum = b.transNum " +
                        " left " +
                        " join ssu00 c on a.idUser = c.idUser " +
                        " where crossreference = @reference and cancelled = 0 and credit>0 " +
                        " and b.accountCode=@loanReceivablesCodeCurrent) x where " +
                        " DATE(x.transdate) <= @transDate order by x.transDate",
                    dbConfig.conn);
                }
                // These values are read from lt, so the loan path needs a non-null lt.
                dbConfig.cmd.Parameters.AddWithValue("@interestAccount", lt.InterestIncomeCodeCurrent);
                dbConfig.cmd.Parameters.AddWithValue("@penaltyAccount", lt.PenaltyAccountCode);
                dbConfig.cmd.Parameters.AddWithValue("@serviceAccount", lt.ServiceAccountCode);
                dbConfig.cmd.Parameters.AddWithValue("@notarialAccount", lt.NotarialAccountCode);
                dbConfig.cmd.Parameters.AddWithValue("@loanReceivablesCodeCurrent", lt.LoanReceivablesCodeCurrent);
            }
            else
            {
                // Charge path: receipts of the given type for the member, plus any journal line
                // that cross-references the charge. Journal rows report status CLOSED and their
                // credit as the amount.
                dbConfig.Execute_Tsql("select * from (select a.transNum, reference, transDate, amount, paidBy," +
                    "concat(firstName, ' ',lastName)  userName, a.status from fp000 a inner join fp100 b on " +
                    " a.transNum= b.transNum " +
                    " left join ssu00 c " +
                    " on a.idUser = c.idUser where crossreference = @reference and type =@type" +
                    " and cancelled=0 and memberId=@memberId union all " +
                    " select a.transNum, reference, transDate, credit, '', concat(firstName, ' ', lastName) userName,'CLOSED' " +
                    " from fjv00 a inner " +
                    " join fjv10 b on a.transNum = b.transNum " +
                    " left " +
                    " join ssu00 c on a.idUser = c.idUser " +
                    " where crossreference = @reference and cancelled = 0 and memberId=@memberId) x where " +
                    " DATE(x.transdate) <= @transDate order by x.transDate",
                    dbConfig.conn);
            }
            dbConfig.cmd.Parameters.AddWithValue("@memberId", memberId);
            dbConfig.cmd.Parameters.AddWithValue("@reference", reference);
            dbConfig.cmd.Parameters.AddWithValue("@type", type);
            dbConfig.cmd.Parameters.AddWithValue("@transDate", transDate);
            MySqlDataReader reader = dbConfig.cmd.ExecuteReader();
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    cl = new ChargeLedger();
                    cl.TransNum = int.Parse(reader["transNum"].ToString());
                    cl.Reference = reader["reference"].ToString();
                    cl.TransDate = DateTime.Parse(string.Format("{0:d}", reader["transDate"]));
                    // A zero amount shows as an empty credit cell but still goes through the
                    // balance and date steps below.
                    cl.Credit = decimal.Parse(reader["amount"].ToString()) > 0 ? string.Format("{0:C}", decimal.Parse(reader["amount"].ToString()).ToString("N", CultureInfo.InvariantCulture)) : "";
                    cl.PaidBy = reader["paidBy"].ToString();
                    cl.userName = reader["userName"].ToString();
                    cl.Status = reader["status"].ToString();


                    // Decides whether this gap accrues interest. Type 1 always does. On the loan
                    // path pType is the row's P or C, and isCashcomponentTransaction is true
                    // exactly for C. So C rows always accrue through the last term, while P rows
                    // accrue only when InterestOnCashComponent is false.
                    if (((isCashComponentAccount && type == 4) & isCashcomponentTransaction) || type == 1 || ((!isCashComponentAccount && pType == "P") || (isCashcomponentTransaction && pType == "C")))
                    {
                        // For loans the gap is measured without grace. A transType of EC, or any
                        // non-loan type, uses getNoDays with its 30-day grace instead.
                        if (type == 4 && transType != "EC")
                        {
                            if (maturityDate.HasValue)
                            {
                                // For a payment after maturity, the gap is measured to the
                                // maturity date instead of the payment date.
                                if (maturityDate.Value.Date < cl.TransDate)
                                {
                                    interest = interest + decimal.Parse(computeInterest(balance, getNoDaysAP(ctr, prevTransDate, maturityDate.Value.Date, ciPrevTransDate), interestRate).ToString()); 
                                } else {
                                    interest = interest + decimal.Parse(computeInterest(balance, getNoDaysAP(ctr, prevTransDate, cl.TransDate, ciPrevTransDate), interestRate).ToString());
                                }
                            } else {
                                    interest = interest + decimal.Parse(computeInterest(balance, getNoDaysAP(ctr, prevTransDate, cl.TransDate, ciPrevTransDate), interestRate).ToString());

                            }
                        }
                        else
                        {
                            // Worked example for a CI charge of 10,000 at 12. A payment of 4,000
                            // made 45 days after the charge closes the first gap, so getNoDays
                            // gives 45 − 30 = 15 days and 10,000 × 0.12/360 × 15 = 50. The final
                            // gap, 30 more days to transDate on 6,000 with the charge now 75 days
                            // old, keeps all 30 days: 6,000 × 0.12/360 × 30 = 60, for 110 in
                            // total.
                            interest = interest + decimal.Parse(computeInterest(balance, getNoDays(ctr, prevTransDate, cl.TransDate, ciPrevTransDate), interestRate).ToString());
                        }                        

                    }

                    // The row itself holds the payment. Interest totals are written onto the
                    // charge row at the end.
                    clList.Add(cl);
                    if (maturityDate.HasValue)
                    {
                        // When a loan is past maturity at transDate, each gap also accrues penalty
                        // at penaltyRate on the pre-payment balance, with no grace.
                        if (maturityDate.Value.Date < transDate && type == 4)
                        {
                            penalty = penalty + decimal.Parse(computeInterest(balance, getNoDaysAP(1, prevTransDate, cl.TransDate, ciPrevTransDate),
                            penaltyRate).ToString());
                        }
                    }
                    // Balance and date move only after this gap's interest and penalty are
                    // computed, so both use the balance before this payment.
                    balance = balance - decimal.Parse(reader["amount"].ToString());
                    // Re-parsed from the row so the next gap starts at this payment's date without
                    // a time of day.
                    prevTransDate = DateTime.Parse(string.Format("{0:d}", reader["transDate"]));
                    ctr = ctr + 1;
                }
            }
            reader.Close();
            dbConfig.Close_Connection(dbConfig.conn);

            // After the last payment, a loan past maturity adds penalty on what remains, from the
            // last payment date to transDate.
            if (maturityDate.HasValue)
            {
                if (maturityDate.Value.Date < transDate && type == 4)
                {
                    penalty = penalty + decimal.Parse(computeInterest(balance, getNoDaysAP(1, prevTransDate, transDate, ciPrevTransDate),
                    penaltyRate).ToString());
                }
            }

            // FS charges past their hauling date add penalty on the remaining balance. This is the
            // only penalty an FS charge receives, since the per-gap penalty above applies to type
            // 4.
            if (maturityDate.HasValue)
            {
                if (maturityDate.Value.Date < transDate && transType == "FS")
                {
                    // Measured from maturity rather than from the last payment, so payments made
                    // before maturity do not shorten this penalty period.
                    penalty = penalty + decimal.Parse(computeInterest(balance, getNoDaysAP(1, maturityDate.Value.Date, transDate, ciPrevTransDate),
                    penaltyRate).ToString());
                }
            }

            // Final interest gap on the remaining balance, under the same eligibility test as
            // inside the loop. Loans accrue to transDate or to maturity, whichever comes first,
            // and accrue nothing here without a maturity date. Charges accrue to transDate through
            // getNoDays.
            if (((isCashComponentAccount && type == 4) & isCashcomponentTransaction) || type == 1 || ((!isCashComponentAccount && pType == "P") || (isCashcomponentTransaction && pType == "C")))
            {
                if (type == 4)
                {
                    if (maturityDate.HasValue)
                    {
                        if(maturityDate.Value.Date >= transDate)
                            interest = interest + decimal.Parse(computeInterest(balance, getNoDaysAP(ctr, prevTransDate, transDate, ciPrevTransDate), interestRate).ToString());
                        else
                            interest = interest + decimal.Parse(computeInterest(balance, getNoDaysAP(ctr, prevTransDate, maturityDate.Value.Date, ciPrevTransDate), interestRate).ToString());
                    }
                    
                }
                else
                {
                    interest = interest + decimal.Parse(computeInterest(balance, getNoDays(ctr, prevTransDate, transDate, ciPrevTransDate), interestRate).ToString());
                }               

            }

            //to add total column to cl object list named interest
            string totalInterest = string.Format("{0:C}", decimal.Parse(interest.ToString()).ToString("N", CultureInfo.InvariantCulture));
            string totalPenalty = string.Format("{0:C}", decimal.Parse(penalty.ToString()).ToString("N", CultureInfo.InvariantCulture));
            // Totals go onto every clList row with the charge reference, the charge row included.
            // A zero total leaves those cells as they were.
            if (interest != 0)
            {

                // ToList copies the matching rows before ForEach writes the total into each of
                // them.
                clList.Where(w => w.Reference == reference).ToList().ForEach(i => i.Interest = totalInterest);
            }
            if (penalty != 0)
            {

                clList.Where(w => w.Reference == reference).ToList().ForEach(i => i.Penalty = totalPenalty);
            }
        }
        /// <summary>
        /// Days in a gap after the 30-day grace. On the first gap, or while the gap ends within 30
        /// days of the charge date, 30 days come off and a negative result becomes 0; later gaps
        /// count in full. A gap from 20 to 28 days after the charge with ctr 2 gives 8 − 30, which
        /// becomes 0. Casting TotalDays to int drops any fraction of a day.
        /// </summary>
        private int getNoDays(int ctr, DateTime prevTransDate, DateTime transDate, DateTime ciDate)
        {
            TimeSpan sinceChargeDate = transDate - ciDate;
            TimeSpan sincePrevTransDate = transDate - prevTransDate;
            int noOfDays;
            int noOfCIDays;
            noOfDays = (int)sincePrevTransDate.TotalDays;
            noOfCIDays = (int)sinceChargeDate.TotalDays;
            if (ctr == 1 || noOfCIDays <= 30)
            {
                noOfDays = noOfDays - 30;
                if (noOfDays < 0)
                {
                    noOfDays = 0;
                }
            }

            return noOfDays;
        }
        /// <summary>
        /// Whole days between prevTransDate and transDate, with no grace. A negative gap, as when
        /// maturity falls before the previous payment, becomes 0 only when ctr is 1; on later rows
        /// it stays negative.
        /// </summary>
        private int getNoDaysAP(int ctr, DateTime prevTransDate, DateTime transDate, DateTime ciDate)
        {
            // sinceChargeDate is computed but never used in the result. Only the gap from prevTransDate counts
            // here.
            TimeSpan sinceChargeDate = transDate - ciDate;
            TimeSpan sincePrevTransDate = transDate - prevTransDate;
            int noOfDays;
            noOfDays = (int)sincePrevTransDate.TotalDays;
            if (ctr == 1 && noOfDays < 0)
            {
                noOfDays = 0;
            }
            return noOfDays;
        }
        /// <summary>
        /// Simple interest on a 360-day year: 10,000 at 12 for 15 days gives 10,000 × 0.12 / 360 ×
        /// 15 = 50. A negative day count gives negative interest.
        /// </summary>
        private decimal computeInterest(decimal balance, int noDays, decimal interestRate)
        {
            return balance * (interestRate / 100) / 360 * noDays;
        }
        #endregion
        /// <summary>
        /// Changes only the remarks and user of one receipt, in its own serializable transaction. A
        /// transNum that matches nothing changes no row, and a failed commit is rolled back and not
        /// rethrown.
        /// </summary>
        internal void UpdatePayment(int transNum, string remarks)
        {
            payment = new OR();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn, IsolationLevel.Serializable);
            dbConfig.Execute_Tsql("update fp000 set remarks=@remarks, idUser=@idUser where transNum=@transNum", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
            dbConfig.cmd.Parameters.AddWithValue("@remarks", remarks);
            dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbConfig.cmd.ExecuteNonQuery();



            try
            {
                dbConfig.trans.Commit();
                dbConfig.Close_Connection(dbConfig.conn);
            }
            catch (Exception)
            {
                dbConfig.trans.Rollback();
                dbConfig.Close_Connection(dbConfig.conn);
            }
        }

        /// <summary>
        /// Returns the mobile number from cci00 for a member id. The last matching row wins, and
        /// null comes back when none matches. Errors are rethrown after finally has closed the
        /// connection.
        /// </summary>
        public string getContact(string codeNum)
        {
            string mobileNo = null;

            try
            {
                dbConfig = new DatabaseConfiguration();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Open_Connection(dbConfig.conn);

                dbConfig.Execute_Tsql("SELECT mobileNo FROM cci00 WHERE memberid=@1", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@1", codeNum);
                dbConfig.cmd.ExecuteNonQuery();

                MySqlDataReader reader = dbConfig.cmd.ExecuteReader();

                while (reader.Read())
                {
                    mobileNo = reader[0].ToString();
                }

                reader.Close();

                return mobileNo;
            }
            catch
            {
                throw;
            }
            finally
            {
                dbConfig.Close_Connection(dbConfig.conn);
            }
        }

        /// <summary>
        /// Latest non-cancelled fp000 reference that starts with CR, chosen by highest transNum;
        /// null when there is none.
        /// </summary>
        public string getCrRef()
        {
            string crReference = null;

            try
            {
                dbConfig = new DatabaseConfiguration();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Open_Connection(dbConfig.conn);

                dbConfig.Execute_Tsql(@"SELECT reference FROM fp000 WHERE LEFT(reference,2)='CR' AND cancelled=0 ORDER BY transNum DESC LIMIT 1;", dbConfig.conn);
                dbConfig.cmd.ExecuteNonQuery();

                MySqlDataReader reader = dbConfig.cmd.ExecuteReader();

                while (reader.Read())
                {
                    crReference = reader[0].ToString();
                }

                reader.Close();

                return crReference;
            }
            catch
            {
                throw;
            }
            finally
            {
                dbConfig.Close_Connection(dbConfig.conn);
            }
        }

        /// <summary>
        /// Inserts an fpi00 row with a member's principal and interest balances, converting the two
        /// strings with Convert.ToDecimal under the current culture. A null string converts to 0.
        /// Text that does not convert throws FormatException inside the transaction, which is
        /// rolled back before the exception is rethrown. On success the text Added successfully is
        /// returned.
        /// </summary>
        public string addPrincipalInterest(string codenumber, string principal, string interest)
        {
            string message = null;

            try
            {
                dbConfig = new DatabaseConfiguration();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Begin_transaction(dbConfig.conn, IsolationLevel.Serializable);
                dbConfig.Execute_Tsql(@"insert into fpi00 (memberId,principal_balance,interest_balance) 
                                        values (@1,@2,@3)", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@1", codenumber);
                dbConfig.cmd.Parameters.AddWithValue("@2", Convert.ToDecimal(principal));
                dbConfig.cmd.Parameters.AddWithValue("@3", Convert.ToDecimal(interest));
                dbConfig.cmd.ExecuteNonQuery();
                dbConfig.trans.Commit();
                message = "Added successfully";
            }
            catch
            {
                dbConfig.trans.Rollback();
                throw;
            }
            finally
            {
                dbConfig.Close_Connection(dbConfig.conn);
            }
            return message;
        }

        /// <summary>
        /// Overwrites both balances on a member's fpi00 row, using the same conversion rules. A
        /// member with no row updates nothing and still returns Update successfully.
        /// </summary>
        public string updatePrincipalInterest(string codenumber, string principal, string interest)
        {
            string message = null;

            try
            {
                dbConfig = new DatabaseConfiguration();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Begin_transaction(dbConfig.conn, IsolationLevel.Serializable);
                dbConfig.Execute_Tsql(@"update fpi00 set principal_balance=@2,interest_balance=@3 where memberId=@1", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@1", codenumber);
                dbConfig.cmd.Parameters.AddWithValue("@2", Convert.ToDecimal(principal));
                dbConfig.cmd.Parameters.AddWithValue("@3", Convert.ToDecimal(interest));
                dbConfig.cmd.ExecuteNonQuery();
                dbConfig.trans.Commit();

                message = "Update successfully";
            }
            catch
            {
                dbConfig.trans.Rollback();
                throw;
            }
            finally
            {
                dbConfig.Close_Connection(dbConfig.conn);
            }

            return message;
        }

    }
}
