/*
 * Reads and saves the api00 list of named links, exposed as APILinks objects with string fields.
 * GetAPILinks returns every row in id order; UpdateAPI takes the edited list back, first inserting
 * any entry whose details text is not yet stored and then rewriting each entry's link by id, all
 * in one serializable transaction. Errors are rethrown after the connection is closed and, in
 * UpdateAPI, after rollback.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;

namespace GARVEREL.Systems.Administation.Adapter
{
    public class ApiAdapter
    {
        GARVEREL.Database.DatabaseConfiguration dbconfig;

        public List<APILinks> GetAPILinks()
        {
            try
            {
                List<APILinks> api = new List<APILinks>();

                dbconfig = new Database.DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);
                dbconfig.Execute_Tsql("SELECT * FROM api00 ORDER BY id ASC;", dbconfig.conn);
                MySqlDataReader dr = dbconfig.cmd.ExecuteReader();
                while (dr.Read())
                {                    
                    // Each column is read as text, so the numeric id ends up as a string in ID.
                    api.Add(new APILinks()
                    {
                        ID = dr["id"].ToString(),
                        Details = dr["details"].ToString(),
                        Link = dr["link"].ToString()
                    });
                }
                return api;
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

        public int UpdateAPI(List<APILinks> data)
        {
            try
            {
                int result = 0;
                dbconfig = new Database.DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);
                // Insert pass: INSERT ... SELECT FROM DUAL WHERE NOT EXISTS adds a row only when
                // no row has the same details, so running it twice with the same list inserts
                // nothing the second time.
                for (int i = 0; i < data.Count; i++)
                {
                    // Parameter names carry the index, e.g. @detail0 and @link0 for the first
                    // entry.
                    dbconfig.Execute_Tsql(String.Format(@"INSERT INTO api00 (details, link) 
                          SELECT @detail{0},@link{1} FROM DUAL
                        WHERE NOT EXISTS 
                          (SELECT details FROM api00 WHERE details=@detail{2});", i, i, i), dbconfig.conn);
                    dbconfig.cmd.Parameters.AddWithValue(String.Format("@link{0}", i), data[i].Link);
                    dbconfig.cmd.Parameters.AddWithValue(String.Format("@detail{0}", i), data[i].Details);
                    result += dbconfig.cmd.ExecuteNonQuery();
                }

                // Update pass: each entry's link is written to the row whose id equals its ID; an
                // ID matching no row changes nothing.
                for (int i = 0; i < data.Count; i++)
                {
                    dbconfig.Execute_Tsql(String.Format("UPDATE api00 SET link = @link{0} WHERE id = @id{1}", i, i), dbconfig.conn);
                    dbconfig.cmd.Parameters.AddWithValue(String.Format("@link{0}", i), data[i].Link);
                    dbconfig.cmd.Parameters.AddWithValue(String.Format("@id{0}", i), data[i].ID);
                    result += dbconfig.cmd.ExecuteNonQuery();
                }

                dbconfig.trans.Commit();
                // result sums the counts reported by both passes, e.g. one new details text adds 1
                // from the insert pass.
                return result;
            }
            catch
            {
                // The null check covers failures that happen before Begin_transaction has set
                // trans.
                if (dbconfig.trans != null) dbconfig.trans.Rollback();
                throw;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }
    }

    /// <summary>
    /// One api00 row as strings: ID from id, Details from details, Link from link.
    /// </summary>
    public class APILinks
    {
        public string ID { get; set; }
        public string Details { get; set; }
        public string Link { get; set; }
    }
}
