/*
 * Builds padded reference strings from a prefix and a number, and looks up the next series for a
 * transaction type. The lookup methods read one SST00 row matched on description and module,
 * return the stored series plus one through an out parameter, and pass it to setReferences for
 * zero padding. Nothing is written back to SST00 here. The overload that also returns account code
 * and name locks the row with FOR UPDATE.
 */
using GARVEREL.Database;
using MySql.Data.MySqlClient;
using System;
using System.Linq;

namespace Garverel.Global
{
    class Reference
    {
        /// <summary>
        /// Replaced on every lookup call, so it holds the command of the most recent query only.
        /// </summary>
        DatabaseConfiguration dbconfig;
        HamachiConfiguration hc;
        
        /// <summary>
        /// Keeps the first two characters as an upper-cased prefix and left-pads the rest with
        /// zeros to digit characters, e.g. "ab123" with digit 5 gives "AB" + "00" + "123" =
        /// "AB00123". A rest already digit long or longer gets no padding. Input shorter than two
        /// characters makes Substring throw, which is caught, so the result is then an empty
        /// string.
        /// </summary>
        public string setReference(string crossRef, int digit)
        {
            string refNo = "";
            try
            {
                string append = "";
                //get the 2 first digit
                string prefix = crossRef.Substring(0, 2).ToUpper();
                int crossRefLength = crossRef.Length;
                string refno = crossRef.Substring(2, crossRefLength - 2).ToUpper();
                int n = digit - refno.Length;
                while (n > 0) { append += "0"; n -= 1; }


                refNo = prefix + append + refno;
            }
            catch (Exception ex)
            {

            }
            return refNo;
        }
        /// <summary>
        /// Same lookup as getLastSeries, but run through a HamachiConfiguration helper instead of
        /// DatabaseConfiguration.
        /// </summary>
        public string getInterBranchLastSeries(string transtype, out string transCode, out int series, MySqlConnection conn, string module, out string quatityOperator, int digit = 10)
        {
            hc = new HamachiConfiguration();
            int lastSeries = 0;
            string transCode2 = "";
            string quatityOperatorHolder = "0";
            hc.Execute_Tsql("SELECT transtype,series,operand from SST00 WHERE description=@transtype and module=@module limit 1;", conn);
            hc.cmd.Parameters.AddWithValue("@transtype", transtype);
            hc.cmd.Parameters.AddWithValue("@module", module);
            MySqlDataReader reader = hc.cmd.ExecuteReader();
            // With no matching row the defaults stand: transCode is empty, series comes out as 1
            // and the operator is "0".
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    quatityOperatorHolder = reader["operand"].ToString();
                    transCode2 = reader["transtype"].ToString();
                    // The series column must hold integer text, or int.Parse throws.
                    lastSeries = int.Parse(reader["series"].ToString());
                }
            }
            reader.Close();

            transCode = transCode2;
            // The stored value is the last series used, so the caller gets the next one; the
            // padded reference is built from this same number.
            series = lastSeries + 1;
            quatityOperator = quatityOperatorHolder;
            //set reference identification
            return setReferences(series, transCode2, digit);
        }
            //getLastSeries
        public string getLastSeries(string transtype, out string transCode, out int series, MySqlConnection conn, string module, out string quatityOperator,int digit = 10)
        {
            int lastSeries = 0;
            string transCode2 = "";
            string quatityOperatorHolder = "0";

            dbconfig = new DatabaseConfiguration();

            dbconfig.Execute_Tsql("SELECT transtype,series,operand from SST00 WHERE description=@transtype and module=@module limit 1;", conn);
            dbconfig.cmd.Parameters.AddWithValue("@transtype", transtype);
            dbconfig.cmd.Parameters.AddWithValue("@module", module);
            MySqlDataReader reader = dbconfig.cmd.ExecuteReader();
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    quatityOperatorHolder = reader["operand"].ToString();
                    transCode2 = reader["transtype"].ToString();
                    lastSeries = int.Parse(reader["series"].ToString());
                }
            }
            reader.Close();

            transCode = transCode2;
            series = lastSeries + 1;
            quatityOperator = quatityOperatorHolder;
            //set reference identification
            return setReferences(series, transCode2, digit);

        }

        /// <summary>
        /// Adds the GL account code and name of the matched row to what the shorter overload
        /// returns.
        /// </summary>
        public string getLastSeries(string transtype, out string transCode, out int series, MySqlConnection conn, string module, out string quatityOperator, int digit,out string accountCode, out string accountName)
        {
            int lastSeries = 0;
            string transCode2 = "";
            string accountCode2 = "";
            string accountName2 = "";
            string quatityOperatorHolder = "0";

            dbconfig = new DatabaseConfiguration();

            // The left join keeps the SST00 row when aca00 has no matching account, giving an
            // empty account name. When conn runs inside a transaction, FOR UPDATE locks the row
            // until that transaction ends.
            dbconfig.Execute_Tsql("SELECT a.accountName,s.accountCode, s.transtype,s.series,s.operand  from SST00 s left join aca00 a on s.accountCode=a.accountCode WHERE s.description=@transtype and s.module=@module limit 1 FOR UPDATE;", conn);
            dbconfig.cmd.Parameters.AddWithValue("@transtype", transtype);
            dbconfig.cmd.Parameters.AddWithValue("@module", module);
            MySqlDataReader reader = dbconfig.cmd.ExecuteReader();
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    quatityOperatorHolder = reader["operand"].ToString();
                    transCode2 = reader["transtype"].ToString();
                    lastSeries = int.Parse(reader["series"].ToString());
                    accountCode2 = reader["accountCode"].ToString();
                    accountName2 = reader["accountName"].ToString();
                }
            }
            reader.Close();

            transCode = transCode2;
            series = lastSeries + 1;
            quatityOperator = quatityOperatorHolder;
            accountCode = accountCode2;
            accountName = accountName2;
            //set reference identification
            return setReferences(series, transCode2, digit);

        }

        /// <summary>
        /// Pads the number with zeros to digit characters and puts transCode in front, e.g. 42,
        /// "PO", 10 gives "PO" + "00000000" + "42". A number already digit long or longer is used
        /// without padding.
        /// </summary>
        public string setReferences(int lastSeries, string transCode, int digit)
        {
            string additional = "";
            int n = digit - lastSeries.ToString().Length;
            while (n > 0) { additional += "0"; n -= 1; }
            return transCode + additional + lastSeries.ToString();
        }
    }
}
