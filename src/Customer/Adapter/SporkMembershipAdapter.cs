/*
 * Pulls member records from an external membership web API and copies them into the local cci00
 * table. RequestData fetches one page of search results as JSON and maps each entry to a
 * SporkMembershipData. SaveMembers takes such a list and works in one serializable transaction. It
 * inserts members whose id is not yet stored, then updates every listed member with the fetched
 * values. The static SporkMembershipUrl must hold the endpoint before RequestData runs. Both
 * methods pass errors to the caller, and SaveMembers rolls back everything it wrote when a
 * statement fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Net;
using System.IO;
using Newtonsoft.Json.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using MySql.Data.MySqlClient;
using static GARVEREL.GeneralConfiguration.Class.GenAPI;
using GARVEREL.Database;

namespace GARVEREL.Customer.Adapter
{
    public class SporkMembershipAdapter
    {
        DatabaseConfiguration dbconfig;

        /// <summary>
        /// Shared by all instances and empty until assigned; RequestData appends its query string
        /// to it unchanged.
        /// </summary>
        public static string SporkMembershipUrl = string.Empty;

        private string status = string.Empty;
        /// <summary>
        /// Returns the members on one page of results. The key is escaped and null becomes empty,
        /// so searchKey dela cruz with page 2 adds ?search=dela%20cruz&amp;page=2 to the base URL.
        /// </summary>
        public List<SporkMembershipData> RequestData(string searchKey, int page)
        {
            List<SporkMembershipData> data = new List<SporkMembershipData>();
            string answer = string.Empty; 

            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(string.Format("{0}?search={1}&page={2}", SporkMembershipUrl, Uri.EscapeDataString(searchKey ?? string.Empty), page));
                string statusCode = string.Empty;
                request.Method = "GET";

                // GetResponse throws on HTTP error statuses and network failures; those reach the
                // caller through the rethrow below.
                using (System.IO.Stream s = request.GetResponse().GetResponseStream())
                {
                    using (System.IO.StreamReader sr = new System.IO.StreamReader(s, Encoding.UTF8))
                    {
                        answer = sr.ReadToEnd();
                    }
                }

                JObject jObject = JObject.Parse(answer);
                // The API reports its status under either error or response, and the status_code
                // of whichever object is present decides what happens next.
                if (jObject.ContainsKey("error"))
                {
                    statusCode = jObject["error"]["status_code"].ToString();
                }
                else
                {
                    statusCode = jObject["response"]["status_code"].ToString();
                }

                // Only "200" is accepted; any other code ends in an exception carrying a
                // user-facing message. A 200 with an empty result array returns an empty list.
                if (statusCode == "200")
                {
                    JArray arrayResult = (JArray)jObject["response"]["result"];
                    for (int i = 0; i < arrayResult.Count(); i++)
                    {
                        // API field names map to local ones here, such as membercode to CodeNumber
                        // and municipality to City; SuffixName has no source and is set empty. A
                        // missing field makes the indexer return null, and ToString then throws.
                        data.Add(
                            new SporkMembershipData
                            {
                                CodeNumber = arrayResult[i]["membercode"].ToString(),
                                LastName = arrayResult[i]["last_name"].ToString(),
                                FirstName = arrayResult[i]["first_name"].ToString(),
                                MiddleName = arrayResult[i]["middle_name"].ToString(),
                                SuffixName = string.Empty,
                                MemberType = arrayResult[i]["filetype"].ToString(),
                                Birthday = arrayResult[i]["birthdate"].ToString(),
                                Gender = arrayResult[i]["gender"].ToString(),
                                ContactNo = arrayResult[i]["contact"].ToString(),
                                HouseNo = arrayResult[i]["house_name"].ToString(),
                                Street = arrayResult[i]["street"].ToString(),
                                Barangay = arrayResult[i]["barangay"].ToString(),
                                City = arrayResult[i]["municipality"].ToString(),
                                Province = arrayResult[i]["province"].ToString(),
                                Country = arrayResult[i]["country"].ToString(),
                                ZipCode = arrayResult[i]["zipcode"].ToString(),
                                MaritalStatus = arrayResult[i]["civil_status"].ToString(),
                            }
                            );             
                    }
                }
                else
                {
                    throw new Exception("API is not available at the moment. Please try again");
                }

                return data;
            }
            catch 
            {
                throw;
            }
        }

        /// <summary>
        /// Stores the given members and returns a row count built from the last insert pass and all
        /// updates. Inserts and updates share one Serializable transaction, so either every
        /// statement is committed or none is.
        /// </summary>
        public int SaveMembers(List<SporkMembershipData> data)
        {
            try
            {
                string query = string.Empty;
                int result = 0;
                int memberNum = 0;

                Garverel.Global.TransactionNumber transNum = new Garverel.Global.TransactionNumber();

                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);

                // Member numbers for new rows start from the value selectTransNum reads over this
                // connection inside the open transaction.
                memberNum = transNum.selectTransNum(dbconfig.conn, "cci00", "memberNum");
                memberNum = transNum.selectTransNum(dbconfig.conn, "cci00", "memberNum");

                for (int i = 0; i < data.Count; i++)
                {
                    // Each record gets its own command whose parameter names end in the record
                    // index, such as @memberId3 for i = 3. String.Format needs one argument per
                    // placeholder, hence i repeated 21 times. SELECT FROM DUAL WHERE NOT EXISTS
                    // turns the insert into a no-op for an id already in cci00, and new rows get
                    // memberStatus true.
                    query = string.Format(@"INSERT INTO cci00 (memberNum, memberId, memberType, lastName, firstName, middleName, suffixName, houseNo, streetNo, barangay, city, province, country, zipcode, mobileNo, birthdate, gender,  maritalStatus, idUser, memberStatus)
                             SELECT @memberNum{0}, @memberId{1}, @memberType{2}, @lastName{3}, @firstName{4}, @middleName{5}, @suffixName{6}, @houseNo{7}, @streetNo{8}, @barangay{9}, @city{10}, @province{11}, @country{12}, @zipcode{13}, @mobileNo{14}, @birthdate{15}, @gender{16}, @maritalStatus{17}, @idUser{18}, @memStatus{19} FROM DUAL WHERE
                             NOT EXISTS (SELECT memberId FROM cci00 WHERE memberId = @memberId{20}) LIMIT 1;", i, i, i, i, i, i, i, i, i, i, i, i, i, i, i, i, i, i, i, i, i);

                    dbconfig.Execute_Tsql(query, dbconfig.conn);
                    dbconfig.cmd.Parameters.AddWithValue(string.Format("@memberNum{0}", i), memberNum);
                    dbconfig.cmd.Parameters.AddWithValue(string.Format("@memberId{0}", i), data[i].CodeNumber);
                    dbconfig.cmd.Parameters.AddWithValue(string.Format("@memberType{0}", i), data[i].MemberType);
                    dbconfig.cmd.Parameters.AddWithValue(string.Format("@lastName{0}", i), data[i].LastName);
                    dbconfig.cmd.Parameters.AddWithValue(string.Format("@firstName{0}", i), data[i].FirstName);
                    dbconfig.cmd.Parameters.AddWithValue(string.Format("@middleName{0}", i), data[i].MiddleName);
                    dbconfig.cmd.Parameters.AddWithValue(string.Format("@suffixName{0}", i), data[i].SuffixName);
                    dbconfig.cmd.Parameters.AddWithValue(string.Format("@houseNo{0}", i), data[i].HouseNo);
                    dbconfig.cmd.Parameters.AddWithValue(string.Format("@streetNo{0}", i), data[i].Street);
                    dbconfig.cmd.Parameters.AddWithValue(string.Format("@barangay{0}", i), data[i].Barangay);
                    dbconfig.cmd.Parameters.AddWithValue(string.Format("@city{0}", i), data[i].City);
                    dbconfig.cmd.Parameters.AddWithValue(string.Format("@province{0}", i), data[i].Province);
                    dbconfig.cmd.Parameters.AddWithValue(string.Format("@country{0}", i), data[i].Country);
                    dbconfig.cmd.Parameters.AddWithValue(string.Format("@zipcode{0}", i), data[i].ZipCode);
                    dbconfig.cmd.Parameters.AddWithValue(string.Format("@mobileNo{0}", i), data[i].ContactNo);
                    dbconfig.cmd.Parameters.AddWithValue(string.Format("@birthdate{0}", i), data[i].Birthday);
                    dbconfig.cmd.Parameters.AddWithValue(string.Format("@gender{0}", i), data[i].Gender);
                    dbconfig.cmd.Parameters.AddWithValue(string.Format("@maritalStatus{0}", i), data[i].MaritalStatus);
                    dbconfig.cmd.Parameters.AddWithValue(string.Format("@idUser{0}", i), frmLogin.idUser);
                    dbconfig.cmd.Parameters.AddWithValue(string.Format("@memStatus{0}", i), true);
                    result = dbconfig.cmd.ExecuteNonQuery();

                    // memberNum advances only after a row is really inserted, so numbers stay
                    // consecutive among new members. Starting at 100 with records A new, B
                    // existing and C new, A gets 100 and C gets 101.
                    if (result > 0)
                    {
                        result++;
                        memberNum++;
                    }
                }

                // Every record, including those just inserted, is updated by memberId so existing
                // members take the API's current values; memberNum and memberStatus are not
                // touched here.
                for (int i = 0; i < data.Count; i++)
                {
                    query = string.Format(@"UPDATE cci00
                            SET
                            `memberType` = @memberType{0},
                            `lastName` = @lastName{1},
                            `firstName` = @firstName{2},
                            `middleName` = @middleName{3},
                            `suffixName` = @suffixName{4},
                            `houseNo` = @houseNo{5},
                            `streetNo` = @streetNo{6},
                            `barangay` = @barangay{7},
                            `city` = @city{8},
                            `province` = @province{9},
                            `country` = @country{10},
                            `zipcode` = @zipcode{11},
                            `mobileNo` = @mobileNo{12},
                            `birthdate` = @birthdate{13},
                            `gender` = @gender{14},
                            `maritalStatus` = @maritalStatus{15},
                            `idUser` = @idUser
                            WHERE `memberId` = @memberId{16};", i, i, i, i, i, i, i, i, i, i, i, i, i, i, i, i, i);

                    dbconfig.Execute_Tsql(query, dbconfig.conn);
                    dbconfig.cmd.Parameters.AddWithValue(string.Format("@memberId{0}", i), data[i].CodeNumber);
                    dbconfig.cmd.Parameters.AddWithValue(string.Format("@memberType{0}", i), data[i].MemberType);
                    dbconfig.cmd.Parameters.AddWithValue(string.Format("@lastName{0}", i), data[i].LastName);
                    dbconfig.cmd.Parameters.AddWithValue(string.Format("@firstName{0}", i), data[i].FirstName);
                    dbconfig.cmd.Parameters.AddWithValue(string.Format("@middleName{0}", i), data[i].MiddleName);
                    dbconfig.cmd.Parameters.AddWithValue(string.Format("@suffixName{0}", i), data[i].SuffixName);
                    dbconfig.cmd.Parameters.AddWithValue(string.Format("@houseNo{0}", i), data[i].HouseNo);
                    dbconfig.cmd.Parameters.AddWithValue(string.Format("@streetNo{0}", i), data[i].Street);
                    dbconfig.cmd.Parameters.AddWithValue(string.Format("@barangay{0}", i), data[i].Barangay);
                    dbconfig.cmd.Parameters.AddWithValue(string.Format("@city{0}", i), data[i].City);
                    dbconfig.cmd.Parameters.AddWithValue(string.Format("@province{0}", i), data[i].Province);
                    dbconfig.cmd.Parameters.AddWithValue(string.Format("@country{0}", i), data[i].Country);
                    dbconfig.cmd.Parameters.AddWithValue(string.Format("@zipcode{0}", i), data[i].ZipCode);
                    dbconfig.cmd.Parameters.AddWithValue(string.Format("@mobileNo{0}", i), data[i].ContactNo);
                    dbconfig.cmd.Parameters.AddWithValue(string.Format("@birthdate{0}", i), data[i].Birthday);
                    dbconfig.cmd.Parameters.AddWithValue(string.Format("@gender{0}", i), data[i].Gender);
                    // @idUser needs no index suffix: every record's statement uses the same
                    // logged-in user id.
                    dbconfig.cmd.Parameters.AddWithValue("@idUser", frmLogin.idUser);
                    dbconfig.cmd.Parameters.AddWithValue(string.Format("@maritalStatus{0}", i), data[i].MaritalStatus);
                    // Update counts add onto result, which on entry holds the last insert pass's
                    // value: 0 if that record already existed, 2 if it was inserted.
                    result = result + dbconfig.cmd.ExecuteNonQuery();
                }
                dbconfig.trans.Commit();

                return result;
            }
            catch
            {
                // Rollback undoes the inserts and updates together before rethrowing; finally
                // closes the connection whether or not the commit ran.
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
