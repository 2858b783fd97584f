/*
 * Loads registered signatory fingerprints for one transaction type and member code from the ccfp0
 * table. The constructor stores both filter values, and GetSignatoryFP binds them as query
 * parameters and builds one MemberModel per row in ascending ID order. Each model holds a "Last,
 * First Middle" name and the raw thumb and index template bytes. The signatory form calls this
 * once on load and compares every scanned sample against the returned list.
 */
using GARVEREL.Database;
using GARVEREL.Sales.POS.Class;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using DPFP;

namespace GARVEREL.Sales.POS.Adapter
{
    public class SignatoryAdapter
    {
        private DatabaseConfiguration db;
        private string query = string.Empty;
        private string transType = string.Empty;
        private string codeNumber = string.Empty;

        /// <summary>
        /// Both filters default to null and are fixed for the adapter's lifetime; GetSignatoryFP
        /// reads them on every call.
        /// </summary>
        public SignatoryAdapter(string _transType = null, string _codeNum = null)
        {
            transType = _transType;
            codeNumber = _codeNum;
        }

        public List<MemberModel> GetSignatoryFP()
        {
            List<MemberModel> list = new List<MemberModel>();
            try
            {
                db = new DatabaseConfiguration();
                // MySQL's CONCAT yields NULL when any name part is NULL, and reading that column
                // with ToString then gives an empty signatory name.
                query = @"SELECT CONCAT(LastNameSignatory,', ', FirstNameSignatory,' ', MiddleNameSignatory) `Signatory`, TransType, RightThumb, RightIndex
                          FROM ccfp0 WHERE TransType = @trans AND MemberID = @codeNo ORDER BY ID ASC;";
                db.Set_Connection(db.ConnectionString);
                db.Begin_transaction(db.conn);
                db.Execute_Tsql(query, db.conn);
                // The parameters go onto the command that Execute_Tsql leaves in db.cmd, so they
                // must be added after that call and before ExecuteReader.
                db.cmd.Parameters.AddWithValue("@trans", transType);
                db.cmd.Parameters.AddWithValue("@codeNo", codeNumber);
                MySqlDataReader reader = db.cmd.ExecuteReader();

                while (reader.Read())
                {
                    // The "as byte[]" casts turn a NULL fingerprint column into null, and Process
                    // later skips a null finger rather than trying to deserialize it.
                    list.Add(new MemberModel()
                    {
                        SignatoryName = reader["Signatory"].ToString(),
                        ThumbFP = reader["RightThumb"] as byte[],
                        IndexFP = reader["RightIndex"] as byte[]
                    });
                }

                return list;
            }
            catch
            {
                throw;
            }
            finally{
            // Runs on both the normal return and a rethrown error, so the connection is closed
            // either way.
            db.Close_Connection(db.conn);
            }
        }
    }
}
