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
    /// members who get no SMS.
    /// </summary>
    class SmsAdapter
    {
        DatabaseConfiguration dbconfig;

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
                return Convert.ToInt32(dbconfig.cmd.ExecuteScalar()) > 0;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }
    }
}
