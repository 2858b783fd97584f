/*
 * Posts savings interest to depositor ledger rows in slsl0. saveInterest walks a batch of accounts
 * inside one transaction: for each it takes a transaction number and a reference series, reads the
 * passbook line and page, inserts an interest header with zero deposit, computes interest through
 * the database function getInterest and writes it onto that row, then updates the running net
 * deposit, the balance and the reference series. saveSoloInterest does the same for one account
 * with an interest amount supplied by the caller. Both roll back and return the exception message
 * on failure, or null on success.
 */
using MySql.Data.MySqlClient;
using Garverel.Global;
using GARVEREL.Database;
using GARVEREL.Inventory.Adapter;
using GARVEREL.BELNEZO.Savings.Model;
using GARVEREL.BELNEZO.Savings.Model.Transaction;
using System;
using System.Data;

namespace GARVEREL.BELNEZO.Savings.Adapter
{
    class AComputationOfInterest
    {
        /// <summary>
        /// saveInterest or saveSoloInterest put a new instance here and begin its transaction;
        /// every later statement in that call, including the private helpers, runs through its conn
        /// and cmd.
        /// </summary>
        DatabaseConfiguration dbconfig;
        Reference reference;
        TransactionNumber tnum;
        TransactionAdapter transAdapter;
        AdapterSavings adapterSavings;
        ADepositor aDepositor;
        APassbookPrint apassbookprint;
        /// <summary>
        /// Read from the login session when the adapter is built and written into every header row.
        /// </summary>
        String idUser = GARVEREL.frmLogin.idUser;
        String segmentCode = GARVEREL.frmLogin.company.segment.segmentCode;
        String bsegmentCode = GARVEREL.frmLogin.company.segment.bsegment.bussinessSegmentCode;
        String branchCode = GARVEREL.frmLogin.company.segment.bsegment.branch.branchCode;

        /// <summary>
        /// The chosen quarter sets TransDate to its last second: Second with Year Y gives Y-06-30
        /// 23:59:59. A CQuarter outside the four cases leaves TransDate as the caller set it.
        /// </summary>
        public String saveInterest(ComputationOfInterest computation)
        {
            decimal amount;
            amount = 0;
            reference = new Reference();
            tnum = new TransactionNumber();
            dbconfig = new DatabaseConfiguration();
            transAdapter = new TransactionAdapter();
            adapterSavings = new AdapterSavings();
            apassbookprint = new APassbookPrint();
            aDepositor = new ADepositor();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);
            string quarter = ((int)computation.CQuarter).ToString();
            if (computation.CQuarter == ComputationOfInterest.ComputationQuarter.First)
            {
                computation.TransDate = DateTime.Parse(computation.Year + "-03-31 23:59:59");
            }
            else if (computation.CQuarter == ComputationOfInterest.ComputationQuarter.Second)
            {
                computation.TransDate = DateTime.Parse(computation.Year + "-06-30 23:59:59");
            }
            else if (computation.CQuarter == ComputationOfInterest.ComputationQuarter.Third)
            {
                computation.TransDate = DateTime.Parse(computation.Year + "-09-30 23:59:59");
            }
            else if (computation.CQuarter == ComputationOfInterest.ComputationQuarter.Fourth)
            {
                computation.TransDate = DateTime.Parse(computation.Year + "-12-31 23:59:59");
            }
            try
            {
                // Accounts are posted one after another on the same connection, and nothing is
                // committed until the loop has finished for all of them.
                foreach (Depositor account in computation.Account)
                {
                    // Stored on the account's Interests object, where both the header insert and
                    // the later interest update read it to address the same row.
                    account.DepositorType.Interests.TransNum = tnum.selectTransNum(dbconfig.conn, "slsl0", "transNum");
                    string transCode = null;
                    int series = 0;
                    string operand = null;
                    // transCode becomes the header's transType, and series is handed back to
                    // transAdapter.updateSeries at the end of this iteration.
                    account.DepositorType.Interests.Reference = reference.getLastSeries("Savings Interest", out transCode, out series, dbconfig.conn, "Savings", out operand, 10);
                    // These ToString calls throw when getLastSeries leaves transCode or operand
                    // null, and that sends the whole batch to rollback.
                    transCode = transCode.ToString();
                    operand = operand.ToString();

                    computation.Passbook = new Model.Transaction.Passbook();
                    // Each account's header gets the line and page numbers returned for that
                    // account.
                    computation.Passbook = apassbookprint.GetLineAndPageNumber(dbconfig.conn, account.AccountID);

                    // Must run before insertInterest, whose UPDATE finds this row by reference,
                    // depositorID and transNum; this header is inserted without an interest value.
                    this.insertHeaderInterest(computation.Passbook.LineNumberMobilization, computation.Passbook.PageNumberMobilization, computation.Passbook.LineNumber, computation.Passbook.PageNumber, computation.TransDate, account, dbconfig.conn, transCode);
                    // insertInterest passes its errors on, so a failed computation rolls back
                    // the whole batch.
                    amount = insertInterest(computation, account, dbconfig.conn);
                    // The computed interest is added to the running net deposit with the "+"
                    // operand, then updateBalance is called with this transaction number.
                    aDepositor.updateRunningNetDeposit(dbconfig.conn, account.AccountID, amount, "+");
                    aDepositor.updateBalance(dbconfig.conn, account.AccountID, account.DepositorType.Interests.TransNum);
                    // Writes back the series obtained from getLastSeries for this transCode, on
                    // the same connection as the rest of the batch.
                    transAdapter.updateSeries(dbconfig.conn, transCode, series, "Savings");
                }
                dbconfig.trans.Commit();
                return null;
            }
            catch (Exception e)
            {
                dbconfig.Rollback_transaction(dbconfig.conn);
                return (e.Message);
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Posts one interest entry with an amount the caller already knows, so getInterest and
        /// updateSavingsTransactions do not run. It opens its own connection and transaction, and
        /// the entry's date and amount come from the arguments rather than from a quarter.
        /// </summary>
        public String saveSoloInterest(Depositor account, MySqlConnection conn, DateTime transDate, decimal savingsInterest)
        {
            reference = new Reference();
            tnum = new TransactionNumber();
            dbconfig = new DatabaseConfiguration();
            transAdapter = new TransactionAdapter();
            adapterSavings = new AdapterSavings();
            apassbookprint = new APassbookPrint();
            aDepositor = new ADepositor();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);
            try
            {
                account.DepositorType.Interests.TransNum = tnum.selectTransNum(dbconfig.conn, "slsl0", "transNum");
                string transCode = null;
                int series = 0;
                string operand = null;
                account.DepositorType.Interests.Reference = reference.getLastSeries("Savings Interest", out transCode, out series, dbconfig.conn, "Savings", out operand, 10);
                transCode = transCode.ToString();
                operand = operand.ToString();

                Passbook passbook = new Model.Transaction.Passbook();
                passbook = apassbookprint.GetLineAndPageNumber(dbconfig.conn, account.AccountID);
                // Date and amount are placed on the passbook object because
                // insertHeaderSoloInterest reads them from there.
                passbook.TransDate = transDate;
                passbook.Interest = savingsInterest;

                this.insertHeaderSoloInterest(passbook, account, dbconfig.conn, transCode);
                // The header already holds the interest, so no follow-up UPDATE is needed before
                // the running net deposit is adjusted.
                aDepositor.updateRunningNetDeposit(dbconfig.conn, account.AccountID, passbook.Interest, "+");
                aDepositor.updateBalance(dbconfig.conn, account.AccountID, account.DepositorType.Interests.TransNum);
                transAdapter.updateSeries(dbconfig.conn, transCode, series, "Savings");

                dbconfig.trans.Commit();
                return null;
            }
            catch (Exception e)
            {
                dbconfig.Rollback_transaction(dbconfig.conn);
                return (e.Message);
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Unlike insertHeaderInterest, writes the interest column at insert time; deposit is fixed
        /// at 0 and depositorName takes the account's FirstName.
        /// </summary>
        private void insertHeaderSoloInterest(Passbook passbook, Depositor account, MySqlConnection conn, String transCode)
        {
            dbconfig.Execute_Tsql("INSERT INTO slsl0 (linenumberMob,pageNumberMob,linenumber,pageNumber,depositorType,transNum,transDate,reference,transType,depositorID,depositorName,deposit,segmentCode,businessSegment,branchCode,idUser,interest) VALUES (@linenumberMob,@pageNumberMob,@linenumber,@pageNumber,@depositorType,@transNum,@transDate,@reference,@transType,@accountID,@accountName,@deposit,@segmentCode,@businessSegment,@branchCode,@idUser,@interest)", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@transNum", account.DepositorType.Interests.TransNum);
            dbconfig.cmd.Parameters.AddWithValue("@reference", account.DepositorType.Interests.Reference);
            dbconfig.cmd.Parameters.AddWithValue("@linenumber", passbook.LineNumber);
            dbconfig.cmd.Parameters.AddWithValue("@pageNumber", passbook.PageNumber);
            dbconfig.cmd.Parameters.AddWithValue("@linenumberMob", passbook.LineNumberMobilization);
            dbconfig.cmd.Parameters.AddWithValue("@pageNumberMob", passbook.PageNumberMobilization);
            dbconfig.cmd.Parameters.AddWithValue("@depositorType", account.DepositorType.Type);
            dbconfig.cmd.Parameters.AddWithValue("@transType", transCode);
            dbconfig.cmd.Parameters.AddWithValue("@accountID", account.AccountID);
            dbconfig.cmd.Parameters.AddWithValue("@accountName", account.FirstName);
            dbconfig.cmd.Parameters.AddWithValue("@deposit", 0);
            dbconfig.cmd.Parameters.AddWithValue("@interest", passbook.Interest);
            dbconfig.cmd.Parameters.AddWithValue("@segmentCode", segmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@businessSegment", bsegmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@branchCode", branchCode);
            dbconfig.cmd.Parameters.AddWithValue("@transDate", passbook.TransDate);
            dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Writes the header with deposit 0 and no interest column; insertInterest fills interest
        /// in afterwards by matching reference, depositorID and transNum.
        /// </summary>
        private void insertHeaderInterest(int lineNumberMob, int pageNumberMob, int lineNumber, int pageNumber, DateTime transDate, Depositor trans, MySqlConnection conn, String transCode)
        {
            dbconfig.Execute_Tsql("INSERT INTO slsl0 (linenumberMob,pageNumberMob,linenumber,pageNumber,depositorType,transNum,transDate,reference,transType,depositorID,depositorName,deposit,segmentCode,businessSegment,branchCode,idUser) VALUES (@linenumberMob,@pageNumberMob,@linenumber,@pageNumber,@depositorType,@transNum,@transDate,@reference,@transType,@accountID,@accountName,@deposit,@segmentCode,@businessSegment,@branchCode,@idUser)", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.DepositorType.Interests.TransNum);
            dbconfig.cmd.Parameters.AddWithValue("@reference", trans.DepositorType.Interests.Reference);
            dbconfig.cmd.Parameters.AddWithValue("@linenumber", lineNumber);
            dbconfig.cmd.Parameters.AddWithValue("@pageNumber", pageNumber);
            dbconfig.cmd.Parameters.AddWithValue("@linenumberMob", lineNumberMob);
            dbconfig.cmd.Parameters.AddWithValue("@pageNumberMob", pageNumberMob);
            dbconfig.cmd.Parameters.AddWithValue("@depositorType", trans.DepositorType.Type);
            dbconfig.cmd.Parameters.AddWithValue("@transType", transCode);
            dbconfig.cmd.Parameters.AddWithValue("@accountID", trans.AccountID);
            dbconfig.cmd.Parameters.AddWithValue("@accountName", trans.FirstName);
            dbconfig.cmd.Parameters.AddWithValue("@deposit", 0);
            dbconfig.cmd.Parameters.AddWithValue("@segmentCode", segmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@businessSegment", bsegmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@branchCode", branchCode);
            dbconfig.cmd.Parameters.AddWithValue("@transDate", transDate);
            dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns the computed interest. Exceptions from the computation or the update are
        /// passed on to saveInterest.
        /// </summary>
        private decimal insertInterest(ComputationOfInterest computation, Depositor account, MySqlConnection conn)
        {
            decimal interest;
            interest = 0;
            try
            {
                interest = getInterest(computation, account.AccountID, conn);
                // Finds the header inserted just before, so reference, account ID and transNum
                // must match those used by insertHeaderInterest.
                dbconfig.Execute_Tsql("UPDATE slsl0 set interest = @interest where reference=@reference and depositorID=@depositorID and transNum=@transNum", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@transNum", account.DepositorType.Interests.TransNum);
                dbconfig.cmd.Parameters.AddWithValue("@reference", account.DepositorType.Interests.Reference);
                dbconfig.cmd.Parameters.AddWithValue("@interest", interest);
                dbconfig.cmd.Parameters.AddWithValue("@depositorID", account.AccountID);
                dbconfig.cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
            return interest;
        }
        /// <summary>
        /// Builds the quarter's window as strings: fromDate is the previous quarter end at
        /// 00:00:00, baseDate that same day at 23:59:59, and toDate the last second of the chosen
        /// quarter. For Third with Year Y: from Y-06-30 00:00:00, base Y-06-30 23:59:59, to Y-09-30
        /// 23:59:59. A quarter outside the four cases sends empty strings to the database.
        /// </summary>
        private decimal getInterest(ComputationOfInterest trans, String accountID, MySqlConnection conn)
        {
            decimal amount;
            amount = 0;
            String fromDate = "";
            String toDate = "";
            String baseDate = "";
            String year = trans.Year;
            if (trans.CQuarter == ComputationOfInterest.ComputationQuarter.First)
            {
                // Year must parse as an integer, or int.Parse throws and the batch is rolled
                // back.
                fromDate = (int.Parse(year) - 1) + "-12-31 00:00:00";
                toDate = year + "-03-31 23:59:59";
                // The first quarter reaches back into the prior year: for year N both fromDate and
                // baseDate fall on (N-1)-12-31.
                baseDate = (int.Parse(year) - 1) + "-12-31 23:59:59";

            }
            else if (trans.CQuarter == ComputationOfInterest.ComputationQuarter.Second)
            {
                fromDate = year + "-03-31 00:00:00";
                toDate = year + "-06-30 23:59:59";
                baseDate = year + "-03-31 23:59:59";
            }
            else if (trans.CQuarter == ComputationOfInterest.ComputationQuarter.Third)
            {
                fromDate = year + "-06-30 00:00:00";
                toDate = year + "-09-30 23:59:59";
                baseDate = year + "-06-30 23:59:59";
            }
            else if (trans.CQuarter == ComputationOfInterest.ComputationQuarter.Fourth)
            {
                fromDate = year + "-09-30 00:00:00";
                toDate = year + "-12-31 23:59:59";
                baseDate = year + "-09-30 23:59:59";
            }
            try
            {
                // If the query gives back no row, amount stays 0.
                dbconfig.Execute_Tsql("SELECT getInterest(@depositorID,@fromDate,@toDate,@baseDate) as interest;", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@depositorID", accountID);
                dbconfig.cmd.Parameters.AddWithValue("@fromDate", fromDate);
                dbconfig.cmd.Parameters.AddWithValue("@toDate", toDate);
                dbconfig.cmd.Parameters.AddWithValue("@baseDate", baseDate);
                MySqlDataReader dr = dbconfig.cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(dr);
                // With a single row expected, the loop keeps the last value read.
                foreach (DataRow row in dt.Rows)
                {
                    amount = decimal.Parse(row["interest"].ToString());
                }
                dr.Close();

                // Runs only after the reader is closed, since a MySQL connection cannot carry
                // another command while a reader is open; the procedure receives the same window
                // as the interest query.
                dbconfig.Execute_Tsql(" CALL updateSavingsTransactions(@depositorID,@baseDate,@fromDate,@toDate);", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@depositorID", accountID);
                dbconfig.cmd.Parameters.AddWithValue("@baseDate", baseDate);
                dbconfig.cmd.Parameters.AddWithValue("@fromDate", fromDate);
                dbconfig.cmd.Parameters.AddWithValue("@toDate", toDate);
                dbconfig.cmd.ExecuteNonQuery();

                return amount;
            }
            catch (Exception)
            {
                throw;
            }
            return amount;
        }
    }
}
