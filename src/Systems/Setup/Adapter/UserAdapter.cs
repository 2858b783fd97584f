/*
 * Reads user rows and login-related dates from the ssu00 table and a minimum number from smin0,
 * for login and user setup. Each method builds a fresh DatabaseConfiguration in the shared
 * dbconfig field, runs parameterized SQL through its cmd, and closes that connection in a finally
 * block. On login, the encrypted password is checked against ssu00. VerifyUserExpire then either
 * stamps lastLogDate or sets active to 0. Only active rows are listed by getListOfUser or accepted
 * by LogInUserCredential.
 */
using System;
using System.Linq;
using MySql.Data.MySqlClient;
using GARVEREL.Global;
using System.Windows.Forms;
using System.Data;
using GARVEREL.Database;

namespace GARVEREL.Systems.Setup.Adapter
{
    class UserAdapter
    {
        /// <summary>
        /// Replaced on every method call, and each call's finally block closes the connection of
        /// the instance that call created.
        /// </summary>
        DatabaseConfiguration dbconfig = null;
        ACryptoServiceProvider cryptoServiceProvider = null;
        /// <summary>
        /// This Connect form Source SSU00 Database to get User list of data.
        /// </summary>
        /// <returns>Return Object of UserList.</returns>
        public DataTable getListOfUser()
        {
            DataTable table = new DataTable();
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                // No Open_Connection is needed here because the data adapter's Fill opens a closed
                // connection itself and closes it when done. Exceptions are caught without action,
                // so the caller gets the table with whatever rows were filled, possibly none.
                MySqlDataAdapter sda = new MySqlDataAdapter("SELECT idUser from ssu00 where active=true",dbconfig.conn);
                sda.Fill(table);
                sda.Dispose();
            }
            catch (Exception ex)
            {
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
            return table;
        }

        /// <summary>
        /// This connect to Source SMIN0 Database to get MinimumNumber
        /// </summary>
        /// <returns>Return Object MinNumber</returns>
        public string GetMinNumber(string terminalNo)
        {
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);
                dbconfig.Execute_Tsql( "SELECT minnumber FROM smin0 WHERE TerminalNo = @terminalno;", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@terminalno", terminalNo);
                object _result = dbconfig.cmd.ExecuteScalar();
                // ExecuteScalar yields null when no smin0 row matches the terminal, and that
                // becomes an empty string. A matching row with a NULL minnumber yields DBNull,
                // whose ToString is also empty.
                return _result == null ? string.Empty : _result.ToString();
            }
            catch
            {
                throw;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// This Connect to Database to check the User Login if Exist return true else false
        /// </summary>
        /// <param name="username">Username</param>
        /// <param name="password">Password</param>
        /// <returns>Return true or false.</returns>
        public bool LogInUserCredential(string username, string password, out string fullName)
        {
            try
            {
                bool _status = false;
                string _fullName = null;
                cryptoServiceProvider = new ACryptoServiceProvider();
                // The password is first encrypted with the username as second argument, and the
                // query then compares md5 of that encrypted text with the stored column. Stored
                // values must therefore have been produced by the same two steps.
                password = cryptoServiceProvider.Encrypt(password, username);

                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);

                // concat_ws skips NULL name parts, so firstName Ana, a NULL middleName and
                // lastName Cruz give "Ana Cruz" with single spaces.
                dbconfig.Execute_Tsql("SELECT idUser, concat_ws(' ',firstName,middleName,lastName,suffix) as fullName FROM ssu00 where idUser=@username and password=md5(@password) and active=true", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@username", username);
                dbconfig.cmd.Parameters.AddWithValue("@password", password);
                MySqlDataReader _reader = dbconfig.cmd.ExecuteReader();
                DataTable _table = new DataTable();
                _table.Load(_reader);
                // If several rows match, the last row's name is kept. With no rows, fullName stays
                // null and the method returns false.
                foreach (DataRow _item in _table.Rows)
                {
                    _fullName = _item["fullName"].ToString();
                }
                if (_table.Rows.Count > 0)
                {
                    _status = true;
                }
                _reader.Close();
                fullName = _fullName;

                return _status;
            }
            catch
            {
                throw;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }
        /// <summary>
        /// Returns whether the user logged in within the last 60 days and records the outcome in
        /// one transaction. A recent user gets lastLogDate set to now, and anyone else gets active
        /// set to 0. ADMINISTRATOR and ICT skip the 60-day test and only need to exist.
        /// </summary>
        public bool VerifyUserExpire(string username)
        {
            try
            {
                bool _status = false;
                bool _active = false;
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                if (username == "ADMINISTRATOR" || username == "ICT")
                {
                    dbconfig.Execute_Tsql("SELECT idUser FROM ssu00 WHERE iduser = @username", dbconfig.conn);
                }
                else
                {
                    // A lastlogdate 61 days ago gives DATEDIFF 61, so no row is returned and the
                    // user is deactivated. A NULL lastlogdate makes the comparison unknown and
                    // leads to the same branch.
                    dbconfig.Execute_Tsql("SELECT idUser FROM ssu00 WHERE iduser = @username AND DATEDIFF(NOW(), lastlogdate) <= 60;", dbconfig.conn);
                }
                dbconfig.cmd.Parameters.AddWithValue("@username", username);
                MySqlDataReader _reader = dbconfig.cmd.ExecuteReader();
                if (_reader.HasRows)
                {
                    _status = true;
                }
                _reader.Close();
                if (_status)
                {
                    dbconfig.Execute_Tsql("UPDATE ssu00 SET lastLogDate = NOW() WHERE idUser = @username", dbconfig.conn);
                    // The parameter is attached to the command set up by the preceding
                    // Execute_Tsql call, as was done for the SELECT.
                    dbconfig.cmd.Parameters.AddWithValue("@username", username);
                    dbconfig.cmd.ExecuteNonQuery();
                    _active = true;
                }
                else
                {
                    // An unknown username also lands here, and the UPDATE then changes no rows
                    // before false is returned.
                    dbconfig.Execute_Tsql("UPDATE ssu00 SET active = 0 WHERE idUser = @username", dbconfig.conn);
                    dbconfig.cmd.Parameters.AddWithValue("@username", username);
                    dbconfig.cmd.ExecuteNonQuery();
                    _active = false;
                }
                dbconfig.trans.Commit();
                return _active;

            }
            catch
            {
                throw;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }
        /// <summary>
        /// Returns true when the password was never changed or its age in days has reached the
        /// USER_PASSWORD_EXPIRATION_IN_DAYS value in ssgs0. ADMINISTRATOR and ICT are exempt and
        /// get false before any connection is opened.
        /// </summary>
        public bool VerifyIfUserIsRequiredToChangePassword(string username)
        {
            try
            {
                if (username == "ADMINISTRATOR" || username == "ICT")
                {
                    return false;
                }
                bool _status = false;
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);

                // For example, a password changed 90 days ago with a configured value of 90 gives
                // 90 >= 90, so the result is true. If the config row is missing, the subquery is
                // NULL and only a NULL datePasswordChange still matches.
                dbconfig.Execute_Tsql("SELECT idUser FROM ssu00 WHERE iduser = @username AND (datePasswordChange is null or DATEDIFF(date(now()), datePasswordChange) >= (SELECT configValue from ssgs0 where configName = 'USER_PASSWORD_EXPIRATION_IN_DAYS' limit 1));", dbconfig.conn);

                dbconfig.cmd.Parameters.AddWithValue("@username", username);
                MySqlDataReader _reader = dbconfig.cmd.ExecuteReader();
                if (_reader.HasRows)
                {
                    _status = true;
                }

                _reader.Close();
                return _status;
            }
            catch
            {
                throw;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }
    }
}
