/*
 * Reads a member's loan history and open loan balances from MySQL. getLoanLedger merges three
 * kinds of rows into LoanLedger objects: payment-type transactions, interest-type postings and
 * journal debits to a loan receivable account. The DataTable methods list the member's open loan
 * accounts and the open 'AP' releases, net of amounts cross-referenced in sapr0. Each method
 * creates a fresh DatabaseConfiguration in the shared dbConfig field, opens its own connection,
 * runs parameterized SQL and closes the connection before returning normally.
 */
using GARVEREL.Database;
using GARVEREL.BELNEZO.Loans.Classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace GARVEREL.BELNEZO.Loans.Adapter
{
    class LoanLedgerAdapter
    {
        /// <summary>
        /// Replaced by a new instance at the start of each query method, so it holds only the
        /// connection and command of the most recent call.
        /// </summary>
        DatabaseConfiguration dbConfig;
        /// <summary>
        /// Recreated at the start of every getLoanLedger call and returned as is, so a later call
        /// replaces the field without touching lists already handed to callers.
        /// </summary>
        private List<LoanLedger> llList;
        /// <summary>
        /// The sapt0 and journal branches filter on lrReference or crossReference with '=', and the
        /// fp100 branch filters on crossReference, so the reference must match exactly rather than
        /// by pattern.
        /// </summary>
        public List<LoanLedger> getLoanLedger(string memberId, string lrReference) {
            llList = new List<LoanLedger>();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
           
            // The result column names come from the first SELECT of the UNION ALL, so 'total' also
            // carries fp100 amounts and journal debits. The literal column 'type' marks each row
            // 'P' or 'I'. In the second branch, 'type = 2' filters on a table column, not on that
            // literal. The third branch keeps only positive journal debits whose account code
            // equals the loanReceivableCodeC of a loan type this member has an slla0 row for.
            string loanTransaction = "SELECT a.transNum,transDate,reference,total,signatory,concat(firstName,' ', lastName) "
                                        + "AS 'userName', 'P' type,a.status "
                                       + "FROM sapt0 a "
                                       + "LEFT JOIN ssu00  AS b "
                                       + "on a.idUser = b.idUser "
                                       + "WHERE LEFT(reference, 2) in ('AP','OP','IP') and a.cancelled = 0 AND a.memberId = @memberId AND a.lrReference = @lrReference "
                                       + "UNION ALL "
                                       + "SELECT a.transNum,transDate, reference, amount ,'' signatory, '' userName, 'I' type, '' status "
                                       + "from fp000 a, fp100 b "
                                       + "where a.transNum = b.transNum "
                                       + "and memberID = @memberId "
                                       + "and type = 2 "
                                       + "and pType IN('I', 'Y', 'S', 'N') "
                                       + "and a.cancelled = 0 "
                                       + "AND b.crossReference = @lrReference "
                                       + "UNION ALL "
                                       + "select a.transNum,a.transDate, a.reference, debit, '' signatory, concat(firstName, ' ', lastName) 'userName', 'P' type, a.status "
                                       + "from fjv00 a "
                                       + "inner join fjv10 b on a.transNum = b.transNum "
                                       + "left join ssu00 c on a.idUser = c.idUser "
                                       + "WHERE EXISTS (SELECT 1 FROM slla0 AS d "
                                       + "INNER JOIN sllts AS e ON d.ltNum = e.ltNum "
                                       + "WHERE d.memberId = b.memberId AND e.loanReceivableCodeC = b.accountCode) "
                                       + "AND a.cancelled = 0 and debit > 0 "
                                       + "AND b.memberId = @memberId "
                                       + "AND b.crossReference = @lrReference";
            // Execute_Tsql runs first so that dbConfig.cmd holds this query when the two
            // parameters are attached; both placeholders appear in all three UNION branches.
            dbConfig.Execute_Tsql(loanTransaction, dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@memberId", memberId);
            dbConfig.cmd.Parameters.AddWithValue("@lrReference", lrReference);
            MySql.Data.MySqlClient.MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read()) {
                    // 'P' rows fill Debit plus signatory and user name. Every other row comes from
                    // the interest branch and fills InterestPayment instead.
                    if (dr["type"].ToString()=="P")
                    {
                        LoanLedger loanLedger = new LoanLedger();
                        loanLedger.Status = dr["status"].ToString();
                        loanLedger.TransNum = int.Parse(dr["transNum"].ToString());
                        // Example: a total of 1234.5 becomes "1,234.50" through the invariant N
                        // format. Because that argument is already a string, the {0:C} specifier
                        // leaves it unchanged.
                        loanLedger.Debit = string.Format(CultureInfo.InvariantCulture, "{0:C}", decimal.Parse(dr["total"].ToString()).ToString("N", CultureInfo.InvariantCulture));
                        loanLedger.Reference = dr["reference"].ToString();
                        // The {0:d} format renders only the date part in the current culture, and
                        // DateTime.Parse reads it back, so the time of day is dropped.
                        loanLedger.TransDate = DateTime.Parse(string.Format("{0:d}", dr["transDate"]));
                        loanLedger.Signatory = dr["signatory"].ToString();
                        loanLedger.userName = dr["userName"].ToString();
                        llList.Add(loanLedger);
                    }
                    else {
                        // Interest rows leave Signatory and userName unset. Their status is the
                        // empty string selected in the second branch.
                        LoanLedger loanLedger = new LoanLedger();
                        loanLedger.TransNum = int.Parse(dr["transNum"].ToString());
                        loanLedger.Status = dr["status"].ToString();
                        loanLedger.Reference = dr["reference"].ToString();
                        loanLedger.TransDate = DateTime.Parse(string.Format("{0:d}", dr["transDate"]));
                        loanLedger.InterestPayment = string.Format(CultureInfo.InvariantCulture, "{0:C}", decimal.Parse(dr["total"].ToString()).ToString("N", CultureInfo.InvariantCulture));
                        llList.Add(loanLedger);
                    }
                }
            }
            dr.Close();
            dbConfig.Close_Connection(dbConfig.conn);
            return llList;
        }
        public List<LoanLedger> getLoanLedger(string memberId)
        {
            // Passes an empty reference. Because the query compares with '=', this matches only
            // rows whose reference columns equal the empty string.
            return getLoanLedger(memberId, "");
        }
        public DataTable getActiveLR(string memberId) {
            DataTable dt = new DataTable();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            // The CASE expression sorts open loans with a NULL reference after those that have
            // one.
            MySql.Data.MySqlClient.MySqlDataAdapter da = new MySql.Data.MySqlClient.MySqlDataAdapter("SELECT reference, accountNum FROM slla0 WHERE status = 'OPEN' AND memberId = @memberId ORDER BY CASE WHEN reference IS NULL THEN 1 ELSE 0 END",dbConfig.conn);
            da.SelectCommand.Parameters.AddWithValue("@memberId", memberId);
            da.Fill(dt);
            dbConfig.Close_Connection(dbConfig.conn);
            return dt;
        }
        public DataTable getActiveLRAccounts(string memberId, string reference)
        {
            DataTable dt = new DataTable();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            // Outstanding interest and penalty are returned as constant '0' columns, not read from
            // slla0.
            MySql.Data.MySqlClient.MySqlDataAdapter da = new MySql.Data.MySqlClient.MySqlDataAdapter("SELECT accountNum,reference AS lrRef, outstandingBalance, '0' AS outstandingInterest, '0' AS outstandingPenalty, outstandingServiceCharge FROM slla0 WHERE reference LIKE @reference AND status = 'OPEN' AND memberId = @memberId ORDER BY CASE WHEN reference IS NULL THEN 1 ELSE 0 END", dbConfig.conn);
            // The reference is wrapped in '%' for a substring match. An empty reference gives
            // '%%', which matches any non-NULL reference.
            da.SelectCommand.Parameters.AddWithValue("@reference", "%"+reference+"%");
            da.SelectCommand.Parameters.AddWithValue("@memberId", memberId);
            da.Fill(dt);
            dbConfig.Close_Connection(dbConfig.conn);
            return dt;
        }
        public DataTable getLoanReleasesAmount(string memberId, string reference) {
            DataTable dt = new DataTable();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            // The inner query computes rc as the sum of uncancelled sapr0 totals that
            // cross-reference the release, or 0 when there are none. The outer query subtracts rc
            // from both the amount and the balance. Example: total 10000, paidtodate 2000 and rc
            // 500 give amount 9500 and balance 7500. The DATE_FORMAT/STR_TO_DATE round trip keeps
            // only the date part. interestToPay and principalToPay are constant '0' columns.
            MySql.Data.MySqlClient.MySqlDataAdapter da = new MySql.Data.MySqlClient.MySqlDataAdapter("SELECT STR_TO_DATE(DATE_FORMAT(y.transDate, '%m-%d-%Y'), '%m-%d-%Y') 'transDate', y.reference AS lrReferences, (y.amount - y.rc) 'amount', (y.paidtodate) 'paidtodate', (y.balance - y.rc) 'balance', y.accountCode, y.accountName, y.interestPaid, y.interestBalance, y.lrReference, '0' AS 'interestToPay', '0' AS 'principalToPay',memberId FROM(SELECT transDate, reference, total 'amount', IFNULL((SELECT SUM(total) FROM sapr0 WHERE crossreference = a.reference AND cancelled = 0), 0) 'rc', paidtodate, total - paidtodate 'balance', accountCode, accountName, interestPaid, interestBalance, lrReference,memberId FROM sapt0 a WHERE status = 'OPEN' AND a.cancelled = 0 AND transType IN ('AP') AND lrReference IS NOT NULL AND lrReference LIKE @lrReference AND memberId = @memberId) y", dbConfig.conn);
            da.SelectCommand.Parameters.AddWithValue("@memberId", memberId);
            da.SelectCommand.Parameters.AddWithValue("@lrReference", "%"+reference+"%");
            da.Fill(dt);
            dbConfig.Close_Connection(dbConfig.conn);
            return dt;
        }
    }
}
