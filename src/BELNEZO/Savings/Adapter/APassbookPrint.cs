/*
 * Tracks passbook printing for savings accounts in table slsl0. It flags which transactions are
 * queued for printing and marks them printed. It reads the queued rows page by page and works out
 * the line and page where the next entry goes. Every method except the two line-and-page readers
 * builds its own DatabaseConfiguration, opens a connection and a transaction, and closes the
 * connection in finally. The update methods return null on success, or the exception message after
 * a rollback. The line-and-page readers instead run on a connection the caller passes in and leave
 * it open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using GARVEREL.Database;
using GARVEREL.BELNEZO.Savings.Model.Transaction;
using MySql.Data.MySqlClient;

namespace GARVEREL.BELNEZO.Savings.Adapter
{
    public class APassbookPrint
    {
        /// <summary>
        /// Replaced with a new instance at the start of each method, so a call's catch and finally
        /// blocks act on the connection that same call opened.
        /// </summary>
        DatabaseConfiguration dbconfig;
        /// <summary>
        /// Copied from frmLogin.idUser once, when the adapter is constructed; a later change there
        /// is not seen by this instance.
        /// </summary>
        string idUser = frmLogin.idUser;
        /// <summary>
        /// Queues exactly the given transactions for printing. It first clears forPrint on every
        /// slsl0 row of the depositor, then sets it to 1 on the rows whose transnum is in ls. Both
        /// updates share one transaction, so a failure in either is rolled back through
        /// Rollback_transaction. Example: ls with TransNum 101 and 102 leaves only those two rows
        /// of the account with forPrint = 1.
        /// </summary>
        public string UpdateForPrintStatus(List<Passbook> ls, string accountID, int pagenumber)
        {
            try
            {
                // The transaction numbers are joined into a comma list that is placed in the IN
                // clause of the second update; for example [7, 8, 9] gives "7,8,9".
                List<int> transNums = ls.Select(l => l.TransNum).ToList();
                string numbers = string.Join(",", transNums) ?? "";
                String trannumbers = numbers;
                trannumbers = trannumbers.Replace("\\", "");

                // This reset must run before the IN update; in the reverse order it would clear
                // the flags just set.
                string querystring = string.Format("update slsl0 set forPrint = 0 where depositorID=@depositorID");

                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                //Begin Transaction
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql(querystring, dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@depositorID", accountID);
                dbconfig.cmd.ExecuteNonQuery();


                string sql = string.Format("update slsl0 set forPrint = 1 where transnum in (" + trannumbers + ");");
                dbconfig.Execute_Tsql(sql, dbconfig.conn);
                dbconfig.cmd.ExecuteNonQuery();
                //Commit Transaction
                dbconfig.trans.Commit();

                return null;
            }
            catch (Exception ex)
            {
                //Rollback transaction
                dbconfig.Rollback_transaction(dbconfig.conn);
                return ex.Message;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }
        /// <summary>
        /// Marks the given transactions printed (printed = 1 by transnum), then sets forPrint = 1
        /// on every row of the depositor, in one transaction. As a result, every unprinted row of
        /// the account matches the forprint = 1 and printed = 0 filter used by GetPageNumber and
        /// the paged GetPassbookTransactions.
        /// </summary>
        public string UpdatePrintedStatus(List<Passbook> ls, string accountID, int pagenumber)
        {
            try
            {
                List<int> transNums = ls.Select(l => l.TransNum).ToList();
                string numbers = string.Join(",", transNums) ?? "";
                String trannumbers = numbers;
                trannumbers = trannumbers.Replace("\\", "");

                string querystring = string.Format("update slsl0 set printed = 1 where transnum in (" + trannumbers + ");");

                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                //Begin Transaction
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql(querystring, dbconfig.conn);
                dbconfig.cmd.ExecuteNonQuery();

                string sql = string.Format("update slsl0 set forPrint = 1 where depositorID=@depositorID");
                dbconfig.Execute_Tsql(sql, dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@depositorID", accountID);
                dbconfig.cmd.ExecuteNonQuery();
                
                //Commit Transaction
                dbconfig.trans.Commit();

                return null;
            }
            catch (Exception ex)
            {
                //Rollback transaction
                dbconfig.Rollback_transaction(dbconfig.conn);
                return ex.Message;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }
        /// <summary>
        /// Sets linenumberMob on every slsl0 row whose reference matches, in its own transaction,
        /// so rows sharing a reference all get the same value. Returns null on success or the
        /// exception message after rollback.
        /// </summary>
        public string UpdateMobilizationLineNumber(string reference, int linenumber)
        {
            try
            {
                string querystring = string.Format("update slsl0 set linenumberMob = @linenumber where reference=@reference");
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                //Begin Transaction
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql(querystring, dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@reference", reference);
                dbconfig.cmd.Parameters.AddWithValue("@linenumber", linenumber);

                dbconfig.cmd.ExecuteNonQuery();
                //Commit Transaction
                dbconfig.trans.Commit();
                return null;
            }
            catch (Exception ex)
            {
                //Rollback transaction
                dbconfig.Rollback_transaction(dbconfig.conn);
                return ex.Message;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }
        /// <summary>
        /// Same steps as UpdateMobilizationLineNumber but writes the linenumber column, which
        /// GetLineAndPageNumber reads to place the next entry.
        /// </summary>
        public string UpdateLineNumber(string reference, int linenumber)
        {
            try
            {
                string querystring = string.Format("update slsl0 set linenumber = @linenumber where reference=@reference");
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                //Begin Transaction
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql(querystring, dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@reference", reference);
                dbconfig.cmd.Parameters.AddWithValue("@linenumber", linenumber);

                dbconfig.cmd.ExecuteNonQuery();
                //Commit Transaction
                dbconfig.trans.Commit();
                return null;
            }
            catch (Exception ex)
            {
                //Rollback transaction
                dbconfig.Rollback_transaction(dbconfig.conn);
                return ex.Message;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Returns the rows of one passbook page that are queued and not yet printed, in line
        /// order. Any exception, from the query or from parsing a row, is swallowed. The caller
        /// then gets the rows built before the failure, or an empty list, with no sign of the
        /// error.
        /// </summary>
        public List<Passbook> GetPassbookTransactions(string accountID, int pagenumber)
        {
            List<Passbook> ls = new List<Passbook>();
            dbconfig = new DatabaseConfiguration();
            try
            {
                string querystring = string.Format("SELECT linenumber,transNum,date(transDate) as transdate,reference,interest,deposit,withdraw,balance,linenumber,pageNumber FROM slsl0 where forprint=1 and printed=0 and depositorID=@accountID and pageNumber=@pagenumber order by lineNumber,pagenumber asc;");
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                //Begin Transaction
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql(querystring, dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@accountID", accountID);
                dbconfig.cmd.Parameters.AddWithValue("@pagenumber", pagenumber);
                MySqlDataReader reader = dbconfig.cmd.ExecuteReader();
                DataTable dAuto = new DataTable();
                dAuto.Load(reader);

                foreach (DataRow drow in dAuto.Rows)
                {
                    Passbook l = new Passbook();
                    // The query aliases the date as lower-case transdate; the lookup "transDate"
                    // still finds it because DataTable column names match case-insensitively.
                    l.TransDate = DateTime.Parse(drow["transDate"].ToString());
                    l.Reference = (drow["reference"].ToString());
                    l.TransNum = int.Parse(drow["transNum"].ToString());
                    l.Interest = decimal.Parse(drow["interest"].ToString());
                    l.Withdraw = decimal.Parse(drow["withdraw"].ToString());
                    l.Deposit = decimal.Parse(drow["deposit"].ToString());
                    // NetDeposit takes the balance stored on the row; nothing is summed here.
                    l.NetDeposit = decimal.Parse(drow["balance"].ToString());
                    l.PageNumber = int.Parse(drow["pageNumber"].ToString());
                    l.LineNumber = int.Parse(drow["linenumber"].ToString());


                    ls.Add(l);
                }

                reader.Close();
            }
            catch (Exception)
            {
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
            return ls;
        }
        
        public List<Passbook> GetPassbookTransactions(string accountID)
        {
            List<Passbook> ls = new List<Passbook>();
            dbconfig = new DatabaseConfiguration();
            try
            {
                string querystring = string.Format("SELECT linenumber,transNum,date(transDate) as transdate,reference,crossreference,interest,deposit,withdraw,balance,linenumber,pageNumber FROM slsl0 where depositorID=@accountID  order by lineNumber,pagenumber asc;");
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                //Begin Transaction
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql(querystring, dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@accountID", accountID);
                MySqlDataReader reader = dbconfig.cmd.ExecuteReader();
                DataTable dAuto = new DataTable();
                dAuto.Load(reader);

                foreach (DataRow drow in dAuto.Rows)
                {
                    Passbook l = new Passbook();
                    l.TransDate = DateTime.Parse(drow["transDate"].ToString());
                    l.Reference = (drow["reference"].ToString());
                    l.CrossReference = (drow["crossreference"].ToString());
                    l.TransNum = int.Parse(drow["transNum"].ToString());
                    l.Interest = decimal.Parse(drow["interest"].ToString());
                    l.Withdraw = decimal.Parse(drow["withdraw"].ToString());
                    l.Deposit = decimal.Parse(drow["deposit"].ToString());
                    l.NetDeposit = decimal.Parse(drow["balance"].ToString());
                    l.PageNumber = int.Parse(drow["pageNumber"].ToString());
                    l.LineNumber = int.Parse(drow["linenumber"].ToString());


                    ls.Add(l);
                }

                reader.Close();
            }
            catch (Exception)
            {
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
            return ls;
        }
        /// <summary>
        /// Lists the distinct page numbers holding rows that are queued and not yet printed, the
        /// same filter the paged GetPassbookTransactions uses, so each value can be passed to it as
        /// pagenumber. The query has no ORDER BY, so the order is the server's. On error, the pages
        /// read so far are returned, possibly none.
        /// </summary>
        public int[] GetPageNumber(string accountID)
        {
            List<int> pagenumbers = new List<int>();
            dbconfig = new DatabaseConfiguration();
            try
            {
                string querystring = string.Format("SELECT distinct(pagenumber) as pagenumber FROM slsl0 where depositorID=@accountID and forprint=1 and printed=0;");
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                //Begin Transaction
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql(querystring, dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@accountID", accountID);
                MySqlDataReader reader = dbconfig.cmd.ExecuteReader();
                DataTable dAuto = new DataTable();
                dAuto.Load(reader);

                foreach (DataRow drow in dAuto.Rows)
                {
                    pagenumbers.Add(int.Parse(drow["pagenumber"].ToString()));
                }

                reader.Close();
            }
            catch (Exception)
            {
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
            return pagenumbers.ToArray();
        }
        public Passbook GetLineAndPageNumber(MySqlConnection conn, string accountID)
        {
            Passbook returnvalues = new Passbook();
            dbconfig = new DatabaseConfiguration();
            returnvalues.LineNumber = 1;
            returnvalues.PageNumber = 1;
            returnvalues.LineNumberMobilization = 1;
            returnvalues.PageNumberMobilization = 1;
            // Runs on the caller's connection; this method neither opens nor closes it.
            dbconfig.Execute_Tsql("SELECT " +
                " if (linenumber >= getMaxLineNumber_SAVINGS(),1,linenumber +1) as linenumber, " +
                " if (linenumber >= getMaxLineNumber_SAVINGS(),pageNumber + 1,pageNumber) as pageNumber, " +
                " if (linenumberMob >= getMaxMobilizationLineNumber_SAVINGS(),1,linenumberMob +1) as linenumberMob, " +
                " if (linenumberMob >= getMaxMobilizationLineNumber_SAVINGS(),pageNumberMob + 1,pageNumberMob) as pageNumberMob " +
                " FROM slsl0 where depositorID = @accountID order by pagenumber desc, linenumber desc limit 1;", conn);
            dbconfig.cmd.Parameters.AddWithValue("@accountID", accountID);
            MySqlDataReader rd = dbconfig.cmd.ExecuteReader();

            // With limit 1, the loop reads at most one row.
            if (rd.HasRows)
            {
                while (rd.Read())
                {
                    returnvalues.LineNumber = int.Parse(rd["linenumber"].ToString());
                    returnvalues.PageNumber = int.Parse(rd["pageNumber"].ToString());
                    returnvalues.LineNumberMobilization = int.Parse(rd["linenumberMob"].ToString());
                    returnvalues.PageNumberMobilization = int.Parse(rd["pageNumberMob"].ToString());
                }
            }
            // Closed before returning because the caller's connection stays open, and it cannot
            // run another command while this reader is open.
            rd.Close();
            return returnvalues;
        }
        public Passbook GetLineAndPageNumberMobilization(MySqlConnection conn, string accountID)
        {
            Passbook returnvalues = new Passbook();
            dbconfig = new DatabaseConfiguration();
            returnvalues.LineNumberMobilization = 1;
            returnvalues.PageNumberMobilization = 1;
            dbconfig.Execute_Tsql("SELECT " +
                " if (linenumberMob >= 31,1,linenumberMob +1) as linenumberMob, " +
                " if (linenumberMob >= 31,pageNumberMob + 1,pageNumberMob) as pageNumberMob " +
                " FROM slsl0 where depositorID = @accountID order by pageNumberMob desc, linenumberMob desc limit 1;", conn);
            dbconfig.cmd.Parameters.AddWithValue("@accountID", accountID);
            MySqlDataReader rd = dbconfig.cmd.ExecuteReader();

            if (rd.HasRows)
            {
                while (rd.Read())
                {
                    returnvalues.LineNumberMobilization = int.Parse(rd["linenumberMob"].ToString());
                    returnvalues.PageNumberMobilization = int.Parse(rd["pageNumberMob"].ToString());
                }
            }
            rd.Close();
            return returnvalues;
        }

    }
}
