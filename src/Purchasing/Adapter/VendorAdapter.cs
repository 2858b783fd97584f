/*
 * Reads and writes vendor rows in the pv000 table through a DatabaseConfiguration helper that
 * carries the connection, the current command and the transaction. Each public method builds a
 * fresh helper into the shared dbconfig field, opens a connection or begins a transaction, and
 * prepares dbconfig.cmd with Execute_Tsql. It adds parameters to that command, then executes it;
 * most methods close the connection in finally. checkVendorIfExist creates no helper of its own
 * and must run while a caller's helper is current, as in registerVendor. New vendors are stored
 * inactive, and lookups that filter on active = 1 ignore them until SetActiveInactiveVendor turns
 * them on. Failures surface differently per method: message boxes, rethrows, null or empty
 * results.
 */
using GARVEREL.General_Information.Class;
using GARVEREL.Database;
using GARVEREL.Purchasing.Class;
using System;
using System.Data;
using System.Windows.Forms;

namespace GARVEREL.Purchasing.Adapter
{
    class VendorAdapter
    {
        /// <summary>
        /// Replaced by each method that creates a helper; checkVendorIfExist reads whatever
        /// instance is current, so it depends on the caller having set it.
        /// </summary>
        DatabaseConfiguration dbconfig;
        /// <summary>
        /// Set to a new Vendor by detailsOfVendor and FindVendor; the object returned to the caller
        /// also stays here until the next such call.
        /// </summary>
        Vendor vendor;

        /// <summary>
        /// Inserts a vendor only when its code is not already in pv000, returning true on insert
        /// and false on a duplicate or an error.
        /// </summary>
        public bool registerVendor(Vendor vendor)
        {
            dbconfig = new DatabaseConfiguration();

            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                // The duplicate check and the insert run on the same connection inside this one
                // transaction.
                dbconfig.Begin_transaction(dbconfig.conn);
                // Passing dbconfig.conn works here because checkVendorIfExist builds its command
                // on this same dbconfig instance.
                if (!checkVendorIfExist(vendor.vendorCode, dbconfig.conn))
                {
                    // Execute_Tsql replaces dbconfig.cmd, so the parameters below are added to the
                    // insert command rather than to the earlier SELECT.
                    dbconfig.Execute_Tsql("INSERT INTO pv000(vendorName, street, barangay, city, province, country, tinNo, isMember, memberID, vendorCode, zipCode, active) VALUES(@VendorName, @Street, @Barangay, @City, @Province, @Country, @TinNo, @IsMember, @MemberID, @VendorCode, @ZipCode, @Active)", dbconfig.conn);
                    dbconfig.cmd.Parameters.AddWithValue("@VendorName", vendor.name);
                    dbconfig.cmd.Parameters.AddWithValue("@Street", vendor.vendorAddress.Street);
                    dbconfig.cmd.Parameters.AddWithValue("@Barangay", vendor.vendorAddress.Barangay);
                    dbconfig.cmd.Parameters.AddWithValue("@city", vendor.vendorAddress.City);
                    dbconfig.cmd.Parameters.AddWithValue("@Province", vendor.vendorAddress.Province);
                    dbconfig.cmd.Parameters.AddWithValue("@Country", vendor.vendorAddress.Country);
                    dbconfig.cmd.Parameters.AddWithValue("@TinNo", vendor.tinNo);
                    dbconfig.cmd.Parameters.AddWithValue("@IsMember", vendor.isMember);
                    dbconfig.cmd.Parameters.AddWithValue("@MemberID", vendor.memberID);
                    dbconfig.cmd.Parameters.AddWithValue("@VendorCode", vendor.vendorCode);
                    dbconfig.cmd.Parameters.AddWithValue("@ZipCode", vendor.zipCode);
                    // New vendors start inactive; checkVendorCodeIfExist and getVendor with
                    // forTransaction true will not find them until they are activated.
                    dbconfig.cmd.Parameters.AddWithValue("@Active", false);
                    dbconfig.cmd.ExecuteNonQuery();
                    dbconfig.trans.Commit();
                    return true;
                }
                else
                {
                    // A duplicate code shows a message and returns false without committing; the
                    // finally block still closes the connection.
                    MessageBox.Show("Exist");
                    return false;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                // Any failure in the try block, including one inside the duplicate check, leads to
                // a rollback so no partial insert is kept.
                dbconfig.trans.Rollback();
                return false;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Returns true when at least one row has the given code. It must be called while dbconfig
        /// is set and conn is its open connection, as registerVendor does inside its transaction.
        /// </summary>
        public bool checkVendorIfExist(string vendorCode, MySql.Data.MySqlClient.MySqlConnection conn)
        {
            // Starts as true and is cleared only when the query returns zero rows.
            bool isExists = true;
            dbconfig.Execute_Tsql("SELECT VendorCode FROM pv000 where VendorCode=@vendorCode", conn);
            dbconfig.cmd.Parameters.AddWithValue("@vendorCode", vendorCode);
            MySql.Data.MySqlClient.MySqlDataReader reader = dbconfig.cmd.ExecuteReader();
            DataTable datatable = new DataTable();
            // DataTable.Load reads all rows from the reader, so the count below is the number of
            // vendors with this code.
            datatable.Load(reader);
            if (datatable.Rows.Count == 0)
            {
                isExists = false;
            }
            reader.Close();
            return isExists;
        }

        /// <summary>
        /// Returns every pv000 row as a Vendor; an empty table gives an empty list.
        /// </summary>
        public System.Collections.Generic.List<Vendor> displayVendor()
        {
            dbconfig = new DatabaseConfiguration();
            try
            {
                System.Collections.Generic.List<Vendor> data = new System.Collections.Generic.List<Vendor>();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);

                dbconfig.Execute_Tsql($"SELECT * FROM PV000", dbconfig.conn);
                MySql.Data.MySqlClient.MySqlDataReader reader = dbconfig.cmd.ExecuteReader();

                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        Vendor tempData = new Vendor();
                        tempData.vendorAddress = new Address();

                        // These are direct casts, so a NULL in any of these columns raises an
                        // InvalidCastException, which the catch below passes on to the caller.
                        tempData.vendorCode = (string)reader["vendorCode"];
                        tempData.name = (string)reader["vendorName"];
                        tempData.vendorAddress.Street = (string)reader["street"];
                        tempData.vendorAddress.Barangay = (string)reader["barangay"];
                        tempData.vendorAddress.City = (string)reader["city"];
                        tempData.vendorAddress.Province = (string)reader["province"];
                        tempData.vendorAddress.Country = (string)reader["country"];
                        tempData.tinNo = (string)reader["tinNo"];
                        tempData.isMember = (bool)reader["isMember"];
                        tempData.memberID = (string)reader["memberId"];
                        tempData.systemDate = (DateTime)reader["systemDate"];
                        tempData.zipCode = (string)reader["zipcode"];

                        data.Add(tempData);
                    }
                }

                return data;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Adds every vendor code to an autocomplete collection; on failure the message is shown,
        /// the transaction rolled back and nothing thrown.
        /// </summary>
        public void  getVendors(AutoCompleteStringCollection dataCollection)
        {
            dbconfig = new DatabaseConfiguration();
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);

                dbconfig.Execute_Tsql($"SELECT vendorCode FROM PV000", dbconfig.conn);
                dbconfig.trans.Commit();
                MySql.Data.MySqlClient.MySqlDataReader reader = dbconfig.cmd.ExecuteReader();

                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        dataCollection.Add((string)reader["vendorcode"]);
                    }
                }

                reader.Close();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                dbconfig.trans.Rollback();
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Loads one vendor. A vendorNum of 0 selects the row with the highest vendorNum. Any other
        /// value matches rows whose code equals vendorCode or whose number equals vendorNum, so
        /// code "V1" with number 7 matches either row.
        /// </summary>
        public Vendor detailsOfVendor(string vendorCode,int vendorNum, out string outmessage)
        {
            vendor = new Vendor();
            vendor.vendorAddress = new Address();
            dbconfig = new DatabaseConfiguration();
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);
                if (vendorNum == 0)
                {
                    dbconfig.Execute_Tsql($"SELECT * from pv000 order by vendorNum desc limit 1", dbconfig.conn);
                }
                else
                {
                    dbconfig.Execute_Tsql($"SELECT * from pv000 WHERE vendorCode = @VendorCode OR vendorNum = @VendorNum", dbconfig.conn);
                    dbconfig.cmd.Parameters.AddWithValue("@VendorCode", vendorCode);
                    dbconfig.cmd.Parameters.AddWithValue("@VendorNum", vendorNum);
                }
               
                MySql.Data.MySqlClient.MySqlDataReader reader = dbconfig.cmd.ExecuteReader();

                if (reader.HasRows)
                {
                    // If the two conditions hit different rows, each row overwrites the fields, so
                    // the last row read is what gets returned.
                    while (reader.Read())
                    {
                        vendor.vendorNum = Convert.ToInt32(reader["vendorNum"]);
                        // NULL text columns become empty strings and a NULL isMember becomes
                        // false, so these fields reach callers without nulls.
                        vendor.vendorCode = reader["vendorCode"] == DBNull.Value ? string.Empty : reader["vendorCode"].ToString();
                        vendor.name = reader["vendorName"] == DBNull.Value ? string.Empty : reader["vendorName"].ToString();

                        vendor.vendorAddress.Street = reader["street"] == DBNull.Value ? string.Empty : reader["street"].ToString();
                        vendor.vendorAddress.Barangay = reader["barangay"] == DBNull.Value ? string.Empty : reader["barangay"].ToString();
                        vendor.vendorAddress.City = reader["city"] == DBNull.Value ? string.Empty : reader["city"].ToString();
                        vendor.vendorAddress.Province = reader["province"] == DBNull.Value ? string.Empty : reader["province"].ToString();
                        vendor.vendorAddress.Country = reader["country"] == DBNull.Value ? string.Empty : reader["country"].ToString();
                        vendor.SAPAddress = reader["sapaddress"] == DBNull.Value ? string.Empty : reader["sapaddress"].ToString();

                        vendor.tinNo = reader["tinNo"] == DBNull.Value ? string.Empty : reader["tinNo"].ToString();
                        vendor.isMember = reader["isMember"] == DBNull.Value ? false : Convert.ToBoolean(reader["isMember"]);
                        vendor.zipCode = reader["zipCode"] == DBNull.Value ? string.Empty : reader["zipCode"].ToString();
                        vendor.active = (reader["active"] == null) ? false : Convert.ToBoolean(reader["active"]);
                    }
                    outmessage = "";
                }
                else
                {
                    // When nothing matches, a Vendor with default values is still returned;
                    // outmessage is empty only when a row was found.
                    outmessage = "Vendor does not exist!";
                }

                reader.Close();

                return vendor;

            }
            catch (Exception e)
            {
                // outmessage is set before the exception goes on, and the bare throw keeps the
                // original stack trace.
                outmessage = e.Message;

                throw;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }
        
        /// <summary>
        /// Looks up a vendor by code only and maps the same columns as detailsOfVendor except
        /// active, which keeps its default.
        /// </summary>
        public Vendor FindVendor(string vendorCode, out string outmessage)
        {
            vendor = new Vendor();
            vendor.vendorAddress = new Address();
            dbconfig = new DatabaseConfiguration();
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);                
                    dbconfig.Execute_Tsql($"SELECT * from pv000 WHERE vendorCode = @VendorCode", dbconfig.conn);
                    dbconfig.cmd.Parameters.AddWithValue("@VendorCode", vendorCode);
                
                MySql.Data.MySqlClient.MySqlDataReader reader = dbconfig.cmd.ExecuteReader();

                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        vendor.vendorNum = Convert.ToInt32(reader["vendorNum"]);
                        vendor.vendorCode = reader["vendorCode"] == DBNull.Value ? string.Empty : reader["vendorCode"].ToString();
                        vendor.name = reader["vendorName"] == DBNull.Value ? string.Empty : reader["vendorName"].ToString();

                        vendor.vendorAddress.Street = reader["street"] == DBNull.Value ? string.Empty : reader["street"].ToString();
                        vendor.vendorAddress.Barangay = reader["barangay"] == DBNull.Value ? string.Empty : reader["barangay"].ToString();
                        vendor.vendorAddress.City = reader["city"] == DBNull.Value ? string.Empty : reader["city"].ToString();
                        vendor.vendorAddress.Province = reader["province"] == DBNull.Value ? string.Empty : reader["province"].ToString();
                        vendor.vendorAddress.Country = reader["country"] == DBNull.Value ? string.Empty : reader["country"].ToString();
                        vendor.SAPAddress = reader["sapaddress"] == DBNull.Value ? string.Empty : reader["sapaddress"].ToString();

                        vendor.tinNo = reader["tinNo"] == DBNull.Value ? string.Empty : reader["tinNo"].ToString();
                        vendor.isMember = reader["isMember"] == DBNull.Value ? false : Convert.ToBoolean(reader["isMember"]);
                        vendor.zipCode = reader["zipCode"] == DBNull.Value ? string.Empty : reader["zipCode"].ToString();
                    }
                    outmessage = "";
                }
                else
                {
                    outmessage = "Vendor does not exist!";
                }

                reader.Close();

                return vendor;

            }
            catch (Exception e)
            {
                // Unlike detailsOfVendor, errors are not rethrown: the caller gets null with the
                // error text in outmessage, while a missing vendor gives a non-null default
                // Vendor.
                outmessage = e.Message;
                return null;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Returns the name for a code, or null when no row matches or the query fails; a failure
        /// also shows a message box.
        /// </summary>
        public string getVendorName(string vendorCode)
        {
            string vendorName = null;
            dbconfig = new DatabaseConfiguration();
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);

                dbconfig.Execute_Tsql(string.Format("SELECT vendorName from pv000 WHERE vendorCode = @VendorCode"), dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@VendorCode", vendorCode);
                
                MySql.Data.MySqlClient.MySqlDataReader reader = dbconfig.cmd.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(reader);
                // If several rows share the code, the name from the last row read wins.
                foreach (DataRow row in dt.Rows)
                {
                    vendorName = row["vendorName"].ToString();
                }
                reader.Close();
                dt.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

            return vendorName;
        }

        /// <summary>
        /// Reports whether an active vendor with this code exists and outputs its name, or an empty
        /// string when none is found.
        /// </summary>
        public bool checkVendorCodeIfExist(string vendorCode, out string vendorName)
        {
            try
            {
                bool isExists = true;
                string vendorname = "";
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);

                // Because of the active = 1 filter, a vendor that exists but is inactive gives
                // false.
                dbconfig.Execute_Tsql("SELECT vendorName FROM pv000 where vendorCode=@vendorCode AND active = 1", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@vendorCode", vendorCode);
                MySql.Data.MySqlClient.MySqlDataReader reader = dbconfig.cmd.ExecuteReader();
                DataTable datatable = new DataTable();
                datatable.Load(reader);
                foreach (DataRow row in datatable.Rows)
                {
                    vendorname = row["vendorName"].ToString();
                }
                if (datatable.Rows.Count == 0)
                {
                    isExists = false;
                }
                
                reader.Close();
                vendorName = vendorname;

                return isExists;
            }
            catch
            {
                // Errors reach the caller unchanged; the finally block still closes the
                // connection.
                throw;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        /// <summary>
        /// Searches vendors whose code or name contains searchKey; forTransaction true, the
        /// default, limits results to active vendors.
        /// </summary>
        public DataTable getVendor(string searchKey, bool forTransaction = true)
        {
            DataTable returnedData = new DataTable();
            string query = string.Empty;
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);

                if (forTransaction)
                {
                    query = "select vendorCode as VendorCode,vendorName as VendorName from PV000 where active = 1 AND ((vendorCode like @searchKey) or (vendorName like @searchKey))";
                }
                else
                {
                    query = "select vendorCode as VendorCode,vendorName as VendorName from PV000 where ((vendorCode like @searchKey) or (vendorName like @searchKey))";
                }
                
                MySql.Data.MySqlClient.MySqlDataAdapter myda = new MySql.Data.MySqlClient.MySqlDataAdapter(query, dbconfig.conn);
                // The key is wrapped in % wildcards, so "abc" becomes "%abc%" and matches any code
                // or name containing abc; an empty key matches every row.
                myda.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
                // Fill opens the closed connection itself and closes it again afterwards, so this
                // method needs no explicit open or close.
                myda.Fill(returnedData);
            }
            catch (Exception e)
            {
                // On error the message is shown and the table is returned as far as it was filled,
                // usually empty.
                MessageBox.Show(e.Message);
            }
            return returnedData;
        }
        /// <summary>
        /// Returns rows from istt0 whose status is OPEN, joined to ssw00 on the source warehouse
        /// code to add that warehouse's description as branch.
        /// </summary>
        public DataTable getAllStockTransferRecord()
        {
            DataTable returnedData = new DataTable();
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);

                MySql.Data.MySqlClient.MySqlDataAdapter myda = new MySql.Data.MySqlClient.MySqlDataAdapter("SELECT reference as reference_sync, description as branch, fromWarehousecode as warehouse_code, crossreference as crossreference_sync FROM istt0 a INNER JOIN ssw00 b ON a.fromWarehousecode=b.warehousecode AND status='OPEN';", dbconfig.conn);
                // Any exception here is swallowed by the empty catch, so callers get an empty or
                // partly filled table with no sign of the error.
                myda.Fill(returnedData);
                myda.Dispose();

            }
            catch (Exception)
            {
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
            return returnedData;
        }


        /// <summary>
        /// Sets a vendor's active flag and returns the row count from ExecuteNonQuery, which is 0
        /// when no vendor has that code.
        /// </summary>
        public int SetActiveInactiveVendor(string vendorCode, bool setActive)
        {
            try
            {
                string activeInactive = string.Empty;
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                // true becomes the literal 1 and false becomes 0; only these two fixed values are
                // formatted into the SQL, while the vendor code stays a bound parameter.
                if (setActive)
                {
                    activeInactive = "1";
                }
                else
                {
                    activeInactive = "0";
                }
                dbconfig.Execute_Tsql(string.Format("UPDATE pv000 SET active = {0} WHERE vendorCode = @vendor", activeInactive), dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@vendor", vendorCode);
                int result = dbconfig.cmd.ExecuteNonQuery();
                dbconfig.trans.Commit();
                return result;
            }
            catch
            {
                // On failure the transaction is rolled back and the exception goes on to the
                // caller.
                dbconfig.Rollback_transaction(dbconfig.conn);
                throw;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

        }


    }
}
