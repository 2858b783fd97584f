/*
 * Reads and writes per-user form permissions held in ssur0, joining ssum0 for module names and
 * ssur1 for the list of forms. updateRoles is the one write path: inside a single serializable
 * transaction it clears every flag the user has, upserts the supplied roles, then stores the
 * user's group in ssu00, so either all three steps land or none do. The read methods each build a
 * fresh DatabaseConfiguration, fill a DataTable through a parameterised adapter and return it.
 * getAuthorization checks credentials and the canAuthorize flag for one form in a single query.
 * The dbconfig field is reassigned at the start of every public method and read by the private
 * helpers, so those helpers only work inside updateRoles after it has set the connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GARVEREL.Database;

namespace GARVEREL.Systems.Administation.Adapter
{
    class AdapterRoles
    {
        /// <summary>
        /// Shared by updateRoles and its three private helpers, which execute on dbconfig.conn and
        /// dbconfig.cmd rather than on their conn argument.
        /// </summary>
        private DatabaseConfiguration dbconfig;
        /// <summary>
        /// Copied from frmLogin.idUser when this adapter is constructed, so an existing instance
        /// does not see a later change; in this class only setNewRoles reads it.
        /// </summary>
        string idUser = frmLogin.idUser;

        /// <summary>
        /// Returns true with an empty error on success; on any exception it rolls back, returns
        /// false and puts the exception message in error. user.username is the value written as
        /// idUser in both ssur0 and ssu00.
        /// </summary>
        public bool updateRoles(GARVEREL.Systems.Administation.Class.User user, List<GARVEREL.Systems.Administation.Class.Roles> iRoles, out string error)
        {
            dbconfig = new DatabaseConfiguration();
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);

                // The order of the three steps matters: flags are cleared first so that a form
                // missing from iRoles ends with every flag false instead of keeping its previous
                // grants, and the upserts then set only what was passed.
                dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);
                //update ssur0
                  updateRolesToFalse(user.username, dbconfig.conn);

                //insert or update ssur0
                  setNewRoles(user, iRoles, dbconfig.conn);
     
                //update user group in ssu00
                  updateUserGroup(user, dbconfig.conn);              

                dbconfig.trans.Commit();
                error = "";
                return true;

            }
            catch(Exception ex)
            {
                // The rollback also undoes the flag reset, so a failure part-way through the
                // upserts leaves the user's previous permissions and group as they were.
                dbconfig.trans.Rollback();
                error = ex.Message;
                return false;
            }
            finally
            {
                // Runs after either the commit or the rollback.
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Sets ssu00.userGroup on the row whose idUser equals user.username; a username with no
        /// row updates nothing and raises no error.
        /// </summary>
        private void updateUserGroup(GARVEREL.Systems.Administation.Class.User user, MySql.Data.MySqlClient.MySqlConnection conn)
        {
            String query = String.Format("Update ssu00 set userGroup = @userGroup   where iduser=@idUser ");

                    // Parameters are attached to dbconfig.cmd after Execute_Tsql has been given
                    // the query, and the statement only runs at ExecuteNonQuery.
                    dbconfig.Execute_Tsql(query, dbconfig.conn);
                            dbconfig.cmd.Parameters.AddWithValue("@idUser", user.username);
                            dbconfig.cmd.Parameters.AddWithValue("@userGroup", user.userGroup);
                            dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Runs one INSERT ... ON DUPLICATE KEY UPDATE per role; with an empty list nothing runs
        /// and the user is left with only the rows just reset to false. On a duplicate key the
        /// eight flags are overwritten while moduleNum, formName, uniqueCol and idUser keep their
        /// stored values.
        /// </summary>
        private void setNewRoles(Class.User user, List<Class.Roles> iRoles, MySql.Data.MySqlClient.MySqlConnection conn)
        {
            foreach (Class.Roles r in iRoles)
            {
                String query = String.Format("INSERT INTO ssur0 (moduleNum,formName,canView,canAdd,canEdit,canCancel,canApprove,canAuthorize,canPrint,uniqueCol,idUser,canBackDate) VALUES (@module,@formName,@canView,@canAdd,@canEdit,@canCancel,@canApprove,@canAuthorize,@canPrint,@uniqueCol,@idUser,@canBackDate)  ON DUPLICATE KEY UPDATE canBackDate=@canBackDate, canView = @canView,canAdd = @canAdd,canEdit = @canEdit,canCancel = @canCancel,canApprove = @canApprove,canAuthorize = @canAuthorize,canPrint = @canPrint;");
                                dbconfig.Execute_Tsql(query, dbconfig.conn);
                                // Rows are keyed by the user being edited (user.username), not by
                                // the logged-in user held in the idUser field.
                                dbconfig.cmd.Parameters.AddWithValue("@idUser", user.username);
                                dbconfig.cmd.Parameters.AddWithValue("@module", r.moduleNum);
                                dbconfig.cmd.Parameters.AddWithValue("@formName", r.formName);
                                dbconfig.cmd.Parameters.AddWithValue("@canView", r.canView);
                                dbconfig.cmd.Parameters.AddWithValue("@canAdd", r.canAdd);
                                dbconfig.cmd.Parameters.AddWithValue("@canEdit", r.canEdit);
                                dbconfig.cmd.Parameters.AddWithValue("@canCancel", r.canCancel);
                                dbconfig.cmd.Parameters.AddWithValue("@canApprove", r.canApprove);
                                dbconfig.cmd.Parameters.AddWithValue("@canAuthorize", r.canAuthorize);
                                dbconfig.cmd.Parameters.AddWithValue("@canPrint", r.canPrint);
                                dbconfig.cmd.Parameters.AddWithValue("@canBackDate", r.canBackDate);
                                dbconfig.cmd.Parameters.AddWithValue("@uniqueCol", r.uniqueCol);
                                dbconfig.cmd.Parameters.AddWithValue("@addedBy", idUser);
                                dbconfig.cmd.ExecuteNonQuery();
                }

        }

        /// <summary>
        /// Sets all eight permission flags to false on every ssur0 row of the user instead of
        /// deleting the rows, so the rows and their uniqueCol values stay in place for the upserts
        /// that follow. The idUser parameter hides the field of the same name.
        /// </summary>
        private void updateRolesToFalse(string idUser, MySql.Data.MySqlClient.MySqlConnection conn)
        {
            String query = String.Format("Update ssur0 set canBackDate=false, canView = false,canAdd = false,canEdit = false,canPrint = false,canCancel = false,canApprove = false,canAuthorize = false where iduser=@idUser ");

                    dbconfig.Execute_Tsql(query, dbconfig.conn);
                            dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                            dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns one row per ssur0 entry of the user with its module name, form name and eight
        /// flags; entries whose moduleNum has no match in ssum0 are dropped by the inner join. An
        /// unknown user gives a table with the columns defined but no rows.
        /// </summary>
        public DataTable getRolesForUser(string idUser)
        {
            DataTable dt = new DataTable();
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                using (var comm = new MySql.Data.MySqlClient.MySqlDataAdapter("SELECT b.module,a.formName,a.canBackDate,a.canView,a.canAdd,a.canApprove, a.canAuthorize,a.canCancel,a.canEdit,a.canPrint FROM ssur0 a inner join ssum0 b on a.moduleNum=b.moduleNum where a.idUser=@idUser;", dbconfig.conn))
                {
                    comm.SelectCommand.Parameters.AddWithValue("@idUser", idUser);
                    comm.Fill(dt);
                    comm.Dispose();
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // Closes the connection whether Fill succeeded or threw.
                dbconfig.Close_Connection(dbconfig.conn);
            }
            return dt;
        }

        /// <summary>
        /// get roles from module and roles combined for the user
        /// </summary>
        /// <param name="_idUser"></param>
        /// <returns></returns>
        public DataTable getRoles(string _idUser)
        {
            DataTable dt = new DataTable();
            dbconfig = new DatabaseConfiguration();                        
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            // Subquery l lists ssur1 rows, with no filter on their idUser, joined to ssum0, and
            // the left join attaches this user's ssur0 flags by formName, so every listed form
            // appears even when the user has no row; ifnull turns those missing flags into 0.
            // Example: a form in ssur1 with no ssur0 row for this user comes back with all eight
            // flags 0. isHeader is always 'C', and the back-date column is named canBackdate.
            using (var comm = new MySql.Data.MySqlClient.MySqlDataAdapter(@" SELECT 
  l.module,l.moduleNum,l.description,l.formName,l.isHeader,   
  ifnull(a.canView, 0) as canView,   
  ifnull(a.canAdd, 0) as canAdd,   
  ifnull(a.canEdit, 0) as canEdit,   
  ifnull(a.canPrint, 0) as canPrint,   
  ifnull(a.canCancel, 0) as canCancel,   
  ifnull(a.canApprove, 0) as canApprove,   
  ifnull(a.canAuthorize, 0) as canAuthorize,  
  ifnull(a.canBackDate, 0) as canBackdate  
from 
 (SELECT a.idUser, b.module, b.moduleNum, a.description, a.formName, a.canAdd, a.canView, a.canEdit, a.canPrint, a.canCancel, a.canApprove,a.canBackDate,  a.canAuthorize, 'C' as isHeader FROM ssur1 a inner join ssum0 b on a.moduleNum = b.moduleNum  ) as l  
left join (   SELECT   a.idUser, b.module, a.moduleNum, c.description, a.formName, a.canAdd, a.canView, a.canEdit, a.canPrint, a.canCancel, a.canBackDate,   a.canApprove, a.canAuthorize, 'C' as isHeader   FROM ssur0 a   inner join ssum0 b on a.moduleNum = b.moduleNum   inner join ssur1 c on c.formName = a.formName   where a.idUser = @idUser   )  a on a.formName = l.formName  order by l.module,l.formName;", dbconfig.conn))
            {
                comm.SelectCommand.Parameters.AddWithValue("@idUser", _idUser);
                comm.Fill(dt);
                comm.Dispose();
            }
            return dt;
        }

        /// <summary>
        /// Verify if the user has authorization.
        /// </summary>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <param name="formName"></param>
        /// <returns></returns>
        public bool getAuthorization(string username, string password, string formName)
        {
            // Starts true and becomes false only when the query returns no rows.
            bool ret = true;
            GARVEREL.Global.ACryptoServiceProvider cryptoServiceProvider = new Global.ACryptoServiceProvider();
            // The plain password is passed through Encrypt keyed by the username, and MySQL then
            // applies md5 to that result, the same pair registerUser and updatePassword use when
            // storing it.
            password = cryptoServiceProvider.Encrypt(password, username);

            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);
            // A row comes back only when the account is active, the password matches and the same
            // user has canAuthorize set for formName in ssur0.
            dbconfig.Execute_Tsql("SELECT r.idUser FROM ssu00 u inner join ssur0 r on u.idUser=r.idUser where r.canAuthorize = true and r.formName=@formName and u.idUser=@username and u.password=md5(@password) and u.active=true;", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@username", username);
            dbconfig.cmd.Parameters.AddWithValue("@password", password);
            dbconfig.cmd.Parameters.AddWithValue("@formName", formName);
            MySql.Data.MySqlClient.MySqlDataReader dr = dbconfig.cmd.ExecuteReader();
            DataTable dt = new DataTable();
            dt.Load(dr);

            // Example: a correct password with canAuthorize false for the form, or a wrong
            // password, both give zero rows and so false.
            if (dt.Rows.Count == 0)
                ret = false;

            dr.Close();
            dbconfig.Close_Connection(dbconfig.conn);

            return ret;
        }

        /// <summary>
        /// Looks up ssur1 rows whose idUser column equals the given userGroup and returns them as a
        /// DataTable typed as object; ifnull maps missing flags to 0.
        /// </summary>
        internal object getRolesPerGroup(string userGroup)
        {
            DataTable dt = new DataTable();
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            using (var comm = new MySql.Data.MySqlClient.MySqlDataAdapter(@"SELECT  b.module,a.moduleNum,a.description,a.formName,a.isHeader,   
  ifnull(a.canView, 0) as canView,   
  ifnull(a.canAdd, 0) as canAdd,   
  ifnull(a.canEdit, 0) as canEdit,   
  ifnull(a.canPrint, 0) as canPrint,   
  ifnull(a.canCancel, 0) as canCancel,   
  ifnull(a.canApprove, 0) as canApprove,   
  ifnull(a.canAuthorize, 0) as canAuthorize,  
  ifnull(a.canBackDate, 0) as canBackdate  
from 
   ssur1 a  
inner join ssum0 b on a.moduleNum = b.moduleNum   
where a.idUser = @idUser   
order by b.module,a.formName;", dbconfig.conn))
            {
                comm.SelectCommand.Parameters.AddWithValue("@idUser", userGroup);
                comm.Fill(dt);
                comm.Dispose();
            }
            return dt;
        }
    }
}
