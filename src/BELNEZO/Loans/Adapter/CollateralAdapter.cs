/*
 * Manages collateral descriptions in the slcl0 table, keyed by collateralNum. Each method builds a
 * new DatabaseConfiguration, opens its connection and closes it before returning. getCollateral
 * does a substring search on the description, while addCollateral and updateCollateral each write
 * one row inside a serializable transaction and return a bool. retrieveCollateral loads one
 * Collateral for previous, next or exact-number browsing, wrapping around at both ends.
 */
using MetroFramework;
using MySql.Data.MySqlClient;
using GARVEREL.Database;
using GARVEREL.BELNEZO.Loans.Classes;
using System;
using System.Data;

namespace GARVEREL.BELNEZO.Loans.Adapter
{
    class CollateralAdapter
    {
        /// <summary>
        /// Replaced at the start of every method, so it only ever holds the helper for the call in
        /// progress.
        /// </summary>
        DatabaseConfiguration dbConfig;

        /// <summary>
        /// Returns collateralNum and collateralDesc for every row whose description contains
        /// searchKey anywhere, in whatever order the database yields them.
        /// </summary>
        public DataTable getCollateral(string searchKey)
        {
            DataTable retDt = new DataTable();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            MySqlDataAdapter daGetCollateral = new MySqlDataAdapter();
            daGetCollateral.SelectCommand = new MySqlCommand("SELECT collateralNum, collateralDesc FROM slcl0 WHERE collateralDesc LIKE @collateralDesc", dbConfig.conn);

            // An empty searchKey gives the pattern %%, which matches every non-null description,
            // and so does null, because string concatenation treats null as empty; a % or _ in
            // searchKey acts as a LIKE wildcard, not a literal character.
            daGetCollateral.SelectCommand.Parameters.AddWithValue("@collateralDesc", "%" + searchKey + "%");

            // Fill runs outside any try block, so a query failure goes to the caller.
            daGetCollateral.Fill(retDt);
            dbConfig.Close_Connection(dbConfig.conn);

            return retDt;
        }

       /// <summary>
       /// Inserts a row with only collateralDesc supplied and returns true after the commit, or
       /// false after showing the error.
       /// </summary>
       public bool addCollateral(Collateral col)
        {
            dbConfig = new DatabaseConfiguration();

            try
            {
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Begin_transaction(dbConfig.conn, IsolationLevel.Serializable);
                dbConfig.Execute_Tsql("INSERT INTO slcl0 (collateralDesc) VALUES (@collateralDesc)", dbConfig.conn);
                dbConfig.cmd.Parameters.AddWithValue("@collateralDesc", col.CollateralDesc);
                dbConfig.cmd.ExecuteNonQuery();
                dbConfig.trans.Commit();
                return true;
            }
            catch(Exception ex)
            {
                // MessageBox.Show is modal, so here the rollback waits until the user dismisses
                // the dialog; the batch methods roll back first and show the message after.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                if (dbConfig.trans != null)
                    dbConfig.trans.Rollback();
                return false;
            }
            finally
            {
                // Runs after both returns, so the connection is closed whether the insert
                // committed or failed.
                dbConfig.Close_Connection(dbConfig.conn);
            }
        }

       /// <summary>
       /// Changes the description of the row whose collateralNum equals col.num; a num that matches
       /// no row changes nothing and still returns true, because the affected-row count is not
       /// checked.
       /// </summary>
       public bool updateCollateral(Collateral col)
        {
            dbConfig = new DatabaseConfiguration();

            try
            {
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Begin_transaction(dbConfig.conn, IsolationLevel.Serializable);
                dbConfig.Execute_Tsql("UPDATE slcl0 SET collateralDesc = @collateralDesc WHERE collateralNum = @collateralNum", dbConfig.conn);
                // Parameters bind by name, so their order need not follow the SQL text.
                dbConfig.cmd.Parameters.AddWithValue("@collateralNum", col.num);
                dbConfig.cmd.Parameters.AddWithValue("@collateralDesc", col.CollateralDesc);
                dbConfig.cmd.ExecuteNonQuery();
                dbConfig.trans.Commit();
                return true;
            }
            catch(Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                if (dbConfig.trans != null)
                    dbConfig.trans.Rollback();
                return false;
            }
            finally
            {
                dbConfig.Close_Connection(dbConfig.conn);
            }
        }

        /// <summary>
        /// Returns one Collateral, never null: "prev" and "next" step from collateralNum num, with
        /// 0 meaning no current record, and "search" looks up num exactly; any other option reaches
        /// ExecuteReader without a query prepared in this call.
        /// </summary>
        public Collateral retrieveCollateral(string option, int num)
        {
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);

            dbConfig.Begin_transaction(dbConfig.conn);

            Collateral col = new Collateral();

            switch (option)
            {
                case "prev":
                    // With num 0, prev starts at the highest collateralNum.
                    if (num == 0)
                    {
                        //this means that returning control is viewing the record
                        dbConfig.Execute_Tsql("SELECT * FROM slcl0 ORDER BY collateralNum DESC LIMIT 1", dbConfig.conn);
                    }
                    else
                    {
                        //this means that returning control is editing the record
                        DataTable retFirstRow = new DataTable();
                        MySqlDataAdapter firstRowAdapter = new MySqlDataAdapter();
                        firstRowAdapter.SelectCommand = new MySqlCommand("SELECT * FROM slcl0 ORDER BY collateralNum ASC LIMIT 1", dbConfig.conn);
                        // The table must hold at least one row here, since Rows[0] is read without
                        // a check.
                        firstRowAdapter.Fill(retFirstRow);

                        // Wrap-around: with collateralNum values 2, 3, 7, prev from 2 sets num to
                        // 7 and the query returns row 7, while prev from 7 searches at or under 6
                        // and returns 3.
                        if (Convert.ToInt32(retFirstRow.Rows[0]["collateralNum"]) == num)
                        {
                            DataTable retDt = new DataTable();
                            MySqlDataAdapter da = new MySqlDataAdapter();
                            //this means that return control is the first row of the recordSet
                            da.SelectCommand = new MySqlCommand("SELECT MAX(collateralNum) AS maxn FROM slcl0", dbConfig.conn);
                            da.Fill(retDt);
                            num = Convert.ToInt32(retDt.Rows[0]["maxn"]);
                        }
                        else
                        {
                            // The search below takes the nearest collateralNum at or under this
                            // value, so gaps are stepped over.
                            num = num - 1;
                        }

                        firstRowAdapter.Dispose();
                        retFirstRow.Dispose();

                        dbConfig.Execute_Tsql("SELECT * FROM slcl0 WHERE collateralNum <= @collateralNum ORDER BY collateralNum DESC LIMIT 1", dbConfig.conn);
                        dbConfig.cmd.Parameters.AddWithValue("@collateralNum", num);
                    }
                    break;

                case "next":
                    // With num 0, next starts at the lowest collateralNum.
                    if (num == 0)
                    {
                        //this means that returning control is viewing the record
                        dbConfig.Execute_Tsql("SELECT * FROM slcl0 ORDER BY collateralNum ASC LIMIT 1", dbConfig.conn);
                    }
                    else
                    {
                        DataTable retLastRow = new DataTable();
                        MySqlDataAdapter lastRowAdapter = new MySqlDataAdapter();
                        lastRowAdapter.SelectCommand = new MySqlCommand("SELECT * FROM slcl0 ORDER BY collateralNum DESC LIMIT 1", dbConfig.conn);
                        lastRowAdapter.Fill(retLastRow);

                        // From the highest collateralNum, num becomes 0 and the >= search returns
                        // the lowest row; otherwise num + 1 with >= steps over gaps, e.g. among 2,
                        // 3, 7, next from 3 searches from 4 and returns 7.
                        if (Convert.ToInt32(retLastRow.Rows[0]["collateralNum"]) == num)
                        {
                            num = 0;
                        }
                        else
                        {
                            num = num + 1;
                        }

                        lastRowAdapter.Dispose();
                        retLastRow.Dispose();

                        dbConfig.Execute_Tsql("SELECT * FROM slcl0 WHERE collateralNum >= @collateralNum ORDER BY collateralNum LIMIT 1", dbConfig.conn);
                        dbConfig.cmd.Parameters.AddWithValue("@collateralNum", num);
                    }
                    break;

                case "search":
                    // An exact match only; no match leaves the returned Collateral at its initial
                    // values.
                    dbConfig.Execute_Tsql("SELECT * FROM slcl0 WHERE collateralNum = @collateralNum ORDER BY collateralNum LIMIT 1", dbConfig.conn);
                    dbConfig.cmd.Parameters.AddWithValue("@collateralNum", num);
                    break;


            }

            // Each query above ends in LIMIT 1, so at most one row is read.
            MySqlDataReader myReader = dbConfig.cmd.ExecuteReader();

            if (myReader.HasRows)
            {
                while (myReader.Read())
                {
                    try
                    {
                        // If collateralNum fails to parse, the dialog is shown and CollateralDesc
                        // is never assigned for that row.
                        col.num = int.Parse(myReader["collateralNum"].ToString());
                        col.CollateralDesc = myReader["collateralDesc"].ToString();
                    }
                    catch (Exception ex)
                    {
                        MetroMessageBox.Show(new Form2(), ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }

            dbConfig.Close_Connection(dbConfig.conn);
            return col;

        }

    }
}
