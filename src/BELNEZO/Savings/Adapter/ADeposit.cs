/*
 * Records one savings deposit and, for cash-component accounts, a matching journal voucher.
 * saveDeposit first reserves a transaction number, reads the passbook line and page, and takes the
 * next reference from the "Savings" series. It then inserts the slsl0 row, updates the depositor's
 * running net deposit and balance, and advances the series. If the account is a cash component,
 * insertJV adds fjv00/fjv10 rows and sets isHold in slsa0. Every step shares the connection and
 * command held in dbconfig, so the private helpers only work after saveDeposit has set dbconfig
 * up.
 */
using GARVEREL.Database;
using GARVEREL.BELNEZO.Savings.Model.Transaction;
using GARVEREL.Inventory.Adapter;
using Garverel.Global;
using MySql.Data.MySqlClient;
using System;

namespace GARVEREL.BELNEZO.Savings.Adapter
{
    class ADeposit
    {
        /// <summary>
        /// Created anew on each saveDeposit call. It carries the connection, the transaction and
        /// the current command (cmd) that each insert fills with parameters after Execute_Tsql.
        /// </summary>
        DatabaseConfiguration dbconfig;
        Reference reference;
        TransactionNumber tnum;
        TransactionAdapter transAdapter;
        AdapterSavings adapterSavings;
        ADepositor aDepositor;
        APassbookPrint apassbookprint;
        /// <summary>
        /// These login values are read once, when the ADeposit is constructed. A later change of
        /// user or company is not seen by an existing instance.
        /// </summary>
        string idUser = frmLogin.idUser;
        string segmentCode = frmLogin.company.segment.segmentCode;
        string bsegmentCode = frmLogin.company.segment.bsegment.bussinessSegmentCode;
        string branchCode = frmLogin.company.segment.bsegment.branch.branchCode;
        string warehouseCode = frmLogin.company.warehouse.warehouseCode;
        /// <summary>
        /// Returns null on success and the exception message on failure; it does not throw. On
        /// success the out values are the passbook page and the new transaction number. On failure
        /// both are 0.
        /// </summary>
        public string saveDeposit(Deposit deposit, out int pageNumber, out int transID, MySqlConnection conn = null)
        {
            reference = new Reference();
            tnum = new TransactionNumber();
            dbconfig = new DatabaseConfiguration();
            transAdapter = new TransactionAdapter();
            adapterSavings = new AdapterSavings();
            aDepositor = new ADepositor();
            apassbookprint = new APassbookPrint();
            // With no caller connection, this method owns the connection: it opens it, starts a
            // transaction, and later commits and closes it. With a caller connection it joins that
            // connection and leaves commit and close to the caller.
            if (conn == null)
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
            }
            else {
                dbconfig.conn = conn;
            }

            try
            {
                // The number is taken through the same connection, so a rollback discards it
                // together with the rows that use it.
                deposit.TransNum = tnum.selectTransNum(dbconfig.conn, "slsl0", "transNum");
                deposit.Passbook = new Model.Transaction.Passbook();
                // This replaces the empty Passbook created on the line above. The returned line
                // and page numbers are what insertHeader writes and what pageNumber reports.
                deposit.Passbook = apassbookprint.GetLineAndPageNumber(dbconfig.conn, deposit.Account.AccountID);

                String transactionCode;
                int nextInNumber;
                String operand;
                // The reference is built from the deposit's TransType in the "Savings" series.
                // transactionCode and nextInNumber are kept for the insert and for updateSeries
                // below.
                deposit.Reference = reference.getLastSeries(deposit.TransType, out transactionCode, out nextInNumber, dbconfig.conn, "Savings", out operand);



                // If the series lookup gave a null code, ToString throws here, so the catch rolls
                // back before any row is written.
                transactionCode = transactionCode.ToString();
                operand = operand.ToString();

               

                // transactionCode, not deposit.TransType, is stored in the transType column.
                insertHeader(deposit, dbconfig.conn, transactionCode);


                // The "+" operand makes the running net deposit grow by deposit.Amount, for
                // example 1,000 plus a 250 deposit gives 1,250.
                aDepositor.updateRunningNetDeposit(dbconfig.conn, deposit.Account.AccountID, deposit.Amount, "+");
                aDepositor.updateBalance(dbconfig.conn, deposit.Account.AccountID, deposit.TransNum);

                // The series advances only after the reference has been used in the header insert.
                // Because this happens inside the transaction, a later failure rolls it back and
                // the same reference stays available.
                transAdapter.updateSeries(dbconfig.conn, transactionCode, nextInNumber, "Savings");
                // Only cash-component accounts get the journal voucher, the hold flag and the
                // "Accounting" series update.
                if (deposit.Account.IsCashComponent == true) {
                    insertJV(deposit, dbconfig.conn);
                }
                // A caller-owned connection is not committed here, so the caller's transaction
                // decides whether the deposit persists.
                if (conn == null)
                {
                    dbconfig.trans.Commit();
                }

                pageNumber = deposit.Passbook.PageNumber;
                transID = deposit.TransNum;
                return null; /*No Error*/
            }
            catch (Exception ex)
            {
                // Rollback runs whether or not this method began the transaction.
                dbconfig.Rollback_transaction(dbconfig.conn);
                pageNumber = 0;
                transID = 0;
                return ex.Message;
            }
            finally {
                // Closing only an owned connection lets a caller keep using its connection after
                // this returns.
                if (conn == null)
                {
                    dbconfig.Close_Connection(dbconfig.conn);
                }
            }
        }

        /// <summary>
        /// Builds the slsl0 deposit row through dbconfig.cmd. The depositor name is taken from
        /// Account.FirstName alone, and line and page come from the passbook lookup.
        /// </summary>
        private void insertHeader(Deposit deposit, MySqlConnection conn, String transCode)
        {
            dbconfig.Execute_Tsql("INSERT INTO slsl0 (" +
                                                "linenumberMob," +
                                                "pageNumberMob," +
                                                "linenumber," +
                                                "pageNumber," +
                                                "depositorType," +
                                                "transNum," +
                                                "transDate," +
                                                "reference," +
                                                "crossreference," +
                                                "transType," +
                                                "depositorID," +
                                                "depositorName," +
                                                "deposit," +
                                                "segmentCode," +
                                                "businessSegment," +
                                                "branchCode," +
                                                "idUser" +
                                            ") VALUES (" +
                                                "@LineNumberMob," +
                                                "@PageNumberMob," +
                                                "@LineNumber," +
                                                "@PageNumber," +
                                                "@depositorType," +
                                                "@transNum," +
                                                "@transDate," +
                                                "@reference," +
                                                "@crossreference," +
                                                "@transType," +
                                                "@accountID," +
                                                "@accountName," +
                                                "@deposit," +
                                                "@segmentCode," +
                                                "@businessSegment," +
                                                "@branchCode," +
                                                "@idUser" +
                                            ")", dbconfig.conn);

            // Parameters are bound by name, so the order of these calls does not need to match the
            // column list.
            dbconfig.cmd.Parameters.AddWithValue("@transNum", deposit.TransNum);
            dbconfig.cmd.Parameters.AddWithValue("@LineNumber", deposit.Passbook.LineNumber);
            dbconfig.cmd.Parameters.AddWithValue("@PageNumber", deposit.Passbook.PageNumber);
            dbconfig.cmd.Parameters.AddWithValue("@LineNumberMob", deposit.Passbook.LineNumberMobilization);
            dbconfig.cmd.Parameters.AddWithValue("@PageNumberMob", deposit.Passbook.PageNumberMobilization);
            dbconfig.cmd.Parameters.AddWithValue("@reference", deposit.Reference);
            dbconfig.cmd.Parameters.AddWithValue("@crossreference", deposit.CrossReference);
            dbconfig.cmd.Parameters.AddWithValue("@transType", transCode);
            dbconfig.cmd.Parameters.AddWithValue("@accountID", deposit.Account.AccountID);

            dbconfig.cmd.Parameters.AddWithValue("@accountName", deposit.Account.FirstName);
            dbconfig.cmd.Parameters.AddWithValue("@deposit", deposit.Amount);
            dbconfig.cmd.Parameters.AddWithValue("@segmentCode", segmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@businessSegment", bsegmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@branchCode", branchCode);
            dbconfig.cmd.Parameters.AddWithValue("@transDate", deposit.TransDate);
            dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbconfig.cmd.Parameters.AddWithValue("@depositorType", deposit.Account.DepositorType.Type);

            dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Creates a voucher with its own number from fjv00 and its own reference from the
        /// "Accounting" series. It writes header and detail under that number, sets the hold flag,
        /// then advances the Accounting series with the values just read.
        /// </summary>
        private void insertJV(Deposit deposit, MySqlConnection conn)
        {

            int transID = tnum.selectTransNum(dbconfig.conn, "fjv00", "transNum");
            string jvRef;
            string jvTranscode;
            int currentJV;
            string jvOperand;
            jvRef = reference.getLastSeries("Journal Voucher", out jvTranscode, out currentJV, dbconfig.conn, "Accounting", out jvOperand);
            jvTranscode = jvTranscode.ToString();
            jvOperand = jvOperand.ToString();

            saveJVHeader(deposit, dbconfig.conn, transID, jvRef);
            saveJVDetail(deposit, dbconfig.conn, transID, jvRef);
            updateJVOnHold(dbconfig.conn, deposit.Account.AccountID);
            transAdapter.updateSeries(dbconfig.conn, jvTranscode, currentJV, "Accounting");
        }

        /// <summary>
        /// The header total equals the deposit amount, matching the single debit and single credit
        /// written by saveJVDetail.
        /// </summary>
        private void saveJVHeader(Deposit deposit, MySqlConnection conn, int transNum, string reference) {
            dbconfig.Execute_Tsql("insert into fjv00 (transNum,reference, total,transDate,remarks, idUser) values (@transNum,@reference,@total,@transDate, @remarks, @idUser)", conn);
            dbconfig.cmd.Parameters.AddWithValue("@transNum", transNum);
            dbconfig.cmd.Parameters.AddWithValue("@reference", reference);
            dbconfig.cmd.Parameters.AddWithValue("@total", deposit.Amount);
            dbconfig.cmd.Parameters.AddWithValue("@transDate", deposit.TransDate);
            dbconfig.cmd.Parameters.AddWithValue("@remarks", "Cash Component");
            dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbconfig.cmd.ExecuteNonQuery();
        }
        private void saveJVDetail(Deposit deposit, MySqlConnection conn, int transNum, string reference) {
            // One statement inserts two balanced rows. The first debits the loan receivable code
            // of the loan whose reference equals LRReference. The second credits the account code
            // configured as SAVINGS_ACCOUNT in ssgs0. A 500 deposit gives row one debit 500,
            // credit 0 and row two debit 0, credit 500. Account names and member ID come from
            // subqueries, and each row is marked isCashComponent = 1.
            dbconfig.Execute_Tsql("insert into fjv10 (transNum,accountcode,accountName,memberId, memberName, crossreference,debit, credit, iduser,isCashComponent) " +
                " values (@transNum, " +
                " (select loanReceivableCodeC from slsa0 sa inner join slla0 sl on sa.lrReference=sl.reference inner join sllts ts on ts.ltNum=sl.ltnum where sa.lrReference=@crossReference limit 1), " +//loanReceivableCodeC
                " (select accountName from aca00 where accountcode=(select loanReceivableCodeC from slsa0 sa inner join slla0 sl on sa.lrReference=sl.reference inner join sllts ts on ts.ltNum=sl.ltnum where sa.lrReference=@crossReference limit 1)), "+
                " (SELECT memberID FROM slsa0 where depositorID=@AccountID), @memberName," +
                "@crossreference," +
                "@debit," +
                "@credit," +
                "@iduser,1)" +
                " ,(@transNum, " +
                " (SELECT configValue FROM ssgs0 where configName='SAVINGS_ACCOUNT' limit 1), " +
                " (select accountName from aca00 where accountcode=(SELECT configValue FROM ssgs0 where configName='SAVINGS_ACCOUNT' limit 1)), " +
                " (SELECT memberID FROM slsa0 where depositorID=@AccountID), @memberName," +
                "@crossreference2," +
                "@debit2," +
                "@credit2," +
                "@iduser,1); ", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@AccountID", deposit.Account.AccountID);
            dbconfig.cmd.Parameters.AddWithValue("@memberId", deposit.Account.MemberId);
            dbconfig.cmd.Parameters.AddWithValue("@memberName", deposit.Account.FirstName);

            dbconfig.cmd.Parameters.AddWithValue("@transNum", transNum);
            dbconfig.cmd.Parameters.AddWithValue("@accountName", "accountname");
            // The first row's crossreference, and its loan lookup, use the account's loan
            // receivable reference.
            dbconfig.cmd.Parameters.AddWithValue("@crossReference", deposit.Account.LRReference);
            // The second row's crossreference is the depositor's account ID rather than the loan
            // reference.
            dbconfig.cmd.Parameters.AddWithValue("@crossReference2", deposit.Account.AccountID);
            dbconfig.cmd.Parameters.AddWithValue("@debit", deposit.Amount);
            dbconfig.cmd.Parameters.AddWithValue("@credit", 0);
            dbconfig.cmd.Parameters.AddWithValue("@debit2", 0);
            dbconfig.cmd.Parameters.AddWithValue("@credit2", deposit.Amount);
            dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbconfig.cmd.ExecuteNonQuery();

        }

        /// <summary>
        /// Sets isHold on every slsa0 row for the depositor. It runs on dbconfig.conn rather than
        /// the conn argument, so dbconfig must already be set up by saveDeposit.
        /// </summary>
        public void updateJVOnHold(MySqlConnection conn, string accountID)
        {
            dbconfig.Execute_Tsql("UPDATE slsa0 set isHold = 1 where depositorID=@accountID", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@accountID", accountID);
            dbconfig.cmd.ExecuteNonQuery();
        }
    }
}
