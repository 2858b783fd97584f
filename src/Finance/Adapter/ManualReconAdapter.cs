/*
 * Records, lists, pages through and cancels manual reconciliations in a MySQL database, where each
 * reconciliation is a header row in fmr00 plus line rows in fmr10, and each line adds to or takes
 * from the paid-to-date of an open document. Saving and cancelling each run in one serializable
 * transaction: the public method opens the connection and transaction in the dbConfig field, and
 * the private helpers then reuse that field's connection and command. Each line's reference prefix
 * decides which document table, fjv10, sapt0 or sapr0, is changed. Navigation methods fetch one
 * header at a time and wrap around at either end. The open documents a member can reconcile come
 * from one three-way union query.
 */
using MySql.Data.MySqlClient;
using GARVEREL.Database;
using GARVEREL.Finance.Class;
using Garverel.Global;
using System;
using System.Collections.Generic;
using System.Data;

namespace GARVEREL.Finance.Adapter
{
    /// <summary>
    /// Holds no connection between calls; every public method builds a new DatabaseConfiguration
    /// and stores it in dbConfig before any helper touches it.
    /// </summary>
    class ManualReconAdapter
    {
        /// <summary>
        /// Read once, when the adapter is constructed, so a login change later on is not seen by an
        /// adapter that already exists.
        /// </summary>
        String idUser = frmLogin.idUser;
        /// <summary>
        /// Shared by a public method and the private helpers it calls; SaveMRDetail,
        /// UpdateCIPaidToDate and CancelCIPaidToDate use whatever this holds, so they only work
        /// after a caller has set it up.
        /// </summary>
        private DatabaseConfiguration dbConfig;
        private ManualRecon mr;
        private Reference r;
        private GARVEREL.Global.Series s;

        //============================================MANUAL RECON HEADER ADAPT=====================================================================
        public void SaveManualReconHeader(ManualRecon mr, List<ManualRecon> reconList)
        {
           // Any exception up to and including the commit rolls back the whole transaction, so the
           // header, its lines, the document updates and the series update are kept or dropped
           // together.
           try { 
            r = new Reference();

                // Filled by getLastSeries through its out parameters and used later for the
                // header's transType and for updateSeries.
                string transacType = String.Empty;
            int seriesNumber;
            String reference = String.Empty;
            TransactionNumber tn = new TransactionNumber();

            //Transaction Header
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            // Serializable isolation makes the series and transaction-number reads below take part
            // in the same transaction as the inserts.
            dbConfig.Begin_transaction(dbConfig.conn, System.Data.IsolationLevel.Serializable);

            //TransactionNumber
            reference = r.getLastSeries("Manual Reconciliation", out transacType, out seriesNumber, dbConfig.conn, "Treasury", out reference, 10); // Reference
            // The number for the new fmr00 header comes from that table's transNum column, read on
            // the same connection, and every detail row is tagged with it.
            int transNum = tn.selectTransNum(dbConfig.conn, "fmr00", "transNum");

                dbConfig.Execute_Tsql(String.Format("insert into fmr00 (transNum,memberId, memberName, reference,transType,transDate, reconDate,idUser) " +
                    "values(@transNum,@memberId, @memberName, @reference,@transType,@transDate, @reconDate,@idUser)"), dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
                dbConfig.cmd.Parameters.AddWithValue("@memberId", mr.MemberId);
                dbConfig.cmd.Parameters.AddWithValue("@memberName", mr.MemberName);
                dbConfig.cmd.Parameters.AddWithValue("@reference", reference);
                dbConfig.cmd.Parameters.AddWithValue("@transType", transacType);
                dbConfig.cmd.Parameters.AddWithValue("@transDate", mr.TransDate);
                dbConfig.cmd.Parameters.AddWithValue("@reconDate", mr.ReconDate);
                dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbConfig.cmd.ExecuteNonQuery();

                // Lines are written after the header so they share its transNum; each line also
                // moves the paid-to-date of the document it names.
                SaveMRDetail(dbConfig.conn, reconList, transNum);

                s = new GARVEREL.Global.Series();
            // Runs last, after every insert and document update, so a failure earlier on skips it
            // and the series is not advanced.
            s.updateSeries(dbConfig.conn, transacType, seriesNumber, "Treasury");

            dbConfig.trans.Commit();
            dbConfig.Close_Connection(dbConfig.conn);

            MetroFramework.MetroMessageBox.Show(new Form2(), "Manual Reconciliation Saved!", "Bank Deposit", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                // The failure is shown to the user and not rethrown, so callers cannot tell a
                // failed save from a successful one.
                dbConfig.Rollback_transaction(dbConfig.conn);
                dbConfig.Close_Connection(dbConfig.conn);
                MetroFramework.MetroMessageBox.Show(new Form2(), ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
}

        //=======================================MR DETAIL============================================================================
        

        private void SaveMRDetail(MySqlConnection conn, List<ManualRecon> reconList, int transNum)
        {
            // An empty list stores a header with no lines and changes no document.
            foreach(var item in reconList)
            {
                dbConfig.Execute_Tsql("insert into fmr10 (transNum,reference, amount,amountToReconcile, reconTransDate) values (@transNum,@reference, @amount," +
                                       "@amountToReconcile,@reconTransDate)", conn);

                // The command in dbConfig is reused for every line, so parameters from the
                // previous line or the header are cleared before new ones are added.
                dbConfig.cmd.Parameters.Clear();
                dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
                dbConfig.cmd.Parameters.AddWithValue("@reference", item.ReconReference);
                dbConfig.cmd.Parameters.AddWithValue("@amount", item.Amount);
                dbConfig.cmd.Parameters.AddWithValue("@amountToReconcile", item.ReconAmount);
                dbConfig.cmd.Parameters.AddWithValue("@reconTransDate", item.ReconTransDate);
                dbConfig.cmd.ExecuteNonQuery();

                // Each line's amountToReconcile, not its amount, goes onto the document's
                // paid-to-date.
                UpdateCIPaidToDate(dbConfig.conn, item.ReconReference, item.ReconAmount);
            }

        }
        private void UpdateCIPaidToDate(MySqlConnection conn, String reconReference, decimal reconAmount)
        {
            // Clears the detail insert's parameters from the shared command before this update's
            // own parameters are added.
            dbConfig.cmd.Parameters.Clear();
            // The first two characters of the reference pick the table: JV goes to fjv10, CI and
            // FS to sapt0, RC to sapr0. Any other prefix leaves every document untouched. A
            // reference shorter than two characters makes Substring throw.
            if (reconReference.Substring(0, 2) == "JV")
            {
                // MySQL applies single-table SET assignments left to right, so the status test
                // already sees the new paidtodate. For example, with debit 1000, paidtodate 600
                // and an amount of 400, paidtodate becomes 1000 and the status becomes CLOSED.
                // The lines are those GetOpenRCCI lists under the reference.
                dbConfig.Execute_Tsql("update fjv10 set paidtodate=paidtodate+@amountToReconcile, status=(if(paidtodate=debit,'CLOSED','OPEN')) where transNum in (select transNum from fjv00 where reference=@reference) and accountCode in (SELECT configValue FROM ssgs0 where configName in ('FEED_SUBSIDY_ACCOUNT','CHARGE_INVOICE_ACCOUNT'))", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@reference", reconReference);
                dbConfig.cmd.Parameters.AddWithValue("@amountToReconcile", reconAmount);
                dbConfig.cmd.ExecuteNonQuery();
            }
            else if (reconReference.Substring(0, 2) == "CI" || reconReference.Substring(0, 2) == "FS")
            {
                //For SAPT0 , the transTpes are CI,FS,OP
                dbConfig.Execute_Tsql("update sapt0 set paidtodate=paidtodate+@amountToReconcile, status=(if(paidtodate=total,'CLOSED','OPEN')) where reference=@reference", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@reference", reconReference);
                dbConfig.cmd.Parameters.AddWithValue("@amountToReconcile", reconAmount);
                dbConfig.cmd.ExecuteNonQuery();
            }
            else if (reconReference.Substring(0, 2) == "RC")
            {
                // RC amounts are negated before being added. For example, with total -500 and
                // paidtodate -200, GetOpenRCCI shows 300; adding 300*-1 makes paidtodate -500,
                // equal to total, so the status becomes CLOSED.
                dbConfig.Execute_Tsql("update sapr0 set paidtodate=paidtodate+(@amountToReconcile*-1), status=(if(paidtodate=total,'CLOSED','OPEN')) where reference=@reference", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@reference", reconReference);
                dbConfig.cmd.Parameters.AddWithValue("@amountToReconcile", reconAmount);
                dbConfig.cmd.ExecuteNonQuery();
            }
        }
        //======================================SEARCH MANUAL RECON==========================================================
        public DataTable SearchManualRecon(String searchKey)
        {
            // Opens a transaction on the new connection only to run a read.
            mr = new ManualRecon();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);

            // Matches the key anywhere in memberName or reference, so an empty key gives every
            // header whose name or reference is not null. The first two columns are aliased to the
            // grid captions.
            dbConfig.Execute_Tsql(String.Format("SELECT transNum  'Transaction Number', transDate 'Transaction Date',reconDate,memberId, memberName from fmr00 where memberName like @searchKey or reference like @searchKey"), dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
            MySqlDataReader reader = dbConfig.cmd.ExecuteReader();

            DataTable dt = new DataTable();
            dt.Load(reader);
            dbConfig.Close_Connection(dbConfig.conn);

            return dt;
        }

        //========================================NAVIGATE===================================================================
        public ManualRecon GetPreviousManualRecon(int transNum)
        {
            mr = new ManualRecon();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);

            if (transNum == 0 || transNum == 1)
            {
                dbConfig.Execute_Tsql("select transNum, memberId, memberName, reference, transType, transDate, reconDate, cancelled from fmr00 " +
                    "order by transNum desc limit 1", dbConfig.conn);
            }
            else
            {

                dbConfig.Execute_Tsql("select transNum, memberId, memberName, reference, transType, transDate, reconDate, cancelled from fmr00 where transNum<@transNum " +
                    "order by transNum desc limit 1", dbConfig.conn);
            }
            // Added in both branches, although the wrap-around query has no @transNum placeholder.
            dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            // Because of limit 1 the loop reads at most one row; with no row, for example on an
            // empty table, the method returns null instead of an empty object.
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    mr.TransNum = int.Parse(dr["transNum"].ToString());
                    mr.MemberId = dr["memberid"].ToString();
                    mr.MemberName = dr["memberName"].ToString();
                    mr.Reference = dr["reference"].ToString();
                    mr.TransType = dr["transType"].ToString();
                    mr.TransDate = DateTime.Parse(dr["transDate"].ToString());
                    mr.ReconDate = DateTime.Parse(dr["reconDate"].ToString());
                    mr.Cancelled = Boolean.Parse(dr["cancelled"].ToString());
                }
            }
            else
            {
                mr = null;
            }
            dr.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return mr;
        }

        //========================UPDATE============================================
        internal void UpdateManualRecon(ManualRecon mr)
        {
            try { 
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);

            dbConfig.Execute_Tsql(String.Format("update fmr00 set remarks = @remarks, idUser=@idUser where transNum = @transNum"), dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@transNum", mr.TransNum);
            dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbConfig.cmd.Parameters.AddWithValue("@remarks", mr.Remarks);
            dbConfig.cmd.ExecuteNonQuery();


            dbConfig.trans.Commit();
            dbConfig.Close_Connection(dbConfig.conn);
            }
            catch (Exception ex)
            {
                // Errors are shown and swallowed here, with no rollback before returning.
                MetroFramework.MetroMessageBox.Show(new Form2(), ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        //================================NAVIGATE=================================================
        public ManualRecon GetNextManuaRecon(int transNum)
        {
            mr = new ManualRecon();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);

            // getLastTransNum opens a second, separate connection while this one is still open.
            if (getLastTransNum() == transNum)
            {
                // Zero sends the search to the start, since the query asks for transNum greater
                // than this value.
                transNum = 0;
            }

            dbConfig.Execute_Tsql("select transNum, memberId, memberName, reference, transType, transDate, reconDate, cancelled from fmr00 where transNum>@transNum " +
                "order by transNum limit 1", dbConfig.conn);

            dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    mr.TransNum = int.Parse(dr["transNum"].ToString());
                    mr.MemberId = dr["memberid"].ToString();
                    mr.MemberName = dr["memberName"].ToString();
                    mr.Reference = dr["reference"].ToString();
                    mr.TransType = dr["transType"].ToString();
                    mr.TransDate = DateTime.Parse(dr["transDate"].ToString());
                    mr.ReconDate = DateTime.Parse(dr["reconDate"].ToString());
                    mr.Cancelled = Boolean.Parse(dr["cancelled"].ToString());
                }
            }
            else
            {
                mr = null;
            }
            dr.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return mr;
        }

        /// <summary>
        /// Returns the highest header number in fmr00, or 0 when the table is empty, from a
        /// connection it opens and closes itself.
        /// </summary>
        private int getLastTransNum()
        {
            int transNum = 0;

            DatabaseConfiguration dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);

            dbConfig.Execute_Tsql("select transNum from fmr00 order by transNum desc limit 1", dbConfig.conn);
            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    transNum = int.Parse(dr["transNum"].ToString());
                }
            }
            dr.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return transNum;
        }
        //===========================CANCEL=========================================== 
        internal void CancelManualRecon(List<ManualRecon> reconList, int transNum, String remarks)
        {
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn, IsolationLevel.Serializable);

            try
            {

            dbConfig.Execute_Tsql("update fmr00 set cancelled =1, remarks=@remarks, idUser=@idUser  where transNum=@transNum", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
            dbConfig.cmd.Parameters.AddWithValue("@remarks", remarks);
            dbConfig.cmd.ExecuteNonQuery();

            foreach(var item in reconList)
            {
                // CancelCIPaidToDate adds parameters without clearing, so the header update's
                // parameters are cleared here before each line.
                dbConfig.cmd.Parameters.Clear();

                CancelCIPaidToDate(dbConfig.conn,item.ReconReference,item.ReconAmount);
            }
            }
            catch (Exception)
            {
                // Unlike the save path, a failure while cancelling is rolled back and rethrown to
                // the caller instead of being shown in a message box.
                dbConfig.trans.Rollback();
                dbConfig.Close_Connection(dbConfig.conn);
                throw;
            }

            try
            {
                dbConfig.trans.Commit();
                dbConfig.Close_Connection(dbConfig.conn);
            }
            catch (Exception ex)
            {
                // A failed commit is rolled back and the connection closed without telling the
                // caller.
                dbConfig.trans.Rollback();
                dbConfig.Close_Connection(dbConfig.conn);
            }
        }

        /// <summary>
        /// Reverses UpdateCIPaidToDate using the same prefix rule and the same left-to-right SET
        /// order. For example, on a JV line with debit 1000, paidtodate 1000 and amount 400,
        /// paidtodate becomes 600 and the status returns to OPEN.
        /// </summary>
        private void CancelCIPaidToDate(MySqlConnection conn, String reconReference, decimal reconAmount)
        {
            if (reconReference.Substring(0, 2) == "JV")
            {
                dbConfig.Execute_Tsql("update fjv10 set paidtodate=paidtodate-@amount, status=(if(paidtodate=debit,'CLOSED','OPEN')) where transNum in (select transNum from fjv00 where reference=@reference) and accountCode in (SELECT configValue FROM ssgs0 where configName in ('FEED_SUBSIDY_ACCOUNT','CHARGE_INVOICE_ACCOUNT'))", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@reference", reconReference);
                dbConfig.cmd.Parameters.AddWithValue("@amount", reconAmount);
                dbConfig.cmd.ExecuteNonQuery();
            }
            else if(reconReference.Substring(0,2) == "CI" || reconReference.Substring(0, 2) == "FS")
            {
                dbConfig.Execute_Tsql("update sapt0 set paidtodate=paidtodate-@amount, status=(if(paidtodate=total,'CLOSED','OPEN')) where reference=@reference", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@reference", reconReference);
                dbConfig.cmd.Parameters.AddWithValue("@amount", reconAmount);
                dbConfig.cmd.ExecuteNonQuery();
            }
            else if(reconReference.Substring(0,2) == "RC")
            {
                // Taking away the negated amount adds it back. For example, with paidtodate -500
                // and amount 300, paidtodate becomes -200 and no longer equals a total of -500, so
                // the status is OPEN.
                dbConfig.Execute_Tsql("update sapr0 set paidtodate=paidtodate-(@amountToReconcile*-1), status=(if(paidtodate=total,'CLOSED','OPEN')) where reference=@reference", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@reference", reconReference);
                dbConfig.cmd.Parameters.AddWithValue("@amountToReconcile", reconAmount);
                dbConfig.cmd.ExecuteNonQuery();
            }

        }
        //==================================OPEN RC , SAPT CI==========================================
        public DataTable GetOpenRCCI(String memberId)
        {
            DataTable dt = new DataTable();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);

            // Formatting the date and parsing it back keeps only the calendar date. The h column
            // sorts RC rows first and the others after them, each group by date. FORMAT(...,2)
            // returns text with two decimals and thousands separators, so the amount column holds
            // strings, not numbers.
            MySqlDataAdapter adapter = new MySqlDataAdapter(" select * from (SELECT str_to_date(date_format(transDate,'%m-%d-%Y'),'%m-%d-%Y') 'transdate', reference, " +
                " format((total -paidtoDate)*-1,2) 'amount', '1' h from sapr0 where memberId = @memberId and status='OPEN' and cancelled=0 " +
                " union all select str_to_date(date_format(transDate,'%m-%d-%Y'),'%m-%d-%Y') 'transDate', reference, " +
                " format(total - paidtodate,2) , '2' h " +
                " from sapt0 a where memberId = @memberId and status = 'OPEN' and transType in ('CI','OP','FS') and a.cancelled=0 " +
                " union all select str_to_date(date_format(transDate,'%m-%d-%Y'),'%m-%d-%Y') 'transDate', reference, " +
                " format(debit-b.paidtodate,2) , '2' h " +
                " from fjv00 a, fjv10 b where a.transNum = b.transNum and memberId=@memberId and b.status='OPEN'  and b.accountCode in ((SELECT configValue FROM ssgs0 where configName in ('FEED_SUBSIDY_ACCOUNT','CHARGE_INVOICE_ACCOUNT')))" +
                " and a.cancelled=0 ) x order by x.h,x.transDate ", dbConfig.conn);

            // The one parameter fills every @memberId placeholder in all three parts of the union.
            adapter.SelectCommand.Parameters.AddWithValue("@memberId", memberId);
            adapter.Fill(dt);

            return dt;
        }

       /// <summary>
       /// Returns the stored lines of one reconciliation, with reconTransDate aliased as transDate
       /// and amountToReconcile as reconAmount; a transNum with no lines gives an empty table.
       /// </summary>
       public DataTable GetManualReconDetail(int transNum)
        {
            String sql = string.Empty;

            sql = "select reconTransDate transDate , reference, amount, amountToReconcile 'reconAmount' from fmr10 where transNum=@transNum";

            DataTable dt = new DataTable();
            mr = new ManualRecon();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);

            MySqlDataAdapter adapter = new MySqlDataAdapter(sql, dbConfig.conn);
            adapter.SelectCommand.Parameters.AddWithValue("@transNum", transNum);
            // Fill runs the query on the connection prepared just above.
            adapter.Fill(dt);
            adapter.Dispose();

            return dt;
            
        }
    }
}
