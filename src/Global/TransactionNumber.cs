/*
 * Produces next numbers for documents. selectTransNum and selectInterBranchTransNum take the
 * highest value of a column plus one. GetSeries formats the next BIR number from ssbir as a
 * three-digit prefix and a ten-digit series, and rolls over after 9999999999. UpdateBIRSeries
 * makes the same advance in the table itself. GetOrSeries returns the next padded series for the
 * OR type.
 */
using GARVEREL.Database;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using MySql.Data.MySqlClient;

namespace Garverel.Global
{
    class TransactionNumber
    {
        DatabaseConfiguration dbconfig;
        HamachiConfiguration hc;

        /// <summary>
        /// Table and field names are joined into SQL text, so only letters, digits, underscore and
        /// dot pass; null or anything else throws ArgumentException.
        /// </summary>
        private static string CheckIdentifier(string name)
        {
            if (name == null || !Regex.IsMatch(name, "^[A-Za-z0-9_.]+$"))
                throw new ArgumentException("Invalid table or field name.");
            return name;
        }

        public int selectInterBranchTransNum(MySqlConnection conn, string tableName, string fieldName)
        {
            // Stays 0 when the table is empty, so the first number returned is 1.
            int returnValue = 0;
            hc = new HamachiConfiguration();
            hc.Execute_Tsql("SELECT "+ CheckIdentifier(fieldName) + " from " + CheckIdentifier(tableName) + " order by "+fieldName+" DESC  limit 1;", conn);
            MySqlDataReader reader = hc.cmd.ExecuteReader();
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    returnValue = int.Parse(reader[fieldName].ToString());
                }
            }
            reader.Close();
            // The highest stored value plus one, e.g. 41 gives 42.
            returnValue++;
            return returnValue;
        }

        public int selectTransNum(MySqlConnection conn,string tableName, string fieldName)
        {
            int returnValue = 0;
            dbconfig = new DatabaseConfiguration();
            dbconfig.Execute_Tsql("SELECT " + CheckIdentifier(fieldName) + " from " + CheckIdentifier(tableName) + " order by " + fieldName + " DESC  limit 1;", conn);
            MySqlDataReader reader = dbconfig.cmd.ExecuteReader();
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    returnValue = int.Parse(reader[fieldName].ToString());
                }
            }
            reader.Close();
            returnValue++;
            return returnValue;
        }

        /// <summary>
        /// Only computes the next number; it does not store it, which UpdateBIRSeries does.
        /// </summary>
        public string GetSeries(MySqlConnection conn, string docuType)
        {
            try
            {
                string result = string.Empty;
                string prefix = string.Empty;
                string series = string.Empty;
                string nextPrefix = string.Empty;
                UInt64 nextSeries = 0;
                dbconfig = new DatabaseConfiguration();
                dbconfig.Execute_Tsql("SELECT prefix, series FROM ssbir WHERE TransType = @docuType LIMIT 1;", conn);
                dbconfig.cmd.Parameters.AddWithValue("@docuType", docuType);
                using(var reader = dbconfig.cmd.ExecuteReader())
                {
                    while(reader.Read())
                    {
                        // A NULL prefix or series falls back to "001" and "0000000001". A matching
                        // ssbir row must exist: with none, prefix stays empty and Convert.ToInt32
                        // throws FormatException.
                        prefix = (reader["prefix"] == DBNull.Value) ? "001" : reader["prefix"].ToString();
                        series = (reader["series"] == DBNull.Value) ? "0000000001" : reader["series"].ToString();
                    }

                    // At the ten-digit limit the prefix goes up by one and the series restarts,
                    // e.g. "002" and "9999999999" give "003-0000000001", while "002" and
                    // "0000000041" give "002-0000000042".
                    if(series == "9999999999")
                    {
                        nextPrefix = Convert.ToInt32(prefix) + 1 +"";
                        nextSeries = 1;
                    }
                    else
                    {
                        nextPrefix = Convert.ToInt32(prefix)+"";
                        nextSeries = Convert.ToUInt64(series) + 1;
                    }
                        

                    result = string.Format("{0}-{1}", nextPrefix.PadLeft(3, '0'), nextSeries.ToString().PadLeft(10, '0'));
                }

                return result;
            }
            catch
            {
                throw;
            }
        }

        public bool UpdateBIRSeries(MySqlConnection conn, string transtype)
        {
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                // MySQL applies single-table SET assignments left to right, so Prefix is set first
                // while series still holds its old value; putting Series first would make the
                // Prefix test see the new series.
                dbconfig.Execute_Tsql(@"UPDATE ssbir SET 
	                                    Prefix = CASE WHEN series = 9999999999 THEN Prefix + 1 ELSE prefix END,
	                                    Series = CASE WHEN series = 9999999999 THEN 1 ELSE Series + 1 END
                                    WHERE transtype = @transtype", conn);
                dbconfig.cmd.Parameters.AddWithValue("@transtype", transtype);

                // False when no ssbir row has this transtype.
                return dbconfig.cmd.ExecuteNonQuery() > 0 ? true : false;
            }
            catch
            {
                throw;
            }
        }

        public string GetOrSeries(MySqlConnection conn)
        {
            try
            {
                string series = string.Empty;

                dbconfig = new DatabaseConfiguration();
                // The increment is done in SQL; a NULL series gives NULL and so "0000000001". No
                // rollover is applied, and with no OR row an empty string is returned.
                dbconfig.Execute_Tsql("SELECT series + 1 as series FROM ssbir WHERE TransType = 'OR' LIMIT 1;", conn);
                using (MySqlDataReader reader = dbconfig.cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Pads to ten digits, e.g. 42 becomes "0000000042".
                        series = (reader["series"] == DBNull.Value) ? "0000000001" : reader["series"].ToString().PadLeft(10,'0');
                    }
                }

                return series;
            }
            catch
            {
                throw;
            }
        }
    }
}
