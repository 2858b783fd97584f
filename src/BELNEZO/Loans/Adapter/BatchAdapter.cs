/*
 * Reads and writes loan batch rows in the sllb0 table through a DatabaseConfiguration helper,
 * which each public method creates anew, opens and closes before returning. addBatch and
 * updateBatch each run one parameterized statement inside a serializable transaction, commit it,
 * and report the outcome as a bool, showing any error in a dialog instead of throwing. getBatch
 * returns the CURRENT batches as a DataTable with one extra placeholder row. retrieveBatch loads a
 * single Batch for record-by-record browsing, wrapping around at either end of the num sequence.
 */
using MetroFramework;
using GARVEREL.Database;
using GARVEREL.BELNEZO.Loans.Classes;
using System;
using System.Windows.Forms;
using System.Data;
using MySql.Data.MySqlClient;

namespace GARVEREL.BELNEZO.Loans.Adapter
{
    class BatchAdapter
    {
        /// <summary>
        /// Holds the helper for the call in progress only; every method assigns a fresh
        /// DatabaseConfiguration at entry, so nothing carries from one call to the next.
        /// </summary>
        DatabaseConfiguration dbConfig;

       /// <summary>
       /// Inserts b as a new row and returns true once the insert is committed, or false after
       /// showing the error; num is not in the column list, so each listed column takes the
       /// matching property of b.
       /// </summary>
       public bool addBatch(Batch b)
        {
            dbConfig = new DatabaseConfiguration();

            try
            {
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                // Commit and Rollback below act on dbConfig.trans, so the transaction has to be
                // begun before the statement is prepared and run.
                dbConfig.Begin_transaction(dbConfig.conn, IsolationLevel.Serializable);
                dbConfig.Execute_Tsql("INSERT INTO sllb0 (batchNo, maturityDate, landbankServicingUnit, dateOfApplication, encodedBy, checkedBy, batchStatus) " +
                    "VALUES (@batchNo, @maturityDate, @landbankServicingUnit, @dateOfApplication, @encodedBy, @checkedBy, @batchStatus)", dbConfig.conn);
                // The parameters are added to dbConfig.cmd, so these calls rely on Execute_Tsql
                // having just set that command up for the INSERT text and must come after it.
                dbConfig.cmd.Parameters.AddWithValue("@batchNo", b.batchNum);
                dbConfig.cmd.Parameters.AddWithValue("@maturityDate", b.maturityDate);
                dbConfig.cmd.Parameters.AddWithValue("@landbankServicingUnit", b.landbankServicingUnit);
                dbConfig.cmd.Parameters.AddWithValue("@dateOfApplication", b.applicationDate);
                dbConfig.cmd.Parameters.AddWithValue("@encodedBy", b.encodedBy);
                dbConfig.cmd.Parameters.AddWithValue("@checkedBy", b.checkedBy);
                dbConfig.cmd.Parameters.AddWithValue("@batchStatus", b.batchStatus);
                dbConfig.cmd.ExecuteNonQuery();
                dbConfig.trans.Commit();
                return true;
            }
            catch(Exception ex)
            {
                // Rollback only runs when trans has been started; an exception thrown before
                // Begin_transaction reaches this line with no transaction set.
                if (dbConfig.trans != null)
                    dbConfig.trans.Rollback();

                // The error is shown and swallowed, so callers learn of a failure only through the
                // false return.
                MetroMessageBox.Show(new Form2(), ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                // Runs after both returns, so the connection opened in the try is closed whether
                // the insert committed or failed.
                dbConfig.Close_Connection(dbConfig.conn);
            }

        }

       /// <summary>
       /// Overwrites every column, batchNo included, of the row whose num equals b.num; a num that
       /// matches no row changes nothing yet still commits and returns true, since the count from
       /// ExecuteNonQuery is not checked.
       /// </summary>
       public bool updateBatch(Batch b)
        {
            dbConfig = new DatabaseConfiguration();

            try
            {
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Begin_transaction(dbConfig.conn, IsolationLevel.Serializable);
                dbConfig.Execute_Tsql("UPDATE sllb0 " +
                    " SET batchNo = @batchNo, maturityDate = @maturityDate, landbankServicingUnit = @landbankServicingUnit, " +
                    "dateOfApplication = @dateOfApplication, encodedBy = @encodedBy, checkedBy = @checkedBy, batchStatus=@batchStatus WHERE num = @num", dbConfig.conn);
                // MySQL parameters bind by name, so adding @num before the SET values does not
                // change which value goes where.
                dbConfig.cmd.Parameters.AddWithValue("@num", b.num);
                dbConfig.cmd.Parameters.AddWithValue("@batchNo", b.batchNum);
                dbConfig.cmd.Parameters.AddWithValue("@maturityDate", b.maturityDate);
                dbConfig.cmd.Parameters.AddWithValue("@landbankServicingUnit", b.landbankServicingUnit);
                dbConfig.cmd.Parameters.AddWithValue("@dateOfApplication", b.applicationDate);
                dbConfig.cmd.Parameters.AddWithValue("@encodedBy", b.encodedBy);
                dbConfig.cmd.Parameters.AddWithValue("@checkedBy", b.checkedBy);
                dbConfig.cmd.Parameters.AddWithValue("@batchStatus", b.batchStatus);
                dbConfig.cmd.ExecuteNonQuery();
                dbConfig.trans.Commit();
                return true;
            }
            catch (Exception ex)
            {
                if (dbConfig.trans != null)
                    dbConfig.trans.Rollback();

                MetroMessageBox.Show(new Form2(), ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                dbConfig.Close_Connection(dbConfig.conn);
            }
        }

       
        /// <summary>
        /// Returns the batches whose batchStatus is CURRENT plus one placeholder row with num 0,
        /// empty text and today's date. A UNION takes its column names from its first SELECT, so
        /// the table's columns carry the placeholder's names, and UNION rather than UNION ALL also
        /// drops rows that are exact duplicates.
        /// </summary>
        public DataTable getBatch()
            {

                DataTable retDt = new DataTable();
            dbConfig = new DatabaseConfiguration();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                MySqlDataAdapter myDa = new MySqlDataAdapter();

                // The ORDER BY at the end sorts the whole union result by batchNo, the placeholder
                // row included.
                myDa.SelectCommand = new MySqlCommand("SELECT 0 AS num, '' AS batchNo, '' AS commodity, CURDATE() AS maturityDate, '' AS landbankServicingUnit, CURDATE() AS dateOfApplication, '' AS encodedBy, '' AS checkedBy, CURDATE() AS systemDate " +
                    "UNION SELECT * FROM sllb0 WHERE batchStatus = 'CURRENT' ORDER BY batchNo ASC", dbConfig.conn);

                 myDa.Fill(retDt);
                 // There is no try block in this method, so an exception from Fill goes straight
                 // to the caller, unlike the add and update methods.
                 dbConfig.Close_Connection(dbConfig.conn);

                return retDt;
            }
       
        /// <summary>
        /// Loads one Batch for browsing: "prev" and "next" move from the record whose num is given,
        /// with num 0 meaning no current record, and "search" fetches that num exactly. The result
        /// is never null; when no row is read, its properties keep the values a new Batch starts
        /// with.
        /// </summary>
        public Batch retrieveBatch(string option, int num)
        {
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);

            dbConfig.Begin_transaction(dbConfig.conn);

            Batch b = new Batch();

            // Only "prev", "next" and "search" prepare a query; any other option reaches
            // ExecuteReader without Execute_Tsql having run in this call.
            switch (option)
            {
                case "prev":
                    // With num 0, prev starts from the row with the highest num.
                    if(num == 0)
                    {
                        //this means that returning control is viewing the record
                            dbConfig.Execute_Tsql("SELECT * FROM sllb0 ORDER BY num DESC LIMIT 1", dbConfig.conn);
                    }
                    else
                    {
                        //this means that returning control is editing the record
                        DataTable retFirstRow = new DataTable();
                        MySqlDataAdapter firstRowAdapter = new MySqlDataAdapter();
                        firstRowAdapter.SelectCommand = new MySqlCommand("SELECT * FROM sllb0 ORDER BY num ASC LIMIT 1", dbConfig.conn);
                        // Rows[0] is read without a check, so this branch needs sllb0 to hold at
                        // least one row; on an empty table the exception leaves the method.
                        firstRowAdapter.Fill(retFirstRow);

                        // Wrap-around: stepping back from the lowest num restarts at the highest,
                        // e.g. with nums 1, 2, 3, 5, prev from 1 sets num to 5 and the query below
                        // returns row 5.
                        if(Convert.ToInt32(retFirstRow.Rows[0]["num"]) == num)
                        {
                            DataTable retDt = new DataTable();
                            MySqlDataAdapter da = new MySqlDataAdapter();
                            //this means that return control is the first row of the recordSet
                            da.SelectCommand = new MySqlCommand("SELECT MAX(num) AS maxn FROM sllb0", dbConfig.conn);
                            da.Fill(retDt);
                            num = Convert.ToInt32(retDt.Rows[0]["maxn"]);
                        }
                        else
                        {
                          // With gaps in num, stepping back by one and then taking the last num
                          // <= it skips the gap, e.g. from 5 with 4 missing it returns 3.
                          num = num - 1;
                        }

                        firstRowAdapter.Dispose();
                        retFirstRow.Dispose();

                        // "<=" with descending order skips over deleted nums going back, so prev
                        // always moves to the nearest lower num.
                        dbConfig.Execute_Tsql("SELECT * FROM sllb0 WHERE num <= @num ORDER BY num DESC LIMIT 1", dbConfig.conn);
                        dbConfig.cmd.Parameters.AddWithValue("@num", num);
                    }
                    break;

                case "next":
                    // With num 0, next starts from the row with the lowest num.
                    if (num == 0)
                    {

                        //this means that returning control is viewing the record
                        dbConfig.Execute_Tsql("SELECT * FROM sllb0 ORDER BY num ASC LIMIT 1", dbConfig.conn);
                    }
                    else
                    {
                        DataTable retLastRow = new DataTable();
                        MySqlDataAdapter lastRowAdapter = new MySqlDataAdapter();
                        lastRowAdapter.SelectCommand = new MySqlCommand("SELECT * FROM sllb0 ORDER BY num DESC LIMIT 1", dbConfig.conn);
                        // As in prev, this needs at least one row, since Rows[0] is read directly.
                        lastRowAdapter.Fill(retLastRow);

                        // At the highest num, num becomes 0 and the >= query returns the first
                        // row, wrapping to the start; otherwise num + 1 with >= steps over gaps,
                        // e.g. among 1, 2, 4, 5, next from 2 searches from 3 and returns 4.
                        if (Convert.ToInt32(retLastRow.Rows[0]["num"]) == num)
                        {
                            num = 0;
                        }
                        else
                        {
                            num = num + 1;
                        }

                        lastRowAdapter.Dispose();
                        retLastRow.Dispose();

                        dbConfig.Execute_Tsql("SELECT * FROM sllb0 WHERE num >= @num ORDER BY num LIMIT 1", dbConfig.conn);
                        dbConfig.cmd.Parameters.AddWithValue("@num", num);
                    }
                    break;

                case "search":
                    // An exact match only; if no row has this num, the reader is empty and the
                    // returned Batch keeps its initial values.
                    dbConfig.Execute_Tsql("SELECT * FROM sllb0 WHERE num = @num ORDER BY num LIMIT 1", dbConfig.conn);
                    dbConfig.cmd.Parameters.AddWithValue("@num", num);
                    break;


            }

            // Every branch ends in LIMIT 1, so the loop below reads at most one row.
            MySqlDataReader myReader = dbConfig.cmd.ExecuteReader();

            if (myReader.HasRows)
            {
                while (myReader.Read())
                {
                    try
                    {
                        // Each value is read as text and then parsed; if one parse fails, the
                        // dialog appears and only the properties set before it are filled, e.g. a
                        // non-numeric batchNo leaves num set and every later property at its
                        // initial value.
                        b.num = int.Parse(myReader["num"].ToString());
                        b.batchNum = int.Parse(myReader["batchNo"].ToString());
                        b.maturityDate = DateTime.Parse(myReader["maturityDate"].ToString());
                        b.landbankServicingUnit = myReader["landbankServicingUnit"].ToString();
                        b.applicationDate = DateTime.Parse(myReader["dateOfApplication"].ToString());
                        b.encodedBy = myReader["encodedBy"].ToString();
                        b.checkedBy = myReader["checkedBy"].ToString();
                        b.batchStatus = myReader["batchStatus"].ToString();

                    }
                    catch (Exception ex)
                    {
                        MetroMessageBox.Show(new Form2(), ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }

            dbConfig.Close_Connection(dbConfig.conn);
            return b;

        }
    }
}
