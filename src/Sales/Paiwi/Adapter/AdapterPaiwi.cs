/*
 * Reads and writes a member's sapb0 batch rows, keyed by member, batch and type. It keeps each
 * row's active, closed and cancelled flags and its running head count, and it also maintains the
 * ssps0 and sspd0 setup lists. The instance methods share the dbconfig field. Most of them replace
 * it with a fresh DatabaseConfiguration, but updateActiveStatus, checkIfHasActiveBatch and
 * closeBatch build commands on whatever it already holds, so they only work after a method that
 * has set it. Each static lookup opens, uses and closes its own connection and returns a
 * DataTable. The head-count updaters run on the caller's MySqlConnection and report failure as a
 * returned message instead of an exception.
 */
using MySql.Data.MySqlClient;
using GARVEREL.Customer.Class;
using GARVEREL.Database;
using GARVEREL.Inventory.Class;
using GARVEREL.Sales.Paiwi.Class;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace GARVEREL.Sales.Paiwi.Adapter
{
    class AdapterPaiwi
    {
        /// <summary>
        /// Shared by the instance methods. Each call that assigns it discards the previous
        /// configuration, so a helper that reads it works on the configuration set by the most
        /// recent assigning call.
        /// </summary>
        private DatabaseConfiguration dbconfig;
        /// <summary>
        /// Captured from frmLogin.idUser when the adapter is constructed, so this instance keeps
        /// the user who was logged in at that moment.
        /// </summary>
        private string idUser = frmLogin.idUser;
        /// <summary>
        /// Inserts a new batch row inside a Serializable transaction, after checking on the same
        /// connection that no row with this member, batch and type exists. Returns true when the
        /// row is inserted. Otherwise it returns false, with error set to "Already exist." or to
        /// the exception message.
        /// </summary>
        public bool saveNewPaiwiBatch(Class.Paiwi paiwi, out string error)
        {
            // A local that shadows the field, so checkBatchIfExist replacing the field does not
            // disturb this connection or this transaction.
            DatabaseConfiguration dbconfig = null;
            string errorText = null;
            dbconfig = new DatabaseConfiguration();
            bool result = false;
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);

                // The check runs through dbconfig.conn inside the transaction just begun, so it
                // reads the same database state the insert is applied to.
                if (checkBatchIfExist(paiwi.member.MemberId, paiwi.batch, paiwi.type, dbconfig.conn) == false)
                {
                    dbconfig.Execute_Tsql("INSERT INTO sapb0 (memberId,lrBatch,lrType,active,cancelled,idUser) VALUES (@memberId,@lrBatch,@lrType,@active,@cancelled,@idUser);", dbconfig.conn);
                    dbconfig.cmd.Parameters.AddWithValue("@memberId", paiwi.member.MemberId);
                    dbconfig.cmd.Parameters.AddWithValue("@lrBatch", paiwi.batch);
                    dbconfig.cmd.Parameters.AddWithValue("@lrType", paiwi.type);
                    dbconfig.cmd.Parameters.AddWithValue("@cancelled", paiwi.cancelled);
                    dbconfig.cmd.Parameters.AddWithValue("@active", paiwi.active);
                    dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                    dbconfig.cmd.ExecuteNonQuery();
                    // The commit happens only on the insert path. The duplicate path returns false
                    // and reaches finally, which closes the connection.
                    dbconfig.trans.Commit();
                    result = true;
                }
                else
                {
                    errorText = "Already exist.";
                    result = false;
                }
            }
            catch (Exception ex)
            {
                errorText = ex.Message;
                // Guarded because the exception may arise before a transaction object exists.
                if (dbconfig.trans != null)
                    dbconfig.trans.Rollback();
                result = false;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

            error = errorText;
            return result;
        }

        /// <summary>
        /// Sets the active, closed and cancelled flags of one batch. Deactivating always goes
        /// through. Activating goes through only when the member has no active batch of the same
        /// type; otherwise the transaction is rolled back and false is returned. Any exception also
        /// rolls back and yields false.
        /// </summary>
        public bool updatePaiwiBatch(Class.Paiwi paiwi)
        {
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);
            try
            {
                // checkIfHasActiveBatch does not exclude this batch, so setting active=true on a
                // batch that is already active counts as a conflict. Example: if batch 0001 of
                // type X is active, activating 0002 of type X returns false until 0001 is
                // deactivated.
                if (checkIfHasActiveBatch(paiwi, dbconfig.conn) == false && paiwi.active == true)
                {
                    updateActiveStatus(paiwi, dbconfig.conn);
                }
                else if (paiwi.active == false)
                {
                    updateActiveStatus(paiwi, dbconfig.conn);
                }
                else
                {
                    dbconfig.trans.Rollback();
                    return false;
                }
                dbconfig.trans.Commit();
                return true;
            }
            catch (Exception er)
            {
                string error = er.Message;
                dbconfig.trans.Rollback();
                return false;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Writes all three flags from paiwi to the row matching member, batch and type. The
        /// command is built on the field dbconfig's connection, so it joins the transaction that
        /// updatePaiwiBatch opened there.
        /// </summary>
        private void updateActiveStatus(Class.Paiwi paiwi, MySqlConnection conn)
        {

            dbconfig.Execute_Tsql("UPDATE sapb0  set closed=@close, active=@active,cancelled=@cancelled  where memberId=@memberId and lrBatch=@lrBatch and lrType=@lrType;", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@memberId", paiwi.member.MemberId);
            dbconfig.cmd.Parameters.AddWithValue("@lrBatch", paiwi.batch);
            dbconfig.cmd.Parameters.AddWithValue("@lrType", paiwi.type);
            dbconfig.cmd.Parameters.AddWithValue("@cancelled", paiwi.cancelled);
            dbconfig.cmd.Parameters.AddWithValue("@active", paiwi.active);
            dbconfig.cmd.Parameters.AddWithValue("@close", paiwi.close);
            dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbconfig.cmd.ExecuteNonQuery();
        }


        /// <summary>
        /// Returns true when at least one active row exists for this member and type, in any batch.
        /// It executes through the field dbconfig, so the read belongs to the transaction already
        /// open on that connection.
        /// </summary>
        private bool checkIfHasActiveBatch(Class.Paiwi paiwi, MySqlConnection conn)
        {
            bool result = true;
            dbconfig.Execute_Tsql("SELECT lrBatch FROM sapb0 where memberId=@memberId and active=true and lrType=@lrType;", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@lrType", paiwi.type);
            dbconfig.cmd.Parameters.AddWithValue("@memberId", paiwi.member.MemberId);
            MySqlDataReader dr = dbconfig.cmd.ExecuteReader();
            DataTable dt = new DataTable();
            dt.Load(dr);

            if (dt.Rows.Count == 0)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Marks a batch closed, not active and not cancelled, and stamps the current user. The
        /// command is built on the field dbconfig's connection, so another instance method must
        /// first have assigned dbconfig and left its connection usable.
        /// </summary>
        public void closeBatch(string memberId, string batch, string type, MySqlConnection conn)
        {
            dbconfig.Execute_Tsql("UPDATE sapb0  set active=false,cancelled=false,closed=true,idUser=@idUser  where memberId=@memberId and lrBatch=@lrBatch and lrType=@lrType;", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@memberId", memberId);
            dbconfig.cmd.Parameters.AddWithValue("@lrBatch", batch);
            dbconfig.cmd.Parameters.AddWithValue("@lrType", type);
            dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbconfig.cmd.ExecuteNonQuery();
        }



        /// <summary>
        /// Adds numberOfHeads to, or subtracts it from, the batch's runningHeads on the caller's
        /// conn. Returns null on success or the error message. Example: with runningHeads at 20,
        /// operator "-" and 5 heads, the count becomes 15.
        /// </summary>
        internal string updateHeadQuantity(MySqlConnection conn, string batch, string type, string MemberId, decimal numberOfHeads, string quatityOperator)
        {
            // Replaces the field dbconfig, but the statement itself runs on conn, not on this
            // configuration's connection.
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            try
            {
                // The operator is spliced into the SQL text by string.Format, so only "+" or "-"
                // may pass. Anything else returns a message without touching the database.
                if (quatityOperator != "+" && quatityOperator != "-")
                {
                    return "Invalid quantity operator.";
                }
                string query = string.Format("UPDATE sapb0 set runningHeads = runningHeads {0} @quantity where lrType=@lrType and lrbatch=@lrbatch and memberId=@memberId", quatityOperator);
                dbconfig.Execute_Tsql(query, conn);
                dbconfig.cmd.Parameters.AddWithValue("@lrbatch", batch);
                dbconfig.cmd.Parameters.AddWithValue("@lrtype", type);
                dbconfig.cmd.Parameters.AddWithValue("@memberId", MemberId);
                dbconfig.cmd.Parameters.AddWithValue("@quantity", numberOfHeads);
                dbconfig.cmd.ExecuteNonQuery();
                return null;
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }

        /// <summary>
        /// Corrects the running heads when a slip is edited; quatityOperator is the one its save
        /// used. With the saved batch and type kept, only the change in heads is applied; when
        /// either changed, the old heads are backed out of the saved batch and the new heads
        /// applied to the new one, the adding step first. Returns null or the error message.
        /// </summary>
        internal string updateHeadQuantityOnEdit(MySqlConnection conn, int transNum, string batch, string type, string MemberId, decimal oldHeads, decimal newHeads, string quatityOperator)
        {
            dbconfig = new DatabaseConfiguration();
            // Looks up, on the caller's conn, the batch and type that slip transNum was last saved
            // with.
            dbconfig.Execute_Tsql("SELECT lrBatch, lrType FROM sapp0 WHERE transNum = @transNum", conn);
            dbconfig.cmd.Parameters.AddWithValue("@transNum", transNum);
            DataTable saved = new DataTable();
            MySqlDataReader rd = dbconfig.cmd.ExecuteReader();
            saved.Load(rd);
            // Closed before updateHeadQuantity issues its command on the same connection, because
            // a MySqlConnection permits only one open reader at a time.
            rd.Close();
            // With no saved row, or the same batch and type, a single net adjustment is applied
            // with "+". Example with "-": old 10 and new 7 give +3, so three heads return to the
            // batch. Example with "+": old 10 and new 7 give 7 - 10 = -3 added.
            if (saved.Rows.Count == 0 || (saved.Rows[0]["lrBatch"].ToString() == batch && saved.Rows[0]["lrType"].ToString() == type))
                return updateHeadQuantity(conn, batch, type, MemberId, quatityOperator == "-" ? oldHeads - newHeads : newHeads - oldHeads, "+");
            string savedBatch = saved.Rows[0]["lrBatch"].ToString(), savedType = saved.Rows[0]["lrType"].ToString();
            // The adding step. For "-", the old heads go back to the saved batch. For "+", the new
            // heads go to the new batch.
            string error = quatityOperator == "-" ? updateHeadQuantity(conn, savedBatch, savedType, MemberId, oldHeads, "+") : updateHeadQuantity(conn, batch, type, MemberId, newHeads, "+");
            // The removing step runs only if the adding step returned null or blank. A failed add
            // returns its message and skips the removal.
            if (string.IsNullOrWhiteSpace(error))
                error = quatityOperator == "-" ? updateHeadQuantity(conn, batch, type, MemberId, newHeads, "-") : updateHeadQuantity(conn, savedBatch, savedType, MemberId, oldHeads, "-");
            return error;
        }

        /// <summary>
        /// Performs the same update as the decimal overload. Its arguments come as memberId,
        /// lrbatch, lrtype and a string quantity, an order different from the other overload;
        /// overload resolution picks this one when the quantity is a string.
        /// </summary>
        public string updateHeadQuantity(MySqlConnection conn, string memberId, string lrbatch, string lrtype, string quantity, string quatityOperator)
        {
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            try
            {
                if (quatityOperator != "+" && quatityOperator != "-")
                {
                    return "Invalid quantity operator.";
                }
                string query = string.Format("UPDATE sapb0 set runningHeads = runningHeads {0} @quantity where lrType=@lrType and lrbatch=@lrbatch and memberId=@memberId"
                    ,quatityOperator);
                dbconfig.Execute_Tsql(query, conn);
                dbconfig.cmd.Parameters.AddWithValue("@lrbatch", lrbatch);
                dbconfig.cmd.Parameters.AddWithValue("@lrtype", lrtype);
                dbconfig.cmd.Parameters.AddWithValue("@memberId", memberId);
                dbconfig.cmd.Parameters.AddWithValue("@quantity", quantity);
                dbconfig.cmd.ExecuteNonQuery();
                return null;
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }



        #region Paiwi Batch Methods
        /// <summary>
        /// Lists every batch row of the member with its three flags, ordered by type. Any exception
        /// is swallowed, leaving the table empty or partly filled.
        /// </summary>
        public static DataTable getPaiwiBatch(string memberId)
        {
            DataTable dt = new DataTable();
            DatabaseConfiguration dbconfig = null;

            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);

                MySqlDataAdapter da = new MySqlDataAdapter("select lrBatch,lrType,active,closed,cancelled from sapb0 where memberId=@memberId order by lrType;", dbconfig.conn);
                da.SelectCommand.Parameters.AddWithValue("@memberId", memberId);
                da.Fill(dt);
                da.Dispose();

            }
            catch (Exception e)
            {

            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

            return dt;
        }

        /// <summary>
        /// Returns one row per batch that has an active, uncancelled row; closed rows are not
        /// filtered out. Grouping by lrBatch and ordering by min(lrType) places each batch by its
        /// lowest type.
        /// </summary>
        public static DataTable getPaiwiLrBatch(string memberId)
        {
            DataTable dt = new DataTable();
            DatabaseConfiguration dbconfig = null;

            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);

                MySqlDataAdapter da = new MySqlDataAdapter("select lrBatch from sapb0 where memberId=@memberId and cancelled=false and active=true group by lrBatch order by min(lrType);", dbconfig.conn);
                da.SelectCommand.Parameters.AddWithValue("@memberId", memberId);
                da.Fill(dt);
                da.Dispose();

            }
            catch (Exception e)
            {

            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

            return dt;
        }

        /// <summary>
        /// Returns the member's active, open, uncancelled batch of one type. Grouping by b.lrType
        /// while that type is fixed yields at most one row. Exceptions propagate to the caller.
        /// </summary>
        public static DataTable getPaiwiBatchType(string memberId, string type)
        {

            DataTable dt = new DataTable();
            DatabaseConfiguration dbconfig = null;
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);

                MySqlDataAdapter da = new MySqlDataAdapter(
                                    @"SELECT
	                                    b.memberId,
                                        b.lrtype,
                                        b.lrBatch as batch
	                                    -- IF(isnull(ps.lrBatch), b.lrBatch, LPAD(CAST(MAX(ps.lrBatch) as unsigned) + 1, 4,'0')) `batch`
                                    FROM sapb0 b
                                    LEFT JOIN sapp0 ps ON b.memberId = b.memberId AND b.lrType = ps.lrType 
                                    WHERE b.active = 1 AND b.closed = 0 AND b.cancelled = 0 AND b.lrType = @type AND b.memberId = @memberid
                                    GROUP BY b.lrType;", dbconfig.conn);
                da.SelectCommand.Parameters.AddWithValue("@memberid", memberId);
                da.SelectCommand.Parameters.AddWithValue("@type", type);

                da.Fill(dt);
                da.Dispose();

                return dt;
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
        /// Reads the member's uncancelled sapp0 rows with their type, batch and piglet source.
        /// Exceptions propagate.
        /// </summary>
        public static DataTable GetPigletBatchType(string memberId)
        {
            DataTable dt = new DataTable();
            DatabaseConfiguration dbconfig = null;

            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);

                MySqlDataAdapter da = new MySqlDataAdapter("SELECT lrtype, lrbatch, pigletsource FROM sapp0 WHERE memberId = @memberid and cancelled = 0", dbconfig.conn);
                da.SelectCommand.Parameters.AddWithValue("@memberId", memberId);
                da.Fill(dt);
                da.Dispose();
            }
            catch
            {
                throw;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

            return dt;
        }

        /// <summary>
        /// Returns the distinct types that have at least one active, open, uncancelled batch. An
        /// error gives an empty or partial table.
        /// </summary>
        public static DataTable getPaiwiLrType(string memberId)
        {
            DataTable dt = new DataTable();
            DatabaseConfiguration dbconfig = null;
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);

                MySqlDataAdapter da = new MySqlDataAdapter("select distinct lrType from sapb0 where memberId=@memberId and cancelled=false and active=true AND closed = 0 order by lrType;", dbconfig.conn);
                da.SelectCommand.Parameters.AddWithValue("@memberId", memberId);
                da.Fill(dt);
                da.Dispose();

            }
            catch (Exception e)
            {

            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

            return dt;
        }

        /// <summary>
        /// Returns the distinct types the member has in any state, with no flag filter.
        /// </summary>
        public static DataTable getPaiwiLrTypeAll(string memberId)
        {
            DataTable dt = new DataTable();
            DatabaseConfiguration dbconfig = null;
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);

                MySqlDataAdapter da = new MySqlDataAdapter("select distinct lrType from sapb0 where memberId=@memberId order by lrType;", dbconfig.conn);
                da.SelectCommand.Parameters.AddWithValue("@memberId", memberId);
                da.Fill(dt);
                da.Dispose();

            }
            catch (Exception e)
            {

            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

            return dt;
        }

        /// <summary>
        /// Returns the types under one batch that are active and uncancelled; closed rows are not
        /// filtered out here.
        /// </summary>
        public static DataTable getPaiwiLrType(string memberId, string batch)
        {
            DataTable dt = new DataTable();
            DatabaseConfiguration dbconfig = null;
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);

                MySqlDataAdapter da = new MySqlDataAdapter("select lrType from sapb0 where lrBatch=@batch and  memberId=@memberId and cancelled=false and active=true order by lrType;", dbconfig.conn);
                da.SelectCommand.Parameters.AddWithValue("@memberId", memberId);
                da.SelectCommand.Parameters.AddWithValue("@batch", batch);
                da.Fill(dt);
                da.Dispose();

            }
            catch (Exception e)
            {

            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

            return dt;
        }

        /// <summary>
        /// Returns the active, open, uncancelled batches of one type, ordered by batch. An error
        /// gives an empty or partial table.
        /// </summary>
        public static DataTable getPaiwiLrBatch(string memberId, string type)
        {
            DataTable dt = new DataTable();
            DatabaseConfiguration dbconfig = null;
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);

                MySqlDataAdapter da = new MySqlDataAdapter("select lrBatch from sapb0 where lrType=@type and  memberId=@memberId and cancelled=false and active=true AND closed = 0 order by lrBatch;",
                                                            dbconfig.conn);
                da.SelectCommand.Parameters.AddWithValue("@memberId", memberId);
                da.SelectCommand.Parameters.AddWithValue("@type", type);
                da.Fill(dt);
                da.Dispose();

            }
            catch (Exception e)
            {

            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

            return dt;
        }

        /// <summary>
        /// Returns every batch of the type regardless of its flags.
        /// </summary>
        public static DataTable getPaiwiLrBatchAll(string memberId, string type)
        {
            DataTable dt = new DataTable();
            DatabaseConfiguration dbconfig = null;
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);

                MySqlDataAdapter da = new MySqlDataAdapter("select lrBatch from sapb0 where lrType=@type and  memberId=@memberId  order by lrBatch;",
                                                            dbconfig.conn);
                da.SelectCommand.Parameters.AddWithValue("@memberId", memberId);
                da.SelectCommand.Parameters.AddWithValue("@type", type);
                da.Fill(dt);
                da.Dispose();

            }
            catch (Exception e)
            {

            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

            return dt;
        }


        /// <summary>
        /// Returns the active types from sasl0, a list that is the same for every member.
        /// </summary>
        public static DataTable getPaiwiType()
        {
            DataTable dt = new DataTable();
            DatabaseConfiguration dbconfig = null;
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);

                MySqlDataAdapter da = new MySqlDataAdapter("select lrType from sasl0 where active=true order by lrType;", dbconfig.conn);
                da.Fill(dt);
                da.Dispose();

            }
            catch (Exception e)
            {

            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

            return dt;
        }

        /// <summary>
        /// Loads a hauler's name, credit limit and charge amount from cci00 joined with acl00 on
        /// memberId, restricted to transType 'WS'. No matching row returns an empty Customers; with
        /// several rows, the last one read wins.
        /// </summary>
        public Customers GetHaulerDetails(string id)
        {
            Customers hauler = new Customers();
            dbconfig = new DatabaseConfiguration();
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);
                dbconfig.Execute_Tsql(@"SELECT a.memberId, CONCAT(lastName, ', ', firstName, ' ', middleName)
                `haulerName`, b.creditLimit, b.chargeAmount FROM cci00 a, acl00 b WHERE a.memberID=b.memberID and a.memberid = @id and transType='WS'", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@id", id);
                MySqlDataReader dr = dbconfig.cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        hauler.HaulerID = dr["memberId"].ToString();
                        hauler.HaulerName = dr["haulerName"].ToString();
                        // The amounts are parsed from their text form, so a NULL amount becomes an
                        // empty string, decimal.Parse throws FormatException, and the catch
                        // rethrows it.
                        hauler.creditLimit = decimal.Parse(dr["creditLimit"].ToString());
                        hauler.chargeAmount = decimal.Parse(dr["chargeAmount"].ToString());
                    }
                }

                return hauler;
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
        /// Returns true when a row with this member, batch and type exists. The query runs on conn,
        /// but the method replaces the field dbconfig and closes that new configuration's
        /// connection, not conn.
        /// </summary>
        public bool checkBatchIfExist(string memberId, string lrBatch, string lrType, MySqlConnection conn)
        {
            bool result = true;
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Execute_Tsql("SELECT memberId FROM sapb0 where memberId=@memberId and lrBatch=@lrBatch and lrType=@lrType", conn);
            dbconfig.cmd.Parameters.AddWithValue("@memberId", memberId);
            dbconfig.cmd.Parameters.AddWithValue("@lrBatch", lrBatch);
            dbconfig.cmd.Parameters.AddWithValue("@lrType", lrType);
            MySqlDataReader dr = dbconfig.cmd.ExecuteReader();
            DataTable dt = new DataTable();
            dt.Load(dr);

            if (dt.Rows.Count == 0)
            {
                result = false;
            }
            dr.Close();
            dbconfig.Close_Connection(dbconfig.conn);
            return result;
        }

        #endregion

        #region Paiwi Setup


        /// <summary>
        /// Updates the description and active flag of one setup entry by id inside a transaction.
        /// Only PigletSlip (ssps0) and PigMortality (sspd0) build a statement. Exceptions roll back
        /// and are rethrown.
        /// </summary>
        public int UpdateSetup(PaiwiSetup setup, PaiwiDataSetup data)
        {
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);

                switch (setup)
                {
                    case PaiwiSetup.PigletSlip:
                        dbconfig.Execute_Tsql("UPDATE ssps0 SET Description = @desc, active = @active WHERE id = @id", dbconfig.conn);
                        dbconfig.cmd.Parameters.AddWithValue("@id", data.Id);
                        dbconfig.cmd.Parameters.AddWithValue("@desc", data.Description);
                        dbconfig.cmd.Parameters.AddWithValue("@active", data.Active);
                        break;
                    case PaiwiSetup.PigMortality:
                        dbconfig.Execute_Tsql("UPDATE sspd0 SET Description = @desc, active = @active WHERE id = @id", dbconfig.conn);
                        dbconfig.cmd.Parameters.AddWithValue("@id", data.Id);
                        dbconfig.cmd.Parameters.AddWithValue("@desc", data.Description);
                        dbconfig.cmd.Parameters.AddWithValue("@active", data.Active);
                        break;
                    case PaiwiSetup.Batch:
                        break;
                    case PaiwiSetup.WeightSlip:
                        break;
                    default:
                        break;
                }

                // Returns the number of rows affected, which is 0 when no entry has the given id.
                var result = dbconfig.cmd.ExecuteNonQuery();
                dbconfig.trans.Commit();
                return result;
            }
            catch
            {
                dbconfig.Rollback_transaction(dbconfig.conn);
                throw;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Adds a setup description inside a transaction, with the logged-in user as AddedBy.
        /// Exceptions roll back and are rethrown.
        /// </summary>
        public int SaveSetup(PaiwiSetup setup, PaiwiDataSetup data)
        {
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);

                switch (setup)
                {
                    case PaiwiSetup.PigletSlip:
                        // The INSERT ... SELECT ... WHERE NOT EXISTS form inserts only when no row
                        // already has this description, so the result is 1 for a new entry and 0
                        // for a duplicate.
                        dbconfig.Execute_Tsql(@"INSERT INTO ssps0 (Description, AddedBy)
                                SELECT * FROM (SELECT @desc, @addby) as temp WHERE NOT EXISTS (SELECT Id FROM ssps0 WHERE Description = @desc);", dbconfig.conn);
                        dbconfig.cmd.Parameters.AddWithValue("@desc", data.Description);
                        // Read from frmLogin.idUser at call time, unlike the idUser field, which
                        // is fixed at construction.
                        dbconfig.cmd.Parameters.AddWithValue("@addby", frmLogin.idUser);
                        break;
                    case PaiwiSetup.PigMortality:
                        dbconfig.Execute_Tsql(@"INSERT INTO sspd0 (Description, AddedBy)
                                SELECT * FROM (SELECT @desc, @addby) as temp WHERE NOT EXISTS (SELECT Id FROM sspd0 WHERE Description = @desc)", dbconfig.conn);
                        dbconfig.cmd.Parameters.AddWithValue("@desc", data.Description);
                        dbconfig.cmd.Parameters.AddWithValue("@addby", frmLogin.idUser);
                        break;
                    case PaiwiSetup.Batch:
                        break;
                    case PaiwiSetup.WeightSlip:
                        break;
                    default:
                        break;
                }

                var result = dbconfig.cmd.ExecuteNonQuery();
                dbconfig.trans.Commit();
                return result;
            }
            catch
            {
                dbconfig.Rollback_transaction(dbconfig.conn);
                throw;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Reads one setup entry: with isForward, the row whose id equals num; otherwise, the row
        /// with the highest id. No row returns a default PaiwiDataSetup; with several rows, the
        /// last one read wins.
        /// </summary>
        public PaiwiDataSetup DisplaySetup(PaiwiSetup setup, string num, bool isForward)
        {
            try
            {
                PaiwiDataSetup psd = new PaiwiDataSetup();
                MySqlDataReader dr = null;

                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);

                // @id is added in both cases, but only the forward clause refers to it.
                string clause = isForward ? "WHERE id = @id;":"ORDER BY id DESC LIMIT 1;";

                switch (setup)
                {
                    case PaiwiSetup.PigletSlip:
                        dbconfig.Execute_Tsql(String.Format("SELECT * FROM ssps0  {0}", clause), dbconfig.conn);
                        dbconfig.cmd.Parameters.AddWithValue("@id", num);
                        break;
                    case PaiwiSetup.PigMortality:
                        dbconfig.Execute_Tsql(String.Format("SELECT * FROM sspd0 {0}", clause), dbconfig.conn);
                        dbconfig.cmd.Parameters.AddWithValue("@id", num);
                        break;
                    case PaiwiSetup.Batch:
                        break;
                    case PaiwiSetup.WeightSlip:
                        break;
                    default:
                        break;
                }

                dr = dbconfig.cmd.ExecuteReader();

                while (dr.Read())
                {
                    switch (setup)
                    {
                        case PaiwiSetup.PigletSlip:
                            psd.Id = Convert.ToInt32(dr["id"]);
                            psd.Active = Convert.ToBoolean(dr["active"]);
                            psd.Description = dr["description"].ToString();
                            break;
                        case PaiwiSetup.PigMortality:
                            psd.Id = Convert.ToInt32(dr["id"]);
                            psd.Active = Convert.ToBoolean(dr["active"]);
                            psd.Description = dr["description"].ToString();
                            break;
                        case PaiwiSetup.Batch:
                            break;
                        case PaiwiSetup.WeightSlip:
                            break;
                        default:
                            break;
                    }
                }

                return psd;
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
        /// Collects the active piglet-source descriptions from ssps0 in id order. Exceptions
        /// propagate after the connection is closed.
        /// </summary>
        public List<String> GetPigletSource()
        {
            try
            {
                List<string> list = new List<string>();
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);
                dbconfig.Execute_Tsql("SELECT Description FROM ssps0 WHERE Active = 1 ORDER BY id ASC;", dbconfig.conn);

                var result = dbconfig.cmd.ExecuteReader();
                while (result.Read())
                {
                    list.Add(result["description"].ToString());
                }

                return list;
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
        #endregion

    }


}
