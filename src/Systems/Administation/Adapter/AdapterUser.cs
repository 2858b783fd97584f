/*
 * Creates, updates and reads login accounts in ssu00. Each public method builds its own
 * DatabaseConfiguration, and the writing ones run one parameterised statement inside a
 * serializable transaction that is committed on success and rolled back on failure, with the
 * connection closed in finally. Passwords are not stored as given: they pass through
 * ACryptoServiceProvider.Encrypt keyed by the username and are then hashed with MySQL's md5, the
 * same pair getAuthorization in AdapterRoles uses to check them. The writing methods upper-case
 * the username before storing or matching it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARVEREL.Database;
using GARVEREL.Global;
using GARVEREL.Systems.Administation.Class;
using GARVEREL.Systems.Setup.Class;
using GARVEREL.General_Information.Class;
using GARVEREL.HumanResource.Class;

namespace GARVEREL.Systems.Administation.Adapter
{
    class AdapterUser
    {
        private DatabaseConfiguration dbconfig;
        /// <summary>
        /// Captured from frmLogin.idUser when the adapter is constructed and written as addedBy for
        /// new accounts.
        /// </summary>
        string idUser = frmLogin.idUser;

        /// <summary>
        /// creates new user. must be registered by the administrator only.
        /// </summary>
        /// <param name="user"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public bool registerUser(Class.User user, out string error)
        {
            dbconfig = new DatabaseConfiguration();
            try
            {
                //encrypt the password.
                ACryptoServiceProvider cryptoServiceProvider = new ACryptoServiceProvider();
                // Overwrites the caller's user.password with the encrypted text, so the object no
                // longer holds the plain password after this call, even if the insert then fails.
                // Encrypt is keyed by user.username as typed, before the upper-casing below.
                user.password = cryptoServiceProvider.Encrypt(user.password, user.username);

                dbconfig.Set_Connection(dbconfig.ConnectionString);

                dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);
                //update user in ssu00 
                String query = String.Format("INSERT INTO SSU00 (lastLogDate,firstName,middleName,lastName,suffix,branch,position,employeeID,active,idUser,password,addedBy) VALUES (NOW(),@firstName,@middleName,@lastName,@suffix,@branch,@position,@employeeID,@isActive,@username,md5(@password),@addedBy)");

                // lastLogDate is filled by MySQL's NOW() rather than passed in.
                dbconfig.Execute_Tsql(query, dbconfig.conn);

                // The account is stored under the upper-cased username.
                dbconfig.cmd.Parameters.AddWithValue("@username", user.username.ToUpper());
                dbconfig.cmd.Parameters.AddWithValue("@password", user.password);
                dbconfig.cmd.Parameters.AddWithValue("@isActive", user.isActive);
                // user.employee, its PersonName and user.branch must be non-null here; a null
                // raises an exception that the catch turns into a false return carrying the
                // message.
                dbconfig.cmd.Parameters.AddWithValue("@firstName", user.employee.PersonName.FirstName);
                dbconfig.cmd.Parameters.AddWithValue("@middleName", user.employee.PersonName.MiddleName);  
                dbconfig.cmd.Parameters.AddWithValue("@lastName", user.employee.PersonName.LastName);
                dbconfig.cmd.Parameters.AddWithValue("@suffix", user.employee.PersonName.SuffixName);
                dbconfig.cmd.Parameters.AddWithValue("@branch", user.branch.description);
                dbconfig.cmd.Parameters.AddWithValue("@position", user.employee.position);
                dbconfig.cmd.Parameters.AddWithValue("@employeeID", user.employeeID);
                dbconfig.cmd.Parameters.AddWithValue("@addedBy", idUser);
                dbconfig.cmd.ExecuteNonQuery();

                dbconfig.trans.Commit();
                // Success leaves error empty; on failure it holds the exception message.
                error = "";
                return true;

            }
            catch (Exception ex)
            {
                dbconfig.trans.Rollback();
                error = ex.Message;
                return false;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Updates user information
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public bool UpdateUser(Class.User user)
        {
            ACryptoServiceProvider cryptoServiceProvider = new ACryptoServiceProvider();
            string sqlCmd = string.Empty;
            dbconfig = new DatabaseConfiguration();
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);
                // "******" is treated as a marker for an unchanged password: the first statement
                // also rewrites the password, the second leaves it out. Example: a form that shows
                // the masked value and saves it back updates every other column and keeps the old
                // hash.
                if (user.password != "******")
                {
                    // As in registerUser, the caller's object receives the encrypted text.
                    user.password = cryptoServiceProvider.Encrypt(user.password, user.username);
                    sqlCmd = @"UPDATE ssu00 SET position = @position, branch = @branch, employeeID = @employeeID,
lastName = @lastName, firstName = @firstName, middleName = @middleName,  suffix = @suffix,
password = md5(@password), active = @active WHERE idUser = @username;";
                }
                else
                {
                    sqlCmd = @"UPDATE ssu00 SET position = @position, branch = @branch, employeeID = @employeeID,
lastName = @lastName, firstName = @firstName, middleName = @middleName,  suffix = @suffix,
active = @active WHERE idUser = @username;";
                }

                dbconfig.Execute_Tsql(sqlCmd, dbconfig.conn);

                // Matches the stored, upper-cased idUser.
                dbconfig.cmd.Parameters.AddWithValue("@username", user.username.ToUpper());

                // @password is added only when the chosen statement has a placeholder for it.
                if (user.password != "******")
                {
                    dbconfig.cmd.Parameters.AddWithValue("@password", user.password);
                }
                dbconfig.cmd.Parameters.AddWithValue("@active", user.isActive);
                dbconfig.cmd.Parameters.AddWithValue("@firstName", user.employee.PersonName.FirstName);
                dbconfig.cmd.Parameters.AddWithValue("@middleName", user.employee.PersonName.MiddleName);
                dbconfig.cmd.Parameters.AddWithValue("@lastName", user.employee.PersonName.LastName);
                dbconfig.cmd.Parameters.AddWithValue("@suffix", user.employee.PersonName.SuffixName);
                dbconfig.cmd.Parameters.AddWithValue("@branch", user.branch.description);
                dbconfig.cmd.Parameters.AddWithValue("@position", user.employee.position);
                dbconfig.cmd.Parameters.AddWithValue("@employeeID", user.employeeID);
                dbconfig.cmd.Parameters.AddWithValue("@addedBy", idUser);
                // Commit happens before the count is checked; true only when MySQL reports at
                // least one affected row, so an unknown username gives 0 and false.
                var result = dbconfig.cmd.ExecuteNonQuery();
                dbconfig.trans.Commit();

                if (result > 0)
                    return true;
                else
                    return false;

            }
            catch
            {
                // Failures are rolled back and rethrown to the caller instead of being reported
                // through an out parameter as in registerUser.
                dbconfig.trans.Rollback();
                throw;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

        }


        /// <summary>
        /// offline encrypted password
        /// </summary>
        /// <param name="user"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public bool updatePassword(Class.User user, out string error)
        {
            dbconfig = new DatabaseConfiguration();
            try
            {
                //encrypt the password.
                ACryptoServiceProvider cryptoServiceProvider = new ACryptoServiceProvider();
                // The caller's user.password is replaced by the encrypted text before the update
                // runs.
                user.password = cryptoServiceProvider.Encrypt(user.password, user.username);

                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);
                // Also stamps datePasswordChange with the server time.
                dbconfig.Execute_Tsql("UPDATE SSU00 set password= md5(@password), datePasswordChange=NOW() WHERE idUser=@username",dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@username",user.username.ToUpper());
                dbconfig.cmd.Parameters.AddWithValue("@password", user.password);
                dbconfig.cmd.ExecuteNonQuery();
                dbconfig.trans.Commit();
                // On success error holds a confirmation message, not an empty string as in
                // registerUser, so the bool is what signals success.
                error = "Password updated.";
                return true;

            }
            catch(Exception ex)
            {
                dbconfig.trans.Rollback();
                error = ex.Message;
                return false;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }


        /// <summary>
        /// Returns users
        /// </summary>
        /// <param name="searchKey"></param>
        /// <returns></returns>
        public DataTable getUsers(string searchKey)
        {
            DataTable dt = new DataTable();
            dbconfig = new DatabaseConfiguration();


            dbconfig.Set_Connection(dbconfig.ConnectionString);
            // With an empty search key the statement ends in limit 0, so the table comes back with
            // its three columns but no rows. Username and employeeName both hold idUser, and
            // Branch is always an empty string.
            String sqlStatement = "SELECT idUser as Username,idUser as employeeName,'' as Branch FROM ssu00 where idUser like @searchKey  limit 0";
            if (searchKey != "")
            {
                // Otherwise at most 100 matches are returned.
                sqlStatement = @"SELECT idUser as Username,idUser as employeeName,'' as Branch FROM ssu00 where idUser like @searchKey limit 100";
            }
            using (var comm = new MySql.Data.MySqlClient.MySqlDataAdapter(sqlStatement, dbconfig.conn))
            {
                // The key is wrapped in % for a substring match, e.g. "AN" becomes "%AN%"; any %
                // or _ in the key also acts as a LIKE wildcard.
                comm.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
                comm.Fill(dt);
                comm.Dispose();

            }
            return dt;
        }

        /// <summary>
        /// Always returns a User with non-null employee, branch and PersonName, even when no row
        /// matches or the query fails, because those objects are created first and any exception is
        /// swallowed; fields not yet read keep their defaults.
        /// </summary>
        public User getUser(string username)
        {
            User user = new GARVEREL.Systems.Administation.Class.User();
            user.employee = new Employee();
            user.branch = new Branch();
            user.employee.PersonName = new General_Information.Class.Name();

            dbconfig = new DatabaseConfiguration();
            try
            {
                // limit 1 means the read loop below runs at most once.
                String query = "SELECT firstName,middleName,lastName,suffix,branch,position,employeeID,active,idUser,userGroup,password FROM ssu00 where idUser=@username limit 1";

                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql(query, dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@username", username);
                MySql.Data.MySqlClient.MySqlDataReader dr = dbconfig.cmd.ExecuteReader();

                while (dr.Read())
                {
                    user.username = dr["idUser"].ToString();
                    // active is cast straight to Boolean; if the cast throws, the empty catch
                    // returns the user with the remaining fields unset.
                    user.isActive = (Boolean)dr["active"];
                    user.employee.PersonName.FirstName = dr["firstName"].ToString();
                    user.employee.PersonName.MiddleName = dr["middleName"].ToString();
                    user.employee.PersonName.LastName = dr["lastName"].ToString();
                    user.employee.PersonName.SuffixName = dr["suffix"].ToString();
                    user.branch.description = dr["branch"].ToString();
                    user.employee.position = dr["position"].ToString();
                    user.employeeID = dr["employeeID"].ToString();
                    user.userGroup = dr["userGroup"].ToString();
                    // Receives the stored hashed text, not the plain password.
                    user.password = dr["password"].ToString();
               }                
                dr.Close();                              
            }
            catch (Exception)
            {
            }
            finally
            {
                // Closes the connection even when the read failed.
                dbconfig.Close_Connection(dbconfig.conn);
            }

            return user;

        }
    }
}
