/*
 * Records, reads and edits Paiwi contract-growing sales invoices in the sapt0 header and sapt1
 * detail tables. Registration draws a transaction number and a reference series, writes the
 * header, writes one detail row per line with running quantity and value, and adjusts stock
 * through TransactionAdapter. It commits only when no item reports a stock error and the cross
 * reference has no RC; any other outcome rolls back. Updating rewrites the header, updates or
 * inserts lines by detailNum and deletes the listed lines, all inside one serializable
 * transaction. Each public method replaces the shared dbconfig, and the private helpers run their
 * commands through it, so they only work inside the connection and transaction their caller
 * opened.
 */
using MySql.Data.MySqlClient;
using Garverel.Global;
using GARVEREL.Customer.Class;
using GARVEREL.Database;
using GARVEREL.Finance.Adapter;
using GARVEREL.Finance.Classes;
using GARVEREL.General_Information.Class;
using GARVEREL.Inventory.Adapter;
using GARVEREL.Inventory.Class;
using GARVEREL.Sales.Paiwi.Class;
using GARVEREL.Sales.Paiwi.Transaction;
using GARVEREL.Sales.POS.Adapter;
using System;
using System.Data;
using System.Windows.Forms;
using GARVEREL.Systems.Setup.Class;
using System.Collections.Generic;

namespace GARVEREL.Sales.Paiwi.Adapter
{
    /// <summary>
    /// Holds one DatabaseConfiguration at a time, so one instance must not run two of its methods
    /// at once: each public method replaces dbconfig, and the private helpers use whichever one is
    /// current.
    /// </summary>
    class TransactionAdapterContractGrowing
    {
        /// <summary>
        /// Replaced at the start of every public method; the helpers read its conn and cmd, and
        /// that is how they share the caller's transaction.
        /// </summary>
        DatabaseConfiguration dbconfig;

        /// <summary>
        /// Created fresh in registerContractGrowing; reference and tnum are also renewed by
        /// updateContractCrowing.
        /// </summary>
        Reference reference;
        TransactionNumber tnum;
        TransactionAdapter transAdapter;
        TransactionAdapterPointOfSale transAdapterPOS;
        /// <summary>
        /// Both values are read from frmLogin once, when the adapter is constructed, so a later
        /// login change does not reach an existing instance. idUser is stamped on every row this
        /// class writes.
        /// </summary>
        string idUser = frmLogin.idUser;
        string warehouseCode = frmLogin.company.warehouse.warehouseCode;

        /// <summary>
        /// Saves a new invoice and its lines in one transaction. On commit it returns true, the new
        /// transNum and an empty message; on any failure it rolls back and returns false, transNum
        /// 0 and a message. trans supplies the header fields and is given its transNum, series,
        /// reference and account along the way; iCG holds the detail lines.
        /// </summary>
        public bool registerContractGrowing(ContractGrowing trans, List<ContractGrowing> iCG, out string errorMessage, out int transNum)
        {
            string message = "";

            reference = new Reference();
            tnum = new TransactionNumber();
            dbconfig = new DatabaseConfiguration();
            transAdapter = new TransactionAdapter();
            transAdapterPOS = new GARVEREL.Sales.POS.Adapter.TransactionAdapterPointOfSale();
            // Every write below goes through dbconfig.conn inside this transaction, including
            // stock and series updates, so one rollback undoes the header, the lines and the stock
            // changes together.
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);

            // Stays null while every line passes its stock update; otherwise it holds the text
            // returned for the first failing item.
            string itemError = null;

            try
            {

                // The number is taken through the open connection before anything is written, and
                // the header and every line use this transNum.
                trans.transNum = tnum.selectTransNum(dbconfig.conn, "SAPT0", "transNum");
                // Stored in the header only when the invoice affects inventory; see
                // insertHeaderSalesInvoice.
                trans.TransSeries = tnum.GetSeries(dbconfig.conn, "Sales Invoice");


                // Chooses which module's series getLastSeries reads: a cancelled document draws
                // from POS instead of Paiwi.
                string module = "Paiwi";

                if (trans.transType == "Cancelled Document")
                {
                    module = "POS";
                }

                string transCode;
                int number;
                string operand;
                string acctCode;
                string acctName;

                // Besides the new reference, this call returns several values. The type code is
                // written to the header, and the series number is saved only after a successful
                // commit. The operand decides how lines move stock, and the account code and name
                // are copied onto trans.
                trans.reference = reference.getLastSeries(trans.transType, out transCode, out number, dbconfig.conn, module, out operand, 10, out  acctCode, out acctName);

                trans.coa.accountCode = acctCode;
                trans.coa.accountName = acctName;

                insertHeaderSalesInvoice(trans, dbconfig.conn, transCode);
                itemError = insertDetailSalesInvoice(trans, dbconfig.conn, iCG, operand);

                // Checked after the inserts but inside the same transaction, so a cross reference
                // with an RC discards everything written so far, stock updates included.
                if (transAdapter.checkIfHasRC(dbconfig.conn, trans.crossReference))
                {
                    dbconfig.Rollback_transaction(dbconfig.conn);
                    errorMessage = trans.crossReference + " has RC.";
                    transNum = 0;
                    return false;
                }

                // A CD transaction also runs the POS cancellation in this transaction. It runs
                // before the stock result is checked, so it is undone as well if an item failed.
                if (transCode == "CD")
                {
                    transAdapterPOS.cancelDocument(trans, dbconfig.conn, "SAPT0");
                }

                // The series number advances only on this commit path. A CD code saves it under
                // POS and any other code under Paiwi.
                if (string.IsNullOrEmpty(itemError))
                {
                    if (transCode == "CD")
                    {
                        transAdapter.updateSeries(dbconfig.conn, transCode, number, "POS");
                    }
                    else
                    {
                        transAdapter.updateSeries(dbconfig.conn, transCode, number, "Paiwi");
                    }
                    dbconfig.trans.Commit();
                    transNum = trans.transNum;
                    errorMessage = message;
                    return true;
                }
                else
                {
                    dbconfig.Rollback_transaction(dbconfig.conn);
                    // Only the first failing item is named, because insertDetailSalesInvoice stops
                    // calling the stock update once one item fails.
                    errorMessage = string.Format("Insufficient stocks for {0}", itemError);
                    transNum = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions thrown by the helpers, such as the BIR series failure, also land
                // here. A message starting with "Out of range" is reported as a stock shortage;
                // updateContractCrowing reads the same prefix as a running quantity turning
                // negative.
                if (ex.Message.StartsWith("Out of range"))
                {
                    message = "Insufficient stocks.";
                }
                else
                {
                    message = ex.Message;
                }
                dbconfig.Rollback_transaction(dbconfig.conn);
                errorMessage = message;
                transNum = 0;
                return false;
            }
            finally
            {
                // Runs after every return above, including the early RC and stock-error returns.
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Writes one ftp00 row per payment mode for transNum, each stamped with the session user.
        /// It goes through the shared dbconfig, so a caller must already hold the connection open.
        /// An empty list writes nothing.
        /// </summary>
        private void insertDetailPayment(int transNum, MySqlConnection conn, List<PaymentMode> iPayment)
        {
            foreach (PaymentMode mode in iPayment)
            {
                // Execute_Tsql prepares dbconfig.cmd with this text on each pass, and the
                // parameters below are added to that command before it runs.
                dbconfig.Execute_Tsql("INSERT INTO `ftp00` (`transNum`,`paymentName`,`amount`,`checkNumber`,`bankName`,`idUser`) VALUES (@transNum,@paymentName,@amount,@checkNumber,@bankName,@idUser)", dbconfig.conn);

                dbconfig.cmd.Parameters.AddWithValue("@transNum", transNum);
                dbconfig.cmd.Parameters.AddWithValue("@paymentName", mode.paymentCode);
                dbconfig.cmd.Parameters.AddWithValue("@amount", mode.amount);
                dbconfig.cmd.Parameters.AddWithValue("@checkNumber", mode.checkNumber);
                dbconfig.cmd.Parameters.AddWithValue("@bankName", mode.bankCode);
                dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);

                dbconfig.cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Inserts the sapt0 header. The transType column receives the transCode from
        /// getLastSeries, not trans.transType. Status is always CLOSED, and the warehouse, terminal
        /// and MIN number come from the login session.
        /// </summary>
        private void insertHeaderSalesInvoice(ContractGrowing trans, MySqlConnection conn, string transCode)
        {
            dbconfig.Execute_Tsql("INSERT INTO `sapt0` (" +
                                    "`accountName`,`accountCode`,`warehouseCode`,`crossreference`, `NoEffectOnInventory`," +
                                    "`lrType`,`lrBatch`,`transDate`,`reference`,`transNum`," +
                                    "`transType`,`memberId`,`memberName`,`customerType`,`Total`," +
                                    "`amountTendered`,`segmentCode`,`businessSegment`,`branchCode`,`signatory`,`idUser`,`series`" +
                                    ",`TerminalNo`, `minnumber`,`status`,`remarks`) VALUES (" +
                                    "@accountName,@accountCode,@warehouseCode,@crossreference,@NoEffectOnInventory," +
                                    "@lrType,@lrBatch,@transDate,@reference,@transNum," +
                                    "@transType,@memberId,@memberName,@customerType,@Total," +
                                    "@amountTendered,@segmentCode,@businessSegment,@branchCode,@signatory,@idUser,@series" +
                                    ",@terminal, @minno,@status,@remarks)", dbconfig.conn);

            dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
            dbconfig.cmd.Parameters.AddWithValue("@reference", trans.reference);
            dbconfig.cmd.Parameters.AddWithValue("@crossreference", trans.crossReference);
            dbconfig.cmd.Parameters.AddWithValue("@Total", trans.total);
            dbconfig.cmd.Parameters.AddWithValue("@transType", transCode);
            dbconfig.cmd.Parameters.AddWithValue("@segmentCode", trans.segment.segmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@businessSegment", trans.segment.bsegment.bussinessSegmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@branchCode", trans.segment.bsegment.branch.branchCode);
            dbconfig.cmd.Parameters.AddWithValue("@amountTendered", trans.amountReceived);
            dbconfig.cmd.Parameters.AddWithValue("@lrType", trans.paiwi.type);
            dbconfig.cmd.Parameters.AddWithValue("@lrBatch", trans.paiwi.batch);
            dbconfig.cmd.Parameters.AddWithValue("@status", "CLOSED");
            dbconfig.cmd.Parameters.AddWithValue("@NoEffectOnInventory", trans.NoEffectOnInventory);
            dbconfig.cmd.Parameters.AddWithValue("@signatory", trans.signatory);
            dbconfig.cmd.Parameters.AddWithValue("@transDate", trans.transDate);
            dbconfig.cmd.Parameters.AddWithValue("@memberId", trans.customer.member.MemberId);
            dbconfig.cmd.Parameters.AddWithValue("@memberName", trans.customer.member.PersonName.FirstName);
            dbconfig.cmd.Parameters.AddWithValue("@customerType", trans.customerType);
            dbconfig.cmd.Parameters.AddWithValue("@warehouseCode", warehouseCode);
            dbconfig.cmd.Parameters.AddWithValue("@accountCode", trans.coa.accountCode);
            dbconfig.cmd.Parameters.AddWithValue("@accountName", trans.coa.accountName);
            dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            // An invoice with no effect on inventory gets an empty series and, below, leaves the
            // BIR series untouched.
            if (trans.NoEffectOnInventory)
            {
                dbconfig.cmd.Parameters.AddWithValue("@series", "");
            }
            else
            {
                dbconfig.cmd.Parameters.AddWithValue("@series", trans.TransSeries);
            }
            dbconfig.cmd.Parameters.AddWithValue("@terminal", frmLogin.computerName);
            dbconfig.cmd.Parameters.AddWithValue("@minno", frmLogin.MinNumber);
            dbconfig.cmd.Parameters.AddWithValue("@remarks", trans.remarks);

            dbconfig.cmd.ExecuteNonQuery();
            
            // A failed BIR series update throws; the catch in registerContractGrowing then rolls
            // the whole invoice back and returns this message.
            if (!(trans.NoEffectOnInventory))
            {
                if (!tnum.UpdateBIRSeries(dbconfig.conn, "Sales Invoice"))
                {
                    throw new Exception("Failed to update BIR series. Please try again.");
                }
            }
            
        }

        /// <summary>
        /// Inserts one sapt1 row per line and updates stock for each line, unless the operand is
        /// "0" or the invoice has no effect on inventory. quatityOperator is the operand from
        /// getLastSeries: "-" lowers the running figures and any other value raises them. Returns
        /// null when the list is empty or every stock update succeeds, otherwise the first error
        /// text.
        /// </summary>
        private string insertDetailSalesInvoice(ContractGrowing trans, MySqlConnection conn, List<ContractGrowing> iIssuance, string quatityOperator)
        {
            string itemError = null;

            decimal runningValue = 0.00M;
            decimal runningQuantity = 0.00M;
            foreach (ContractGrowing item in iIssuance)
            {
                // Both totals are reset at the top of every pass, so nothing carries over from one
                // line to the next.
                runningValue = 0.00M;
                runningQuantity = 0.00M;
                // The runningQuantity column is filled with the plain line quantity, while
                // runningQty gets the computed stock figure.
                dbconfig.Execute_Tsql("INSERT INTO `sapt1` (" +
                                      "`runningQuantity`, `barcode`,`transNum`,`itemCode`,`itemDescription`,`uomCode`,`uomDescription`," +
                                      "`quantity`,`cost`,`sellingPrice`,`feedsdiscount`,`Total`,`conversion`,`idUser`,`runningQty`,`runningValue`)" +
                                      " VALUES (" +
                                      "@quantity, @barcode,@transNum,@itemCode,@itemDescription,@uomCode,@uomDescription,@quantity," +
                                      "@cost,@sellingPrice,@discount,@Total,@conversion,@idUser,@runningQty,@runningValue)", dbconfig.conn);

                dbconfig.cmd.Parameters.AddWithValue("@barcode", item.iuom.barcode);
                dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
                dbconfig.cmd.Parameters.AddWithValue("@itemCode", item.item.itemCode);
                dbconfig.cmd.Parameters.AddWithValue("@itemDescription", item.item.description);
                dbconfig.cmd.Parameters.AddWithValue("@uomCode", item.uom.uomCode);
                dbconfig.cmd.Parameters.AddWithValue("@uomDescription", item.uom.uomdescription);
                dbconfig.cmd.Parameters.AddWithValue("@quantity", item.quantity);
                dbconfig.cmd.Parameters.AddWithValue("@cost", item.iuom.cost);
                dbconfig.cmd.Parameters.AddWithValue("@sellingPrice", item.iuom.sellingPrice);
                dbconfig.cmd.Parameters.AddWithValue("@discount", item.iuom.discount);
                dbconfig.cmd.Parameters.AddWithValue("@Total", item.detailTotal);
                dbconfig.cmd.Parameters.AddWithValue("@conversion", item.iuom.conversion);

                if (quatityOperator == "-")
                {
                    // Each line's running quantity starts again from its own item's stored
                    // runningQuantity: 100 in stock, conversion 10 and quantity 2 under "-" give 80.
                    runningQuantity = (runningQuantity + item.item.runningQuantity) + ((item.quantity * item.iuom.conversion) * -1);
                    // Running value follows the same pattern using the smallest-unit
                    // cost. With runningValue 500, costSmUnit 5, conversion 10 and quantity 2
                    // under "-", the first line stores 400.
                    runningValue = runningValue + item.item.runningValue + (item.quantity * item.iuom.conversion * item.iuom.costSmUnit * -1);
                }
                else
                {
                    // Any operand other than "-" adds. For example, 100 in stock, conversion 10
                    // and quantity 2 give 120; with runningValue 500 and costSmUnit 5 the value
                    // becomes 600.
                    runningQuantity = (runningQuantity + item.item.runningQuantity) + (item.quantity * item.iuom.conversion);
                    runningValue = runningValue + item.item.runningValue + (item.quantity * item.iuom.conversion * item.iuom.costSmUnit);
                }

                dbconfig.cmd.Parameters.AddWithValue("@runningQty", runningQuantity);
                dbconfig.cmd.Parameters.AddWithValue("@runningValue", runningValue);

                dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);

                // The row is written before the stock update, so a failed update still leaves the
                // row inside the transaction. The caller rolls back when itemError is set.
                dbconfig.cmd.ExecuteNonQuery();

                if (quatityOperator != "0")
                {
                    if (!trans.NoEffectOnInventory)
                    {
                        // After one item fails, later lines are still inserted but their stock is
                        // not updated, so itemError keeps the first failure.
                        if (string.IsNullOrEmpty(itemError))
                        {
                            // The quantity passed is in the smallest unit, quantity times
                            // conversion; 3 units at conversion 12 moves 36. The cost passed is
                            // this line's running value, not its own cost.
                            itemError = transAdapter.updateRunningQuantity(dbconfig.conn, item.item.description, item.item.itemCode, quatityOperator, item.iuom.conversion * item.quantity, runningValue);
                        }
                    }
                }
            }

            return itemError;
        }

        /// <summary>
        /// Loads one invoice header for record browsing. With an empty transNum, or an operand
        /// other than "&gt;" or "&lt;", it loads the first or last matching record in the sort
        /// order. "&gt;" takes a record with a higher transNum and "&lt;" the nearest lower one.
        /// The nested segment, branch, paiwi, customer, member and name objects are always created,
        /// so an empty result gives default values rather than nulls.
        /// </summary>
        public ContractGrowing getContractGrowingTransaction(string transNum, string orderBy, string operand)
        {
            ContractGrowing trans = new ContractGrowing();

            trans.segment = new Segment();
            trans.segment.bsegment = new BusinessSegments();
            trans.segment.bsegment.branch = new Branch();
            trans.paiwi = new Paiwi.Class.Paiwi();
            trans.customer = new Customers();
            trans.customer.member = new Member();
            trans.customer.member.PersonName = new Name();

            dbconfig = new DatabaseConfiguration();

            try
            {
                // Only "desc", after trimming and ignoring case, sorts descending; null or any
                // other text gives asc, so only these two literals reach the SQL.
                string sortOrder = orderBy != null && orderBy.Trim().Equals("desc", StringComparison.OrdinalIgnoreCase) ? "desc" : "asc";

                string sql = string.Format("SELECT " +
                    "a.crossreference,a.NoEffectOnInventory,a.memberId,a.memberName,a.cancelled,a.lrBatch,a.lrType,b.description," +
                    "a.transNum,a.reference, a.Total,a.segmentCode,a.businessSegment,a.branchCode,a.remarks,a.transDate, a.status, a.signatory " +
                    "FROM SAPT0 a " +
                    "inner join sst00 b on b.transType = a.transType " +
                    "where b.module = 'Paiwi'  and b.module = 'Paiwi'" +
                    " and ((left(crossReference,2) is null) " +
                    "or left(crossReference,2) in ('CG','VS','GO','CD')) " +
                    "or (left(reference,2) in ('CG','VS','GO')) " +
                    "order by transNum " + sortOrder + " limit 1");

                // transNum is parsed as an integer before it goes into the text, so a non-numeric
                // value throws here and ends in the message box.
                if (transNum != "" && operand == ">")
                {
                    sql = string.Format("SELECT a.crossreference,a.NoEffectOnInventory,a.memberId,a.memberName,a.cancelled,a.lrBatch,a.lrType,b.description," +
                        "a.transNum,a.reference, a.Total,a.segmentCode,a.businessSegment,a.branchCode,a.remarks,a.transDate, a.status, a.signatory " +
                        "FROM SAPT0 a inner join sst00 b on b.transType = a.transType " +
                        " where a.transNum {0} {1} and b.module = 'Paiwi' " +
                        "and (left(crossReference,2) in ('CG','VS','CD') or left(reference,2) in ('CG','VS','GO')) limit 1",
                        operand, int.Parse(transNum));
                }
                else if (transNum != "" && transNum != "1" && operand == "<")
                {
                    // Reached only when transNum is neither empty nor "1". For example, "25" with
                    // "<" selects transNum < 25 in descending order and takes the highest matching
                    // number below 25.
                    sql = string.Format("SELECT a.crossreference,a.NoEffectOnInventory,a.memberId,a.memberName,a.cancelled,a.lrBatch,a.lrType,b.description,a.transNum,a.reference," +
                        "a.Total,a.segmentCode,a.businessSegment,a.branchCode,a.remarks,a.transDate, a.status, a.signatory " +
                        "FROM SAPT0 a inner join sst00 b on b.transType = a.transType " +
                        " where a.transNum {0} {1} and b.module = 'Paiwi' " +
                        "and (left(crossReference,2) in ('CG','VS','CD') or left(reference,2) in ('CG','VS','GO')) order by a.transNum desc limit 1",
                        operand, int.Parse(transNum));
                }

                // The connection is opened only after the SQL text has been chosen.
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql(sql, dbconfig.conn);

                MySqlDataReader reader = dbconfig.cmd.ExecuteReader();
                DataTable table = new DataTable();
                table.Load(reader);

                // Every query ends in limit 1, so at most one row fills trans; when there is no
                // row, the defaults stay.
                foreach (DataRow row in table.Rows)
                {
                    trans.transNum = Int32.Parse(row["transNum"].ToString());
                    trans.transType = row["description"].ToString();
                    trans.segment.segmentCode = row["segmentCode"].ToString();
                    trans.segment.bsegment.bussinessSegmentCode = row["businessSegment"].ToString();
                    trans.segment.bsegment.branch.branchCode = row["branchCode"].ToString();
                    trans.reference = row["reference"].ToString();
                    trans.crossReference = row["crossreference"].ToString();
                    // transDate, Total and the two boolean columns are parsed or cast directly, so
                    // a null in any of them throws and leaves trans only partly filled.
                    trans.transDate = DateTime.Parse(row["transDate"].ToString());
                    trans.total = decimal.Parse(row["Total"].ToString());
                    trans.remarks = row["remarks"].ToString();
                    trans.cancelled = (bool)row["cancelled"];
                    trans.paiwi.batch = row["lrBatch"].ToString();
                    trans.paiwi.type = row["lrType"].ToString();
                    trans.NoEffectOnInventory = (bool)row["NoEffectOnInventory"];
                    trans.customer.member.MemberId = row["memberId"].ToString();
                    trans.customer.member.PersonName.FirstName = row["memberName"].ToString();
                    trans.status = row["status"].ToString();
                    trans.signatory = row["signatory"].ToString();
                }

                reader.Close();
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and not rethrown; the method still returns trans as
                // far as it was filled.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

            return trans;
        }

        /// <summary>
        /// Returns one invoice's lines as strings built by MySQL FORMAT with two decimals and
        /// thousands separators, so 1234.5 becomes "1,234.50". totalConversion is conversion times
        /// quantity, for example 12 times 3 gives "36.00". Any error is ignored, and the table is
        /// returned as far as it was filled, possibly empty.
        /// </summary>
        public DataTable getContractGrowingDetail(string transNum)
        {
            DataTable dataContractDetail = new DataTable();

            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);

                MySqlDataAdapter da = new MySqlDataAdapter("SELECT " +
                    "detailNum,barcode,itemCode,itemDescription,uomCode,uomDescription," +
                    "CAST(format(quantity, 2) as CHAR(50)) as quantity," +
                    "CAST(format(sellingPrice, 2) as CHAR(50)) as price," +
                    "CAST(format(Total, 2) as CHAR(50)) as Total," +
                    "CAST(format(conversion, 2) as CHAR(50)) as conversion," +
                    "CAST(format(cost, 2) as CHAR(50)) as cost," +
                    "CAST(format(conversion*quantity, 2) as CHAR(50)) as totalConversion " +
                    "from sapt1 where transNum=@transNum;", dbconfig.conn);

                da.SelectCommand.Parameters.AddWithValue("@transNum", transNum);

                da.Fill(dataContractDetail);
                da.Dispose();
            }
            catch (Exception)
            {

            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }


            return dataContractDetail;
        }

        /// <summary>
        /// Reads the item and unit-of-measure filters for one transaction type code from sst00. If
        /// no row matches, the returned TransType keeps its default values; if several rows match,
        /// the last one read wins. Errors reach the caller after the connection is closed.
        /// </summary>
        public TransType GetTransactionFilter(string transType)
        {
            try
            {
                TransType transtype = new TransType();
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);
                dbconfig.Execute_Tsql("SELECT transtype,itemtoFilter, uomfilter " +
                                "FROM sst00 WHERE transtype = @transType;", dbconfig.conn);

                dbconfig.cmd.Parameters.AddWithValue("@transtype", transType);


                MySqlDataReader results = dbconfig.cmd.ExecuteReader();

                while (results.Read())
                {
                    transtype.TransTypeCode = results["transtype"].ToString();
                    transtype.UomFilter = results["UomFilter"].ToString();
                    transtype.ItemFilter = results["itemtoFilter"].ToString();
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

        /// <summary>
        /// Maps each sst00 description to its allowNoEffectInventory flag. The query keeps only
        /// rows whose flag is 1, so any type missing from the map does not have the flag set. A
        /// duplicate description makes Add throw, and the error reaches the caller after the
        /// connection is closed.
        /// </summary>
        public Dictionary<string, bool> GetNoEffectInventory()
        {
            try
            {
                Dictionary<string, bool> _NoEffectTypes = new Dictionary<string, bool>();
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);
                string sql = "SELECT description,allowNoEffectInventory FROM sst00 where allowNoEffectInventory= 1";
                dbconfig.Execute_Tsql(sql, dbconfig.conn);
                using (MySqlDataReader results = dbconfig.cmd.ExecuteReader())
                {
                    while (results.Read())
                    {
                        _NoEffectTypes.Add(results["description"].ToString(), Convert.ToBoolean(results["allowNoEffectInventory"].ToString()));
                    }
                }

                return _NoEffectTypes;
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
        /// Edits a saved invoice in one transaction: header first, then lines, then removal of
        /// deleted lines. It returns true and the invoice's transNum on commit, or false, 0 and a
        /// message after rollback. Unlike registration, it draws no number or series and makes no
        /// updateRunningQuantity call, so only sapt0 and sapt1 rows change.
        /// </summary>
        public bool updateContractCrowing(ContractGrowing trans, List<ContractGrowing> iCG, List<int> listDetailNum, out string errorMessage, out int transNum)
        {
            string message = "";

            reference = new Reference();
            tnum = new TransactionNumber();
            dbconfig = new DatabaseConfiguration();
            
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            // Begin_transaction is given an explicit Serializable level here, unlike in
            // registration.
            dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);

            try
            {
                updateHeaderContractGrowing(trans, dbconfig.conn, trans.reference);
                updateDetailContractGrowing(trans, dbconfig.conn, iCG, listDetailNum);
                dbconfig.trans.Commit();
                transNum = trans.transNum;
                errorMessage = message;
                return true;
            }
            catch (Exception ex)
            {
                if (ex.Message.StartsWith("Out of range"))
                {
                    message = "Running quantity turns into negative, please review quantity";
                }
                else
                {
                    message = ex.Message;
                }
                dbconfig.Rollback_transaction(dbconfig.conn);
                transNum = 0;
                errorMessage = message;
                return false;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Rewrites only the editable header fields, matched by transNum. The number, reference,
        /// date, type and series keep their registered values.
        /// </summary>
        private void updateHeaderContractGrowing(ContractGrowing trans, MySqlConnection conn, string transCode)
        {
            dbconfig.Execute_Tsql("UPDATE `sapt0` set `lrType`=@lrType,`lrBatch`=@lrBatch,`memberId`=@memberId,`memberName`=@memberName,`Total`=@Total,`idUser`=@idUser,`remarks`=@remarks, `signatory` = @signatory WHERE transNum=@transNum", dbconfig.conn);

            dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
            dbconfig.cmd.Parameters.AddWithValue("@lrType", trans.paiwi.type);
            dbconfig.cmd.Parameters.AddWithValue("@lrBatch", trans.paiwi.batch);
            dbconfig.cmd.Parameters.AddWithValue("@memberId", trans.customer.member.MemberId);
            dbconfig.cmd.Parameters.AddWithValue("@memberName", trans.customer.member.PersonName.FirstName);
            dbconfig.cmd.Parameters.AddWithValue("@Total", trans.total);
            dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbconfig.cmd.Parameters.AddWithValue("@remarks", trans.remarks);
            dbconfig.cmd.Parameters.AddWithValue("@signatory", trans.signatory);

            dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// receiving holds the current lines. A line with detailNum above zero updates its existing
        /// sapt1 row of this invoice, and any other line is inserted as new. listDetailNum is
        /// processed only after all updates and inserts, so a detailNum that appears in both lists
        /// ends up deleted.
        /// </summary>
        private void updateDetailContractGrowing(ContractGrowing trans, MySqlConnection conn, List<ContractGrowing> receiving, List<int> listDetailNum)
        {
            decimal runningValue = 0.00M;
            decimal runningQuantity = 0.00M;
            foreach (ContractGrowing item in receiving)
            {
                runningValue = 0.00M;
                runningQuantity = 0.00M;
                if (item.detailNum > 0)
                {
                    dbconfig.Execute_Tsql("UPDATE `sapt1` set " +
                        "`runningQuantity` = @quantity," +
                        "`barcode` = @barcode,`itemCode` = @itemCode,`itemDescription` = @itemDescription,`uomCode` = @uomCode, " +
                        "`uomDescription` = @uomDescription,`quantity` = @quantity,`cost` = @cost,`sellingPrice` = @sellingPrice," +
                        "`feedsdiscount` = @discount,`Total` = @Total,`conversion` = @conversion,`idUser` = @idUser," +
                        "`runningQty`=@runningQty, `runningValue`=@runningValue " +
                        "WHERE transNum=@transNum and detailNum = @detailNum", dbconfig.conn);
                    // Only the update statement uses @detailNum; the shared parameters below are
                    // added to whichever command was prepared.
                    dbconfig.cmd.Parameters.AddWithValue("@detailNum", item.detailNum);
                }
                else
                {
                    dbconfig.Execute_Tsql("INSERT INTO `sapt1` (" +
                        "`runningQuantity`,`barcode`,`transNum`,`itemCode`,`itemDescription`,`uomCode`,`uomDescription`," +
                        "`quantity`,`cost`,`sellingPrice`,`feedsdiscount`,`Total`,`conversion`,`idUser`,`runningQty`,`runningValue`)" +
                        " VALUES (" +
                        "@quantity,@barcode,@transNum,@itemCode,@itemDescription,@uomCode,@uomDescription,@quantity,@cost," +
                        "@sellingPrice,@discount,@Total,@conversion,@idUser,@runningQty,@runningValue)", dbconfig.conn);
                }


                dbconfig.cmd.Parameters.AddWithValue("@barcode", item.iuom.barcode);
                dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
                dbconfig.cmd.Parameters.AddWithValue("@itemCode", item.item.itemCode);
                dbconfig.cmd.Parameters.AddWithValue("@itemDescription", item.item.description);
                dbconfig.cmd.Parameters.AddWithValue("@uomCode", item.uom.uomCode);
                dbconfig.cmd.Parameters.AddWithValue("@uomDescription", item.uom.uomdescription);
                dbconfig.cmd.Parameters.AddWithValue("@quantity", item.quantity);
                dbconfig.cmd.Parameters.AddWithValue("@cost", item.iuom.cost);
                dbconfig.cmd.Parameters.AddWithValue("@sellingPrice", item.iuom.sellingPrice);
                dbconfig.cmd.Parameters.AddWithValue("@discount", item.iuom.discount);
                dbconfig.cmd.Parameters.AddWithValue("@Total", item.detailTotal);
                dbconfig.cmd.Parameters.AddWithValue("@conversion", item.iuom.conversion);
                // On update the running figures always subtract, whatever the transaction type's
                // operand, and each line starts from its own item's figures as on insert.
                runningQuantity = (runningQuantity + item.item.runningQuantity) + ((item.quantity * item.iuom.conversion) * -1);
                runningValue = runningValue + item.item.runningValue + (item.quantity * item.iuom.conversion * item.iuom.costSmUnit * -1);
                dbconfig.cmd.Parameters.AddWithValue("@runningQty", runningQuantity);
                dbconfig.cmd.Parameters.AddWithValue("@runningValue", runningValue);
                dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);

                dbconfig.cmd.ExecuteNonQuery();
            }

            // Each delete is also limited to this invoice's transNum, so a detailNum from another
            // invoice is left alone. An empty list deletes nothing.
            foreach (int detailNum in listDetailNum)
            {
                dbconfig.Execute_Tsql("DELETE FROM `sapt1` WHERE transNum=@transNum AND detailNum=@dNum", dbconfig.conn);

                dbconfig.cmd.Parameters.AddWithValue("@dNum", detailNum);
                dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);

                dbconfig.cmd.ExecuteNonQuery();
            }
        }
    }
}
