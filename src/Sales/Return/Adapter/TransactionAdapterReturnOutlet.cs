/*
 * Reads and cancels returns from outlets. getTransactionReturnFromOutlet loads one rfo00 header
 * joined with sst00 for its type description, and getTransactionDetail loads the rfo10 lines.
 * checkCrossRefAndGetSale finds the non-cancelled cgo00 document that a return refers to.
 * cancelDocuments marks a return cancelled and puts its quantities back on that document's cgo10
 * lines, matching cgo00 headers by the same reference value that checkCrossRefAndGetSale searches
 * on. Each method opens its own connection through a fresh DatabaseConfiguration and closes it
 * before returning.
 */
using MySql.Data.MySqlClient;
using GARVEREL.Customer.Class;
using GARVEREL.Database;
using GARVEREL.General_Information.Class;
using GARVEREL.Inventory.Class;
using GARVEREL.Sales.Return.Transactions;
using GARVEREL.Systems.Setup.Class;
using System;
using System.Collections.Generic;
using System.Data;

namespace GARVEREL.Sales.Return.Adapter
{
    class TransactionAdapterReturnOutlet
    {
        /// <summary>
        /// Each method overwrites this with a new instance.
        /// </summary>
        DatabaseConfiguration dbconfig;
        /// <summary>
        /// Chooses the header from transNum as the customer-return adapter does: blank or "1" takes
        /// the first or last rfo00 row by orderBy, and any other number loads the row one below it,
        /// so "7" loads 6. Only member data is filled into the customer; employee and young-coop
        /// parts are not built here.
        /// </summary>
        public ReturnFromOutlet getTransactionReturnFromOutlet(string transNum, string orderBy, out Decimal paidToDate, out String colaReference, out String signatory, out String lrBatch, out String lrType)
        {
            decimal paid2Date = 0;
            string colaRef = null;
            string sign = null;
            string batch = null;
            string type = null;
            ReturnFromOutlet trans = new ReturnFromOutlet();
            dbconfig = new DatabaseConfiguration();

            try
            {
                // Only asc or desc survive, because orderBy is pasted into the SQL. Anything else
                // becomes empty, giving ascending order.
                orderBy = orderBy == null ? "" : orderBy.Trim();
                if (!orderBy.Equals("asc", StringComparison.OrdinalIgnoreCase) && !orderBy.Equals("desc", StringComparison.OrdinalIgnoreCase))
                {
                    orderBy = "";
                }

                string sql = String.Format("SELECT a.crossreference,a.NoEffectOnInventory,a.paidToDate,b.description,a.transNum,a.total,a.transDate,a.transType,a.reference, " +
                                                "a.customerType,a.memberId,a.memberName,a.employeeID,a.employeeName,a.youngCoopID,a.youngCoopName, a.amountTendered,a.cancelled,a.status,a.extracted,a.colaReference, a.segmentCode," +
                                                "a.businessSegment,a.branchCode, a.signatory,a.remarks,a.lrBatch,a.lrType,accountno " +
                                                "FROM rfo00 a inner join sst00 b on b.transType = a.transType order by a.transNum " + orderBy + " limit 1");

                if (transNum != "" && transNum != "1")
                {
                    sql = String.Format("SELECT a.crossreference,a.NoEffectOnInventory,a.paidToDate,b.description,a.transNum,a.total,a.transDate,a.transType,a.reference, " +
                                            "a.customerType,a.memberId,a.memberName,a.employeeID,a.employeeName,a.youngCoopID,a.youngCoopName, a.amountTendered,a.cancelled,a.status,a.extracted,a.colaReference, a.segmentCode,a.businessSegment,a.branchCode, a.signatory,a.remarks,a.lrBatch,a.lrType,accountno " +
                                            "FROM rfo00 a inner join sst00 b on b.transType = a.transType  where a.transNum={0}", int.Parse(transNum) - 1);
                }

                this.dbconfig.Set_Connection(this.dbconfig.ConnectionString);
                dbconfig.Begin_transaction(this.dbconfig.conn);
                dbconfig.Execute_Tsql(sql, this.dbconfig.conn);
                MySqlDataReader reader = dbconfig.cmd.ExecuteReader();

                DataTable table = new DataTable();
                table.Load(reader);

                // Values come from the last row read. With no row, trans stays a bare
                // ReturnFromOutlet and the out values stay 0 or null.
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
                    trans.customer.member.MemberId = dr["memberId"].ToString();
                    trans.customer.member.PersonName.FirstName = dr["memberName"].ToString();
                    trans.reference = dr["reference"].ToString();
                    trans.customerType = dr["customerType"].ToString();
                    trans.transType = dr["description"].ToString();
                    trans.crossReference = dr["crossreference"].ToString();
                    trans.total = decimal.Parse(dr["total"].ToString());
                    trans.amountReceived = decimal.Parse(dr["amountTendered"].ToString());
                    trans.segment.segmentCode = dr["segmentCode"].ToString();
                    trans.segment.bsegment.bussinessSegmentCode = dr["businessSegment"].ToString();
                    trans.segment.bsegment.branch.branchCode = dr["branchCode"].ToString();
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

                    // The direct casts of cancelled and NoEffectOnInventory require both columns
                    // to arrive as boolean values.
                    trans.NoEffectOnInventory = (bool)dr["NoEffectOnInventory"];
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
            // These are assigned after the finally block, so the caller gets them whether or not
            // the read threw.
            paidToDate = paid2Date;
            colaReference = colaRef;
            signatory = sign;
            lrBatch = batch;
            lrType = type;
            return trans;
        }

        /// <summary>
        /// Returns the lines of one outlet return as two-decimal formatted text. The table is empty
        /// when nothing matches or the query fails.
        /// </summary>
        public DataTable getTransactionDetail(string transNum)
        {
            DataTable table = new DataTable();

            try
            {


                dbconfig = new DatabaseConfiguration();
                this.dbconfig.Set_Connection(this.dbconfig.ConnectionString);

                // Same shape as the customer-return detail query, without the kanegodiscount and
                // srdiscount columns. cost is runningvalue/runningquantity of the first ii000 row
                // for the item, so 500 over 40 gives "12.50". totalConversion is conversion ×
                // quantity.
                MySqlDataAdapter adapter = new MySqlDataAdapter("SELECT barcode,itemCode,itemDescription,uomCode,uomDescription,CAST(format(quantity,2) as CHAR(50)) as quantity,CAST(format(discount,2) as CHAR(50)) as discount,CAST(format(sellingPrice,2) as CHAR(50)) as price,(select CAST(format(runningvalue/runningquantity,2)as char(30)) cost from ii000 where itemcode=rfo10.itemCode LIMIT 1) as cost,CAST(format(Total,2) as CHAR(50)) as Total,CAST(format(conversion,2) as CHAR(50)) as conversion,'' as accountCode,CAST(format((conversion*quantity),2) as CHAR(50)) as totalConversion from rfo10 where transNum=@transNum;", this.dbconfig.conn);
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
        /// Returns false when no non-cancelled cgo00 header has this reference, with out values 0,
        /// false and empty. Otherwise the last matching row supplies transNum, the inventory-effect
        /// flag and accountNo.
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
            dbconfig.Execute_Tsql("SELECT accountNo, transNum, noEffectOnInventory FROM cgo00 where reference=@reference and cancelled = false", this.dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@reference", crossReference);
            MySqlDataReader reader = dbconfig.cmd.ExecuteReader();
            DataTable table = new DataTable();
            table.Load(reader);
            foreach (DataRow dr in table.Rows)
            {
                trans = Int32.Parse(dr["transNum"].ToString());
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

        /// <summary>
        /// Cancels return transNum and reverses its quantities on the referenced outlet document
        /// inside one serializable transaction, so either every update lands or none does. Returns
        /// true with an empty message after the commit. Otherwise it rolls back and returns false
        /// with the exception text.
        /// </summary>
        public bool cancelDocuments(int transNum, List<ReturnFromOutlet> iReturnOutlet, ReturnFromOutlet trans, out String errorMessage)
        {
            String error = "";
            dbconfig = new DatabaseConfiguration();
            this.dbconfig.Set_Connection(this.dbconfig.ConnectionString);
            this.dbconfig.Begin_transaction(this.dbconfig.conn, IsolationLevel.Serializable);

            try
            {
                // Only the rfo00 header is flagged; the rfo10 lines stay as they are.
                this.dbconfig.Execute_Tsql("UPDATE rfo00 a set  a.cancelled = 1 where a.transNum = @transNum;", this.dbconfig.conn);
                this.dbconfig.cmd.Parameters.AddWithValue("@transNum", transNum);
                this.dbconfig.cmd.ExecuteNonQuery();

                // For each returned line, the cgo10 rows with the same barcode, under the header
                // whose reference is trans.crossReference, gain the quantity in runningQuantity
                // and lose it in cancelledQty. Example: runningQuantity 3 and cancelledQty 5 with
                // a returned quantity of 2 become 5 and 3. A line with no matching barcode updates
                // nothing and raises no error.
                foreach (ReturnFromOutlet i in iReturnOutlet)
                {
                    this.dbconfig.Execute_Tsql("update cgo00 h INNER JOIN cgo10 d ON h.transNum=d.transNum set d.runningQuantity=d.runningQuantity + @quantity,  d.cancelledQty = d.cancelledQty - @quantity  WHERE  h.reference=@crossreference and d.barcode=@barcode;", this.dbconfig.conn);
                    this.dbconfig.cmd.Parameters.AddWithValue("@barcode", i.iuom.barcode);
                    this.dbconfig.cmd.Parameters.AddWithValue("@crossreference", trans.crossReference);
                    this.dbconfig.cmd.Parameters.AddWithValue("@quantity", i.quantity);
                    this.dbconfig.cmd.ExecuteNonQuery();
                }

                // The commit happens only after the header update and every line update have
                // succeeded.
                dbconfig.trans.Commit();
                errorMessage = error;
                return true;
            }
            catch (Exception e)
            {
                // Any failure, including one on the first statement, rolls back all updates made
                // so far in this call.
                error = e.Message;
                dbconfig.Rollback_transaction(this.dbconfig.conn);
                errorMessage = error;
                return false;
            }
            finally
            {
                this.dbconfig.Close_Connection(this.dbconfig.conn);
            }
        }
    }
}
