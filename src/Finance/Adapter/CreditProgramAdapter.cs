/*
 * Reads and updates a member's credit-program settings (the allowed flag, the limit and the
 * remaining amount) in cci00, keyed by member id.
 */
using MetroFramework;
using GARVEREL.Database;
using GARVEREL.Finance.Class;
using System;
using System.Windows.Forms;

namespace GARVEREL.Finance.Adapter
{
    class CreditProgramAdapter
    {
        DatabaseConfiguration dbConfig;
        CreditLimit cl;
        /// <summary>
        /// Captured from frmLogin when the adapter is constructed and written to cci00.idUser on
        /// update.
        /// </summary>
        string idUser = frmLogin.idUser;

        /// <summary>
        /// The member's credit-program settings, or null when no member has the code.
        /// </summary>
        internal CreditProgram GetCreditProgram(string memberId)
        {
            // Stays null when the reader returns no row; LIMIT 1 keeps at most one row, so cp is
            // assigned at most once.
            CreditProgram cp = null;
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Open_Connection(dbConfig.conn);
            dbConfig.Execute_Tsql("select memberNum, memberId, allowCreditProgram, creditProgramLimit, runningCreditProgram from cci00 where memberId = @memberId limit 1", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@memberId", memberId);
            using (var dr = dbConfig.cmd.ExecuteReader())
            {
                while (dr.Read())
                {
                    // Convert.ToDecimal throws InvalidCastException if either amount column is
                    // NULL.
                    cp = new CreditProgram { id = Convert.ToInt32(dr["memberNum"]), memberID = dr["memberId"].ToString(), AllowCreditProgram = Convert.ToBoolean(dr["allowCreditProgram"]), CreditProgramLimit = Convert.ToDecimal(dr["creditProgramLimit"]), RunningCreditProgramLimit = Convert.ToDecimal(dr["runningCreditProgram"]) };
                }
            }
            dbConfig.Close_Connection(dbConfig.conn);
            return cp;
        }

        /// <summary>
        /// Saves the allowed flag and a new limit while keeping the amount already used. Errors
        /// roll back, close the connection and show a message box without rethrowing.
        /// </summary>
        internal void UpdateCreditProgramLimit(CreditProgram program)
        {
            try
            {
                dbConfig = new DatabaseConfiguration();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Begin_transaction(dbConfig.conn);
                // MySQL applies these assignments left to right, so runningCreditProgram is
                // computed from the old creditProgramLimit. Example: old limit 10,000 and running
                // 4,000 (6,000 used) with new limit 12,000 gives 12,000 - 6,000 = 6,000.
                dbConfig.Execute_Tsql(string.Format("update cci00 set idUser = @idUser,  runningCreditProgram=((@creditProgramLimit) - (creditProgramLimit - runningCreditProgram)) , creditProgramLimit = @creditProgramLimit, allowCreditProgram = @allowCreditProgram  where memberId = @memberId"), dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@memberId", program.memberID);
                dbConfig.cmd.Parameters.AddWithValue("@creditProgramLimit", program.CreditProgramLimit);
                dbConfig.cmd.Parameters.AddWithValue("@runningChargeLimit", program.RunningCreditProgramLimit);
                dbConfig.cmd.Parameters.AddWithValue("@allowCreditProgram", program.AllowCreditProgram);
                dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbConfig.cmd.ExecuteNonQuery();

                dbConfig.trans.Commit();
                dbConfig.Close_Connection(dbConfig.conn);
            }
            catch (Exception exc)
            {
                dbConfig.trans.Rollback();
                dbConfig.Close_Connection(dbConfig.conn);
                MetroMessageBox.Show(new Form2(), exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
