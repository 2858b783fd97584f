/*
 * Tracks which slsl0 rows of a depositor are queued for, or already done in, the mobilization
 * passbook print, using the forPrintMob and printedMob flags, and reads queued rows back page by
 * page. UpdateForPrintStatus narrows the queue to chosen transaction numbers. GetPageNumber and
 * GetPassbookTransactions read rows with forPrintMob = 1 and printedMob = 0. UpdatePrintedStatus
 * marks rows printed and reopens the queue. Each method opens its own connection through a new
 * DatabaseConfiguration held in the dbconfig field and closes it in finally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using GARVEREL.Database;
using System.Data;
using GARVEREL.BELNEZO.Savings.Model.Transaction;

namespace GARVEREL.BELNEZO.Savings.Adapter
{
    public class AMobilizationPrint
    {
        private DatabaseConfiguration dbconfig;
        string idUser = frmLogin.idUser;
        /// <summary>
        /// Both updates run in one transaction. First every row of the depositor gets forPrintMob =
        /// 0, then rows whose transnum is in ls get 1, so among the depositor's rows only the
        /// listed ones stay queued. Example: TransNum 15 and 18 give inList "15,18" and the clause
        /// transnum in (15,18). An empty ls produces "in ()", which MySQL rejects, so the catch
        /// rolls back the first update and returns the message. Null means success.
        /// </summary>
        public string UpdateForPrintStatus(List<Passbook> ls, string accountID,int pagenumber)
        {
            try
            {
                List<int> postIds = ls.Select(l => l.TransNum).ToList();
                string strPostIds = string.Join(",", postIds) ?? "";

                string inList = strPostIds;
                inList = inList.Replace("\\", "");

                //Update Account in Header
                string UForprintMobile = string.Format($"update slsl0 set forPrintMob = 0 where depositorID=@depositorID");
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);

                dbconfig.Execute_Tsql(UForprintMobile, dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@depositorID", accountID);
                dbconfig.cmd.ExecuteNonQuery();

                string forPrintID = String.Format($"update slsl0 set forPrintMob = 1 where transnum in (" + inList + ");");
                dbconfig.Execute_Tsql(forPrintID, dbconfig.conn);
                dbconfig.cmd.ExecuteNonQuery();

                dbconfig.trans.Commit();

                return null;
            }
            catch (Exception ex)
            {
                dbconfig.Rollback_transaction(dbconfig.conn);
                return ex.Message;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// In one transaction, sets printedMob = 1 on the listed transactions and then forPrintMob
        /// = 1 on all of the depositor's rows, reversing the narrowing done by
        /// UpdateForPrintStatus. The rows just printed still drop out of the readers because they
        /// filter on printedMob = 0. An empty ls fails as in UpdateForPrintStatus. Returns null or
        /// the error message.
        /// </summary>
        public string UpdatePrintedStatus(List<Passbook> ls, string accountID, int pagenumber)
        {
            try
            {               
                List<int> postIds = ls.Select(l => l.TransNum).ToList();
                string strPostIds = string.Join(",", postIds) ?? "";

                string inList = strPostIds;
                inList = inList.Replace("\\", "");

                //Update Account in Header
                string UprintedMobile = String.Format($"update slsl0 set printedMob = 1 where transnum in (" + inList + ");");
                 dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);

                dbconfig.Execute_Tsql(UprintedMobile, dbconfig.conn);
                dbconfig.cmd.ExecuteNonQuery();

                //Update Account in Header
                string UForprint = string.Format($"update slsl0 set forPrintMob = 1 where depositorID=@depositorID");
 
                dbconfig.Execute_Tsql(UForprint, dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@depositorID", accountID);
                dbconfig.cmd.ExecuteNonQuery();
                dbconfig.trans.Commit();

                return null;
            }
            catch (Exception ex)
            {
                dbconfig.Rollback_transaction(dbconfig.conn);
                return ex.Message;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }
        

        /// <summary>
        /// Returns the queued, unprinted rows of one account on mobilization page pagenumber,
        /// ordered by line. PageNumber and LineNumber are filled from the mobilization columns, and
        /// NetDeposit from balance.
        /// </summary>
        public List<Passbook> GetPassbookTransactions(string accountID, int pagenumber)
        {

            List<Passbook> listPassbook = new List<Passbook>();
            Passbook passBook;
            dbconfig = new DatabaseConfiguration();
            try
            {
                string qSearch = string.Format($"SELECT linenumberMob,transNum,date(transDate) as transdate,reference,interest,deposit,withdraw,balance,linenumbermob,pageNumbermob " +
                    $"FROM slsl0 where forprintmob=1 and printedmob=0 and depositorID=@accountID " +
                    $"and pageNumbermob=@pagenumberMob order by lineNumbermob,pagenumbermob asc;");
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql(qSearch, dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@accountID", accountID);
                dbconfig.cmd.Parameters.AddWithValue("@pagenumberMob", pagenumber);
                MySqlDataReader objReader = dbconfig.cmd.ExecuteReader();
                DataTable dataTable = new DataTable();
                dataTable.Load(objReader);
                foreach (DataRow row in dataTable.Rows)
                {
                    passBook = new Passbook();

                    // A NULL column becomes an empty string here and makes Parse throw. The catch
                    // then discards the message, so the list read up to that row is returned
                    // instead of an exception.
                    passBook.TransDate = DateTime.Parse(row["transDate"].ToString());
                    passBook.Reference = row["reference"].ToString();
                    passBook.TransNum = int.Parse(row["transNum"].ToString());
                    passBook.Interest = decimal.Parse(row["interest"].ToString());
                    passBook.Withdraw = decimal.Parse(row["withdraw"].ToString());
                    passBook.Deposit = decimal.Parse(row["deposit"].ToString());
                    passBook.NetDeposit = decimal.Parse(row["balance"].ToString());
                    passBook.PageNumber = int.Parse(row["pageNumberMob"].ToString());
                    passBook.LineNumber = int.Parse(row["linenumberMob"].ToString());
                    listPassbook.Add(passBook);
                }
                objReader.Close();
            }
            catch (Exception ex)
            {
                string result = ex.Message;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
            return listPassbook;
        }

        /// <summary>
        /// Lists the distinct mobilization page numbers that still hold queued, unprinted rows for
        /// the account. It uses the same flag filter as GetPassbookTransactions, so each value can
        /// serve as its pagenumber. The query has no ORDER BY, so the order of pages is not
        /// guaranteed.
        /// </summary>
        public int[] GetPageNumber(string accountID)
        {
            List<int> listPageNumber = new List<int>();
            dbconfig = new DatabaseConfiguration();
            try
            {
                string qSearch = string.Format($"SELECT distinct(pageNumberMob) as pageNumberMob FROM slsl0 where depositorID=@accountID and forprintMob=1 and printedMob=0;");
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql(qSearch, dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@accountID", accountID);
                MySqlDataReader objReader = dbconfig.cmd.ExecuteReader();
                DataTable dataTable = new DataTable();
                dataTable.Load(objReader);
                foreach(DataRow row in dataTable.Rows)
                {
                    listPageNumber.Add(int.Parse(row["pageNumberMob"].ToString()));
                }
                objReader.Close();
            }
            catch (Exception ex)
            {
                // The error text is dropped, and the pages collected so far, possibly none, are
                // returned.
                string result = ex.Message;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
            return listPageNumber.ToArray();
        }
    }
}
