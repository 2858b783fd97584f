using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;
using GARVEREL.Database;
using MySql.Data.MySqlClient;

namespace GARVEREL.Global
{
    /// <summary>
    /// Look-ups shared by the screens and adapters, and the helpers that point
    /// HamachiConfiguration at another branch's database.
    /// </summary>
    class GlobalFunctions
    {
        DatabaseConfiguration dbconfig;

        /// <summary>
        /// Table and column names are put into the SQL text, so only letters, digits, underscore
        /// and dot pass.
        /// </summary>
        private static string CheckIdentifier(string name)
        {
            if (name == null || !Regex.IsMatch(name, "^[A-Za-z0-9_.]+$"))
                throw new ArgumentException("Invalid table or field name.");
            return name;
        }

        private object scalar(DatabaseConfiguration db, string sql, params object[] values)
        {
            try
            {
                db.Set_Connection(db.ConnectionString);
                db.Open_Connection(db.conn);
                db.Execute_Tsql(sql, db.conn);
                for (int i = 0; i < values.Length; i++)
                    db.cmd.Parameters.AddWithValue("@" + (i + 1), values[i]);
                return db.cmd.ExecuteScalar();
            }
            finally
            {
                db.Close_Connection(db.conn);
            }
        }

        /// <summary>True when a row of the table has the value in the column; on the other
        /// branch's database (the last HamachiInitializeConnectionString) when interBranch.</summary>
        public bool checkIfDataExist(string field, string table, string value, bool interBranch)
        {
            dbconfig = interBranch ? new HamachiConfiguration() : new DatabaseConfiguration();
            object count = scalar(dbconfig, "SELECT COUNT(*) FROM " + CheckIdentifier(table) + " WHERE " + CheckIdentifier(field) + " = @1", value);
            return Convert.ToInt32(count) > 0;
        }

        /// <summary>The value of one column of the first row that the condition selects; "" when
        /// none. The condition is SQL text that the callers build and escape themselves.</summary>
        public string getFieldValue(string field, string table, string condition)
        {
            dbconfig = new DatabaseConfiguration();
            object value = scalar(dbconfig, "SELECT " + CheckIdentifier(field) + " FROM " + CheckIdentifier(table) + " WHERE " + condition + " LIMIT 1");
            return value == null || value == DBNull.Value ? string.Empty : value.ToString();
        }

        /// <summary>The value of one column of a table's first row (setup tables hold one row).</summary>
        public string getTableValue(string column, string table)
        {
            dbconfig = new DatabaseConfiguration();
            object value = scalar(dbconfig, "SELECT " + CheckIdentifier(column) + " FROM " + CheckIdentifier(table) + " LIMIT 1");
            return value == null || value == DBNull.Value ? string.Empty : value.ToString();
        }

        public string getAccountName(string accountCode)
        {
            dbconfig = new DatabaseConfiguration();
            return Convert.ToString(scalar(dbconfig, "SELECT accountName FROM aca00 WHERE accountCode = @1 LIMIT 1", accountCode));
        }

        public string getCustomerName(string memberId)
        {
            dbconfig = new DatabaseConfiguration();
            return Convert.ToString(scalar(dbconfig, "SELECT CONCAT_WS(' ', firstName, middleName, lastName) FROM cci00 WHERE memberId = @1 LIMIT 1", memberId));
        }

        /// <summary>The ledger transaction type set on a transaction type in SST00.</summary>
        public string GetTransTypeLedger(string transType)
        {
            dbconfig = new DatabaseConfiguration();
            return Convert.ToString(scalar(dbconfig, "SELECT transTypeLedger FROM sst00 WHERE transType = @1 LIMIT 1", transType));
        }

        /// <summary>Branch code to branch name, from the branch table.</summary>
        public Dictionary<string, string> getBranches()
        {
            var branches = new Dictionary<string, string>();
            dbconfig = new DatabaseConfiguration();
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);
                dbconfig.Execute_Tsql("SELECT branchCode, description FROM ssb00 ORDER BY branchCode", dbconfig.conn);
                using (MySqlDataReader reader = dbconfig.cmd.ExecuteReader())
                    while (reader.Read())
                        branches[reader["branchCode"].ToString()] = reader["description"].ToString();
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
            return branches;
        }

        /// <summary>Points every later HamachiConfiguration at this branch database.</summary>
        public void HamachiInitializeConnectionString(string ip, string user, string pass, string schema)
        {
            HamachiConfiguration.Initialize(ip, user, pass, schema);
        }

        public string pingIp(string ip)
        {
            try
            {
                using (Ping ping = new Ping())
                    return ping.Send(ip, 1000).Status == IPStatus.Success ? "ONLINE" : "OFFLINE";
            }
            catch (Exception)
            {
                return "OFFLINE";
            }
        }
    }
}
