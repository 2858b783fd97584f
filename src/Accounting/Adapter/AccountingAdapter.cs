/*
 * Loads every account code from table aca00 into a WinForms autocomplete collection, using
 * DatabaseConfiguration for the connection, transaction and command. Any error is shown in a
 * message box, and the connection is closed whether or not the read succeeds.
 */
using System;
using MySql.Data.MySqlClient;
using GARVEREL.Database;
using MetroFramework.Controls;
using System.Windows.Forms;

namespace GARVEREL.Accounting.Adapter
{
    class AccountingAdapter
    {
        DatabaseConfiguration dbconfig;
        public void getAccountCode(AutoCompleteStringCollection dataCollection)
        {
            dbconfig = new DatabaseConfiguration();
            // Set once Commit has run, so a failure while reading afterwards does not try to roll
            // back a transaction that is already committed.
            bool committed = false;
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql("SELECT accountCode FROM aca00", dbconfig.conn);
                dbconfig.trans.Commit();
                committed = true;

                MySqlDataReader reader = dbconfig.cmd.ExecuteReader();

                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        // A NULL code would make this cast throw, but codes added before it stay
                        // in the collection.
                        dataCollection.Add((string)reader["accountCode"]);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                if (!committed && dbconfig.trans != null)
                    dbconfig.trans.Rollback();
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }
    }
}
