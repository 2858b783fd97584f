/*
 * Saves a signatory's thumb and index fingerprint data for a member into ccfp0 inside a
 * transaction, inserting at most one row per member, transaction type and signatory name.
 */
using MySql.Data.MySqlClient;
using GARVEREL.Customer.Class;
using GARVEREL.Database;

namespace GARVEREL.Customer.Adapter
{
    class FingerprintAdapter
    {
        DatabaseConfiguration dbConfig;
        /// <summary>
        /// Read from frmLogin when the adapter is constructed, so an existing instance keeps that
        /// user id.
        /// </summary>
        private string idUser = frmLogin.idUser;

        public bool SaveFingerprint(Fingerprint signatory)
        {
            try
            {
                string query = string.Empty;

                dbConfig = new DatabaseConfiguration();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                dbConfig.Begin_transaction(dbConfig.conn);

                // The derived row is inserted only when NOT EXISTS finds no row with the same
                // member id, type and last, first and middle names; a repeat affects zero rows.
                query = @"INSERT INTO ccfp0 (MemberID, TransType, LastNameSignatory, FirstNameSignatory, MiddleNameSignatory, RightThumb, RightIndex, AddedBy)
                    SELECT * FROM (SELECT @id as id, @type as ttype, @lname as lname, @fname as fname, @mname as mname, @thumb as thumb, @index as indx, @addby as addby) as temp
                    WHERE NOT EXISTS(SELECT MemberID FROM ccfp0 WHERE MemberID = @id AND TransType = @type AND LastNameSignatory = @lname AND FirstNameSignatory = @fname
                    AND MiddleNameSignatory = @mname);";

                dbConfig.Execute_Tsql(query, dbConfig.conn);

                dbConfig.cmd.Parameters.AddWithValue("@id", signatory.MemberID);
                dbConfig.cmd.Parameters.AddWithValue("@type", signatory.TransType);
                dbConfig.cmd.Parameters.AddWithValue("@lname", signatory.LastName);
                dbConfig.cmd.Parameters.AddWithValue("@fname", signatory.FirstName);
                dbConfig.cmd.Parameters.AddWithValue("@mname", signatory.MiddleName);
                dbConfig.cmd.Parameters.AddWithValue("@thumb", signatory.ThumbFinger);
                dbConfig.cmd.Parameters.AddWithValue("@index", signatory.IndexFinger);
                dbConfig.cmd.Parameters.AddWithValue("@addby", idUser);

                int result = dbConfig.cmd.ExecuteNonQuery();

                dbConfig.trans.Commit();

                // True when a row was inserted, false when a matching record was already stored.
                return (result > 0) ? true : false;

            }
            catch
            {
                // Any failure rolls back and rethrows the original exception; finally closes the
                // connection on both paths.
                dbConfig.Rollback_transaction(dbConfig.conn);
                throw;
            }
            finally
            {
                dbConfig.Close_Connection(dbConfig.conn);
            }
        }
    }
}
