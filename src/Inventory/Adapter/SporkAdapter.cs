/*
 * Pulls item data from a remote inventory service over HTTP and writes it into the local MySQL
 * item tables. RequestItems turns a search key into a query string and parses the JSON reply into
 * SporkItem objects, each carrying its own list of SporkUomItem units. GetItemPrefixes and
 * GetLowerstConversionItem read the local tables for three-character code prefixes and for item
 * codes that have a unit with conversion 1. The insert and update methods take those objects and
 * run one group of statements per item inside a single serializable transaction, committing only
 * after every item succeeds and rolling back on any failure. Each database method replaces the
 * shared dbconfig field with a fresh connection, so calls on one instance should not overlap.
 */
using GARVEREL.Database;
using static GARVEREL.GeneralConfiguration.Class.GenAPI;
using Garverel.Global;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Data;
using MySql.Data.MySqlClient;

namespace GARVEREL.Inventory.Adapter
{
    public class SporkAdapter
    {
        /// <summary>
        /// Base address of the item endpoint. Because it is static, every instance shares it, and
        /// it must be set before RequestItems runs, which throws when it is null or empty.
        /// </summary>
        public static string SporkInventoryUrl;

        /// <summary>
        /// Status code from the last RequestItems reply, kept on the instance between calls.
        /// </summary>
        private string status = string.Empty;
        /// <summary>
        /// Each database method replaces dbconfig with a new DatabaseConfiguration; tNum is created
        /// only in InsertHeader.
        /// </summary>
        DatabaseConfiguration dbconfig; TransactionNumber tNum;

        /// <summary>
        /// Fetches one page of items matching searchKey and maps them to SporkItem objects, passing
        /// the page number into the query string unchanged. Network errors, JSON parse errors and a
        /// non-200 status all reach the caller as exceptions.
        /// </summary>
        public List<SporkItem> RequestItems(string searchKey, List<string> prefix, int page = 1)
        {
            try
            {
                List<SporkItem> items = new List<SporkItem>();
                List<SporkUomItem> uoms = new List<SporkUomItem>();
                string response = string.Empty;
                string url = string.Empty;                
                bool is_barcode = false;
                int allowseniordiscount = 0;
                int isbaseuom = 0;
                
                if(!string.IsNullOrEmpty(SporkInventoryUrl))
                {
                    foreach (string pre in prefix)
                    {
                        // A nine-character key that starts with one of the known prefixes counts
                        // as an item code. With an empty prefix list the loop never runs and the
                        // key is always sent as a name.
                        if (searchKey.Length == 9 && searchKey.StartsWith(pre)) { is_barcode = true; break; }
                    }

                    // Only one of itemcode and name is filled, and both are escaped. For example,
                    // key ABC123456 with ABC in the prefix list becomes itemcode=ABC123456&name=,
                    // with the remaining parameters fixed at 1.
                    if (is_barcode)
                        url = $"{SporkInventoryUrl}?itemcode={Uri.EscapeDataString(searchKey)}&name=&security_code=1&branch_code=1&page={page}";
                    else
                        url = $"{SporkInventoryUrl}?itemcode=&name={Uri.EscapeDataString(searchKey)}&security_code=1&branch_code=1&page={page}";

                    // The request is synchronous; GetResponse throws WebException for transport
                    // failures and for HTTP error statuses, so those never reach the status check
                    // below.
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                    request.Method = "GET";
                    using (Stream stream = request.GetResponse().GetResponseStream()) {
                        response = new StreamReader(stream, System.Text.Encoding.UTF8).ReadToEnd();
                    }

                    // The reply must carry either an error object or a response object, each
                    // holding a status_code; a reply with neither makes the lookup below throw on
                    // a null token.
                    JObject jresponse = JObject.Parse(response);

                    if (jresponse.ContainsKey("error")) {
                        status = jresponse["error"]["status_code"].ToString();
                    }
                    else {
                        status = jresponse["response"]["status_code"].ToString();
                    }

                    
                    // Only the text 200 counts as success; any other code, including one read from
                    // the error branch, ends in the not-available exception.
                    if (status == "200")
                    {
                        // The result array and each entry's unit array must be present, since a
                        // missing one makes Count() throw.
                        JArray child = (JArray)jresponse["response"]["result"];
                        for (int i = 0; i < child.Count(); i++)
                        {
                            JArray nestedObj = (JArray)child[i]["unit"];
                            // A new list per item, so each SporkItem holds only its own units.
                            uoms = new List<SporkUomItem>();
                            for (int j = 0; j < nestedObj.Count(); j++)
                            {
                                // IsBaseUOM arrives as a number in text; Convert.ToBoolean maps 0
                                // to false and any other integer to true, so "1" gives true.
                                isbaseuom = Convert.ToInt32(nestedObj[j]["IsBaseUOM"].ToString());
                                // Conversion falls back to 0 when the field is absent. Each unit
                                // also carries its parent's item code, so it can be written to
                                // iiuom without its SporkItem.
                                uoms.Add(new SporkUomItem()
                                {
                                    IdStock = child[i]["itemcode"].ToString(),
                                    Barcode = nestedObj[j]["Barcode"].ToString(),
                                    Unit = nestedObj[j]["UomCode"].ToString(),
                                    Conversion = nestedObj[j]["Conversion"] == null ? 0 : Convert.ToDecimal(nestedObj[j]["Conversion"]),
                                    IsBaseUOM = nestedObj[j]["IsBaseUOM"] != null ? Convert.ToBoolean(isbaseuom) : false
                                });
                            }
                            // Uses the same integer-to-boolean mapping as IsBaseUOM: 0 means no
                            // senior discount and any other value allows it.
                            allowseniordiscount = Convert.ToInt32(child[i]["allowseniordiscount"].ToString());
                            items.Add(new SporkItem()
                            {
                                IdStock = child[i]["itemcode"].ToString(),
                                Category = child[i]["category"].ToString(),
                                SubCategory = child[i]["subcategory"].ToString(),
                                SubSubCategory = child[i]["subsubcategory"].ToString(),
                                Discontinued = child[i]["discontinued"].ToString(),
                                Name = child[i]["name"].ToString(),
                                Prefix = child[i]["prefix"].ToString(),
                                AllowSeniorDiscount = child[i]["allowseniordiscount"] != null ? Convert.ToBoolean(allowseniordiscount) : false,
                                Units = uoms
                            }); 
                        }

                        // An empty result array yields an empty list, not an exception.
                        return items;
                    }
                    else
                    {
                        throw new Exception("API is not available at the moment. Please try again");
                    }
                }
                else
                {
                    throw new Exception("No API link setup detected. Please setup first API link before using the spork inventory.");
                }                
            }
            catch
            {
                // Rethrows unchanged, keeping the original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Returns the distinct first three characters of the item codes in ii000, which is the
        /// form of prefix list RequestItems compares a nine-character key against. The connection
        /// is closed in finally whether or not the read succeeds.
        /// </summary>
        public List<string> GetItemPrefixes()
        {
            try
            {
                List<string> prefixes = new List<string>();
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);
                dbconfig.Execute_Tsql("SELECT DISTINCT LEFT(ItemCode, 3) as prefix FROM ii000 ORDER BY ItemCode ASC;", dbconfig.conn);
                using (MySqlDataReader reader = dbconfig.cmd.ExecuteReader())
                {
                    while (reader.Read()) {
                        prefixes.Add(reader["prefix"].ToString());
                    }
                }

                return prefixes;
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

        public List<string> GetLowerstConversionItem(List<string> item)
        {
            try
            {
                List<string> itemProcessed = new List<string>();
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);

                List<string> paramNames = new List<string>();
                for (int a = 0; a < item.Count; a++)
                    paramNames.Add($"@item{a}");
                // An empty input list would produce IN (), which MySQL rejects; a single literal
                // keeps the statement valid.
                string joined = paramNames.Count > 0 ? string.Join(", ", paramNames) : "''";
                dbconfig.Execute_Tsql($"SELECT DISTINCT ItemCode FROM iiuom WHERE itemcode IN ({joined}) AND conversion = 1; ", dbconfig.conn);
                // Parameters are added to dbconfig.cmd only after Execute_Tsql has been given the
                // statement, the same order every method here follows.
                for (int a = 0; a < item.Count; a++)
                    dbconfig.cmd.Parameters.AddWithValue($"@item{a}", item[a]);
                using (MySqlDataReader reader = dbconfig.cmd.ExecuteReader())
                {
                    while (reader.Read()) {
                        itemProcessed.Add(reader["itemcode"].ToString());
                    }
                }

                return itemProcessed;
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
        /// Overwrites the description, the three category levels and the senior-discount flag of
        /// existing ii000 rows matched by item code, and returns the total of affected rows. Items
        /// with no matching row are passed over without error, and all updates commit together or
        /// not at all.
        /// </summary>
        public int UpdateHeader(List<SporkItem> items)
        {
            try
            {
                string sql = string.Empty;
                int done = 0;
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);

                for (int a = 0; a < items.Count; a++)
                {
                    // Parameter names carry the loop index, for example @desc0 for the first item,
                    // so each statement's names are distinct.
                    sql = $"UPDATE ii000 SET itemDescription = @desc{a}, Category = @cat{a}, Subcategory = @subcat{a}, Subsubcategory = @subsubcat{a}, allowSrCitizenDiscount = @srdiscount{a} WHERE itemCode = @item{a};";
                    dbconfig.Execute_Tsql(sql, dbconfig.conn);

                    dbconfig.cmd.Parameters.AddWithValue($"@desc{a}", items[a].Name);
                    dbconfig.cmd.Parameters.AddWithValue($"@cat{a}", items[a].Category);
                    dbconfig.cmd.Parameters.AddWithValue($"@subcat{a}", items[a].SubCategory);
                    dbconfig.cmd.Parameters.AddWithValue($"@subsubcat{a}", items[a].SubSubCategory);
                    dbconfig.cmd.Parameters.AddWithValue($"@srdiscount{a}", items[a].AllowSeniorDiscount);
                    dbconfig.cmd.Parameters.AddWithValue($"@item{a}", items[a].IdStock);
                    done += dbconfig.cmd.ExecuteNonQuery();
                }
                dbconfig.trans.Commit();
                return done;
            }
            catch
            {
                // Undoes every update already run in this batch before the exception reaches the
                // caller.
                dbconfig.Rollback_transaction(dbconfig.conn);
                throw;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

        }

        /// <summary>
        /// Adds items not yet in ii000. It first creates any missing category, subcategory and
        /// sub-subcategory rows, then links the item to their numbers. Each insert is guarded by
        /// NOT EXISTS, so running again with the same items adds nothing new. The returned count
        /// sums the rows affected by every statement, updates included.
        /// </summary>
        public int InsertHeader(List<SporkItem> items)
        {
            try
            {
                string sql = string.Empty;
                string categorySql = string.Empty;
                string subcategorySql = string.Empty;
                string subsubcategorySql = string.Empty;
                string updateSql = string.Empty;
                int affected = 0;
                int transnum = 0;

                dbconfig = new DatabaseConfiguration();
                tNum = new TransactionNumber();

                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);

                affected = 0;
                for (int a = 0; a < items.Count; a++)
                {
                    // The iNum for the new ii000 row comes from selectTransNum on the open
                    // connection, inside the transaction.
                    transnum = tNum.selectTransNum(dbconfig.conn, "ii000", "iNum");

                    // Category rows are keyed by the first three characters of the item code, so
                    // code ABC123456 gives prefix ABC. Substring(0, 3) throws for a code shorter
                    // than three characters, which rolls back the whole batch.
                    categorySql = $@"INSERT INTO ic000 (prefix, category, idUser)
                             SELECT @prefix{a}, @category{a}, @iduser{a} FROM DUAL
                             WHERE NOT EXISTS (SELECT prefix FROM ic000 WHERE prefix = @prefix{a})";
                    dbconfig.Execute_Tsql(categorySql, dbconfig.conn);
                    dbconfig.cmd.Parameters.AddWithValue($"@prefix{a}", items[a].IdStock.Substring(0, 3));
                    dbconfig.cmd.Parameters.AddWithValue($"@category{a}", items[a].Category);
                    dbconfig.cmd.Parameters.AddWithValue($"iduser{a}", frmLogin.idUser);
                    affected += dbconfig.cmd.ExecuteNonQuery();

                    // An empty subcategory name is skipped, so no blank row is added to isc00.
                    if (items[a].SubCategory.Length > 0)
                    {
                        subcategorySql = $@"INSERT INTO isc00 (subcategory, icNum)
                             SELECT @subcat{a}, 0 FROM DUAL
                             WHERE NOT EXISTS (SELECT subcategory FROM isc00 WHERE subcategory = @subcat{a})";
                        dbconfig.Execute_Tsql(subcategorySql, dbconfig.conn);
                        dbconfig.cmd.Parameters.AddWithValue($"@subcat{a}", items[a].SubCategory);
                        affected += dbconfig.cmd.ExecuteNonQuery();

                        // A subcategory row is first inserted with icNum 0 and then pointed at its
                        // category, found by prefix. The category must already be in ic000, which
                        // the step above makes sure of for this prefix.
                        dbconfig.Execute_Tsql($"UPDATE isc00 SET  icNum = (SELECT icNum FROM ic000 WHERE prefix = @prefix{a} LIMIT 1) WHERE subcategory = @subcat{a}", dbconfig.conn);
                        dbconfig.cmd.Parameters.AddWithValue($"@subcat{a}", items[a].SubCategory);
                        dbconfig.cmd.Parameters.AddWithValue($"@prefix{a}", items[a].IdStock.Substring(0, 3));
                        affected += dbconfig.cmd.ExecuteNonQuery();
                    }

                    // The sub-subcategory is linked to its subcategory by name, so the subcategory
                    // insert above must run first for the same item.
                    if (items[a].SubSubCategory.Length > 0)
                    {
                        subsubcategorySql = $@"INSERT INTO issc0 (subsubcategory, iscNum)
                             SELECT @subsubcat{a}, 0 FROM DUAL
                             WHERE NOT EXISTS (SELECT subsubcategory FROM issc0 WHERE subsubcategory = @subsubcat{a})";
                        dbconfig.Execute_Tsql(subsubcategorySql, dbconfig.conn);
                        dbconfig.cmd.Parameters.AddWithValue($"@subsubcat{a}", items[a].SubSubCategory);
                        affected += dbconfig.cmd.ExecuteNonQuery();

                        dbconfig.Execute_Tsql($"UPDATE issc0 SET  iscNum = (SELECT iscNum FROM isc00 WHERE subcategory = @subcat{a}) WHERE subsubcategory = @subsubcat{a}", dbconfig.conn);
                        dbconfig.cmd.Parameters.AddWithValue($"@subcat{a}", items[a].SubCategory);
                        dbconfig.cmd.Parameters.AddWithValue($"@subsubcat{a}", items[a].SubSubCategory);
                        affected += dbconfig.cmd.ExecuteNonQuery();
                    }

                    // NOT EXISTS limits this to one row per item code; an item that already exists
                    // keeps its data and is only relinked by the update below.
                    sql = $@"INSERT INTO ii000 (iNum, itemCode, Itemdescription, category, subcategory, subsubcategory,allowSrCitizenDiscount, idUser)
                             SELECT @iNum{a}, @item{a}, @desc{a}, @cat{a}, @subcat{a}, @subsubcat{a}, @srdiscount{a}, @iduser{a} FROM DUAL WHERE
                             NOT EXISTS (SELECT itemCode FROM ii000 WHERE itemCode = @item{a}) LIMIT 1;";
                    dbconfig.Execute_Tsql(sql, dbconfig.conn);
                    dbconfig.cmd.Parameters.AddWithValue($"@iNum{a}", transnum);
                    dbconfig.cmd.Parameters.AddWithValue($"@item{a}", items[a].IdStock);
                    dbconfig.cmd.Parameters.AddWithValue($"@desc{a}", items[a].Name);
                    dbconfig.cmd.Parameters.AddWithValue($"@cat{a}", items[a].Category);
                    dbconfig.cmd.Parameters.AddWithValue($"@subcat{a}", items[a].SubCategory);
                    dbconfig.cmd.Parameters.AddWithValue($"@subsubcat{a}", items[a].SubSubCategory);
                    dbconfig.cmd.Parameters.AddWithValue($"@srdiscount{a}", items[a].AllowSeniorDiscount);
                    dbconfig.cmd.Parameters.AddWithValue($"iduser{a}", frmLogin.idUser);
                    affected += dbconfig.cmd.ExecuteNonQuery();

                    // Each number is looked up by prefix or name; a value with no matching row
                    // makes its subquery yield NULL.
                    updateSql = $@"UPDATE ii000 SET
	                                    icNum = (SELECT icNum FROM ic000 WHERE prefix = @prefix{a} LIMIT 1),
                                        iscNum = (SELECT iscNum FROM isc00 where subcategory = @subcat{a} LIMIT 1),
                                        isscNum = (SELECT isscNum FROM issc0 where subsubcategory = @subsubcat{a} LIMIT 1)
                                    WHERE itemCode = @item{a};";
                    dbconfig.Execute_Tsql(updateSql, dbconfig.conn);
                    dbconfig.cmd.Parameters.AddWithValue($"@prefix{a}", items[a].IdStock.Substring(0, 3));
                    dbconfig.cmd.Parameters.AddWithValue($"@item{a}", items[a].IdStock);
                    dbconfig.cmd.Parameters.AddWithValue($"@subcat{a}", items[a].SubCategory);
                    dbconfig.cmd.Parameters.AddWithValue($"@subsubcat{a}", items[a].SubSubCategory);
                    affected += dbconfig.cmd.ExecuteNonQuery();
                }

                // Commits only after every item's statements have run; an exception in any item
                // rolls all of them back.
                dbconfig.trans.Commit();
                return affected;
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

        /// <summary>
        /// Rewrites the barcode, conversion and base-unit flag of existing iiuom rows matched by
        /// item code and unit code. Pairs with no row are not created here; InsertDetail adds them.
        /// </summary>
        public int UpdateDetail(List<SporkUomItem> items)
        {
            try
            {
                string sql = string.Empty;
                int done = 0;
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);

                for(int a = 0; a < items.Count; a++)
                {
                    // Setting itemCode and uomCode to the values they are matched on leaves the
                    // key unchanged.
                    sql = $"UPDATE iiuom SET itemCode = @item{a}, uomCode = @uom{a}, barcode = @barcode{a}, conversion = @conversion{a}, IsBaseUOM = @baseuom{a} WHERE itemcode = @item{a} AND uomcode = @uom{a};";
                    dbconfig.Execute_Tsql(sql, dbconfig.conn);

                    dbconfig.cmd.Parameters.AddWithValue($"@item{a}", items[a].IdStock);
                    dbconfig.cmd.Parameters.AddWithValue($"@uom{a}", items[a].Unit);
                    dbconfig.cmd.Parameters.AddWithValue($"@barcode{a}", items[a].Barcode);
                    dbconfig.cmd.Parameters.AddWithValue($"@conversion{a}", items[a].Conversion);
                    dbconfig.cmd.Parameters.AddWithValue($"@baseuom{a}", items[a].IsBaseUOM);
                    done += dbconfig.cmd.ExecuteNonQuery();
                }
                dbconfig.trans.Commit();
                return done;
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

        /// <summary>
        /// For each unit, makes sure its unit code exists in iuom0, adds the item-unit pair to
        /// iiuom if it is missing, then recomputes that pair's cost from the item's running totals.
        /// All three statements per unit run in one serializable transaction, and the return value
        /// sums their affected rows.
        /// </summary>
        public int InsertDetail(List<SporkUomItem> items)
        {
            try
            {
                string sql = string.Empty;
                string uomSql = string.Empty;
                int affected = 0;
                
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);

                for (int a = 0; a <items.Count; a++)
                {
                    // A new unit code uses its own code as its description, is marked posted, and
                    // takes the conversion of whichever unit first inserts it.
                    uomSql = $@"INSERT INTO iuom0 (uomCode, description, posted, conversion, iduser)
                               SELECT @uomCode{a}, @description{a}, @posted{a}, @conversion{a}, @iduser{a} FROM DUAL WHERE
                                NOT EXISTS (SELECT uomCode FROM iuom0 WHERE uomCode = @uomCode{a});";

                    dbconfig.Execute_Tsql(uomSql, dbconfig.conn);
                    dbconfig.cmd.Parameters.AddWithValue($"@uomCode{a}", items[a].Unit);
                    dbconfig.cmd.Parameters.AddWithValue($"@description{a}", items[a].Unit);
                    dbconfig.cmd.Parameters.AddWithValue($"@posted{a}", true);
                    dbconfig.cmd.Parameters.AddWithValue($"@conversion{a}", items[a].Conversion);
                    dbconfig.cmd.Parameters.AddWithValue($"@iduser{a}", frmLogin.idUser);

                    affected += dbconfig.cmd.ExecuteNonQuery();

                    sql = $@"INSERT INTO iiuom (itemCode, uomCode, barcode, Conversion, IsBaseUOM)
                            SELECT @item{a}, @uom{a}, @barcode{a}, @conversion{a}, @baseuom{a} FROM DUAL WHERE
                            NOT EXISTS (SELECT itemcode FROM iiuom WHERE itemCode = @item{a} AND uomcode = @uom{a});";
                    dbconfig.Execute_Tsql(sql, dbconfig.conn);

                    dbconfig.cmd.Parameters.AddWithValue($"@item{a}", items[a].IdStock);
                    dbconfig.cmd.Parameters.AddWithValue($"@uom{a}", items[a].Unit);
                    dbconfig.cmd.Parameters.AddWithValue($"@barcode{a}", items[a].Barcode);
                    dbconfig.cmd.Parameters.AddWithValue($"@conversion{a}", items[a].Conversion);
                    dbconfig.cmd.Parameters.AddWithValue($"@baseuom{a}", items[a].IsBaseUOM);
                    affected += dbconfig.cmd.ExecuteNonQuery();

                    // Cost is running value divided by running quantity, scaled by the unit's
                    // conversion: value 500 and quantity 100 with conversion 12 give 5 × 12 = 60.
                    // A zero quantity gives cost 0 instead of a division by zero. This step also
                    // runs for pairs that already existed, so their cost is refreshed too.
                    sql = $@"UPDATE iiuom d 
                              INNER JOIN ii000 h ON 
                                d.itemCode = h.itemCode
                            SET d.cost = IF(h.runningQuantity = 0, 0, (h.runningValue/h.runningQuantity) * d.conversion)
                            WHERE d.itemCode = @item{a} AND d.uomCode = @uom{a};";
                    dbconfig.Execute_Tsql(sql, dbconfig.conn);
                    dbconfig.cmd.Parameters.AddWithValue($"@item{a}", items[a].IdStock);
                    dbconfig.cmd.Parameters.AddWithValue($"@uom{a}", items[a].Unit);
                    affected += dbconfig.cmd.ExecuteNonQuery();
                }

                dbconfig.trans.Commit();
                return affected;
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
