/*
 * Loads stored customer-return transactions for display. getTransactionReturnFromCustomer reads
 * one header row from sapr0, joined with sst00 for the type description. getTransactionDetail
 * reads the return's line items from sapr1, and checkCrossRefAndGetSale looks up a non-cancelled
 * sale in sapt0 by reference. Each method creates its own DatabaseConfiguration in the dbconfig
 * field, opens a connection, runs its query and closes the connection, so no connection survives
 * between calls. Header fields that ReturnFromCustomer does not hold come back through out
 * parameters.
 */
using MySql.Data.MySqlClient;
using GARVEREL.Customer.Class;
using GARVEREL.Database;
using GARVEREL.General_Information.Class;
using GARVEREL.HumanResource.Class;
using GARVEREL.Inventory.Class;
using GARVEREL.Sales.Return.Transactions;
using GARVEREL.Systems.Setup.Class;
using System;
using System.Data;

namespace GARVEREL.Sales.Return.Adapter
{
    class TransactionAdapterReturn
    {
        /// <summary>
        /// Each method replaces this with a new instance at its start.
        /// </summary>
        DatabaseConfiguration dbconfig;
        /// <summary>
        /// Picks the header from transNum: blank or "1" loads the first or last record according to
        /// orderBy, and any other number loads the record numbered one below it. The out values
        /// start as 0 or null and change only when a row is read. They keep those defaults when
        /// nothing matches or the read throws.
        /// </summary>
        public ReturnFromCustomer getTransactionReturnFromCustomer(string transNum, string orderBy, out Decimal paidToDate, out String colaReference, out String signatory, out String lrBatch, out String lrType)
        {
            decimal paid2Date = 0;
            string colaRef = null;
            string sign = null;
            string batch = null;
            string type = null;
            ReturnFromCustomer trans = new ReturnFromCustomer();
            dbconfig = new DatabaseConfiguration();

            try
            {
                // orderBy is concatenated into the SQL text, so only asc or desc pass through, in
                // any case and with surrounding spaces trimmed. Any other value becomes empty,
                // which gives ascending order and therefore the lowest transNum.
                orderBy = orderBy == null ? "" : orderBy.Trim();
                if (!orderBy.Equals("asc", StringComparison.OrdinalIgnoreCase) && !orderBy.Equals("desc", StringComparison.OrdinalIgnoreCase))
                {
                    orderBy = "";
                }

                string sql = String.Format("SELECT a.crossreference,a.paidToDate,b.description,a.transNum,a.total,a.transDate,a.transType,a.reference, " +
                                                "a.customerType,a.memberId,a.memberName,a.employeeID,a.employeeName,a.youngCoopID,a.youngCoopName, a.amountTendered,a.cancelled,a.status,a.extracted,a.colaReference, a.segmentCode," +
                                                "a.businessSegment,a.branchCode, a.signatory,a.remarks,a.lrBatch,a.lrType,accountno, a.reversal, a.colareference " +
                                                "FROM sapr0 a inner join sst00 b on b.transType = a.transType order by a.transNum " + orderBy + " limit 1");

                // Example: transNum "12" queries a.transNum=11. int.Parse runs before any query,
                // so non-numeric text throws and the catch leaves every result at its default.
                if (transNum != "" && transNum != "1")
                {
                    sql = String.Format("SELECT a.crossreference,a.paidToDate,b.description,a.transNum,a.total,a.transDate,a.transType,a.reference, " +
                                            "a.customerType,a.memberId,a.memberName,a.employeeID,a.employeeName,a.youngCoopID,a.youngCoopName, a.amountTendered,a.cancelled,a.status,a.extracted,a.colaReference, a.segmentCode,a.businessSegment,a.branchCode, a.signatory,a.remarks,a.lrBatch,a.lrType,accountno, a.reversal, a.colareference " +
                                            "FROM sapr0 a inner join sst00 b on b.transType = a.transType  where a.transNum={0}", int.Parse(transNum) - 1);
                }

                this.dbconfig.Set_Connection(this.dbconfig.ConnectionString);
                dbconfig.Begin_transaction(this.dbconfig.conn);
                dbconfig.Execute_Tsql(sql, this.dbconfig.conn);
                MySqlDataReader reader = dbconfig.cmd.ExecuteReader();

                DataTable table = new DataTable();
                table.Load(reader);

                // If several rows came back, the last row's values win. The nested segment and
                // customer objects are rebuilt for each row before being filled.
                foreach (DataRow dr in table.Rows)
                {
                    trans.transNum = int.Parse(dr["transNum"].ToString());
                    trans.transType = dr["description"].ToString();
                    trans.segment = new Segment();
                    trans.segment.bsegment = new BusinessSegments();
                    trans.segment.bsegment.branch = new Branch();
                    trans.customer = new Member();
                    trans.customer.member = new Member();
                    trans.customer.member.PersonName = new Name();
                    trans.customer.member.PersonAddress = new Address();
                    trans.customer.employee = new Employee();
                    trans.customer.employee.PersonName = new Name();
                    trans.customer.employee.PersonAddress = new Address();
                    trans.customer.youngCoop = new YoungCooperative();
                    trans.customer.youngCoop.PersonName = new Name();

                    trans.customer.member.MemberId = dr["memberId"].ToString();
                    trans.customer.member.PersonName.FirstName = dr["memberName"].ToString();

                    trans.customer.employee.employeeId = dr["employeeID"].ToString();
                    trans.customer.employee.PersonName.FirstName = dr["employeeName"].ToString();

                    trans.customer.youngCoop.MemberId = dr["youngCoopId"].ToString();
                    trans.customer.youngCoop.PersonName.FirstName = dr["youngCoopName"].ToString();

                    trans.reference = dr["reference"].ToString();
                    trans.customerType = dr["customerType"].ToString();
                    trans.transType = dr["description"].ToString();
                    trans.crossReference = dr["crossreference"].ToString();
                    trans.total = decimal.Parse(dr["total"].ToString());
                    trans.amountReceived = decimal.Parse(dr["amountTendered"].ToString());
                    trans.segment.segmentCode = dr["segmentCode"].ToString();
                    trans.segment.bsegment.bussinessSegmentCode = dr["businessSegment"].ToString();
                    trans.segment.bsegment.branch.branchCode = dr["branchCode"].ToString();
                    // cancelled is cast directly, so the column must arrive as a boolean. reversal
                    // goes through Convert.ToBoolean, which also accepts numeric values such as 0
                    // or 1.
                    trans.cancelled = (bool)dr["cancelled"];
                    trans.status = dr["status"].ToString();
                    trans.remarks = dr["remarks"].ToString();
                    trans.transDate = DateTime.Parse(dr["transDate"].ToString());

                    paid2Date = decimal.Parse(dr["paidToDate"].ToString());
                    colaRef = dr["colaReference"].ToString();

                    sign = dr["signatory"].ToString();
                    batch = dr["lrBatch"].ToString();
                    type = dr["lrType"].ToString();

                    trans.accountNo = dr["accountNo"].ToString();

                    trans.ColaReference = dr["colareference"].ToString();
                    trans.Reversal = System.Convert.ToBoolean(dr["reversal"]);
                }
                reader.Close();
            }
            catch (Exception ex)
            {

            }
            finally
            {
                this.dbconfig.Close_Connection(this.dbconfig.conn);
            }
            // These are assigned after the finally block, so the caller receives them on both the
            // success path and the exception path.
            paidToDate = paid2Date;
            colaReference = colaRef;
            signatory = sign;
            lrBatch = batch;
            lrType = type;
            return trans;
        }

        /// <summary>
        /// Returns the line items of one return as display-ready text columns. The table comes back
        /// empty when the number matches nothing or the query fails.
        /// </summary>
        public DataTable getTransactionDetail(string transNum)
        {
            DataTable table = new DataTable();

            try
            {


                dbconfig = new DatabaseConfiguration();
                this.dbconfig.Set_Connection(this.dbconfig.ConnectionString);

                // MySQL FORMAT rounds to two decimals and inserts thousands separators, so 1234.5
                // becomes "1,234.50". cost is the item's average runningvalue/runningquantity
                // taken from the first matching ii000 row. totalConversion is conversion times
                // quantity, so 12 × 2 gives "24.00", and accountCode is always an empty string.
                MySqlDataAdapter adapter = new MySqlDataAdapter("SELECT barcode,itemCode,itemDescription,uomCode,uomDescription,CAST(format(quantity,2) as CHAR(50)) as quantity,CAST(format(discount,2) as CHAR(50)) as discount,CAST(format(sellingPrice,2) as CHAR(50)) as price,(select CAST(format(runningvalue/runningquantity,2)as char(30)) cost from ii000 where itemcode=sapr1.itemCode LIMIT 1) as cost,CAST(format(Total,2) as CHAR(50)) as Total,CAST(format(conversion,2) as CHAR(50)) as conversion,'' as accountCode,CAST(format((conversion*quantity),2) as CHAR(50)) as totalConversion, kanegodiscount, srdiscount from sapr1 where transNum=@transNum;", this.dbconfig.conn);
                adapter.SelectCommand.Parameters.AddWithValue("@transNum", transNum);
                adapter.Fill(table);
                adapter.Dispose();
            }
            catch (Exception ex)
            {

            }
            finally
            {
                this.dbconfig.Close_Connection(this.dbconfig.conn);
            }
            return table;
        }

        /// <summary>
        /// Looks up a non-cancelled sapt0 sale whose reference equals crossReference and returns
        /// false when there is none. In that case transNum, noEffect and accountNo come back as 0,
        /// false and empty. With several matches, the last row read supplies the out values.
        /// </summary>
        public bool checkCrossRefAndGetSale(String crossReference, out int transNum, out bool noEffect, out string accountNo)
        {
            bool valid = true;
            int trans = 0;
            bool no = false;
            string code = string.Empty;

            dbconfig = new DatabaseConfiguration();
            this.dbconfig.Set_Connection(this.dbconfig.ConnectionString);
            dbconfig.Begin_transaction(this.dbconfig.conn);
            dbconfig.Execute_Tsql("SELECT accountNo, transNum, noEffectOnInventory FROM sapt0 where reference=@reference and cancelled = false", this.dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@reference", crossReference);
            MySqlDataReader reader = dbconfig.cmd.ExecuteReader();
            DataTable table = new DataTable();
            table.Load(reader);
            foreach (DataRow dr in table.Rows)
            {
                trans = Int32.Parse(dr["transNum"].ToString());
                // The flag is read through its string form, so bool.Parse needs text such as
                // "True" or "False".
                no = bool.Parse(dr["noEffectOnInventory"].ToString());
                code = dr["accountNo"].ToString();
            }
            if (table.Rows.Count == 0)
            {
                valid = false;
            }
            reader.Close();
            dbconfig.Close_Connection(this.dbconfig.conn);
            transNum = trans;
            noEffect = no;
            accountNo = code;
            return valid;
        }
    }
}
