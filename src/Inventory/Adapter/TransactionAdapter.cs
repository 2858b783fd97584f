/*
 * Wraps the SQL used to post, cancel, link and look up inventory, point-of-sale, stock-count and
 * member-account documents on a MySQL database. Every method first stores a new
 * DatabaseConfiguration in the shared dbconfig field. Write methods that take a MySqlConnection
 * run their statement on the caller's connection and leave any transaction to the caller. The two
 * updateRemarks overloads instead open, commit and close their own serializable transaction.
 * Lookups return DataTables, many capped at ten rows, or booleans derived from row counts, and
 * several place a table name or arithmetic operator taken from an argument directly into the SQL
 * text.
 */
using MySql.Data.MySqlClient;
using GARVEREL.Database;
using GARVEREL.Inventory.Transactions;
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;

namespace GARVEREL.Inventory.Adapter
{
    class TransactionAdapter
    {
        /// <summary>
        /// Read from frmLogin.idUser once, when the adapter is constructed, and written to the
        /// idUser column by both updateRemarks overloads; a login change after construction is not
        /// seen by this instance.
        /// </summary>
        private string idUser = frmLogin.idUser;
        /// <summary>
        /// Replaced with a new DatabaseConfiguration at the start of every method, so its cmd, conn
        /// and trans belong to whichever call ran last; getReferenceStatus and
        /// getReferenceStatusOutlet replace it too but never call Set_Connection.
        /// </summary>
        DatabaseConfiguration dbconfig;
        /// <summary>
        /// Flags as cancelled every row of tableName whose reference equals trans.crossReference,
        /// that is the source document this transaction points to, not trans itself. It runs on the
        /// caller's conn, so it belongs to whatever unit of work the caller has open on that
        /// connection.
        /// </summary>
        public void cancelDocument(Transaction trans, MySqlConnection conn, string tableName)
        {
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            // The statement runs at the ExecuteNonQuery call below, after @reference has been
            // bound to dbconfig.cmd.
            dbconfig.Execute_Tsql("UPDATE " + tableName + " set cancelled = 1 where reference=@reference", conn);
            dbconfig.cmd.Parameters.AddWithValue("@reference", trans.crossReference);
            dbconfig.cmd.ExecuteNonQuery();
        }

        public void postedCrossReference(Transaction trans, MySqlConnection conn, string tableName)
        {
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            // Only source documents whose reference begins with SO in any case, such as so-0042,
            // are updated. A crossReference shorter than two characters makes Substring throw
            // ArgumentOutOfRangeException, and a null one throws NullReferenceException.
            if (trans.crossReference.Substring(0, 2).ToUpper() == "SO")
            {
                // Writes this transaction's reference into the source row's crossreference, so the
                // two documents point at each other, and sets the source's status to CLOSED.
                dbconfig.Execute_Tsql("UPDATE " + tableName + " set crossreference=@crossreference , status = 'CLOSED' where reference=@reference", conn);
                dbconfig.cmd.Parameters.AddWithValue("@reference", trans.crossReference);
                dbconfig.cmd.Parameters.AddWithValue("@crossreference", trans.reference);
                dbconfig.cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Overwrites, rather than increments, the series counter held in SST00 for one transType
        /// and module pair with the value the caller passes. Rows of other modules that share the
        /// transType are left alone.
        /// </summary>
        public void updateSeries(MySqlConnection conn, string transCode, int series, string module)
        {
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Execute_Tsql("UPDATE SST00 set series = @series where transType=@transType and module=@module", conn);
            dbconfig.cmd.Parameters.AddWithValue("@series", series);
            dbconfig.cmd.Parameters.AddWithValue("@transType", transCode);
            dbconfig.cmd.Parameters.AddWithValue("@module", module);
            dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Sets the status of the iisc0 header identified by transNum on the caller's connection.
        /// reopenStockCount below writes the same column with a value computed from the current
        /// status instead.
        /// </summary>
        public void updateHeader(int transNum, MySqlConnection conn, string status)
        {
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Execute_Tsql("UPDATE iisc0 set status=@status where transNum =@transNum;", conn);
            dbconfig.cmd.Parameters.AddWithValue("@transNum", transNum);
            dbconfig.cmd.Parameters.AddWithValue("@status", status);
            dbconfig.cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Adjusts an item's running quantity in II000 and replaces its running value in one
        /// statement. quatityOperator is placed verbatim between the column and the parameter, so
        /// "-" with a stored runningQuantity of 50 and totalConversion 12 leaves 38, and "+" leaves
        /// 62. runningValue is assigned outright, not added. The method returns null on success,
        /// and every failure surfaces as an exception.
        /// </summary>
        public string updateRunningQuantity(MySqlConnection conn, string description, string itemCode, string quatityOperator, decimal totalConversion,decimal runningValue)
        {
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            try
            {
                string _tsql = string.Format("UPDATE II000 set runningQuantity = runningQuantity {0} @totalConversion, runningValue=@runningValue where itemCode=@itemCode", quatityOperator);
                dbconfig.Execute_Tsql(_tsql, conn);
                dbconfig.cmd.Parameters.AddWithValue("@itemCode", itemCode);
                dbconfig.cmd.Parameters.AddWithValue("@totalConversion", totalConversion);
                dbconfig.cmd.Parameters.AddWithValue("@runningValue", runningValue);

                dbconfig.cmd.ExecuteNonQuery();
                return null;
            }
            catch (Exception ex)
            {
                // A database error whose message begins with "Out of range" is reported as
                // insufficient stock for the item's description. The comparison is ordinal, so the
                // case must match, and the original exception is not attached. Any other error is
                // rethrown unchanged.
                if (ex.Message != null && ex.Message.StartsWith("Out of range", StringComparison.Ordinal))
                {
                    throw new Exception(string.Format("Insufficient stock for item {0}.{1}Receipt cannot be printed.", description, Environment.NewLine));
                }
                else
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Applies the same quantity arithmetic as updateRunningQuantity but leaves runningValue as
        /// stored and copies that stored value into dummyRunVal in the same row. An "Out of range"
        /// error here is rethrown as is, without the insufficient-stock message.
        /// </summary>
        public string updateRunningQuantityOnly(MySqlConnection conn, string description, string itemCode, string quatityOperator, decimal totalConversion,decimal runningValue)
        {
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            try
            {
                string _tsql = string.Format("UPDATE II000 set runningQuantity = runningQuantity {0} @totalConversion , dummyRunVal=runningValue where itemCode=@itemCode", quatityOperator);
                dbconfig.Execute_Tsql(_tsql, conn);
                dbconfig.cmd.Parameters.AddWithValue("@itemCode", itemCode);
                dbconfig.cmd.Parameters.AddWithValue("@totalConversion", totalConversion);
                dbconfig.cmd.Parameters.AddWithValue("@runningValue", runningValue);
                dbconfig.cmd.ExecuteNonQuery();
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Replaces only II000.runningValue for the item; runningQuantity is not touched, whatever
        /// quatityOperator and totalConversion hold.
        /// </summary>
        public string updateCorrectedRRRunningValue(MySqlConnection conn, string description, string itemCode, string quatityOperator, decimal totalConversion, decimal runningValue)
        {
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            try
            {
                string _tsql = string.Format("UPDATE II000 set runningValue=@runningValue where itemCode=@itemCode", quatityOperator);
                dbconfig.Execute_Tsql(_tsql, conn);
                dbconfig.cmd.Parameters.AddWithValue("@itemCode", itemCode);
                dbconfig.cmd.Parameters.AddWithValue("@runningValue", runningValue);

                dbconfig.cmd.ExecuteNonQuery();
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Opens its own connection and serializable transaction, so the remarks change commits
        /// independently of any work the caller has in progress, and records the current idUser as
        /// the editor. It returns true with an empty errorMessage once committed. On any exception
        /// it rolls back and returns false with the exception's message, so callers check the
        /// result instead of catching.
        /// </summary>
        public bool updateRemarks(string reference, string tableName, string remarks, out string errorMessage)
        {
            string errMessage = "";
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);

                // tableName is concatenated into the text while the values go in as parameters;
                // every row sharing the reference is updated.
                string tsql = string.Format("UPDATE " + tableName + " set idUser=@idUser,remarks = @remarks where reference=@reference");
                dbconfig.Execute_Tsql(tsql, dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@reference", reference);
                dbconfig.cmd.Parameters.AddWithValue("@tableName", tableName);
                dbconfig.cmd.Parameters.AddWithValue("@remarks", remarks);
                dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbconfig.cmd.ExecuteNonQuery();
                // Commit comes before errorMessage is set, so a commit that throws is reported
                // through the catch as false after a rollback.
                dbconfig.trans.Commit();
                errorMessage = errMessage;
                return true;
            }
            catch (Exception ex)
            {
                errMessage = ex.Message;
                dbconfig.Rollback_transaction(dbconfig.conn);
                errorMessage = errMessage;
                return false;
            }
            finally
            {
                // The finally block closes the configuration's own connection on both the success
                // and the failure path.
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Follows the same flow as the three-argument overload, and also overwrites the row's
        /// crossreference in the same statement and transaction, so remarks and link change
        /// together or not at all.
        /// </summary>
        public bool updateRemarks(string reference, string tableName, string remarks, string crossreference, out string errorMessage)
        {
            string errMessage = "";
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);

                string tsql = string.Format("UPDATE " + tableName + " set idUser=@idUser,remarks = @remarks, crossreference=@crossreference where reference=@reference");
                dbconfig.Execute_Tsql(tsql, dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@reference", reference);
                dbconfig.cmd.Parameters.AddWithValue("@tableName", tableName);
                dbconfig.cmd.Parameters.AddWithValue("@crossreference", crossreference);
                dbconfig.cmd.Parameters.AddWithValue("@remarks", remarks);
                dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbconfig.cmd.ExecuteNonQuery();
                dbconfig.trans.Commit();
                errorMessage = errMessage;
                return true;
            }
            catch (Exception ex)
            {
                errMessage = ex.Message;
                dbconfig.Rollback_transaction(dbconfig.conn);
                errorMessage = errMessage;
                return false;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Lists transaction types and descriptions for a module from sst00. Any exception is
        /// swallowed, so a failed query returns an empty or partly filled DataTable rather than an
        /// error.
        /// </summary>
        public DataTable getTranstype(string module)
        {
            DataTable dt = new DataTable();
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                string _sql = "SELECT transtype, description from sst00 where module=@module";
                // POS is widened to both the POS and Paiwi modules, which the replacement query
                // names literally.
                if (module == "POS")
                {
                    _sql = "SELECT transtype, description from sst00 where module in ('POS','Paiwi')";
                }
                // Fill opens the connection itself when it is closed and returns it to that state
                // afterwards, which is standard DbDataAdapter behaviour.
                MySqlDataAdapter MyDA = new MySqlDataAdapter(_sql, dbconfig.conn);
                MyDA.SelectCommand.Parameters.AddWithValue("@module", module);
                MyDA.Fill(dt);
                MyDA.Dispose();
            }
            catch (Exception)
            {

            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

            return dt;
        }

        /// <summary>
        /// module is used as the table name. The method returns the first ten rows the server
        /// yields, in no guaranteed order because there is no ORDER BY.
        /// </summary>
        public DataTable getTransactionsRecord(string module)
        {
            DataTable dt = new DataTable();
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            MySqlDataAdapter MyDA = new MySqlDataAdapter("Select * from " + module + " limit 10;", dbconfig.conn);
            MyDA.SelectCommand.Parameters.AddWithValue("@module", "%" + module + "%");
            MyDA.Fill(dt);
            MyDA.Dispose();
            return dt;
        }
        /// <summary>
        /// Lists up to ten approved stock requests that are still OPEN in iirs0, with the highest
        /// reference first. The AS aliases fix the column names of the returned table, so
        /// fromWarehouse comes back as FromWarehouse.
        /// </summary>
        public DataTable getStockRequest()
        {
            DataTable dt = new DataTable();
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            MySqlDataAdapter MyDA = new MySqlDataAdapter("Select Reference as Reference,ToWarehouse as ToWarehouse, fromWarehouse as FromWarehouse, BranchCode as BranchCode,Remarks as Remarks from iirs0 where approved = true and status = 'OPEN' order by reference DESC" + " limit 10;", dbconfig.conn);
            MyDA.Fill(dt);
            MyDA.Dispose();
            return dt;
        }
        /// <summary>
        /// Runs a substring search across reference, transDate and total of the table named by
        /// module. A searchKey of 105 becomes %105% and matches a reference RR-1050 or a total of
        /// 1105.00. An empty searchKey yields %% and matches every row where one of the three
        /// columns is not null, still capped at ten.
        /// </summary>
        public DataTable getTransactionsRecord(string module, string searchKey)
        {
            DataTable dt = new DataTable();
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            MySqlDataAdapter MyDA = new MySqlDataAdapter("Select * from " + module + " where reference like @searchKey or transDate like @searchKey or  total like @searchKey " + " limit 10;", dbconfig.conn);
            MyDA.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
            MyDA.Fill(dt);
            MyDA.Dispose();
            return dt;
        }

        /// <summary>
        /// Chooses between two queries depending on status. With an empty status, it searches
        /// branchCode and transDate of the table named by module for searchKey. With any other
        /// status, including null because null != "" is true, it ignores module and searchKey and
        /// returns iisc0 headers that are APPROVED or APPROVED-MODIFIED. Both branches are capped
        /// at ten rows by the appended limit.
        /// </summary>
        public DataTable getStockCount(string module, string searchKey, string status)
        {
            try
            {
                DataTable dt = new DataTable();
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                string query = "Select * from " + module + " where ( branchCode like @searchKey or transDate like @searchKey)";
                if (status != "")
                {
                    // Each header is grouped with its detail lines and kept when their variances
                    // do not sum to zero or it has more than one line. Two lines with variances +3
                    // and -3 sum to 0 but count 2, so that header is kept, while a single line
                    // with variance 0 is dropped. The newest transdate comes first.
                    query = @"SELECT h.* FROM iisc0 h
                            INNER JOIN iisc1 d ON h.transNum = d.transnum WHERE (h.status = 'APPROVED' OR h.status = 'APPROVED-MODIFIED')
                            GROUP BY h.transNum
                            HAVING SUM(d.variance) != 0 OR COUNT(d.itemcode) > 1  ORDER BY h.transdate DESC";
                }


                // The limit is appended after the ORDER BY of the second query, which is the
                // position MySQL requires.
                MySqlDataAdapter MyDA = new MySqlDataAdapter(query + " limit 10;", dbconfig.conn);
                MyDA.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
                MyDA.SelectCommand.Parameters.AddWithValue("@status", status);
                MyDA.Fill(dt);
                MyDA.Dispose();
                return dt;
            }
            catch
            {
                throw;
            }
            finally
            {
                // The finally block runs on the rethrow path as well, so the connection is closed
                // either way.
                dbconfig.Close_Connection(dbconfig.conn);
            }

        }

        /// <summary>
        /// Reverses a close on an iisc0 header: CLOSED becomes APPROVED, and any other status,
        /// including APPROVED-MODIFIED itself or NULL, becomes APPROVED-MODIFIED. crossreference is
        /// bound as the transNum.
        /// </summary>
        internal void reopenStockCount(string crossreference, MySqlConnection conn)
        {
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Execute_Tsql("UPDATE iisc0 set status=if(status='CLOSED', 'APPROVED','APPROVED-MODIFIED') where transNum =@transNum;", conn);
            dbconfig.cmd.Parameters.AddWithValue("@transNum", crossreference);
            dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns true when iii00 has at least one open, uncancelled document with this reference,
        /// and false otherwise. The method opens its own connection and closes it before returning.
        /// </summary>
        public bool checkCrossreferenceIfExist(string crossReference)
        {
            bool _result = true;
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);
            dbconfig.Execute_Tsql("SELECT reference FROM iii00 where reference=@reference and cancelled = false and status='OPEN'", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@reference", crossReference);
            // The reader is loaded into a DataTable only so its rows can be counted; any count
            // above zero leaves the result true.
            MySqlDataReader _msdr = dbconfig.cmd.ExecuteReader();
            DataTable _dt = new DataTable();
            _dt.Load(_msdr);
            if (_dt.Rows.Count == 0)
            {
                _result = false;
            }
            _msdr.Close();
            dbconfig.Close_Connection(dbconfig.conn);
            return _result;
        }

        /// <summary>
        /// Returns true when the item already appears on a detail line of the iii00 document with
        /// this reference. Unlike checkCrossreferenceIfExist, the document's status and
        /// cancellation are not checked.
        /// </summary>
        public bool checkIfExistInStockOut(string crossReference, string itemCode)
        {
            bool _result = true;
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);
            dbconfig.Execute_Tsql("SELECT d.itemCode FROM iii00 h inner join iii10 d on h.transNum=d.transNum where h.reference=@reference and itemCode=@itemCode;", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@reference", crossReference);
            dbconfig.cmd.Parameters.AddWithValue("@itemCode", itemCode);
            MySqlDataReader _msdr = dbconfig.cmd.ExecuteReader();
            DataTable _dt = new DataTable();
            _dt.Load(_msdr);
            if (_dt.Rows.Count == 0)
            {
                _result = false;
            }
            _msdr.Close();
            dbconfig.Close_Connection(dbconfig.conn);
            return _result;
        }

        /// <summary>
        /// Reports whether the table named by tableName holds any row by fetching at most its
        /// lowest transNum. The table must have a transNum column, or the query fails and the
        /// exception reaches the caller.
        /// </summary>
        public bool checkTableIfHasRecord(string tableName)
        {
            bool _result = true;
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);
            dbconfig.Execute_Tsql("SELECT transNum FROM " + tableName + " order by transNum ASC limit 1", dbconfig.conn);
            MySqlDataReader _msdr = dbconfig.cmd.ExecuteReader();
            DataTable _dt = new DataTable();
            _dt.Load(_msdr);
            if (_dt.Rows.Count == 0)
            {
                _result = false;
            }
            _msdr.Close();
            dbconfig.Close_Connection(dbconfig.conn);
            return _result;
        }



        /// <summary>
        /// Returns the detail lines of one III10 transaction that carry exactly this barcode,
        /// including detailNum so each line can be addressed. maxQTY starts as a copy of quantity,
        /// and totalConversion is conversion times quantity, so 3 units at conversion 12 give 36.
        /// _hasRow is set on every path: true with rows, and false with none or after any
        /// exception, which is swallowed.
        /// </summary>
        public DataTable getItemsInAdminUse(string transNum, string barcode, out bool _hasRow)
        {
            DataTable returnTable = new DataTable();
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                MySqlDataAdapter MyDA = new MySqlDataAdapter("SELECT detailNum,barcode,itemCode,itemDescription,uomCode,uomDescription,quantity,quantity as maxQTY,price,Total,conversion,accountCode,conversion*quantity as totalConversion from III10 where transNum=@transNum and barcode=@barcode;", dbconfig.conn);
                MyDA.SelectCommand.Parameters.AddWithValue("@transNum", transNum);
                MyDA.SelectCommand.Parameters.AddWithValue("@barcode", barcode);
                MyDA.Fill(returnTable);
                MyDA.Dispose();

                if (returnTable.Rows.Count != 0)
                {
                    _hasRow = true;
                }
                else
                {
                    _hasRow = false;
                }
            }
            catch (Exception)
            {
                _hasRow = false;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

            return returnTable;
        }
        /// <summary>
        /// Matches one pattern, %searchKey%, against barcode, itemCode and itemDescription within a
        /// single transaction, so a searchKey of 100 finds item code 1001 as well as any barcode
        /// containing 100. This overload omits detailNum, reports no row flag, and swallows errors,
        /// returning an empty table.
        /// </summary>
        public DataTable getItemsInAdminUse(int transNum, string searchKey)
        {
            DataTable returnTable = new DataTable();
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                MySqlDataAdapter MyDA = new MySqlDataAdapter("SELECT barcode,itemCode,itemDescription,uomCode,uomDescription,quantity,quantity as maxQTY,price,Total,conversion,accountCode,conversion*quantity as totalConversion from III10 where transNum=@transNum and (barcode like @barcode or itemCode like @barcode or itemDescription like  @barcode) ;", dbconfig.conn);
                MyDA.SelectCommand.Parameters.AddWithValue("@transNum", transNum);
                MyDA.SelectCommand.Parameters.AddWithValue("@barcode", "%" + searchKey + "%");
                MyDA.Fill(returnTable);
                MyDA.Dispose();
            }
            catch (Exception)
            {

            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

            return returnTable;
        }

        /// <summary>
        /// Moves a member account's charge and credit balance in opposite directions by the same
        /// total, working from the values stored in ACL00. Operand "-" with chargeAmount 300,
        /// creditBalance 700 and total 100 gives 200 and 800. Any operand other than "+" makes the
        /// credit side add. The row is matched on member, transaction type and account number.
        /// </summary>
        public void updateCharge(MySqlConnection conn, string memberId, decimal total, string operand, string transCode, string accountNo)
        {
            string creditOperand = string.Empty;
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            if (operand == "+")
            {
                creditOperand = "-";
            }
            else
            {
                creditOperand = "+";
            }
            dbconfig.Execute_Tsql("UPDATE ACL00 set chargeAmount = chargeAmount" + operand + " @total,  creditBalance = creditBalance " + creditOperand + " @total where memberId=@memberId and transType=@transCode and accountNumber=@accountNo", conn);
            dbconfig.cmd.Parameters.AddWithValue("@total", total);
            dbconfig.cmd.Parameters.AddWithValue("@memberId", memberId);
            dbconfig.cmd.Parameters.AddWithValue("@transCode", transCode);
            dbconfig.cmd.Parameters.AddWithValue("@accountNo", accountNo);
            dbconfig.cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Moves the two balances in opposite directions like updateCharge, except the starting
        /// chargeAmount and creditBalance come from the caller instead of the row's stored columns.
        /// The stored figures are replaced by the caller's figures plus or minus total.
        /// </summary>
        public void updateChargeWS(MySqlConnection conn, string memberId, decimal total, string operand, string transCode, string accountNo, decimal chargeamout, decimal creditbalance)
        {
            string creditOperand = string.Empty;
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            if (operand == "+")
            {
                creditOperand = "-";
            }
            else
            {
                creditOperand = "+";
            }
            // Both sides move by the slip's total from the figures given. For example, chargeamout
            // 200, creditbalance 800, total 100 and "+" give chargeAmount 300 and creditBalance 700.
            dbconfig.Execute_Tsql("UPDATE ACL00 set chargeAmount = @chargeamout " + operand + " @total,  creditBalance = @creditbalance " + creditOperand + " @total where memberId=@memberId and transType=@transCode and accountNumber=@accountNo", conn);
            dbconfig.cmd.Parameters.AddWithValue("@chargeamout", chargeamout);
            dbconfig.cmd.Parameters.AddWithValue("@creditbalance", creditbalance);
            dbconfig.cmd.Parameters.AddWithValue("@total", total);
            dbconfig.cmd.Parameters.AddWithValue("@memberId", memberId);
            dbconfig.cmd.Parameters.AddWithValue("@transCode", transCode);
            dbconfig.cmd.Parameters.AddWithValue("@accountNo", accountNo);
            dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Applies operand and total to cci00.runningCreditProgram for the member, so "-" with 5000
        /// stored and a total of 1200 leaves 3800. Every cci00 row for that memberId is changed.
        /// </summary>
        public void updateCreditProgramLimit(MySqlConnection conn, string memberId, decimal total, string operand)
        {
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Execute_Tsql("UPDATE cci00 set runningCreditProgram = runningCreditProgram" + operand + " @total  where memberId=@memberId", conn);
            dbconfig.cmd.Parameters.AddWithValue("@total", total);
            dbconfig.cmd.Parameters.AddWithValue("@memberId", memberId);
            dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Re-derives the status of the sapt0 document whose reference is crossreference from its
        /// own stored total and paidtodate columns. A total of 500 with 300 paid stays OPEN, while
        /// 500 paid, or an overpayment, becomes CLOSED. paidtodate must already reflect the latest
        /// payment when this runs, or the status trails it.
        /// </summary>
        public void updateChargeStatus(MySqlConnection conn, string reference, string crossreference, decimal total, string operand)
        {
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Execute_Tsql("UPDATE sapt0 SET status = if(total > paidtodate, 'OPEN', 'CLOSED') WHERE reference = @crossreference", conn);
            dbconfig.cmd.Parameters.AddWithValue("@total", total);
            dbconfig.cmd.Parameters.AddWithValue("@crossreference", crossreference);
            dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Reduces the chit limit of the hei00 row whose employeeId equals memberId by total, so a
        /// limit of 2000 and a total of 350 leave 1650.
        /// </summary>
        public void updateChit(MySqlConnection conn, string memberId, decimal total)
        {
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Execute_Tsql("UPDATE hei00 set chitLimit = chitLimit - @total  where employeeId=@employeeId", conn);
            dbconfig.cmd.Parameters.AddWithValue("@total", total);
            dbconfig.cmd.Parameters.AddWithValue("@employeeId", memberId);
            dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Draws total from an OPEN slla0 record: posBalance falls and releasedAmount rises by the
        /// same amount, so 1000 and 0 with a total of 250 become 750 and 250. A record whose status
        /// is not OPEN is left unchanged without error.
        /// </summary>
        public void updateAplposBalance(MySqlConnection conn, string lrreference, decimal total)
        {
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Execute_Tsql("UPDATE slla0 set posBalance = posBalance - @total, releasedAmount = releasedAmount + @total where reference=@lrreference and status='OPEN'", conn);
            dbconfig.cmd.Parameters.AddWithValue("@total", total);
            dbconfig.cmd.Parameters.AddWithValue("@lrreference", lrreference);
            dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Applies the same draw-down as updateAplposBalance to the sapfs record instead of slla0.
        /// </summary>
        public void updateFSposBalance(MySqlConnection conn, string lrreference, decimal total)
        {
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Execute_Tsql("UPDATE sapfs set posBalance = posBalance - @total, releasedAmount = releasedAmount + @total where reference=@lrreference and status='OPEN'", conn);
            dbconfig.cmd.Parameters.AddWithValue("@total", total);
            dbconfig.cmd.Parameters.AddWithValue("@lrreference", lrreference);
            dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Sets an OPEN slla0 record's start date to transdate and its maturity to 30 days per term
        /// after that, so 6 terms give a maturity 180 days later. Each term counts as 30 days
        /// rather than a calendar month.
        /// </summary>
        public void updateStartAndMaturityDate(MySqlConnection conn, string lrreference, DateTime transdate)
        {
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Execute_Tsql("UPDATE slla0 set startDate = @transdate , maturityDate =  DATE_ADD(@transdate,INTERVAL 30 * terms DAY) where reference=@lrreference and status='OPEN'", conn);
            dbconfig.cmd.Parameters.AddWithValue("@transdate", transdate);
            dbconfig.cmd.Parameters.AddWithValue("@lrreference", lrreference);
            dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Recomputes start and maturity from the earliest uncancelled AP transaction in sapt0 for
        /// the same lrReference, repeating the same subquery for both columns. If no such
        /// transaction remains, the subquery yields NULL, DATE_ADD of NULL is NULL, and both dates
        /// become NULL.
        /// </summary>
        public void updateStartAndMaturityDateAfterCancellation(MySqlConnection conn, string lrreference, DateTime transdate)
        {
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Execute_Tsql("UPDATE slla0 set startDate = (select transdate from sapt0 where transtype='AP' and cancelled = 0 and lrReference=@lrreference order  by transdate asc limit 1 )  , maturityDate =  DATE_ADD((select transdate from sapt0 where transtype='AP' and cancelled = 0 and lrReference=@lrreference order  by transdate asc limit 1 ),INTERVAL 30 * terms DAY)  where reference=@lrreference and status='OPEN'", conn);
            dbconfig.cmd.Parameters.AddWithValue("@transdate", transdate);
            dbconfig.cmd.Parameters.AddWithValue("@lrreference", lrreference);
            dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns true only when exactly one uncancelled AP or EC transaction exists for
        /// lrreference. COUNT always returns one row, so the loop runs once, and counts of 0 or 2
        /// both give false. The query runs on the caller's conn, while the close at the end targets
        /// dbconfig's own connection, leaving conn open.
        /// </summary>
        public bool checkIfFirstTransaction(MySqlConnection conn, string lrreference)
        {
            bool selected = false;
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Execute_Tsql("SELECT count(transnum) as num FROM sapt0 where cancelled=0 and transtype in ('AP','EC')  and  lrreference=@lrreference;", conn);
            dbconfig.cmd.Parameters.AddWithValue("@lrreference", lrreference);
            MySqlDataReader _msdr = dbconfig.cmd.ExecuteReader();
            DataTable _dt = new DataTable();
            _dt.Load(_msdr);
            foreach (DataRow _dr in _dt.Rows)
            {
                if (int.Parse(_dr["num"].ToString()) == 1)
                {
                    selected = true;
                }
            }
            _msdr.Close();
            dbconfig.Close_Connection(dbconfig.conn);
            return selected;
        }
        /// <summary>
        /// Returns true when the sapt0 document with this reference has an uncancelled sapr0
        /// document linked to it, or an uncancelled fp000 row under an fp100 header that points at
        /// it. With no such rows the left joins produce NULLs, the WHERE rejects them, and the
        /// count is 0. Joined rows can multiply the count, but only zero versus non-zero matters
        /// here.
        /// </summary>
        public bool checkIfFirstHasOR(MySqlConnection conn, string reference)
        {
            bool selected = false;
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Execute_Tsql(@"SELECT count(s.reference) as num " +
" FROM sapt0 s " +

" left join sapr0 r on r.crossreference = s.reference " +
" left join fp100 h on h.crossreference = s.reference " +
" left join fp000 d on d.transnum = h.transnum " +

" where(r.cancelled = 0 or d.cancelled = 0) and  s.reference = @reference; ", conn);
            dbconfig.cmd.Parameters.AddWithValue("@reference", reference);
            MySqlDataReader _msdr = dbconfig.cmd.ExecuteReader();
            DataTable _dt = new DataTable();
            _dt.Load(_msdr);
            foreach (DataRow _dr in _dt.Rows)
            {
                if (int.Parse(_dr["num"].ToString()) != 0)
                {
                    selected = true;
                }
            }
            _msdr.Close();
            dbconfig.Close_Connection(dbconfig.conn);
            return selected;
        }

        /// <summary>
        /// Returns true when a sapt0 row with this reference is marked cancelled. An unknown
        /// reference also gives false, so false does not prove the document exists.
        /// </summary>
        public bool checkIfCancelled(MySqlConnection conn, string reference)
        {
            bool selected = false;
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Execute_Tsql("SELECT count(s.reference) as num from sapt0 s where s.cancelled = 1  and  s.reference = @reference; ", conn);
            dbconfig.cmd.Parameters.AddWithValue("@reference", reference);
            MySqlDataReader _msdr = dbconfig.cmd.ExecuteReader();
            DataTable _dt = new DataTable();
            _dt.Load(_msdr);
            foreach (DataRow _dr in _dt.Rows)
            {
                if (int.Parse(_dr["num"].ToString()) != 0)
                {
                    selected = true;
                }
            }
            _msdr.Close();
            dbconfig.Close_Connection(dbconfig.conn);
            return selected;
        }

        /// <summary>
        /// Runs the same cancelled check against cgo00 instead of sapt0.
        /// </summary>
        public bool checkIfCancelledOutlet(MySqlConnection conn, string reference)
        {
            bool selected = false;
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Execute_Tsql("SELECT count(s.reference) as num from cgo00 s where s.cancelled = 1  and  s.reference = @reference; ", conn);
            dbconfig.cmd.Parameters.AddWithValue("@reference", reference);
            MySqlDataReader _msdr = dbconfig.cmd.ExecuteReader();
            DataTable _dt = new DataTable();
            _dt.Load(_msdr);
            foreach (DataRow _dr in _dt.Rows)
            {
                if (int.Parse(_dr["num"].ToString()) != 0)
                {
                    selected = true;
                }
            }
            _msdr.Close();
            dbconfig.Close_Connection(dbconfig.conn);
            return selected;
        }

        /// <summary>
        /// Returns true when any uncancelled sapr0 document names this reference as its
        /// crossreference. This is the same link that the first join in checkIfFirstHasOR follows.
        /// </summary>
        public bool checkIfHasRC(MySqlConnection conn, string reference)
        {
            bool selected = false;
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Execute_Tsql("SELECT count(s.reference) as num from sapr0 s where s.cancelled = 0  and  s.crossreference =@reference; ", conn);
            dbconfig.cmd.Parameters.AddWithValue("@reference", reference);
            MySqlDataReader _msdr = dbconfig.cmd.ExecuteReader();
            DataTable _dt = new DataTable();
            _dt.Load(_msdr);
            foreach (DataRow _dr in _dt.Rows)
            {
                if (int.Parse(_dr["num"].ToString()) != 0)
                {
                    selected = true;
                }
            }
            _msdr.Close();
            dbconfig.Close_Connection(dbconfig.conn);
            return selected;
        }

        /// <summary>
        /// Runs the same link test as checkIfHasRC against rfo00.
        /// </summary>
        public bool checkIfHasRO(MySqlConnection conn, string reference)
        {
            bool selected = false;
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Execute_Tsql("SELECT count(s.reference) as num from rfo00 s where s.cancelled = 0  and  s.crossreference =@reference; ", conn);
            dbconfig.cmd.Parameters.AddWithValue("@reference", reference);
            MySqlDataReader _msdr = dbconfig.cmd.ExecuteReader();
            DataTable _dt = new DataTable();
            _dt.Load(_msdr);
            foreach (DataRow _dr in _dt.Rows)
            {
                if (int.Parse(_dr["num"].ToString()) != 0)
                {
                    selected = true;
                }
            }
            _msdr.Close();
            dbconfig.Close_Connection(dbconfig.conn);
            return selected;
        }

        /// <summary>
        /// Returns true when cgo00 already holds an uncancelled document with this reference, so a
        /// cancelled document does not block reuse of the number. COUNT comes back as a 64-bit
        /// value, which Convert.ToInt32 narrows. The finally block closes dbconfig's own connection
        /// even when the query throws.
        /// </summary>
        public bool checkIfDuplicate(MySqlConnection conn, string reference)
        {
            try
            {
                bool selected = false;
                int _count = 0;
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Execute_Tsql("SELECT count(s.reference) as num from cgo00 s where s.cancelled = 0  and  s.reference =@reference; ", conn);
                dbconfig.cmd.Parameters.AddWithValue("@reference", reference);
                MySqlDataReader _msdr = dbconfig.cmd.ExecuteReader();
                while (_msdr.Read())
                {
                    _count = Convert.ToInt32(_msdr["num"]);
                }
                if (_count > 0)
                {
                    selected = true;
                }
                else
                {
                    selected = false;
                }
                _msdr.Close();

                return selected;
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
        /// Reads the status of a sapt0 document on the caller's conn without opening or closing any
        /// connection, so conn must already be open. It returns an empty string when the reference
        /// is missing, and the last row's status when several rows share the reference.
        /// </summary>
        public string getReferenceStatus(MySqlConnection conn, string reference)
        {
            string _status = "";
            dbconfig = new DatabaseConfiguration();
            dbconfig.Execute_Tsql("select status from sapt0 where reference=@reference;", conn);
            dbconfig.cmd.Parameters.AddWithValue("@reference", reference);
            MySqlDataReader msdr = dbconfig.cmd.ExecuteReader();
            if (msdr.HasRows)
            {
                while (msdr.Read())
                {
                    _status = msdr["status"].ToString();
                }
            }
            msdr.Close();
            return _status;
        }

        /// <summary>
        /// Performs the same status read against cgo00, with the same empty-string and last-row
        /// behaviour.
        /// </summary>
        public string getReferenceStatusOutlet(MySqlConnection conn, string reference)
        {
            string _status = "";
            dbconfig = new DatabaseConfiguration();
            dbconfig.Execute_Tsql("select status from cgo00 where reference=@reference;", conn);
            dbconfig.cmd.Parameters.AddWithValue("@reference", reference);
            MySqlDataReader msdr = dbconfig.cmd.ExecuteReader();
            if (msdr.HasRows)
            {
                while (msdr.Read())
                {
                    _status = msdr["status"].ToString();
                }
            }
            msdr.Close();
            return _status;
        }

        /// <summary>
        /// allow cancel only within today
        /// </summary>
        public bool AllowCancelTodayWithinToday(ProcessModule module, string reference, string date)
        {
            try
            {
                bool _allow = false;
                string query = string.Empty;
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);
                // POS and CG both check sapt0, RG checks prg00, and RV checks prv00.
                switch (module)
                {
                    case ProcessModule.POS:
                        // The row passes only when the server's current date is not after date, so
                        // a date of yesterday returns false while today or a later date returns
                        // true, provided the reference exists.
                        query = @"SELECT reference FROM sapt0 WHERE reference = @reference AND DATE(NOW()) <= @date";
                        break;
                    case ProcessModule.RG:
                        query = @"SELECT reference FROM prg00 WHERE reference = @reference AND DATE(NOW()) <= @date";
                        break;
                    case ProcessModule.RV:
                        query = @"SELECT reference FROM prv00 WHERE reference = @reference AND DATE(NOW()) <= @date";
                        break;
                    case ProcessModule.CG:
                        query = @"SELECT reference FROM sapt0 WHERE reference = @reference AND DATE(NOW()) <= @date";
                        break;
                    default:
                        break;
                }

                dbconfig.Execute_Tsql(query, dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@reference", reference);
                dbconfig.cmd.Parameters.AddWithValue("date", date); //as of now = of the same day only
                var sdr = dbconfig.cmd.ExecuteReader();
                // A returned row means the reference exists and the date test passed. No row
                // covers both a missing reference and an expired date.
                if (sdr.HasRows)
                {
                    _allow = true;
                }
                else
                {
                    _allow = false;
                }
                return _allow;
            }
            catch
            {
                throw;
            }
            finally
            {
                // Closing in finally also covers the rethrow path.
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Allow edit within 7 days
        /// </summary>
        public bool AllowEditWithinSevenDays(ProcessModule module, string reference, string date)
        {
            try
            {
                bool _allow = false;
                string query = string.Empty;
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);
                // CG checks sapt0, PS, WS and MS all check sapp0, and GO checks cgo00.
                switch (module)
                {
                    case ProcessModule.CG:
                        // The window is inclusive at both ends. A date seven days before the
                        // server's current date still allows the edit and eight days does not. A
                        // future date also fails, because today falls before the window starts.
                        query = @"SELECT reference FROM sapt0 WHERE DATE(NOW()) BETWEEN DATE( @date) AND ADDDATE(date( @date), INTERVAL 7 DAY) AND reference = @reference";
                        break;
                    case ProcessModule.PS:
                        query = @"SELECT reference FROM sapp0 WHERE DATE(NOW()) BETWEEN DATE( @date) AND ADDDATE(date( @date), INTERVAL 7 DAY) AND reference = @reference";

                        break;
                    case ProcessModule.WS:
                        query = @"SELECT reference FROM sapp0 WHERE DATE(NOW()) BETWEEN DATE( @date) AND ADDDATE(date( @date), INTERVAL 7 DAY) AND reference = @reference";

                        break;
                    case ProcessModule.MS:
                        query = @"SELECT reference FROM sapp0 WHERE DATE(NOW()) BETWEEN DATE( @date) AND ADDDATE(date( @date), INTERVAL 7 DAY) AND reference = @reference";

                        break;
                    case ProcessModule.GO:
                        query = @"SELECT reference FROM cgo00 WHERE DATE(NOW()) BETWEEN DATE( @date) AND ADDDATE(date( @date), INTERVAL 7 DAY) AND reference = @reference";

                        break;

                    default:
                        break;
                }

                dbconfig.Execute_Tsql(query, dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@reference", reference);
                dbconfig.cmd.Parameters.AddWithValue("date", date);
                var sdr = dbconfig.cmd.ExecuteReader();
                // As in AllowCancelTodayWithinToday, an empty result cannot tell a missing
                // reference apart from a closed window.
                if (sdr.HasRows)
                {
                    _allow = true;
                }
                else
                {
                    _allow = false;
                }
                return _allow;
            }
            catch
            {
                throw;
            }
            finally
            {
                // Closing in finally runs on both the return and the rethrow path.
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }
    }
}
