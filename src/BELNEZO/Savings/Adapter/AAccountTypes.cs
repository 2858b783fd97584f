/*
 * Reads and writes savings account types in the slsdt table through DatabaseConfiguration, whose
 * conn, cmd and trans fields most public methods replace by creating a new instance in dbconfig.
 * Save and Update each wrap one write in their own transaction and report failure by returning the
 * exception message, with null meaning success. updateSeries, updateCTDCSeries and
 * getSpecificAccountType run their commands on a connection the caller passes in, while the other
 * lookups open their own. Find steps through rows by num, with the comparison and sort direction
 * checked against fixed lists before they are put into the SQL text.
 */
using MySql.Data.MySqlClient;
using Garverel.Global;
using GARVEREL.Database;
using GARVEREL.BELNEZO.Savings.Model;
using System;
using System.Data;
using System.Linq;

namespace GARVEREL.BELNEZO.Savings.Adapter
{
    public class AAccountTypes
    {
        /// <summary>
        /// Only these operators may be spliced into Find's WHERE clause; isAllowedComparison
        /// compares the trimmed command against them exactly, so " &lt; " passes and "LIKE" does
        /// not.
        /// </summary>
        private static readonly String[] allowedComparisons = { "=", "<", ">", "<=", ">=", "<>", "!=" };
        AAccountTypes at;
        TransactionNumber tnum;
        DatabaseConfiguration dbconfig;
        /// <summary>
        /// Field initializers read the login session once, when the adapter is constructed, so an
        /// instance keeps these values even if the session changes later.
        /// </summary>
        String idUser = frmLogin.idUser;
        String segmentCode = frmLogin.company.segment.segmentCode;
        String bsegmentCode = frmLogin.company.segment.bsegment.bussinessSegmentCode;
        String branchCode = frmLogin.company.segment.bsegment.branch.branchCode;
        /// <summary>
        /// Returns null on success or the exception message on failure; the caller learns the new
        /// key only through accountType.ID, which is set before the insert.
        /// </summary>
        public String Save(AccountTypes accountType)
        {
            tnum = new TransactionNumber();
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);
            try
            {
                // The number is assigned before insertAccountType reads accountType.ID for @num;
                // after a rollback the object still holds this number although no row was stored.
                accountType.ID = tnum.selectTransNum(dbconfig.conn, "slsdt", "num");
                insertAccountType(accountType, dbconfig.conn);
                dbconfig.trans.Commit();
                return null;
            }
            catch (Exception e)
            {
                dbconfig.Rollback_transaction(dbconfig.conn);
                return (e.Message);
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }
        /// <summary>
        /// Called only from Save, which has already set dbconfig and begun the transaction; every
        /// new row is stored with active true, whatever the object holds.
        /// </summary>
        private void insertAccountType(AccountTypes accountType, MySqlConnection conn)
        {
            dbconfig.Execute_Tsql("INSERT INTO slsdt (num, prefix, depositorType, code, series, active, idUser, OpeningBalance, MinBalToComputeInterest, maintainingBalance) VALUES (@num, @prefix, @depositorType, @code, @series, @active, @idUser, @OpeningBalance, @MinBalToComputeInterest, @maintainingBalance)", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@num", accountType.ID);
            dbconfig.cmd.Parameters.AddWithValue("@prefix", accountType.Prefix);
            dbconfig.cmd.Parameters.AddWithValue("@depositorType", accountType.DepositorType);
            dbconfig.cmd.Parameters.AddWithValue("@code", accountType.Code);
            dbconfig.cmd.Parameters.AddWithValue("@series", accountType.Series);
            dbconfig.cmd.Parameters.AddWithValue("@active", true);
            dbconfig.cmd.Parameters.AddWithValue("@OpeningBalance", accountType.OpeningBalance);
            dbconfig.cmd.Parameters.AddWithValue("@MinBalToComputeInterest", accountType.MinimumBalanceToComputeInterest);
            dbconfig.cmd.Parameters.AddWithValue("@maintainingBalance", accountType.MaintainingBalance);
            dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Sets series on every active row whose depositorType equals transCode, not on one row by
        /// num; the command runs on the conn passed in.
        /// </summary>
        public void updateSeries(MySqlConnection conn, String transCode, int series)
        {
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Execute_Tsql("UPDATE slsdt set series = @series where active=true and depositorType=@depositorType", conn);
            dbconfig.cmd.Parameters.AddWithValue("@series", series);
            dbconfig.cmd.Parameters.AddWithValue("@depositorType", transCode);
            dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Same filter as updateSeries but writes certificateNum, the column
        /// getLastCertificateNumber reads back and adds one to.
        /// </summary>
        public void updateCTDCSeries(MySqlConnection conn, String transCode, int series)
        {
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Execute_Tsql("UPDATE slsdt set certificateNum = @series where active=true and depositorType=@depositorType", conn);
            dbconfig.cmd.Parameters.AddWithValue("@series", series);
            dbconfig.cmd.Parameters.AddWithValue("@depositorType", transCode);
            dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Same null-or-message contract as Save; the row is matched by accountType.ID, and an ID
        /// with no row updates nothing yet still returns null.
        /// </summary>
        public String Update(AccountTypes accountType)
        {
            tnum = new TransactionNumber();
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);
            try
            {
                updateAccountType(accountType, dbconfig.conn);
                dbconfig.trans.Commit();
                return null;
            }
            catch (Exception e)
            {
                dbconfig.Rollback_transaction(dbconfig.conn);
                return (e.Message);
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }
        private void updateAccountType(AccountTypes accountType, MySqlConnection conn)
        {
            // Only code, series and the three balance columns change; prefix, depositorType,
            // active and idUser keep their stored values.
            dbconfig.Execute_Tsql("update slsdt set code=@code, series=@series, OpeningBalance=@OpeningBalance, MinBalToComputeInterest=@MinBalToComputeInterest, maintainingBalance=@maintainingBalance where num=@num", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@num", accountType.ID);
            dbconfig.cmd.Parameters.AddWithValue("@prefix", accountType.Prefix);
            dbconfig.cmd.Parameters.AddWithValue("@depositorType", accountType.DepositorType);
            dbconfig.cmd.Parameters.AddWithValue("@code", accountType.Code);
            dbconfig.cmd.Parameters.AddWithValue("@series", accountType.Series);
            dbconfig.cmd.Parameters.AddWithValue("@active", true);
            dbconfig.cmd.Parameters.AddWithValue("@OpeningBalance", accountType.OpeningBalance);
            dbconfig.cmd.Parameters.AddWithValue("@MinBalToComputeInterest", accountType.MinimumBalanceToComputeInterest);
            dbconfig.cmd.Parameters.AddWithValue("@maintainingBalance", accountType.MaintainingBalance);
            dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbconfig.cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Lists depositorType and code of the active types; a data adapter opens a closed
        /// connection for Fill and closes it again afterwards.
        /// </summary>
        public DataTable getAccountTypes()
        {
            DataTable datatable = new DataTable();
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            MySqlDataAdapter ada = new MySqlDataAdapter("select depositorType, code from slsdt where active = true;", dbconfig.conn);
            ada.Fill(datatable);
            ada.Dispose();
            return datatable;
        }
        /// <summary>
        /// Looks up by code on the caller's connection; when nothing matches, the returned object
        /// is new with neither field set, and with several matches the first row returned is used.
        /// </summary>
        public AccountTypes getSpecificAccountType(String code, MySqlConnection conn)
        {
            AccountTypes type = new AccountTypes();
            DataTable datatable = new DataTable();
            MySqlDataAdapter ada = new MySqlDataAdapter("select depositorType, code from slsdt where active = true and code=@code", conn);
            ada.SelectCommand.Parameters.AddWithValue("@code", code);
            ada.Fill(datatable);
            if (datatable.Rows.Count > 0)
            {
                type.DepositorType = datatable.Rows[0]["depositorType"].ToString();
                type.Code = datatable.Rows[0]["code"].ToString();
            }
            return type;
        }
        /// <summary>
        /// Returns the next series for the active type with this code as a zero-padded string, for
        /// example a stored series of 7 gives "0008", or null when no active row has that code.
        /// </summary>
        public string getLastSeries(string code)
        {
            string series=null;
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);
            // LPAD pads to at least 4 characters; longer values are returned with all their digits.
            dbconfig.Execute_Tsql("select LPAD(series + 1, GREATEST(4, LENGTH(series + 1)), '0') as series from slsdt where active = true and  code=@code limit 1;", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@code", code);
            MySqlDataReader dr = dbconfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    series = dr["series"].ToString();
                }
            }
            dr.Close();
            dbconfig.Close_Connection(dbconfig.conn);
            return series;
        }
        /// <summary>
        /// The argument is compared with depositorType, not code; the result is the stored
        /// certificateNum plus one, so when no active row matches the method returns 1.
        /// </summary>
        public int getLastCertificateNumber(string code)
        {
            int certificateNumber = 0;
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);
            dbconfig.Execute_Tsql("select certificateNum from slsdt where active = true and  depositorType=@code limit 1;", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@code", code);
            MySqlDataReader dr = dbconfig.cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    certificateNumber = int.Parse(dr["certificateNum"].ToString());
                }
            }
            dr.Close();
            dbconfig.Close_Connection(dbconfig.conn);
            return certificateNumber + 1;
        }
        public AccountTypes Find(int search, String command, String order)
        {
            AccountTypes at = new AccountTypes();
            at.ID = 0;
            dbconfig = new DatabaseConfiguration();
            // Checked before any SQL is built, because command and order are concatenated into the
            // query text rather than bound as parameters; on rejection no query runs.
            if (search > 0 && (!isAllowedComparison(command) || !isAllowedOrder(order)))
            {
                return at;
            }
            try
            {
                String query = "SELECT num, prefix, depositorType, code, series, active, idUser, OpeningBalance, MinBalToComputeInterest, maintainingBalance FROM slsdt  order by num desc limit 1";
                if(search>0)
                {
                    // An empty order leaves just "order by num", which MySQL sorts ascending.
                    query = "SELECT num, prefix, depositorType, code, series, active, idUser, OpeningBalance, MinBalToComputeInterest, maintainingBalance FROM slsdt where num " + command.Trim() + " @search order by num " + order + " limit 1";
                }
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql(String.Format(query), dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@search", search);
                MySqlDataReader dr = dbconfig.cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(dr);
                foreach (DataRow dtrow in dt.Rows)
                {
                    at.ID = int.Parse(dtrow["num"].ToString());
                    // Text fields are uppercased here, so callers see upper case whatever letter
                    // case was stored.
                    at.DepositorType = dtrow["depositorType"].ToString().ToUpper();
                    at.Prefix = dtrow["prefix"].ToString().ToUpper();
                    at.Code = dtrow["code"].ToString().ToUpper();
                    at.Series = int.Parse(dtrow["series"].ToString());
                    at.OpeningBalance = decimal.Parse(dtrow["OpeningBalance"].ToString());
                    at.MaintainingBalance = decimal.Parse(dtrow["maintainingBalance"].ToString());
                    at.MinimumBalanceToComputeInterest = decimal.Parse(dtrow["MinBalToComputeInterest"].ToString());
                }
                dr.Close();
                dt.Dispose();
            }
            catch (Exception ex)
            {
                // The message is kept only in a local; the method goes on to return at, with ID 0
                // unless a row was read before the failure.
                String Err = ex.Message;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
            return at;
        }
        private static bool isAllowedComparison(String command)
        {
            // A null command is rejected here instead of reaching Trim.
            return command != null && allowedComparisons.Contains(command.Trim());
        }
        private static bool isAllowedOrder(String order)
        {
            // A null or blank order is accepted and falls back to the default sort; otherwise only
            // asc or desc in any letter case, optionally surrounded by spaces, passes.
            return String.IsNullOrWhiteSpace(order)
                || String.Equals(order.Trim(), "asc", StringComparison.OrdinalIgnoreCase)
                || String.Equals(order.Trim(), "desc", StringComparison.OrdinalIgnoreCase);
        }
    }
}
