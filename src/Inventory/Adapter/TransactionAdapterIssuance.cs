/*
 * Records stock issuances in the local MySQL database, relays them to another branch's database,
 * and reads back issuance and stock-request data for display. registerIssuance runs one local
 * transaction in this order: it takes the next number and reference, optionally charges a
 * franchisee credit line, inserts the header and then the detail lines with running-quantity
 * updates, and commits only when no line reports a shortage. syncST gets remote credentials from
 * an API client and calls ApiSyncSt to write request rows over a second connection (hc). Only
 * after that remote commit does it flag the local header as synced. The read methods open their
 * own connections, load rows into DataTables or Issuance objects and close again.
 */
using MySql.Data.MySqlClient;
using Newtonsoft.Json.Linq;
using GARVEREL.Database;
using GARVEREL.Finance.Class;
using GARVEREL.Global.Class;
using GARVEREL.Inventory.Class;
using GARVEREL.Inventory.Transactions;
using GARVEREL.Systems.Setup.Class;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace GARVEREL.Inventory.Adapter
{
    class TransactionAdapterIssuance
    {
        /// <summary>
        /// Shared by every method and reassigned by most of them, including each getTableValue
        /// call. A method that calls getTableValue partway through goes on with the newer instance
        /// afterwards. updateStatusSR creates none and uses whatever instance an earlier call left
        /// here.
        /// </summary>
        DatabaseConfiguration dbconfig;
        Garverel.Global.Reference reference;
        Garverel.Global.TransactionNumber tnum;
        TransactionAdapter transAdapter;
        Issuance issuance;
        /// <summary>
        /// Set by ApiSyncSt, which leaves its transaction open; syncST commits it and closes its
        /// connection in its finally block.
        /// </summary>
        Database.HamachiConfiguration hc;
        private Global.GlobalFunctions gf;
        /// <summary>
        /// Copied from frmLogin.idUser when the adapter is constructed, so a later login change is
        /// not seen by an existing instance.
        /// </summary>
        string idUser = frmLogin.idUser;
        ItemAdapter itemAdapter = new ItemAdapter();
        /// <summary>
        /// Holds the remote branch's address, user, password and schema read from the credentials
        /// response in syncST.
        /// </summary>
        InterBranch ib = new InterBranch();
        /// <summary>
        /// Returns true and the new transNum on success. On a stock shortage or any exception it
        /// rolls back, returns false and sets transNum to 0, and errorMessage explains why. Every
        /// step runs on the one connection and transaction opened here, so a failure anywhere
        /// undoes the header, details, credit charge and series together. The connection is closed
        /// in finally whichever path is taken.
        /// </summary>
        public bool registerIssuance(Issuance trans, List<Issuance> iIssuance, out string errorMessage, out int transNum)
        {
            string errorMsg = "";

            String stockShortage = null;

            reference = new Garverel.Global.Reference();
            tnum = new Garverel.Global.TransactionNumber();
            dbconfig = new DatabaseConfiguration();
            transAdapter = new TransactionAdapter();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);

            try
            {
                // The number is read inside the open transaction, before any insert, so the header
                // and every detail row can share it.
                trans.transNum = tnum.selectTransNum(dbconfig.conn, "III00", "transNum");

                //reference
                String transactionType;
                int counter;
                String QuantityOperator;
                String accountCode;
                String accountName;

                //get references
                trans.reference = reference.getLastSeries(trans.transType, out transactionType, out counter, dbconfig.conn, "Issuance", out QuantityOperator, 10, out accountCode, out accountName);

                // getLastSeries has already filled in the reference, the transaction type code,
                // the series counter, the quantity operator and the account. The account is copied
                // onto trans.coa so insertHeaderIssuance can write it.
                transactionType = transactionType.ToString();
                QuantityOperator = QuantityOperator.ToString();
                trans.coa.accountCode = accountCode;
                trans.coa.accountName = accountName;

                // Only references whose first two characters are "SF" charge the franchisee credit
                // line. The charge is made before the header insert and is rolled back with
                // everything else if a later step fails.
                if (trans.reference.Substring(0, 2) == "SF")
                {
                    DeductCreditLimit(dbconfig.conn, trans.SF);
                }

                // The header is written with the type code from getLastSeries, not with
                // trans.transType.
                insertHeaderIssuance(trans, dbconfig.conn, transactionType);// insert method for III HEADER

                // For type code "CD", cancelDocument is called after the header exists but before
                // any detail rows are inserted.
                if (transactionType == "CD")
                {
                    transAdapter.cancelDocument(trans, dbconfig.conn, "III00");
                }

                // Returns null or empty when every line had enough stock; otherwise it returns the
                // first shortage text reported by updateRunningQuantity.
                stockShortage = insertDetailIssuance(trans, dbconfig.conn, iIssuance, QuantityOperator); // insert method for III DETAIL

                // The series counter is advanced only on this success path, so a rolled-back
                // issuance does not use up a reference number.
                if (String.IsNullOrEmpty(stockShortage))
                {
                    transAdapter.updateSeries(dbconfig.conn, transactionType, counter, "Issuance");

                    dbconfig.trans.Commit();
                    transNum = trans.transNum;
                    errorMessage = errorMsg;
                    return true;
                }

                // The shortage text is shown to the caller as "Insufficient stocks for " followed
                // by that text.
                dbconfig.Rollback_transaction(dbconfig.conn);
                errorMessage = "Insufficient stocks for " + stockShortage;
                transNum = 0;
                return false;
            }
            catch (Exception e)
            {
                // An exception whose message starts with "Out of range" is reported as
                // "Insufficient stocks."; any other message is passed through unchanged.
                if (e.Message != null && e.Message.StartsWith("Out of range"))
                {
                    errorMsg = "Insufficient stocks.";
                }
                else
                {
                    errorMsg = e.Message;
                }

                dbconfig.Rollback_transaction(dbconfig.conn);

                errorMessage = errorMsg;
                transNum = 0;
                return false;
            }
            finally
            {
                // Runs after both return statements and after the catch, so the connection is
                // closed whatever the outcome.
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// MySQL applies single-table SET assignments from left to right, so creditbalance is
        /// worked out from the already increased chargeAmount. Example: limit 1000, charge 200,
        /// amount 50 gives chargeAmount 250 and creditbalance 750. All acl00 rows matching the
        /// branch and type are updated.
        /// </summary>
        private void DeductCreditLimit(MySqlConnection conn, StockFranchisee sf)
        {
            // Runs on the connection and transaction held in dbconfig, not on the conn argument.
            dbconfig.Execute_Tsql("UPDATE acl00 SET chargeAmount = chargeAmount + @amount, creditbalance = creditlimit - chargeamount WHERE branchCode = @branch AND transtype = @transtype", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@amount", sf.ChargeAmount);
            dbconfig.cmd.Parameters.AddWithValue("@branch", sf.BranchCode);
            dbconfig.cmd.Parameters.AddWithValue("@transtype", sf.TransType);
            dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Calls ItemAdapter.updateItemCost once per line with the item code, the line's last
        /// purchase price, cost and unit code, and false as the last argument.
        /// </summary>
        private void updateItemCost(Issuance trans, MySqlConnection conn, List<Issuance> iIssuance)
        {
            foreach (Issuance items in iIssuance)
            {
                itemAdapter.updateItemCost(conn, items.item.itemCode, items.iuom.lastPurchasePrice, items.iuom.cost, items.uom.uomCode, false);
            }
        }

        /// <summary>
        /// Inserts one III00 header row. Branch, business segment and segment codes are read
        /// through trans.segment, so trans.segment and trans.segment.bsegment.branch must be set,
        /// as must trans.coa.
        /// </summary>
        private void insertHeaderIssuance(Issuance trans, MySqlConnection conn, String transCode)
        {
            dbconfig.Execute_Tsql("INSERT INTO III00 (transNum,reference,crossreference,Total,transType,toWarehouse,fromWarehouse,segmentCode,businessSegment,branchCode,remarks,cancelled,transDate,idUser, EmpName, Department, accountName, accountCode,terminalNo) VALUES (@transNum,@reference,@crossreference,@Total,@transType,@toWarehouse,@fromWarehouse,@segmentCode,@businessSegment,@branchCode,@remarks,@cancelled,@transDate,@idUser, @empname, @department, @accountName, @accountCode, @terminalNo)", dbconfig.conn);

            dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
            dbconfig.cmd.Parameters.AddWithValue("@reference", trans.reference);
            dbconfig.cmd.Parameters.AddWithValue("@crossreference", trans.crossReference);
            dbconfig.cmd.Parameters.AddWithValue("@Total", trans.total);
            // transCode is the type code from getLastSeries and is stored in the transType column.
            dbconfig.cmd.Parameters.AddWithValue("@transType", transCode);
            dbconfig.cmd.Parameters.AddWithValue("@toWarehouse", trans.toWarehouse);
            dbconfig.cmd.Parameters.AddWithValue("@fromWarehouse", trans.fromWarehouse);
            dbconfig.cmd.Parameters.AddWithValue("@segmentCode", trans.segment.segmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@businessSegment", trans.segment.bsegment.bussinessSegmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@branchCode", trans.segment.bsegment.branch.branchCode);
            dbconfig.cmd.Parameters.AddWithValue("@remarks", trans.remarks);
            dbconfig.cmd.Parameters.AddWithValue("@cancelled", trans.cancelled);
            dbconfig.cmd.Parameters.AddWithValue("@transDate", trans.transDate);
            // The user id comes from the field captured at construction, not from trans.
            dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbconfig.cmd.Parameters.AddWithValue("@empname", trans.EmpName);
            dbconfig.cmd.Parameters.AddWithValue("@department", trans.DeparmentName);
            dbconfig.cmd.Parameters.AddWithValue("@accountCode", trans.coa.accountCode);
            dbconfig.cmd.Parameters.AddWithValue("@accountName", trans.coa.accountName);
            // The terminal number is the computer name stored on frmLogin.
            dbconfig.cmd.Parameters.AddWithValue("@terminalNo", frmLogin.computerName);

            dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Inserts one III10 row per line, then adjusts the running quantity for it through
        /// TransactionAdapter. With an empty list nothing is inserted and null is returned.
        /// </summary>
        private String insertDetailIssuance(Issuance trans, MySqlConnection conn, List<Issuance> iIssuance, string quatityOperator)
        {
            String stockShortage = null;
            foreach (Issuance item in iIssuance)
            {
                dbconfig.Execute_Tsql("INSERT INTO III10 (barcode,transNum,itemCode,itemDescription,uomCode,uomDescription,quantity,price,Total,conversion,accountCode,transDate,idUser,runningQty,averageCost, runningValue) VALUES (@barcode,@transNum,@itemCode,@itemDescription,@uomCode,@uomDescription,@quantity,@price,@Total,@conversion,@accountCode,@transDate,@idUser,@runningQty,@averageCost, @runningValue)", dbconfig.conn);

                dbconfig.cmd.Parameters.AddWithValue("@barcode", item.iuom.barcode);
                dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
                dbconfig.cmd.Parameters.AddWithValue("@itemCode", item.item.itemCode);
                dbconfig.cmd.Parameters.AddWithValue("@itemDescription", item.item.description);
                dbconfig.cmd.Parameters.AddWithValue("@uomCode", item.uom.uomCode);
                dbconfig.cmd.Parameters.AddWithValue("@uomDescription", item.uom.uomdescription);
                dbconfig.cmd.Parameters.AddWithValue("@quantity", item.quantity);
                dbconfig.cmd.Parameters.AddWithValue("@price", item.price);
                dbconfig.cmd.Parameters.AddWithValue("@Total", item.detailTotal);
                dbconfig.cmd.Parameters.AddWithValue("@conversion", item.iuom.conversion);
                dbconfig.cmd.Parameters.AddWithValue("@accountCode", item.coa.accountCode);
                dbconfig.cmd.Parameters.AddWithValue("@runningQty", item.item.runningQuantity);
                dbconfig.cmd.Parameters.AddWithValue("@runningValue", item.item.runningValue);
                dbconfig.cmd.Parameters.AddWithValue("@averageCost", item.iuom.cost);
                dbconfig.cmd.Parameters.AddWithValue("@transDate", trans.transDate);
                dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbconfig.cmd.ExecuteNonQuery();

                // An operator of "0" means no running-quantity update at all. Once one line has
                // reported a shortage, the remaining lines are still inserted but their stock is
                // no longer adjusted; the caller then rolls the whole transaction back.
                if (quatityOperator != "0" && String.IsNullOrEmpty(stockShortage))
                {
                    stockShortage = transAdapter.updateRunningQuantity(dbconfig.conn, item.item.description, item.item.itemCode, quatityOperator, item.iuom.totalConversion, item.item.runningValue);
                }
            }
            // Returns null when no update ran or when every update returned null or empty.
            return stockShortage;
        }

        /// <summary>
        /// Does nothing and returns false unless issuance.synced is 0. Returns true only when the
        /// remote rows and the local synced flag were both committed. The local III00 row is
        /// matched on the reference argument, not on issuance.reference.
        /// </summary>
        public bool syncST(Issuance issuance, List<Issuance> iIssuance, string transnum, string reference)
        {
            bool result = false;
            // Already-synced issuances are skipped, so a second call does not send the same rows
            // again.
            if (issuance.synced == 0)
            {
                try
                {
                    gf = new Global.GlobalFunctions();
                    GeneralConfiguration.Adapter.AGenApiClient apiClient = new GeneralConfiguration.Adapter.AGenApiClient();
                    /*data source*/
                    string companyName = getTableValue("description", "sss00"); //for data source api
                    string branchCode = getTableValue("branchcode", "sscs0"); // for data source api

                    /*destination*/
                    string secretKey = apiClient.ApiAuthentication(getTableValue("description", "sss00"), getTableValue("branchcode", "sscs0"));
                    // The company description and branch code are read twice, once for the API
                    // authentication and once as the stored companyName and branchCode values. The
                    // secret key is then used to ask for the credentials of issuance.toWarehouse.
                    JObject credentials = JObject.Parse(apiClient.ApiGetCredentials(issuance.toWarehouse, secretKey));

                    // Only a response whose response.status is "200" leads any further; any other
                    // status falls through and returns false with no message.
                    if (credentials["response"]["status"].ToString() == "200")
                    {
                        string ip_addr = credentials["response"]["result"]["ip_addr"].ToString();
                        ib.IpAddr = credentials["response"]["result"]["ip_addr"].ToString();
                        ib.User = credentials["response"]["result"]["username"].ToString();
                        ib.Pass = credentials["response"]["result"]["password"].ToString();
                        ib.Schema = credentials["response"]["result"]["schema"].ToString();
                        // Builds the remote connection string from the four credential values just
                        // copied into ib.
                        gf.HamachiInitializeConnectionString(ib.IpAddr, ib.User, ib.Pass, ib.Schema); // contains ip_addr,schem,username,password
                        // When pingIp does not return "ONLINE", nothing is written and false is
                        // returned.
                        if (gf.pingIp(ib.IpAddr) == "ONLINE")
                        {
                            // The rows are sent when either lookup finds nothing. The "already
                            // received" message appears only when both the reference as a
                            // crossreference and the source warehouse as a towarehouse exist in
                            // iii00.
                            if (!gf.checkIfDataExist("crossreference", "iii00", issuance.reference, true) || !gf.checkIfDataExist("towarehouse", "iii00", issuance.fromWarehouse, true))
                            {
                                ApiSyncSt(issuance, iIssuance);  // for api in sysncing
                                // The remote commit comes before the local update. If the local
                                // update fails after this, only the local side is rolled back and
                                // the remote rows stay.
                                hc.trans.Commit();

                                // The local connection is opened only now, after the remote write,
                                // and uses the dbconfig instance left by the last getTableValue
                                // call.
                                dbconfig.Set_Connection(dbconfig.ConnectionString);

                                dbconfig.Begin_transaction(dbconfig.conn);
                                string syncedSql = string.Format("UPDATE iii00 set synced=@synced where reference=@reference");
                                dbconfig.Execute_Tsql(syncedSql, dbconfig.conn);
                                // synced is set to 1 on every iii00 row whose reference matches.
                                dbconfig.cmd.Parameters.AddWithValue("@reference", reference);
                                dbconfig.cmd.Parameters.AddWithValue("@synced", 1);
                                dbconfig.cmd.ExecuteNonQuery();

                                dbconfig.trans.Commit();
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show("Reference: " + issuance.reference + " is already received in requestor branch.");
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // Shows the full exception text, rolls back the local transaction and returns
                    // false. A remote failure has already been rolled back inside ApiSyncSt before
                    // it rethrew.
                    MessageBox.Show(e.ToString());
                    dbconfig.Rollback_transaction(dbconfig.conn);
                    result = false;
                }
                finally
                {
                    // hc is null when ApiSyncSt was never reached, hence the check before closing
                    // it.
                    if (hc != null) hc.Close_Connection(hc.conn);
                    dbconfig.Close_Connection(dbconfig.conn);
                }
            }

            return result;
        }
        /// <summary>
        /// Writes one istt0 header and one istt1 row per line on a new remote connection and leaves
        /// the transaction open for syncST to commit. On any error it shows the message, rolls back
        /// the remote transaction and rethrows, so syncST's catch also runs.
        /// </summary>
        private bool ApiSyncSt(Issuance issuance, List<Issuance> iIssuance)
        {
            bool result = false;
            try
            {
                hc = new Database.HamachiConfiguration();
                hc.Set_Connection(hc.ConnectionString);
                // Serializable isolation so that the transaction number read next and the inserts
                // that use it are not interleaved with another writer on the remote side.
                hc.Begin_transaction(hc.conn, IsolationLevel.Serializable);
                tnum = new Garverel.Global.TransactionNumber();

                // The number comes from istt0 on the remote connection, so it follows the
                // receiving database's sequence rather than the local one.
                int transNum = tnum.selectInterBranchTransNum(hc.conn, "istt0", "transNum");
                hc.Execute_Tsql("INSERT INTO istt0 (transnum,reference, crossreference, transType, fromWarehouseCode, cancelled, status, iduser) \r\n\t\t        VALUES (@1,@2,@3,@4,@5,@6,@7,@8)", hc.conn);

                hc.cmd.Parameters.AddWithValue("@1", transNum);
                hc.cmd.Parameters.AddWithValue("@2", issuance.reference);
                hc.cmd.Parameters.AddWithValue("@3", issuance.crossReference);
                // The remote header is always typed "RR" with status "OPEN", and the user is
                // stored as "IB." followed by the local user id.
                hc.cmd.Parameters.AddWithValue("@4", "RR");
                hc.cmd.Parameters.AddWithValue("@5", issuance.fromWarehouse);
                hc.cmd.Parameters.AddWithValue("@6", issuance.cancelled);
                hc.cmd.Parameters.AddWithValue("@7", "OPEN");
                hc.cmd.Parameters.AddWithValue("@8", "IB." + idUser);
                hc.cmd.ExecuteNonQuery();

                foreach (Issuance item in iIssuance)
                {
                    hc.Execute_Tsql("INSERT INTO istt1(transNum, itemCode, cost, quantity, idUser) \r\n\t\t\t\t    VALUES (@1,@2,@3,@4,@5)", hc.conn);
                    hc.cmd.Parameters.AddWithValue("@1", transNum);
                    hc.cmd.Parameters.AddWithValue("@2", item.item.itemCode);
                    hc.cmd.Parameters.AddWithValue("@3", item.iuom.cost);
                    // Quantity is taken from item.item.quantity and sent as a string, not from the
                    // line's own quantity field.
                    hc.cmd.Parameters.AddWithValue("@4", item.item.quantity.ToString());
                    hc.cmd.Parameters.AddWithValue("@5", "IB." + idUser);
                    hc.cmd.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
                // hc is checked for null because the exception may come from creating or opening
                // the connection.
                if (hc != null) hc.Rollback_transaction(hc.conn);
                throw;
            }

            return result;
        }

        /// <summary>
        /// Closes only requests that are still OPEN and match both the reference and the target
        /// warehouse; a request that is already closed is left unchanged. Errors are rolled back
        /// and not reported to the caller.
        /// </summary>
        public void updateStatusSR(string crossref, string toWarehouseCode)
        {


            try
            {
                // string.Format gets no arguments here, so the SQL passes through unchanged; the
                // values are bound as parameters below.
                var sql = string.Format("UPDATE isrt0 SET status='CLOSE' WHERE reference=@reference AND toWarehouseCode=@toWarehouseCode AND status='OPEN'");

                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);

                dbconfig.Execute_Tsql(sql, dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@reference", crossref);
                dbconfig.cmd.Parameters.AddWithValue("@toWarehouseCode", toWarehouseCode);

                dbconfig.cmd.ExecuteNonQuery();
                dbconfig.trans.Commit();
            }
            catch (Exception)
            {
                dbconfig.trans.Rollback();
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }


        /// <summary>
        /// Lists the open stock requests together with the description of the branch that requested
        /// them. On any error the exception is swallowed and an empty or partly filled table is
        /// returned.
        /// </summary>
        public DataTable getAllStockRequest()
        {
            DataTable resultCode = new DataTable();

            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                MySqlDataAdapter reader;
                // Because this is an inner join, putting status='OPEN' in the ON clause filters
                // rows just as a WHERE clause would. The columns are renamed to trans_num, branch,
                // warehouse_code and reference_sync for the caller.
                reader = new MySqlDataAdapter("SELECT transnum as trans_num, date_synced, description as branch, towarehousecode as warehouse_code, reference as reference_sync FROM isrt0 a INNER JOIN ssb00 b ON a.toBranchCode=b.branchCode AND status='OPEN';", dbconfig.conn);
                reader.Fill(resultCode);
                reader.Dispose();
            }
            catch (Exception)
            {
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

            return resultCode;
        }


        /// <summary>
        /// Returns the first column of the last row read from the table as a string, or null when
        /// the table has no rows or the query fails. Errors are shown in a message box rather than
        /// thrown.
        /// </summary>
        public string getTableValue(string field, string table)
        {
            string value = null;
            dbconfig = new Database.DatabaseConfiguration();
            try
            {
                // The field and table names are joined straight into the SQL text, so both must be
                // plain column and table names.
                string sql = string.Format("select " + field + " from " + table);
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql(sql, dbconfig.conn);
                MySqlDataReader dataTableCode = dbconfig.cmd.ExecuteReader();
                DataTable dtCode = new DataTable();

                dtCode.Load(dataTableCode); ;
                foreach (DataRow row in dtCode.Rows)
                {
                    // Each row overwrites the previous one, so with several rows the last one read
                    // is returned.
                    value = row[0].ToString();
                }
                dataTableCode.Close();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

            return value;
        }

        /// <summary>
        /// Builds an Issuance from one stock request. Numbers and references come from isrt0, while
        /// segment, business segment, branch and source warehouse come from this site's setup
        /// tables through getTableValue. A non-numeric transNum or a missing row leaves the new
        /// Issuance with default values; errors are shown in a message box.
        /// </summary>
        public Issuance  getStockRequestTransaction(string transNum)
        {
            Issuance issuance = new Issuance();
            issuance.segment = new Segment();
            issuance.bsegment = new BusinessSegments();
            issuance.branch = new Branch();
            dbconfig = new Database.DatabaseConfiguration();
            try
            {
                // int.Parse runs inside the try, so a non-numeric transNum ends in the catch
                // before any query is sent.
                string sql = string.Format("SELECT a.transNum, a.reference, a.toWarehouseCode, a.toBranchCode, a.cancelled, a.status, b.description FROM isrt0 a INNER JOIN sst00 b ON b.transType = a.transType WHERE a.transNum={0} ", int.Parse(transNum));

                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql(sql, dbconfig.conn);


                MySqlDataReader dataTableCode = dbconfig.cmd.ExecuteReader();
                DataTable dtCode = new DataTable();

                dtCode.Load(dataTableCode); ;
                foreach (DataRow row in dtCode.Rows)
                {
                    issuance.transNum = int.Parse(row["transNum"].ToString());
                    issuance.transType = row["description"].ToString();
                    // Each getTableValue call opens and closes its own connection and replaces the
                    // dbconfig field while this reader is still being read.
                    issuance.segment.segmentCode = getTableValue("mainsegment", "ssbs0");
                    issuance.bsegment.bussinessSegmentCode = getTableValue("businesssegment", "ssbs0");
                    issuance.branch.branchCode = getTableValue("branchcode", "sscs0");
                    issuance.toWarehouse = row["toWarehouseCode"].ToString();
                    issuance.fromWarehouse = getTableValue("defaultWarehouse", "sscs0");
                    issuance.crossReference = row["reference"].ToString();
                    // The cancelled column must come back as a bool; any other type makes this
                    // cast throw and ends in the catch.
                    issuance.cancelled = (bool)row["cancelled"];
                    issuance.status = row["status"].ToString();
                }
                dataTableCode.Close();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

            return issuance;
        }

        /// <summary>
        /// Returns the lines of one stock request with quantity, price, total, conversion and
        /// totalConversion as two-decimal strings from FORMAT, which adds thousands separators.
        /// Example: conversion 12, quantity 2, cost 5 gives total "120.00" and totalConversion
        /// "24.00". Errors are swallowed and an empty table is returned.
        /// </summary>
        public DataTable getStockRequestTransactionDetail(string transNum)
        {
            DataTable result_item_detail = new DataTable();

            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                // Only items marked active in ii000 are listed. The account code is the one for
                // transtype 'ST' in sst00 and is the same on every line.
                MySqlDataAdapter reader = new MySqlDataAdapter("SELECT a.itemcode, CAST(format(a.quantity,2) as CHAR(50)) as quantity, b.itemDescription, c.barcode, c.uomcode,CAST(format(c.cost,2) as CHAR(50)) as price, CAST(format((c.conversion*quantity)*c.cost,2) as CHAR(50)) as total, CAST(format(c.conversion,2) as CHAR(50)) as conversion, (select accountcode from sst00 where transtype='ST') as accountcode, CAST(format((c.conversion*quantity),2) as CHAR(50))  as totalConversion from isrt1 a INNER JOIN ii000 b on a.itemCode=b.itemcode INNER JOIN iiuom c ON a.itemcode=c.itemcode AND a.uomcode=c.uomcode WHERE b.active=1 AND transNum=@transNum;", dbconfig.conn);

                reader.SelectCommand.Parameters.AddWithValue("@transNum", transNum);
                reader.Fill(result_item_detail);
                reader.Dispose();
            }
            catch (Exception)
            {
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

            return result_item_detail;
        }

        /// <summary>
        /// Loads one issuance header into the issuance field and also returns it. An empty transNum
        /// or "1" selects the newest header, or the oldest when orderBy is "ASC". Any other
        /// transNum loads the header numbered one below it.
        /// </summary>
        public Issuance getIssuanceTransaction(string transNum, string orderBy)
        {
            issuance = new Issuance();
            issuance.segment = new Segment();
            issuance.bsegment = new BusinessSegments();
            issuance.branch = new Branch();
            dbconfig = new Database.DatabaseConfiguration();
            try
            {
                // Only a case-insensitive, trimmed "ASC" gives ascending order; null or any other
                // value gives "DESC". This also keeps free text out of the ORDER BY clause.
                orderBy = (orderBy != null && orderBy.Trim().ToUpper() == "ASC") ? "ASC" : "DESC";
                string sql = string.Format("SELECT a.status,a.cancelled,a.synced,b.description,a.transNum,a.reference,a.crossreference,a.Total,a.toWarehouse,a.fromWarehouse,a.segmentCode,a.businessSegment,a.branchCode,a.remarks,a.transDate, a.EmpName, a.Department, a.IsCopyToRR FROM iii00 a inner join sst00 b on b.transType = a.transType order by transNum "+ orderBy +" limit 1");

                // Example: transNum "10" loads header 9, while "1" falls back to the first/last
                // query because there is no header numbered 0 to step to.
                if (transNum != "" && transNum != "1")
                {

                    // A non-numeric transNum throws here; the catch shows the message and a blank
                    // Issuance is returned.
                    sql = string.Format("SELECT a.status,a.cancelled,a.synced,b.description,a.transNum,a.reference,a.crossreference,a.Total,a.toWarehouse,a.fromWarehouse,a.segmentCode,a.businessSegment,a.branchCode,a.remarks,a.transDate, a.EmpName, a.Department, a.IsCopyToRR FROM iii00 a inner join sst00 b on b.transType = a.transType  where a.transNum={0}", int.Parse(transNum) - 1); ;
                }

                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql(sql, dbconfig.conn);

                MySqlDataReader dataTableCode = dbconfig.cmd.ExecuteReader();
                DataTable dtCode = new DataTable();

                dtCode.Load(dataTableCode);;
                foreach (DataRow row in dtCode.Rows)
                {
                    issuance.transNum = int.Parse(row["transNum"].ToString());
                    issuance.transType = row["description"].ToString();
                    issuance.segment.segmentCode = row["segmentCode"].ToString();
                    issuance.bsegment.bussinessSegmentCode = row["businessSegment"].ToString();
                    issuance.branch.branchCode = row["branchCode"].ToString();
                    issuance.toWarehouse = row["toWarehouse"].ToString();
                    issuance.fromWarehouse = row["fromWarehouse"].ToString();
                    issuance.crossReference = row["crossreference"].ToString();
                    issuance.reference = row["reference"].ToString();
                    issuance.transDate = DateTime.Parse(row["transDate"].ToString());
                    issuance.total = decimal.Parse(row["Total"].ToString());
                    issuance.remarks = row["remarks"].ToString();
                    issuance.cancelled = (bool)row["cancelled"];
                    issuance.status = row["status"].ToString();
                    // The synced column is read as a bool and stored as 1 or 0, which is the value
                    // syncST tests.
                    issuance.synced = ((bool)row["synced"]) ? 1 : 0;
                    issuance.DeparmentName = row["Department"].ToString();
                    issuance.EmpName = row["EmpName"].ToString();
                    // Convert.ToBoolean accepts numeric as well as boolean column values here,
                    // unlike the direct casts used above.
                    issuance.IsCopyToRR = Convert.ToBoolean(row["IsCopyToRR"]);
                }
                dataTableCode.Close();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

            return issuance;
        }

        /// <summary>
        /// Returns the lines of one issuance from III10 with numeric columns formatted as
        /// two-decimal strings. maxQty repeats quantity, and totalConversion is conversion times
        /// quantity. Errors are swallowed and an empty table is returned.
        /// </summary>
        public DataTable getIssuanceTransactionDetail(string transNum)
        {
            DataTable result_item_detail = new DataTable();

            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                // runningVal is the runningValue stored when the line was inserted, not a current
                // figure.
                MySqlDataAdapter reader = new MySqlDataAdapter("SELECT barcode,itemCode,itemDescription,uomCode,uomDescription,CAST(format(quantity,2) as CHAR(50)) as quantity,CAST(format(price,2) as CHAR(50)) as price,CAST(format(Total,2) as CHAR(50)) as Total,CAST(format(conversion,2) as CHAR(50)) as conversion,accountCode,CAST(format((conversion*quantity),2) as CHAR(50))  as totalConversion, CAST(format((runningValue),2) as CHAR(50)) as runningVal, CAST(format(quantity,2) as CHAR(50)) as maxQty from III10 where transNum=@transNum;", dbconfig.conn);

                reader.SelectCommand.Parameters.AddWithValue("@transNum", transNum);
                reader.Fill(result_item_detail);
                reader.Dispose();
            }
            catch (Exception)
            {
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

            return result_item_detail;
        }

        /// <summary>
        /// Marks every III00 row with the given reference as CLOSED within a serializable
        /// transaction. Returns true with an empty message on success; on error it returns false
        /// with the exception message and rolls back. An unknown reference updates no rows and
        /// still returns true.
        /// </summary>
        public bool manualCloseOfIF(string reference, out string errorMessage)
        {
            String errorMsg = "";
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn, System.Data.IsolationLevel.Serializable);
            try
            {
                // No status check is made, so closing an already closed or cancelled issuance
                // succeeds as well.
                dbconfig.Execute_Tsql("UPDATE III00 set status = 'CLOSED' where reference = @reference", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@reference", reference);
                dbconfig.cmd.ExecuteNonQuery();

                dbconfig.trans.Commit();
                errorMessage = errorMsg;
                return true;
            }
            catch (Exception e)
            {
                errorMsg = e.Message;
                dbconfig.Rollback_transaction(dbconfig.conn);
                errorMessage = errorMsg;
                return false;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Returns the credit remaining for a branch as creditlimit minus chargeAmount, or 0 when
        /// no acl00 row matches. Example: limit 1000 and charge 250 gives 750. Exceptions are
        /// rethrown to the caller after the connection is closed.
        /// </summary>
        public decimal GetFranchiseeCreditLimit(string branch)
        {
            try
            {
                String result = string.Empty;
                dbconfig = new Database.DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);
                // The transtype is not filtered here, unlike DeductCreditLimit; with several rows
                // for a branch, the value from the first row returned is used.
                dbconfig.Execute_Tsql("SELECT creditlimit - chargeAmount FROM acl00 WHERE BranchCode = @branch", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@branch", branch);
                // The scalar query runs twice, once for the null test and once for the value, both
                // on the same open connection.
                return dbconfig.cmd.ExecuteScalar() != null ? Convert.ToDecimal(dbconfig.cmd.ExecuteScalar()) : 0;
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
