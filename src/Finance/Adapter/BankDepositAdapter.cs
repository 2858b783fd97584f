/*
 * Records, searches, browses, edits and cancels bank deposits, each stored as a header row in
 * fbd00 with account lines in fbd10. A save runs in one serializable transaction: it takes a
 * number and reference, inserts the header and lines, rewrites the header's paymentCode and
 * depositAmount from the credited line, and advances the series before commit. Every method builds
 * its own DatabaseConfiguration into the shared dbConfig field, so calls on one instance overwrite
 * each other's connection, and getLastTransNum replaces it part-way through GetNextBankDeposit.
 * Browsing wraps around at both ends of the transNum range.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GARVEREL.Database;
using GARVEREL.Finance.Class;
using MySql.Data.MySqlClient;
using System.Data;
using System.Windows.Forms;
using GARVEREL.Global;
using Garverel.Global;


namespace GARVEREL.Finance.Adapter
{
    class BankDepositAdapter
    {
        /// <summary>
        /// Read from frmLogin.idUser once, when the adapter is created, and written by save, update
        /// and cancel; a later login is not seen by an adapter that already exists.
        /// </summary>
        String idUser = GARVEREL.frmLogin.idUser;
        /// <summary>
        /// SaveBDDetail takes no configuration of its own and uses the one its caller left in this
        /// field.
        /// </summary>
        private DatabaseConfiguration dbConfig;
        private BankDeposit bd;
        private Reference r;
        private Series s;
        /// <summary>
        /// Saves one deposit: bd supplies the header amount, date and remarks, and bdList supplies
        /// the account lines. The success box appears only after Commit; on any failure the
        /// exception reaches the caller.
        /// </summary>
        public void SaveBankDeposit(BankDeposit bd, List<BankDeposit> bdList) {
            TransactionNumber tn = new TransactionNumber();
            r = new Reference();
            string transType = string.Empty,
                quantityOperator = string.Empty; ;
            int lastSeries;
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            // Begun before the number and series are read, so those reads, both inserts and the
            // series update all run on this connection before Commit.
            dbConfig.Begin_transaction(dbConfig.conn,IsolationLevel.Serializable);
            try
            {
            // The same transNum goes on the header and, through SaveBDDetail, on every fbd10 line,
            // which is how lines are tied to their header.
            int transNum = tn.selectTransNum(dbConfig.conn, "fbd00", "transNum");
            // Returns the reference text and, through out parameters, the transType stored on the
            // header and the lastSeries value later handed to updateSeries.
            string reference = r.getLastSeries("Bank Deposit", out  transType, out  lastSeries, dbConfig.conn, "Treasury",out quantityOperator,10);
            dbConfig.Execute_Tsql(string.Format("insert into fbd00 (transNum,reference,transType, depositAmount,transDate, idUser, remarks) " +
                " values (@transNum,@reference,@transType, @depositAmount,@transDate,@idUser,@remarks)"), dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
            dbConfig.cmd.Parameters.AddWithValue("@reference", reference);
            dbConfig.cmd.Parameters.AddWithValue("@transType", transType);
            dbConfig.cmd.Parameters.AddWithValue("@depositAmount", bd.DepositAmount);
            dbConfig.cmd.Parameters.AddWithValue("@transDate", bd.TransDate);
            dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbConfig.cmd.Parameters.AddWithValue("@remarks", bd.Remarks);
            dbConfig.cmd.ExecuteNonQuery();
            // Must follow the header insert, because it updates that header row by transNum.
            SaveBDDetail(dbConfig.conn, bdList, transNum);

            s = new GARVEREL.Global.Series();
            s.updateSeries(dbConfig.conn, transType,lastSeries,"Treasury");
            dbConfig.trans.Commit();
            }
            catch
            {
                try { dbConfig.trans.Rollback(); }
                finally { dbConfig.Close_Connection(dbConfig.conn); }
                throw;
            }
            dbConfig.Close_Connection(dbConfig.conn);
            // On an exception before Commit the transaction is rolled back, the connection is
            // closed and the exception is passed on.
            MetroFramework.MetroMessageBox.Show(new Form2(), "Bank Deposit Saved!", "Bank Deposit", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// Inserts one fbd10 row per element of bdList, in list order, and for each line with a
        /// credit rewrites the header's paymentCode and depositAmount. Only the debit seen most
        /// recently is remembered, so a debit line must come before a credit line on the same
        /// account for the two to be netted. An empty list inserts nothing and leaves the header as
        /// it was inserted.
        /// </summary>
        private void SaveBDDetail(MySqlConnection conn, List<BankDeposit> bdList, int transNum) {
            GlobalFunctions gf = new GlobalFunctions();
            decimal debit = 0;
            decimal credit = 0;
            decimal totalAmount = 0;
            string debitAccountCode = "";
            string accountCode = "";
         
            foreach (var bd in bdList) {
                
                    dbConfig.Execute_Tsql("insert into fbd10 (transNum, accountCode,accountName, debit, credit) values (@transNum, @accountCode,@accountName, @debit, @credit)", conn);
                    dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
                    dbConfig.cmd.Parameters.AddWithValue("@accountCode", bd.AccountCode);
                    dbConfig.cmd.Parameters.AddWithValue("@accountName", bd.AccountName);
                    dbConfig.cmd.Parameters.AddWithValue("@debit", bd.Debit);
                    dbConfig.cmd.Parameters.AddWithValue("@credit", bd.Credit);
                    dbConfig.cmd.ExecuteNonQuery();
                    if (bd.Debit > 0)
                    {
                        debitAccountCode = bd.AccountCode;
                        debit = bd.Debit;
                    }

                    if (bd.Credit > 0)
                    {
                        accountCode = bd.AccountCode;
                        credit = bd.Credit;
                        totalAmount = credit;
                        // Example: a debit of 1,000 on account A followed by a credit of 200 on A
                        // gives 1,000 - 200 = 800; a debit of 1,000 on A followed by a credit of
                        // 1,000 on B keeps 1,000.
                        if (debitAccountCode == accountCode)
                        { totalAmount = debit - credit; }
                        // Takes the paymentCode of the active fpm00 row for the credited account;
                        // a null account code becomes empty text and is escaped before it is
                        // placed in the condition.
                        String cashaccountCode = gf.getFieldValue(@"paymentCode", "fpm00", "accountCode ='" + MySqlHelper.EscapeString(bd.AccountCode ?? string.Empty) + "' and active = 1");
                        // Overwrites the depositAmount inserted from bd.DepositAmount. With
                        // several credit lines each one rewrites the header, so the last credit
                        // line decides both columns.
                        dbConfig.Execute_Tsql(string.Format("update fbd00 set paymentCode = @accountCode, depositAmount = @totalAmount where transNum = @transNum"), dbConfig.conn);
                        dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
                        dbConfig.cmd.Parameters.AddWithValue("@accountCode", cashaccountCode);
                        dbConfig.cmd.Parameters.AddWithValue("@totalAmount", totalAmount);
                        dbConfig.cmd.ExecuteNonQuery();
                    }
                    // Clears the parameters of the command built last in this iteration before the
                    // next line adds the same names.
                    dbConfig.cmd.Parameters.Clear();
                

            }
        }
        /// <summary>
        /// Returns one row per detail line of each matching deposit, with the header columns
        /// repeated, under display column names. The key is wrapped in % for a substring match:
        /// "12" matches transNum 12, 112 and 120, and a null key becomes "%%", which matches every
        /// non-null value.
        /// </summary>
        public DataTable SearchBankDeposit(String searchKey)
        {
            bd = new BankDeposit();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql(string.Format("SELECT a.transNum  'Transaction Number', transDate 'Transaction Date'," +
                "accountCode 'Account Code', accountName 'Account Name', depositAmount 'Deposit Amount' from fbd00 a, fbd10 b " +
                "where a.transnum = b.transnum and (accountName like @searchKey or a.transNum like @searchKey)"), dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
            MySqlDataReader dataReader = dbConfig.cmd.ExecuteReader();
            DataTable dataTable = new DataTable();
            dataTable.Load(dataReader);
            dbConfig.Close_Connection(dbConfig.conn);
            return dataTable;

        }
        /// <summary>
        /// Steps back from transNum: 5 returns the highest transNum below 5, while 0 or 1 wraps
        /// around to the newest deposit. Returns null when nothing qualifies, for example when
        /// fbd00 is empty.
        /// </summary>
        public BankDeposit GetPreviousBankDeposit(Int32 transNum)
        {
            bd = new BankDeposit();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            if (transNum == 0 || transNum == 1)
            {
                dbConfig.Execute_Tsql("select transNum, depositAmount, transDate, cancelled, remarks from fbd00 order by transNum desc limit 1", dbConfig.conn);
            }
            else
            {
                dbConfig.Execute_Tsql("select transNum,depositAmount, transDate, cancelled, remarks from fbd00 " +
                    "where transNum<@transNum order by transNum desc limit 1", dbConfig.conn);
            }
            dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
            MySqlDataReader dataReader = dbConfig.cmd.ExecuteReader();
            // Because of limit 1 the loop fills bd from at most one row; when there is no row, bd
            // becomes null.
            if (dataReader.HasRows)
            {
                while (dataReader.Read())
                {
                    bd.Remarks = dataReader["remarks"].ToString();
                    bd.TransNum = Int32.Parse(dataReader["transNum"].ToString());
                    bd.DepositAmount = decimal.Parse(dataReader["depositAmount"].ToString());
                    bd.TransDate = DateTime.Parse(dataReader["transDate"].ToString());
                    bd.Cancelled = bool.Parse(dataReader["cancelled"].ToString());
                }
            }
            else
            {
                bd = null;
            }
            dataReader.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return bd;
        }
        /// <summary>
        /// Changes only the remarks and idUser of bd.TransNum; amounts, lines and the cancelled
        /// flag stay as they are. An exception is shown in a message box and is not rethrown, so
        /// the caller gets no sign that the update failed.
        /// </summary>
        internal void UpdateBankDeposit(BankDeposit bd)
        {
            try
            {
                dbConfig = new DatabaseConfiguration();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Begin_transaction(dbConfig.conn,IsolationLevel.Serializable);
                dbConfig.Execute_Tsql(string.Format("update fbd00 set remarks = @remarks, idUser=@idUser where transNum = @transNum"), dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@transNum", bd.TransNum);
                dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbConfig.cmd.Parameters.AddWithValue("@remarks", bd.Remarks);
                dbConfig.cmd.ExecuteNonQuery();
                dbConfig.trans.Commit();
                dbConfig.Close_Connection(dbConfig.conn);
            }
            catch (Exception e)
            {
                MetroFramework.MetroMessageBox.Show(new Form2(), e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }//end of update bank deposit;
        /// <summary>
        /// Steps forward to the next deposit. At the newest deposit transNum is reset to 0, so the
        /// lowest transNum comes back and browsing wraps around. Returns null when fbd00 is empty.
        /// </summary>
        public BankDeposit GetNextBankDeposit(Int32 transNum)
        {
            bd = new BankDeposit();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            // getLastTransNum assigns a new DatabaseConfiguration to dbConfig, so the query below
            // and the close at the end both use the connection that call opened. Example: if the
            // newest transNum is 20 and transNum is 20, the search starts from 0.
            if (getLastTransNum() == transNum)
            {
                transNum = 0;
            }
            dbConfig.Execute_Tsql("select transNum, depositAmount, transDate, cancelled, remarks from fbd00 where transNum>@transNum order by transNum limit 1", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
            MySqlDataReader dataReader = dbConfig.cmd.ExecuteReader();
            if (dataReader.HasRows)
            {
                while (dataReader.Read())
                {
                    bd.Remarks = dataReader["remarks"].ToString();
                    bd.TransNum = Int32.Parse(dataReader["transNum"].ToString());
                    bd.DepositAmount = decimal.Parse(dataReader["depositAmount"].ToString());
                    bd.TransDate = DateTime.Parse(dataReader["transDate"].ToString());
                    bd.Cancelled = bool.Parse(dataReader["cancelled"].ToString());
                }
            }
            else
            {
                bd = null;
            }
            dataReader.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return bd;
        }
        /// <summary>
        /// Returns the highest transNum in fbd00, or 0 when the table has no rows. Its connection
        /// is left open in dbConfig, and GetNextBankDeposit queries on it and closes it.
        /// </summary>
        private Int32 getLastTransNum()
        {
            int transNum = 0;
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql("select transNum from fbd00 order by transNum desc limit 1", dbConfig.conn);
            MySqlDataReader dataReader = dbConfig.cmd.ExecuteReader();
            if (dataReader.HasRows)
            {
                while (dataReader.Read())
                {
                    transNum = Int32.Parse(dataReader["transNum"].ToString());
                }
            }
            dataReader.Close();
            return transNum;
        }
        /// <summary>
        /// Sets the cancelled flag and overwrites remarks and idUser; the header and its lines stay
        /// in place. Exceptions reach the caller, and the connection is closed either way.
        /// </summary>
        internal void CancelBankDeposit(Int32 transNum, String remarks)
        {
            try {
                dbConfig = new DatabaseConfiguration();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Begin_transaction(dbConfig.conn);
                dbConfig.Execute_Tsql("update fbd00 set cancelled =1, remarks=@remarks, idUser=@idUser where transNum=@transNum", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@remarks", remarks);
                dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
                dbConfig.cmd.ExecuteNonQuery();
                dbConfig.trans.Commit();
            }
            catch
            {
                throw;
            }
            finally {
                dbConfig.Close_Connection(dbConfig.conn);
            }
        }//end of procedure
        /// <summary>
        /// Returns the fbd10 lines of one deposit; an unknown transNum gives an empty table that
        /// still has the selected columns.
        /// </summary>
        public DataTable GetBankDepositDetail(Int32 transNum)
        {
            string cmd = "select accountCode, accountName, debit, credit from fbd10 where transNum=@transNum";
            DataTable dt = new DataTable();
            bd = new BankDeposit();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            var da = new MySql.Data.MySqlClient.MySqlDataAdapter(cmd, dbConfig.conn);
            da.SelectCommand.Parameters.AddWithValue("@transNum", transNum);
            da.Fill(dt);
            da.Dispose();
            return dt;

        }//end of get bank deposit detail
        public BankDeposit GetSpecificBankDeposit(Int32 transNum)
        {
            bd = new BankDeposit();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn,IsolationLevel.Serializable);
            dbConfig.Execute_Tsql("select transNum, depositAmount, transDate, cancelled, remarks from fbd00 where transNum=@transNum  limit 1", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
            MySqlDataReader dataReader = dbConfig.cmd.ExecuteReader();
            if (dataReader.HasRows)
            {
                while (dataReader.Read())
                {
                    bd.Remarks = dataReader["remarks"].ToString();
                    bd.TransNum = Int32.Parse(dataReader["transNum"].ToString());
                    bd.DepositAmount = decimal.Parse(dataReader["depositAmount"].ToString());
                    bd.TransDate = DateTime.Parse(dataReader["transDate"].ToString());
                    bd.Cancelled = bool.Parse(dataReader["cancelled"].ToString());
                }
            }
            else
            {
                bd = null;
            }
            dataReader.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return bd;
        }
    }
}
