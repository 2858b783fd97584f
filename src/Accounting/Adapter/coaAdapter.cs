/*
 * Reads and writes chart-of-accounts rows in table aca00. Every method builds a new
 * DatabaseConfiguration, opens a connection and transaction, and prepares SQL with Execute_Tsql.
 * It binds parameters on dbConfig.cmd and executes only after that, so parameters go in between
 * those two steps. Lookups keep only rows with active = 1 and match substrings by wrapping the
 * search text in % for LIKE. GetPreviousCoa and GetNextCoa step through active rows by cNum and
 * wrap at the ends, and each call overwrites the coa and dbConfig fields.
 */
using System;
using System.Linq;
using MySql.Data.MySqlClient;
using GARVEREL.Database;
using GARVEREL.Accounting.Class;
using System.Data;

namespace GARVEREL.Accounting.Adapter
{
    class coaAdapter
    {
        ChartOfAccount coa;
        DatabaseConfiguration dbConfig;
        /// <summary>
        /// Read from frmLogin.idUser when the adapter is constructed, so a later change there is
        /// not seen by an existing instance. AddCoa and UpdateCoa write this value as idUser.
        /// </summary>
        string idUser = frmLogin.idUser;

        /// <summary>
        /// Searches active accounts whose code or name contains id and returns one ChartOfAccount.
        /// The loop overwrites the same object, so several matches leave the values of the last row
        /// read. No match returns an object with null code and name, not null. countRows is the
        /// number of matches, hasRow is true only when it is above zero, and hasRow is false on any
        /// exception.
        /// </summary>
        public ChartOfAccount getCoa(string id, out bool hasRow, out int countRows)
        {
            coa = new ChartOfAccount();
            dbConfig = new DatabaseConfiguration();
            countRows = 0;

            try
            {
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Begin_transaction(dbConfig.conn);
                dbConfig.Execute_Tsql(string.Format("SELECT accountCode, accountName from aca00 where (accountCode like @id  or accountName like @id) and active =1"), dbConfig.conn);
                // The text is bound with % on both sides, so "10" matches a code such as 1010 and
                // any name containing 10.
                dbConfig.cmd.Parameters.AddWithValue("@id", "%" + id + "%");

                MySqlDataReader reader = dbConfig.cmd.ExecuteReader();
                DataTable data = new DataTable();
                data.Load(reader);

                countRows = countRows = data.Rows.Count;

                foreach (DataRow dr in data.Rows)
                {
                    coa.accountCode = dr["accountCode"].ToString();
                    coa.accountName = dr["accountName"].ToString();
                }

                if (countRows > 0)
                {
                    hasRow = true;
                }
                else
                {
                    hasRow = false;
                }

                dbConfig.Close_Connection(dbConfig.conn);
            }
            catch (Exception)
            {
                hasRow = false;
            }     
        
            return coa;
        }

        /// <summary>
        /// Exact match on accountCode among active rows only, so a code that exists with active = 0
        /// returns false. HasRows is captured before the reader and then the connection are closed.
        /// </summary>
        internal bool CheckExistingAccountCode(string accountCode)
        {
            dbConfig = new DatabaseConfiguration();

            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql("select accountCode from aca00 where accountCode=@accountCode and active =1", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@accountCode", accountCode);

            MySqlDataReader reader = dbConfig.cmd.ExecuteReader();
            bool exists = reader.HasRows;
            reader.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            if (exists)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same substring search as the first getCoa, but returns the raw rows, including cNum, as
        /// a DataTable. An empty accountCode becomes %%, which matches every active row.
        /// </summary>
        public DataTable getCoa(string accountCode)
        {
            coa = new ChartOfAccount();
            dbConfig = new DatabaseConfiguration();

            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql(string.Format("SELECT cNum, accountCode, accountName  from aca00 where (accountCode like @id or accountName like @id) and active =1"), dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@id", "%" + accountCode + "%");

            MySqlDataReader reader = dbConfig.cmd.ExecuteReader();
            DataTable data = new DataTable();
            data.Load(reader);

            dbConfig.Close_Connection(dbConfig.conn);

            return data;
        }
        
        /// <summary>
        /// A row qualifies when its name contains accountName and either its name or its code
        /// contains accountCode. For example, ("1010", "") turns the name filter into %%, leaving a
        /// plain code-or-name search for 1010, while ("", "cash") returns active rows whose name
        /// contains cash.
        /// </summary>
        public DataTable getCoa(string accountCode, string accountName)
        {
            coa = new ChartOfAccount();
            dbConfig = new DatabaseConfiguration();

            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql(string.Format("SELECT accountCode, accountName  from aca00 where ((accountName like @id and accountName like @accountName) or (accountCode like @id and accountName like @accountName)) and active =1"), dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@id", "%" + accountCode + "%");
            dbConfig.cmd.Parameters.AddWithValue("@accountName", "%" + accountName + "%");

            MySqlDataReader reader = dbConfig.cmd.ExecuteReader();
            DataTable data = new DataTable();
            data.Load(reader);

            dbConfig.Close_Connection(dbConfig.conn);

            return data;
        }
        /// <summary>
        /// Returns active rows whose code or name contains accountCode, leaving out every row whose
        /// name contains the word Interest. No cNum column is returned.
        /// </summary>
        public DataTable getCoa(string accountCode, string accountName, string exclude)
        {
            coa = new ChartOfAccount();
            dbConfig = new DatabaseConfiguration();

            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql(string.Format("SELECT accountCode, accountName  from aca00 where ((accountName like @id and accountName not like '%Interest%') or (accountCode like @id and accountName not like '%Interest%')) and active =1"), dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@id", "%" + accountCode + "%");
            dbConfig.cmd.Parameters.AddWithValue("@accountName", "%" + accountName + "%");

            MySqlDataReader reader = dbConfig.cmd.ExecuteReader();
            DataTable data = new DataTable();
            data.Load(reader);

            dbConfig.Close_Connection(dbConfig.conn);

            return data;
        }

        /// <summary>
        /// All active accounts with cNum, code and name, sorted by accountCode rather than by cNum.
        /// </summary>
        public DataTable getCoa()
        {
            coa = new ChartOfAccount();
            dbConfig = new DatabaseConfiguration();

            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql(string.Format("SELECT cNum,accountCode, accountName from aca00 where active =1 order by accountCode"), dbConfig.conn);

            MySqlDataReader reader = dbConfig.cmd.ExecuteReader();
            DataTable data = new DataTable();
            data.Load(reader);

            dbConfig.Close_Connection(dbConfig.conn);

            return data;
        }

        /// <summary>
        /// Inserts an account with the code and name from coa and the current user. The transaction
        /// is opened Serializable, and cNum is read through selectTransNum on the same connection,
        /// so that read and the insert share one transaction. That transaction is committed only
        /// after ExecuteNonQuery returns.
        /// </summary>
        public void AddCoa(ChartOfAccount coa)
        {
            Garverel.Global.TransactionNumber transNum = new Garverel.Global.TransactionNumber();

            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn, System.Data.IsolationLevel.Serializable);
            int cNum =  transNum.selectTransNum(dbConfig.conn, "aca00", "cNum");

            dbConfig.Execute_Tsql(string.Format("insert into aca00 (cNum,accountCode, accountName, idUser) values(@cNum,@accountCode, @accountName, @idUser)"), dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@cNum",cNum);
            dbConfig.cmd.Parameters.AddWithValue("@accountCode", coa.accountCode);
            dbConfig.cmd.Parameters.AddWithValue("@accountName", coa.accountName);
            dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbConfig.cmd.ExecuteNonQuery();
            dbConfig.trans.Commit();

            dbConfig.Close_Connection(dbConfig.conn);
        }

        /// <summary>
        /// Changes only accountName and idUser of the row whose cNum equals coa.CNum; accountCode
        /// is never rewritten. coa.CNum must be set, for example from GetPreviousCoa, GetNextCoa or
        /// the cNum column of a getCoa table. A cNum that matches no row changes nothing and raises
        /// no error.
        /// </summary>
        public void UpdateCoa(ChartOfAccount coa)
        {
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql(string.Format("update aca00 set accountName = @accountName, idUser=@idUser where cNum=@cNum"), dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@accountName", coa.accountName);
            dbConfig.cmd.Parameters.AddWithValue("@cNum", coa.CNum);
            dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbConfig.cmd.ExecuteNonQuery();
            dbConfig.trans.Commit();

            dbConfig.Close_Connection(dbConfig.conn);
        }

        /// <summary>
        /// Returns the active account with the largest cNum below the given one, or null when there
        /// is none. With active cNums 2, 5 and 9: 5 gives 2, 9 gives 5, and 0 or 1 wrap to 9. From
        /// 2, nothing lies below, so it returns null.
        /// </summary>
        public ChartOfAccount GetPreviousCoa(int cNum)
        {
            coa = new ChartOfAccount();

            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);

            //if cNum is 1 means, first record, we need the
            //last record in order to be able to scroll
            //until user want and we would be able to 
            //cycle it.
            if (cNum == 0 || cNum == 1)
            {
                dbConfig.Execute_Tsql("select cNum, accountCode, accountName from aca00 where active =1 order by cNum desc limit 1", dbConfig.conn);
            }
            else
            {
                dbConfig.Execute_Tsql("select cNum, accountCode, accountName from aca00 where cNum<@cNum and active =1 order by cNum desc limit 1", dbConfig.conn);
            }
            dbConfig.cmd.Parameters.AddWithValue("@cNum", cNum);

            MySqlDataReader reader = dbConfig.cmd.ExecuteReader();

            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    // The loop body runs at most once because of limit 1; cNum is converted
                    // through its text form.
                    coa.CNum = int.Parse(reader["cNum"].ToString());
                    coa.accountCode = reader["accountCode"].ToString();
                    coa.accountName = reader["accountName"].ToString();
                }
            }
            else
            {
                coa = null;
            }
            reader.Close();
            dbConfig.Close_Connection(dbConfig.conn);

            return coa;
        }

        /// <summary>
        /// Returns the active account with the smallest cNum above the given one, wrapping after
        /// the last. With active cNums 2, 5 and 9: 2 gives 5 and 5 gives 9. From 9, which is the
        /// last, cNum is reset to 0 and the query returns 2. With no active rows, the result is
        /// null.
        /// </summary>
        public ChartOfAccount GetNextCoa(int cNum)
        {
            coa = new ChartOfAccount();

            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);

            // getLastCNum reads on a connection of its own and closes it; the query below runs on
            // the one opened above.
            if (getLastCNum() == cNum)
            {
                // The > test then picks the lowest active row, which holds only while every cNum
                // is above 0.
                cNum = 0;
            }
            dbConfig.Execute_Tsql("select cNum, accountCode, accountName from aca00 where cNum>@cNum and active =1 order by cNum limit 1", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@cNum", cNum);

            MySqlDataReader reader = dbConfig.cmd.ExecuteReader();

            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    coa.CNum = int.Parse(reader["cNum"].ToString());
                    coa.accountCode = reader["accountCode"].ToString();
                    coa.accountName = reader["accountName"].ToString();
                }
            }
            else
            {
                coa = null;
            }
            reader.Close();
            dbConfig.Close_Connection(dbConfig.conn);

            return coa;
        }

        /// <summary>
        /// Returns the highest active cNum, or 0 when no active row exists. It uses a local
        /// DatabaseConfiguration that hides the field, because assigning the field here would
        /// replace the connection and command GetNextCoa has already opened.
        /// </summary>
        private int getLastCNum()
        {
            int lastCNum = 0;

            DatabaseConfiguration dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql("select cNum from aca00 where active =1 order by cNum desc limit 1", dbConfig.conn);

            MySqlDataReader reader = dbConfig.cmd.ExecuteReader();

            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    lastCNum = int.Parse(reader["cNum"].ToString());
                }
            }
            reader.Close();
            dbConfig.Close_Connection(dbConfig.conn);

            return lastCNum;
        }

        /// <summary>
        /// Same search as the first getCoa without the counts: the last matching row wins, and no
        /// match gives an object with null fields. Any exception is swallowed, returning whatever
        /// was filled before it.
        /// </summary>
        public ChartOfAccount getSingleCoa(string id)
        {
            coa = new ChartOfAccount();
            dbConfig = new DatabaseConfiguration();

            string sql = "SELECT accountCode, accountName from aca00 where (accountCode like @id  or accountName like @id) and active =1";
            try
            {
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Begin_transaction(dbConfig.conn);
                dbConfig.Execute_Tsql(string.Format(sql), dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@id", "%" + id + "%");

                MySqlDataReader reader = dbConfig.cmd.ExecuteReader();
                DataTable data = new DataTable();
                data.Load(reader);

                foreach (DataRow dr in data.Rows)
                {
                    coa.accountCode = dr["accountCode"].ToString();
                    coa.accountName = dr["accountName"].ToString();
                }

                dbConfig.Close_Connection(dbConfig.conn);
            }
            catch (Exception)
            {

            } 

            return coa;
        }
    }
}
