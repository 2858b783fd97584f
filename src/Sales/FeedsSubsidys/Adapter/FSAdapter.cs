/*
 * Database access for feeds subsidy accounts stored in the sapfs table: creating an account with a
 * new number and reference, updating a few fields, stepping to the previous or next account by
 * fsNum, and listing or fetching accounts by member or reference. Each method builds its own
 * DatabaseConfiguration, stores it in the shared dbConfig field and closes the connection before
 * returning, so calls on one instance should not overlap. Read methods map a row onto an FS object
 * and return null when no row matches.
 */
using MySql.Data.MySqlClient;
using GARVEREL.Accounting.Adapter;
using GARVEREL.Database;
using GARVEREL.Sales.FeedsSubsidys.Class;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GARVEREL.Global;
using Garverel.Global;
using MetroFramework.Forms;



namespace GARVEREL.Sales.FeedsSubsidys.Adapter
{
    class FSAdapter
    {
        /// <summary>
        /// Replaced by every method, including getLastFsNum.
        /// </summary>
        DatabaseConfiguration dbConfig;
        /// <summary>
        /// Reused as the result holder by read methods; a call that finds no row leaves it null.
        /// </summary>
        FS fs;
        Reference reference;
        Series series;
        /// <summary>
        /// Captured from frmLogin.idUser when the adapter is constructed, so an existing instance
        /// does not see a later change of login.
        /// </summary>
        string idUser = frmLogin.idUser;

        /// <summary>
        /// Runs in one transaction: gets fsNum from TransactionNumber.selectTransNum, gets the next
        /// reference from the "Feeds Subsidy Account" series, inserts the row as OPEN with type FS,
        /// then advances the series. Any exception rolls back, closes the connection and is
        /// rethrown; the confirmation box appears only after a commit.
        /// </summary>
        public void SaveFSAccount(FS fs)
        {
            TransactionNumber tn = new TransactionNumber();
            reference = new Reference();
            string transCode = string.Empty;
            int seriesNumber;
            string quantityOperator = string.Empty;

            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            // Serializable isolation covers the number and series reads together with the insert
            // and series update below.
            dbConfig.Begin_transaction(dbConfig.conn, IsolationLevel.Serializable);
            try
            {

            //FSNum
            int TransNo = tn.selectTransNum(dbConfig.conn, "sapfs", "fsNum");

            //Reference
            string newRef = reference.getLastSeries("Feeds Subsidy Account", out transCode, out seriesNumber, dbConfig.conn, "Sales", out quantityOperator, 10);

            //Insert
            dbConfig.Execute_Tsql(String.Format("insert into sapfs (fsNum,reference, memberId,memberName,applicationDate,haulingDate,creditLimit,posBalance, transType,idUser, remarks,status)  values (@fsNum,@reference, @memberId,@memberName,@applicationDate,@haulingDate,@creditLimit,@posBalance, @transType,@idUser, @remarks,'OPEN')"), dbConfig.conn);
            // Execute_Tsql is followed by parameter binding and ExecuteNonQuery, so the statement
            // runs only there, with these values.
            dbConfig.cmd.Parameters.AddWithValue("@fsNum", TransNo);
            dbConfig.cmd.Parameters.AddWithValue("@reference", newRef);
            dbConfig.cmd.Parameters.AddWithValue("@memberId", fs.MemberId);
            dbConfig.cmd.Parameters.AddWithValue("@memberName", fs.MemberName);
            dbConfig.cmd.Parameters.AddWithValue("@applicationDate", fs.ApplicationDate);
            dbConfig.cmd.Parameters.AddWithValue("@haulingDate", fs.HaulingDate);
            dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbConfig.cmd.Parameters.AddWithValue("@remarks", fs.Remarks);
            dbConfig.cmd.Parameters.AddWithValue("@creditLimit", fs.CreditLimit);
            // A new account's POS balance starts equal to its credit limit.
            dbConfig.cmd.Parameters.AddWithValue("@posBalance", fs.CreditLimit);
            dbConfig.cmd.Parameters.AddWithValue("@transType", "FS");
            dbConfig.cmd.ExecuteNonQuery();

            //Update Series
            series = new Series();
            // Runs only after the insert succeeds, on the same connection.
            series.updateSeries(dbConfig.conn, transCode, seriesNumber, "Sales");

            dbConfig.trans.Commit();
            dbConfig.Close_Connection(dbConfig.conn);
            }
            catch
            {
                dbConfig.trans.Rollback();
                dbConfig.Close_Connection(dbConfig.conn);
                throw;
            }

            MetroFramework.MetroMessageBox.Show(new Form2(), "Feeds Subsidy Account Saved!", "Feeds Subsidy", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }




        /// <summary>
        /// Returns the account with the highest fsNum below the given one; 0 or 1 wraps to the
        /// newest account instead. Example: 5 gives the highest fsNum under 5, while 1 gives the
        /// latest row. Returns null when nothing matches, as with an empty table.
        /// </summary>
        public FS GetPreviousFSAccount(int fsNum)
        {
            fs = new FS();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            // A transaction is opened for this read and committed at the end.
            dbConfig.Begin_transaction(dbConfig.conn);

            if (fsNum == 0 || fsNum == 1)
            {
                dbConfig.Execute_Tsql("select * from sapfs order by fsNum desc limit 1",dbConfig.conn);
            }
            else
            {
                dbConfig.Execute_Tsql("select * from sapfs where fsNum<@fsNum order by fsNum desc limit 1", dbConfig.conn);
            }

            dbConfig.cmd.Parameters.AddWithValue("@fsNum", fsNum);
                
            MySqlDataReader cmdReader = dbConfig.cmd.ExecuteReader();


            // With limit 1 the loop reads at most one row.
            if (cmdReader.HasRows)
            {
                while (cmdReader.Read())
                {
                    // int.Parse, DateTime.Parse and decimal.Parse work on the column text, so a
                    // null column, which turns into empty text, makes them throw.
                    fs.FsNUm = int.Parse(cmdReader["fsNum"].ToString());
                    fs.Reference = cmdReader["reference"].ToString();
                    fs.MemberId = cmdReader["memberId"].ToString();
                    fs.MemberName = cmdReader["memberName"].ToString();
                    fs.ApplicationDate = DateTime.Parse(cmdReader["applicationDate"].ToString());
                    fs.HaulingDate = DateTime.Parse(cmdReader["haulingDate"].ToString());
                    fs.CreditLimit = decimal.Parse(cmdReader["creditLimit"].ToString());
                    fs.ReleasedAmount = decimal.Parse(cmdReader["ReleasedAmount"].ToString());
                    fs.TransType = cmdReader["transType"].ToString();
                    fs.IdUser = cmdReader["idUser"].ToString();
                    fs.Remarks = cmdReader["remarks"].ToString();
                }
            }
            else
            {
                fs = null;
            }

            cmdReader.Close();
            dbConfig.trans.Commit();
            dbConfig.Close_Connection(dbConfig.conn);
            return fs;
        }

        /// <summary>
        /// Changes only haulingDate, remarks and the user id for the given fsNum. Any exception is
        /// shown in a message box and not rethrown, so the caller gets no signal that the update
        /// failed.
        /// </summary>
        internal void UpdatFSAccount(FS fs)
        {
            try
            {
                dbConfig = new DatabaseConfiguration();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Begin_transaction(dbConfig.conn);


                dbConfig.Execute_Tsql(String.Format("update sapfs set haulingDate=@haulingDate, remarks = @remarks, idUser=@idUser where fsNum = @fsNum"), dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@fsNum", fs.FsNUm);
                dbConfig.cmd.Parameters.AddWithValue("@haulingDate", fs.HaulingDate);
                dbConfig.cmd.Parameters.AddWithValue("@remarks", fs.Remarks);
                dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbConfig.cmd.ExecuteNonQuery();

                dbConfig.trans.Commit();
                dbConfig.Close_Connection(dbConfig.conn);
            }
            catch (Exception ex)
            {
                MetroFramework.MetroMessageBox.Show(new Form2(), ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            

        }

        /// <summary>
        /// Returns the account with the smallest fsNum above the given one, wrapping to the first
        /// account when the given number is the last. Example: with accounts 1 to 12, 12 becomes 0
        /// and the query returns account 1. Returns null when nothing matches.
        /// </summary>
        public FS GetNextFsAccount(int fsNum)
        {
            fs = new FS();
            int lastFsNum = getLastFsNum();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Open_Connection(dbConfig.conn);

            // getLastFsNum runs on its own connection before this one is opened, so this query
            // runs on the connection opened just above.
            if(lastFsNum == fsNum)
            {
                fsNum = 0;
            }


            dbConfig.Execute_Tsql("select * from sapfs where fsNum>@fsNum order by fsNum limit 1", dbConfig.conn);

            dbConfig.cmd.Parameters.AddWithValue("@fsNum", fsNum);

            MySqlDataReader cmdReader = dbConfig.cmd.ExecuteReader();


            if (cmdReader.HasRows)
            {
                while (cmdReader.Read())
                {
                    fs.FsNUm = int.Parse(cmdReader["fsNum"].ToString());
                    fs.Reference = cmdReader["reference"].ToString();
                    fs.MemberId = cmdReader["memberId"].ToString();
                    fs.MemberName = cmdReader["memberName"].ToString();
                    fs.ApplicationDate = DateTime.Parse(cmdReader["applicationDate"].ToString());
                    fs.HaulingDate = DateTime.Parse(cmdReader["haulingDate"].ToString());
                    fs.CreditLimit = decimal.Parse(cmdReader["creditLimit"].ToString());
                    fs.ReleasedAmount = decimal.Parse(cmdReader["ReleasedAmount"].ToString());
                    fs.TransType = cmdReader["transType"].ToString();
                    fs.IdUser = cmdReader["idUser"].ToString();
                    fs.Remarks = cmdReader["remarks"].ToString();

                }
            }
            else
            {
                fs = null;
            }

            cmdReader.Close();
            // No transaction was begun here, so only the connection is closed.
            dbConfig.Close_Connection(dbConfig.conn);
            return fs;
        }


        /// <summary>
        /// Highest fsNum in sapfs, or 0 when the table is empty.
        /// </summary>
        private int getLastFsNum()
        {
            int fsNum = 0;
            // Writes the shared this.dbConfig field, overwriting whatever connection object a
            // caller stored there, so a caller must assign its own afterwards.
            this.dbConfig = new DatabaseConfiguration();
            this.dbConfig.Set_Connection(this.dbConfig.ConnectionString);
            this.dbConfig.Begin_transaction(this.dbConfig.conn);

            this.dbConfig.Execute_Tsql("select fsNum from sapfs order by fsNum desc limit 1", this.dbConfig.conn);


            MySqlDataReader cmdReader = this.dbConfig.cmd.ExecuteReader();
            if (cmdReader.HasRows)
            {
                while (cmdReader.Read())
                {
                    fsNum = int.Parse(cmdReader["fsNum"].ToString());
                }
            }
            cmdReader.Close();
            this.dbConfig.trans.Commit();
            this.dbConfig.Close_Connection(this.dbConfig.conn);
            return fsNum;
        }

        /// <summary>
        /// Lists reference and fsNum for the member's OPEN accounts.
        /// </summary>
        public DataTable getActiveFS(string memberId)
        {
            DataTable data = new DataTable();


            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);

            // The CASE term sorts rows with a null reference after those that have one; order
            // within each group is left to the database.
            MySqlDataAdapter adapter = new MySqlDataAdapter("SELECT reference, fsNum FROM sapfs WHERE status = 'OPEN' AND memberId = @memberId ORDER BY CASE WHEN reference IS NULL THEN 1 ELSE 0 END", dbConfig.conn);
            adapter.SelectCommand.Parameters.AddWithValue("@memberId", memberId);
            adapter.Fill(data);
            dbConfig.Close_Connection(dbConfig.conn);

            return data;

        }

        /// <summary>
        /// Looks up an account by reference. Returns null when none matches; if several rows share
        /// the reference, the last one read wins.
        /// </summary>
        public FS GetFSAccount(string reference)
        {
            fs = new FS();
            dbConfig = new DatabaseConfiguration();

            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);

            dbConfig.Execute_Tsql("select * from sapfs where reference=@reference", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@reference", reference);
            MySqlDataReader cmdReader = dbConfig.cmd.ExecuteReader();


            if (cmdReader.HasRows)
            {
                while (cmdReader.Read())
                {
                    fs.FsNUm = int.Parse(cmdReader["fsNum"].ToString());
                    fs.Reference = cmdReader["reference"].ToString();
                    fs.MemberId = cmdReader["memberId"].ToString();
                    fs.MemberName = cmdReader["memberName"].ToString();
                    fs.ApplicationDate = DateTime.Parse(cmdReader["applicationDate"].ToString());
                    fs.HaulingDate = DateTime.Parse(cmdReader["haulingDate"].ToString());
                    fs.CreditLimit = decimal.Parse(cmdReader["creditLimit"].ToString());
                    fs.ReleasedAmount = decimal.Parse(cmdReader["ReleasedAmount"].ToString());
                    fs.TransType = cmdReader["transType"].ToString();
                    fs.IdUser = cmdReader["idUser"].ToString();
                    fs.Remarks = cmdReader["remarks"].ToString();
                }
            }
            else
            {
                fs = null;
            }

            cmdReader.Close();
            dbConfig.trans.Commit();
            dbConfig.Close_Connection(dbConfig.conn);
            return fs;
        }


        /// <summary>
        /// Same open-account query as getActiveFS, but run only when accountCode equals the
        /// FEED_SUBSIDY_ACCOUNT configuration value. Any other code returns a new, empty DataTable
        /// without querying sapfs.
        /// </summary>
        public DataTable GetSpecificFSAccount(string memberId, string accountCode)
        {
            DataTable data = new DataTable();
            
            GARVEREL.GeneralConfiguration.Class.GenConfiguration configClass = new GARVEREL.GeneralConfiguration.Class.GenConfiguration();
            GARVEREL.GeneralConfiguration.Adapter.GenConfigurationAdapter configAdapter = new GARVEREL.GeneralConfiguration.Adapter.GenConfigurationAdapter();

            // Exact, case-sensitive string comparison; a null configValue matches only a null
            // accountCode.
            if (configAdapter.getConfiguration("FEED_SUBSIDY_ACCOUNT").configValue == accountCode)
            {
                dbConfig = new DatabaseConfiguration();
                dbConfig.Set_Connection(dbConfig.ConnectionString);

                MySqlDataAdapter adapter = new MySqlDataAdapter("SELECT reference, fsNum FROM sapfs WHERE status = 'OPEN' AND memberId = @memberId ORDER BY CASE WHEN reference IS NULL THEN 1 ELSE 0 END", dbConfig.conn);
                adapter.SelectCommand.Parameters.AddWithValue("@memberId", memberId);
                adapter.Fill(data);
                dbConfig.Close_Connection(dbConfig.conn);
            }

            return data;

        }




    }
}
