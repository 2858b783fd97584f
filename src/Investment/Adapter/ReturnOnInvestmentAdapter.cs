/*
 * Reads, navigates, searches, updates and inserts return-on-investment rows, which pair a row of
 * inroi with its project in inp00 through pNum. Every method builds a new DatabaseConfiguration
 * into the shared dbConfig field, opens the connection and begins a transaction. It then prepares
 * the SQL with Execute_Tsql and binds parameters onto dbConfig.cmd before executing it.
 * GetPreviousROI and GetNextROI step through rows ordered by roiNum and wrap around at either end,
 * returning null when no row is found. Update and insert errors are caught and shown in a message
 * box rather than passed to the caller.
 */
using MySql.Data.MySqlClient;
using GARVEREL.Database;
using GARVEREL.Investment.Classes;
using System;
using System.Linq;
using System.Windows.Forms;
using MetroFramework;

namespace GARVEREL.Investment.Adapter
{
    class ReturnOnInvestmentAdapter
    {
        /// <summary>
        /// Replaced by each method; getLastRoiNum also writes it, so a method that calls
        /// getLastRoiNum must do so before building its own configuration.
        /// </summary>
        DatabaseConfiguration dbConfig;
        ReturnOnInvestment roi;
        /// <summary>
        /// Captured from frmLogin.idUser when the adapter is created, so a later change to that
        /// value is not seen by this instance; AddROI records this value.
        /// </summary>
        string idUser = frmLogin.idUser;

        public System.Data.DataTable SearchROI(string searchKey)
        {
            roi = new ReturnOnInvestment();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql($"SELECT roiNum, a.pNum , projectName, projectDesc, percentage, year from inp00 a, inroi b " +
                $"where a.pNum = b.pNum and (projectName like @searchKey or projectDesc like @searchKey or year like @searchKey)", 
                dbConfig.conn);
            // The key is wrapped in wildcards for a substring match, so "abc" becomes "%abc%" and
            // is matched against project name, description and year.
            dbConfig.cmd.Parameters.AddWithValue("@searchKey", "%"+searchKey+"%");
            var myReader = dbConfig.cmd.ExecuteReader();
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Load(myReader);
            dbConfig.Close_Connection(dbConfig.conn);
            return dt;
        }

        internal ReturnOnInvestment GetPreviousROI(int roiNum)
        {
            roi = new ReturnOnInvestment();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            // Values 0 and 1 wrap to the row with the highest roiNum; any other value takes the
            // largest roiNum below it, so 5 finds 4, or 3 if 4 is absent.
            if (roiNum == 0 || roiNum ==1)
            {
                dbConfig.Execute_Tsql($"select roiNum, a.pNum , projectName, projectDesc, percentage, year from inp00 a, inroi b " +
                    $"where a.pNum =b.pNum order by roiNum desc limit 1", dbConfig.conn);
            } else
            {
                dbConfig.Execute_Tsql($"select roiNum, a.pNum , projectName, projectDesc, percentage, year from inp00 a, inroi b " +
                    $"where a.pNum =b.pNum and roiNum< @roiNum order by roiNum desc limit 1", dbConfig.conn);
            }
            
            // Added in both branches, although the wrap-around query has no @roiNum placeholder.
            dbConfig.cmd.Parameters.AddWithValue("@roiNum", roiNum);
            var myreader = dbConfig.cmd.ExecuteReader();
            if (myreader.HasRows)
            {
                // The query has limit 1, so this loop fills roi from at most one row.
                while (myreader.Read())
                {
                    roi.RoiNum = int.Parse(myreader["roiNum"].ToString());
                    roi.PNum = int.Parse(myreader["pNum"].ToString());
                    roi.ProjectName = myreader["projectName"].ToString();
                    roi.ProjectDesc = myreader["projectDesc"].ToString();
                    roi.Percentage = decimal.Parse(myreader["percentage"].ToString());
                    roi.Year = myreader["year"].ToString();
                }
            }
            else
            {
                // Callers get null when nothing matches, for example when the table is empty or no
                // roiNum lies below the given one.
                roi = null;
            }
            myreader.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return roi;
        }

        internal void UpdateROI(ReturnOnInvestment roi)
        {
            try
            {
                dbConfig = new DatabaseConfiguration();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Begin_transaction(dbConfig.conn);
                // Only pNum, year and percentage change; roiNum selects the row and is itself left
                // as it was.
                dbConfig.Execute_Tsql($"update inroi set pNum = @pNum, year = @year, percentage = @percentage where roiNum = @roiNum",
                    dbConfig.conn);

                dbConfig.cmd.Parameters.AddWithValue("@roiNum", roi.RoiNum);
                dbConfig.cmd.Parameters.AddWithValue("@pNum", roi.PNum);
                dbConfig.cmd.Parameters.AddWithValue("@idUser", roi.IdUser);
                dbConfig.cmd.Parameters.AddWithValue("@year", roi.Year);
                dbConfig.cmd.Parameters.AddWithValue("@percentage", roi.Percentage);
                dbConfig.cmd.ExecuteNonQuery();
                // Committed before the connection is closed; an exception before this point skips
                // both the commit and the close.
                dbConfig.trans.Commit();
                dbConfig.Close_Connection(dbConfig.conn);
            }catch (Exception ex)
            {
                // The exception is swallowed after being shown, so the caller cannot tell that the
                // update failed.
                MetroMessageBox.Show(new Form2(), ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        internal ReturnOnInvestment GetNextROI(int roiNum)
        {
            roi = new ReturnOnInvestment();
            // Called before dbConfig is reassigned, because getLastRoiNum replaces the shared
            // dbConfig field with its own configuration.
            int lastRoiNum = getLastRoiNum();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);

            // getLastRoiNum opens and closes its own connection before this one is opened.
            if (lastRoiNum == roiNum)
            {
                // At the last row, 0 makes the query below return the lowest roiNum above 0; with
                // a last roiNum of 7, passing 7 wraps to the first row.
                roiNum = 0;
            }

            dbConfig.Execute_Tsql($"select roiNum, a.pNum, projectName, projectDesc, percentage, year from inp00 a, inroi b where " +
                $"a.pNum = b.pNum and roiNum>@roiNum order by roiNum limit 1", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@roiNum", roiNum);
            var myreader = dbConfig.cmd.ExecuteReader();
            if (myreader.HasRows)
            {
                while (myreader.Read())
                {
                    roi.RoiNum = int.Parse(myreader["roiNum"].ToString());
                    roi.PNum = int.Parse(myreader["pNum"].ToString());
                    roi.ProjectName = myreader["projectName"].ToString();
                    roi.ProjectDesc = myreader["projectDesc"].ToString();
                    roi.Percentage = decimal.Parse(myreader["percentage"].ToString());
                    roi.Year = myreader["year"].ToString();
                }
            }
            else
            {
                // Null means no row has a roiNum above the one searched, as with an empty table.
                roi = null;
            }
            myreader.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return roi;
        }

        /// <summary>
        /// Returns the highest roiNum in inroi, or 0 when the table has no rows.
        /// </summary>
        private int getLastRoiNum()
        {
            int roiNum = 0;
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql($"select roiNum from inroi order by roiNum desc limit 1", dbConfig.conn);
            var myreader = dbConfig.cmd.ExecuteReader();
            if (myreader.HasRows)
            {
                while (myreader.Read())
                {
                    roiNum = int.Parse(myreader["roiNum"].ToString());
                }
            }
            myreader.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return roiNum;
        }

        public bool CheckIfExistingROI(ReturnOnInvestment roi)
        {
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql($"select roiNum from inroi where pNum = @pNum and year = @year",dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@pNum", roi.PNum);
            dbConfig.cmd.Parameters.AddWithValue("@year", roi.Year);
            var myreader = dbConfig.cmd.ExecuteReader();
            // Read before the reader is closed; any row with the same pNum and year counts as a
            // match, whatever its roiNum.
            bool exists = myreader.HasRows;
            myreader.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            if (exists)
            {
                return true;
            } else
            {
                return false;
            }
        }

        public void AddROI(ReturnOnInvestment roi)
        {
            try
            {
                Garverel.Global.TransactionNumber tranNum = new Garverel.Global.TransactionNumber();
                dbConfig = new DatabaseConfiguration();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                // Serializable isolation is requested only here; the new number is chosen and the
                // row inserted inside that one transaction.
                dbConfig.Begin_transaction(dbConfig.conn, System.Data.IsolationLevel.Serializable);
                // The number comes from selectTransNum on the same connection as the insert, given
                // table inroi and column roiNum.
                int roiNum = tranNum.selectTransNum(dbConfig.conn, "inroi", "roiNum"); 
                dbConfig.Execute_Tsql($"insert into inroi (roiNum, pNum, percentage, year, idUser) " +
                    $"values(@roiNum, @pNum, @percentage, @year, @idUser)", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@roiNum", roiNum);
                dbConfig.cmd.Parameters.AddWithValue("@pNum", roi.PNum);
                dbConfig.cmd.Parameters.AddWithValue("@percentage", roi.Percentage);
                dbConfig.cmd.Parameters.AddWithValue("@year", roi.Year);
                // Uses the idUser captured at construction, not roi.IdUser.
                dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbConfig.cmd.ExecuteNonQuery();
                dbConfig.trans.Commit();
                dbConfig.Close_Connection(dbConfig.conn);
            }catch(Exception ex)
            {
                // As in UpdateROI, failures are shown and swallowed, so a failed insert still
                // returns normally to the caller.
                MetroMessageBox.Show(new Form2(), ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
