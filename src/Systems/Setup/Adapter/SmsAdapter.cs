/*
 * Reads and saves the SMS settings held in three MySQL tables, going through
 * DatabaseConfiguration. Each method works on a fresh DatabaseConfiguration in the same order. It
 * sets the connection and opens it, or begins a transaction when saving. It then prepares a
 * statement with Execute_Tsql, adds parameters to the resulting cmd and executes it. The
 * connection is closed in finally, even when the query throws. Table and alias names from
 * arguments pass through table() before being concatenated into SQL, while values go in as
 * parameters.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using GARVEREL.Database;
using GARVEREL.Systems.Setup.Class;
using MySql.Data.MySqlClient;

namespace GARVEREL.Systems.Setup.Adapter
{
    /// <summary>
    /// The SMS settings: ssms0 holds the gateway rows (active flag), ssms1 the code numbers of
    /// members who get no SMS, ssnm0 the message templates.
    /// </summary>
    class SmsAdapter
    {
        /// <summary>
        /// Each method call replaces this before use, so two calls overlapping on one instance
        /// would share and overwrite the same connection and command.
        /// </summary>
        DatabaseConfiguration dbconfig;

        /// <summary>
        /// Guards identifiers that are concatenated into SQL, since parameters cannot stand for
        /// table names. "ssms0" is returned as is, while "ssms0 s" or null (checked as "") throws
        /// ArgumentException before any connection is made.
        /// </summary>
        private static string table(string name)
        {
            if (!Regex.IsMatch(name ?? "", "^[A-Za-z0-9_]+$"))
                throw new ArgumentException("Invalid table name.");
            return name;
        }

        /// <summary>The rows of the SMS table; the alias names the table in the query.</summary>
        public List<Sms> search(string tableName, string alias)
        {
            var list = new List<Sms>();
            dbconfig = new DatabaseConfiguration();
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);
                // With tableName "ssms0" and alias "s" this runs SELECT s.active FROM ssms0 s; a
                // NULL active value makes Convert.ToBoolean throw.
                dbconfig.Execute_Tsql("SELECT " + table(alias) + ".active FROM " + table(tableName) + " " + table(alias), dbconfig.conn);
                using (MySqlDataReader reader = dbconfig.cmd.ExecuteReader())
                    while (reader.Read())
                        list.Add(new Sms { active = Convert.ToBoolean(reader["active"]) });
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
            return list;
        }

        /// <summary>True when the code number is listed in the table.</summary>
        public bool validateCodeNum(string tableName, string codeNum)
        {
            dbconfig = new DatabaseConfiguration();
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);
                dbconfig.Execute_Tsql("SELECT COUNT(*) FROM " + table(tableName) + " WHERE codeNum = @codeNum", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@codeNum", codeNum);
                // COUNT(*) yields 0 or more, so any match gives true, including a code number
                // listed twice. Returning inside try still runs the finally that closes the
                // connection.
                return Convert.ToInt32(dbconfig.cmd.ExecuteScalar()) > 0;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }
            /// <summary>The code numbers that get no SMS.</summary>
        public List<string> getCodeNums()
        {
            var list = new List<string>();
            dbconfig = new DatabaseConfiguration();
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);
                dbconfig.Execute_Tsql("SELECT codeNum FROM ssms1 ORDER BY codeNum", dbconfig.conn);
                using (MySqlDataReader reader = dbconfig.cmd.ExecuteReader())
                    while (reader.Read())
                        list.Add(reader["codeNum"].ToString());
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
            return list;
        }

        /// <summary>Saves the gateway switch, the code numbers left out and the message templates, all at once.</summary>
        public void saveConfiguration(bool active, List<string> codeNums, Dictionary<string, string> messages)
        {
            dbconfig = new DatabaseConfiguration();
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                // There is no WHERE clause, so every gateway row takes the flag; a single row is
                // inserted only when the update reports zero rows.
                dbconfig.Execute_Tsql("UPDATE ssms0 SET active = @active", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@active", active);
                if (dbconfig.cmd.ExecuteNonQuery() == 0)
                {
                    dbconfig.Execute_Tsql("INSERT INTO ssms0 (active) VALUES (@active)", dbconfig.conn);
                    dbconfig.cmd.Parameters.AddWithValue("@active", active);
                    dbconfig.cmd.ExecuteNonQuery();
                }
                // The exclusion list is replaced wholesale: an empty codeNums leaves ssms1 empty,
                // and duplicates are inserted as given.
                dbconfig.Execute_Tsql("DELETE FROM ssms1", dbconfig.conn);
                dbconfig.cmd.ExecuteNonQuery();
                foreach (string codeNum in codeNums)
                {
                    dbconfig.Execute_Tsql("INSERT INTO ssms1 (codeNum) VALUES (@codeNum)", dbconfig.conn);
                    dbconfig.cmd.Parameters.AddWithValue("@codeNum", codeNum);
                    dbconfig.cmd.ExecuteNonQuery();
                }
                // Only the template names present in messages are deleted and re-inserted, always
                // with active set to 1; templates absent from the dictionary stay as they were.
                foreach (KeyValuePair<string, string> m in messages)
                {
                    dbconfig.Execute_Tsql("DELETE FROM ssnm0 WHERE name = @name", dbconfig.conn);
                    dbconfig.cmd.Parameters.AddWithValue("@name", m.Key);
                    dbconfig.cmd.ExecuteNonQuery();
                    dbconfig.Execute_Tsql("INSERT INTO ssnm0 (name, message, active) VALUES (@name, @message, 1)", dbconfig.conn);
                    dbconfig.cmd.Parameters.AddWithValue("@name", m.Key);
                    dbconfig.cmd.Parameters.AddWithValue("@message", m.Value);
                    dbconfig.cmd.ExecuteNonQuery();
                }
                dbconfig.trans.Commit();
            }
            catch
            {
                // Any failure, including a null list or dictionary, undoes every statement above
                // before the exception is rethrown to the caller.
                dbconfig.Rollback_transaction(dbconfig.conn);
                throw;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }
    }
}
