/*
 * Reads time-deposit data by left-joining slsl0 transactions to their slsl2 contract details. It
 * provides a per-depositor history with running balance, terms and status text, a list of open
 * deposits due by a date, and a yes/no check for whether any such deposits exist. Each method
 * opens its own connection through a new DatabaseConfiguration. None catches exceptions, so
 * failures reach the caller.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARVEREL.Database;
using MySql.Data.MySqlClient;

namespace GARVEREL.BELNEZO.Savings.Adapter
{
    class ATimeDeposit
    {
        DatabaseConfiguration dbconfig;
        
        public DataTable getTransactions(string depositorId)
        {
            DataTable dt = new DataTable();
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            // @csum is reset to 0 in the same batch and then adds deposit - withdraw + interest
            // row by row to form balance; e.g. a 1000 deposit, then a TI row with deposit 0 and
            // interest 50, show 1000 and 1050. TI rows show their interest in the deposit column.
            // The status cases are tested in order, so a cancelled deposit reads 'Cancelled' even
            // if matured, and a row with no slsl2 match gets interest 0 and an empty status. Terms
            // example: rate 3 and 6 months gives '3 % 180/360, 1.00% 1/360'.
            MySqlDataAdapter da = new MySqlDataAdapter("set @csum :=0; " +
                "SELECT h.transNum, date(h.transDate) as transdate, h.reference,h.crossreference, h.transType,  " +
                " if (h.transType = 'TI',h.interest,h.deposit) as deposit, h.withdraw,  " +
                "ifnull(d.interestToBeEarn, 0) as interest,  " +
                " ifnull((@csum := @csum + (h.deposit-h.withdraw) + h.interest),0) as balance, d.dateOfMaturity as dueDate,  " +
                " concat(d.rate, ' % ', d.MonthsOfContract * 30, '/360, 1.00% 1/360') as terms,  " +
                " (case  " +
                    " when d.cancelled then 'Cancelled' " +
                    " when d.withdrawn then 'Withdrawn' " +
                    " when d.matured and not d.renewed then 'Matured, for renewal' " +
                    " when date(d.dateOfMaturity) <= date(now()) " +
                    " and not d.renewed then 'Matured, for renewal' " +
                    " when d.matured and d.renewed then 'Renewed' " +
                    " else '' " +
                    " end) as transstatus, " +
                " d.matured, d.withdrawn, d.cancelled, d.renewed " +
                    "FROM slsl0 h left join slsl2 d on h.transnum = d.transnum where depositorId = @depositorId and h.transtype in ('SJ','TI','TW','TR') order by transdate,systemDate asc; ", dbconfig.conn);
            da.SelectCommand.Parameters.AddWithValue("@depositorId", depositorId);
            da.Fill(dt);
            da.Dispose();
            return dt;
        }
        /// <summary>
        /// Returns SJ deposits maturing on or before transdate that are not renewed, cancelled or
        /// withdrawn, ordered by systemDate.
        /// </summary>
        public DataTable getTransactions(DateTime transdate)
        {
            DataTable dt = new DataTable();
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            MySqlDataAdapter da = new MySqlDataAdapter(
                "SELECT h.depositorID,h.depositorType,h.depositorName, date(h.transDate) as transdate, h.reference,  " +
                "h.deposit,   " +
                "ifnull(d.interestToBeEarn, 0) as interest,  " +
                "date(d.dateOfMaturity) as dueDate  " +
                "FROM slsl0 h left join slsl2 d on h.transnum = d.transnum  " +
                "where d.dateOfMaturity <= @transdate and h.transtype = 'SJ' " +
                "and d.renewed = false and d.cancelled = false and d.withdrawn = false " +
                "order by systemDate asc;", dbconfig.conn);
            da.SelectCommand.Parameters.AddWithValue("@transdate", transdate);
            da.Fill(dt);
            da.Dispose();
            return dt;
        }

        /// <summary>
        /// Counts SJ deposits with the same renewed, cancelled and withdrawn filter, comparing only
        /// the date part of dateOfMaturity, and returns true when the count is not zero. A count
        /// without GROUP BY always yields one row, so the loop runs once.
        /// </summary>
        public bool checkIfHasMaturedTime(DateTime transdate)
        {
            bool hasvalue = false;
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);
            dbconfig.Execute_Tsql("SELECT count(h.depositorID) as num " +
                "FROM slsl0 h left join slsl2 d on h.transnum = d.transnum " +
                "where date(d.dateOfMaturity) <= @transdate and h.transtype = 'SJ' " +
                "and d.renewed = false and d.cancelled = false and d.withdrawn = false " +
                "order by transdate,systemDate asc;", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@transdate", transdate);
            MySqlDataReader reader = dbconfig.cmd.ExecuteReader();
            DataTable dAuto = new DataTable();
            dAuto.Load(reader);

            foreach (DataRow drow in dAuto.Rows)
            {
                if (int.Parse(drow["num"].ToString()) != 0)
                {
                    hasvalue = true;
                }
            }
            reader.Close();
            dbconfig.Close_Connection(dbconfig.conn);
            return hasvalue;
        }

    }
}
