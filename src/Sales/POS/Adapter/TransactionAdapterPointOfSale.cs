/*
 * Reads and writes point-of-sale records in a MySQL database: header lookups for sales, outlet
 * sales and two kinds of returns, line details, transaction types, discount tables, and member
 * points. Every method creates a fresh DatabaseConfiguration in the shared dbconfig field and uses
 * the command that Execute_Tsql leaves in dbconfig.cmd, or a MySqlDataAdapter, to run its SQL.
 * Read methods open and close their own connection. The points and cancel writers run their
 * statements on a connection the caller passes in, so they take part in whatever the caller has
 * open on it. The four header readers share one pattern: with no number or "1" they load the first
 * or last row by transNum, and otherwise the row numbered one below the argument.
 */
using System;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using GARVEREL.Database;
using MySql.Data.MySqlClient;
using GARVEREL.Customer.Class;
using GARVEREL.General_Information.Class;
using GARVEREL.Sales.POS.Transactions;
using GARVEREL.Systems.Setup.Class;
using GARVEREL.HumanResource.Class;
using GARVEREL.Accounting.Class;

namespace GARVEREL.Sales.POS.Adapter
{
    class TransactionAdapterPointOfSale
    {
        /// <summary>
        /// Each method overwrites this field with a new DatabaseConfiguration, so after a call it
        /// holds only that call's command and connection; methods never reuse an earlier call's
        /// state.
        /// </summary>
        DatabaseConfiguration dbconfig;


        /// <summary>
        /// Returns the loyalty points a sale's lines earn, computed entirely in SQL; on any
        /// exception the error is discarded and 0 is returned, so callers cannot tell a failure
        /// from a sale that earns nothing.
        /// </summary>
        public decimal getPoints(int transNum, MySqlConnection conn)
        {
            decimal pointsEarned = 0;
            try
            {
                // Lines of sapt1 are joined through ii000 (item to icNum) to sapks (points rule
                // per icNum), then totals are summed per distinct (points, minimumPurchase) rule.
                // A group earns (sum / minimumPurchase) * points only if its sum reaches the
                // minimum; MySQL's / keeps the fraction, so totals 1250 with minimum 500 and
                // points 2 give 2.5 * 2 = 5, while 450 gives 0. COALESCE turns "no matching lines"
                // into 0. transNum is an int, so only digits reach the formatted text.
                string sql = string.Format(@"select COALESCE(sum(y.pointsEarned),0) as pointsEarned 
                                                from
                                                (
                                                select x.points,x.minimumPurchase,sum(x.total) as total,   
                                                (CASE 
                                                    WHEN sum(x.total) >= x.minimumPurchase 
                                                    THEN ((sum(x.total) / x.minimumPurchase) * points) 
                                                    ELSE 0
                                                END  ) as pointsEarned
                                                from 
                                                (SELECT a.itemCode, a.total, b.icNum, c.points, c.minimumPurchase
                                                FROM sapt1 a
                                                inner join ii000 b
                                                on a.itemCode = b.itemCode
                                                inner join sapks c
                                                on b.icnum = c.icnum
                                                where a.transNum = {0}
                                                ) as x
                                                group by x.points, x.minimumPurchase
                                                ) as y", transNum);
                dbconfig = new DatabaseConfiguration();
                dbconfig.Execute_Tsql(sql, conn);
                MySqlDataReader rec;

                // Execute_Tsql has already placed the SQL in dbconfig.cmd on the caller's
                // connection; the reader is run on that command.
                rec = dbconfig.cmd.ExecuteReader();
                if (rec.HasRows)
                {
                    while (rec.Read())
                    {
                        // The outer SUM always yields exactly one row, so the loop runs once; the
                        // value goes through ToString and decimal.Parse, which follow the current
                        // culture's number format.
                        pointsEarned = decimal.Parse(rec["pointsEarned"].ToString());
                    }
                }
                // The reader is closed here but not in a finally, so if Read or Parse throws, it
                // stays open on the caller's connection, which then cannot run another command
                // until it is closed.
                rec.Close();

            }
            catch (Exception ex)
            {
                string s = ex.Message;
            }

            return pointsEarned;
        }
        private void insertDetailPayment(int transNum, MySqlConnection conn)
        {



        }

        /// <summary>
        /// Writes one row to sapke recording points for a member and card against a transaction;
        /// isEarned is passed through as an int flag, and the insert runs on the caller's
        /// connection.
        /// </summary>
        public void insertPoints(decimal points, int transNum, string memberId, string cardNumber, int isEarned, MySqlConnection conn)
        {
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            // Named parameters are matched by name, so the order of the AddWithValue calls below
            // need not follow the column list.
            dbconfig.Execute_Tsql(@"INSERT INTO sapke (memberId,cardNumber,transNum,pointsEarned,isEarned,idUser) VALUES (@memberId,@cardNumber,@transNum,@pointsEarned,@isEarned,@idUser)", conn);
            dbconfig.cmd.Parameters.AddWithValue("@transNum", transNum);
            dbconfig.cmd.Parameters.AddWithValue("@cardNumber", cardNumber);
            dbconfig.cmd.Parameters.AddWithValue("@memberId", memberId);
            dbconfig.cmd.Parameters.AddWithValue("@pointsEarned", points);
            dbconfig.cmd.Parameters.AddWithValue("@isEarned", isEarned);
            // idUser is the field set from frmLogin.idUser when this adapter object was created,
            // not read again at insert time.
            dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Replaces the member's kanegoPoints in cci00 with the given value rather than adding to
        /// it, so the caller must pass the new running total; a memberId with no row updates
        /// nothing and raises no error.
        /// </summary>
        public void updateMemberKanegoPoints(string MemberId, decimal  kanegoPoints, MySqlConnection conn)
        {
            dbconfig = new DatabaseConfiguration();

            dbconfig.Execute_Tsql(@"UPDATE cci00 SET kanegoPoints=@kanegoPoints WHERE memberId = @MemberId", conn);
            dbconfig.cmd.Parameters.AddWithValue("@MemberId", MemberId);
            dbconfig.cmd.Parameters.AddWithValue("@kanegoPoints", kanegoPoints);
            dbconfig.cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Loads transaction types for a module whose operand is '-' into a table with transtype
        /// and description columns.
        /// </summary>
        public DataTable getTranstype(string module)
        {
            DataTable cbList = new DataTable();
            try
            {

                dbconfig = new DatabaseConfiguration();

                dbconfig.Set_Connection(dbconfig.ConnectionString);

                MySqlDataAdapter adapter = new MySqlDataAdapter("SELECT transtype, description from sst00 where module=@module and operand='-'", dbconfig.conn);
                adapter.SelectCommand.Parameters.AddWithValue("@module", module);
                adapter.Fill(cbList);
                adapter.Dispose();

            }
            catch
            {
                // The rethrow sends the error to the caller, and the finally still closes the
                // connection first.
                throw;
            }
            finally
            {
                // If the DatabaseConfiguration constructor itself throws, dbconfig still holds the
                // previous call's object, and this closes that object's connection instead.
                dbconfig.Close_Connection(dbconfig.conn);
            }

            return cbList;
        }

        /// <summary>
        /// Returns only the description column for a module and a given operand. Unlike the
        /// overload above, any error is swallowed and an empty or partly filled table is returned.
        /// </summary>
        public DataTable getTranstype(string module, string operand)
        {
            DataTable cbList = new DataTable();

            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                MySqlDataAdapter adapter = new MySqlDataAdapter("SELECT description from sst00 where module=@module and operand=@operand ", dbconfig.conn);
                adapter.SelectCommand.Parameters.AddWithValue("@module", module);
                adapter.SelectCommand.Parameters.AddWithValue("@operand", operand);
                adapter.Fill(cbList);
                adapter.Dispose();
            }
            catch (Exception ex)
            {

            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

            return cbList;
        }


        /// <summary>
        /// Loads one sales header from sapt0 joined to sst00 for the type's description and
        /// posType. An empty transNum or "1" selects the first row (orderBy not "desc") or the last
        /// row ("desc"). Any other value loads the row numbered one below it: "15" loads transNum
        /// 14. Five extra header values come back through the out parameters.
        /// </summary>
        public PointOfSale getTransaction(string transNum, string orderBy, out decimal paidToDate, out string colaReference, out string signatory, out string lrBatch, out string lrType)
        {
            // The out values are gathered in these locals and copied out after the finally, so
            // every out parameter is assigned on all paths, including when an exception is caught:
            // 0 and null unless a row was read.
            decimal paidToDateTemp = 0;
            string colaReferenceTemp = null;
            string signatoryTemp = null, lrBatchTemp = null, lrTypeTemp = null;
            PointOfSale trans = new PointOfSale();
            dbconfig = new DatabaseConfiguration();
            try
            {
                // SafeOrderBy reduces orderBy to "asc" or "desc", so only those words are
                // concatenated into the SQL; with limit 1 this picks the lowest or highest
                // transNum.
                string sql = string.Format(@"SELECT a.NoEffectOnInventory,a.srDiscount, a.feedsDiscount, a.vat, a.vatExemptSales, a.vatAmount , a.lrreference,a.crossreference,a.paidToDate,b.description,a.transNum,a.total,a.transDate,a.transType,a.reference, a.customerType,a.memberId,a.memberName,a.employeeID,a.employeeName,a.youngCoopID,a.youngCoopName, a.amountTendered,a.cancelled,a.status,a.extracted,a.colaReference, a.segmentCode,a.businessSegment,a.branchCode, a.signatory,a.remarks,a.lrBatch,a.lrType, b.postype, a.dedDiscount, a.accountCode, a.accountName, a.accountNo, a.returned, a.colaid"
                    + " FROM sapt0 a inner join sst00 b on b.transType = a.transType order by a.transNum " + SafeOrderBy(orderBy) + " limit 1");
                if (transNum != "" && transNum != "1")
                {
                    // int.Parse throws FormatException for non-numeric text; that is caught below
                    // and shown in a message box, and an unfilled PointOfSale is returned.
                    sql = string.Format(@"SELECT a.NoEffectOnInventory, a.srDiscount, a.feedsDiscount, a.vat, a.vatExemptSales, a.vatAmount ,a.lrreference,a.crossreference,a.paidToDate,b.description,a.transNum,a.total,a.transDate,a.transType,a.reference, a.customerType,a.memberId,a.memberName,a.employeeID,a.employeeName,a.youngCoopID,a.youngCoopName, a.amountTendered,a.cancelled,a.status,a.extracted,a.colaReference, a.segmentCode,a.businessSegment,a.branchCode, a.signatory,a.remarks,a.lrBatch,a.lrType, b.postype, a.dedDiscount, a.accountCode, a.accountName,a.accountNo, a.returned, a.colaid"
                        + " FROM sapt0 a inner join sst00 b on b.transType = a.transType  where a.transNum={0}", int.Parse(transNum) - 1);
                }


                dbconfig.Set_Connection(dbconfig.ConnectionString);
                // Begin_transaction is called before the query runs on dbconfig.conn; the finally
                // below only closes that connection.
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql(sql, dbconfig.conn);

                MySqlDataReader rec = dbconfig.cmd.ExecuteReader();
                DataTable data = new DataTable();

                // DataTable.Load reads the reader to its end, so the rows can be mapped after
                // reading has finished.
                data.Load(rec);

                // With limit 1 or a transNum filter there is normally at most one row. If none
                // matches, trans keeps its freshly constructed state. If several match, each pass
                // rebuilds the nested objects and the last row wins.
                foreach (DataRow row in data.Rows)
                {
                    trans.transNum = int.Parse(row["transNum"].ToString());
                    trans.transType = row["description"].ToString();
                    // The nested segment, customer, name, address and account objects are created
                    // here, inside the loop, so they exist only when a row was found; callers must
                    // not use them on an empty result.
                    trans.segment = new Systems.Setup.Class.Segment();
                    trans.segment.bsegment = new Systems.Setup.Class.BusinessSegments();
                    trans.segment.bsegment.branch = new Systems.Setup.Class.Branch();
                    trans.warehouse = new Systems.Setup.Class.Warehouse();
                    trans.customer = new Customer.Class.Member();
                    // The same header fills three parties: member, young cooperative and employee.
                    // Only MemberId or employeeId and PersonName.FirstName are set for each, and
                    // the whole stored name goes into FirstName.
                    trans.customer.member = new Customer.Class.Member();
                    trans.customer.youngCoop = new YoungCooperative();
                    trans.customer.member.PersonName = new General_Information.Class.Name();
                    trans.customer.member.PersonAddress = new General_Information.Class.Address();
                    trans.customer.youngCoop.PersonName = new General_Information.Class.Name();
                    trans.customer.youngCoop.PersonAddress = new General_Information.Class.Address();
                    trans.customer.employee = new HumanResource.Class.Employee();
                    trans.customer.employee.PersonName = new General_Information.Class.Name();
                    trans.customer.employee.PersonAddress = new General_Information.Class.Address();
                    trans.coa = new ChartOfAccount();


                    trans.customer.member.MemberId = row["memberId"].ToString();
                    trans.customer.member.PersonName.FirstName = row["memberName"].ToString();
                    trans.customer.youngCoop.MemberId = row["youngCoopID"].ToString();
                    trans.customer.youngCoop.PersonName.FirstName = row["youngCoopName"].ToString();
                    trans.customer.employee.employeeId = row["employeeID"].ToString();
                    trans.customer.employee.PersonName.FirstName = row["employeeName"].ToString();
                    trans.reference = row["reference"].ToString();
                    trans.customerType = row["customerType"].ToString();
                    trans.transType = row["description"].ToString();
                    trans.crossReference = row["crossreference"].ToString();
                    // decimal.Parse of ToString throws on a NULL column, because DBNull.ToString()
                    // is empty; the exception ends mapping part way and leaves trans partly
                    // filled.
                    trans.total = decimal.Parse(row["total"].ToString());
                    trans.amountReceived = decimal.Parse(row["amountTendered"].ToString());
                    trans.segment.segmentCode = row["segmentCode"].ToString();
                    trans.segment.bsegment.bussinessSegmentCode = row["businessSegment"].ToString();
                    trans.segment.bsegment.branch.branchCode = row["branchCode"].ToString();
                    // A direct unboxing cast throws InvalidCastException unless the column loads
                    // as a boxed bool, so a NULL here also aborts the mapping.
                    trans.cancelled = (bool)row["cancelled"];
                    trans.NoEffectOnInventory = (bool)row["NoEffectOnInventory"];
                    trans.status = row["status"].ToString();
                    trans.remarks = row["remarks"].ToString();
                    trans.lrref = row["lrreference"].ToString();
                    trans.srDiscount = decimal.Parse(row["srDiscount"].ToString());
                    trans.feedsDiscount = decimal.Parse(row["feedsDiscount"].ToString());
                    trans.vat = decimal.Parse(row["vat"].ToString());
                    trans.vatExempt = decimal.Parse(row["vatExemptSales"].ToString());
                    trans.vatableAmount = decimal.Parse(row["vatAmount"].ToString());
                    trans.dedDiscount = decimal.Parse(row["dedDiscount"].ToString());

                    // The date goes through a string and back with DateTime.Parse, both in the
                    // current culture.
                    trans.transDate = DateTime.Parse(row["transDate"].ToString());

                    trans.posType = row["posType"].ToString();

                    paidToDateTemp = decimal.Parse(row["paidToDate"].ToString());
                    colaReferenceTemp = row["colaReference"].ToString();
                    signatoryTemp = row["signatory"].ToString();
                    lrBatchTemp = row["lrBatch"].ToString();
                    lrTypeTemp = row["lrType"].ToString();

                    trans.coa.accountCode = row["accountCode"].ToString();
                    trans.coa.accountName = row["accountName"].ToString();
                    trans.accountNo = row["accountNo"].ToString();
                    // Convert.ToInt32 and Convert.ToBoolean throw on DBNull, so colaid and
                    // returned must be non-null for the mapping to finish.
                    trans.ColaID = Convert.ToInt32(row["colaid"]);
                    trans.Returned = Convert.ToBoolean(row["returned"]);
                }
                rec.Close();


            }
            catch (Exception ex)
            {

                // Errors are shown to the user and not rethrown, so the caller always gets a
                // PointOfSale back and must tell a real record from an empty one itself, for
                // example by transNum.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
            paidToDate = paidToDateTemp;
            colaReference = colaReferenceTemp;
            signatory = signatoryTemp;
            lrBatch = lrBatchTemp;
            lrType = lrTypeTemp;
            return trans;
        }

        /// <summary>
        /// Same navigation and mapping as getTransaction but reads cgo00. It does not read colaid
        /// or returned, so ColaID and Returned keep whatever PointOfSale gives them when
        /// constructed.
        /// </summary>
        public PointOfSale getTransactionCGOutlet(string transNum, string orderBy, out decimal paidToDate, out string colaReference, out string signatory, out string lrBatch, out string lrType)
        {
            decimal paidToDateTemp = 0;
            string colaReferenceTemp = null;
            string signatoryTemp = null, lrBatchTemp = null, lrTypeTemp = null;
            PointOfSale trans = new PointOfSale();
            dbconfig = new DatabaseConfiguration();
            try
            {
                // sst00 is joined on the constant type 'GO' in module 'PAIWI OUTLET' rather than
                // on the row's own transType, so description and posType come from that sst00 row
                // for every cgo00 record. If several sst00 rows match, each cgo00 row appears once
                // per match before limit 1 applies.
                string sql = string.Format(@"SELECT a.NoEffectOnInventory,a.srDiscount, a.feedsDiscount, a.vat, a.vatExemptSales, a.vatAmount , a.lrreference,a.crossreference,a.paidToDate,b.description,a.transNum,a.total,a.transDate,a.transType,a.reference, a.customerType,a.memberId,a.memberName,a.employeeID,a.employeeName,a.youngCoopID,a.youngCoopName, a.amountTendered,a.cancelled,a.status,a.extracted,a.colaReference, a.segmentCode,a.businessSegment,a.branchCode, a.signatory,a.remarks,a.lrBatch,a.lrType, b.postype, a.dedDiscount, a.accountCode, a.accountName, a.accountNo"
                    + " FROM cgo00 a inner join sst00 b on b.transType = 'GO' where b.module = 'PAIWI OUTLET' order by a.transNum " + SafeOrderBy(orderBy) + " limit 1");
                if (transNum != "" && transNum != "1")
                {
                    // Here the transNum filter is added to the same constant join condition, so
                    // the number-minus-one rule matches getTransaction.
                    sql = string.Format(@"SELECT a.NoEffectOnInventory, a.srDiscount, a.feedsDiscount, a.vat, a.vatExemptSales, a.vatAmount ,a.lrreference,a.crossreference,a.paidToDate,b.description,a.transNum,a.total,a.transDate,a.transType,a.reference, a.customerType,a.memberId,a.memberName,a.employeeID,a.employeeName,a.youngCoopID,a.youngCoopName, a.amountTendered,a.cancelled,a.status,a.extracted,a.colaReference, a.segmentCode,a.businessSegment,a.branchCode, a.signatory,a.remarks,a.lrBatch,a.lrType, b.postype, a.dedDiscount, a.accountCode, a.accountName,a.accountNo"
                        + " FROM cgo00 a inner join sst00 b on b.transType = 'GO' where b.module = 'PAIWI OUTLET' and a.transNum={0}", int.Parse(transNum) - 1);
                }


                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql(sql, dbconfig.conn);

                MySqlDataReader rec = dbconfig.cmd.ExecuteReader();
                DataTable data = new DataTable();

                data.Load(rec);

                foreach (DataRow row in data.Rows)
                {
                    trans.transNum = int.Parse(row["transNum"].ToString());
                    trans.transType = row["description"].ToString();
                    trans.segment = new Systems.Setup.Class.Segment();
                    trans.segment.bsegment = new Systems.Setup.Class.BusinessSegments();
                    trans.segment.bsegment.branch = new Systems.Setup.Class.Branch();
                    trans.warehouse = new Systems.Setup.Class.Warehouse();
                    trans.customer = new Customer.Class.Member();
                    trans.customer.member = new Customer.Class.Member();
                    trans.customer.youngCoop = new YoungCooperative();
                    trans.customer.member.PersonName = new General_Information.Class.Name();
                    trans.customer.member.PersonAddress = new General_Information.Class.Address();
                    trans.customer.youngCoop.PersonName = new General_Information.Class.Name();
                    trans.customer.youngCoop.PersonAddress = new General_Information.Class.Address();
                    trans.customer.employee = new HumanResource.Class.Employee();
                    trans.customer.employee.PersonName = new General_Information.Class.Name();
                    trans.customer.employee.PersonAddress = new General_Information.Class.Address();
                    trans.coa = new ChartOfAccount();


                    trans.customer.member.MemberId = row["memberId"].ToString();
                    trans.customer.member.PersonName.FirstName = row["memberName"].ToString();
                    trans.customer.youngCoop.MemberId = row["youngCoopID"].ToString();
                    trans.customer.youngCoop.PersonName.FirstName = row["youngCoopName"].ToString();
                    trans.customer.employee.employeeId = row["employeeID"].ToString();
                    trans.customer.employee.PersonName.FirstName = row["employeeName"].ToString();
                    trans.reference = row["reference"].ToString();
                    trans.customerType = row["customerType"].ToString();
                    trans.transType = row["description"].ToString();
                    trans.crossReference = row["crossreference"].ToString();
                    trans.total = decimal.Parse(row["total"].ToString());
                    trans.amountReceived = decimal.Parse(row["amountTendered"].ToString());
                    trans.segment.segmentCode = row["segmentCode"].ToString();
                    trans.segment.bsegment.bussinessSegmentCode = row["businessSegment"].ToString();
                    trans.segment.bsegment.branch.branchCode = row["branchCode"].ToString();
                    trans.cancelled = (bool)row["cancelled"];
                    trans.NoEffectOnInventory = (bool)row["NoEffectOnInventory"];
                    trans.status = row["status"].ToString();
                    trans.remarks = row["remarks"].ToString();
                    trans.lrref = row["lrreference"].ToString();
                    trans.srDiscount = decimal.Parse(row["srDiscount"].ToString());
                    trans.feedsDiscount = decimal.Parse(row["feedsDiscount"].ToString());
                    trans.vat = decimal.Parse(row["vat"].ToString());
                    trans.vatExempt = decimal.Parse(row["vatExemptSales"].ToString());
                    trans.vatableAmount = decimal.Parse(row["vatAmount"].ToString());
                    trans.dedDiscount = decimal.Parse(row["dedDiscount"].ToString());
                    trans.transDate = DateTime.Parse(row["transDate"].ToString());

                    trans.posType = row["posType"].ToString();

                    paidToDateTemp = decimal.Parse(row["paidToDate"].ToString());
                    colaReferenceTemp = row["colaReference"].ToString();
                    signatoryTemp = row["signatory"].ToString();
                    lrBatchTemp = row["lrBatch"].ToString();
                    lrTypeTemp = row["lrType"].ToString();

                    trans.coa.accountCode = row["accountCode"].ToString();
                    trans.coa.accountName = row["accountName"].ToString();
                    trans.accountNo = row["accountNo"].ToString();
                }
                rec.Close();


            }
            catch (Exception ex)
            {

                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
            paidToDate = paidToDateTemp;
            colaReference = colaReferenceTemp;
            signatory = signatoryTemp;
            lrBatch = lrBatchTemp;
            lrType = lrTypeTemp;
            return trans;
        }


        /// <summary>
        /// Loads a customer return header from sapr0 with the same navigation rules. The column
        /// list is shorter, so warehouse, account, VAT and discount fields, lrref and posType are
        /// never set and keep their constructed state.
        /// </summary>
        public PointOfSale getTransactionReturnFromCustomer(string transNum, string orderBy, out decimal paidToDate, out string colaReference, out string signatory, out string lrBatch, out string lrType)
        {
            decimal paidToDateTemp = 0;
            string colaReferenceTemp = null;
            string signatoryTemp = null, lrBatchTemp = null, lrTypeTemp = null;
            PointOfSale trans = new PointOfSale();
            dbconfig = new DatabaseConfiguration();
            try
            {
                // orderBy again passes through SafeOrderBy; only the table and the column list
                // differ from getTransaction.
                string sql = string.Format(@"SELECT a.crossreference,a.paidToDate,b.description,a.transNum,a.total,a.transDate,a.transType,a.reference, a.customerType,a.memberId,a.memberName,a.employeeID,a.employeeName,a.youngCoopID,a.youngCoopName, a.amountTendered,a.cancelled,a.status,a.extracted,a.colaReference, a.segmentCode,a.businessSegment,a.branchCode, a.signatory,a.remarks,a.lrBatch,a.lrType"
                    + " FROM sapr0 a inner join sst00 b on b.transType = a.transType order by a.transNum " + SafeOrderBy(orderBy) + " limit 1");
                if (transNum != "" && transNum != "1")
                {
                    sql = string.Format(@"SELECT a.crossreference,a.paidToDate,b.description,a.transNum,a.total,a.transDate,a.transType,a.reference, a.customerType,a.memberId,a.memberName,a.employeeID,a.employeeName,a.youngCoopID,a.youngCoopName, a.amountTendered,a.cancelled,a.status,a.extracted,a.colaReference, a.segmentCode,a.businessSegment,a.branchCode, a.signatory,a.remarks,a.lrBatch,a.lrType"
                        + " FROM sapr0 a inner join sst00 b on b.transType = a.transType  where a.transNum={0}", int.Parse(transNum) - 1);
                }


                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql(sql, dbconfig.conn);

                MySqlDataReader rec = dbconfig.cmd.ExecuteReader();
                DataTable data = new DataTable();

                data.Load(rec);

                foreach (DataRow row in data.Rows)
                {
                    trans.transNum = int.Parse(row["transNum"].ToString());
                    trans.transType = row["description"].ToString();
                    // No warehouse or ChartOfAccount object is created here, so trans.warehouse
                    // and trans.coa are not set by this method.
                    trans.segment = new Systems.Setup.Class.Segment();
                    trans.segment.bsegment = new Systems.Setup.Class.BusinessSegments();
                    trans.segment.bsegment.branch = new Systems.Setup.Class.Branch();
                    trans.customer = new Customer.Class.Member();
                    trans.customer.member = new Customer.Class.Member();
                    trans.customer.youngCoop = new YoungCooperative();
                    trans.customer.member.PersonName = new General_Information.Class.Name();
                    trans.customer.member.PersonAddress = new General_Information.Class.Address();
                    trans.customer.youngCoop.PersonName = new General_Information.Class.Name();
                    trans.customer.youngCoop.PersonAddress = new General_Information.Class.Address();
                    trans.customer.employee = new HumanResource.Class.Employee();
                    trans.customer.employee.PersonName = new General_Information.Class.Name();
                    trans.customer.employee.PersonAddress = new General_Information.Class.Address();


                    trans.customer.member.MemberId = row["memberId"].ToString();
                    trans.customer.member.PersonName.FirstName = row["memberName"].ToString();
                    trans.customer.youngCoop.MemberId = row["youngCoopID"].ToString();
                    trans.customer.youngCoop.PersonName.FirstName = row["youngCoopName"].ToString();
                    trans.customer.employee.employeeId = row["employeeID"].ToString();
                    trans.customer.employee.PersonName.FirstName = row["employeeName"].ToString();
                    trans.reference = row["reference"].ToString();
                    trans.customerType = row["customerType"].ToString();
                    trans.transType = row["description"].ToString();
                    trans.crossReference = row["crossreference"].ToString();
                    trans.total = decimal.Parse(row["total"].ToString());
                    trans.amountReceived = decimal.Parse(row["amountTendered"].ToString());
                    trans.segment.segmentCode = row["segmentCode"].ToString();
                    trans.segment.bsegment.bussinessSegmentCode = row["businessSegment"].ToString();
                    trans.segment.bsegment.branch.branchCode = row["branchCode"].ToString();
                    trans.cancelled = (bool)row["cancelled"];
                    trans.status = row["status"].ToString();
                    trans.remarks = row["remarks"].ToString();

                    trans.transDate = DateTime.Parse(row["transDate"].ToString());

                    paidToDateTemp = decimal.Parse(row["paidToDate"].ToString());
                    colaReferenceTemp = row["colaReference"].ToString();
                    signatoryTemp = row["signatory"].ToString();
                    lrBatchTemp = row["lrBatch"].ToString();
                    lrTypeTemp = row["lrType"].ToString();
                }
                rec.Close();


            }
            catch (Exception ex)
            {

                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
            paidToDate = paidToDateTemp;
            colaReference = colaReferenceTemp;
            signatory = signatoryTemp;
            lrBatch = lrBatchTemp;
            lrType = lrTypeTemp;
            return trans;
        }

        /// <summary>
        /// Loads a return-from-outlet header from rfo00. The SQL, the mapping and the fields left
        /// unset are the same as getTransactionReturnFromCustomer; only the source table differs.
        /// </summary>
        public PointOfSale getTransactionReturnFromOutlet(string transNum, string orderBy, out decimal paidToDate, out string colaReference, out string signatory, out string lrBatch, out string lrType)
        {
            decimal paidToDateTemp = 0;
            string colaReferenceTemp = null;
            string signatoryTemp = null, lrBatchTemp = null, lrTypeTemp = null;
            PointOfSale trans = new PointOfSale();
            dbconfig = new DatabaseConfiguration();
            try
            {
                // For a given transNum this loads the row numbered one below it, as in the other
                // readers; an empty value or "1" falls back to the first or last row by orderBy.
                string sql = string.Format(@"SELECT a.crossreference,a.paidToDate,b.description,a.transNum,a.total,a.transDate,a.transType,a.reference, a.customerType,a.memberId,a.memberName,a.employeeID,a.employeeName,a.youngCoopID,a.youngCoopName, a.amountTendered,a.cancelled,a.status,a.extracted,a.colaReference, a.segmentCode,a.businessSegment,a.branchCode, a.signatory,a.remarks,a.lrBatch,a.lrType"
                    + " FROM rfo00 a inner join sst00 b on b.transType = a.transType order by a.transNum " + SafeOrderBy(orderBy) + " limit 1");
                if (transNum != "" && transNum != "1")
                {
                    sql = string.Format(@"SELECT a.crossreference,a.paidToDate,b.description,a.transNum,a.total,a.transDate,a.transType,a.reference, a.customerType,a.memberId,a.memberName,a.employeeID,a.employeeName,a.youngCoopID,a.youngCoopName, a.amountTendered,a.cancelled,a.status,a.extracted,a.colaReference, a.segmentCode,a.businessSegment,a.branchCode, a.signatory,a.remarks,a.lrBatch,a.lrType"
                        + " FROM rfo00 a inner join sst00 b on b.transType = a.transType  where a.transNum={0}", int.Parse(transNum) - 1);
                }


                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql(sql, dbconfig.conn);

                MySqlDataReader rec = dbconfig.cmd.ExecuteReader();
                DataTable data = new DataTable();

                data.Load(rec);

                foreach (DataRow row in data.Rows)
                {
                    trans.transNum = int.Parse(row["transNum"].ToString());
                    trans.transType = row["description"].ToString();
                    trans.segment = new Systems.Setup.Class.Segment();
                    trans.segment.bsegment = new Systems.Setup.Class.BusinessSegments();
                    trans.segment.bsegment.branch = new Systems.Setup.Class.Branch();
                    trans.customer = new Customer.Class.Member();
                    trans.customer.member = new Customer.Class.Member();
                    trans.customer.youngCoop = new YoungCooperative();
                    trans.customer.member.PersonName = new General_Information.Class.Name();
                    trans.customer.member.PersonAddress = new General_Information.Class.Address();
                    trans.customer.youngCoop.PersonName = new General_Information.Class.Name();
                    trans.customer.youngCoop.PersonAddress = new General_Information.Class.Address();
                    trans.customer.employee = new HumanResource.Class.Employee();
                    trans.customer.employee.PersonName = new General_Information.Class.Name();
                    trans.customer.employee.PersonAddress = new General_Information.Class.Address();


                    trans.customer.member.MemberId = row["memberId"].ToString();
                    trans.customer.member.PersonName.FirstName = row["memberName"].ToString();
                    trans.customer.youngCoop.MemberId = row["youngCoopID"].ToString();
                    trans.customer.youngCoop.PersonName.FirstName = row["youngCoopName"].ToString();
                    trans.customer.employee.employeeId = row["employeeID"].ToString();
                    trans.customer.employee.PersonName.FirstName = row["employeeName"].ToString();
                    trans.reference = row["reference"].ToString();
                    trans.customerType = row["customerType"].ToString();
                    trans.transType = row["description"].ToString();
                    trans.crossReference = row["crossreference"].ToString();
                    trans.total = decimal.Parse(row["total"].ToString());
                    trans.amountReceived = decimal.Parse(row["amountTendered"].ToString());
                    trans.segment.segmentCode = row["segmentCode"].ToString();
                    trans.segment.bsegment.bussinessSegmentCode = row["businessSegment"].ToString();
                    trans.segment.bsegment.branch.branchCode = row["branchCode"].ToString();
                    trans.cancelled = (bool)row["cancelled"];
                    trans.status = row["status"].ToString();
                    trans.remarks = row["remarks"].ToString();

                    trans.transDate = DateTime.Parse(row["transDate"].ToString());

                    paidToDateTemp = decimal.Parse(row["paidToDate"].ToString());
                    colaReferenceTemp = row["colaReference"].ToString();
                    signatoryTemp = row["signatory"].ToString();
                    lrBatchTemp = row["lrBatch"].ToString();
                    lrTypeTemp = row["lrType"].ToString();
                }
                rec.Close();


            }
            catch (Exception ex)
            {

                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
            paidToDate = paidToDateTemp;
            colaReference = colaReferenceTemp;
            signatory = signatoryTemp;
            lrBatch = lrBatchTemp;
            lrType = lrTypeTemp;
            return trans;
        }

        /// <summary>
        /// Returns the line items of one sale from SAPT1. Errors are rethrown after the connection
        /// is closed.
        /// </summary>
        public DataTable getTransactionDetail(string transNum)
        {
            DataTable cbList = new DataTable();
            try
            {
                dbconfig = new DatabaseConfiguration();

                dbconfig.Set_Connection(dbconfig.ConnectionString);
                // FORMAT(x,2) rounds to two places and inserts thousands separators, so 1234.5
                // becomes the text "1,234.50". These columns arrive as strings that a caller must
                // strip of commas before parsing. accountCode is always an empty placeholder, and
                // vat is renamed tax; vatable, vatExempt and dedDiscount stay unformatted.
                MySqlDataAdapter adapter = new MySqlDataAdapter(@"SELECT runningQuantity,barcode,itemCode,itemDescription as itemName,uomCode,
                    uomDescription,CAST(format(quantity,2) as CHAR(50)) as quantity,CAST(format(feedsDiscount,2) as CHAR(50)) as discount,
                    CAST(format(sellingPrice,2) as CHAR(50)) as price,CAST(format(cost,2) as CHAR(50)) as cost,CAST(format(Total,2) as CHAR(50)) as Total,CAST(format(conversion,2) as CHAR(50)) as conversion,'' as accountCode,CAST(format((conversion*quantity),2) as CHAR(50)) as totalConversion,CAST(format(srDiscount,2) as CHAR(50)) as srDiscount, CAST(format(kanegoDiscount,2) as CHAR(50)) as kanegoDiscount, vat as 'tax', vatable, vatExempt, dedDiscount from SAPT1 where transNum=@transNum;", dbconfig.conn);
                // transNum is bound as a string parameter and compared by MySQL against the
                // numeric column; non-numeric text matches no rows rather than throwing.
                adapter.SelectCommand.Parameters.AddWithValue("@transNum", transNum);
                adapter.Fill(cbList);
                adapter.Dispose();
            }
            catch
            {
                throw;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

            return cbList;

        }

        /// <summary>
        /// Marks a document as cancelled and closed in the named table, on the caller's connection.
        /// The row changed is the one whose reference equals trans.crossReference. Its
        /// crossreference is set to trans.reference, so the two records point at each other, and
        /// its remarks to trans.remarks.
        /// </summary>
        public void cancelDocument(PointOfSale trans, MySqlConnection conn, string tableName)
        {
            dbconfig = new DatabaseConfiguration();

            dbconfig.Set_Connection(dbconfig.ConnectionString);

            // SafeTableName runs while the string is built, so a bad name throws ArgumentException
            // before any command is prepared; the table name cannot be a parameter, which is why
            // it is checked instead.
            dbconfig.Execute_Tsql("UPDATE " + SafeTableName(tableName) + " set cancelled = 1,status = 'CLOSED', crossreference=@crossReference, remarks=@remarks where reference=@reference", conn);

            // @reference takes trans.crossReference and @crossReference takes trans.reference.
            // Swapping these lines would cancel the wrong document.
            dbconfig.cmd.Parameters.AddWithValue("@reference", trans.crossReference);
            dbconfig.cmd.Parameters.AddWithValue("@crossReference", trans.reference);
            dbconfig.cmd.Parameters.AddWithValue("@remarks", trans.remarks);

            dbconfig.cmd.ExecuteNonQuery();

        }

        /// <summary>
        /// Searches sales headers by partial reference or member id, newest first, up to 100 rows.
        /// There is no catch, so errors reach the caller after the finally closes the connection.
        /// </summary>
        public System.Data.DataTable getPOSTransaction(string searchKey)
        {

            System.Data.DataTable cbList = new System.Data.DataTable();

            dbconfig = new DatabaseConfiguration();

            dbconfig.Set_Connection(dbconfig.ConnectionString);

            // An empty searchKey runs a query with limit 0, returning a table that has the five
            // columns but no rows, so bound grids still get their columns.
            string sqlQuery = "select transnum,reference,memberId,memberName,Total from sapt0 limit 0";

            if (searchKey != "")
            {
                // The same @searchKey is used twice; MySQL binds the one value to both places.
                sqlQuery = "select transnum,reference,memberId,memberName,Total from sapt0  where reference like @searchKey or memberId like @searchKey order by transdate desc limit 100;";

            }

            try
            {
            MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(sqlQuery, dbconfig.conn);

            // The key is wrapped in % for a contains-match: "AB" becomes "%AB%". A null key is not
            // caught by the empty check above and becomes "%%", matching every non-null reference.
            // % or _ typed by the user act as wildcards.
            adapter.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
            adapter.Fill(cbList);
            adapter.Dispose();
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

            return cbList;

        }


        /// <summary>
        /// Returns every row of the amount-range discount table (amountFrom, amountTo, percentage)
        /// in whatever order MySQL gives. The caller picks the bracket for an amount, and errors
        /// are rethrown.
        /// </summary>
        public DataTable getDiscountingScheme()
        {
            DataTable cbList = new DataTable();

            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                MySqlDataAdapter adapter = new MySqlDataAdapter("select  amountFrom, amountTo, percentage from sds00", dbconfig.conn);
                adapter.Fill(cbList);
                adapter.Dispose();
            }
            catch
            {
                throw;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

            return cbList;
        }


        /// <summary>
        /// Returns the bag-count discount table (noBagsFrom, noBagsTo, discountPer25Kg). Unlike
        /// getDiscountingScheme, errors are swallowed and an empty table comes back.
        /// </summary>
        public DataTable getDiscountingSchemeBag()
        {
            DataTable cbList = new DataTable();

            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                MySqlDataAdapter adapter = new MySqlDataAdapter(@"SELECT noBagsFrom, noBagsTo, discountPer25Kg FROM sdsb0 s;", dbconfig.conn);
                adapter.Fill(cbList);
                adapter.Dispose();
            }
            catch(Exception ex)
            {

            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

            return cbList;
        }

        /// <summary>
        /// Maps any sort text to one of two SQL keywords so orderBy can be concatenated into the
        /// queries above.
        /// </summary>
        private static string SafeOrderBy(string orderBy)
        {
            // " DESC " and "Desc" both give "desc". Anything else, including null, empty or other
            // text, gives "asc".
            if (orderBy != null && orderBy.Trim().Equals("desc", StringComparison.OrdinalIgnoreCase))
                return "desc";
            return "asc";
        }

        /// <summary>
        /// Lets a table name into concatenated SQL only if it has one or more ASCII letters, digits
        /// or underscores. Null, empty, spaces, dots, quotes and backticks are rejected with
        /// ArgumentException, so a schema-qualified name such as db.table fails too.
        /// </summary>
        private static string SafeTableName(string tableName)
        {
            if (tableName == null || !Regex.IsMatch(tableName, "^[A-Za-z0-9_]+$"))
                throw new ArgumentException("Invalid table name.", "tableName");
            return tableName;
        }

        /// <summary>
        /// A field initializer, so it runs when the adapter is constructed and copies
        /// frmLogin.idUser at that moment. An adapter created before login, or kept across a change
        /// of user, keeps the old value for insertPoints.
        /// </summary>
        string idUser = frmLogin.idUser;

    }
}
