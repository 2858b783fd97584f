/*
 * Checks whether a savings account can cover a withdrawal by netting its slsl0 deposits against
 * its withdrawals on the caller's connection.
 */
using MySql.Data.MySqlClient;
using Garverel.Global;
using GARVEREL.Database;
using GARVEREL.Inventory.Adapter;
using System;

namespace GARVEREL.BELNEZO.Savings.Adapter
{
    class AdapterSavings
    {
        DatabaseConfiguration dbconfig;
        String idUser = GARVEREL.frmLogin.idUser;

        /// <summary>
        /// Returns true when the net balance is at least amount, and always sets balance; deposits
        /// of 500 and withdrawals of 200 give 300, so amount 300 passes and 301 does not.
        /// </summary>
        public bool withdraw(String accountID, decimal amount, MySqlConnection conn, out decimal balance)
        {
            bool exist = false;
            decimal amountBalance;
            amountBalance = 0;
            // Withdrawals are negated and unioned with deposits, and the outer SUM adds the two,
            // skipping whichever side is NULL.
            String query = String.Format("select sum(x.amount) as amount from (  select(SUM(withdraw) * -1) as amount from slsl0 where depositorID = @accountID  union all  select SUM(deposit) as amount from slsl0 where depositorID = @accountID  ) as x;");
            dbconfig = new DatabaseConfiguration();
            dbconfig.Execute_Tsql(query, conn);
            dbconfig.cmd.Parameters.AddWithValue("@accountID", accountID);
            MySqlDataReader dr = dbconfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    // When the account has no rows, SUM yields NULL, which is taken as a
                    // zero balance.
                    amountBalance = dr["amount"] == DBNull.Value ? 0 : decimal.Parse(dr["amount"].ToString());
                }
            }
            dr.Close();

            if (amountBalance >= amount)
            {
                exist = true;
            }
            balance = amountBalance;
            return exist;
        }
    }
}
