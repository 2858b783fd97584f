/*
 * Records inventory adjustments in MySQL and reads them back for display. registerAdjustment and
 * cancelAdjustment each open one connection with a serializable transaction, draw a new
 * transaction number and reference series, write a header row to IIA00 and one detail row per line
 * to IIA10, and adjust each item's running quantity. They commit only when no item returned a
 * stock message and roll back otherwise. The private helpers share the dbconfig field and its
 * current cmd, so they work only after a public method has set the connection.
 * getAdjustmentTransaction and getAdjustmentTransactionDetail read one header and its lines.
 */
using GARVEREL.Database;
using GARVEREL.Inventory.Transactions;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using GARVEREL.Systems.Setup.Class;
using Garverel.Global;
using System.Windows.Forms;
using System.Collections.Generic;

namespace GARVEREL.Inventory.Adapter
{
    class TransactionAdapterAdjustment
    {
        /// <summary>
        /// Copied from frmLogin.idUser when the adapter is constructed, so a later change to
        /// frmLogin.idUser does not reach an existing instance.
        /// </summary>
        private string idUser = frmLogin.idUser;
        /// <summary>
        /// Replaced by every public method; the helpers issue commands through dbconfig.cmd, so
        /// they always act on whichever instance the last public call created.
        /// </summary>
        DatabaseConfiguration dbconfig;
        Reference reference;
        TransactionNumber tnum;
        TransactionAdapter transAdapter;
        ItemAdapter itemAdapter = new ItemAdapter();
        /// <summary>
        /// Returns true with an empty errorMessage after commit, or false with "Insufficient stocks
        /// for " plus the first item message, or with the exception text after a rollback.
        /// </summary>
        public bool registerAdjustment(Adjustment trans, List<Adjustment> iAdjustment, out string errorMessage)
        {
            string errMessage = "";
            string detailMessage = null;
            reference = new Reference();
            tnum = new TransactionNumber();
            dbconfig = new DatabaseConfiguration();
            transAdapter = new TransactionAdapter();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            // Every statement below runs in this one transaction, so the number, series, header,
            // detail and quantity changes are committed or rolled back together.
            dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);
            try
            {
                trans.transNum = tnum.selectTransNum(dbconfig.conn, "IIA00", "transNum");
                string transCode;
                int series;
                string quantityOperator;

                // Besides the reference, this yields transCode for the header type, series for the
                // later series update, and quantityOperator, which sets the direction of the
                // quantity updates.
                trans.reference = reference.getLastSeries(trans.transType, out transCode, out series, dbconfig.conn, "Adjustment", out quantityOperator, 10);
                transCode = transCode.ToString();
                quantityOperator = quantityOperator.ToString();
                // The header goes in first; the detail step then reads trans.reference, set just
                // above, to decide whether signs are flipped.
                insertHeaderAdjustment(trans, dbconfig.conn, transCode);
                detailMessage = insertDetailAdjustment(trans, dbconfig.conn, iAdjustment, quantityOperator);
                // Runs before detailMessage is checked, so cost updates are issued whether or not
                // a stock message came back.
                updateItemCost(trans, dbconfig.conn, iAdjustment);
                //update transaction series
                if (string.IsNullOrEmpty(detailMessage))
                {
                    // The series is advanced and the stock count header updated only on the
                    // success path, right before commit.
                    transAdapter.updateSeries(dbconfig.conn, transCode, series, "Adjustment");
                    transAdapter.updateHeader(trans.stockCountNum, dbconfig.conn, trans.scStat);
                    dbconfig.trans.Commit();
                    errorMessage = errMessage;
                    return true;
                }
                else
                {
                    dbconfig.Rollback_transaction(dbconfig.conn);
                    errorMessage = "Insufficient stocks for " + detailMessage;
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Exception messages starting with "Out of range" are reported as insufficient
                // stock; any other message is returned unchanged, and both cases roll back.
                if (ex.Message.StartsWith("Out of range"))
                {
                    errMessage = "Insufficient stocks.";
                }
                else
                {
                    errMessage = ex.Message;
                }
                dbconfig.Rollback_transaction(dbconfig.conn);
                errorMessage = errMessage;
                return false;
            }
            finally
            {
                // Runs on every exit, including the returns inside try, so the connection is
                // closed once per call.
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }
        /// <summary>
        /// Only lines with positive variance update the item's cost, using that line's last
        /// purchase price and cost for its unit of measure; lines with zero or negative variance
        /// leave cost untouched.
        /// </summary>
        void updateItemCost(Adjustment trans, MySqlConnection conn, List<Adjustment> receiving)
        {
            foreach (var det in receiving)
            {

                if (det.item.variance > 0)
                {
                    itemAdapter.updateItemCost(conn, det.item.itemCode, det.iuom.lastPurchasePrice, det.iuom.cost, det.uom.uomCode, false);
                }

            }

        }
        private void insertHeaderAdjustment(Adjustment trans, MySqlConnection conn, string transCode)
        {
          
            // Negates the caller's trans.total in place, e.g. 250 is stored as -250; calling this
            // twice on the same object would flip it back.
            if (transCode == "CD")
            {
                trans.total = trans.total * -1;
            }
            dbconfig.Execute_Tsql(@"INSERT INTO IIA00 (total,transNum,reference,transType,warehouseCode,segmentCode,businessSegment,branchCode,remarks,transDate,idUser,crossreference, terminalNo, status) VALUES (@total,@transNum,@reference,@transType,@Warehouse,@segmentCode,@businessSegment,@branchCode,@remarks,@transDate,@idUser,@crossreference, @terminalNo, @status)", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
            dbconfig.cmd.Parameters.AddWithValue("@reference", trans.reference);
            dbconfig.cmd.Parameters.AddWithValue("@transType", transCode);
            dbconfig.cmd.Parameters.AddWithValue("@Warehouse", trans.warehouse.warehouseCode);
            dbconfig.cmd.Parameters.AddWithValue("@segmentCode", trans.segment.segmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@businessSegment", trans.segment.bsegment.bussinessSegmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@branchCode", trans.segment.bsegment.branch.branchCode);
            dbconfig.cmd.Parameters.AddWithValue("@remarks", trans.remarks);
            dbconfig.cmd.Parameters.AddWithValue("@total", trans.total);
            dbconfig.cmd.Parameters.AddWithValue("@transDate", trans.transDate);
            dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            // A "CD" header points at trans.crossreference, which cancelHeaderAdjustment later
            // matches against the original's reference; every other type stores the stock count
            // number instead.
            if (transCode == "CD")
            {
                dbconfig.cmd.Parameters.AddWithValue("@crossreference", trans.crossreference);
            }
            else
            {
                dbconfig.cmd.Parameters.AddWithValue("@crossreference", trans.stockCountNum);
            }

            dbconfig.cmd.Parameters.AddWithValue("@terminalNo", frmLogin.computerName);
            dbconfig.cmd.Parameters.AddWithValue("@status", trans.status);
            dbconfig.cmd.ExecuteNonQuery();

        }
        /// <summary>
        /// Returns the first non-empty message from updateRunningQuantity, or null if none; later
        /// lines are still inserted and updated after a message appears.
        /// </summary>
        private string insertDetailAdjustment(Adjustment trans, MySqlConnection conn, List<Adjustment> iAdjustment, string quatityOperator)
        {
            string detailMessage = null;
            decimal detailtotal = 0;
            decimal detailvariance = 0;
            foreach (var det in iAdjustment)
            {
                // Requires a reference of at least two characters; its first two decide the sign
                // of the stored line.
                if (trans.reference.Substring(0, 2) == "CD")
                {
                    // For a "CD" reference, a line with detailTotal 120 and variance 3 is stored
                    // as -120 and -3.
                    detailtotal = det.detailTotal * -1;
                    detailvariance = det.item.variance * -1;
                }
                else
                {
                    detailtotal = det.detailTotal;
                    detailvariance = det.item.variance;
                }
                dbconfig.Execute_Tsql(@"INSERT INTO IIA10 (uomCode,price,total,transNum,itemCode,itemDescription,runningQuantity,variance,transDate,idUser,category,actualCount,runningValue,conversion) VALUES (@uomCode,@price,@total,@transNum,@itemCode,@itemDescription,@runningQuantity,@variance,@transDate,@idUser,@category,@actualCount,@runningValue, @conversion)", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
                dbconfig.cmd.Parameters.AddWithValue("@itemCode", det.item.itemCode);
                dbconfig.cmd.Parameters.AddWithValue("@category", det.item.category.category);
                dbconfig.cmd.Parameters.AddWithValue("@itemDescription", det.item.description);
                if (trans.reference.Substring(0, 2) == "CD")
                {
                    dbconfig.cmd.Parameters.AddWithValue("@runningQuantity", det.item.runningQuantity);
                }
                else
                {
                    dbconfig.cmd.Parameters.AddWithValue("@runningQuantity", det.item.runningQuantity);
                }
                dbconfig.cmd.Parameters.AddWithValue("@actualCount", det.item.actualCount);
                dbconfig.cmd.Parameters.AddWithValue("@variance", detailvariance);
                dbconfig.cmd.Parameters.AddWithValue("@uomCode", det.uom.uomCode);
                dbconfig.cmd.Parameters.AddWithValue("@price", det.price);
                dbconfig.cmd.Parameters.AddWithValue("@total", detailtotal);
                dbconfig.cmd.Parameters.AddWithValue("@runningValue", det.item.runningValue);
                dbconfig.cmd.Parameters.AddWithValue("@transDate", trans.transDate);
                dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbconfig.cmd.Parameters.AddWithValue("@conversion", det.iuom.conversion);
                dbconfig.cmd.ExecuteNonQuery();
                // Update Item Qty

                if (trans.reference.Substring(0, 2) == "CD")
                {
                    if (det.detailTotal < 0)
                    {
                        quatityOperator = "+";
                        det.detailTotal = det.detailTotal * -1;
                        det.item.variance = det.item.variance * -1;
                    }
                    else
                    {
                        quatityOperator = "-";
                    }
                }
                // An operator of "0" skips the running quantity update for the line.
                if (quatityOperator != "0")
                {
                    // Quantity is sent in base units: variance 2 with conversion 12 moves 24.
                    string itemMessage = transAdapter.updateRunningQuantity(dbconfig.conn, det.item.description, det.item.itemCode, quatityOperator, det.item.variance * det.iuom.conversion, det.item.runningValue);
                    if (string.IsNullOrEmpty(detailMessage))
                    {
                        detailMessage = itemMessage;
                    }

                }
            }
            return detailMessage;
        }
        /// <summary>
        /// With transNum "" or "1" it loads the first or, with orderBy "DESC", the last header; any
        /// other value loads the header numbered one less, e.g. "15" loads 14. Errors are shown in
        /// a message box and an empty Adjustment is returned.
        /// </summary>
        public Adjustment getAdjustmentTransaction(string transNum,string orderBy)
        {

            Adjustment trans = new Adjustment();
            trans.segment = new Segment();
            trans.bsegment = new BusinessSegments();
            trans.branch = new Branch();
            trans.warehouse = new Warehouse();

            dbconfig = new DatabaseConfiguration();
            try
            {
                // Only "DESC", ignoring case and spaces, gives descending; null or anything else
                // gives "ASC", so only one of two literals is joined into the SQL.
                string sortOrder = orderBy != null && orderBy.Trim().ToUpper() == "DESC" ? "DESC" : "ASC";
                string strsql = string.Format(@"SELECT a.transNum,a.reference,a.crossreference,a.warehouseCode,a.segmentCode,a.businessSegment,a.branchCode,a.remarks,a.transDate,a.Total,a.status FROM iia00 a  order by transNum " + sortOrder +" limit 1");
                if (transNum != "" && transNum != "1")
                {
                    // int.Parse fails on null or non-numeric input, which the catch reports; on
                    // success only digits reach the SQL text.
                    strsql = string.Format("SELECT a.transNum,a.reference,a.crossreference,a.warehouseCode,a.segmentCode,a.businessSegment,a.branchCode,a.remarks,a.transDate, a.Total,a.status FROM iia00 a   where a.transNum={0}", int.Parse(transNum) - 1);
                }
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql(strsql, dbconfig.conn);
                MySqlDataReader rd = dbconfig.cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(rd);
                // If no row matches, trans keeps its new empty objects and default values.
                foreach (DataRow dr in dt.Rows)
                {
                    trans.transNum = int.Parse(dr["transNum"].ToString());
                    trans.segment.segmentCode = dr["segmentCode"].ToString();
                    // Business segment and branch are read into trans.bsegment and trans.branch,
                    // not the trans.segment.bsegment chain that insertHeaderAdjustment reads.
                    trans.bsegment.bussinessSegmentCode = dr["businessSegment"].ToString();
                    trans.branch.branchCode = dr["branchCode"].ToString();
                    trans.warehouse.warehouseCode = dr["warehouseCode"].ToString();
                    trans.reference = dr["reference"].ToString();
                    trans.crossreference= dr["crossreference"].ToString();
                    // Parses the column's text with the current culture.
                    trans.transDate = DateTime.Parse(dr["transDate"].ToString());
                    trans.remarks = dr["remarks"].ToString();
                    trans.total = decimal.Parse(dr["Total"].ToString());
                    trans.status = dr["status"].ToString();
                }
                rd.Close();
                dt.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
            return trans;
        }
        /// <summary>
        /// Posts a new "Cancelled Document" transaction that replays the given lines, then marks
        /// the original header cancelled; item cost and the stock count header are not touched
        /// here.
        /// </summary>
        internal bool cancelAdjustment(Adjustment trans, List<Adjustment> iAdjustment, out string errorMessage)
        {
            string errMessage = "";
            string message = null;

            reference = new Reference();
            tnum = new TransactionNumber();
            dbconfig = new DatabaseConfiguration();
            transAdapter = new TransactionAdapter();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);
            try
            {
                // Keeps the original number, since trans.transNum is overwritten with the new one
                // on the next line.
                int transnumber = trans.transNum;
                //Header
                trans.transNum = tnum.selectTransNum(dbconfig.conn, "IIA00", "transNum");
                string transCode;
                int series;
                string quantityOperator;
                // The sign flips in the helpers apply only if the code and reference returned for
                // this type start with "CD".
                trans.reference = reference.getLastSeries("Cancelled Document", out transCode, out series, dbconfig.conn, "Adjustment", out quantityOperator, 10);
                transCode = transCode.ToString();
                quantityOperator = quantityOperator.ToString();
                insertHeaderAdjustment(trans, dbconfig.conn, transCode);
                message = insertDetailAdjustment(trans, dbconfig.conn, iAdjustment, quantityOperator);
                // Must follow the header insert: its UPDATE joins against a "CD" row whose
                // crossreference equals the original's reference, so the caller must have set
                // trans.crossreference to that reference.
                cancelHeaderAdjustment(transnumber, dbconfig.conn);
                //update transaction series
                
                if (string.IsNullOrEmpty(message))
                {
                    transAdapter.updateSeries(dbconfig.conn, transCode, series, "Adjustment");

                    dbconfig.trans.Commit();
                    errorMessage = errMessage;
                    return true;
                }
                else
                {
                    dbconfig.Rollback_transaction(dbconfig.conn);
                    errorMessage = "Insufficient stocks for " + message;
                    return false;
                }
            }
            catch (Exception ex)
            {
               if (ex.Message.StartsWith("Out of range"))
                {
                    errMessage = "Insufficient stocks.";
                }
                else
                {
                    errMessage = ex.Message;
                }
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
        /// Chooses "-" for positive variance and "+" otherwise, per line, and returns the message
        /// from the last line processed, since each call overwrites it.
        /// </summary>
        private string cancelDetailAdjustment(Adjustment trans, MySqlConnection conn, List<Adjustment> iAdjustment, string quatityOperator)
        {
            string message = null;
            foreach (var det in iAdjustment)
            {
                if (det.item.variance > 0)
                {
                    quatityOperator = "-";
                }
                else
                {
                    quatityOperator = "+";
                }
                if (quatityOperator != "0")
                {
                    message= transAdapter.updateRunningQuantity(conn, det.item.description, det.item.itemCode, quatityOperator, det.item.variance * det.iuom.conversion, det.item.runningValue);

                }

                
            }

            return message;
        }
        private void cancelHeaderAdjustment(int transNum,MySqlConnection conn)
        {
            // Multi-table UPDATE: it sets cancelled and status only on the header with this
            // number, and only when a "CD" header whose crossreference matches its reference
            // exists.
            dbconfig.Execute_Tsql(@"UPDATE IIA00 a, IIA00 b set a.cancelled=1, a.status='CANCELLED' where  a.reference=b.crossreference and  b.transtype='CD' and a.transNum= @transNum;", conn);
            dbconfig.cmd.Parameters.AddWithValue("@transNum", transNum);
            dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Numbers come back as text with two decimals, e.g. 1234.5 as "1,234.50"; price is named
        /// cost and actualCount Count. On error a message box is shown and the table is returned as
        /// filled so far.
        /// </summary>
        public DataTable getAdjustmentTransactionDetail(string transNum)
        {
            DataTable dt = new DataTable();
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                MySqlDataAdapter da = new MySqlDataAdapter(@" SELECT itemCode,itemDescription, 
                CAST(format(runningQuantity,2) as CHAR(50)) as runningQuantity,
                CAST(format(variance,2) as CHAR(50)) as variance,
                category, CAST(format(actualCount,2) as CHAR(50)) as Count,
                CAST(format(total,2) as CHAR(50)) as total
                ,CAST(format(price,2) as CHAR(50)) as cost,uomCode, conversion
                from IIA10 where transNum=@transNum;", dbconfig.conn);
                // The number is bound as a string parameter rather than placed in the SQL text.
                da.SelectCommand.Parameters.AddWithValue("@transNum", transNum);

                da.Fill(dt);
                da.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
            return dt;
        }


    }
}
