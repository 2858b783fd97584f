/*
 * Settles a time deposit withdrawal as two ledger rows in slsl0, each with its own transaction
 * number and a reference from its own Time Deposit series: first an interest row, written only
 * when interest was earned, then a withdraw row. The account's running net deposit goes up by the
 * interest and down by the amount, and the balance is refreshed after each change. The slsl2
 * detail of the earlier header whose reference equals the crossreference is then flagged as
 * withdrawn. saveWithdrawTimeDeposit creates every helper and picks the connection, so
 * saveInterest, saveWithdraw and the update methods rely on it having run first. A caller's
 * connection is joined without committing or closing it.
 */
using GARVEREL.Database;
using GARVEREL.Inventory.Adapter;
using GARVEREL.BELNEZO.Savings.Adapter;
using GARVEREL.BELNEZO.Savings.Model.Transaction;
using Garverel.Global;
using System;

namespace GARVEREL.BELNEZO.Savings.Adapter
{
    public class AWithdrawTimeDeposit
    {
        /// <summary>
        /// Shared by all methods: saveWithdrawTimeDeposit assigns it, and each statement below runs
        /// on dbconfig.conn and dbconfig.cmd rather than on the conn argument the method receives.
        /// </summary>
        DatabaseConfiguration dbconfig;
        Reference reference;
        TransactionNumber tnum;
        TransactionAdapter transAdapter;
        ADepositor aDepositor;
        APassbookPrint apassbookprint;
        AAccountTypes aaccountTypes;


        /// <summary>
        /// Read from frmLogin once when the instance is created and stamped on every inserted row.
        /// </summary>
        private string idUser = frmLogin.idUser;
        private string segmentCode = frmLogin.company.segment.segmentCode;
        private string bsegmentCode = frmLogin.company.segment.bsegment.bussinessSegmentCode;
        private string branchCode = frmLogin.company.segment.bsegment.branch.branchCode;
        /// <summary>
        /// Writes the amount into the deposit column, with the same company, user and depositor
        /// fields as the other inserts.
        /// </summary>
        private void insertHeader(WithdrawTimeDeposit timedeposit, MySql.Data.MySqlClient.MySqlConnection conn, string transCode)
        {
            dbconfig.Execute_Tsql( "INSERT INTO slsl0 (linenumberMob,pageNumberMob,linenumber,pageNumber,depositorType,transNum,transDate,reference,crossreference,transType,depositorID,depositorName,deposit,segmentCode,businessSegment,branchCode,idUser) VALUES (@LineNumberMob,@PageNumberMob,@LineNumber,@PageNumber,@depositorType,@transNum,@transDate,@reference,@crossreference,@transType,@accountID,@accountName,@deposit,@segmentCode,@businessSegment,@branchCode,@idUser)",dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@transNum", timedeposit.TransNum);
            dbconfig.cmd.Parameters.AddWithValue("@reference", timedeposit.Reference);
            dbconfig.cmd.Parameters.AddWithValue("@crossreference", timedeposit.CrossReference);
            dbconfig.cmd.Parameters.AddWithValue("@transType", transCode);
            dbconfig.cmd.Parameters.AddWithValue("@accountID", timedeposit.Account.AccountID);
            dbconfig.cmd.Parameters.AddWithValue("@accountName", timedeposit.Account.FirstName);
            dbconfig.cmd.Parameters.AddWithValue("@deposit", timedeposit.Amount);
            dbconfig.cmd.Parameters.AddWithValue("@segmentCode", segmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@businessSegment", bsegmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@branchCode", branchCode);
            dbconfig.cmd.Parameters.AddWithValue("@transDate", timedeposit.TransDate);
            dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbconfig.cmd.Parameters.AddWithValue("@depositorType", timedeposit.Account.DepositorType.Type);

            dbconfig.cmd.ExecuteNonQuery();

        }

        /// <summary>
        /// Returns null on success or the exception message on failure; interest is posted before
        /// the withdrawal, so the account is credited before the principal is taken out.
        /// </summary>
        public string saveWithdrawTimeDeposit(WithdrawTimeDeposit deposit, MySql.Data.MySqlClient.MySqlConnection conn = null)
        {
            reference = new Reference();
            tnum = new TransactionNumber();
            dbconfig = new DatabaseConfiguration();
            transAdapter = new TransactionAdapter();
            aDepositor = new ADepositor();
            apassbookprint = new APassbookPrint();
            aaccountTypes = new AAccountTypes();


            // Without a connection, the method opens its own, with one transaction covering both
            // postings, so a failure in saveWithdraw also undoes saveInterest when the transaction
            // is rolled back.
            if (conn == null)
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
            }
            else
            {
                dbconfig.conn = conn;
            }


            try
            {
                string accountName = deposit.Account.FirstName;
                string middleName = deposit.Account.MiddleName;
                string lastName = deposit.Account.LastName;
                string suffixName = deposit.Account.SuffixName;

                saveInterest(deposit, dbconfig.conn);
                // saveWithdraw overwrites the TransNum and Reference that saveInterest set, so
                // after success the object holds the withdraw row's values.
                saveWithdraw(deposit, dbconfig.conn);


                if (conn == null)
                {
                    dbconfig.trans.Commit();
                }
                return null;
            }
            catch (Exception e)
            {
                // The rollback is issued through dbconfig on either path, including when the
                // caller supplied the connection.
                dbconfig.Rollback_transaction(dbconfig.conn);
              
                return e.Message;
            }
            finally
            {
                if (conn == null)
                {
                    dbconfig.Close_Connection(dbconfig.conn);
                }
            }


        }

        /// <summary>
        /// Requires saveWithdrawTimeDeposit to have created dbconfig and the helpers, since it
        /// reads those fields; it always returns null, and failures surface as exceptions.
        /// </summary>
        public string saveInterest(WithdrawTimeDeposit deposit, MySql.Data.MySqlClient.MySqlConnection conn)
        {
            deposit.TransNum = tnum.selectTransNum(dbconfig.conn, "slsl0", "transNum");
            string transReferenceType;
            int series;
            string operand;
            deposit.Reference = reference.getLastSeries("Time Interest", out transReferenceType, out series, dbconfig.conn, "Time Deposit", out operand, 10);
            transReferenceType = transReferenceType.ToString();
            operand = operand.ToString();

            // When InterestEarn is zero or less, no interest row is written, but the running net
            // deposit still receives InterestEarn with "+", the balance is refreshed and the Time
            // Interest series is advanced; e.g. an InterestEarn of 0 adds 0.
            if (deposit.InterestEarn > 0)
            {
                insertInterest(deposit, dbconfig.conn, transReferenceType);
            }
            aDepositor.updateRunningNetDeposit(dbconfig.conn, deposit.Account.AccountID, deposit.InterestEarn, "+");
            aDepositor.updateBalance(dbconfig.conn, deposit.Account.AccountID,deposit.TransNum);
            transAdapter.updateSeries(dbconfig.conn, transReferenceType, series,"Time Deposit");
            return null;
        }

        public string saveWithdraw(WithdrawTimeDeposit deposit, MySql.Data.MySqlClient.MySqlConnection conn)
        {
            // A fresh transaction number and a Time Withdraw reference are taken here, separate
            // from those of the interest row.
            deposit.TransNum = tnum.selectTransNum(dbconfig.conn, "slsl0", "transNum");
            string transReferenceType;
            int series;
            string operand;
            deposit.Reference = reference.getLastSeries("Time Withdraw", out transReferenceType, out series, dbconfig.conn, "Time Deposit", out operand, 10);
            transReferenceType = transReferenceType.ToString();
            operand = operand.ToString();

            // The row stores CrossReference, and the status update that follows looks up the
            // earlier header whose reference equals that same value.
            insertWithdraw(deposit, dbconfig.conn, transReferenceType);
            updatWithdrawStatus(dbconfig.conn, deposit.Account.AccountID, deposit.CrossReference);

            // The "-" operand takes Amount off the running net deposit after the interest was
            // added; e.g. an Amount of 10,000 with 200 interest first adds 200, then subtracts
            // 10,000.
            aDepositor.updateRunningNetDeposit(dbconfig.conn, deposit.Account.AccountID, deposit.Amount,"-");
            aDepositor.updateBalance(dbconfig.conn, deposit.Account.AccountID, deposit.TransNum);

            transAdapter.updateSeries(dbconfig.conn, transReferenceType, series,"Time Deposit");

            return null;
        }

        /// <summary>
        /// Puts InterestEarn in the interest column; apart from that column, it carries the same
        /// fields as insertWithdraw.
        /// </summary>
        private void insertInterest(WithdrawTimeDeposit timedeposit, MySql.Data.MySqlClient.MySqlConnection conn, string transCode)
        {
            dbconfig.Execute_Tsql("INSERT INTO slsl0 (linenumberMob,pageNumberMob,linenumber,pageNumber,depositorType,transNum,transDate,reference,crossreference,transType,depositorID,depositorName,interest,segmentCode,businessSegment,branchCode,idUser) VALUES (@LineNumberMob,@PageNumberMob,@LineNumber,@PageNumber,@depositorType,@transNum,@transDate,@reference,@crossreference,@transType,@accountID,@accountName,@interest,@segmentCode,@businessSegment,@branchCode,@idUser)", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@transNum", timedeposit.TransNum);
            dbconfig.cmd.Parameters.AddWithValue("@reference", timedeposit.Reference);
            dbconfig.cmd.Parameters.AddWithValue("@crossreference", timedeposit.CrossReference);
            dbconfig.cmd.Parameters.AddWithValue("@interest", timedeposit.InterestEarn);
            dbconfig.cmd.Parameters.AddWithValue("@transType", transCode);
            dbconfig.cmd.Parameters.AddWithValue("@accountID", timedeposit.Account.AccountID);
            dbconfig.cmd.Parameters.AddWithValue("@accountName", timedeposit.Account.FirstName);
            dbconfig.cmd.Parameters.AddWithValue("@segmentCode", segmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@businessSegment", bsegmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@branchCode", branchCode);
            dbconfig.cmd.Parameters.AddWithValue("@transDate", timedeposit.TransDate);
            dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbconfig.cmd.Parameters.AddWithValue("@depositorType", timedeposit.Account.DepositorType.Type);

            dbconfig.cmd.ExecuteNonQuery();

        }

        /// <summary>
        /// Puts Amount in the withdraw column; the reference is the Time Withdraw one set just
        /// before this call.
        /// </summary>
        private void insertWithdraw(WithdrawTimeDeposit timedeposit, MySql.Data.MySqlClient.MySqlConnection conn, string transCode)
        {
            dbconfig.Execute_Tsql( "INSERT INTO slsl0 (linenumberMob,pageNumberMob,linenumber,pageNumber,depositorType,transNum,transDate,reference,crossreference,transType,depositorID,depositorName,withdraw,segmentCode,businessSegment,branchCode,idUser) VALUES (@LineNumberMob,@PageNumberMob,@LineNumber,@PageNumber,@depositorType,@transNum,@transDate,@reference,@crossreference,@transType,@accountID,@accountName,@withdraw,@segmentCode,@businessSegment,@branchCode,@idUser)",dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@transNum", timedeposit.TransNum);
            dbconfig.cmd.Parameters.AddWithValue("@reference", timedeposit.Reference);
            dbconfig.cmd.Parameters.AddWithValue("@crossreference", timedeposit.CrossReference);
            dbconfig.cmd.Parameters.AddWithValue("@transType", transCode);
            dbconfig.cmd.Parameters.AddWithValue("@accountID", timedeposit.Account.AccountID);
            dbconfig.cmd.Parameters.AddWithValue("@accountName", timedeposit.Account.FirstName);
            dbconfig.cmd.Parameters.AddWithValue("@withdraw", timedeposit.Amount);
            dbconfig.cmd.Parameters.AddWithValue("@segmentCode", segmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@businessSegment", bsegmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@branchCode", branchCode);
            dbconfig.cmd.Parameters.AddWithValue("@transDate", timedeposit.TransDate);
            dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbconfig.cmd.Parameters.AddWithValue("@depositorType", timedeposit.Account.DepositorType.Type);

            dbconfig.cmd.ExecuteNonQuery();

        }


        /// <summary>
        /// Marks as renewed and matured the slsl2 detail rows joined by transNum to the header
        /// whose reference equals crossreference for this depositor; dbconfig must already be
        /// assigned.
        /// </summary>
        public void updateRenewStatus(MySql.Data.MySqlClient.MySqlConnection conn, string depositorID, string crossreference)
        {
            dbconfig.Execute_Tsql("update slsl0 h inner join slsl2 d on h.transNum=d.transNum  set d.renewed = true, matured = true  where h.reference = @crossreference and h.depositorID=@depositorID;", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@crossreference", crossreference);
            dbconfig.cmd.Parameters.AddWithValue("@depositorID", depositorID);

            dbconfig.cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Uses the same join as updateRenewStatus but sets only withdrawn; if no header matches
        /// both the reference and the depositor, no row changes and no error is raised.
        /// </summary>
        public void updatWithdrawStatus(MySql.Data.MySqlClient.MySqlConnection conn, string depositorID, string crossreference)
        {
            dbconfig.Execute_Tsql("update slsl0 h inner join slsl2 d on h.transNum=d.transNum  set withdrawn = true  where h.reference = @crossreference and h.depositorID=@depositorID;", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@crossreference", crossreference);
            dbconfig.cmd.Parameters.AddWithValue("@depositorID", depositorID);

            dbconfig.cmd.ExecuteNonQuery();
        }
    }
}
