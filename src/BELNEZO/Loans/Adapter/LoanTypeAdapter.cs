/*
 * Manages loan type records in sllts together with their requirement links. It also lists chart
 * accounts for the loan type setup and steps through loan types one at a time. addLoanType and
 * updateLoanType open a Serializable transaction. They write sllts and then pass the same
 * connection to LoanRequirementAdapter, so the requirement writes run before the commit.
 * retrieveLoanType navigates next, previous, search or first and attaches three account codes from
 * the ssgs0 configuration table. Every method creates its own DatabaseConfiguration and connection
 * in the shared dbConfig field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GARVEREL.Database;
using GARVEREL.BELNEZO.Loans.Classes;
using System.Data;
using MetroFramework;
using Garverel.Global;

namespace GARVEREL.BELNEZO.Loans.Adapter
{
    class LoanTypeAdapter
    {
        /// <summary>
        /// Read once when the adapter is constructed, so a later change to frmLogin.idUser does not
        /// affect this instance.
        /// </summary>
        string idUser = frmLogin.idUser;
        LoanType lt;
        DatabaseConfiguration dbConfig;
        LoanRequirementAdapter lra;
        TransactionNumber tn;


        public void addLoanType(LoanType lt, List<LoanRequirement> lrList) {
            lra = new LoanRequirementAdapter();
            dbConfig = new DatabaseConfiguration();
            tn = new TransactionNumber();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            // Serializable isolation covers the read that picks the new ltNum as well as the
            // inserts that use it.
            dbConfig.Begin_transaction(dbConfig.conn, IsolationLevel.Serializable);

            // The ltNum comes from TransactionNumber on this connection, inside the transaction.
            // The same number keys both the sllts row and its requirement links.
            int ltNum = tn.selectTransNum(dbConfig.conn, "sllts", "ltNum");
            string queryLoanType = "Insert into sllts " +
                " (ltNum,loanDesc, interestRate, penaltyRate, gracePeriod, interestType, status,  idUser, notarialFee,filingFee, serviceFee, withCashComponent, interestOnCashComponent, withMonthlyPayment, transType, item, loanReceivableCodeC, interestIncomeCodeC, loanReceivableCodeP, interestIncomeCodeP,terms,ceilingAmount,category,security) " +
                " values " +
                " (@ltNum,@loanDesc, @interestRate, @penaltyRate, @gracePeriod, @interestType, @status, @idUser, @notarialFee,@filingFee, @serviceFee, @withCashComponent, @interestOnCashComponent, @withMonthlyPayment, @transType, @item, @loanReceivableCodeC, @interestIncomeCodeC, @loanReceivableCodeP, @interestIncomeCodeP,@terms,@ceilingAmount,@category,@security)";
            dbConfig.Execute_Tsql(queryLoanType, dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@ltNum", ltNum);
            dbConfig.cmd.Parameters.AddWithValue("@loanDesc", lt.LoanDesc);
            dbConfig.cmd.Parameters.AddWithValue("@interestRate", lt.InterestRate);
            dbConfig.cmd.Parameters.AddWithValue("@penaltyRate", lt.PenaltyRate);
            dbConfig.cmd.Parameters.AddWithValue("@gracePeriod", lt.GracePeriod);
            dbConfig.cmd.Parameters.AddWithValue("@interestType", lt.InterestType);
            dbConfig.cmd.Parameters.AddWithValue("@status", lt.Status);
            dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbConfig.cmd.Parameters.AddWithValue("@withCashComponent", lt.WithCashComponent);
            dbConfig.cmd.Parameters.AddWithValue("@interestOnCashComponent", lt.InterestOnCashComponent);
            dbConfig.cmd.Parameters.AddWithValue("@withMonthlyPayment", lt.WithMonthlyPayment);
            dbConfig.cmd.Parameters.AddWithValue("@notarialFee", lt.NotarialFee);
            dbConfig.cmd.Parameters.AddWithValue("@filingFee", lt.FilingFee);
            dbConfig.cmd.Parameters.AddWithValue("@serviceFee", lt.ServiceFee);
            dbConfig.cmd.Parameters.AddWithValue("@transType", lt.TransType);
            dbConfig.cmd.Parameters.AddWithValue("@item", lt.Item);
            dbConfig.cmd.Parameters.AddWithValue("@terms", lt.Terms);
            dbConfig.cmd.Parameters.AddWithValue("@ceilingAmount", lt.CeilingAmount);
            dbConfig.cmd.Parameters.AddWithValue("@category", lt.Category);
            dbConfig.cmd.Parameters.AddWithValue("@security", lt.Security);
            dbConfig.cmd.Parameters.AddWithValue("@loanReceivableCodeC", lt.LoanReceivablesCodeCurrent);
            dbConfig.cmd.Parameters.AddWithValue("@interestIncomeCodeC", lt.InterestIncomeCodeCurrent);
            dbConfig.cmd.Parameters.AddWithValue("@loanReceivableCodeP", lt.LoanReceivablesCodePastDue);
            dbConfig.cmd.Parameters.AddWithValue("@interestIncomeCodeP", lt.InterestIncomeCodePastDue);
            dbConfig.cmd.ExecuteNonQuery();

            // Requirement links are written on the same connection before the commit, using the
            // ltNum inserted above.
            lra.AddLoanRequirement(lrList, ltNum, dbConfig.conn);
            
            try
            {
                // If the commit throws, the transaction is rolled back, the connection is closed
                // and the exception is rethrown to the caller.
                dbConfig.trans.Commit();
            }
            catch (Exception ex)
            {
                dbConfig.trans.Rollback();
                dbConfig.Close_Connection(dbConfig.conn);
                throw;
            }
            dbConfig.Close_Connection(dbConfig.conn);
        }

        /// <summary>
        /// Updates only the description and status of sllts. The rates, fees and account codes of
        /// an existing loan type stay unchanged.
        /// </summary>
        public void updateLoanType(LoanType lt, List<LoanRequirement> lrList, List<LoanRequirement> lrdList)
        {
            lra = new LoanRequirementAdapter();
            dbConfig = new DatabaseConfiguration();
            tn = new TransactionNumber();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn, IsolationLevel.Serializable);

            string queryLoanType = "UPDATE sllts SET loanDesc = @loanDesc, status = @status WHERE ltNum = @ltNum";
            dbConfig.Execute_Tsql(queryLoanType, dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@ltNum", lt.LtNum);
            dbConfig.cmd.Parameters.AddWithValue("@loanDesc", lt.LoanDesc);
            dbConfig.cmd.Parameters.AddWithValue("@status", lt.Status);
            dbConfig.cmd.ExecuteNonQuery();
           
            // lrList holds the links to update (num > 0) or insert (num == 0), and lrdList holds
            // the links to delete. All of them run on this transaction's connection before the
            // commit.
            lra.UpdateLoanRequirement(lrList, lrdList, lt.LtNum, dbConfig.conn);

            try
            {
                dbConfig.trans.Commit();
            }
            catch (Exception ex)
            {
                dbConfig.trans.Rollback();
                dbConfig.Close_Connection(dbConfig.conn);
                throw;
            }
            dbConfig.Close_Connection(dbConfig.conn);
        }

        public DataTable getLoanReceivablesAccount() {
            DataTable dt = new DataTable();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            // Returns every aca00 column for accounts whose name contains "loans receivable".
            string queryLRA = "SELECT * FROM aca00 WHERE accountName LIKE '%loans receivable%'";
            MySql.Data.MySqlClient.MySqlDataAdapter da = new MySql.Data.MySqlClient.MySqlDataAdapter(queryLRA, dbConfig.conn);
            da.Fill(dt);
            return dt;

        }

        public DataTable getInterestIncomeAccount() {
            DataTable dt = new DataTable();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            // Returns every aca00 column for accounts whose name contains "interest income".
            string queryLRA = "SELECT * FROM aca00 WHERE accountName LIKE '%interest income%'";
            MySql.Data.MySqlClient.MySqlDataAdapter da = new MySql.Data.MySqlClient.MySqlDataAdapter(queryLRA, dbConfig.conn);
            da.Fill(dt);
            return dt;

        }
        
        public DataTable getLoanPenaltyAccount() {
            DataTable dt = new DataTable();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            // Returns every aca00 column for accounts whose name contains "Penalties".
            string queryLRA = "SELECT * FROM aca00 WHERE accountName LIKE '%Penalties%'";
            MySql.Data.MySqlClient.MySqlDataAdapter da = new MySql.Data.MySqlClient.MySqlDataAdapter(queryLRA, dbConfig.conn);
            da.Fill(dt);
            return dt;
        }

        /// <summary>
        /// Returns a DataTable, typed as object, holding ltNum, loanDesc and interestType for each
        /// ACTIVE loan type.
        /// </summary>
        internal object GetActiveLoanType()
        {
            DataTable dt = new DataTable();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            MySql.Data.MySqlClient.MySqlDataAdapter da = new MySql.Data.MySqlClient.MySqlDataAdapter("select ltNum, loanDesc, interestType from sllts where status='ACTIVE'", dbConfig.conn);
            da.Fill(dt);
            return dt;
        }
        /// <summary>
        /// The option picks the query: "next", "prev", "search", or any other value for the lowest
        /// ltNum. Each query appends the service, notarial and penalty account codes from ssgs0 as
        /// extra columns. If no row matches, the LoanType is returned with its default values.
        /// </summary>
        public LoanType retrieveLoanType(string option, int ltNum) {
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
           
            LoanType lt = new LoanType();
            LoanRequirement lr = new LoanRequirement();
            switch (option)
            {
                case "next":
                    // An ltNum of 0 means no current record, so "next" starts at the lowest ltNum.
                    if (ltNum == 0)
                    {
                        dbConfig.Execute_Tsql("SELECT *, (SELECT configValue FROM ssgs0 WHERE configName = 'SERVICE_CHARGE_ACCOUNT_CODE') AS serviceAccount, (SELECT configValue FROM ssgs0 WHERE configName = 'NOTARIAL_FEE_ACCOUNT') AS notarialAccount, (SELECT configValue FROM ssgs0 WHERE configName = 'LOAN_PENALTY_ACCOUNT_CODE') AS penaltyAccount FROM sllts ORDER BY ltNum ASC LIMIT 1", dbConfig.conn);
                    }
                    else
                    {
                        DataTable LoanTypeDetails = new DataTable();
                        MySql.Data.MySqlClient.MySqlDataAdapter dalt = new MySql.Data.MySqlClient.MySqlDataAdapter("SELECT * FROM sllts ORDER BY ltNum DESC LIMIT 1", dbConfig.conn);
                        dalt.Fill(LoanTypeDetails);
                        // Wraps around at the end. Example: with ltNums 1, 2 and 5, going next
                        // from 5 sets ltNum to 0 and the >= search returns 1. Going next from 2
                        // searches >= 3 and returns 5.
                        if (Convert.ToInt32(LoanTypeDetails.Rows[0]["ltNum"]) == ltNum)
                        {
                            ltNum = 0;
                        }
                        else
                        {
                            ltNum = ltNum + 1;
                        }
                        dalt.Dispose();
                        LoanTypeDetails.Dispose();
                        dbConfig.Execute_Tsql("SELECT *, (SELECT configValue FROM ssgs0 WHERE configName = 'SERVICE_CHARGE_ACCOUNT_CODE') AS serviceAccount, (SELECT configValue FROM ssgs0 WHERE configName = 'NOTARIAL_FEE_ACCOUNT') AS notarialAccount, (SELECT configValue FROM ssgs0 WHERE configName = 'LOAN_PENALTY_ACCOUNT_CODE') AS penaltyAccount FROM sllts WHERE ltNum >= @ltNum ORDER BY ltNum LIMIT 1", dbConfig.conn);
                        dbConfig.cmd.Parameters.AddWithValue("@ltNum", ltNum);
                    }
                    break;
                case "prev":
                    // check if ltNum is 0
                    if (ltNum == 0)
                    {
                        // An ltNum of 0 means no current record, so "prev" starts at the highest
                        // ltNum.
                        dbConfig.Execute_Tsql("SELECT *,(SELECT configValue FROM ssgs0 WHERE configName = 'SERVICE_CHARGE_ACCOUNT_CODE') AS serviceAccount, (SELECT configValue FROM ssgs0 WHERE configName = 'NOTARIAL_FEE_ACCOUNT') AS notarialAccount, (SELECT configValue FROM ssgs0 WHERE configName = 'LOAN_PENALTY_ACCOUNT_CODE') AS penaltyAccount FROM sllts ORDER BY ltNum DESC LIMIT 1", dbConfig.conn);
                    }
                    else
                    {
                        // check if ltNum is lowest
                        DataTable LoanTypeDetails = new DataTable();
                        MySql.Data.MySqlClient.MySqlDataAdapter dalt = new MySql.Data.MySqlClient.MySqlDataAdapter("SELECT * FROM sllts ORDER BY ltNum ASC LIMIT 1", dbConfig.conn);
                        dalt.Fill(LoanTypeDetails);
                        // Going back from the lowest ltNum wraps to MAX(ltNum). Example: with
                        // ltNums 1, 2 and 5, going back from 1 returns 5.
                        if (Convert.ToInt32(LoanTypeDetails.Rows[0]["ltNum"]) == ltNum)
                        {
                            DataTable LoanTypeMax = new DataTable();
                            MySql.Data.MySqlClient.MySqlDataAdapter dalt_max = new MySql.Data.MySqlClient.MySqlDataAdapter("SELECT MAX(ltNum) as maxlt FROM sllts", dbConfig.conn);
                            dalt_max.Fill(LoanTypeMax);
                            ltNum = Convert.ToInt32(LoanTypeMax.Rows[0]["maxlt"]);
                        }
                        else
                        {
                            // Stepping back by one with a <= search skips gaps. Example:
                            // with ltNums 1, 2 and 5, going back from 5 searches <= 4 and returns
                            // 2.
                            ltNum = ltNum - 1;
                        }
                        dalt.Dispose();
                        LoanTypeDetails.Dispose();

                        dbConfig.Execute_Tsql("SELECT *,(SELECT configValue FROM ssgs0 WHERE configName = 'SERVICE_CHARGE_ACCOUNT_CODE') AS serviceAccount, (SELECT configValue FROM ssgs0 WHERE configName = 'NOTARIAL_FEE_ACCOUNT') AS notarialAccount, (SELECT configValue FROM ssgs0 WHERE configName = 'LOAN_PENALTY_ACCOUNT_CODE') AS penaltyAccount FROM sllts WHERE ltNum <= @ltNum ORDER BY ltNum DESC LIMIT 1", dbConfig.conn);
                        dbConfig.cmd.Parameters.AddWithValue("@ltNum", ltNum);
                    }

                    break;
                case "search":
                    // Exact match only. An ltNum that does not exist returns no row, and the
                    // LoanType stays at its defaults.
                    dbConfig.Execute_Tsql("SELECT *, (SELECT configValue FROM ssgs0 WHERE configName = 'SERVICE_CHARGE_ACCOUNT_CODE') AS serviceAccount, (SELECT configValue FROM ssgs0 WHERE configName = 'NOTARIAL_FEE_ACCOUNT') AS notarialAccount, (SELECT configValue FROM ssgs0 WHERE configName = 'LOAN_PENALTY_ACCOUNT_CODE') AS penaltyAccount FROM sllts WHERE ltNum = @ltNum ORDER BY ltNum LIMIT 1", dbConfig.conn);
                    dbConfig.cmd.Parameters.AddWithValue("@ltNum", ltNum);
                    break;
                default:
                    dbConfig.Execute_Tsql("SELECT *,(SELECT configValue FROM ssgs0 WHERE configName = 'SERVICE_CHARGE_ACCOUNT_CODE') AS serviceAccount, (SELECT configValue FROM ssgs0 WHERE configName = 'NOTARIAL_FEE_ACCOUNT') AS notarialAccount, (SELECT configValue FROM ssgs0 WHERE configName = 'LOAN_PENALTY_ACCOUNT_CODE') AS penaltyAccount FROM sllts ORDER BY ltNum LIMIT 1", dbConfig.conn);
                    break;
            }

            // Each query ends with LIMIT 1, so the loop reads at most one row.
            MySql.Data.MySqlClient.MySqlDataReader dr = dbConfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    try {
                        lt.LtNum = int.Parse(dr["ltNum"].ToString());
                        lt.LoanDesc = dr["loanDesc"].ToString();
                        lt.PenaltyRate = decimal.Parse(dr["penaltyRate"].ToString());
                        lt.GracePeriod = int.Parse((dr["gracePeriod"]).ToString());
                        lt.InterestRate = decimal.Parse(dr["interestRate"].ToString());
                        lt.InterestType = dr["interestType"].ToString();
                        lt.Status = dr["status"].ToString();
                        lt.IdUser = dr["idUser"].ToString();
                        lt.WithCashComponent = bool.Parse(dr["withCashComponent"].ToString());
                        lt.InterestOnCashComponent = bool.Parse(dr["interestOnCashComponent"].ToString());
                        lt.WithMonthlyPayment = bool.Parse(dr["withMonthlyPayment"].ToString());
                        lt.NotarialFee = decimal.Parse(dr["notarialFee"].ToString());
                        lt.FilingFee = decimal.Parse(dr["filingFee"].ToString());
                        lt.ServiceFee = decimal.Parse(dr["serviceFee"].ToString());
                        lt.CeilingAmount = decimal.Parse(dr["ceilingAmount"].ToString());
                        // Parsed through double first so a value such as "12.0" becomes 12. A
                        // fractional value such as 12.5 makes int.Parse throw, and the catch below
                        // reports it.
                        lt.Terms = int.Parse(double.Parse(dr["terms"].ToString()).ToString());
                        lt.Category = int.Parse(dr["category"].ToString());
                        lt.Security = dr["security"].ToString();
                        lt.TransType = dr["transType"] != null ? dr["transType"].ToString() : "";
                        lt.Item = dr["item"] != null ? dr["item"].ToString() : "";
                        lt.LoanReceivablesCodeCurrent = dr["loanReceivableCodeC"].ToString();
                        lt.InterestIncomeCodeCurrent = dr["interestIncomeCodeC"].ToString();
                        lt.LoanReceivablesCodePastDue = dr["loanReceivableCodeP"].ToString();
                        lt.InterestIncomeCodePastDue = dr["interestIncomeCodeP"].ToString();
                        lt.PenaltyAccountCode = dr["penaltyAccount"].ToString();
                        lt.ServiceAccountCode = dr["serviceAccount"].ToString();
                        lt.NotarialAccountCode = dr["notarialAccount"].ToString();                        
                    }
                    catch (Exception ex)
                    {
                        // A parse failure is shown in a message box and the LoanType is still
                        // returned, filled up to the failing field.
                        MetroMessageBox.Show(new Form2(), ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            dbConfig.Close_Connection(dbConfig.conn);
            return lt;
        }

        /// <summary>
        /// Both outputs are reset first. They keep 0 and the empty string unless an ACTIVE loan
        /// type with this ltNum exists. Example: an ACTIVE row with interestRate "2.5" gives
        /// interestRate 2.5f.
        /// </summary>
        public void GetInterest(int ltNum, out float interestRate, out string interestType) { 
            interestRate = 0;
            interestType = string.Empty;
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);

            dbConfig.Begin_transaction(dbConfig.conn);
            dbConfig.Execute_Tsql("select interestType,interestRate from sllts where status='ACTIVE' and ltNum =@ltNum", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@ltNum", ltNum);
            MySql.Data.MySqlClient.MySqlDataReader dr = dbConfig.cmd.ExecuteReader();

            if (dr.HasRows) {
                while (dr.Read()) {
                    // float.Parse uses the current culture to read the rate text.
                    interestRate =float.Parse(dr["interestRate"].ToString());
                    interestType = dr["interestType"].ToString();
                }
            }
            dr.Close();
            dbConfig.Close_Connection(dbConfig.conn);
        }
    }
}
