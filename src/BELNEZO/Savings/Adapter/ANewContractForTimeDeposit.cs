/*
 * Records time-deposit contracts and renewals as ledger rows in slsl0 (headers) and slsl2
 * (contract details), all on one MySQL transaction. saveDeposit either opens and owns its own
 * connection and transaction or joins one the caller supplies; it numbers the transaction, takes
 * the next certificate number and reference, writes a header and a detail row, then updates the
 * depositor's running net deposit, balance, reference series and certificate series.
 * saveRenewTimeDeposit owns its transaction and chains several postings: interest earned on the
 * old contract, a renew row that closes it, the new contract written the same way as saveDeposit,
 * and an optional withdrawal. Every helper works through the shared dbconfig field and its cmd, so
 * a public entry point must first set dbconfig.conn and create the helper objects. Failures come
 * back as the exception message, and null means success.
 */
using GARVEREL.BELNEZO.Savings.Model.Transaction;
using GARVEREL.Database;
using System;
using Garverel.Global;
using GARVEREL.Inventory.Adapter;
namespace GARVEREL.BELNEZO.Savings.Adapter
{
    public class ANewContractForTimeDeposit
    {
        private string warehouseCode;
        /// <summary>
        /// Shared by every method below; dbconfig.conn is the connection each helper actually runs
        /// its commands on.
        /// </summary>
        private DatabaseConfiguration dbconfig;
        /// <summary>
        /// These helper objects are rebuilt at the start of each public save entry point; the
        /// private inserts and the public saveInterest, saveWithdraw and saveRenew read them from
        /// these fields.
        /// </summary>
        private Reference reference;
        private TransactionNumber tnum;
        private TransactionAdapter transAdapter;
        private ADepositor aDepositor;
        private APassbookPrint apassbookprint;
        private AAccountTypes aaccountTypes;
        /// <summary>
        /// These four values are read from frmLogin's static state when the instance is
        /// constructed, not when a row is saved. They are stamped on every slsl0 row this class
        /// inserts.
        /// </summary>
        private string idUser = frmLogin.idUser;
        private string segmentCode = frmLogin.company.segment.segmentCode;
        private string bsegmentCode = frmLogin.company.segment.bsegment.bussinessSegmentCode;
        private string branchCode = frmLogin.company.segment.bsegment.branch.branchCode;
        /// <summary>
        /// Returns null and sets transnum to the new transaction number on success, or returns the
        /// error message with transnum set to 0. With conn null it opens, commits and closes its
        /// own connection; with conn given it joins that connection and leaves commit and close to
        /// the caller.
        /// </summary>
        public string saveDeposit(NewContractForTimeDeposit deposit, out int transnum, MySql.Data.MySqlClient.MySqlConnection conn = null)
        {
            reference = new Reference();
            tnum = new TransactionNumber();
            dbconfig = new DatabaseConfiguration();
            transAdapter = new TransactionAdapter();
            aDepositor = new ADepositor();
            apassbookprint = new APassbookPrint();
            aaccountTypes = new AAccountTypes();

            // Owned mode: the connection and transaction live only for this call.
            if (conn == null)
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
            }
            else
            {
                // Joined mode: no transaction is begun here, so the caller's transaction is what
                // groups these writes.
                dbconfig.conn = conn;
            }
            try
            {
                string depositorName = deposit.Account.FirstName + " " + deposit.Account.MiddleName + ' ' + deposit.Account.LastName + ' ' + deposit.Account.SuffixName;

                // TransNum has to be set before the inserts and updateBalance, because all of them
                // key on it.
                deposit.TransNum = tnum.selectTransNum(dbconfig.conn, "slsl0", "transNum");
                // The certificate number is held on the deposit so insertDetail can store it, and
                // updateCTDCSeries later records it as used.
                deposit.CertificateNumber = aaccountTypes.getLastCertificateNumber(deposit.Account.DepositorType.Type);
                string transCode;
                int series;
                string operand;
                // getLastSeries returns the reference for this transaction type; transCode and
                // series are passed to updateSeries below so the next call gets the following
                // number.
                deposit.Reference = reference.getLastSeries(deposit.TransType, out transCode, out series, dbconfig.conn, "Time Deposit", out operand);
                transCode = transCode.ToString();
                operand = operand.ToString();

                // Header first, then detail; both rows share TransNum, which is how getInterest
                // and updateRenewStatus join them later.
                insertHeader(deposit, dbconfig.conn, transCode);
                insertDetail(deposit, dbconfig.conn, transCode);
                // "+" credits the contract amount to the running net deposit.
                aDepositor.updateRunningNetDeposit(dbconfig.conn, deposit.Account.AccountID, deposit.Amount, "+");
                aDepositor.updateBalance(dbconfig.conn, deposit.Account.AccountID, deposit.TransNum);
                // The series updates come after the inserts, so a failure in any earlier step
                // rolls back without consuming a reference or certificate number.
                transAdapter.updateSeries(dbconfig.conn, transCode, series, "Time Deposit");
                aaccountTypes.updateCTDCSeries(dbconfig.conn, deposit.Account.DepositorType.Type, deposit.CertificateNumber);

                // Only an owned transaction is committed here.
                if (conn == null)
                {
                    dbconfig.trans.Commit();
                }
                transnum = deposit.TransNum;
                return null;


            }
            catch (Exception er)
            {
                // The catch rolls back through dbconfig in both owned and joined modes.
                dbconfig.Rollback_transaction(dbconfig.conn);
                transnum = 0;
                return er.Message;
            }
            finally
            {
                // Only a connection this call opened is closed.
                if (conn == null)
                {
                    dbconfig.Close_Connection(dbconfig.conn);
                }

            }
        }


        /// <summary>
        /// Writes the contract terms (months, rate, maturity date, interest to be earned,
        /// certificate number) as one slsl2 row keyed by TransNum. It runs on dbconfig.conn.
        /// </summary>
        private void insertDetail(NewContractForTimeDeposit timedeposit, MySql.Data.MySqlClient.MySqlConnection conn, string transCode)
        {
            string sql = "INSERT INTO slsl2 (transNum, MonthsOfContract, rate, dateOfMaturity, interestToBeEarn,ctdcnum) VALUES (@transNum, @MonthsOfContract, @rate, @dateOfMaturity, @interestToBeEarn,@ctdcnum)";
            // Parameters are added to dbconfig.cmd after this call, so this call must be the one
            // that creates that command on the connection.
            dbconfig.Execute_Tsql(sql, dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@TransNum", timedeposit.TransNum);
            dbconfig.cmd.Parameters.AddWithValue("@dateOfMaturity", timedeposit.DateOfMaturity);
            dbconfig.cmd.Parameters.AddWithValue("@rate", timedeposit.InterestRate);
            dbconfig.cmd.Parameters.AddWithValue("@interestToBeEarn", timedeposit.InterestEarnAfterMaturity);
            dbconfig.cmd.Parameters.AddWithValue("@MonthsOfContract", timedeposit.MonthsOfContract);

            dbconfig.cmd.Parameters.AddWithValue("@ctdcnum", timedeposit.CertificateNumber);

            dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Only the first name is stored as the depositor name. The transType column receives the
        /// transaction code passed by the caller.
        /// </summary>
        private void insertHeader(NewContractForTimeDeposit timedeposit, MySql.Data.MySqlClient.MySqlConnection conn, string transCode)
        {

            // Deposit header row; the amount goes into the deposit column. insertInterest and
            // insertWithdraw use the interest and withdraw columns instead.
            string sql = "INSERT INTO slsl0 (linenumberMob,pageNumberMob,linenumber,pageNumber,depositorType,transNum,transDate,reference,crossreference,transType,depositorID,depositorName,deposit,segmentCode,businessSegment,branchCode,idUser) VALUES (@LineNumberMob,@PageNumberMob,@LineNumber,@PageNumber,@depositorType,@transNum,@transDate,@reference,@crossreference,@transType,@accountID,@accountName,@deposit,@segmentCode,@businessSegment,@branchCode,@idUser)";
            dbconfig.Execute_Tsql(sql, dbconfig.conn);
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
            // The depositor type is also the key used to read and advance the certificate series.
            dbconfig.cmd.Parameters.AddWithValue("@depositorType", timedeposit.Account.DepositorType.Type);
            dbconfig.cmd.ExecuteNonQuery();
        }



        //
        //renew
        //
        public string saveRenewTimeDeposit(NewContractForTimeDeposit deposit)
        {
            // Always owns its connection and transaction. The postings run in this order: interest
            // on the old contract, renew row, new contract, optional withdrawal. Example: old
            // interest 500, Amount 10000. The net deposit gets +500, then −10000 from the renew
            // row, then +10000 from the new contract, for a net change of +500.
            reference = new Reference();
            tnum = new TransactionNumber();
            dbconfig = new DatabaseConfiguration();
            transAdapter = new TransactionAdapter();
            aDepositor = new ADepositor();
            apassbookprint = new APassbookPrint();
            aaccountTypes = new AAccountTypes();

            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);
            try
            {
                string depositorName = deposit.Account.FirstName + " " + deposit.Account.MiddleName + ' ' + deposit.Account.LastName + ' ' + deposit.Account.SuffixName;

                // Each posting calls selectTransNum and getLastSeries itself and overwrites
                // deposit.TransNum and deposit.Reference. deposit.CrossReference stays the old
                // contract's reference throughout.
                saveInterest(deposit, dbconfig.conn);

                saveRenew(deposit, dbconfig.conn);
                // A new number is taken after the two earlier postings, so the new contract gets
                // its own transaction number and reference.
                deposit.TransNum = tnum.selectTransNum(dbconfig.conn, "slsl0", "transNum");
                deposit.CertificateNumber = aaccountTypes.getLastCertificateNumber(deposit.Account.DepositorType.Type);


                string transCode;
                int series;
                string operand;
                deposit.Reference = reference.getLastSeries(deposit.TransType, out transCode, out series, dbconfig.conn, "Time Deposit", out operand);
                transCode = transCode.ToString();
                operand = operand.ToString();

                insertHeader(deposit, dbconfig.conn, transCode);
                insertDetail(deposit, dbconfig.conn, transCode);
                aDepositor.updateRunningNetDeposit(dbconfig.conn, deposit.Account.AccountID, deposit.Amount, "+");
                aDepositor.updateBalance(dbconfig.conn, deposit.Account.AccountID, deposit.TransNum);
                transAdapter.updateSeries(dbconfig.conn, transCode, series, "Time Deposit");
                aaccountTypes.updateCTDCSeries(dbconfig.conn, deposit.Account.DepositorType.Type, deposit.CertificateNumber);

                // The withdrawal runs only for a positive amount. deposit.Amount is overwritten,
                // so the caller's object ends up holding the withdrawn amount. Example: Amount
                // 10000, AmountToWithdraw 2000 gives a contract row of 10000, a withdrawal row of
                // 2000, and deposit.Amount left at 2000.
                if (deposit.AmountToWithdraw > 0)
                {
                    deposit.Amount = deposit.AmountToWithdraw;
                    saveWithdraw(deposit, dbconfig.conn);
                }
                // A single commit covers all the postings, so a failure in any of them undoes the
                // whole renewal.
                dbconfig.trans.Commit();
                return null;
            }
            catch (Exception er)
            {
                dbconfig.Rollback_transaction(dbconfig.conn);
                return er.Message;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);

            }
        }
        /// <summary>
        /// Uses dbconfig.conn and the helper fields, so they must already be set up, as
        /// saveRenewTimeDeposit does. It takes its reference from the "Time Interest" series and
        /// credits the old contract's interestToBeEarn. It always returns null; errors propagate as
        /// exceptions.
        /// </summary>
        public string saveInterest(NewContractForTimeDeposit deposit, MySql.Data.MySqlClient.MySqlConnection conn)
        {

            deposit.TransNum = tnum.selectTransNum(dbconfig.conn, "slsl0", "transNum");

            string transCode;
            int series;
            string operand;
            deposit.Reference = reference.getLastSeries("Time Interest", out transCode, out series, dbconfig.conn, "Time Deposit", out operand);
            transCode = transCode.ToString();
            operand = operand.ToString();

            // This amount drives the credit; insertInterest reads the same value again for the row
            // it writes.
            decimal amt = getInterest(deposit.CrossReference, dbconfig.conn);
            insertInterest(deposit, dbconfig.conn, transCode);
            aDepositor.updateRunningNetDeposit(dbconfig.conn, deposit.Account.AccountID, amt, "+");
            aDepositor.updateBalance(dbconfig.conn, deposit.Account.AccountID, deposit.TransNum);
            transAdapter.updateSeries(dbconfig.conn, transCode, series, "Time Deposit");
            return null;

        }

        /// <summary>
        /// Takes its reference from the "Time Withdraw" series, writes a withdraw row of
        /// deposit.Amount against the old reference, and debits the same amount with "-". It needs
        /// the same prior setup as saveInterest.
        /// </summary>
        public string saveWithdraw(NewContractForTimeDeposit deposit, MySql.Data.MySqlClient.MySqlConnection conn)
        {

            deposit.TransNum = tnum.selectTransNum(dbconfig.conn, "slsl0", "transNum");

            string transCode;
            int series;
            string operand;
            deposit.Reference = reference.getLastSeries("Time Withdraw", out transCode, out series, dbconfig.conn, "Time Deposit", out operand);
            transCode = transCode.ToString();
            operand = operand.ToString();

            decimal amt = getInterest(deposit.CrossReference, dbconfig.conn);
            insertWithdraw(deposit, dbconfig.conn, transCode);
            aDepositor.updateRunningNetDeposit(dbconfig.conn, deposit.Account.AccountID, deposit.Amount, "-");
            aDepositor.updateBalance(dbconfig.conn, deposit.Account.AccountID, deposit.TransNum);
            transAdapter.updateSeries(dbconfig.conn, transCode, series, "Time Deposit");
            return null;
        }

        /// <summary>
        /// Takes its reference from the "Renew" series and writes a withdraw-column row for
        /// deposit.Amount against the old contract. It then flags that contract renewed and matured
        /// and debits the amount, so the new contract's credit that follows offsets it.
        /// </summary>
        public string saveRenew(NewContractForTimeDeposit deposit, MySql.Data.MySqlClient.MySqlConnection conn)
        {

            deposit.TransNum = tnum.selectTransNum(dbconfig.conn, "slsl0", "transNum");

            string transCode;
            int series;
            string operand;
            deposit.Reference = reference.getLastSeries("Renew", out transCode, out series, dbconfig.conn, "Time Deposit", out operand);
            transCode = transCode.ToString();
            operand = operand.ToString();

            decimal amt = getInterest(deposit.CrossReference, dbconfig.conn);
            insertWithdraw(deposit, dbconfig.conn, transCode);
            // Flags the old contract's detail row. This is matched by the cross reference, which
            // is the old contract's header reference.
            updateRenewStatus(dbconfig.conn, deposit.Account.AccountID, deposit.CrossReference);

            aDepositor.updateRunningNetDeposit(dbconfig.conn, deposit.Account.AccountID, deposit.Amount, "-");
            aDepositor.updateBalance(dbconfig.conn, deposit.Account.AccountID, deposit.TransNum);
            transAdapter.updateSeries(dbconfig.conn, transCode, series, "Time Deposit");
            return null;
        }

        /// <summary>
        /// Header row carrying interest instead of a deposit amount, for the "Time Interest"
        /// posting.
        /// </summary>
        private void insertInterest(NewContractForTimeDeposit timedeposit, MySql.Data.MySqlClient.MySqlConnection conn, string transCode)
        {

            // The interest column is filled from the old contract's detail row, read through
            // getInterest on the same connection before the insert.
            decimal interest = getInterest(timedeposit.CrossReference, dbconfig.conn);
            string sql = "INSERT INTO slsl0 (linenumberMob,pageNumberMob,linenumber,pageNumber,depositorType,transNum,transDate,reference,crossreference,transType,depositorID,depositorName,interest,segmentCode,businessSegment,branchCode,idUser) VALUES (@LineNumberMob,@PageNumberMob,@LineNumber,@PageNumber,@depositorType,@transNum,@transDate,@reference,@crossreference,@transType,@accountID,@accountName,@interest,@segmentCode,@businessSegment,@branchCode,@idUser)";
            dbconfig.Execute_Tsql(sql, dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@interest", interest);
            dbconfig.cmd.Parameters.AddWithValue("@transNum", timedeposit.TransNum);
            dbconfig.cmd.Parameters.AddWithValue("@reference", timedeposit.Reference);
            dbconfig.cmd.Parameters.AddWithValue("@crossreference", timedeposit.CrossReference);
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
        /// Shared by saveWithdraw and saveRenew; the transType column, taken from transCode, is
        /// what tells the two rows apart.
        /// </summary>
        private void insertWithdraw(NewContractForTimeDeposit timedeposit, MySql.Data.MySqlClient.MySqlConnection conn, string transCode)
        {

            string sql = "INSERT INTO slsl0 (linenumberMob,pageNumberMob,linenumber,pageNumber,depositorType,transNum,transDate,reference,crossreference,transType,depositorID,depositorName,withdraw,segmentCode,businessSegment,branchCode,idUser) VALUES (@LineNumberMob,@PageNumberMob,@LineNumber,@PageNumber,@depositorType,@transNum,@transDate,@reference,@crossreference,@transType,@accountID,@accountName,@withdraw,@segmentCode,@businessSegment,@branchCode,@idUser)";
            dbconfig.Execute_Tsql(sql, dbconfig.conn);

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
        /// Joins header to detail on transNum and sets the renewed and matured flags for the
        /// contract whose header reference and depositor match. If no row matches, nothing changes
        /// and no error is raised here.
        /// </summary>
        public void updateRenewStatus(MySql.Data.MySqlClient.MySqlConnection conn, string depositorID, string crossreference)
        {


            string sql = "update slsl0 h inner join slsl2 d on h.transNum=d.transNum " +
              " set d.renewed = true, matured = true " +
              " where h.reference = @crossreference and h.depositorID=@depositorID;";

            dbconfig.Execute_Tsql(sql, dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@crossreference", crossreference);
            dbconfig.cmd.Parameters.AddWithValue("@depositorID", depositorID);
            dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Reads interestToBeEarn from the detail row whose header has the given reference and
        /// returns 0 when there is none. LIMIT 1 keeps it to at most one row. A NULL value turns
        /// into an empty string, which makes decimal.Parse throw, and the caller's catch then rolls
        /// back.
        /// </summary>
        public decimal getInterest(string reference, MySql.Data.MySqlClient.MySqlConnection conn)
        {
            decimal amt = 0;
            string sql = "SELECT interestToBeEarn FROM slsl2 d inner join slsl0 h on h.transNum=d.transnum where reference=@reference limit 1;";
            dbconfig.Execute_Tsql(sql, dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@reference", reference);
            // The reader holds the shared connection, so it must be closed before dbconfig runs
            // another command on it.
            MySql.Data.MySqlClient.MySqlDataReader rd = dbconfig.cmd.ExecuteReader();
            if (rd.HasRows)
            {
                while (rd.Read())
                {
                    amt = decimal.Parse(rd["interestToBeEarn"].ToString());
                }
            }
            // Closing here frees the connection for the insert that follows in the calling method.
            rd.Close();
            return amt;
        }
    }
}
