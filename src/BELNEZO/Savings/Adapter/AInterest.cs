/*
 * Records an interest credit on a savings account and reads interest-rate brackets. getInterest
 * returns the active amount and month ranges with their rate from slss0 for one depositor type.
 * saveInterest takes a new transaction number, the next passbook line and page, and a reference
 * from the "Savings" series. It then writes the slsl0 row through insertHeader, adds the amount to
 * the running net deposit, refreshes the balance and advances the series, all on one connection.
 * The helper adapters are created fresh on each save, and the segment, branch and user codes come
 * from frmLogin.
 */
using System;
using System.Linq;
using System.Data;
using MySql.Data.MySqlClient;
using GARVEREL.Database;
using Garverel.Global;
using GARVEREL.Inventory.Adapter;
using GARVEREL.BELNEZO.Savings.Model.Transaction;
using GARVEREL.Global;

namespace GARVEREL.BELNEZO.Savings.Adapter
{
    class AInterest
    {
        DatabaseConfiguration dbconfig;
        Garverel.Global.Reference reference;
        Garverel.Global.TransactionNumber tnum;
        TransactionAdapter transAdapter;
        AdapterSavings adapterSavings;
        ADepositor aDepositor;
        APassbookPrint apassbookprint;

        public DataTable getInterest(string transtype)
        {
            DataTable data = new DataTable();
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            string qSearch = "SELECT minAmount, maxAmount, minMonth, maxMonth, interest from slss0 where active = true and depositorType='TIME DEPOSIT' limit 0";
            
            if (transtype != "")
            {
                qSearch = "select minAmount, maxAmount, minMonth, maxMonth, interest from slss0 where active = true and depositorType=@transtype;";
            }
            MySqlDataAdapter mysqldata = new MySqlDataAdapter(qSearch, dbconfig.conn);
            mysqldata.SelectCommand.Parameters.AddWithValue("@transtype", transtype);
            mysqldata.Fill(data);
            mysqldata.Dispose();
            return data;
        }
        /// <summary>
        /// These field initializers read frmLogin when an AInterest is constructed, so an existing
        /// instance keeps the user and codes captured at that moment.
        /// </summary>
        string idUser = frmLogin.idUser;

        string segmentCode = frmLogin.company.segment.segmentCode;
        string bsegmentCode = frmLogin.company.segment.bsegment.bussinessSegmentCode;
        string branchCode = frmLogin.company.segment.bsegment.branch.branchCode;

        /// <summary>
        /// Returns null on success, or the exception message on failure with pageNumber and transID
        /// set to 0. With conn null it opens, commits and closes its own connection and
        /// transaction. With a caller's conn it neither commits nor closes, leaving both to the
        /// caller. On failure Rollback_transaction is called in either case.
        /// </summary>
        public string saveInterest(Interest interest,out int pageNumber,out int transID, 
            MySqlConnection conn = null)
        {
            reference = new Garverel.Global.Reference();
            tnum = new Garverel.Global.TransactionNumber();
            dbconfig = new DatabaseConfiguration();
            transAdapter = new GARVEREL.Inventory.Adapter.TransactionAdapter();
            adapterSavings = new AdapterSavings();
            aDepositor = new ADepositor();
            apassbookprint = new APassbookPrint();

            if (conn == null)
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
            }
            else
            { dbconfig.conn = conn; }

            try
            {
                interest.TransNum = tnum.selectTransNum(dbconfig.conn, "slsl0", "transNum");

                interest.Passbook = new Passbook();
                //get last line and page number for Printing
                interest.Passbook = apassbookprint.GetLineAndPageNumber(dbconfig.conn, interest.Account.AccountID);

                string transcode, operand;
                int series;
                interest.Reference =  reference.getLastSeries(interest.TransType, out transcode,
                    out series, dbconfig.conn, "Savings", out operand, 10);
                transcode = transcode.ToString();
                operand = operand.ToString();

                // transcode is the code returned by getLastSeries, and insertHeader stores it in
                // the transType column instead of interest.TransType.
                insertHeader(interest, dbconfig.conn, transcode);
                aDepositor.updateRunningNetDeposit(dbconfig.conn, interest.Account.AccountID, interest.Amount, "+");
                // Runs after insertHeader, so the slsl0 row carrying this TransNum already exists
                // when the balance update receives it.
                aDepositor.updateBalance(dbconfig.conn, interest.Account.AccountID, interest.TransNum);
                // Advancing the series comes last, so an exception in any earlier step skips it
                // and goes straight to the rollback.
                transAdapter.updateSeries(dbconfig.conn, transcode, series, "Savings");
                if (conn == null)
                { dbconfig.trans.Commit(); }

                pageNumber = interest.Passbook.PageNumber;
                transID = interest.TransNum;
                return null;
            }
            catch (Exception ex)
            {
                dbconfig.Rollback_transaction(dbconfig.conn);
                pageNumber = 0;
                transID = 0;
                return ex.Message;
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
        /// Works on dbconfig.conn, the connection chosen in saveInterest, not on its conn argument.
        /// Parameters are added to dbconfig.cmd after Execute_Tsql, so that call must come first.
        /// </summary>
        private void insertHeader(Interest interest, MySqlConnection conn, string transCode)
        {
            dbconfig.Execute_Tsql("INSERT INTO slsl0 (linenumberMob,pageNumberMob,linenumber,pageNumber,depositorType,transNum,transDate,reference,crossreference,transType,depositorID,depositorName,interest,segmentCode,businessSegment,branchCode,idUser) " +
                "VALUES (@LineNumberMob,@PageNumberMob,@LineNumber,@PageNumber,@depositorType,@transNum,@transDate,@reference,@crossreference,@transType,@accountID,@accountName,@interest,@segmentCode,@businessSegment,@branchCode,@idUser)", dbconfig.conn);

            dbconfig.cmd.Parameters.AddWithValue("@transNum", interest.TransNum);
            dbconfig.cmd.Parameters.AddWithValue("@LineNumber", interest.Passbook.LineNumber);
            dbconfig.cmd.Parameters.AddWithValue("@PageNumber", interest.Passbook.PageNumber);
            dbconfig.cmd.Parameters.AddWithValue("@LineNumberMob", interest.Passbook.LineNumberMobilization);
            dbconfig.cmd.Parameters.AddWithValue("@PageNumberMob", interest.Passbook.PageNumberMobilization);
            dbconfig.cmd.Parameters.AddWithValue("@reference", interest.Reference);
            dbconfig.cmd.Parameters.AddWithValue("@crossreference", interest.CrossReference);
            dbconfig.cmd.Parameters.AddWithValue("@transType", transCode);
            dbconfig.cmd.Parameters.AddWithValue("@accountID", interest.Account.AccountID);
            // depositorName receives only the account's FirstName.
            dbconfig.cmd.Parameters.AddWithValue("@accountName", interest.Account.FirstName);
            // interest.Amount is stored in the interest column.
            dbconfig.cmd.Parameters.AddWithValue("@interest", interest.Amount);
            dbconfig.cmd.Parameters.AddWithValue("@segmentCode",segmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@businessSegment", bsegmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@branchCode", branchCode);
            dbconfig.cmd.Parameters.AddWithValue("@transDate", interest.TransDate);
            dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbconfig.cmd.Parameters.AddWithValue("@depositorType", interest.Account.DepositorType.Type);

            dbconfig.cmd.ExecuteNonQuery();
        }

    }
}
