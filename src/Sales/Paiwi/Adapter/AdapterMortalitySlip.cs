/*
 * Records and edits mortality slips for a member's batch, keeping that batch's head count in step,
 * and reads slips back for browsing. registerMortalitySlip and updateMortalitySlip each open one
 * connection and transaction. Each adjusts the head quantity through AdapterPaiwi first, and only
 * on an empty result writes the slip row with its private helper and commits. A non-empty result
 * or an exception rolls back, and the finally block closes the connection. The helpers build their
 * commands through the dbconfig field, so they rely on the public method having just assigned it.
 * getMS, GetCauseOfMoralityList and GetPigletSlipDetails each create their own configuration and
 * connection for a single read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARVEREL.Database;
using GARVEREL.Sales.Paiwi.Transaction;
using MySql.Data.MySqlClient;
using GARVEREL.Customer.Class;
using GARVEREL.Systems.Setup.Class;
using GARVEREL.General_Information.Class;
using GARVEREL.Inventory.Class;
using Garverel.Global;
using GARVEREL.Inventory.Adapter;

namespace GARVEREL.Sales.Paiwi.Adapter
{
    class AdapterMortalitySlip
    {
        /// <summary>
        /// Captured from the login form when the adapter is constructed, so a later change to
        /// frmLogin.idUser does not reach an existing instance. It is stored as idUser on insert
        /// and as both idUser and editedBy on edit.
        /// </summary>
        string idUser = frmLogin.idUser;

        /// <summary>
        /// Replaced at the start of every public method and shared with the private insert and
        /// update helpers, which issue their commands through it.
        /// </summary>
        private DatabaseConfiguration dbconfig;
        private Garverel.Global.Reference reference;
        private TransactionNumber tnum;
        private AdapterPaiwi paiwi;
        private TransactionAdapter transAdapter;

        /// <summary>
        /// On success returns true with the new transaction number and an empty message; otherwise
        /// returns false, transNum 0 and the reason in errorMessage. Nothing is kept unless the
        /// head count update succeeds, because the head change, the insert and the series update
        /// share one transaction.
        /// </summary>
        public bool registerMortalitySlip(MortalitySlip trans, out string errorMessage, out int transNum)
        {
            string msg = "";
            reference = new Garverel.Global.Reference();
            tnum = new TransactionNumber();
            dbconfig = new DatabaseConfiguration();
            paiwi = new AdapterPaiwi();
            transAdapter = new TransactionAdapter();

            // The connection and transaction are set up before the try, so a failure here is not
            // caught and does not become a false return.
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);

            try
            {
                // The next number is drawn inside the transaction, on the same connection the
                // insert uses later.
                trans.transNum = tnum.selectTransNum(dbconfig.conn, "SAPP0", "transNum");

                String code;
                int series;
                String quantityOperator;
                // Also returns the type code, series and quantity operator through out parameters; code is stored
                // as the slip's transType and series is written back after the insert.
                trans.reference = reference.getLastSeries(trans.transType, out code, out series, dbconfig.conn, "Paiwi", out quantityOperator, 10);

                string result = null;

                // Subtracts the slip's heads ("-") from the member's batch and type before
                // anything is inserted. An empty or whitespace result means success; any other
                // text becomes the message returned to the caller.
                result = paiwi.updateHeadQuantity(dbconfig.conn,
                trans.paiwi.batch, trans.paiwi.type, trans.customer.member.MemberId, trans.numberOfHeads, "-");

                if (string.IsNullOrWhiteSpace(result))
                {
                    // The header stores code, returned by getLastSeries, as its transType rather
                    // than the slip's own transType value.
                    insertHeaderMortalitySlip(trans, dbconfig.conn, code);
                    // Runs after the insert and on the same transaction's connection, so a failure
                    // in either step leaves the series unchanged after rollback.
                    transAdapter.updateSeries(dbconfig.conn, code, series, "Paiwi");
                    
                    // The commit is reached only after the head update, the insert and the series
                    // update have all returned without throwing.
                    dbconfig.trans.Commit();
                    transNum = trans.transNum;
                    errorMessage = msg;
                    return true;

                }
                else
                {
                    // The text from the head quantity update is passed through unchanged as the
                    // error message.
                    msg = result;
                    dbconfig.Rollback_transaction(dbconfig.conn);
                    errorMessage = msg;
                    transNum = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                // A database error whose message begins with "Out of range" is reported as the
                // running head quantity going negative. Every other exception message is returned
                // as is.
                if (ex.Message.StartsWith("Out of range"))
                {
                    msg = "Running quantity falls into negative, please review quantity";
                }
                else
                {
                    msg = ex.Message;
                }
                dbconfig.Rollback_transaction(dbconfig.conn);
                errorMessage = msg;
                transNum = 0;
                return false;
            }
            finally
            {
                // Runs after the commit, the rollback and the early returns alike, so the
                // connection does not stay open past the call.
                dbconfig.Close_Connection(dbconfig.conn);
            }

        }
        /// <summary>
        /// Inserts one sapp0 row for the slip. memberName takes only the member's first name, and
        /// terminalNo comes from frmLogin.computerName. It must run while dbconfig holds the
        /// transaction opened by registerMortalitySlip.
        /// </summary>
        private void insertHeaderMortalitySlip(MortalitySlip trans, MySqlConnection conn, string transCode)
        {

            string query = "INSERT INTO sapp0 (transNum, reference, total, transType, segmentCode, businessSegment, branchCode, transDate, memberId, memberName, lrBatch, lrType, heads, weight, uomCode, terms, cost, commission, pigletSource, grossWeight, remarks, idUser, age, pigletSlipDate, causeOfMortality, terminalNo) VALUES (@transNum, @reference, @total, @transType, @segmentCode, @businessSegment, @branchCode, @transDate, @memberId, @memberName, @lrBatch, @lrType, @heads, @weight, @uomCode, @terms, @cost, @commission, @pigletSource, @grossWeight, @remarks, @idUser, @age, @pigletSlipDate, @causeOfMortality, @terminalNo)";


            // Execute_Tsql sets up dbconfig.cmd for the query. The parameters are then bound to
            // that command, and ExecuteNonQuery runs it.
            dbconfig.Execute_Tsql(query, dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
            dbconfig.cmd.Parameters.AddWithValue("@reference", trans.reference);
            dbconfig.cmd.Parameters.AddWithValue("@total", trans.total);
            dbconfig.cmd.Parameters.AddWithValue("@transType", transCode);
            dbconfig.cmd.Parameters.AddWithValue("@segmentCode", trans.segment.segmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@businessSegment", trans.bsegment.bussinessSegmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@branchCode", trans.branch.branchCode);
            dbconfig.cmd.Parameters.AddWithValue("@transDate", trans.transDate);
            dbconfig.cmd.Parameters.AddWithValue("@memberId", trans.customer.member.MemberId);
            dbconfig.cmd.Parameters.AddWithValue("@memberName", trans.customer.member.PersonName.FirstName);
            dbconfig.cmd.Parameters.AddWithValue("@lrBatch", trans.paiwi.batch);
            dbconfig.cmd.Parameters.AddWithValue("@lrType", trans.paiwi.type);
            dbconfig.cmd.Parameters.AddWithValue("@heads", trans.numberOfHeads);
            dbconfig.cmd.Parameters.AddWithValue("@weight", trans.weight);
            dbconfig.cmd.Parameters.AddWithValue("@uomCode", trans.uom.uomCode);
            dbconfig.cmd.Parameters.AddWithValue("@terms", trans.terms);
            dbconfig.cmd.Parameters.AddWithValue("@cost", trans.cost);
            dbconfig.cmd.Parameters.AddWithValue("@commission", trans.commission);
            dbconfig.cmd.Parameters.AddWithValue("@pigletSource", trans.pigletSource);
            dbconfig.cmd.Parameters.AddWithValue("@grossWeight", trans.grossWeight);
            dbconfig.cmd.Parameters.AddWithValue("@remarks", trans.remarks);
            // PigletSlipDate and Age are strings on the Paiwi object and are sent as strings.
            dbconfig.cmd.Parameters.AddWithValue("@pigletSlipDate", trans.paiwi.PigletSlipDate);
            dbconfig.cmd.Parameters.AddWithValue("@age", trans.paiwi.Age);
            dbconfig.cmd.Parameters.AddWithValue("@causeOfMortality", trans.paiwi.CauseOfMortality);
            dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbconfig.cmd.Parameters.AddWithValue("@terminalNo", frmLogin.computerName);
            dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Edits an existing slip identified by trans.transNum. Unlike registration, it draws no
        /// new transaction number and touches no series. It returns true with the same transNum on
        /// success, or false, 0 and a message, with the same rollback and close handling as
        /// registerMortalitySlip.
        /// </summary>
        public bool updateMortalitySlip(MortalitySlip trans, out string errorMessage, out int transNum)
        {
            string msg = "";
            reference = new Garverel.Global.Reference();
            tnum = new TransactionNumber();
            dbconfig = new DatabaseConfiguration();
            paiwi = new AdapterPaiwi();
            transAdapter = new TransactionAdapter();

            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);

            try
            {
                string result = null;
                // Adds back old minus new heads; for example 5 recorded and edited to 3 restores
                // 2, while edited to 7 adds -2 and lowers the count by 2. A slip moved to another
                // batch or type gives its old heads back to the saved one.
                result = paiwi.updateHeadQuantityOnEdit(dbconfig.conn, trans.transNum,
                trans.paiwi.batch, trans.paiwi.type, trans.customer.member.MemberId, trans.oldnumberofheads, trans.numberOfHeads, "-");

                // The slip row is rewritten only when the head count adjustment reports nothing.
                if (string.IsNullOrWhiteSpace(result))
                {

                    updateHeaderMortalitySlip(trans, dbconfig.conn);
                     
                    dbconfig.trans.Commit();
                    transNum = trans.transNum;
                    errorMessage = msg;
                    return true;

                }
                else
                {
                    msg = result;
                    dbconfig.Rollback_transaction(dbconfig.conn);
                    errorMessage = msg;
                    transNum = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                if (ex.Message.StartsWith("Out of range"))
                {
                    msg = "Running quantity falls into negative, please review quantity";
                }
                else
                {
                    msg = ex.Message;
                }
                dbconfig.Rollback_transaction(dbconfig.conn);
                errorMessage = msg;
                transNum = 0;
                return false;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }
        /// <summary>
        /// Rewrites the editable columns of the slip keyed by transNum, sets status to "edited" and
        /// records the current user in both idUser and editedBy. The reference, transType,
        /// transDate, member, segment and branch columns are not in the SET list, so they keep
        /// their inserted values.
        /// </summary>
        private void updateHeaderMortalitySlip(MortalitySlip trans, MySqlConnection conn)
        {

            string query = "UPDATE sapp0 set " +
                "status =@status," + "idUser=@editedBy, editedBy=@editedBy ," +
                "total = @total, " +
                "lrBatch = @lrBatch, lrType = @lrType, heads = @heads, age = @age, " +
                "weight = @weight, uomCode = @uomCode, terms = @terms, cost = @cost, commission = @commission, " +
                "pigletSource = @pigletSource, grossWeight = @grossWeight, causeOfMortality = @causeOfMortality" +
                ", remarks = @remarks where transNum = @transNum;";


            dbconfig.Execute_Tsql(query, dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
            dbconfig.cmd.Parameters.AddWithValue("@total", trans.total);
            dbconfig.cmd.Parameters.AddWithValue("@segmentCode", trans.segment.segmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@businessSegment", trans.bsegment.bussinessSegmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@branchCode", trans.branch.branchCode);
            dbconfig.cmd.Parameters.AddWithValue("@transDate", trans.transDate);
            dbconfig.cmd.Parameters.AddWithValue("@memberId", trans.customer.member.MemberId);
            dbconfig.cmd.Parameters.AddWithValue("@memberName", trans.customer.member.PersonName.FirstName);
            dbconfig.cmd.Parameters.AddWithValue("@lrBatch", trans.paiwi.batch);
            dbconfig.cmd.Parameters.AddWithValue("@lrType", trans.paiwi.type);
            dbconfig.cmd.Parameters.AddWithValue("@heads", trans.numberOfHeads);
            dbconfig.cmd.Parameters.AddWithValue("@age", trans.paiwi.Age);
            dbconfig.cmd.Parameters.AddWithValue("@weight", trans.weight);
            dbconfig.cmd.Parameters.AddWithValue("@uomCode", trans.uom.uomCode);
            dbconfig.cmd.Parameters.AddWithValue("@terms", trans.terms);
            dbconfig.cmd.Parameters.AddWithValue("@cost", trans.cost);
            dbconfig.cmd.Parameters.AddWithValue("@commission", trans.commission);
            dbconfig.cmd.Parameters.AddWithValue("@pigletSource", trans.pigletSource);
            dbconfig.cmd.Parameters.AddWithValue("@grossWeight", trans.grossWeight);
            dbconfig.cmd.Parameters.AddWithValue("@causeOfMortality", trans.paiwi.CauseOfMortality);
            dbconfig.cmd.Parameters.AddWithValue("@status", "edited");
            dbconfig.cmd.Parameters.AddWithValue("@remarks", trans.remarks);
            dbconfig.cmd.Parameters.AddWithValue("@editedBy", idUser);
            dbconfig.cmd.ExecuteNonQuery();
        }
       

        /// <summary>
        /// Loads one Mortality Slip for record navigation. All nested objects are created up front,
        /// so the caller always gets a non-null slip, with blank fields when no row matches or
        /// reading fails. Example: transNum "12" with operand "&gt;" selects the smallest transNum
        /// above 12, and with "&lt;" the largest below 12. An empty transNum, any other operand, or
        /// "&lt;" with transNum "1" falls back to the first or last slip, depending on orderBy.
        /// </summary>
        public MortalitySlip getMS(string transNum, string orderBy, string operand)
        {
            MortalitySlip mortalitySlip = null;
            mortalitySlip = new MortalitySlip();
            mortalitySlip.segment = new Segment();
            mortalitySlip.bsegment = new BusinessSegments();
            mortalitySlip.branch = new Branch();
            mortalitySlip.paiwi = new GARVEREL.Sales.Paiwi.Class.Paiwi();
            mortalitySlip.uom = new UnitOfMeasure();
            mortalitySlip.customer = new Customers();
            mortalitySlip.customer.member = new Member();
            mortalitySlip.customer.member.PersonName = new Name();
            mortalitySlip.customer.member.PersonAddress = new Address();

            dbconfig = new DatabaseConfiguration();

            try
            {
                // Only "desc", ignoring case and surrounding spaces, gives descending order and so
                // the highest transNum. Null or any other value gives ascending order, so the
                // default query returns the lowest transNum.
                string sortOrder = orderBy != null && orderBy.Trim().ToLower() == "desc" ? "desc" : "asc";
                // The join keeps only sapp0 rows whose transType maps in sst00 to module 'Paiwi'
                // and description 'Mortality Slip'.
                string query = String.Format("SELECT b.description,a.* FROM sapp0 a inner join sst00 b on b.transType = a.transType where b.module = 'Paiwi' and b.description='Mortality Slip'   order by transNum " + sortOrder + " limit 1");

                if (transNum != "" && operand == ">")
                {
                    // transNum goes through int.Parse before it is placed in the SQL text. A
                    // non-numeric value throws, and the empty catch below then returns the blank
                    // slip.
                    query = String.Format
                    ("SELECT b.description,a.* FROM sapp0 a inner join sst00 b on b.transType = a.transType where a.transNum {0} {1} and b.description='Mortality Slip' and b.module = 'Paiwi' order by a.transNum asc limit 1", operand, int.Parse(transNum));
                }
                else if (transNum != "" && transNum != "1" && operand == "<")
                {
                    query = String.Format
                    ("SELECT b.description,a.* FROM sapp0 a inner join sst00 b on b.transType = a.transType  where a.transNum {0} {1} and b.description='Mortality Slip' and b.module = 'Paiwi' order by a.transNum desc limit 1", operand, int.Parse(transNum));
                }

                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);

                dbconfig.Execute_Tsql(query, dbconfig.conn);

                // The reader is loaded into a DataTable so that rows can be read by column name.
                // Because of limit 1, the loop below runs at most once.
                MySqlDataReader rd = dbconfig.cmd.ExecuteReader();
                DataTable table = new DataTable();
                table.Load(rd);

                foreach (DataRow row in table.Rows)
                {
                    // Numeric columns go through ToString and Parse, so a NULL in heads, weight,
                    // cost, total, commission or grossWeight throws. The catch then leaves the
                    // later fields unset.
                    mortalitySlip.transNum = int.Parse(row["transNum"].ToString());
                    mortalitySlip.reference = row["reference"].ToString();
                    // transType receives the sst00 description text, not the code stored in sapp0.
                    mortalitySlip.transType = row["description"].ToString();
                    mortalitySlip.paiwi.batch = row["lrBatch"].ToString();
                    mortalitySlip.paiwi.type = row["lrType"].ToString();
                    mortalitySlip.numberOfHeads = decimal.Parse(row["heads"].ToString());
                    mortalitySlip.weight = decimal.Parse(row["weight"].ToString());
                    mortalitySlip.uom.uomCode = row["uomCode"].ToString();
                    mortalitySlip.terms = row["terms"].ToString();
                    mortalitySlip.cost = decimal.Parse(row["cost"].ToString());
                    mortalitySlip.total = decimal.Parse(row["total"].ToString());
                    mortalitySlip.commission = decimal.Parse(row["commission"].ToString());
                    mortalitySlip.pigletSource = row["pigletSource"].ToString();
                    mortalitySlip.grossWeight = decimal.Parse(row["grossWeight"].ToString());
                    mortalitySlip.segment.segmentCode = row["pigletSource"].ToString();
                    mortalitySlip.bsegment.bussinessSegmentCode = row["pigletSource"].ToString();
                    mortalitySlip.branch.branchCode = row["pigletSource"].ToString();
                    mortalitySlip.customer.member.MemberId = row["memberId"].ToString();
                    mortalitySlip.customer.member.PersonName.FirstName = row["memberName"].ToString();
                    mortalitySlip.transDate = DateTime.Parse(row["transDate"].ToString());
                    mortalitySlip.remarks = row["remarks"].ToString();
                    mortalitySlip.paiwi.Age = row["age"].ToString();
                    mortalitySlip.paiwi.PigletSlipDate = Convert.ToDateTime(row["pigletSlipDate"]).ToString("yyyy-MM-dd");
                    mortalitySlip.remarks = row["remarks"].ToString();
                    mortalitySlip.paiwi.CauseOfMortality = row["causeofmortality"].ToString();


                }
                // The reader is closed here only when loading succeeds; the finally block closes
                // the connection in every case.
                rd.Close();

            }
            catch (Exception)
            {
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

            return mortalitySlip;
        }

        /// <summary>
        /// Returns the descriptions of active sspd0 rows, ordered by id, as plain strings, and an
        /// empty list when none match. Exceptions reach the caller after the finally block has
        /// closed the connection.
        /// </summary>
        public List<string> GetCauseOfMoralityList()
        {
            try
            {
                var causeOfMorality = new List<string>();

                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                // The connection is opened without a transaction, because this method only reads.
                dbconfig.Open_Connection(dbconfig.conn);
                string SELECT_CAUSE_OF_MORALITY = "SELECT Description FROM sspd0 WHERE active = 1 ORDER BY id ASC;";
                dbconfig.Execute_Tsql(SELECT_CAUSE_OF_MORALITY, dbconfig.conn);
                MySqlDataReader reader = dbconfig.cmd.ExecuteReader();

                while (reader.Read())
                {
                    causeOfMorality.Add(reader["description"].ToString());
                }

                return causeOfMorality;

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
        /// Lists the member's rows with transtype 'PS' for the given batch and type, newest first.
        /// Each item is a MortalitySlip carrying only transDate, with DATE() removing the time
        /// part, and pigletSource. Other fields keep their defaults, and errors propagate after the
        /// connection is closed.
        /// </summary>
        public List<GARVEREL.Sales.Paiwi.Transaction.PaiwiTransaction> GetPigletSlipDetails(string batch, string memberid, string lrtype)
        {
            try
            {
                var pigletSlips = new List<GARVEREL.Sales.Paiwi.Transaction.PaiwiTransaction>();

                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);
                string SELECT_PIGLET_SLIP_DETAILS = "SELECT DATE(transdate) as transdate, pigletsource FROM sapp0 WHERE memberid = @memberid AND lrbatch = @batch AND lrtype = @type AND transtype = 'PS' ORDER BY transdate DESC;";
                dbconfig.Execute_Tsql(SELECT_PIGLET_SLIP_DETAILS, dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@memberid", memberid);
                dbconfig.cmd.Parameters.AddWithValue("@batch", batch);
                dbconfig.cmd.Parameters.AddWithValue("@type", lrtype);
                MySqlDataReader reader = dbconfig.cmd.ExecuteReader();

                while (reader.Read())
                {
                    pigletSlips.Add(new MortalitySlip
                    {
                        transDate = Convert.ToDateTime(reader["transdate"]),
                        pigletSource = reader["pigletsource"].ToString()
                    });
                }

                return pigletSlips;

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
