/*
 * Fetches vendor records from an external HTTP JSON service and copies them into the pv000 table.
 * RequestData queries the service by search text and page and returns SporkVendor objects.
 * SaveVendor writes such a list in one serializable transaction: it inserts vendor codes not yet
 * present, then updates every given vendor. The static SporkVendorUrl must hold the service
 * address before RequestData is called, since it starts empty.
 */
using Newtonsoft.Json.Linq;
using GARVEREL.Database;
using static GARVEREL.GeneralConfiguration.Class.GenAPI;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Data;


namespace GARVEREL.Purchasing.Adapter
{
    public class SporkVendorAdapter
    {
        DatabaseConfiguration dbconfig;
        /// <summary>
        /// Shared by all instances and empty by default, so it has to be assigned before any
        /// request is built from it.
        /// </summary>
        public static string SporkVendorUrl = string.Empty;
        public SporkVendorAdapter() { }


        /// <summary>
        /// Errors from the request, the JSON parse or a missing key reach the caller, because the
        /// catch only rethrows.
        /// </summary>
        public List<GARVEREL.GeneralConfiguration.Class.GenAPI.SporkVendor> RequestData(string searchKey, int page = 1)
        {
            List<SporkVendor> listSporkVendor = new List<SporkVendor>();
            string responseString = string.Empty;
            string errorCode = string.Empty;
            
            try
            {
                // searchKey is escaped before it is placed in the query string.
                WebRequest request = WebRequest.Create($"{SporkVendorUrl}?search={Uri.EscapeDataString(searchKey ?? string.Empty)}&page={page}");
                request.Method = "GET";

                using (Stream stream = request.GetResponse().GetResponseStream())
                {
                    responseString = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
                }

                JObject json = JObject.Parse(responseString);

                // Check if it has error
                if (json.ContainsKey("error"))
                {
                    errorCode = json["error"]["status_code"].ToString();
                }
                else
                {
                    errorCode = json["response"]["status_code"].ToString();
                }

                if (errorCode == "200")
                {
                    JArray items = (JArray)json["response"]["result"];
                    for (int i = 0; i < items.Count(); i++)
                    {
                        // An address given as the literal text NULL is stored as an empty string;
                        // the other fields are copied as their text.
                        listSporkVendor.Add(new SporkVendor
                        {
                            Vendor_Code = items[i]["vendor_code"].ToString(),
                            Vendor_Name = items[i]["vendor_name"].ToString(),
                            Address = items[i]["address"].ToString() == "NULL" ? string.Empty : items[i]["address"].ToString(),
                            Country = items[i]["country"].ToString(),
                            ZipCode = items[i]["zip_code"].ToString()
                        });
                    }
                }
                else
                {
                    // Any status other than 200, including one taken from the error object,
                    // surfaces as this generic message.
                    throw new Exception("API is not available at the moment. Please try again");
                }

                return listSporkVendor;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the sum of the counts reported by both passes; an empty list commits nothing and
        /// returns 0. On any failure the transaction is rolled back and the exception rethrown, and
        /// the connection is closed either way.
        /// </summary>
        public int SaveVendor(List<SporkVendor> data)
        {
            try
            {
                string sql = string.Empty;
                int rowAffected = 0;
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);
                // Insert all of a data from spork if it is not in the system
                for (int i = 0; i < data.Count; i++)
                {
                    // The NOT EXISTS guard turns the insert into a no-op for codes already in
                    // pv000; barangay, city and province start as a single space.
                    sql = $@"INSERT INTO pv000 (vendorCode, vendorName,sapAddress, country, zipCode, barangay, city, province)
                             SELECT @vendorCode{i}, @vendorName{i}, @sapAddress{i}, @country{i}, @zipCode{i}, ' ', ' ', ' '  FROM DUAL WHERE
                             NOT EXISTS (SELECT vendorCode FROM pv000 WHERE vendorCode = @vendorCode{i}) LIMIT 1;";
                    dbconfig.Execute_Tsql(sql, dbconfig.conn);
                    dbconfig.cmd.Parameters.AddWithValue($"@vendorCode{i}", data[i].Vendor_Code);
                    dbconfig.cmd.Parameters.AddWithValue($"@vendorName{i}", data[i].Vendor_Name);
                    dbconfig.cmd.Parameters.AddWithValue($"@sapAddress{i}", data[i].Address);
                    dbconfig.cmd.Parameters.AddWithValue($"@country{i}", data[i].Country);
                    dbconfig.cmd.Parameters.AddWithValue($"@zipCode{i}", data[i].ZipCode);
                    rowAffected += dbconfig.cmd.ExecuteNonQuery();
                }

                // Update all of a data from spork 
                for (int i = 0; i < data.Count; i++)
                {
                    sql = $"UPDATE pv000 SET vendorName = @vendorName{i}, sapaddress = @sapAddress{i}, zipCode = @zipcode{i}, country = @country{i} WHERE vendorCode = @vendorCode{i}";
                    dbconfig.Execute_Tsql(sql, dbconfig.conn);
                    dbconfig.cmd.Parameters.AddWithValue($"@vendorCode{i}", data[i].Vendor_Code);
                    dbconfig.cmd.Parameters.AddWithValue($"@vendorName{i}", data[i].Vendor_Name);
                    dbconfig.cmd.Parameters.AddWithValue($"@sapAddress{i}", data[i].Address);
                    dbconfig.cmd.Parameters.AddWithValue($"@country{i}", data[i].Country);
                    dbconfig.cmd.Parameters.AddWithValue($"@zipCode{i}", data[i].ZipCode);
                    rowAffected += dbconfig.cmd.ExecuteNonQuery();
                }

                dbconfig.trans.Commit();
                return rowAffected;

            }
            catch
            {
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
