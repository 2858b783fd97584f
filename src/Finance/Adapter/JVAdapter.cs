/*
 * Saves, cancels, edits and reads journal vouchers, which are kept as a header row in fjv00 and
 * detail rows in fjv10. SaveJv opens one serializable transaction and takes the next "Journal
 * Voucher" reference and transaction number. It writes the header, then inserts each detail line
 * and applies that line's side effects: credit-limit charges in acl00, savings withdrawals,
 * deposits and interest through the savings adapters, and paid-to-date and status updates on the
 * documents a line cross-references (fjv00/fjv10, sapp0, sapt0). It then advances the series and
 * commits. SaveInterBranchJv runs a shorter version of this on a HamachiConfiguration connection,
 * and CancelJV reverses a saved voucher line by line. The private helpers work through the shared
 * dbConfig or hc field, so a caller must assign that field and open its connection before calling
 * them, while the read methods each open their own connection.
 */
using MetroFramework;
using MySql.Data.MySqlClient;
using GARVEREL.Database;
using GARVEREL.Finance.Class;
using GARVEREL.Finance.Classes;
using GARVEREL.GeneralConfiguration.Adapter;
using GARVEREL.GeneralConfiguration.Class;
using GARVEREL.Global;
using GARVEREL.BELNEZO.Savings.Adapter;
using GARVEREL.BELNEZO.Savings.Model;
using GARVEREL.BELNEZO.Savings.Model.Transaction;
using Garverel.Systems.Setup.Adapter;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace GARVEREL.Finance.Adapter
{
    class JVAdapter
    {
        /// <summary>
        /// Reset to a new JV by most public methods; the header read methods fill it and return it,
        /// or return null when no row matches.
        /// </summary>
        private JV jv;
        /// <summary>
        /// Shared connection and command holder for the non-inter-branch path. Each public method
        /// replaces it with a new instance. The helpers (saveHeader, checkChargeLimit,
        /// addDeductToCreditLimit, UpdateLRPaidToDate, getDetailMemberId) build their statements on
        /// dbConfig.cmd, so they must run while this field holds the connection whose transaction
        /// is open.
        /// </summary>
        private DatabaseConfiguration dbConfig;
        /// <summary>
        /// Connection and command holder for SaveInterBranchJv and its inter-branch helpers, which
        /// build their statements on hc.cmd; it is assigned only inside SaveInterBranchJv.
        /// </summary>
        private HamachiConfiguration hc;
        private Garverel.Global.TransactionNumber tn;
        private Garverel.Global.Reference r;
        private GARVEREL.Global.Series s;
        /// <summary>
        /// Captured from frmLogin.idUser when the adapter is created, and written to the iduser
        /// column of every header and detail row this instance inserts.
        /// </summary>
        string idUser = frmLogin.idUser;
        GenConfigurationAdapter gca;
        GenConfiguration gc;
        AAccountTypes aat;
        GARVEREL.BELNEZO.Savings.Model.AccountTypes at;
        GlobalFunctions gf;
        /// <summary>
        /// Account code and trans type from the last row GetAccountCode returned for the current
        /// line. SaveJv clears both before each lookup. CancelJV does not clear them, so an empty
        /// lookup there leaves the previous item's values in place.
        /// </summary>
        string _accountcode = string.Empty;
        string _transtype = string.Empty;

        #region MYSQL Specific Methods

        #region SAVE OPERATIONS
        /// <summary>
        /// Sets lastpaymentdate on every fjv10 detail row of one voucher. The statement prepared by
        /// Execute_Tsql runs at ExecuteNonQuery, after its parameters are bound, so the parameters
        /// must be added between the two calls.
        /// </summary>
        private void updateLastPaymentDate(MySqlConnection conn, string transNum, string lastpaymentdate)
        {
            dbConfig.Execute_Tsql("UPDATE fjv10 SET lastpaymentdate=@lastpaymentdate WHERE transNum=@transNum", conn);
            dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
            dbConfig.cmd.Parameters.AddWithValue("@lastpaymentdate", lastpaymentdate);
            dbConfig.cmd.ExecuteNonQuery();
        }
        
        /// <summary>
        /// Saves a new voucher and all its side effects in one serializable transaction. It returns
        /// true after commit. It returns false after a rollback, which happens when a debit would
        /// exceed a member's credit limit or when any step throws; in both cases a message box is
        /// shown first. A nonzero lrPaymentAmount is applied to slla0. A null intComputedList skips
        /// both the interest-computed flags and the SaveJvInterest call.
        /// </summary>
        public bool SaveJv(List<JV> jvList, JV jvHeader, decimal lrPaymentAmount, string lrReference, ARInterest interest, List<JV> intComputedList, List<ARInterest> intlist)
        {
            s = new Global.Series();
            jv = new JV();
            bool toReturn = true;
            Garverel.Systems.Setup.Adapter.TransactionTypeAdapter tsa = new Garverel.Systems.Setup.Adapter.TransactionTypeAdapter();

            String arAcct1;
            String arAcct2;
            tsa.getAccount("CI", out arAcct1, out arAcct2);

            // Makes the paymentCode update on the header run once per voucher, using the first
            // detail line's account code.
            bool updatefjv00 = false;
            // Every collaborator is created fresh here, so no connection or command from an
            // earlier call is reused by the helpers.
            dbConfig = new DatabaseConfiguration();
            tn = new Garverel.Global.TransactionNumber();
            r = new Garverel.Global.Reference();
            this.gc = new GenConfiguration();
            this.gca = new GenConfigurationAdapter();
            this.aat = new AAccountTypes();
            this.at = new GARVEREL.BELNEZO.Savings.Model.AccountTypes();

            String savingsAccountCode = String.Empty;
            String interestAccount = String.Empty;

            try
            {
                //GET SAVINGS ACCOUNT CODE
                this.gc = gca.getConfiguration("SAVINGS_ACCOUNT");
                // The savings and savings-interest account codes are read before the voucher's
                // connection is opened. Later, a line whose account equals one of them takes the
                // savings path instead of the credit-limit path.
                savingsAccountCode = this.gc.configValue;
                this.gc = new GenConfiguration();

                this.gca = new GenConfigurationAdapter();
                this.gc = this.gca.getConfiguration("SAVINGS_INTEREST_ACCOUNT");
                interestAccount = this.gc.configValue;

                dbConfig.Set_Connection(dbConfig.ConnectionString);
                // Everything from here to the Commit below is a single unit: any exception reaches
                // the catch and undoes the header, the details, the credit limits and the series
                // together.
                dbConfig.Begin_transaction(dbConfig.conn, System.Data.IsolationLevel.Serializable);
                string seriesname = string.Empty, incrementvalue = string.Empty;
                int seriescode;
                // seriesname and seriescode are kept so that updateSeries can advance this same
                // series just before commit. The series therefore moves only when the whole
                // voucher is saved.
                string reference = r.getLastSeries("Journal Voucher", out seriesname, out seriescode, dbConfig.conn, "Accounting", out incrementvalue);
                // The next transaction number is chosen on the same connection, inside the
                // serializable transaction that will insert it.
                int transNum = tn.selectTransNum(dbConfig.conn, "fjv00", "transNum");

                //HEADER
                saveHeader(dbConfig.conn, jvHeader, transNum, reference, jvList);

                // Negative amounts pass this test too and lower appliedAmount. For example, an
                // appliedAmount of 2000 with -500 becomes 1500.
                if (lrPaymentAmount != 0)
                {
                    //update land reservation here... for LAND RESERVED ONLY!!!
                    UpdateLRPaidToDate(dbConfig.conn, lrPaymentAmount, lrReference);
                }

                //DETAIL
                foreach (JV jvnew in jvList)
                {
                    //GET ACCOUNT CODE
                    _accountcode = string.Empty;
                    _transtype = string.Empty;

                    // GetAccountCode opens its own connection, so this lookup runs outside the
                    // voucher's transaction. When it finds no row, both fields stay empty and the
                    // credit-limit branch for lines without a cross reference further down is not
                    // taken.
                    List<JV> _jvlist = GetAccountCode(jvnew.AccountCode, jvnew.MemberId);
                    foreach (var item in _jvlist)
                    {
                        _accountcode = item.AccountCode;
                        _transtype = item.refTransType;
                    }

                    // Each line gets its own detail number from fjv10, read inside the open
                    // transaction just before that line's insert.
                    int detailNum = tn.selectTransNum(dbConfig.conn, "fjv10", "detailNum");
                    dbConfig.Execute_Tsql("insert into fjv10 (transNum,detailNum,accountcode,accountName,memberId, memberName, crossreference,debit, credit, iduser, refTransType, status,AccountNo,TerminalNo) values (@transNum,@detailNum,@accountCode,@accountName,@memberId, @memberName,@crossreference,@debit,@credit,@iduser, @refTransType,@status,@accountNoMember,@TerminalNo)", dbConfig.conn);
                    dbConfig.cmd.Parameters.AddWithValue("@memberId", jvnew.MemberId);
                    dbConfig.cmd.Parameters.AddWithValue("@memberName", jvnew.MemberName);
                    dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
                    dbConfig.cmd.Parameters.AddWithValue("@detailNum", detailNum);
                    dbConfig.cmd.Parameters.AddWithValue("@accountCode", jvnew.AccountCode);
                    dbConfig.cmd.Parameters.AddWithValue("@accountName", jvnew.AccountName);
                    dbConfig.cmd.Parameters.AddWithValue("@crossReference", jvnew.CrossReference);
                    dbConfig.cmd.Parameters.AddWithValue("@refTransType", jvnew.refTransType);
                    dbConfig.cmd.Parameters.AddWithValue("@debit", jvnew.Debit);
                    dbConfig.cmd.Parameters.AddWithValue("@credit", jvnew.Credit);
                    // The assignment inside the argument also writes back to jvnew. A line on this
                    // one account code is stored with an empty status, and the object's Status is
                    // blanked as well.
                    dbConfig.cmd.Parameters.AddWithValue("@status", jvnew.Status = jvnew.AccountCode=="430400000000000"?"":jvnew.Status);
                    dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                    dbConfig.cmd.Parameters.AddWithValue("@accountNoMember", jvnew.accountNoMember);
                    // TerminalNo records the machine name held by frmLogin at save time.
                    dbConfig.cmd.Parameters.AddWithValue("@TerminalNo", frmLogin.computerName);
                    dbConfig.cmd.ExecuteNonQuery();

                    // As in CancelJV, the first three characters of the cross reference choose
                    // the savings account type; a line on the savings or interest account takes
                    // the depositor as cross reference and leaves the credit limits alone.
                    if (jvnew.CrossReference != string.Empty)
                    {
                        // A non-empty cross reference shorter than three characters makes
                        // Substring throw, which rolls the whole voucher back. When the cross
                        // reference is empty, at keeps the account type from an earlier line, or
                        // the fresh instance.
                        this.at = this.aat.getSpecificAccountType(jvnew.CrossReference.Substring(0, 3), dbConfig.conn);
                    }

                    // A cross-referenced line on any account other than savings or savings
                    // interest moves the member's acl00 charge: debits raise it after a limit
                    // check, and credits lower it.
                    if (jvnew.CrossReference != string.Empty && jvnew.AccountCode != savingsAccountCode && jvnew.AccountCode != interestAccount)
                    {
                        if (jvnew.Debit > 0)
                        {
                            // The limit test uses the looked-up _transtype, but the charge that
                            // follows is posted under jvnew.refTransType. Example: with a limit of
                            // 10000, a charge of 9500 and a debit of 600, the check computes 10000
                            // - 9500 - 600 = -100, finds no row, and the voucher is rolled back.
                            if (checkChargeLimit(dbConfig.conn, jvnew.MemberId, jvnew.Debit, _transtype))
                            {
                                //add charge limit
                                addDeductToCreditLimit(dbConfig.conn, jvnew.MemberId, jvnew.Debit * 1, jvnew.refTransType);
                            }
                            else
                            {
                                // The rollback and close come before the message box, and the
                                // early return skips the remaining lines, the interest flags and
                                // the series update.
                                toReturn = false;
                                dbConfig.trans.Rollback();
                                dbConfig.Close_Connection(dbConfig.conn);
                                MetroMessageBox.Show(new Form2(), "Not enough credit limit.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return toReturn;
                            }
                        }
                        else if (jvnew.Credit > 0)
                        {
                            // Passing the credit negated lowers the charge. A credit of 250 on a
                            // charge of 900 leaves 650.
                            addDeductToCreditLimit(dbConfig.conn, jvnew.MemberId, jvnew.Credit * -1, _transtype);
                        }
                    }//CREDIT Limit
                    else if (jvnew.AccountCode == savingsAccountCode)
                    {
                        if (jvnew.Debit > 0)
                        {
                            if (at.DepositorType == "REGULAR SAVINGS")
                            {
                                AWithdraw awithdraw = new AWithdraw();
                                GARVEREL.BELNEZO.Savings.Model.Transaction.Withdraw withdraw = new GARVEREL.BELNEZO.Savings.Model.Transaction.Withdraw();
                                // The savings record's CrossReference holds the new voucher's
                                // reference, which links it back to this voucher. Its AccountID
                                // holds the line's cross reference, which here names the savings
                                // account.
                                withdraw.CrossReference = reference;
                                withdraw.Account = new Depositor();
                                withdraw.Account.DepositorType = new TypeOfDepositor();
                                withdraw.Amount = jvnew.Debit;
                                withdraw.TransDate = jvnew.TransDate;
                                withdraw.Account.AccountID = jvnew.CrossReference;
                                withdraw.Account.FirstName = jvnew.MemberName;
                                withdraw.Account.MemberId = jvnew.MemberId;
                                withdraw.TransType = "Savings Withdraw";
                                withdraw.Account.DepositorType.Type = "REGULAR SAVINGS";
                                int withdrawNum;
                                // The same variable receives both out values, and neither is used
                                // afterwards. The withdrawal is given the voucher's open
                                // connection.
                                awithdraw.saveWithdraw(withdraw, out withdrawNum, out withdrawNum, dbConfig.conn);
                            }
                        }
                        else if (jvnew.Credit > 0)
                            if (at.DepositorType == "REGULAR SAVINGS")
                            {
                                ADeposit deposit = new ADeposit();
                                GARVEREL.BELNEZO.Savings.Model.Transaction.Deposit belnezoDeposit = new GARVEREL.BELNEZO.Savings.Model.Transaction.Deposit();
                                belnezoDeposit.Account = new Depositor();
                                belnezoDeposit.CrossReference = reference;
                                belnezoDeposit.Account.DepositorType = new TypeOfDepositor();
                                belnezoDeposit.Account.DepositorType.Type = "REGULAR SAVINGS";
                                belnezoDeposit.Amount = jvnew.Credit;
                                belnezoDeposit.TransDate = jvnew.TransDate;
                                belnezoDeposit.TransType = "Savings Deposit";
                                belnezoDeposit.Account.AccountID = jvnew.CrossReference;
                                belnezoDeposit.Account.FirstName = jvnew.MemberName;
                                belnezoDeposit.Account.MemberId = jvnew.MemberId;

                                int depositNum, timedepositNum;
                                // The deposit is written on the voucher's connection; the two
                                // numbers it returns are not used afterwards.
                                deposit.saveDeposit(belnezoDeposit, out depositNum, out timedepositNum, dbConfig.conn);
                            }
                    }
                    else if (jvnew.AccountCode == interestAccount)
                        if (jvnew.Credit > 0)
                            if (at.DepositorType == "REGULAR SAVINGS")
                            {
                                //INTEREST
                                AInterest aInterest = new AInterest();
                                BELNEZO.Savings.Model.Transaction.Interest sldinterest = new BELNEZO.Savings.Model.Transaction.Interest();
                                sldinterest.Account = new Depositor();
                                sldinterest.CrossReference = reference;
                                sldinterest.Account.DepositorType = new TypeOfDepositor();
                                sldinterest.Account.DepositorType.Type = "REGULAR SAVINGS";
                                sldinterest.Amount = jvnew.Credit;
                                sldinterest.TransDate = jvnew.TransDate;
                                sldinterest.TransType = "Savings Interest";
                                sldinterest.Account.AccountID = jvnew.CrossReference;
                                sldinterest.Account.FirstName = jvnew.MemberName;
                                sldinterest.Account.MemberId = jvnew.MemberId;
                                int interestno, timei;
                                // The interest record carries the voucher reference as its cross
                                // reference, like the deposit and withdrawal above.
                                aInterest.saveInterest(sldinterest, out interestno, out timei, dbConfig.conn);
                            }


                    // A JV prefix means the line pays against an earlier voucher. Its fjv10 rows
                    // for this member gain the line's credit, and the detail status, the header
                    // status and the last payment date are then recomputed in that order, so each
                    // status test sees the new paid-to-date. Example: a total of 1000, paid 700
                    // and a credit of 300 gives 1000 and CLOSED. Because this if is separate from
                    // the WS chain below, such a line also continues into that chain.
                    if (jvnew.CrossReference != string.Empty && jvnew.CrossReference.Substring(0, 2) == "JV")
                    {
                        // Only the credit is added here, so a debit line with a JV cross reference
                        // adds zero.
                        dbConfig.Execute_Tsql(String.Format(@"update fjv00 a inner join fjv10 b on a.transNum = b.transNum
                                                                set b.paidtodate=paidtodate+@amount
                                                                where a.reference = @reference and b.memberid = @memberId"), dbConfig.conn);
                        dbConfig.cmd.Parameters.AddWithValue("@reference", jvnew.CrossReference);
                        dbConfig.cmd.Parameters.AddWithValue("@memberId", jvnew.MemberId);
                        dbConfig.cmd.Parameters.AddWithValue("@amount", jvnew.Credit);
                        dbConfig.cmd.ExecuteNonQuery();

                        // This runs after the addition above has executed, so the comparison uses
                        // the increased paidtodate.
                        dbConfig.Execute_Tsql(String.Format(@"update fjv00 a inner join fjv10 b on a.transNum = b.transNum
                                                                set b.status=(if(paidtodate=total,'CLOSED','OPEN'))
                                                                where a.reference = @reference and b.memberid = @memberId"), dbConfig.conn);
                        dbConfig.cmd.Parameters.AddWithValue("@reference", jvnew.CrossReference);
                        dbConfig.cmd.Parameters.AddWithValue("@memberId", jvnew.MemberId);
                        dbConfig.cmd.Parameters.AddWithValue("@amount", jvnew.Credit);
                        dbConfig.cmd.ExecuteNonQuery();

                        dbConfig.Execute_Tsql(String.Format(@"update fjv00 a inner join fjv10 b on a.transNum = b.transNum
                                                                set a.status=(if(paidtodate=total,'CLOSED','OPEN'))
                                                                where a.reference = @reference and b.memberid = @memberId"), dbConfig.conn);
                        dbConfig.cmd.Parameters.AddWithValue("@reference", jvnew.CrossReference);
                        dbConfig.cmd.Parameters.AddWithValue("@memberId", jvnew.MemberId);
                        dbConfig.cmd.Parameters.AddWithValue("@amount", jvnew.Credit);
                        dbConfig.cmd.ExecuteNonQuery();


                        // The last payment date of the referenced rows becomes this line's
                        // TransDate.
                        dbConfig.Execute_Tsql(String.Format(@"update fjv00 a inner join fjv10 b on a.transNum = b.transNum
                                                                set lastpaymentdate=@lastpaymentdate
                                                                where a.reference = @reference and b.memberid = @memberId"), dbConfig.conn);
                        dbConfig.cmd.Parameters.AddWithValue("@reference", jvnew.CrossReference);
                        dbConfig.cmd.Parameters.AddWithValue("@memberId", jvnew.MemberId);
                        dbConfig.cmd.Parameters.AddWithValue("@lastpaymentdate", jvnew.TransDate);
                        dbConfig.cmd.ExecuteNonQuery();
                    }
                    // A WS prefix targets sapp0 rows matched by reference and by haulerId equal to
                    // the line's member. The same three steps follow: add the credit, recompute
                    // the status, and stamp the last payment date.
                    if (jvnew.CrossReference != string.Empty && jvnew.CrossReference.Substring(0, 2) == "WS")
                    {
                        dbConfig.Execute_Tsql(String.Format(@"UPDATE sapp0 set paidtodate=paidtodate+@amount
                                                                where reference = @reference and haulerId = @memberId"), dbConfig.conn);
                        dbConfig.cmd.Parameters.AddWithValue("@reference", jvnew.CrossReference);
                        dbConfig.cmd.Parameters.AddWithValue("@memberId", jvnew.MemberId);
                        dbConfig.cmd.Parameters.AddWithValue("@amount", jvnew.Credit);
                        dbConfig.cmd.ExecuteNonQuery();

                        dbConfig.Execute_Tsql(String.Format(@"update sapp0 set status=(if(paidtodate=total,'CLOSED','OPEN'))
                                                                where reference = @reference and haulerId = @memberId"), dbConfig.conn);
                        dbConfig.cmd.Parameters.AddWithValue("@reference", jvnew.CrossReference);
                        dbConfig.cmd.Parameters.AddWithValue("@memberId", jvnew.MemberId);
                        dbConfig.cmd.Parameters.AddWithValue("@amount", jvnew.Credit);
                        dbConfig.cmd.ExecuteNonQuery();


                        dbConfig.Execute_Tsql(String.Format(@"update sapp0 set lastpaymentdate=@lastpaymentdate
                                                                where reference = @reference and haulerId = @memberId"), dbConfig.conn);
                        dbConfig.cmd.Parameters.AddWithValue("@reference", jvnew.CrossReference);
                        dbConfig.cmd.Parameters.AddWithValue("@memberId", jvnew.MemberId);
                        dbConfig.cmd.Parameters.AddWithValue("@lastpaymentdate", jvnew.TransDate);
                        dbConfig.cmd.ExecuteNonQuery();
                    }
                    else if (jvnew.CrossReference == string.Empty && jvnew.AccountCode == _accountcode)
                    {
                        if (jvnew.Debit > 0)
                        {
                            // Same test as above: the row must exist with creditLimit -
                            // chargeAmount - debit >= 0 for this member and trans type, or the
                            // voucher is rolled back.
                            if (checkChargeLimit(dbConfig.conn, jvnew.MemberId, jvnew.Debit, _transtype))
                            {
                                //add charge limit
                                addDeductToCreditLimit(dbConfig.conn, jvnew.MemberId, jvnew.Debit * 1, _transtype);
                            }
                            else
                            {
                                toReturn = false;
                                dbConfig.trans.Rollback();
                                dbConfig.Close_Connection(dbConfig.conn);
                                MetroMessageBox.Show(new Form2(), "Not enough credit limit.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return toReturn;
                            }
                        }
                        else if (jvnew.Credit > 0)
                        {
                            addDeductToCreditLimit(dbConfig.conn, jvnew.MemberId, jvnew.Credit * -1, _transtype);
                        }
                    }
                    else if (jvnew.Credit > 0)
                    {
                        // Paid-to-date goes up before the status update runs. Example: a total of
                        // 500, paid 200 and a credit of 300 gives 500, and the next statement sets
                        // CLOSED.
                        dbConfig.Execute_Tsql("update sapt0 set paidtodate=paidtodate+@amount where reference=@crossReference", dbConfig.conn);
                        dbConfig.cmd.Parameters.AddWithValue("@crossReference", jvnew.CrossReference);
                        dbConfig.cmd.Parameters.AddWithValue("@amount", jvnew.Credit);
                        dbConfig.cmd.ExecuteNonQuery();

                        dbConfig.Execute_Tsql("update sapt0 set status=(if(paidtodate=total,'CLOSED','OPEN')) where reference=@crossReference", dbConfig.conn);
                        dbConfig.cmd.Parameters.AddWithValue("@crossReference", jvnew.CrossReference);
                        dbConfig.cmd.Parameters.AddWithValue("@amount", jvnew.Credit);
                        dbConfig.cmd.ExecuteNonQuery();

                        // The last payment date is stamped only on credits; the debit branch below
                        // leaves it unchanged.
                        dbConfig.Execute_Tsql("update sapt0 set lastpaymentdate=@lastpaymentdate where reference=@crossReference", dbConfig.conn);
                        dbConfig.cmd.Parameters.AddWithValue("@crossReference", jvnew.CrossReference);
                        dbConfig.cmd.Parameters.AddWithValue("@lastpaymentdate", jvnew.TransDate);
                        dbConfig.cmd.ExecuteNonQuery();
                    }
                    else if (jvnew.Debit > 0)
                    {
                        // A debit takes the amount back off the document and can reopen it.
                        // Example: a total of 500, paid 500 and a debit of 200 gives 300, and the
                        // status returns to OPEN.
                        dbConfig.Execute_Tsql("update sapt0 set paidtodate=paidtodate-@amount where reference=@crossReference", dbConfig.conn);
                        dbConfig.cmd.Parameters.AddWithValue("@crossReference", jvnew.CrossReference);
                        dbConfig.cmd.Parameters.AddWithValue("@amount", jvnew.Debit);
                        dbConfig.cmd.ExecuteNonQuery();

                        dbConfig.Execute_Tsql("update sapt0 set status=(if(paidtodate=total,'CLOSED','OPEN')) where reference=@crossReference", dbConfig.conn);
                        dbConfig.cmd.Parameters.AddWithValue("@crossReference", jvnew.CrossReference);
                        dbConfig.cmd.Parameters.AddWithValue("@amount", jvnew.Credit);
                        dbConfig.cmd.ExecuteNonQuery();
                    }

                    //update paymentCode field in header fjv00
                    if (!updatefjv00)
                    {
                        updatefjv00 = true;
                        dbConfig.Execute_Tsql(String.Format(@"update fjv00 set paymentCode = (select paymentCode from fpm00 where accountCode =@accountCode) where transNum = @transNum"), dbConfig.conn);
                        dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
                        dbConfig.cmd.Parameters.AddWithValue("@accountCode", jvnew.AccountCode);
                        dbConfig.cmd.ExecuteNonQuery();
                    }
                }

                // Clears the parameters left on dbConfig.cmd by the last statement of the detail
                // loop before the interest statements are built.
                dbConfig.cmd.Parameters.Clear();


                // Each listed item marks as interest-computed the rows it cross-references. A JV
                // prefix sets the flag on that voucher's fjv10 rows for the member; any other
                // prefix sets it on the SAPt0 row with the same reference and member. An item with
                // an empty CrossReference makes Substring throw and rolls everything back.
                if (intComputedList != null)
                {
                    foreach (var item in intComputedList)
                    {
                        if (item.CrossReference.Substring(0, 2) == "JV")
                        {
                            dbConfig.Execute_Tsql(string.Format(@"update fjv00 a inner join fjv10 b on a.transNum = b.transNum
                                                                set b.intcomputed = 1
                                                                where a.reference = @reference and b.memberid = @memberId"), dbConfig.conn);
                            dbConfig.cmd.Parameters.AddWithValue("@reference", item.CrossReference);
                            dbConfig.cmd.Parameters.AddWithValue("@memberId", item.MemberId);
                            dbConfig.cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            dbConfig.Execute_Tsql(string.Format(@"update SAPt0
                                                                set intcomputed = 1
                                                                where reference = @reference and memberid = @memberId"), dbConfig.conn);
                            dbConfig.cmd.Parameters.AddWithValue("@reference", item.CrossReference);
                            dbConfig.cmd.Parameters.AddWithValue("@memberId", item.MemberId);
                            dbConfig.cmd.ExecuteNonQuery();
                        }
                    }

                    // The interest rows are written on the voucher's own connection, and only when
                    // intComputedList is not null.
                    InterestAdpater interestAdapter = new InterestAdpater();
                    interestAdapter.SaveJvInterest(dbConfig.conn, intlist);
                }

                s = new Global.Series();
                // The series advances on the same connection right before commit, so a rollback
                // leaves the reference unused.
                s.updateSeries(dbConfig.conn, seriesname, seriescode, "Accounting");
                dbConfig.trans.Commit();
                dbConfig.Close_Connection(dbConfig.conn);
            }
            catch (Exception ef)
            {
                MessageBox.Show(ef.Message);
                toReturn = false;
                dbConfig.trans.Rollback();
                dbConfig.Close_Connection(dbConfig.conn);
            }
            return toReturn;
        }
        /// <summary>
        /// Returns every acl00 row for this account and member whose trans type also appears in
        /// sst00 for the same account, each as a JV holding only AccountCode and refTransType. The
        /// list is empty when none match. It uses its own DatabaseConfiguration, which the finally
        /// block always closes, and the catch rethrows unchanged.
        /// </summary>
        private List<JV> GetAccountCode(string accountcode,string memberid)
        {
            DatabaseConfiguration dbConfig = new DatabaseConfiguration();
            try
            {
                List<JV> jvlist = new List<JV>();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Open_Connection(dbConfig.conn);

                dbConfig.Execute_Tsql(
                    @"select a.accountCode, a.transType from acl00 a inner join sst00 b on 
                                        a.accountCode=b.accountcode where a.transType=b.transType and a.accountCode=@accountCode and memberid=@memberId;"
                    ,dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@accountCode", accountcode);
                dbConfig.cmd.Parameters.AddWithValue("@memberId", memberid);

                using (MySqlDataReader reader = dbConfig.cmd.ExecuteReader())
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            jvlist.Add(( new JV()
                            {
                                AccountCode = reader["accountcode"].ToString(),
                                refTransType = reader["transtype"].ToString()
                            }));
                        }
                    }
                }
                return jvlist;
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
        /// Saves a voucher on the inter-branch connection hc in one serializable transaction. It
        /// writes the branch name on the header and skips the land-reservation, savings and WS
        /// handling. Paid-to-date and status are updated in one statement each. interestList must
        /// not be null: its Count is read unconditionally, and a null list throws inside the try
        /// and turns into a rollback and a false result.
        /// </summary>
        public bool SaveInterBranchJv(List<JV> jvList, JV jvHeader, decimal lrPaymentAmount, string lrReference, ARInterest interest, List<JV> intComputedList, List<ARInterest> interestList)
        {
            s = new Global.Series();
            jv = new JV();
            bool toReturn = true;
            Garverel.Systems.Setup.Adapter.TransactionTypeAdapter tsa = new Garverel.Systems.Setup.Adapter.TransactionTypeAdapter();

            String arAcct1;
            String arAcct2;
            tsa.getInterBranchAccount("CI", out arAcct1, out arAcct2);

            bool updatefjv00 = false;
            tn = new Garverel.Global.TransactionNumber();
            r = new Garverel.Global.Reference();
            this.aat = new AAccountTypes();
            this.at = new GARVEREL.BELNEZO.Savings.Model.AccountTypes();

            try
            {
                hc = new HamachiConfiguration();
                hc.Set_Connection(hc.ConnectionString);
                // From here to the Commit, every header, detail, credit-limit, flag and series
                // change on hc.conn stands or falls together.
                hc.Begin_transaction(hc.conn, System.Data.IsolationLevel.Serializable);
                string seriesname = string.Empty, incrementvalue = string.Empty;
                int seriescode;
                // Reference and transaction number come from the inter-branch series and tables,
                // read on hc.conn inside the transaction.
                string reference = r.getInterBranchLastSeries("Journal Voucher", out seriesname, out seriescode, hc.conn, "Accounting", out incrementvalue);
                int transNum = tn.selectInterBranchTransNum(hc.conn, "fjv00", "transNum");

                //HEADER
                saveInterBranchHeader(hc.conn, jvHeader, transNum, reference, jvList);
                

                //DETAIL
                foreach (JV jvnew in jvList)
                {
                    int detailNum = tn.selectInterBranchTransNum(hc.conn, "fjv10", "detailNum");
                    // The inter-branch detail row carries no status, account number or terminal
                    // number.
                    hc.Execute_Tsql("insert into fjv10 (transNum,detailNum,accountcode,accountName,memberId, memberName, crossreference,debit, credit, iduser, refTransType) values (@transNum,@detailNum,@accountCode,@accountName,@memberId, @memberName,@crossreference,@debit,@credit,@iduser, @refTransType)", hc.conn);
                    hc.cmd.Parameters.AddWithValue("@memberId", jvnew.MemberId);
                    hc.cmd.Parameters.AddWithValue("@memberName", jvnew.MemberName);
                    hc.cmd.Parameters.AddWithValue("@transNum", transNum);
                    hc.cmd.Parameters.AddWithValue("@detailNum", detailNum);
                    hc.cmd.Parameters.AddWithValue("@accountCode", jvnew.AccountCode);
                    hc.cmd.Parameters.AddWithValue("@accountName", jvnew.AccountName);
                    hc.cmd.Parameters.AddWithValue("@crossReference", jvnew.CrossReference);
                    hc.cmd.Parameters.AddWithValue("@refTransType", jvnew.refTransType);
                    hc.cmd.Parameters.AddWithValue("@debit", jvnew.Debit);
                    hc.cmd.Parameters.AddWithValue("@credit", jvnew.Credit);
                    hc.cmd.Parameters.AddWithValue("@idUser", idUser);
                    hc.cmd.ExecuteNonQuery();


                    // Every cross-referenced line, on any account, moves the member's charge. The
                    // limit check here ignores trans type and passes when any one of the member's
                    // acl00 rows has room.
                    if (jvnew.CrossReference != string.Empty)
                    {
                        if (jvnew.Debit > 0)
                        {
                            if (checkInterBranchChargeLimit(hc.conn, jvnew.MemberId, jvnew.Debit))
                            {
                                //add charge limit
                                addInterBranchDeductToCreditLimit(hc.conn, jvnew.MemberId, jvnew.Debit * 1, jvnew.refTransType);
                            }
                            else
                            {
                                toReturn = false;
                                hc.trans.Rollback();
                                hc.Close_Connection(hc.conn);
                                MetroFramework.MetroMessageBox.Show(new Form2(), "Not enough credit limit.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return toReturn;
                            }
                        }
                        else if (jvnew.Credit > 0)
                        {
                            addInterBranchDeductToCreditLimit(hc.conn, jvnew.MemberId, jvnew.Credit * -1,jvnew.refTransType);
                        }
                    }//CREDIT Limit

                    // Unlike SaveJv, these branches are exclusive: a JV-prefixed line updates only
                    // the referenced voucher, and other lines fall through to sapt0 by credit or
                    // debit.
                    if (jvnew.CrossReference != string.Empty && jvnew.CrossReference.Substring(0, 2) == "JV")
                    {
                        hc.Execute_Tsql(String.Format(@"update fjv00 a inner join fjv10 b on a.transNum = b.transNum
                                                                set b.paidtodate=paidtodate+@amount, b.status=(if(paidtodate=total,'CLOSED','OPEN'))
                                                                where a.reference = @reference and b.memberid = @memberId"), hc.conn);
                        hc.cmd.Parameters.AddWithValue("@reference", jvnew.CrossReference);
                        hc.cmd.Parameters.AddWithValue("@memberId", jvnew.MemberId);
                        hc.cmd.Parameters.AddWithValue("@amount", jvnew.Credit);
                        hc.cmd.ExecuteNonQuery();
                    }
                    else if (jvnew.Credit > 0)
                    {
                        // MySQL applies single-table UPDATE assignments left to right, so the
                        // status test sees the increased paidtodate. Example: a total of 800, paid
                        // 500 and a credit of 300 gives 800 and CLOSED.
                        hc.Execute_Tsql("update sapt0 set paidtodate=paidtodate+@amount, status=(if(paidtodate=total,'CLOSED','OPEN')) where reference=@crossReference", hc.conn);
                        hc.cmd.Parameters.AddWithValue("@crossReference", jvnew.CrossReference);
                        hc.cmd.Parameters.AddWithValue("@amount", jvnew.Credit);
                        hc.cmd.ExecuteNonQuery();
                    }
                    else if (jvnew.Debit > 0)
                    {
                        // A debit lowers paid-to-date in the same statement that recomputes the
                        // status, so a fully paid document drops back to OPEN.
                        hc.Execute_Tsql("update sapt0 set paidtodate=paidtodate-@amount, status=(if(paidtodate=total,'CLOSED','OPEN')) where reference=@crossReference", hc.conn);
                        hc.cmd.Parameters.AddWithValue("@crossReference", jvnew.CrossReference);
                        hc.cmd.Parameters.AddWithValue("@amount", jvnew.Debit);
                        hc.cmd.ExecuteNonQuery();
                    }

                    //update paymentCode field in header fjv00
                    if (!updatefjv00)
                    {
                        updatefjv00 = true;
                        hc.Execute_Tsql(String.Format(@"update fjv00 set paymentCode = (select paymentCode from fpm00 where accountCode =@accountCode) where transNum = @transNum"), hc.conn);
                        hc.cmd.Parameters.AddWithValue("@transNum", transNum);
                        hc.cmd.Parameters.AddWithValue("@accountCode", jvnew.AccountCode);
                        hc.cmd.ExecuteNonQuery();
                    }
                }

                hc.cmd.Parameters.Clear();


                if (intComputedList != null)
                {
                    foreach (var item in intComputedList)
                    {
                        // Same flagging as in SaveJv: a JV prefix marks fjv10 rows of that voucher
                        // for the member, and any other prefix marks the matching SAPt0 row.
                        if (item.CrossReference.Substring(0, 2) == "JV")
                        {
                            hc.Execute_Tsql(string.Format(@"update fjv00 a inner join fjv10 b on a.transNum = b.transNum
                                                                set b.intcomputed = 1
                                                                where a.reference = @reference and b.memberid = @memberId"), hc.conn);
                            hc.cmd.Parameters.AddWithValue("@reference", item.CrossReference);
                            hc.cmd.Parameters.AddWithValue("@memberId", item.MemberId);
                            hc.cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            hc.Execute_Tsql(string.Format(@"update SAPt0
                                                                set intcomputed = 1
                                                                where reference = @reference and memberid = @memberId"), hc.conn);
                            hc.cmd.Parameters.AddWithValue("@reference", item.CrossReference);
                            hc.cmd.Parameters.AddWithValue("@memberId", item.MemberId);
                            hc.cmd.ExecuteNonQuery();
                        }
                    }
                }

                s = new Global.Series();
                s.updateSeries(hc.conn, seriesname, seriescode, "Accounting");

                // The single interest object is saved, not the list; the list only decides whether
                // the save happens at all.
                if (interestList.Count > 0)
                {
                    InterestAdpater interestAdapter = new InterestAdpater();
                    interestAdapter.SaveInterBranchInterest(hc.conn, interest);
                }  
                hc.trans.Commit();
                hc.Close_Connection(hc.conn);
            }
            catch (Exception ef)
            {
                MessageBox.Show(ef.Message);
                toReturn = false;
                hc.trans.Rollback();
                hc.Close_Connection(hc.conn);
            }
            return toReturn;
        }
        /// <summary>
        /// Adds a payment to the applied amount of the slla0 row with this reference. For example,
        /// 2000 plus 500 gives 2500. It runs on dbConfig.cmd against the caller's connection, so it
        /// joins whatever SaveJv has open.
        /// </summary>
        private void UpdateLRPaidToDate(MySqlConnection conn, decimal lrPaymentAmount, string lrReference)
        {
            dbConfig.Execute_Tsql("update slla0 set appliedAmount=appliedAmount+@appliedAmount where reference=@reference", conn);
            dbConfig.cmd.Parameters.AddWithValue("@reference", lrReference);
            dbConfig.cmd.Parameters.AddWithValue("@appliedAmount", lrPaymentAmount);
            dbConfig.cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Returns true when at least one acl00 row for the member still has room for the amount
        /// (creditLimit - chargeAmount - amount &gt;= 0), regardless of trans type. The reader is
        /// closed before returning because a MySQL connection allows only one open reader, and the
        /// caller goes on to use hc.conn for more commands.
        /// </summary>
        private bool checkInterBranchChargeLimit(MySqlConnection conn, string memberId, decimal amount)
        {
            bool isWithinLimit = false;
            hc.Execute_Tsql("select creditLimit - chargeAmount from acl00 where memberId = @memberId and creditLimit - chargeAmount-@amount>=0", conn);
            hc.cmd.Parameters.AddWithValue("@memberId", memberId);
            hc.cmd.Parameters.AddWithValue("@amount", amount);
            MySqlDataReader reader = hc.cmd.ExecuteReader();
            if (reader.HasRows) { while (reader.Read()) { isWithinLimit = true; } }
            reader.Close();
            return isWithinLimit;
        }
        /// <summary>
        /// Same test as the inter-branch check, narrowed to one trans type. Example: a limit of
        /// 5000, a charge of 4200 and an amount of 800 gives 0, which passes; an amount of 801
        /// fails. An empty or unmatched trans type finds no row and returns false.
        /// </summary>
        private bool checkChargeLimit(MySqlConnection conn, string memberId, decimal amount,string transtype)
        {
            bool isWithinLimit = false;
            dbConfig.Execute_Tsql("select creditLimit - chargeAmount from acl00 where memberId = @memberId and creditLimit - chargeAmount-@amount>=0 and transtype=@transtype", conn);
            dbConfig.cmd.Parameters.AddWithValue("@memberId", memberId);
            dbConfig.cmd.Parameters.AddWithValue("@amount", amount);
            dbConfig.cmd.Parameters.AddWithValue("@transtype", transtype);
            MySqlDataReader reader = dbConfig.cmd.ExecuteReader();
            if (reader.HasRows) { while (reader.Read()) { isWithinLimit = true; } }
            reader.Close();
            return isWithinLimit;
        }
        /// <summary>
        /// Adds a signed amount to chargeAmount on every acl00 row for the member and trans type:
        /// positive amounts use up the limit and negative ones release it. When no row matches,
        /// nothing changes and no error is raised.
        /// </summary>
        private void addInterBranchDeductToCreditLimit(MySqlConnection conn, string memberId, decimal amount, string transtype)
        {
            hc.Execute_Tsql("update acl00 set chargeAmount=chargeAmount + @amount where memberId=@memberID and transtype=@transtype", conn);
            hc.cmd.Parameters.AddWithValue("@memberId", memberId);
            hc.cmd.Parameters.AddWithValue("@amount", amount);
            hc.cmd.Parameters.AddWithValue("@transtype", transtype);
            hc.cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Returns the memberId of the first fjv10 row for this voucher and account, or an empty
        /// string when there is none; any further matching rows are not read.
        /// </summary>
        private string getDetailMemberId(MySqlConnection conn, int transNum, string accountCode)
        {
            string memberId = string.Empty;
            dbConfig.Execute_Tsql("select memberId from fjv10 where transnum=@transNum and accountcode=@accountCode", conn);
            dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
            dbConfig.cmd.Parameters.AddWithValue("@accountCode", accountCode);
            using (MySqlDataReader reader = dbConfig.cmd.ExecuteReader())
            {
                if (reader.Read())
                {
                    memberId = reader["memberId"].ToString();
                }
            }
            return memberId;
        }
        /// <summary>
        /// Adds a signed amount to chargeAmount for the member and trans type, running on
        /// dbConfig.conn whatever connection is passed in. Example: a charge of 1000 with -300
        /// gives 700.
        /// </summary>
        private void addDeductToCreditLimit(MySqlConnection conn, string memberId, decimal amount, string transtype)
        {
            dbConfig.Execute_Tsql("update acl00 set chargeAmount=chargeAmount + @amount where memberId=@memberID and transtype=@transtype", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@memberId", memberId);
            dbConfig.cmd.Parameters.AddWithValue("@amount", amount);
            dbConfig.cmd.Parameters.AddWithValue("@transtype", transtype);
            dbConfig.cmd.ExecuteNonQuery();
        }


        /// <summary>
        /// Changes only the remarks of one voucher, in its own transaction. A failure during commit
        /// is rolled back and not reported to the caller.
        /// </summary>
        internal void UpdateJV(int transNum, string remarks)
        {
            jv = new JV();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn, System.Data.IsolationLevel.Serializable);

            dbConfig.Execute_Tsql("update fjv00 set remarks=@remarks where transNum=@transNum", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
            dbConfig.cmd.Parameters.AddWithValue("@remarks", remarks);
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
        /// Finds up to 50 vouchers whose reference contains the search text anywhere, with
        /// display-ready columns: the date as month/day/year and the total through MySQL FORMAT
        /// with two decimals and thousands separators. An empty key matches every non-null
        /// reference. The data adapter opens and closes the connection itself.
        /// </summary>
        internal object getTransactions(string searchKey)
        {
            string qryString = "select transNum 'Transaction number', date_format(transDate,'%m/%d/%Y') 'Date',reference 'Reference',format(total,2)  'Total' from fjv00 where reference like @searchKey limit 50";
            DataTable ds = new DataTable();
            jv = new JV();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);

            MySqlDataAdapter da = new MySqlDataAdapter(qryString, dbConfig.conn);
            da.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
            da.Fill(ds);
            da.Dispose();
            return ds;
        }

        /// <summary>
        /// Writes only a voucher header on the caller's connection, with a reference drawn from the
        /// "Journal Voucher" series under "Finance". The series is not advanced here, and no detail
        /// list is passed, so the header status is OPEN.
        /// </summary>
        internal void saveInterestPayment(JV jvHeader, MySqlConnection conn)
        {
            dbConfig = new DatabaseConfiguration();
            tn = new Garverel.Global.TransactionNumber();
            r = new Garverel.Global.Reference();

            string seriesname = string.Empty, incrementvalue = string.Empty;
            int seriescode;
            string reference = r.getLastSeries("Journal Voucher", out seriesname, out seriescode, conn, "Finance", out incrementvalue);
            int transNum = tn.selectTransNum(conn, "fjv00", "transNum");

            //HEADER
            saveHeader(conn, jvHeader, transNum, reference);
        }
        /// <summary>
        /// Inserts the inter-branch header with its branch name. The status is CLOSE when any
        /// detail line has a cross reference and OPEN otherwise. jvList must not be null here,
        /// because it is iterated without a check.
        /// </summary>
        private void saveInterBranchHeader(MySqlConnection conn, JV jvHeader, int transNum, string reference, List<JV> jvList = null)
        {
            string status = string.Empty;
            hc.Execute_Tsql("insert into fjv00 (transNum,branchname,reference, total,transDate,remarks, idUser, status) values (@transNum,@branchname,@reference,@total,@transDate, @remarks, @idUser, @status)", conn);
            hc.cmd.Parameters.AddWithValue("@transNum", transNum);
            hc.cmd.Parameters.AddWithValue("@branchname", jvHeader.BranchName);
            hc.cmd.Parameters.AddWithValue("@reference", reference);
            hc.cmd.Parameters.AddWithValue("@total", jvHeader.Total);
            hc.cmd.Parameters.AddWithValue("@transDate", jvHeader.TransDate);
            hc.cmd.Parameters.AddWithValue("@remarks", jvHeader.Remarks);
            hc.cmd.Parameters.AddWithValue("@idUser", idUser);
            foreach (JV item in jvList)
            {
                if (!string.IsNullOrEmpty(item.CrossReference))
                {
                    status = "CLOSE";
                    break;
                }
            }
            hc.cmd.Parameters.AddWithValue("@status", !string.IsNullOrEmpty(status) ? "CLOSE" : "OPEN");
            hc.cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Inserts the header. A null jvList, as passed by saveInterestPayment, gives OPEN;
        /// otherwise the header is CLOSE as soon as one detail line has a cross reference.
        /// </summary>
        private void saveHeader(MySqlConnection conn, JV jvHeader, int transNum, string reference, List<JV> jvList=null)
        {
            string status = string.Empty;
            dbConfig.Execute_Tsql("insert into fjv00 (transNum,reference, total,transDate,remarks, idUser, status) values (@transNum,@reference,@total,@transDate, @remarks, @idUser, @status)", conn);
            dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
            dbConfig.cmd.Parameters.AddWithValue("@reference", reference);
            dbConfig.cmd.Parameters.AddWithValue("@total", jvHeader.Total);
            dbConfig.cmd.Parameters.AddWithValue("@transDate", jvHeader.TransDate);
            dbConfig.cmd.Parameters.AddWithValue("@remarks", jvHeader.Remarks);
            dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            if (jvList != null)
            {
                foreach (JV item in jvList)
                {
                    if (!string.IsNullOrEmpty(item.CrossReference))
                    {
                        status = "CLOSE";
                        break;
                    }
                }
            }
            dbConfig.cmd.Parameters.AddWithValue("@status", string.IsNullOrEmpty(status) ? "OPEN" : "CLOSE");
            dbConfig.cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Reverses a saved voucher in one transaction. It flags the header as cancelled, then for
        /// each line takes the paid amount back off the referenced document, corrects credit-limit
        /// charges on the two receivable accounts, and posts the opposite savings entry on the
        /// savings account. A loop failure rolls back and rethrows; a failed limit check rolls
        /// back, shows a message and returns.
        /// </summary>
        public void CancelJV(List<JV> jvList, int transNum, string remarks)
        {
            jv = new JV();
            dbConfig = new DatabaseConfiguration();
            this.aat = new AAccountTypes();
            this.at = new GARVEREL.BELNEZO.Savings.Model.AccountTypes();
            string arAcct1;
            string arAcct2;
            GenConfiguration gcd = null;
            Garverel.Systems.Setup.Adapter.TransactionTypeAdapter tsa = new Garverel.Systems.Setup.Adapter.TransactionTypeAdapter();
            // arAcct1 is the account that the credit-limit reversal below is keyed on.
            tsa.getAccount("CI", out arAcct1, out arAcct2);

            GenConfigurationAdapter gcAdapter = new GenConfigurationAdapter();
            gcd = new GenConfiguration();
            gcd = gcAdapter.getConfiguration("SAVINGS_ACCOUNT");

            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn, System.Data.IsolationLevel.Serializable);

            // The cancelled flag is set inside the transaction, so any rollback below also undoes
            // it.
            dbConfig.Execute_Tsql("update fjv00 set cancelled =1 where transNum=@transNum", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
            dbConfig.cmd.ExecuteNonQuery();

            try
            {
            foreach (var item in jvList)
            {
                List<JV> _jvlist = GetAccountCode(item.AccountCode, item.MemberId);
                foreach (var _acct in _jvlist)
                {
                    _accountcode = _acct.AccountCode;
                    _transtype = _acct.refTransType;
                }

                // A JV cross reference removes the line's credit from fjv10 rows found by
                // item.TransNum and account code. Then every detail row of the voucher that
                // carries that reference gets its status recomputed.
                if (item.CrossReference != string.Empty && item.CrossReference.Substring(0, 2) == "JV")
                {
                    dbConfig.Execute_Tsql(@"update fjv00 a inner join fjv10 b on a.transnum=b.transNum set paidtodate=paidtodate-@amount where b.transnum=@transnum and accountcode=@accountcode", dbConfig.conn);
                    dbConfig.cmd.Parameters.AddWithValue("@transnum", item.TransNum);
                    dbConfig.cmd.Parameters.AddWithValue("@accountcode", item.AccountCode);
                    dbConfig.cmd.Parameters.AddWithValue("@amount", item.Credit);
                    dbConfig.cmd.ExecuteNonQuery();


                    dbConfig.Execute_Tsql("update fjv00 a inner join fjv10 b on a.transNum = b.transNum set b.status=(if(paidtodate=total,'CLOSED','OPEN')) where reference=@reference", dbConfig.conn);
                    dbConfig.cmd.Parameters.AddWithValue("@reference", item.CrossReference);
                    dbConfig.cmd.ExecuteNonQuery();
                }
                else if (item.CrossReference != string.Empty && item.CrossReference.Substring(0, 2) == "WS")
                {
                    // A WS cross reference removes the credit from the sapp0 row with that
                    // reference and account code, then recomputes the status of all sapp0 rows
                    // with that reference.
                    dbConfig.Execute_Tsql(@"update sapp0 set paidtodate=paidtodate-@amount where reference=@reference and accountcode=@accountcode", dbConfig.conn);
                    dbConfig.cmd.Parameters.AddWithValue("@reference", item.CrossReference);
                    dbConfig.cmd.Parameters.AddWithValue("@accountcode", item.AccountCode);
                    dbConfig.cmd.Parameters.AddWithValue("@amount", item.Credit);
                    dbConfig.cmd.ExecuteNonQuery();

                    dbConfig.Execute_Tsql("update sapp0 set status=(if(paidtodate=total,'CLOSED','OPEN')) where reference=@reference", dbConfig.conn);
                    dbConfig.cmd.Parameters.AddWithValue("@reference", item.CrossReference);
                    dbConfig.cmd.ExecuteNonQuery();
                }
                else
                {
                    // All other lines go to sapt0. Assignments run left to right, so the status
                    // sees the reduced amount. Example: a total of 1000, paid 1000 and a credit of
                    // 400 gives 600 and OPEN.
                    dbConfig.Execute_Tsql("update sapt0 set paidtodate=paidtodate-@amount, status=(if(paidtodate=total,'CLOSED','OPEN')) where reference=@crossReference", dbConfig.conn);
                    dbConfig.cmd.Parameters.AddWithValue("@crossReference", item.CrossReference);
                    dbConfig.cmd.Parameters.AddWithValue("@amount", item.Credit);
                    dbConfig.cmd.ExecuteNonQuery();
                }

                if (item.CrossReference != string.Empty)
                {
                    // The account type is refreshed only for cross-referenced lines; otherwise the
                    // savings branch below uses the type from an earlier item.
                    this.at = this.aat.getSpecificAccountType(item.CrossReference.Substring(0, 3), dbConfig.conn);
                }

                // On the CI receivable account, a debit releases charge, but only after the usual
                // room check for the same amount passes. Example: a limit of 5000, a charge of
                // 4800 and a debit of 300 fails the check, and the whole cancel stops. The member
                // comes from the first detail row of this voucher on that account, not from
                // item.MemberId.
                if (item.AccountCode == arAcct1)
                {
                    if (item.Debit > 0)
                    {

                        string memberid = getDetailMemberId(dbConfig.conn, transNum, item.AccountCode);

                        if (checkChargeLimit(dbConfig.conn, memberid, item.Debit, _transtype))
                        {
                            //release charge limit
                            addDeductToCreditLimit(dbConfig.conn, memberid, item.Debit * -1, item.refTransType);
                        }
                        else
                        {
                            dbConfig.trans.Rollback();
                            dbConfig.Close_Connection(dbConfig.conn);
                            MetroFramework.MetroMessageBox.Show(new Form2(), "Not enough credit limit.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    else if (item.Credit > 0 && item.AccountCode != "112010000000001")
                    {
                        addDeductToCreditLimit(dbConfig.conn, item.MemberId, item.Credit, item.refTransType);
                    }
                    else if (item.Credit > 0 && item.AccountCode == "112010000000001")
                    {
                        addDeductToCreditLimit(dbConfig.conn, item.MemberId, item.Credit, "CI");
                    }
                }
                else if (item.AccountCode == "112010000000003")
                {
                    if (item.Debit > 0)
                    {
                        string memberid = getDetailMemberId(dbConfig.conn, transNum, item.AccountCode);
                        if (checkChargeLimit(dbConfig.conn, memberid, item.Debit, _transtype))
                        {
                            //release charge limit
                            addDeductToCreditLimit(dbConfig.conn, memberid, item.Debit * -1, item.refTransType);
                        }
                        else
                        {
                            dbConfig.trans.Rollback();
                            dbConfig.Close_Connection(dbConfig.conn);
                            MetroFramework.MetroMessageBox.Show(new Form2(), "Not enough credit limit.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    else if (item.Credit > 0 && item.AccountCode != "112010000000003")
                    {
                        addDeductToCreditLimit(dbConfig.conn, item.MemberId, item.Credit, item.refTransType);
                    }
                    else if (item.Credit > 0 && item.AccountCode == "112010000000003")
                    {
                        addDeductToCreditLimit(dbConfig.conn, item.MemberId, item.Credit, "WS");
                    }
                }
                else if (item.AccountCode == gcd.configValue)
                    if (item.Debit > 0)
                    {

                        if (at.DepositorType == "REGULAR SAVINGS")
                        {
                            //DEPOSIT
                            ADeposit deposit = new ADeposit();
                            GARVEREL.BELNEZO.Savings.Model.Transaction.Deposit belnezoDeposit = new GARVEREL.BELNEZO.Savings.Model.Transaction.Deposit();
                            belnezoDeposit.Account = new Depositor();
                            belnezoDeposit.Account.DepositorType = new TypeOfDepositor();
                            belnezoDeposit.Account.DepositorType.Type = "REGULAR SAVINGS";
                            belnezoDeposit.Amount = item.Debit;
                            belnezoDeposit.TransDate = item.TransDate;
                            belnezoDeposit.TransType = "Savings Deposit";
                            belnezoDeposit.Account.AccountID = item.CrossReference;
                            belnezoDeposit.Account.FirstName = item.MemberName;
                            belnezoDeposit.Account.MemberId = item.MemberId;

                            int depositNum, timedepositNum;
                            deposit.saveDeposit(belnezoDeposit, out depositNum, out timedepositNum, dbConfig.conn);
                        }
                        else
                        {
                            //WITHDRAW TIME DEPOSIT
                            GARVEREL.BELNEZO.Savings.Adapter.AWithdrawTimeDeposit withdrawTimeDeposit = new GARVEREL.BELNEZO.Savings.Adapter.AWithdrawTimeDeposit();
                            GARVEREL.BELNEZO.Savings.Model.Transaction.WithdrawTimeDeposit belnezoWithdrawTimeDeposit = new GARVEREL.BELNEZO.Savings.Model.Transaction.WithdrawTimeDeposit();
                            belnezoWithdrawTimeDeposit.Account = new Depositor();
                            belnezoWithdrawTimeDeposit.Account.DepositorType = new TypeOfDepositor();
                            belnezoWithdrawTimeDeposit.Amount = item.Debit;
                            belnezoWithdrawTimeDeposit.TransDate = item.TransDate;
                            belnezoWithdrawTimeDeposit.Account.AccountID = item.CrossReference;
                            belnezoWithdrawTimeDeposit.Account.FirstName = item.MemberName;
                            belnezoWithdrawTimeDeposit.Account.MemberId = item.MemberId;
                            belnezoWithdrawTimeDeposit.TransType = "Time Withdraw";
                            belnezoWithdrawTimeDeposit.Account.DepositorType.Type = "TIME DEPOSIT";


                            // The time-deposit withdrawal is written on the cancel transaction's
                            // connection.
                            withdrawTimeDeposit.saveWithdrawTimeDeposit(belnezoWithdrawTimeDeposit, dbConfig.conn);
                        }
                    }
                    else if (item.Credit > 0)
                        if (at.DepositorType == "REGULAR SAVINGS")
                        {
                            //WITHDRAW
                            AWithdraw withdraw = new AWithdraw();
                            GARVEREL.BELNEZO.Savings.Model.Transaction.Withdraw belnezoWithdraw = new GARVEREL.BELNEZO.Savings.Model.Transaction.Withdraw();
                            belnezoWithdraw.Account = new Depositor();
                            belnezoWithdraw.Account.DepositorType = new TypeOfDepositor();
                            belnezoWithdraw.Amount = item.Credit;
                            belnezoWithdraw.TransDate = item.TransDate;
                            belnezoWithdraw.Account.AccountID = item.CrossReference;
                            belnezoWithdraw.Account.FirstName = item.MemberName;
                            belnezoWithdraw.Account.MemberId = item.MemberId;
                            belnezoWithdraw.TransType = "Savings Withdraw";
                            belnezoWithdraw.Account.DepositorType.Type = "REGULAR SAVINGS";

                            int withdrawNum;
                            withdraw.saveWithdraw(belnezoWithdraw, out withdrawNum, out withdrawNum, dbConfig.conn);
                        }
                        else
                        {
                            //NEW CONTRACT IN TIME DEPOSIT
                            ANewContractForTimeDeposit newContractForTimeDeposit = new ANewContractForTimeDeposit();
                            GARVEREL.BELNEZO.Savings.Model.Transaction.NewContractForTimeDeposit belnezoNewContractForTimeDeposit = new GARVEREL.BELNEZO.Savings.Model.Transaction.NewContractForTimeDeposit();
                            belnezoNewContractForTimeDeposit.Account = new Depositor();
                            belnezoNewContractForTimeDeposit.Account.DepositorType = new TypeOfDepositor();

                            belnezoNewContractForTimeDeposit.Amount = item.Credit;
                            belnezoNewContractForTimeDeposit.TransDate = item.TransDate;
                            belnezoNewContractForTimeDeposit.Account.AccountID = item.CrossReference;
                            belnezoNewContractForTimeDeposit.Account.FirstName = item.MemberName;
                            belnezoNewContractForTimeDeposit.Account.MemberId = item.MemberId;
                            belnezoNewContractForTimeDeposit.TransType = "Time Withdraw";
                            belnezoNewContractForTimeDeposit.Account.DepositorType.Type = "TIME DEPOSIT";

                            int savingsAccountNum;
                            // The new contract is saved on the cancel connection; the account
                            // number it returns is not used afterwards.
                            newContractForTimeDeposit.saveDeposit(belnezoNewContractForTimeDeposit, out savingsAccountNum, dbConfig.conn);
                        }
            }
            }
            catch (Exception)
            {
                // A failure anywhere in the loop undoes the cancelled flag and all reversals, then
                // rethrows to the caller.
                dbConfig.trans.Rollback();
                dbConfig.Close_Connection(dbConfig.conn);
                throw;
            }
            try
            {
                // A failed commit is rolled back and swallowed, so the caller cannot tell that the
                // cancel did not persist.
                dbConfig.trans.Commit();
                dbConfig.Close_Connection(dbConfig.conn);
            }
            catch (Exception)
            {
                dbConfig.trans.Rollback();
                dbConfig.Close_Connection(dbConfig.conn);
            }
        }
        #endregion

        #region RETRIEVE OPERATIONS

        /// <summary>
        /// Returns the lowest transNum as text, or an empty string when fjv00 has no rows; the
        /// method uses its own connection.
        /// </summary>
        internal string getFirstTransNum()
        {
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            string transNum = string.Empty;
            dbConfig.Execute_Tsql("select transNum from fjv00 order by transNum limit 1", dbConfig.conn);
            MySqlDataReader reader = dbConfig.cmd.ExecuteReader();
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    transNum = reader["transNum"].ToString();
                }
            }
            else
            {
                transNum = string.Empty;
            }
            reader.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return transNum;
        }

        /// <summary>
        /// Returns the highest transNum as text, or an empty string when fjv00 is empty.
        /// </summary>
        internal string getLastInaNum()
        {
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            string transNum = string.Empty;
            dbConfig.Execute_Tsql("select transNum from fjv00 order by transNum desc limit 1", dbConfig.conn);
            MySqlDataReader reader = dbConfig.cmd.ExecuteReader();
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    transNum = reader["transNum"].ToString();
                }
            }
            else
            {
                transNum = string.Empty;
            }
            reader.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return transNum;
        }
        /// <summary>
        /// Returns the header after transNum and wraps around at the end. Example: with vouchers 1,
        /// 2 and 5, passing 2 returns 5, and passing 5 (the last) restarts from 0 and returns 1. It
        /// returns null when no header follows, which includes the case of an empty table.
        /// </summary>
        public JV GetNextJVHeader(int transNum)
        {
            jv = new JV();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);

            // getLastTransNum uses its own local DatabaseConfiguration, so calling it here does
            // not replace the dbConfig field this method has just opened.
            if (getLastTransNum() == transNum) { transNum = 0; }


            dbConfig.Execute_Tsql("select transNum,branchname,reference, total,transDate, cancelled, remarks,status  from fjv00 where transNum>@transNum order by transNum limit 1", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
            MySqlDataReader reader = dbConfig.cmd.ExecuteReader();
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    jv.TransNum = int.Parse(reader["transNum"].ToString());
                    jv.BranchName = reader["branchname"].ToString();
                    jv.Reference = reader["reference"].ToString();
                    jv.Total = decimal.Parse(reader["total"].ToString());
                    jv.TransDate = Convert.ToDateTime(reader["transDate"]);
                    // bool.Parse accepts only the text True or False, so the cancelled column must
                    // come back as a boolean value for this to succeed.
                    jv.Cancelled = bool.Parse(reader["cancelled"].ToString());
                    jv.Remarks = reader["remarks"].ToString();
                    jv.Status = reader["status"].ToString();
                }
            }
            else { jv = null; }
            reader.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return jv;
        }

        /// <summary>
        /// Returns the highest transNum, or 0 when fjv00 is empty.
        /// </summary>
        private int getLastTransNum()
        {
            int lastTransNum = 0;
            DatabaseConfiguration dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql("select transNum from fjv00 order by transNum desc limit 1", dbConfig.conn);
            MySqlDataReader reader = dbConfig.cmd.ExecuteReader();
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    lastTransNum = int.Parse(reader["transNum"].ToString());
                }
            }
            reader.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return lastTransNum;
        }

        /// <summary>
        /// Returns the header before transNum. Passing 0 or 1 wraps to the last voucher. Example:
        /// with vouchers 1, 2 and 5, passing 1 returns 5 and passing 5 returns 2; if the lowest
        /// number were 3, passing 3 would find nothing and return null.
        /// </summary>
        public JV GetPreviousJVHeader(int transNum)
        {
            jv = new JV();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            if (transNum == 0 || transNum == 1) { dbConfig.Execute_Tsql("select transNum,branchname,reference, total, transDate, cancelled, remarks, status  from fjv00 order by transNum desc limit 1", dbConfig.conn); }
            else { dbConfig.Execute_Tsql("select transNum,branchname,reference, total, transDate, cancelled, remarks, status  from fjv00 where transNum<@transNum order by transNum desc limit 1", dbConfig.conn); }

            // The parameter is bound in both cases; the wrap-around query simply does not use it.
            dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
            MySqlDataReader reader = dbConfig.cmd.ExecuteReader();
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    jv.TransNum = int.Parse(reader["transNum"].ToString());
                    jv.BranchName = reader["branchname"].ToString();
                    jv.Reference = reader["reference"].ToString();
                    jv.Total = decimal.Parse(reader["total"].ToString());
                    jv.TransDate = Convert.ToDateTime(reader["transDate"].ToString());
                    jv.Cancelled = bool.Parse(reader["cancelled"].ToString());
                    jv.Remarks = reader["remarks"].ToString();
                    jv.Status = reader["status"].ToString();
                }
            }
            else { jv = null; }
            reader.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return jv;
        }
        /// <summary>
        /// Returns a voucher's detail lines for display: debit and credit come back as formatted
        /// text with two decimals, not as numbers, and no row order is specified.
        /// </summary>
        public DataTable GetJVDetail(int transNum)
        {
            string qryString = "select memberId, memberName,accountCode, accountName ,crossReference, format(debit,2) 'debit', format(credit,2) 'credit',refTransType,AccountNo from fjv10 where transNum=@transNum";
            DataTable ds = new DataTable();
            jv = new JV();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);

            MySqlDataAdapter da = new MySqlDataAdapter(qryString, dbConfig.conn);
            da.SelectCommand.Parameters.AddWithValue("@transNum", transNum);
            da.Fill(ds);
            da.Dispose();
            return ds;
        }

        /// <summary>
        /// Returns the header with exactly this transNum, or null when there is none.
        /// </summary>
        internal JV getJV(int transNum)
        {
            jv = new JV();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);

            dbConfig.Execute_Tsql("select transNum,reference, total, transDate, cancelled, remarks,status, branchname  from fjv00 where transNum=@transNum order by transNum desc limit 1", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
            MySqlDataReader reader = dbConfig.cmd.ExecuteReader();
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    jv.TransNum = int.Parse(reader["transNum"].ToString());
                    jv.Reference = reader["reference"].ToString();
                    jv.Total = decimal.Parse(reader["total"].ToString());
                    jv.TransDate = Convert.ToDateTime(reader["transDate"]);
                    jv.Cancelled = bool.Parse(reader["cancelled"].ToString());
                    jv.Remarks = reader["remarks"].ToString();
                    jv.Status = reader["status"].ToString();
                    jv.BranchName = reader["branchname"].ToString();
                }
            }
            else { jv = null; }
            reader.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return jv;
        }

        #endregion

        #endregion
    }
}
