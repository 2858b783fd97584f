/*
 * Reads and writes investment projects in the inp00 table over MySQL, and searches fbd00 rows.
 * Each method builds a new DatabaseConfiguration in the shared dbConfig field and returns a
 * DataTable, one InvestmentProject or nothing. Previous goes to the last project when given 0 or
 * 1, and next goes back to the first project from the highest pNum. Next relies on getLastPNum
 * leaving its connection in dbConfig for the query that follows. Writes stamp the row with the
 * user id taken at construction and show failures in a message box instead of throwing.
 */
using MetroFramework;
using MySql.Data.MySqlClient;
using GARVEREL.Database;
using GARVEREL.Investment.Classes;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace GARVEREL.Investment.Adapter
{
    class InvestmentProjectAdpater
    {
         /// <summary>
         /// Every method replaces this, and because it is a field the connection getLastPNum leaves
         /// here is the one its caller uses next.
         /// </summary>
         DatabaseConfiguration dbConfig;
         /// <summary>
         /// Reused as the result by the navigation methods; UpdateProject and AddProject take a
         /// parameter of the same name that hides it.
         /// </summary>
         InvestmentProject ip;
        /// <summary>
        /// Read once when the adapter is created, since field initializers run at construction; a
        /// later change to frmLogin.idUser is not seen by this instance.
        /// </summary>
        string idUser = frmLogin.idUser;


        /// <summary>
        /// Returns OPEN projects whose name or description contains searchKey; "road" becomes
        /// "%road%", and an empty key gives "%%", which matches every OPEN row with a non-null name
        /// or description. A % or _ in the key is not escaped and acts as a wildcard.
        /// </summary>
        public DataTable GetProjects(string searchKey)
        {
            DataTable dt = new DataTable();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            MySqlDataAdapter adapter = new MySqlDataAdapter("select pNum, projectName, projectDesc from inp00 where (projectName like @searchKey or projectDesc like @searchKey) and status='OPEN'", dbConfig.conn);
            adapter.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%"); 
            adapter.Fill(dt);
            dbConfig.Close_Connection(dbConfig.conn);
            return dt;
        }

        /// <summary>
        /// Matches fbd00 rows whose accountName or bdNum contains searchKey and loads pNum,
        /// projectName and projectDesc into a DataTable; dt.Load reads the whole reader before the
        /// connection is closed.
        /// </summary>
        public DataTable SearchBankDeposit(string searchKey)
        {
           
            ip = new InvestmentProject();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql(string.Format(@"SELECT pNum , projectName, projectDesc from fbd00 where accountName like @searchKey or bdNum like @searchKey"), dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            DataTable dt = new DataTable();
            dt.Load(dr);
            dbConfig.Close_Connection(dbConfig.conn);
            return dt;
        }




        /// <summary>
        /// Returns the project with the largest pNum below the given one, or null if there is none.
        /// With projects 1, 3 and 7: pNum 5 gives 3, pNum 2 gives 1, and pNum 0 or 1 gives 7
        /// through the first query.
        /// </summary>
        internal InvestmentProject GetPreviousInvestmentProject(int pNum)
        {
            ip = new InvestmentProject();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            if (pNum == 0 || pNum == 1)
                dbConfig.Execute_Tsql(@"select pNum, projectName, projectDesc, maxInvestment, totalInvestment, status from inp00 order by pNum desc limit 1", dbConfig.conn);
            else
                dbConfig.Execute_Tsql(@"select pNum, projectName, projectDesc, maxInvestment, totalInvestment, status from inp00 where pNum< @pNum order by pNum desc limit 1", dbConfig.conn);
            // Bound for both queries, though only the second refers to @pNum.
            dbConfig.cmd.Parameters.AddWithValue("@pNum", pNum);
            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                // Because of limit 1 this loop runs at most once.
                while (dr.Read())
                {
                    ip.PNum = int.Parse(dr["pNum"].ToString());
                    ip.ProjectName = dr["projectName"].ToString();
                    ip.ProjectDesc = dr["projectDesc"].ToString();
                    // DBNull converts to an empty string, which decimal.Parse rejects, so a NULL
                    // maxInvestment or totalInvestment throws here.
                    ip.MaxInvestment = decimal.Parse(dr["maxInvestment"].ToString());
                    ip.TotalInvestment = decimal.Parse(dr["totalInvestment"].ToString());
                    ip.Status = dr["status"].ToString();
                }
            }
            else
                ip = null;
            dr.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return ip;
        }

        /// <summary>
        /// Overwrites idUser, status, projectDesc and maxInvestment of the row with ip.PNum;
        /// projectName and totalInvestment stay as they are. A pNum with no row changes nothing and
        /// raises no error.
        /// </summary>
        internal void UpdateProject(InvestmentProject ip)
        {
            try
            {
                dbConfig = new DatabaseConfiguration();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Begin_transaction(dbConfig.conn);
                dbConfig.Execute_Tsql(string.Format(@"update inp00 set idUser = @idUser, status = @status, projectDesc = @projectDesc, maxInvestment = @maxInvestment where pNum = @pNum"), dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@pNum", ip.PNum);
                dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbConfig.cmd.Parameters.AddWithValue("@status", ip.Status);
                dbConfig.cmd.Parameters.AddWithValue("@maxInvestment", ip.MaxInvestment);
                dbConfig.cmd.Parameters.AddWithValue("@projectDesc", ip.ProjectDesc);
                dbConfig.cmd.ExecuteNonQuery();
                dbConfig.trans.Commit();
                dbConfig.Close_Connection(dbConfig.conn);
            }
            catch (Exception ex)
            {
                // The error is shown and not rethrown, so the caller cannot tell a failed update
                // from a successful one.
                MetroMessageBox.Show(new Form2(),ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns the project with the smallest pNum above the given one. With projects 1, 3 and
        /// 7: pNum 3 gives 7, pNum 7 is the highest and so becomes 0 and gives 1, and pNum 9 gives
        /// null. On an empty table getLastPNum returns 0, so any pNum finds no row and null comes
        /// back.
        /// </summary>
        internal InvestmentProject GetNextInvestmentProject(int pNum)
        {
            ip = new InvestmentProject();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            // getLastPNum replaces dbConfig with a new connection, so the query below runs on that
            // connection and not on the one set up above, which is never opened.
            if (getLastPNum() == pNum)
                pNum = 0;
            dbConfig.Execute_Tsql(@"select pNum, projectName, projectDesc, maxInvestment, totalInvestment, status from inp00 where pNum>@pNum order by pNum limit 1", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@pNum", pNum);
            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    ip.PNum = int.Parse(dr["pNum"].ToString());
                    ip.ProjectName = dr["projectName"].ToString();
                    ip.ProjectDesc = dr["projectDesc"].ToString();
                    ip.MaxInvestment = decimal.Parse(dr["maxInvestment"].ToString());
                    ip.TotalInvestment = decimal.Parse(dr["totalInvestment"].ToString());
                    ip.Status = dr["status"].ToString();
                }
            }
            else
                ip = null;
            dr.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return ip;
        }

        /// <summary>
        /// Returns the highest pNum, or 0 when inp00 is empty. It closes only the reader and leaves
        /// the new connection, with its begun transaction, in dbConfig for the caller.
        /// </summary>
        private int getLastPNum()
        {
            int lastPNum = 0;
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql("select pNum from inp00 order by pNum desc limit 1", dbConfig.conn);
            MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    lastPNum = int.Parse(dr["pNum"].ToString());
                }
            }
            dr.Close();
            return lastPNum;
        }

        /// <summary>
        /// Same columns and OPEN filter as GetProjects, with no search term.
        /// </summary>
        public DataTable GetActiveProjects()
        {
            DataTable dt = new DataTable();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            MySqlDataAdapter adapter = new MySqlDataAdapter("select pNum, projectName, projectDesc from inp00 where status='OPEN'", dbConfig.conn);
            adapter.Fill(dt);
            return dt;
        }

        /// <summary>
        /// Inserts a new project numbered by selectTransNum, which is passed the same connection
        /// after the transaction has begun; Serializable isolation spans that lookup and the insert
        /// until Commit. ip.PNum is ignored, and totalInvestment is left out of the column list, so
        /// it takes the table's default.
        /// </summary>
        public void AddProject(InvestmentProject ip)
        {
            try
            {
                Garverel.Global.TransactionNumber transNum = new Garverel.Global.TransactionNumber();
                dbConfig = new DatabaseConfiguration();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Begin_transaction(dbConfig.conn, IsolationLevel.Serializable);
                int pNum = transNum.selectTransNum(dbConfig.conn, "inp00", "pNum");
                dbConfig.Execute_Tsql(string.Format(@"insert into inp00 (pNum,projectName, projectDesc, maxInvestment, status, idUser) values(@pNum,@projectName, @projectDesc, @maxInvestment, @status, @idUser)"), dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@pNum", pNum);
                dbConfig.cmd.Parameters.AddWithValue("@projectName", ip.ProjectName);
                dbConfig.cmd.Parameters.AddWithValue("@projectDesc", ip.ProjectDesc);
                dbConfig.cmd.Parameters.AddWithValue("@maxInvestment", ip.MaxInvestment);
                dbConfig.cmd.Parameters.AddWithValue("@status", ip.Status);
                dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbConfig.cmd.ExecuteNonQuery();
                dbConfig.trans.Commit();
                dbConfig.Close_Connection(dbConfig.conn);
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(new Form2(),ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
           
        }
    }
}
