/*
 * Loads the bank name and code of each active row in fb000 into a DataTable for the caller. If the
 * query fails, its message is shown in a message box and the table is returned as it stands, often
 * empty; the finally block closes the connection.
 */
using GARVEREL.Database;
using System;
using System.Data;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
namespace GARVEREL.Finance.Adapter
{
    class BankAdapter
    {
        DatabaseConfiguration dbconfig;
        public DataTable getBank() {
            DataTable dt = new DataTable();
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                var adapter = new MySqlDataAdapter("SELECT bankName,bankCode FROM fb000 WHERE isActive = true ", dbconfig.conn);
                adapter.Fill(dt);
                adapter.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
            return dt;
        } //end of get bank
    }
}
