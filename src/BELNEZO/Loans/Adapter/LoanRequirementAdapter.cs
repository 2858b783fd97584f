/*
 * Maintains the sllr0 link rows that attach requirements from slr00 to a loan type. The add and
 * update methods run on a connection supplied by the caller. They never open, commit or close it,
 * so their writes belong to whatever the caller's transaction does with that connection.
 * retrieveLoanRequirement opens its own connection and returns each link's num next to the
 * requirement's columns. That num is the key the update method later uses to update or delete a
 * link.
 */
using GARVEREL.Database;
using GARVEREL.BELNEZO.Loans.Classes;
using System.Collections.Generic;
using System.Data;

namespace GARVEREL.BELNEZO.Loans.Adapter
{
    class LoanRequirementAdapter
    {
        /// <summary>
        /// Replaced by a new instance on every call. It is used here only to build commands on the
        /// connection that the caller passes in.
        /// </summary>
        DatabaseConfiguration dbConfig;

        /// <summary>
        /// Inserts one sllr0 row per list entry, all linked to ltNum. An empty list writes nothing.
        /// </summary>
        public void AddLoanRequirement(List<LoanRequirement> lrList, int ltNum, MySql.Data.MySqlClient.MySqlConnection conn){
            dbConfig = new DatabaseConfiguration();
            foreach (LoanRequirement lr in lrList) {
                string queryLoanTypeRequirement = "insert into sllr0 (requirementNum, ltNum) values(@requirementNum, @lrNum)";
                dbConfig.Execute_Tsql(queryLoanTypeRequirement, conn);
                dbConfig.cmd.Parameters.AddWithValue("@requirementNum", lr.requirementNum);
                // The placeholder is named @lrNum, but it receives the loan type number.
                dbConfig.cmd.Parameters.AddWithValue("@lrNum", ltNum);
                dbConfig.cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Entries with num &gt; 0 update the existing link, and entries with num == 0 are inserted
        /// as new links for ltNum. Negative nums match neither branch and are skipped. Only after
        /// all updates and inserts does the method delete every link in lrdList by num.
        /// </summary>
        public void UpdateLoanRequirement(List<LoanRequirement> lrList, List<LoanRequirement> lrdList, int ltNum, MySql.Data.MySqlClient.MySqlConnection conn) {
            dbConfig = new DatabaseConfiguration();
            foreach (LoanRequirement lr in lrList)
            {
                if (lr.num > 0)
                {
                    string queryUpdateLoanTypeRequirement = "UPDATE sllr0 SET requirementNum=@requirementNum WHERE num=@num";
                    dbConfig.Execute_Tsql(queryUpdateLoanTypeRequirement, conn);
                    dbConfig.cmd.Parameters.AddWithValue("@requirementNum", lr.requirementNum);
                    dbConfig.cmd.Parameters.AddWithValue("@num", lr.num);
                    dbConfig.cmd.ExecuteNonQuery();

                }
                else if (lr.num == 0)
                {
                    string queryLoanTypeRequirement = "insert into sllr0 (requirementNum, ltNum) values(@requirementNum, @lrNum)";
                    dbConfig.Execute_Tsql(queryLoanTypeRequirement, conn);
                    dbConfig.cmd.Parameters.AddWithValue("@requirementNum", lr.requirementNum);
                    dbConfig.cmd.Parameters.AddWithValue("@lrNum", ltNum);
                    dbConfig.cmd.ExecuteNonQuery();
                }
            }

            foreach (LoanRequirement lr in lrdList)
            {
                string queryUpdateLoanTypeRequirement = "DELETE FROM sllr0 WHERE num=@num";
                dbConfig.Execute_Tsql(queryUpdateLoanTypeRequirement, conn);
                dbConfig.cmd.Parameters.AddWithValue("@num", lr.num);
                dbConfig.cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Returns one row per requirement linked to ltNum. The column a.num identifies the sllr0
        /// row, and b.* holds the requirement's own fields. No rows come back when nothing is
        /// linked.
        /// </summary>
        public DataTable retrieveLoanRequirement(int ltNum)
        {
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            
            DataTable dt = new DataTable();
            MySql.Data.MySqlClient.MySqlDataAdapter da = new MySql.Data.MySqlClient.MySqlDataAdapter("SELECT a.num, b.* FROM sllr0 AS a INNER JOIN slr00 AS b ON a.requirementNum = b.requirementNum WHERE a.ltNum = @ltNum",dbConfig.conn);
            da.SelectCommand.Parameters.AddWithValue("@ltNum", ltNum);
            da.Fill(dt);
            dbConfig.Close_Connection(dbConfig.conn);
            return dt;
        }

    }
}
