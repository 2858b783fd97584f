/*
 * Reads and writes transaction-type rows in the sst00 table, plus a few account-name lookups in
 * aca00, acl00, fpm00 and ssum0. Each method creates a new DatabaseConfiguration, or a
 * HamachiConfiguration in one case, and stores it in a shared field. It then sets the connection,
 * prepares one statement, binds parameters and either fills a DataTable or maps reader rows into
 * TransactionType objects. The insert and the update run inside a serializable transaction that is
 * committed on success and rolled back and rethrown on failure. Because the connection object
 * lives in a field that every call overwrites, one instance should not run two calls at the same
 * time.
 */
using MySql.Data.MySqlClient;
using GARVEREL;
using Garverel.Systems.Setup.Class;
using GARVEREL.Database;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Garverel.Systems.Setup.Adapter
{
    /// <summary>
    /// Adapter between the transaction-type setup screens and the database. It keeps no state
    /// between calls except the last configuration object and the last result of
    /// FindTransationType.
    /// </summary>
    class TransactionTypeAdapter
    {
        /// <summary>
        /// Filled and returned by FindTransationType, so it still holds the last transaction type
        /// found after that call returns.
        /// </summary>
        TransactionType transType;
        /// <summary>
        /// Replaced at the start of every method that uses it. A nested or concurrent call on the
        /// same instance would replace the connection an earlier call is still using.
        /// </summary>
        DatabaseConfiguration dbconfig;
        /// <summary>
        /// Used only by getInterBranchAccount, which reads through HamachiConfiguration's own
        /// connection string instead of the main one.
        /// </summary>
        HamachiConfiguration hc;

        /// <summary>
        /// Inserts a transaction type only if no sst00 row already has the same transType code.
        /// Returns true when a row was inserted and false when the code already exists. For
        /// example, registering "SI" when "SI" is already present inserts zero rows, commits, and
        /// returns false. Any database error rolls back and is rethrown to the caller.
        /// </summary>
        public bool registerNewTransType(TransactionType transtype)
        {
            dbconfig = new DatabaseConfiguration();
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                // Serializable isolation keeps the existence check in the WHERE NOT EXISTS clause
                // and the insert within one consistent transaction on sst00.
                dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);
                // INSERT ... SELECT FROM DUAL with WHERE NOT EXISTS yields either one row or none,
                // so the affected-row count tells whether the code was new. The statement is only
                // prepared here; it runs at the ExecuteNonQuery call after all parameters are
                // bound.
                dbconfig.Execute_Tsql(@"INSERT INTO sst00 (transType,description,module,operand,idUser,posType, withcreditlimit, withorderslip, itemtofilter, interestrate, interestafter, penaltyrate, penaltyAfter, accountCode, employeeonly, iskanego, uomFilter, withoverride, withOR, intAccount, penAccount, withSignatory, isActive) 
                        SELECT @transType, @description, @module, @operand, @idUser, @postype, @withcreditlimit, @withorderslip, @itemtofilter, @interestrate, @interestafter, @penaltyrate, @penalityafter, @accountCode, @employeeonly, @iskanego, @uomFilter, @withoverride, @withOR, @intAccount, @penAccount, @withSignatory, @isActive FROM DUAL 
                        WHERE NOT EXISTS(SELECT transtype FROM sst00 WHERE transtype = @transtype) LIMIT 1;", dbconfig.conn);

                // Parameters are added to dbconfig.cmd after Execute_Tsql has set it up. Each name
                // must match a placeholder in the SQL text above.
                dbconfig.cmd.Parameters.AddWithValue("@transType", transtype.transtype);
                dbconfig.cmd.Parameters.AddWithValue("@description", transtype.description);
                dbconfig.cmd.Parameters.AddWithValue("@module", transtype.Modules);
                dbconfig.cmd.Parameters.AddWithValue("@operand", transtype.operand);
                // idUser comes from the class field set from frmLogin.idUser, not from the
                // TransactionType being saved.
                dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbconfig.cmd.Parameters.AddWithValue("@postype", transtype.PosType);
                dbconfig.cmd.Parameters.AddWithValue("@withcreditlimit", transtype.WithCreditLimit);
                dbconfig.cmd.Parameters.AddWithValue("@withorderslip", transtype.WithOrderSlip);
                dbconfig.cmd.Parameters.AddWithValue("@itemtofilter", transtype.ItemToFilter);
                dbconfig.cmd.Parameters.AddWithValue("@interestrate", transtype.InterestRate);
                dbconfig.cmd.Parameters.AddWithValue("@interestafter", transtype.InterestAfter);
                dbconfig.cmd.Parameters.AddWithValue("@penaltyrate", transtype.PenaltyRate);
                // The placeholder in the SQL is spelled @penalityafter, and this name has to stay
                // identical to it for the value to bind.
                dbconfig.cmd.Parameters.AddWithValue("@penalityafter", transtype.PenaltyAfter);
                dbconfig.cmd.Parameters.AddWithValue("@accountCode", transtype.AccountCode);
                dbconfig.cmd.Parameters.AddWithValue("@employeeonly", transtype.EmployeeOnly);
                dbconfig.cmd.Parameters.AddWithValue("@iskanego", transtype.IsKanego);
                dbconfig.cmd.Parameters.AddWithValue("@uomFilter", transtype.UomFilter);
                dbconfig.cmd.Parameters.AddWithValue("@withoverride", transtype.WithOverride);
                dbconfig.cmd.Parameters.AddWithValue("@withOR", transtype.WithOR);
                dbconfig.cmd.Parameters.AddWithValue("@intAccount", transtype.IntAccount);
                dbconfig.cmd.Parameters.AddWithValue("@penAccount", transtype.PenAccount);
                dbconfig.cmd.Parameters.AddWithValue("@withSignatory", transtype.WithSignatory);
                dbconfig.cmd.Parameters.AddWithValue("@isActive", transtype.isActive);
                // A result above zero means the NOT EXISTS guard let the insert through; zero
                // means the code was a duplicate.
                bool done = dbconfig.cmd.ExecuteNonQuery() > 0 ? true : false;
                dbconfig.trans.Commit();
                return done;
            }
            catch
            {
                // Undoes the transaction before rethrowing, so the caller sees the original
                // exception. The finally block still closes the connection.
                dbconfig.trans.Rollback();
                throw;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Returns every transaction type with withOR=1, together with its posting account codes,
        /// interest and penalty settings, and account names from aca00. pAccountName comes from the
        /// join on accountcode, so it is the name of the principal account. intAccountName comes
        /// from the join on intAccount. No name is fetched for penAccount.
        /// </summary>
        public List<TransactionType> getTransTypeDetailsWithOR()
        {
            List<TransactionType> list = new List<TransactionType>();
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);
            dbconfig.Execute_Tsql(@"SELECT transtypeLedger,
	                transType, m.accountcode, m.intAccount, penAccount,InterestRate,
                    InterestAfter, PenaltyRate, PenaltyAfter, i.accountName as intAccountName , j.accountName 'pAccountName'
                FROM sst00 m 
                LEFT JOIN aca00 acc ON m.accountcode =  acc.accountCode
                LEFT JOIN aca00 i ON m.intAccount = i.accountCode
                LEFT JOIN aca00 j ON m.accountcode = j.accountCode
                WHERE withOR=1", dbconfig.conn);

            MySqlDataReader reader = dbconfig.cmd.ExecuteReader();
            // When there are no rows, the empty list is returned.
            if (reader.HasRows == true)
            {
                while (reader.Read())
                {
                    // The four rate columns are turned into text and then passed to decimal.Parse.
                    // A NULL value becomes an empty string, which makes decimal.Parse throw a
                    // FormatException and ends the whole read.
                    list.Add(new TransactionType
                    {
                        transtypeLegder = reader["transtypeLedger"].ToString(),
                        transtype = reader["transType"].ToString(),
                        IntAccount = reader["IntAccount"].ToString(),
                        PenAccount = reader["PenAccount"].ToString(),
                        AccountCode = reader["AccountCode"].ToString(),
                        PrincipalAccountName = reader["pAccountName"].ToString(),
                        InterestRate = decimal.Parse(reader["InterestRate"].ToString()),
                        InterestAfter = decimal.Parse(reader["InterestAfter"].ToString()),
                        PenaltyRate = decimal.Parse(reader["PenaltyRate"].ToString()),
                        PenaltyAfter = decimal.Parse(reader["PenaltyAfter"].ToString()),
                        IntAccountName = reader["intAccountName"].ToString()
                    });
                }
            }
            // The reader is closed before its connection is closed.
            reader.Close();
            dbconfig.Close_Connection(dbconfig.conn);
            return list;
        }

        /// <summary>
        /// Lists the accounts held by one member from acl00, with the principal account name joined
        /// from aca00 (alias b). The interest account name comes from a correlated subquery limited
        /// to one row. The terms column is returned as InterestAfter. GROUP BY a.accountCode
        /// collapses the member's rows to one per account code.
        /// </summary>
        public List<TransactionType> getAccountDetails(string memberId)
        {
            List<TransactionType> list = new List<TransactionType>();
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);
            dbconfig.Execute_Tsql(@"SELECT accountNumber,
	                transType, a.accountcode AccountCode, a.interestAccount IntAccount, InterestRate,
                    terms as InterestAfter, b.accountName as pAccountName, (select accountName from aca00 x where x.accountCode=a.interestAccount limit 1) as intAccountName , creditLimit, chargeAmount
                FROM acl00 a,
                aca00 b, aca00 c where a.accountCode= b.accountCode and a.memberId=@memberId group by a.accountCode", dbconfig.conn);
            // memberId is bound as a parameter, so the value never becomes part of the SQL text.
            dbconfig.cmd.Parameters.AddWithValue("@memberId", memberId);
            MySqlDataReader reader = dbconfig.cmd.ExecuteReader();
            if (reader.HasRows == true)
            {
                while (reader.Read())
                {
                    // creditLimit and chargeAmount are parsed the same way as the rates, so a NULL
                    // in any of them throws and the list is not returned.
                    list.Add(new TransactionType
                    {
                        transtype = reader["transType"].ToString(),
                        IntAccount = reader["IntAccount"].ToString(),
                        AccountCode = reader["AccountCode"].ToString(),
                        PrincipalAccountName = reader["pAccountName"].ToString(),
                        InterestRate = decimal.Parse(reader["InterestRate"].ToString()),
                        InterestAfter = decimal.Parse(reader["InterestAfter"].ToString()),
                        IntAccountName = reader["intAccountName"].ToString(),
                        AccountNumber = reader["accountNumber"].ToString(),
                        CreditLimit = decimal.Parse(reader["creditLimit"].ToString()),
                        ChargeAmount = decimal.Parse(reader["chargeAmount"].ToString()),
                    });
                }
            }
            reader.Close();
            dbconfig.Close_Connection(dbconfig.conn);
            return list;
        }

        /// <summary>
        /// Returns the code and description of every transaction type with withOR=1, for filling
        /// pick lists. Errors are caught and ignored, so a failure yields an empty or partly filled
        /// table instead of an exception.
        /// </summary>
        public DataTable getTransTypeWithOR()
        {
            DataTable tbl = new DataTable();
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                MySqlDataAdapter adap = new MySqlDataAdapter("select transType, description from sst00 where withOR=1", dbconfig.conn);
                adap.Fill(tbl);
                adap.Dispose();
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs whether or not Fill succeeded.
                dbconfig.Close_Connection(dbconfig.conn);
            }
            return tbl;
        }

        /// <summary>
        /// Overwrites every editable column of the sst00 row whose num equals transtype.Id. The
        /// module and transType columns are left unchanged. Returns true whenever no exception
        /// occurs, even if no row matched. For example, an Id of "999" with no such row updates
        /// nothing and still returns true.
        /// </summary>
        public bool UpdateTransType(TransactionType transtype)
        {
            dbconfig = new DatabaseConfiguration();
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);
                dbconfig.Execute_Tsql(@"UPDATE sst00 SET description = @description, operand = @operand, accountCode = @accountCode, posType = @postype, 
                    withcreditlimit = @withcreditlimit, withorderslip = @withorderslip , itemtofilter = @itemtofilter, interestrate = @interestrate, interestafter = @interestafter, 
                    penaltyrate =@penaltyrate, penaltyAfter = @penalityafter, employeeonly = @employeeonly, iskanego = @iskanego, uomFilter = @uomFilter, withoverride = @withoverride, 
                    withOR = @withOR, intAccount = @intAccount, penAccount = @penAccount, withSignatory = @withSignatory, isActive = @isActive  WHERE num = @num", dbconfig.conn);

                // Id is the num primary value that GetTransactionTypes and FindTransationType put
                // into TransactionType.Id.
                dbconfig.cmd.Parameters.AddWithValue("@num", transtype.Id);
                dbconfig.cmd.Parameters.AddWithValue("@description", transtype.description);
                dbconfig.cmd.Parameters.AddWithValue("@operand", transtype.operand);
                dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbconfig.cmd.Parameters.AddWithValue("@postype", transtype.PosType);
                dbconfig.cmd.Parameters.AddWithValue("@withcreditlimit", transtype.WithCreditLimit);
                dbconfig.cmd.Parameters.AddWithValue("@withorderslip", transtype.WithOrderSlip);
                dbconfig.cmd.Parameters.AddWithValue("@itemtofilter", transtype.ItemToFilter);
                dbconfig.cmd.Parameters.AddWithValue("@interestrate", transtype.InterestRate);
                dbconfig.cmd.Parameters.AddWithValue("@interestafter", transtype.InterestAfter);
                dbconfig.cmd.Parameters.AddWithValue("@penaltyrate", transtype.PenaltyRate);
                dbconfig.cmd.Parameters.AddWithValue("@penalityafter", transtype.PenaltyAfter);
                dbconfig.cmd.Parameters.AddWithValue("@accountCode", transtype.AccountCode);
                dbconfig.cmd.Parameters.AddWithValue("@employeeonly", transtype.EmployeeOnly);
                dbconfig.cmd.Parameters.AddWithValue("@iskanego", transtype.IsKanego);
                dbconfig.cmd.Parameters.AddWithValue("@uomFilter", transtype.UomFilter);
                dbconfig.cmd.Parameters.AddWithValue("@withoverride", transtype.WithOverride);
                dbconfig.cmd.Parameters.AddWithValue("@withOR", transtype.WithOR);
                dbconfig.cmd.Parameters.AddWithValue("@intAccount", transtype.IntAccount);
                dbconfig.cmd.Parameters.AddWithValue("@penAccount", transtype.PenAccount);
                dbconfig.cmd.Parameters.AddWithValue("@withSignatory", transtype.WithSignatory);
                dbconfig.cmd.Parameters.AddWithValue("@isActive", transtype.isActive);
                dbconfig.cmd.ExecuteNonQuery();
                dbconfig.trans.Commit();
                return true;
            }
            catch (Exception)
            {
                dbconfig.trans.Rollback();
                throw;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

        }

        /// <summary>
        /// Returns all module names from ssum0 in ascending order as a one-column table. Exceptions
        /// propagate unchanged.
        /// </summary>
        public DataTable GetModules()
        {
            try
            {
                DataTable tblmodule = new DataTable();
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                MySqlDataAdapter adap = new MySqlDataAdapter(@"SELECT module FROM ssum0 ORDER BY module ASC", dbconfig.conn);
                adap.Fill(tblmodule);
                return tblmodule;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the active transaction types of one module, leaving out the code 'CD'. The bare
        /// "and isActive" condition keeps only rows where isActive is non-zero, so rows with 0 or
        /// NULL are dropped. allowNoeffectInventory is returned under the column name
        /// noEffectInInventory, so readers of the table must use that name.
        /// </summary>
        internal DataTable getTranstype(string module)
        {
            DataTable tbltranstype = new DataTable();
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                MySqlDataAdapter adap = new MySqlDataAdapter(@"select transType, description, posType, withCreditLimit, withOrderSlip, employeeOnly, isKanego, itemToFilter, uomFilter, WithOverride, withSignatory, allowNoeffectInventory 'noEffectInInventory', isActive, signatoryOnly from sst00 where module=@module and transType!= 'CD' and isActive", dbconfig.conn);
                adap.SelectCommand.Parameters.AddWithValue("@module", module);
                adap.Fill(tbltranstype);
                adap.Dispose();
            }
            catch
            {
                throw;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
            return tbltranstype;
        }

        /// <summary>
        /// Returns every column of every sst00 row, sorted by description.
        /// </summary>
        public DataTable getTranstype()
        {
            DataTable tbltranstype = new DataTable();
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            MySqlDataAdapter adap = new MySqlDataAdapter("select * from sst00 order by description", dbconfig.conn);
            adap.Fill(tbltranstype);
            return tbltranstype;
        }

        /// <summary>
        /// Finds the account code and name linked to a transaction type, reading through the
        /// HamachiConfiguration connection. Both outputs start as empty strings. They stay empty
        /// when nothing matches, and when several rows match, the last row read wins. Errors are
        /// rethrown after the connection is closed.
        /// </summary>
        public void getInterBranchAccount(string transtype, out string accountCode, out string accountName)
        {
            try
            {
                hc = new HamachiConfiguration();
                accountName = string.Empty;
                accountCode = string.Empty;
                hc.Set_Connection(hc.ConnectionString);
                hc.Begin_transaction(hc.conn);
                hc.Execute_Tsql(@"SELECT a.accountCode,accountName from SST00 a, aca00 b WHERE a.accountCode=b.accountCode and transType=@transType", hc.conn);
                hc.cmd.Parameters.AddWithValue("@transtype", transtype);
                MySqlDataReader reader = hc.cmd.ExecuteReader();
                if (reader.HasRows)
                {
                    while (reader.Read())
                    {

                        accountCode = reader["accountCode"].ToString();
                        accountName = reader["accountName"].ToString();
                    }
                }
                reader.Close();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                hc.Close_Connection(hc.conn);
            }
        }
        /// <summary>
        /// Same lookup as getInterBranchAccount, but through the main DatabaseConfiguration
        /// connection. Outputs are empty when the transaction type has no matching account in
        /// aca00.
        /// </summary>
        public void getAccount(string transtype, out string accountCode, out string accountName)
        {
            accountName = string.Empty;
            accountCode = string.Empty;
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);
            dbconfig.Execute_Tsql(@"SELECT a.accountCode,accountName from SST00 a, aca00 b WHERE a.accountCode=b.accountCode and transType=@transType", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@transtype", transtype);
            MySqlDataReader reader = dbconfig.cmd.ExecuteReader();
            if (reader.HasRows)
            {
                while (reader.Read())
                {

                    accountCode = reader["accountCode"].ToString();
                    accountName = reader["accountName"].ToString();
                }
            }
            reader.Close();
            dbconfig.Close_Connection(dbconfig.conn);
        }
        /// <summary>
        /// Finds the account code and name tied to a payment code in fpm00 by joining to aca00.
        /// Both outputs are empty when nothing matches, and the last matching row wins when several
        /// do.
        /// </summary>
        public void getPaymentAccount(string paymentCode, out string accountCode, out string accountName)
        {
            accountName = string.Empty;
            accountCode = string.Empty;
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);
            dbconfig.Execute_Tsql(@"SELECT a.accountCode,accountName from fpm00 a, aca00 b WHERE a.accountCode=b.accountCode and paymentCode=@paymentCode", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@paymentCode", paymentCode);
            MySqlDataReader reader = dbconfig.cmd.ExecuteReader();
            if (reader.HasRows)
            {
                while (reader.Read())
                {

                    accountCode = reader["accountCode"].ToString();
                    accountName = reader["accountName"].ToString();
                }
            }
            reader.Close();
            dbconfig.Close_Connection(dbconfig.conn);
        }
        /// <summary>
        /// With a non-empty id, returns the sst00 row whose num equals it. With a null or empty id,
        /// returns only the row with the highest num. Either way the result is a list with zero or
        /// one element in normal use.
        /// </summary>
        public List<TransactionType> GetTransactionTypes(string id)
        {
            try
            {
                var items = new List<TransactionType>();
                var sb = new StringBuilder();
                var whereClause = string.Empty;

                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);

                // If the first open reports failure, it is tried once more. The result of the
                // second try is not checked, so a later failure shows up when the reader runs.
                if (!dbconfig.Open_Connection(dbconfig.conn))
                    dbconfig.Open_Connection(dbconfig.conn);

                // Only this fixed clause is added to the SQL text. The id itself is always bound
                // as @num, never joined into the string.
                if (!string.IsNullOrEmpty(id))
                    whereClause = "WHERE num = @num;";
                else
                    whereClause = "ORDER BY num DESC LIMIT 1;";

                // The backtick aliases are the keys the reader uses below, so renaming an alias
                // means changing the matching key in the mapping too.
                sb.Append(@"SELECT
                    num `ID`,
                    module `MODULE`,
                    transType `TRANS_TYPE`,
                    description `DESCRIPTION`,
                    operand `OPERAND`,
                    accountCode `ACCOUNT_CODE`,
                    posType `POS_TYPE`,
                    withCreditLimit `WITH_CREDIT_LIMIT`,
                    withOrderSlip `WITH_ORDER_SLIP`,
                    itemToFilter `ITEM_FILTER`,
                    interestRate `INTEREST_RATE`,
                    interestAfter `INTEREST_AFTER`,
                    penaltyRate `PENALTY_RATE`,
                    penaltyAfter `PENALTY_AFTER`,
                    employeeOnly `EMPLOYEE_ONLY`,
                    isKanego `KANEGO`,
                    uomFilter `UOM_FILTER`,
                    withoverride `WITH_OVERRIDE`,
                    withOR `WITH_OR`,
                    intAccount `INT_ACCOUNT`,
                    penAccount `PEN_ACCOUNT`,
                    withSignatory `WITH_SIGNATORY`,
                    isActive `IS_ACTIVE`
                FROM sst00 " + whereClause);

                dbconfig.Execute_Tsql(sb.ToString(), dbconfig.conn);

                // Bound only when the WHERE clause uses @num; the ORDER BY form has no
                // placeholder.
                if (!string.IsNullOrEmpty(id))
                    dbconfig.cmd.Parameters.AddWithValue("@num", id);

                MySqlDataReader dr = dbconfig.cmd.ExecuteReader();
                while (dr.Read())
                {
                    // Flag columns go through ToInt16 and then ToBoolean, so 0 maps to false and
                    // any non-zero value maps to true. For example, withCreditLimit = 1 gives 1
                    // and then true. NULL flags become false and NULL rates become 0 without
                    // calling Convert at all.
                    items.Add(new TransactionType
                    {
                        Id = dr["ID"].ToString(),
                        Modules = dr["MODULE"].ToString(),
                        transtype = dr["TRANS_TYPE"].ToString(),
                        description = dr["DESCRIPTION"].ToString(),
                        operand = dr["OPERAND"].ToString(),
                        AccountCode = dr["ACCOUNT_CODE"].ToString(),
                        PosType = dr["POS_TYPE"].ToString(),
                        WithCreditLimit = dr["WITH_CREDIT_LIMIT"] != DBNull.Value && System.Convert.ToBoolean(System.Convert.ToInt16(dr["WITH_CREDIT_LIMIT"])),
                        WithOrderSlip = dr["WITH_ORDER_SLIP"] != DBNull.Value && System.Convert.ToBoolean(System.Convert.ToInt16(dr["WITH_ORDER_SLIP"])),
                        ItemToFilter = dr["ITEM_FILTER"].ToString(),
                        InterestRate = dr["INTEREST_RATE"] == DBNull.Value ? 0 : System.Convert.ToDecimal(dr["INTEREST_RATE"]),
                        InterestAfter = dr["INTEREST_AFTER"] == DBNull.Value ? 0 : System.Convert.ToDecimal(dr["INTEREST_AFTER"]),
                        PenaltyRate = dr["PENALTY_RATE"] == DBNull.Value ? 0 : System.Convert.ToDecimal(dr["PENALTY_RATE"]),
                        PenaltyAfter = dr["PENALTY_AFTER"] == DBNull.Value ? 0 : System.Convert.ToDecimal(dr["PENALTY_AFTER"]),
                        IsKanego = dr["KANEGO"] != DBNull.Value && System.Convert.ToBoolean(System.Convert.ToInt16(dr["KANEGO"])),
                        EmployeeOnly = dr["EMPLOYEE_ONLY"] != DBNull.Value && System.Convert.ToBoolean(System.Convert.ToInt16(dr["EMPLOYEE_ONLY"])),
                        UomFilter = dr["UOM_FILTER"].ToString(),
                        WithOverride = dr["WITH_OVERRIDE"] != DBNull.Value && System.Convert.ToBoolean(System.Convert.ToInt16(dr["WITH_OVERRIDE"])),
                        WithOR = dr["WITH_OR"] != DBNull.Value && System.Convert.ToBoolean(System.Convert.ToInt16(dr["WITH_OR"])),
                        IntAccount = dr["INT_ACCOUNT"].ToString(),
                        PenAccount = dr["PEN_ACCOUNT"].ToString(),
                        WithSignatory = dr["WITH_SIGNATORY"] != DBNull.Value && System.Convert.ToBoolean(System.Convert.ToInt16(dr["WITH_SIGNATORY"])),
                        isActive = dr["IS_ACTIVE"] != DBNull.Value && System.Convert.ToBoolean(System.Convert.ToInt16(dr["IS_ACTIVE"])),
                    });
                }
                dbconfig.Close_Connection(dbconfig.conn);
                return items;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Loads the transaction type with module 'POS' and code 'SI'. If no such row exists, a new
        /// TransactionType with default values is returned instead of null. If several rows match,
        /// the last one read overwrites the earlier ones.
        /// </summary>
        public TransactionType GetDefaultPOSTransType()
        {
            try
            {
                TransactionType transtype = new TransactionType();
                string query = string.Empty;
                dbconfig = new DatabaseConfiguration();
                try
                {
                    dbconfig.Set_Connection(dbconfig.ConnectionString);
                    // Opened explicitly because ExecuteReader needs an open connection.
                    dbconfig.Open_Connection(dbconfig.conn);
                    query = "select transType, description, posType, withCreditLimit, withOrderSlip, employeeOnly, isKanego, itemToFilter, uomFilter, WithOverride, withSignatory, allowNoeffectInventory 'noEffectInInventory', isActive from sst00 where module='POS' and transType = 'SI'";
                    dbconfig.Execute_Tsql(query, dbconfig.conn);
                    MySqlDataReader dr = dbconfig.cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        transtype.transtype = dr["transType"].ToString();
                        transtype.description = dr["description"].ToString();
                        transtype.PosType = dr["posType"].ToString();
                        // Unlike GetTransactionTypes, these flags are passed straight to
                        // Convert.ToBoolean without going through ToInt16 first.
                        transtype.WithCreditLimit = dr["withCreditLimit"] != DBNull.Value && Convert.ToBoolean(dr["withCreditLimit"]);
                        transtype.WithOrderSlip = dr["withOrderSlip"] != DBNull.Value && Convert.ToBoolean(dr["withOrderSlip"]);
                        transtype.EmployeeOnly = dr["employeeOnly"] != DBNull.Value && Convert.ToBoolean(dr["employeeOnly"]);
                        transtype.IsKanego = dr["isKanego"] != DBNull.Value && Convert.ToBoolean(dr["isKanego"]);
                        transtype.ItemToFilter = dr["itemToFilter"].ToString();
                        transtype.UomFilter = dr["uomFilter"].ToString();
                        transtype.WithOverride = dr["WithOverride"] != DBNull.Value && Convert.ToBoolean(dr["WithOverride"]);
                        transtype.WithSignatory = (dr["WithSignatory"] != DBNull.Value && Convert.ToBoolean(dr["WithSignatory"].ToString()));
                        transtype.AllowNoEffectInv = dr["noEffectInInventory"] != DBNull.Value && Convert.ToBoolean(dr["noEffectInInventory"]);
                        transtype.isActive = dr["isActive"] != DBNull.Value && Convert.ToBoolean(dr["isActive"]);
                    }
                    return transtype;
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
        /// Looks up a transaction type by its code and reports the outcome through outmessage. An
        /// empty message means a row was found. "Transtype does not exist!" comes with a blank
        /// TransactionType rather than null. Only an exception returns null, with the exception's
        /// message. Callers therefore need to check outmessage to tell a missing code from a found
        /// one.
        /// </summary>
        public TransactionType FindTransationType(string transTypeCode, out string outmessage)
        {
            // The result is kept in the transType field, so it outlives the call.
            transType = new TransactionType();
            dbconfig = new DatabaseConfiguration();
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);
                dbconfig.Execute_Tsql("SELECT * from sst00 WHERE transtype = @transtype", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@transtype", transTypeCode);

                MySqlDataReader dr = dbconfig.cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        transType.Id = dr["num"].ToString();
                        transType.transtype = dr["transType"].ToString();
                        transType.description = dr["description"].ToString();
                        transType.PosType = dr["posType"].ToString();
                        transType.Modules = dr["module"].ToString();
                        transType.operand = dr["operand"].ToString();
                        transType.WithCreditLimit = dr["withCreditLimit"] != DBNull.Value && System.Convert.ToBoolean(dr["withCreditLimit"]);
                        transType.WithOrderSlip = dr["withOrderSlip"] != DBNull.Value && System.Convert.ToBoolean(dr["withOrderSlip"]);
                        transType.ItemToFilter = dr["itemToFilter"].ToString();
                        transType.InterestRate = dr["interestRate"] == DBNull.Value ? 0 : System.Convert.ToDecimal(dr["interestRate"]);
                        transType.InterestAfter = dr["interestAfter"] == DBNull.Value ? 0 : System.Convert.ToDecimal(dr["interestAfter"]);
                        transType.PenaltyRate = dr["penaltyRate"] == DBNull.Value ? 0 : System.Convert.ToDecimal(dr["penaltyRate"]);
                        transType.PenaltyAfter = dr["penaltyAfter"] == DBNull.Value ? 0 : System.Convert.ToDecimal(dr["penaltyAfter"]);
                        transType.AccountCode = dr["accountCode"].ToString();
                        transType.IntAccount = dr["intAccount"].ToString();
                        transType.PenAccount = dr["penAccount"].ToString();
                        transType.EmployeeOnly = dr["employeeOnly"] != DBNull.Value && System.Convert.ToBoolean(dr["employeeOnly"]);
                        transType.IsKanego = dr["isKanego"] != DBNull.Value && System.Convert.ToBoolean(dr["isKanego"]);
                        transType.UomFilter = dr["uomFilter"].ToString();
                        transType.WithOverride = dr["WithOverride"] != DBNull.Value && System.Convert.ToBoolean(dr["WithOverride"]);
                        transType.WithOR = dr["withOR"] != DBNull.Value && System.Convert.ToBoolean(dr["withOR"]);
                        // Only the column text "1" gives true here; "0" and NULL both give false.
                        transType.WithSignatory = (dr["WithSignatory"] != DBNull.Value ? (dr["WithSignatory"].ToString() == "1" ? true : false) : false);
                        transType.isActive = dr["isActive"] != DBNull.Value && System.Convert.ToBoolean(dr["isActive"]);
                    }
                    // This empty string is the signal that the code was found.
                    outmessage = "";
                }
                else
                {
                    outmessage = "Transtype does not exist!";

                }
                dr.Close();
                return transType;
            }
            catch (Exception e)
            {
                // The exception is turned into a message and a null result instead of being
                // rethrown. The finally block still closes the connection.
                outmessage = e.Message;
                return null;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }
        /// <summary>
        /// Searches sst00 for codes or descriptions that contain searchKey and returns them as
        /// TransactionPrefix and Description. The key is wrapped in % on both sides, so "SI"
        /// becomes "%SI%". An empty key matches every row whose code or description is not NULL.
        /// Any % or _ inside the key also act as LIKE wildcards.
        /// </summary>
        public DataTable getTransactionTypes(string searchKey)
        {
            var dataout = new DataTable();
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                var da = new MySqlDataAdapter("select transtype as TransactionPrefix,Description  from sst00 where (transtype like @searchKey) or (Description like @searchKey)", dbconfig.conn);
                da.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
                da.Fill(dataout);
            }
            catch (Exception e)
            {
                // Errors are shown to the user in a message box and not rethrown, so the method
                // returns whatever rows were filled before the failure.
                MessageBox.Show(e.Message);
            }
            return dataout;
        }
        /// <summary>
        /// Set once when the adapter is created. A change to frmLogin.idUser after that is not seen
        /// by this instance, and registerNewTransType and UpdateTransType bind this value.
        /// </summary>
        string idUser = frmLogin.idUser;
    }
}
