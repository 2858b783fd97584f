/*
 * Records, edits and changes the state of stock request transactions, which are stored as a header
 * row in IIRS0 and detail rows in IIRS1, and pushes a request into another branch's database. Each
 * public method puts a fresh DatabaseConfiguration into the shared dbconfig field, opens one
 * connection and transaction, runs its statements through dbconfig.cmd, and then commits or rolls
 * back, closing the connection in a finally block. The private insert and update helpers use that
 * same dbconfig field, so they work only when called from a public method that has just set it up.
 * Most write methods report failure through a false return and an error message string instead of
 * throwing, while the read methods return an empty table or a default object. Syncing gets
 * credentials from an API client, opens a second transaction through HamachiConfiguration, and
 * writes isrt0 and isrt1 rows there before it flags the local header as synced.
 */
using Garverel.Global;
using MySql.Data.MySqlClient;
using MySql.Data;
using System.Data;
using GARVEREL.Database;
using GARVEREL.Finance.Class;
using System;
using GARVEREL.Inventory.Transactions;
using System.Collections.Generic;
using GARVEREL.Systems.Setup.Class;
using System.Windows.Forms;
using GARVEREL.GeneralConfiguration.Adapter;
using Newtonsoft.Json.Linq;
using GARVEREL.Global.Class;
using GARVEREL.Global;

namespace GARVEREL.Inventory.Adapter {


    /// <summary>
    /// Every public method overwrites the dbconfig field, so a single instance should not run two
    /// of these methods at the same time.
    /// </summary>
    class TransactionAdapterRequestStock {

        /// <summary>
        /// Replaced by each public method. The private helpers take dbconfig.cmd from this field
        /// rather than from their conn argument.
        /// </summary>
        DatabaseConfiguration dbconfig;
        Reference reference;
        TransactionNumber tnum;
        TransactionAdapter transAdapter;
        /// <summary>
        /// Read once when the adapter is constructed. The user id stamped on IIRS0, IIRS1 and
        /// remote isrt rows is therefore whoever was logged in at that moment, not at call time.
        /// </summary>
        string idUser = frmLogin.idUser;
        /// <summary>
        /// Created with the adapter and refilled by each syncSrReference call with the remote host,
        /// user, password and schema from the credentials response.
        /// </summary>
        InterBranch ib = new InterBranch();
        /// <summary>
        /// Connection to the remote branch database. It stays null until a sync reaches an online
        /// host, which is why the catch and finally blocks in syncSrReference test it for null.
        /// </summary>
        HamachiConfiguration hc;
        GlobalFunctions gf;

        /// <summary>
        /// Saves a new stock request. It takes the next transNum and the next reference from the
        /// series for trans.transType, writes the header and every line, and then advances the
        /// series, all in one Serializable transaction so that numbers and rows are committed
        /// together or not at all. On success transNum receives the new number and errorMessage is
        /// empty; on failure transNum is 0 and the method returns false. The connection and
        /// transaction are opened before the try block, so a failure there propagates to the caller
        /// instead of returning false.
        /// </summary>
        public bool registerInventoryRequest(RequestStock trans, List<RequestStock> lines, out string errorMessage, out int transNum)
        {
            string errorMess = "";
            reference = new Reference();
             tnum = new TransactionNumber();
            dbconfig = new DatabaseConfiguration();
            transAdapter = new TransactionAdapter();

            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);
            try
            {
                string transCode, transDescription, quatityOperator;
                int series;
                // Must run before the header insert, because the header and every IIRS1 line take
                // trans.transNum from here.
                trans.transNum = tnum.selectTransNum(dbconfig.conn, "IIRS0","transNum");
                // Through out parameters, getLastSeries also returns the transaction type code
                // stored in IIRS0.transType, the series counter later handed to updateSeries, and
                // a quantity operator.
                trans.reference = reference.getLastSeries(trans.transType,out transCode,out series,dbconfig.conn,"Stock Request", out quatityOperator, 10);
                transCode = transCode.ToString();
                quatityOperator = quatityOperator.ToString();
                insertHeaderInventoryRequest(trans, dbconfig.conn, transCode);
                insertDetailInventoryRequest(trans, dbconfig.conn, lines, quatityOperator);
                // Advanced only after the header and lines are written, inside the same
                // transaction, so a failed insert rolls the series back and the reference is not
                // consumed.
                transAdapter.updateSeries(dbconfig.conn, transCode, series,"Stock Request");
                dbconfig.trans.Commit();
                transNum = trans.transNum;
                errorMessage = errorMess;
                return true;
            }
            catch (Exception err)
            {
                // Messages that start with "Out of range" are reported as insufficient stock, and
                // any other exception text passes through unchanged. For example, a message such
                // as "Out of range value for column" becomes "Insufficient stocks.".
                if (err.Message.StartsWith("Out of range"))
                {
                    errorMess = "Insufficient stocks.";
                }
                else
                {
                    errorMess = err.Message;
                }
                dbconfig.Rollback_transaction(dbconfig.conn);
                transNum = 0;
                errorMessage = errorMess;
                return false;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Inserts one IIRS1 row per entry in lines. An empty list writes no lines and raises
        /// no error. The quantity operator is passed in but not used here.
        /// </summary>
        private void insertDetailInventoryRequest(RequestStock trans, MySqlConnection conn, List<RequestStock> lines, string quatityOperator)
        {
            // Each row's remaining is set to its ordered quantity, so a new line starts with its
            // full quantity remaining. Parameters are added to dbconfig.cmd after Execute_Tsql
            // prepares the statement, so the two calls must stay in that order for every row.
            foreach (var d in lines)
            {

                dbconfig.Execute_Tsql(@"INSERT INTO IIRS1 (barcode,transNum,itemCode,itemDescription,uomCode,uomDescription,quantity,remaining,price,Total,conversion,accountCode,transDate,idUser) VALUES (@barcode,@transNum,@itemCode,@itemDescription,@uomCode,@uomDescription,@quantity,@remaining,@price,@Total,@conversion,@accountCode,@transDate,@idUser)", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@barcode", d.iuom.barcode);
                dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
                dbconfig.cmd.Parameters.AddWithValue("@itemCode", d.item.itemCode);
                dbconfig.cmd.Parameters.AddWithValue("@itemDescription", d.item.description);
                dbconfig.cmd.Parameters.AddWithValue("@uomCode", d.uom.uomCode);
                dbconfig.cmd.Parameters.AddWithValue("@uomDescription", d.uom.uomdescription);
                dbconfig.cmd.Parameters.AddWithValue("@quantity", d.quantity);
                dbconfig.cmd.Parameters.AddWithValue("@remaining", d.quantity);
                dbconfig.cmd.Parameters.AddWithValue("@price", d.price);
                dbconfig.cmd.Parameters.AddWithValue("@Total", d.detailTotal);
                dbconfig.cmd.Parameters.AddWithValue("@conversion", d.iuom.conversion);
                dbconfig.cmd.Parameters.AddWithValue("@accountCode", d.coa.accountCode);
                dbconfig.cmd.Parameters.AddWithValue("@transDate", trans.transDate);
                dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbconfig.cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Writes the IIRS0 header with transCode as transType, the segment, business segment and
        /// branch codes read through trans.segment, and the logged-in machine name as TerminalNo.
        /// trans.segment, its bsegment and its branch must all be non-null, or the property access
        /// throws and the caller rolls back.
        /// </summary>
        private void insertHeaderInventoryRequest(RequestStock trans, MySqlConnection conn, string transCode)
        {
            dbconfig.Execute_Tsql(@"INSERT INTO IIRS0 (transNum,reference,crossreference,Total,transType,toWarehouse,
            fromWarehouse,segmentCode,businessSegment,branchCode,remarks,cancelled,transDate,idUser,printed,synced,isFranchisee, TerminalNo) 
            VALUES (@transNum,@reference,@crossreference,@Total,@transType,@toWarehouse,@fromWarehouse,@segmentCode,
            @businessSegment,@branchCode,@remarks,@cancelled,@transDate,@idUser,@printed,@synced,@isFranchisee, @terminalNo)", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
            dbconfig.cmd.Parameters.AddWithValue("@reference", trans.reference);
            dbconfig.cmd.Parameters.AddWithValue("@crossreference", trans.crossReference);
            dbconfig.cmd.Parameters.AddWithValue("@Total", trans.total);
            dbconfig.cmd.Parameters.AddWithValue("@transType", transCode);
            dbconfig.cmd.Parameters.AddWithValue("@toWarehouse", trans.toWarehouse);
            dbconfig.cmd.Parameters.AddWithValue("@fromWarehouse", trans.fromWarehouse);
            dbconfig.cmd.Parameters.AddWithValue("@segmentCode", trans.segment.segmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@businessSegment", trans.segment.bsegment.bussinessSegmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@branchCode", trans.segment.bsegment.branch.branchCode);
            dbconfig.cmd.Parameters.AddWithValue("@remarks", trans.remarks);
            dbconfig.cmd.Parameters.AddWithValue("@cancelled", trans.cancelled);
            dbconfig.cmd.Parameters.AddWithValue("@transDate", trans.transDate);
            dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbconfig.cmd.Parameters.AddWithValue("@printed", trans.printed);
            dbconfig.cmd.Parameters.AddWithValue("@synced", trans.synced);
            dbconfig.cmd.Parameters.AddWithValue("@isFranchisee", trans.isFranchisee);
            dbconfig.cmd.Parameters.AddWithValue("@terminalNo", frmLogin.computerName);
            dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Rewrites only the editable header columns (user, total, warehouses, remarks, printed)
        /// for trans.transNum. Reference, transType, segment codes and transDate keep their saved
        /// values.
        /// </summary>
        private void updateHeaderInventoryRequest(RequestStock trans, MySqlConnection conn, string transCode)
        {
            dbconfig.Execute_Tsql(@"UPDATE IIRS0 set idUser=@idUser,Total =@Total,toWarehouse = @toWarehouse,fromWarehouse = @fromWarehouse,remarks=@remarks,printed=@printed where transNum=@transNum", dbconfig.conn);

            dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
            dbconfig.cmd.Parameters.AddWithValue("@Total", trans.total);
            dbconfig.cmd.Parameters.AddWithValue("@toWarehouse", trans.toWarehouse);
            dbconfig.cmd.Parameters.AddWithValue("@fromWarehouse", trans.fromWarehouse);
            dbconfig.cmd.Parameters.AddWithValue("@remarks", trans.remarks);
            dbconfig.cmd.Parameters.AddWithValue("@printed", trans.printed);
            dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbconfig.cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Reconciles the saved IIRS1 lines with the edited list. Lines with detailNum above 0
        /// overwrite the matching row of this transaction, lines with detailNum 0 or below are
        /// inserted as new rows, and then every detailNum in listDetailNum is deleted. For example,
        /// lines with detailNum 3 and 0 plus listDetailNum [5] update row 3, add one row and remove
        /// row 5.
        /// </summary>
        private void updateDetailInventoryRequest(RequestStock trans, MySqlConnection conn, List<RequestStock> lines, List<int> listDetailNum)
        {
            foreach (var d in lines)
            {
                if (d.detailNum > 0)
                {
                    // The detailNum parameter is added here, ahead of the shared parameters below,
                    // because only the UPDATE statement uses it. remaining is reset to quantity on
                    // every updated row.
                    dbconfig.Execute_Tsql(@"UPDATE IIRS1 set barcode =@barcode,itemCode=@itemCode,itemDescription=@itemDescription,uomCode=@uomCode,uomDescription=@uomDescription,quantity=@quantity,remaining=@remaining,price=@price,Total=@Total,conversion=@conversion,accountCode=@accountCode WHERE transNum=@transNum and detailNum=@detailNum", dbconfig.conn); dbconfig.cmd.Parameters.AddWithValue("@detailNum", d.detailNum);
                }
                else
                {
                    dbconfig.Execute_Tsql(@"INSERT INTO IIRS1 (barcode,transNum,itemCode,itemDescription,uomCode,uomDescription,quantity,remaining,price,Total,conversion,accountCode,transDate,idUser) VALUES (@barcode,@transNum,@itemCode,@itemDescription,@uomCode,@uomDescription,@quantity,@remaining,@price,@Total,@conversion,@accountCode,@transDate,@idUser)", dbconfig.conn);
                }

                dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
                dbconfig.cmd.Parameters.AddWithValue("@barcode", d.iuom.barcode);
                dbconfig.cmd.Parameters.AddWithValue("@itemCode", d.item.itemCode);
                dbconfig.cmd.Parameters.AddWithValue("@itemDescription", d.item.description);
                dbconfig.cmd.Parameters.AddWithValue("@uomCode", d.uom.uomCode);
                dbconfig.cmd.Parameters.AddWithValue("@uomDescription", d.uom.uomdescription);
                dbconfig.cmd.Parameters.AddWithValue("@quantity", d.quantity);
                dbconfig.cmd.Parameters.AddWithValue("@remaining", d.quantity);
                dbconfig.cmd.Parameters.AddWithValue("@price", d.price);
                dbconfig.cmd.Parameters.AddWithValue("@Total", d.detailTotal);
                dbconfig.cmd.Parameters.AddWithValue("@conversion", d.iuom.conversion);
                dbconfig.cmd.Parameters.AddWithValue("@accountCode", d.coa.accountCode);
                dbconfig.cmd.Parameters.AddWithValue("@transDate", trans.transDate);
                dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbconfig.cmd.ExecuteNonQuery();

            }

            // Deletes run after the updates and inserts, and each one is limited to this transNum
            // so that a detailNum belonging to another request is not touched.
            foreach (var dNum in listDetailNum)
            {
                dbconfig.Execute_Tsql(@"DELETE FROM IIRS1 where transNum=@transNum and detailNum=@dNum", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@dNum", dNum);
                dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
                dbconfig.cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Saves edits to an existing request in one Serializable transaction: the header first,
        /// then the line updates, inserts and deletes. transNum, reference and the series are left
        /// unchanged, so no number is drawn here. Returns false with transNum 0 on any error.
        /// </summary>
        public bool updateInventoryRequest(RequestStock trans, List<RequestStock> lines, List<int> listDetailNum, out string errorMessage, out int transNum)
        {
            string errorMess = "";
            reference = new Reference();
            tnum = new TransactionNumber();
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);
            try
            {
                updateHeaderInventoryRequest(trans, dbconfig.conn, trans.reference);
                updateDetailInventoryRequest(trans, dbconfig.conn, lines, listDetailNum);
                dbconfig.trans.Commit();
                transNum = trans.transNum;
                errorMessage = errorMess;
                return true;
            }
            catch (Exception err)
            {
                // While saving edits, an "Out of range" error is reported as a negative running
                // quantity; other messages pass through unchanged.
                if (err.Message.StartsWith("Out of range"))
                {
                    errorMess = "Running quantity turns into negative, please review quantity";
                }
                else
                {
                    errorMess = err.Message;
                }
                dbconfig.Rollback_transaction(dbconfig.conn);
                transNum = 0;
                errorMessage = errorMess;
                return false;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Sets the printed column on every IIRS0 row with this reference, since the WHERE clause
        /// does not include transNum. printed arrives as a string and is stored as given.
        /// </summary>
        public bool updateRequestStockStatus(string reference, string printed , out string errorMessage)
        {
            string errmess = "";
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);

                string sql = String.Format(@"UPDATE iirs0 set printed = @printed where reference=@reference");
                dbconfig.Execute_Tsql(sql, dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@reference", reference);
                dbconfig.cmd.Parameters.AddWithValue("@printed", printed);
                dbconfig.cmd.ExecuteNonQuery();
                dbconfig.trans.Commit();

                errorMessage = errmess;
                return true;
            }
            catch (Exception err)
            {
                errmess = err.Message;
                dbconfig.Rollback_transaction(dbconfig.conn);
                errorMessage = errmess;
                return false;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

        }

        /// <summary>
        /// Returns the lines of one request, with numeric columns turned into text by MySQL FORMAT
        /// with two decimals, which also adds thousands separators. maxQTY repeats quantity, and
        /// totalConversion is conversion times quantity. For example, conversion 12 and quantity
        /// 2.5 give totalConversion "30.00", and a quantity of 1500 comes back as "1,500.00". Any
        /// exception is swallowed and the table is returned as filled so far, possibly empty.
        /// </summary>
        public DataTable getRequestStockTransactionDetail(string transNum)
        {
            DataTable table = new DataTable();
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                MySqlDataAdapter adp = new MySqlDataAdapter(@"SELECT detailNum,barcode,itemCode,itemDescription,uomCode,uomDescription,CAST(format(quantity,2) as CHAR(50)) as quantity, CAST(format(remaining,2) as CHAR(50)) as remaining, CAST(format(quantity,2) as CHAR(50)) as maxQTY, CAST(format(price,2) as CHAR(50)) as price, CAST(format(Total,2) as CHAR(50)) as Total,CAST(format(conversion,2) as CHAR(50)) as conversion,accountCode, CAST(format((conversion*quantity),2) as CHAR(50)) as totalConversion  from IIRS1 where transNum=@transNum;", dbconfig.conn);
                adp.SelectCommand.Parameters.AddWithValue("@transNum", transNum);
                adp.Fill(table);
                adp.Dispose();               
            }
            catch (Exception)
            {
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

            return table;
        }
        /// <summary>
        /// Loads one request header for navigation. A transNum of "" or "1" reads the first row
        /// ordered by transNum in the direction given by orderBy, and any other value reads the
        /// header whose transNum is one less; for example, transNum "5" loads header 4. Errors are
        /// shown in a message box, and the partly filled or default object is returned.
        /// </summary>
        public RequestStock getRequestStockTransaction(string transNum, string orderBy)
        {
            RequestStock trans = new RequestStock();
            trans.segment = new Segment();
            trans.bsegment = new BusinessSegments();
            trans.branch = new Branch();

            dbconfig = new DatabaseConfiguration();
            try
            {
                // The inner joins on sst00 and ssb00 drop any header whose transType or branchCode
                // has no match, so such a request cannot be loaded here.
                string sql = String.Format(@"SELECT a.approved,a.printed,a.status,a.cancelled,a.invRequestRefence,b.description,a.transNum,a.reference,a.crossreference,a.Total,a.toWarehouse,a.fromWarehouse,a.segmentCode,a.businessSegment,a.branchCode,a.remarks,a.transDate,a.synced,a.isfranchisee, c.description as 'branchname' FROM iirs0 a inner join sst00 b on b.transType = a.transType inner join ssb00 c on a.branchcode=c.branchcode order by transNum " + orderBy + " limit 1");

                if (transNum != "" && transNum != "1")
                {
                    // int.Parse throws on non-numeric input. The catch block then shows the
                    // message and the default object is returned.
                    sql = String.Format(@"SELECT a.approved,a.printed,a.status,a.cancelled,a.invRequestRefence,b.description,a.transNum,a.reference,a.crossreference,a.Total,a.toWarehouse,a.fromWarehouse,a.segmentCode,a.businessSegment,a.branchCode,a.remarks,a.transDate,a.synced,a.isfranchisee, c.description as 'branchname' FROM iirs0 a inner join sst00 b on b.transType = a.transType inner join ssb00 c on a.branchcode=c.branchcode where a.transNum={0}", int.Parse(transNum) - 1);
                }

                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql(sql, dbconfig.conn);
                MySqlDataReader reader = dbconfig.cmd.ExecuteReader();
                DataTable table = new DataTable();
                table.Load(reader);
                // If several rows come back, the last one wins. If none do, trans keeps the
                // defaults it was created with.
                foreach (DataRow row in table.Rows)
                {
                    trans.transNum = int.Parse(row["transNum"].ToString());
                    trans.transType = row["description"].ToString();
                    trans.segment.segmentCode = row["segmentCode"].ToString();
                    trans.bsegment.bussinessSegmentCode = row["businessSegment"].ToString();
                    // The branch name from ssb00 goes into bsegment.description, not into branch.
                    trans.bsegment.description = row["branchname"].ToString();
                    trans.branch.branchCode = row["branchCode"].ToString();
                    trans.toWarehouse = row["toWarehouse"].ToString();
                    trans.fromWarehouse = row["fromWarehouse"].ToString();
                    trans.crossReference = row["crossreference"].ToString();
                    trans.reference = row["reference"].ToString();
                    trans.transDate = DateTime.Parse(row["transDate"].ToString());
                    trans.total = decimal.Parse(row["Total"].ToString());
                    trans.remarks = row["remarks"].ToString();
                    // cancelled, approved, synced and isfranchisee are cast straight to bool, so a
                    // NULL in any of them throws InvalidCastException and ends up in the catch
                    // block.
                    trans.cancelled = (bool)row["cancelled"];

                    trans.status = row["status"].ToString();
                    trans.printed = row["printed"].ToString();
                    trans.approved = (bool)row["approved"];
                    // synced is kept as an int flag: true becomes 1 and false becomes 0, which
                    // syncSrReference later compares with 0.
                    trans.synced = (bool)row["synced"] == true ? 1 : 0;

                    trans.isFranchisee = (bool)row["isfranchisee"];
                }
                reader.Close();
                    
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

            return trans;
        }

        /// <summary>
        /// Pushes a request to the issuing branch when requestStock.synced is 0; otherwise it
        /// returns false without calling the API. The path runs as follows: authenticate, fetch
        /// credentials for toWarehouse, require status "200", pass the returned host to
        /// GlobalFunctions, require a ping result of "ONLINE", and then write to the remote
        /// database. A failed status or ping check returns false with no message.
        /// </summary>
        public bool syncSrReference(RequestStock requestStock, List<RequestStock> lines)
        {
            bool syncingStatus = false;
            dbconfig = new DatabaseConfiguration();
            gf = new GlobalFunctions();
            reference = new Reference();

            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);
            if (requestStock.synced == 0)
            {
                try
                {

                    AGenApiClient apiClient = new AGenApiClient();
                    // ApiGetCredentials needs the secret key that ApiAuthentication returns, so
                    // these two calls must stay in this order.
                    string secretKey = apiClient.ApiAuthentication(requestStock.branch_name, requestStock.segment.bsegment.branch.branchCode);
                    JObject credentials = JObject.Parse(apiClient.ApiGetCredentials(requestStock.toWarehouse, secretKey));

                    // The credentials JSON must hold response.status and response.result with
                    // ip_addr, username, password and schema. A missing key makes the indexer
                    // yield null, the following access or ToString call throws, and the catch
                    // block below handles it.
                    if (credentials["response"]["status"].ToString() == "200")
                    {

                        string IpAddress = credentials["response"]["result"]["ip_addr"].ToString();

                        ib.IpAddr = credentials["response"]["result"]["ip_addr"].ToString();
                        ib.User = credentials["response"]["result"]["username"].ToString();
                        ib.Pass = credentials["response"]["result"]["password"].ToString();
                        ib.Schema = credentials["response"]["result"]["schema"].ToString();

                        // The four credential values go to GlobalFunctions before
                        // HamachiConfiguration is created and connected below.
                        gf.HamachiInitializeConnectionString(ib.IpAddr, ib.User, ib.Pass, ib.Schema);

                        if (gf.pingIp(ib.IpAddr) == "ONLINE")
                        {
                            hc = new HamachiConfiguration();
                            hc.Set_Connection(hc.ConnectionString);
                            hc.Begin_transaction(hc.conn, IsolationLevel.Serializable);

                            // The remote write goes ahead when either checkIfDataExist call
                            // returns false: one checks the request reference against
                            // crossreference in iii00, the other checks fromWarehouse against
                            // towarehouse. Only when both return true is the request treated as
                            // already served, and then false is returned.
                            if (!gf.checkIfDataExist("crossreference", "iii00", requestStock.reference, true) || !gf.checkIfDataExist("towarehouse", "iii00", requestStock.fromWarehouse, true))
                            {
                                ApiSyncRs(requestStock, lines, hc.conn);
                                // The remote rows are committed first, and the local synced flag
                                // is then written in the local transaction. These are two separate
                                // commits.
                                hc.trans.Commit();

                                // The update matches on both reference and transNum, so only this
                                // header is set to synced = 1. That value makes later calls skip
                                // the push.
                                string sql = String.Format(@"UPDATE iirs0 set synced = @synced where reference=@reference and transNum=@transNum");
                                dbconfig.Execute_Tsql(sql, dbconfig.conn);
                                dbconfig.cmd.Parameters.AddWithValue("@reference", requestStock.reference);
                                dbconfig.cmd.Parameters.AddWithValue("@transNum", requestStock.transNum);
                                dbconfig.cmd.Parameters.AddWithValue("@synced", 1);
                                dbconfig.cmd.ExecuteNonQuery();
                                dbconfig.trans.Commit();

                                syncingStatus = true;
                            }
                            else
                            {
                                MessageBox.Show("Reference: " + requestStock.reference + " is already served in issuance branch.");
                            }
                        }
                    }
                }
                catch (Exception err)
                {
                    // The full exception text, stack trace included, is shown. Both transactions
                    // are rolled back, the remote one only if hc is set.
                    MessageBox.Show(err.ToString());
                    dbconfig.Rollback_transaction(dbconfig.conn);
                    if (hc != null) hc.Rollback_transaction(hc.conn);
                    syncingStatus = false;
                }
                finally
                {
                    dbconfig.Close_Connection(dbconfig.conn);
                    if (hc != null) hc.Close_Connection(hc.conn);
                }
            }

            return syncingStatus;
        }

        /// <summary>
        /// Writes one isrt0 header, plus one isrt1 row for each line, into the remote database.
        /// trans_code is "ST" for a non-franchisee request and "SF" for a franchisee one. The
        /// remote header number comes from selectInterBranchTransNum on isrt0, and the remote
        /// toWarehouseCode is filled from the request's fromWarehouse. Exceptions are rethrown, so
        /// syncSrReference rolls back both transactions.
        /// </summary>
        private bool ApiSyncRs(RequestStock requestStock, List<RequestStock> lines, MySqlConnection conn)
        {
            bool syncingStatus = false;
            string trans_code = (requestStock.isFranchisee == false) ? "ST" : "SF";
            try
            {
                tnum = new TransactionNumber();
                int transNum = tnum.selectInterBranchTransNum(conn, "isrt0", "transNum");

                hc.Execute_Tsql(@"INSERT INTO isrt0 (transNum, reference, transType, toWarehouseCode, toBranchCode, 
                cancelled, status, isfranchisee, iduser) VALUES (@1,@2,@3,@4,@5,@6,@7,@8,@9)", conn);
                hc.cmd.Parameters.AddWithValue("@1", transNum);
                hc.cmd.Parameters.AddWithValue("@2", requestStock.reference);
                hc.cmd.Parameters.AddWithValue("@3", trans_code);
                hc.cmd.Parameters.AddWithValue("@4", requestStock.fromWarehouse);
                hc.cmd.Parameters.AddWithValue("@5", requestStock.segment.bsegment.branch.branchCode);
                hc.cmd.Parameters.AddWithValue("@6", requestStock.cancelled);
                hc.cmd.Parameters.AddWithValue("@7", "OPEN");
                hc.cmd.Parameters.AddWithValue("@8", requestStock.isFranchisee);
                // User ids on remote rows are prefixed with "IB.", so a local user 7 is stored as
                // "IB.7".
                hc.cmd.Parameters.AddWithValue("@9", "IB." + idUser);
                hc.cmd.ExecuteNonQuery();

                foreach (var row in lines)
                {
                    // The header and the lines share the same remote transNum. All rows go through
                    // hc.cmd, so hc must be the connected instance that syncSrReference set up.
                    hc.Execute_Tsql(@"INSERT INTO isrt1(transNum, itemCode, uomCode, quantity, idUser) 
					VALUES (@1,@2,@3,@4,@5)", hc.conn);
                    hc.cmd.Parameters.AddWithValue("@1", transNum);
                    hc.cmd.Parameters.AddWithValue("@2", row.item.itemCode);
                    hc.cmd.Parameters.AddWithValue("@3", row.uom.uomCode);
                    hc.cmd.Parameters.AddWithValue("@4", row.quantity.ToString());
                    hc.cmd.Parameters.AddWithValue("@5", "IB." + idUser);
                    hc.cmd.ExecuteNonQuery();
                }
            }
            catch
            {
                throw;
            }
            return syncingStatus;
        }

        /// <summary>
        /// Writes requestStock.approved to the header that matches both reference and transNum, in
        /// one Serializable transaction. On success transNum echoes requestStock.transNum; on
        /// failure it is 0 and errorMessage holds the exception text.
        /// </summary>
        public bool approvedInventoryRequest(RequestStock requestStock, out string errorMessage, out int transNum)
        {
            string errmess = "";
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);

                string sql = String.Format(@"UPDATE iirs0 set approved = @approved where reference=@reference and transNum=@transNum");
                dbconfig.Execute_Tsql(sql, dbconfig.conn);
                
                dbconfig.cmd.Parameters.AddWithValue("@reference", requestStock.reference);
                dbconfig.cmd.Parameters.AddWithValue("@transNum", requestStock.transNum);
                dbconfig.cmd.Parameters.AddWithValue("@approved", requestStock.approved);
                dbconfig.cmd.Parameters.AddWithValue("@synced", requestStock.synced);

                dbconfig.cmd.ExecuteNonQuery();
                dbconfig.trans.Commit();

                errorMessage = errmess;
                transNum = requestStock.transNum;
                return true;
            }
            catch (Exception err)
            {
                errmess = err.Message;
                dbconfig.Rollback_transaction(dbconfig.conn);
                transNum = 0;
                errorMessage = errmess;
                return false;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

        }


        /// <summary>
        /// Writes the cancelled value and sets status to 'CANCELLED' on the header that matches
        /// reference and transNum. The status is set whatever cancelled value is passed. On failure
        /// transNum is 0.
        /// </summary>
        public bool cancelledInventoryRequest(RequestStock requestStock, out string errorMessage, out int transNum)
        {
            string errmess = "";
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);

                string sql = String.Format(@"UPDATE iirs0 set cancelled = @cancelled, status = 'CANCELLED' where reference=@reference and transNum=@transNum");
                dbconfig.Execute_Tsql(sql, dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@reference", requestStock.reference);
                dbconfig.cmd.Parameters.AddWithValue("@transNum", requestStock.transNum);
                dbconfig.cmd.Parameters.AddWithValue("@cancelled", requestStock.cancelled);

                dbconfig.cmd.ExecuteNonQuery();
                dbconfig.trans.Commit();

                errorMessage = errmess;
                transNum = requestStock.transNum;
                return true;
            }
            catch (Exception err)
            {
                errmess = err.Message;
                dbconfig.Rollback_transaction(dbconfig.conn);
                transNum = 0;
                errorMessage = errmess;
                return false;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

        }

        /// <summary>
        /// Sets status to 'CLOSED' on every IIRS0 row with this reference. Setup runs before the
        /// try block, so a connection failure throws to the caller instead of returning false.
        /// </summary>
        public bool manualCloseOfRS(string reference, out string errorMessage)
        {
            string errmess = "";
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);
            try
            {
                dbconfig.Execute_Tsql("UPDATE IIRS0 set status = 'CLOSED' where reference = @reference", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@reference", reference);
                dbconfig.cmd.ExecuteNonQuery();
                dbconfig.trans.Commit();

                errorMessage = errmess;
                return true;
            }
            catch (Exception err)
            {
                errmess = err.Message;
                dbconfig.Rollback_transaction(dbconfig.conn);
                errorMessage = errmess;
                return false;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Sets status back to 'OPEN' on every IIRS0 row with this reference. The current status is
        /// not checked, so any status, CANCELLED included, becomes OPEN. As in manualCloseOfRS,
        /// setup failures throw instead of returning false.
        /// </summary>
        public bool ReopenRS(string reference, out string errorMessage)
        {
            string errmess = "";
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);
            try
            {
                dbconfig.Execute_Tsql("UPDATE IIRS0 set status = 'OPEN' where reference = @reference", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@reference", reference);
                dbconfig.cmd.ExecuteNonQuery();
                dbconfig.trans.Commit();

                errorMessage = errmess;
                return true;
            }
            catch (Exception err)
            {
                errmess = err.Message;
                dbconfig.Rollback_transaction(dbconfig.conn);
                errorMessage = errmess;
                return false;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }


            
    }
}
