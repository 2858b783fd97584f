/*
 * Handles the mobilization side of passbook printing in slsl0, alongside the regular print flags.
 * It queues transactions for mobilization printing, writes back all four print flags per
 * transaction, and reads an account's rows and its pending mobilization pages. Each method builds
 * a new DatabaseConfiguration, opens a connection and a transaction, and closes the connection in
 * finally. Updates return null on success, or the exception message after a rollback. Readers
 * swallow errors and return what they collected.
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
    public class ATransactionStatus
    {
        /// <summary>
        /// Replaced by each method, so a call's catch and finally blocks act on the connection that
        /// same call opened.
        /// </summary>
        DatabaseConfiguration dbconfig;
        string idUser = frmLogin.idUser;
        /// <summary>
        /// Queues exactly the given transactions for mobilization printing. It clears forPrintMob
        /// on every row of the depositor, then sets it to 1 for the listed transnums, in one
        /// transaction; the clear must come first or it would undo the new flags. Example: TransNum
        /// 5 and 9 give the IN list "5,9".
        /// </summary>
        public string UpdateForPrintStatus(List<Passbook> ls, string accountID, int pagenumber)
        {
            try
            {
                List<int> transNums = ls.Select(l => l.TransNum).ToList();
                string numbers = string.Join(",", transNums) ?? "";
                String trannumbers = numbers;
                trannumbers = trannumbers.Replace("\\", "");

                string querystring = string.Format("update slsl0 set forPrintMob = 0 where depositorID=@depositorID");

                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                //Begin Transaction
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql(querystring, dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@depositorID", accountID);
                dbconfig.cmd.ExecuteNonQuery();


                string sql = string.Format("update slsl0 set forPrintMob = 1 where transnum in (" + trannumbers + ");");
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
        /// Writes each Passbook's ForPrint, Printed, ForPrintMobilization and PrintedMobilization
        /// back to its slsl0 row. Rows are matched on both transNum and depositorID, so a row of
        /// another account is not touched. All updates share one transaction, so if any update
        /// throws, the earlier ones in the loop are rolled back too. An empty list commits with no
        /// changes.
        /// </summary>
        public string UpdatePrintedStatus(List<Passbook> ls, string accountID)
        {
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                foreach (Passbook l in ls)
                {

                    string querystring = string.Format("update slsl0 set forPrint = @forPrint,printed=@printed,forPrintMob=@forPrintMob,printedMob=@printedMob where transNum=@transNum and depositorID=@depositorID");
                    // Execute_Tsql is called for each row so that row's keys and four flag values
                    // go on the command it sets up.
                    dbconfig.Execute_Tsql(querystring, dbconfig.conn);
                    dbconfig.cmd.Parameters.AddWithValue("@depositorID",accountID);
                    dbconfig.cmd.Parameters.AddWithValue("@transNum",l.TransNum);
                    dbconfig.cmd.Parameters.AddWithValue("@forPrint", l.ForPrint );
                    dbconfig.cmd.Parameters.AddWithValue("@printed", l.Printed);
                    dbconfig.cmd.Parameters.AddWithValue("@forPrintMob", l.ForPrintMobilization);
                    dbconfig.cmd.Parameters.AddWithValue("@printedMob",l.PrintedMobilization);
                    dbconfig.cmd.ExecuteNonQuery();
                }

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
        /// Returns every slsl0 row of the account with regular and mobilization positions plus the
        /// four flags, ordered by linenumberMob first and pageNumberMob second. Lookups such as
        /// "pageNumberMob" find the lower-case selected names because DataTable matches column
        /// names case-insensitively.
        /// </summary>
        public List<Passbook> GetPassbookTransactions(string accountID)
        {
            List<Passbook> ls = new List<Passbook>();
            dbconfig = new DatabaseConfiguration();
            try
            {
                string querystring = string.Format("SELECT forPrint,printed,forPrintMob,printedMob,linenumberMob,transNum,date(transDate) as transdate,reference,interest,deposit,withdraw,balance,linenumber,pageNumber,linenumbermob,pageNumbermob FROM slsl0 where depositorID=@accountID order by lineNumbermob,pagenumbermob asc;");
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
                    l.TransNum = int.Parse(drow["transNum"].ToString());
                    l.Interest = decimal.Parse(drow["interest"].ToString());
                    l.Withdraw = decimal.Parse(drow["withdraw"].ToString());
                    l.Deposit = decimal.Parse(drow["deposit"].ToString());
                    l.NetDeposit = decimal.Parse(drow["balance"].ToString());
                    l.PageNumber = int.Parse(drow["pageNumber"].ToString());
                    l.LineNumber = int.Parse(drow["linenumber"].ToString());
                    l.PageNumberMobilization = int.Parse(drow["pageNumberMob"].ToString());
                    l.LineNumberMobilization = int.Parse(drow["linenumberMob"].ToString());
                    // The flags are unboxed directly to bool. A value of another type, or DBNull,
                    // throws InvalidCastException, and the empty catch then returns only the rows
                    // built before it.
                    l.ForPrint = (bool) drow["forPrint"];
                    l.Printed = (bool)drow["printed"];
                    l.ForPrintMobilization = (bool)drow["forPrintMob"];
                    l.PrintedMobilization = (bool)drow["printedMob"];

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
        /// Lists the distinct pageNumberMob values holding rows queued for mobilization printing
        /// and not yet printed there (forprintMob = 1, printedMob = 0). The query has no ORDER BY,
        /// so the order is the server's. On error, the pages read so far are returned.
        /// </summary>
        public int[] GetPageNumber(string accountID)
        {
            List<int> pagenumbers = new List<int>();
            dbconfig = new DatabaseConfiguration();
            try
            {
                string querystring = string.Format("SELECT distinct(pageNumberMob) as pageNumberMob FROM slsl0 where depositorID=@accountID and forprintMob=1 and printedMob=0;");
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
                    pagenumbers.Add(int.Parse(drow["pageNumberMob"].ToString()));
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

    }
}
