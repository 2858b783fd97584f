/*
 * Records a savings withdrawal and reports a depositor's total withdrawn for one day. saveWithdraw
 * takes a new transaction number and the next reference from the Savings series, looks up the
 * passbook line and page, and writes one row to slsl0. It then lowers the account's running net
 * deposit by the amount, refreshes the balance, and advances the series. It either owns its
 * connection and transaction or joins a caller's, and it commits and closes only in the first
 * case. The company codes and user stamped on each row are read from frmLogin when the object is
 * created.
 */
using GARVEREL.Database;
using GARVEREL.Inventory.Adapter;
using GARVEREL.BELNEZO.Savings.Adapter;
using GARVEREL.BELNEZO.Savings.Model.Transaction;
using Garverel.Global;
using System;
using System.Data;

namespace GARVEREL.BELNEZO.Savings.Adapter
{
    class AWithdraw
    {
        DatabaseConfiguration dbconfig;
        Reference reference;
        TransactionNumber tnum;
        TransactionAdapter transAdapter;
        AdapterSavings adapterSavings;
        ADepositor aDepositor;
        APassbookPrint apassbookprint;


        /// <summary>
        /// Field initializers run once per instance, so an existing AWithdraw does not see a later
        /// change to the logged-in user or company.
        /// </summary>
        private string idUser = frmLogin.idUser;
        private string segmentCode = frmLogin.company.segment.segmentCode;
        private string bsegmentCode = frmLogin.company.segment.bsegment.bussinessSegmentCode;
        private string branchCode = frmLogin.company.segment.bsegment.branch.branchCode;


        /// <summary>
        /// Returns null on success and the exception message on failure, with pageNumber and
        /// transId set to 0; on success they carry the passbook page and the new transaction
        /// number.
        /// </summary>
        public string saveWithdraw(Withdraw withdraw, out int pageNumber, out int transId, MySql.Data.MySqlClient.MySqlConnection conn = null)
        {
            reference = new Reference();
            tnum = new TransactionNumber();
            dbconfig = new DatabaseConfiguration();
            transAdapter = new TransactionAdapter();
            adapterSavings = new AdapterSavings();
            apassbookprint = new APassbookPrint();
            aDepositor = new ADepositor();

            // When no connection is passed, a new one is opened with its own transaction;
            // otherwise the caller's connection is used and the caller keeps control of committing
            // and closing it.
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
                // The transaction number must be taken before insertHeader, which writes it as the
                // row's transNum; the same number is later passed to updateBalance.
                withdraw.TransNum = tnum.selectTransNum(dbconfig.conn, "slsl0", "transNum");
                string transReferenceType;
                int series;
                string operand;
                // getLastSeries returns the formatted reference together with the reference type
                // and series number; the type is stored as the row's transType, and both are
                // handed to updateSeries once the row is written.
                withdraw.Reference = reference.getLastSeries(withdraw.TransType, out transReferenceType, out series, dbconfig.conn, "Savings", out operand, 10);
                transReferenceType = transReferenceType.ToString();
                operand = operand.ToString();

                withdraw.Passbook = new Passbook();
                withdraw.Passbook =  apassbookprint.GetLineAndPageNumber(dbconfig.conn, withdraw.Account.AccountID);

                insertHeader(withdraw, dbconfig.conn, transReferenceType);


                // The "-" operand subtracts the withdrawn amount from the running net deposit;
                // updateBalance then runs for the same account with the new transaction number.
                aDepositor.updateRunningNetDeposit(dbconfig.conn, withdraw.Account.AccountID, withdraw.Amount, "-");
                aDepositor.updateBalance(dbconfig.conn, withdraw.Account.AccountID, withdraw.TransNum);

                // Advancing the series comes last inside the try, so it is skipped whenever an
                // earlier step throws.
                transAdapter.updateSeries(dbconfig.conn, transReferenceType, series, "Savings");

                if (conn == null)
                {
                    dbconfig.trans.Commit();
                }
                pageNumber = withdraw.Passbook.PageNumber;
                transId = withdraw.TransNum;
                return null;
            }
            catch (Exception e)
            {
                // The rollback runs through dbconfig whether the connection was opened here or
                // supplied by the caller.
                dbconfig.Rollback_transaction(dbconfig.conn);
                pageNumber = 0;
                transId = 0;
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
        /// All values go in as named parameters on dbconfig.cmd, which Execute_Tsql sets up on
        /// dbconfig.conn; the depositor name column receives only the account's first name.
        /// </summary>
        private void insertHeader(Withdraw withdraw, MySql.Data.MySqlClient.MySqlConnection conn, string transCode)
        {
            dbconfig.Execute_Tsql( "INSERT INTO slsl0 (withdrawBy,linenumberMob,pageNumberMob,linenumber,pageNumber,depositorType,transNum,transDate,reference,crossreference,transType,depositorID,depositorName,withdraw,segmentCode,businessSegment,branchCode,idUser) VALUES (@withdrawBy,@LineNumberMob,@PageNumberMob,@LineNumber,@PageNumber,@depositorType,@transNum,@transDate,@reference,@crossreference,@transType,@accountID,@accountName,@withdraw,@segmentCode,@businessSegment,@branchCode,@idUser)",dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@transNum", withdraw.TransNum);
            dbconfig.cmd.Parameters.AddWithValue("@reference", withdraw.Reference);
            dbconfig.cmd.Parameters.AddWithValue("@withdrawBy", withdraw.WithdrawBy);
            dbconfig.cmd.Parameters.AddWithValue("@LineNumber", withdraw.Passbook.LineNumber);
            dbconfig.cmd.Parameters.AddWithValue("@PageNumber", withdraw.Passbook.PageNumber);
            dbconfig.cmd.Parameters.AddWithValue("@LineNumberMob", withdraw.Passbook.LineNumberMobilization);
            dbconfig.cmd.Parameters.AddWithValue("@PageNumberMob", withdraw.Passbook.PageNumberMobilization);
            dbconfig.cmd.Parameters.AddWithValue("@transType", transCode);
            dbconfig.cmd.Parameters.AddWithValue("@accountID", withdraw.Account.AccountID);
            dbconfig.cmd.Parameters.AddWithValue("@accountName", withdraw.Account.FirstName);
            dbconfig.cmd.Parameters.AddWithValue("@withdraw", withdraw.Amount);
            dbconfig.cmd.Parameters.AddWithValue("@segmentCode", segmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@businessSegment", bsegmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@branchCode", branchCode);
            dbconfig.cmd.Parameters.AddWithValue("@crossreference", withdraw.CrossReference);
            dbconfig.cmd.Parameters.AddWithValue("@transDate", withdraw.TransDate);
            dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbconfig.cmd.Parameters.AddWithValue("@depositorType", withdraw.Account.DepositorType.Type);

            dbconfig.cmd.ExecuteNonQuery();

        }


        /// <summary>
        /// Sums the withdraw column of slsl0 for one depositor over the calendar date of transdate,
        /// ignoring the time of day; e.g. withdrawals of 500 and 250 that day give 750, and no
        /// withdrawals give 0 through ifnull.
        /// </summary>
        public decimal getTotalWithdrawForTheDay(string depositorID, DateTime transdate)
        {
            decimal amount = 0;
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);


            dbconfig.Execute_Tsql("SELECT ifnull(sum(withdraw),0) as amout FROM slsl0 where date(transdate) = date(@transdate) and depositorID=@depositorID;", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@depositorID", depositorID);
            dbconfig.cmd.Parameters.AddWithValue("@transdate", transdate);
            MySql.Data.MySqlClient.MySqlDataReader dr = dbconfig.cmd.ExecuteReader();

            DataTable dt = new DataTable();
            dt.Load(dr);
            // The aggregate returns a single row, so the loop assigns once; the column is read by
            // its alias amout, which must match the SELECT.
            foreach (DataRow row in dt.Rows)
            {
                amount = decimal.Parse(row["amout"].ToString());
            }
            dr.Close();
            dbconfig.Close_Connection(dbconfig.conn);
            return amount;
        }
    }
}
