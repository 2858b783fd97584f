/*
 * Writes authorization records to ssa00, each keyed by an aNum obtained from
 * TransactionNumber.selectTransNum for that table. The one-argument overload stands alone: it
 * opens its own connection and serializable transaction, inserts the row, commits and closes. If
 * it fails, it rolls back and shows the error without rethrowing, so the caller is not told. The
 * three-argument overload runs on a connection the caller supplies and writes the caller's
 * transNum; it neither commits nor closes, and it rethrows. The two inserts store the transaction
 * number in different columns: reference in the first, transNum in the second.
 */
using MetroFramework;
using MySql.Data.MySqlClient;
using GARVEREL.Database;
using GARVEREL.Systems.Administation.Class;
using System;
using System.Data;
using System.Windows.Forms;

namespace GARVEREL.Systems.Administation.Adapter
{
    class AuthorizationAdapter
    {
        DatabaseConfiguration dbConfig;
        Authorization aut;
        /// <summary>
        /// The logged-in user's id, taken at construction and stored in the idUser column of every
        /// inserted row.
        /// </summary>
        private string idUser = frmLogin.idUser;
        public void SaveAuthorization(Authorization aut)
        {
            try
            {
                Garverel.Global.TransactionNumber generate = new Garverel.Global.TransactionNumber();
                dbConfig = new DatabaseConfiguration();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                // Reading the next aNum and inserting the row happen inside one serializable
                // transaction, so they commit or roll back as a unit.
                dbConfig.Begin_transaction(dbConfig.conn, System.Data.IsolationLevel.Serializable);
                int aNum = generate.selectTransNum(dbConfig.conn, "ssa00", "aNum");
                dbConfig.Execute_Tsql(String.Format(@"insert into ssa00 (aNum,autIdUser, authorizedFor, remarks,reference, idUser) values(@aNum,@autIdUser, @authorizedFor, @remarks,@transNum, @idUser)"), dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@aNum", aNum);
                dbConfig.cmd.Parameters.AddWithValue("@autIdUser", aut.AutIdUser);
                dbConfig.cmd.Parameters.AddWithValue("@authorizedFor", aut.AuthorizedFor);
                dbConfig.cmd.Parameters.AddWithValue("@remarks", aut.Remarks);
                // The reference column receives the TransNum carried on the Authorization object
                // itself.
                dbConfig.cmd.Parameters.AddWithValue("@transNum", aut.TransNum);
                dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbConfig.cmd.ExecuteNonQuery();
                dbConfig.trans.Commit();
                dbConfig.Close_Connection(dbConfig.conn);
            }
            catch (Exception ex)
            {
                dbConfig.trans.Rollback();
                MetroMessageBox.Show(new Form2(), ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        public void SaveAuthorization(Authorization aut, MySql.Data.MySqlClient.MySqlConnection conn, int transNum)
        {
            try
            {
                Garverel.Global.TransactionNumber generate = new Garverel.Global.TransactionNumber();
                dbConfig = new DatabaseConfiguration();
                // The aNum is read on the caller's connection, so it takes part in whatever work
                // the caller has pending there.
                int aNum = generate.selectTransNum(conn, "ssa00", "aNum");
                dbConfig.Execute_Tsql(String.Format(@"insert into ssa00 (aNum,autIdUser, authorizedFor, remarks,transNum, idUser) values(@aNum,@autIdUser, @authorizedFor, @remarks,@transNum, @idUser)"), conn);
                dbConfig.cmd.Parameters.AddWithValue("@aNum", aNum);
                dbConfig.cmd.Parameters.AddWithValue("@autIdUser", aut.AutIdUser);
                dbConfig.cmd.Parameters.AddWithValue("@authorizedFor", aut.AuthorizedFor);
                dbConfig.cmd.Parameters.AddWithValue("@remarks", aut.Remarks);
                // The value comes from the argument rather than from aut.TransNum.
                dbConfig.cmd.Parameters.AddWithValue("@transNum", transNum);
                dbConfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbConfig.cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // The exception is rethrown after the message box, so the caller can roll back
                // its transaction.
                MetroMessageBox.Show(new Form2(), ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw;
            }
        }
    }
}
