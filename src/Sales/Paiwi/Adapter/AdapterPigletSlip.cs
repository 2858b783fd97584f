/*
 * Saves, edits and loads piglet slip rows in table sapp0, and reads the configured Paiwi
 * commission. Registering and editing each build new collaborators, begin a transaction on a fresh
 * connection, and ask AdapterPaiwi to adjust the head quantity for the batch, type and member
 * first. The slip row is written only when that call returns a blank error; otherwise everything
 * is rolled back. Registering also draws a transaction number and a reference series beforehand
 * and advances the series afterwards. The private insert and update helpers depend on their public
 * caller having already set dbconfig and begun its transaction.
 */
using System;
using Garverel.Global;
using MySql.Data.MySqlClient;
using System.Windows;
using GARVEREL.Inventory.Class;
using GARVEREL.Inventory.Adapter;
using GARVEREL.Database;
using GARVEREL.Systems.Setup.Adapter;
using System.Windows.Forms;
using System.Data;
using GARVEREL.Sales.Paiwi.Transaction;

namespace GARVEREL.Sales.Paiwi.Adapter
{
    class AdapterPigletSlip
    {
        /// <summary>
        /// Each public method replaces these with new instances, so the fields hold whatever the
        /// latest call created. The private helpers read dbconfig and its conn from here instead of
        /// using their conn argument.
        /// </summary>
        DatabaseConfiguration dbconfig = null;
        Reference reference = null;
        TransactionNumber tnum = null;
        AdapterPaiwi paiwi = null;
        TransactionAdapter transAdapter = null;
        /// <summary>
        /// This field initializer runs once, when the adapter is constructed. Inserts and updates
        /// therefore record the user who was logged in at that time.
        /// </summary>
        string idUser = frmLogin.idUser;

        #region PIGLET SLIP PO

        /// <summary>
        /// On success it returns true and the new transaction number. On a head-quantity error or
        /// any exception it rolls back and returns false, a transNum of 0 and the message. The
        /// finally block closes the connection on every path.
        /// </summary>
        public bool registerPigletSlip(PigletSlip trans, out string errorMessage, out int transNum)
        {
            string errMesg = "";

            reference = new Reference();
            tnum = new TransactionNumber();
            dbconfig = new DatabaseConfiguration();
            paiwi = new AdapterPaiwi();
            transAdapter = new TransactionAdapter();

            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);

            try
            {
                // The number comes from TransactionNumber for SAPP0 on the open connection. It
                // becomes both the new row's key and the value handed back to the caller.
                trans.transNum = tnum.selectTransNum(dbconfig.conn, "SAPP0", "transNum");
                string series;
                int seriesnum;
                string quantityOperator;
                // getLastSeries supplies the reference text and, through its out parameters, the
                // series code and its running number. The series code is stored as the row's
                // transType and is later passed to updateSeries along with seriesnum.
                trans.reference = reference.getLastSeries(trans.transType, out series, out seriesnum, dbconfig.conn, "Paiwi", out quantityOperator, 10);
            
                string headError = null;
                // The head count is adjusted with "+" before any slip row exists. A non-blank
                // return string means the adjustment was refused, and control goes to the rollback
                // branch.
                headError = paiwi.updateHeadQuantity(dbconfig.conn, trans.paiwi.batch, trans.paiwi.type, trans.customer.member.MemberId, trans.numberOfHeads, "+");
                if (string.IsNullOrWhiteSpace(headError))
                {
                    // The insert, the series advance and the commit run in this order on one
                    // transaction. If the insert or the series update throws, the catch rolls back
                    // all of them, including the head adjustment above.
                    insertHeaderPigletSlip(trans, dbconfig.conn, series);
                    transAdapter.updateSeries(dbconfig.conn, series, seriesnum, "Paiwi");
                    dbconfig.trans.Commit();
                    transNum = trans.transNum;
                    errorMessage = errMesg;
                    return true;
                }
                else
                {
                    errMesg = headError;
                    dbconfig.Rollback_transaction(dbconfig.conn);
                    errorMessage = errMesg;
                    transNum = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                errMesg = ex.Message;
                dbconfig.Rollback_transaction(dbconfig.conn);
                errorMessage = errMesg;
                transNum = 0;
                return false;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// The slip header is written through dbconfig.cmd. transCode, which is the series from
        /// registerPigletSlip, goes into transType instead of trans.transType. The login's computer
        /// name fills terminalno, and only the member's first name is stored as memberName.
        /// </summary>
        void insertHeaderPigletSlip(PigletSlip trans, MySqlConnection conn, string transCode)
        {
            // The parameters below are added to dbconfig.cmd after this call, so Execute_Tsql must
            // leave that command prepared with this SQL before they are attached.
            dbconfig.Execute_Tsql("INSERT INTO sapp0 (transNum, reference, total, transType, segmentCode, businessSegment, branchCode, transDate, memberId, memberName, lrBatch, lrType, heads, age, weight, uomCode, terms, cost, commission, pigletSource, grossWeight, remarks, idUser, trucking, mealallowance, othercost,pigletamount, terminalno) VALUES (@transNum, @reference, @total, @transType, @segmentCode, @businessSegment, @branchCode, @transDate, @memberId, @memberName, @lrBatch, @lrType, @heads, @age, @weight, @uomCode, @terms, @cost, @commission, @pigletSource, @grossWeight, @remarks, @idUser, @trucking, @meal, @othercost,@pigletamount, @terminalNo)", dbconfig.conn);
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
            dbconfig.cmd.Parameters.AddWithValue("@age", trans.age);
            dbconfig.cmd.Parameters.AddWithValue("@weight", trans.weight);
            dbconfig.cmd.Parameters.AddWithValue("@uomCode", trans.uom.uomCode);
            dbconfig.cmd.Parameters.AddWithValue("@terms", trans.terms);
            dbconfig.cmd.Parameters.AddWithValue("@cost", trans.cost);
            dbconfig.cmd.Parameters.AddWithValue("@commission", trans.commission);
            dbconfig.cmd.Parameters.AddWithValue("@pigletSource", trans.pigletSource);
            dbconfig.cmd.Parameters.AddWithValue("@grossWeight", trans.grossWeight);
            dbconfig.cmd.Parameters.AddWithValue("@remarks", trans.remarks);
            dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbconfig.cmd.Parameters.AddWithValue("@trucking", trans.Trucking);
            dbconfig.cmd.Parameters.AddWithValue("@meal", trans.Meal);
            dbconfig.cmd.Parameters.AddWithValue("@othercost", trans.OtherCost);
            dbconfig.cmd.Parameters.AddWithValue("@pigletamount", trans.PigletAmount);
            dbconfig.cmd.Parameters.AddWithValue("@terminalNo", frmLogin.computerName);
            dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Follows the same transaction pattern as registerPigletSlip, but it keeps the existing
        /// transNum and reference and never touches the series. Both the previous and the new head
        /// counts go to updateHeadQuantityOnEdit, together with transNum.
        /// </summary>
        public bool updatePigletSlip(PigletSlip trans, out string errorMessage, out int transNum)
        {
            string errMesg = "";

            reference = new Reference();
            tnum = new TransactionNumber();
            dbconfig = new DatabaseConfiguration();
            paiwi = new AdapterPaiwi();
            transAdapter = new TransactionAdapter();

            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);

            try
            {
                string headError = null;
                // The head adjustment runs before the row update. A refusal here leaves the stored
                // slip unchanged, because the rollback happens before any UPDATE is issued.
                headError = paiwi.updateHeadQuantityOnEdit(dbconfig.conn, trans.transNum, trans.paiwi.batch, trans.paiwi.type, trans.customer.member.MemberId, trans.oldnumberofheads, trans.numberOfHeads, "+");
                if (string.IsNullOrWhiteSpace(headError))
                {
                    updateHeaderPigletSlip(trans, dbconfig.conn);
                    dbconfig.trans.Commit();
                    transNum = trans.transNum;
                    errorMessage = errMesg;
                    return true;
                }
                else
                {
                    errMesg = headError;
                    dbconfig.Rollback_transaction(dbconfig.conn);
                    errorMessage = errMesg;
                    transNum = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                errMesg = ex.Message;
                dbconfig.Rollback_transaction(dbconfig.conn);
                errorMessage = errMesg;
                transNum = 0;
                return false;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Overwrites the editable columns of the row whose transNum matches. It sets status to
        /// "edited" and records the current user as both idUser and editedBy. Reference and
        /// transType are not in the SET list, so they keep the values written at registration.
        /// </summary>
        void updateHeaderPigletSlip(PigletSlip trans, MySqlConnection conn)
        {
            dbconfig.Execute_Tsql("UPDATE sapp0 set status =@status, idUser=@idUser,editedBy=@editedBy ,total = @total, lrBatch = @lrBatch, lrType = @lrType, heads = @heads, age = @age, weight = @weight, uomCode = @uomCode, terms = @terms, cost = @cost, commission = @commission, pigletSource = @pigletSource, grossWeight = @grossWeight, remarks = @remarks, trucking = @trucking, mealallowance = @mealallowance, othercost = @othercost, pigletamount=@pigletamount where transNum = @transNum;", dbconfig.conn);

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
            dbconfig.cmd.Parameters.AddWithValue("@age", trans.age);
            dbconfig.cmd.Parameters.AddWithValue("@weight", trans.weight);
            dbconfig.cmd.Parameters.AddWithValue("@uomCode", trans.uom.uomCode);
            dbconfig.cmd.Parameters.AddWithValue("@terms", trans.terms);
            dbconfig.cmd.Parameters.AddWithValue("@cost", trans.cost);
            dbconfig.cmd.Parameters.AddWithValue("@commission", trans.commission);
            dbconfig.cmd.Parameters.AddWithValue("@pigletSource", trans.pigletSource);
            dbconfig.cmd.Parameters.AddWithValue("@grossWeight", trans.grossWeight);
            dbconfig.cmd.Parameters.AddWithValue("@status", "edited");
            dbconfig.cmd.Parameters.AddWithValue("@remarks", trans.remarks);
            dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbconfig.cmd.Parameters.AddWithValue("@editedBy", idUser);
            dbconfig.cmd.Parameters.AddWithValue("@trucking", trans.Trucking);
            dbconfig.cmd.Parameters.AddWithValue("@mealallowance", trans.Meal);
            dbconfig.cmd.Parameters.AddWithValue("@othercost", trans.OtherCost);
            dbconfig.cmd.Parameters.AddWithValue("@pigletamount", trans.PigletAmount);
            dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns a single slip selected by transNum and operand. When no row matches, or when any
        /// exception occurs, it returns a PigletSlip whose nested objects are empty, because the
        /// catch swallows the error.
        /// </summary>
        public PigletSlip getPS(string transNum, string orderBy, string operand)
        {
            // The nested objects are created up front so that the assignments in the loop, and any
            // caller reading the empty result, do not hit null members.
            PigletSlip pigletSlip = new PigletSlip();
            pigletSlip = new PigletSlip();
            pigletSlip.segment = new Systems.Setup.Class.Segment();
            pigletSlip.bsegment = new Systems.Setup.Class.BusinessSegments();
            pigletSlip.branch = new Systems.Setup.Class.Branch();
            pigletSlip.paiwi = new Paiwi.Class.Paiwi();
            pigletSlip.uom = new UnitOfMeasure();
            pigletSlip.customer = new Customer.Class.Customers();
            pigletSlip.customer.member = new Customer.Class.Member();
            pigletSlip.customer.member.PersonName = new General_Information.Class.Name();
            pigletSlip.customer.member.PersonAddress = new General_Information.Class.Address();
            dbconfig = new DatabaseConfiguration();

            try
            {
                // Only "desc", in any letter case and ignoring surrounding spaces, gives
                // descending order. Null or any other value becomes "asc", so only one of these
                // two words is ever concatenated into the SQL.
                string sortOrder = string.Equals((orderBy ?? "").Trim(), "desc", StringComparison.OrdinalIgnoreCase) ? "desc" : "asc";
                // This default query returns the first slip overall, or the last one when
                // sortOrder is "desc". It is used when transNum is empty, when operand is neither
                // ">" nor "<", or when "<" is used with transNum "1".
                string load_script = string.Format("SELECT b.description,a.* FROM sapp0 a inner join sst00 b on b.transType = a.transType where b.module = 'Paiwi' and b.description='Piglet Slip'   order by transNum " + sortOrder + " limit 1");
                // With ">", the query returns the next slip. For example, transNum "5" yields the
                // smallest Piglet Slip transNum above 5. int.Parse throws on non-numeric text, and
                // the catch then returns the empty slip.
                if (transNum != "" && operand == ">")
                {
                    load_script = string.Format("SELECT b.description,a.* FROM sapp0 a inner join sst00 b on b.transType = a.transType where a.transNum {0} {1} and b.description='Piglet Slip' and b.module = 'Paiwi' order by a.transNum asc limit 1", operand, int.Parse(transNum));
                }
                else if (transNum != "" && transNum != "1" && operand == "<")
                {
                    // With "<", descending order plus limit 1 picks the nearest lower transNum.
                    // For example, "5" yields the largest transNum below 5.
                    load_script = string.Format("SELECT b.description,a.* FROM sapp0 a inner join sst00 b on b.transType = a.transType  where a.transNum {0} {1} and b.description='Piglet Slip' and b.module = 'Paiwi' order by a.transNum desc limit 1", operand, int.Parse(transNum));
                }
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql(load_script, dbconfig.conn);
                MySqlDataReader reader = dbconfig.cmd.ExecuteReader();
                DataTable dataTable = new DataTable();

                dataTable.Load(reader);
                // Every query has limit 1, so the loop body runs at most once. With no row, the
                // loop is skipped and the empty slip is returned.
                foreach (DataRow row in dataTable.Rows)
                {
                    pigletSlip.transNum = int.Parse(row["transNum"].ToString());
                    pigletSlip.reference = row["reference"].ToString();
                    pigletSlip.transType = row["description"].ToString();
                    pigletSlip.paiwi.batch = row["lrBatch"].ToString();
                    pigletSlip.paiwi.type = row["lrType"].ToString();
                    // A NULL in any column read through decimal.Parse becomes an empty string,
                    // which throws a FormatException. The catch then returns the partly filled
                    // slip.
                    pigletSlip.numberOfHeads = decimal.Parse(row["heads"].ToString());
                    pigletSlip.age = decimal.Parse(row["age"].ToString());
                    pigletSlip.weight = decimal.Parse(row["weight"].ToString());
                    pigletSlip.uom.uomCode = row["uomCode"].ToString();
                    pigletSlip.terms = row["terms"].ToString();
                    pigletSlip.cost = decimal.Parse(row["cost"].ToString());
                    pigletSlip.total = decimal.Parse(row["total"].ToString());
                    pigletSlip.commission = decimal.Parse(row["commission"].ToString());
                    pigletSlip.pigletSource = row["pigletSource"].ToString();
                    pigletSlip.grossWeight = decimal.Parse(row["grossWeight"].ToString());
                    pigletSlip.segment.segmentCode = row["pigletSource"].ToString();
                    pigletSlip.bsegment.bussinessSegmentCode = row["pigletSource"].ToString();
                    pigletSlip.branch.branchCode = row["pigletSource"].ToString();
                    pigletSlip.customer.member.MemberId = row["memberId"].ToString();
                    pigletSlip.customer.member.PersonName.FirstName = row["memberName"].ToString();
                    pigletSlip.transDate = DateTime.Parse(row["transDate"].ToString());
                    pigletSlip.remarks = row["remarks"].ToString();
                    // Unlike the columns above, these four cost columns map NULL to 0 instead of
                    // throwing.
                    pigletSlip.Trucking = row["trucking"] == DBNull.Value ? 0 : Convert.ToDecimal(row["trucking"]);
                    pigletSlip.Meal = row["mealallowance"] == DBNull.Value ? 0 : Convert.ToDecimal(row["mealallowance"]);
                    pigletSlip.OtherCost = row["othercost"] == DBNull.Value ? 0 : Convert.ToDecimal(row["othercost"]);
                    pigletSlip.PigletAmount = row["pigletamount"] == DBNull.Value ? 0 : Convert.ToDecimal(row["pigletamount"]);

                }
                reader.Close();

                return pigletSlip;
            }
            catch (Exception)
            {
                return pigletSlip;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }
        #endregion

        /// <summary>
        /// Returns the PAIWI_COMMISSION configValue from ssgs0 as text. It returns "0" when no row
        /// exists, because ExecuteScalar gives null in that case. A NULL configValue comes back as
        /// an empty string. Exceptions are rethrown to the caller after the connection is closed.
        /// </summary>
        public string GetCommissionValue()
        {
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);

                dbconfig.Execute_Tsql("SELECT configValue FROM ssgs0 WHERE configName = 'PAIWI_COMMISSION';", dbconfig.conn);

                var result = dbconfig.cmd.ExecuteScalar();
                return result == null ? "0" : result.ToString();
            }
            catch
            {
                throw;
            }
            finally
            {
                dbconfig.conn.Close();
            }
        }
    }
}
