/*
 * Runs purchasing commands that mark a referenced document cancelled, store a transaction type's
 * series in SST00, and list the latest approved open purchase requests.
 */
using MySql.Data.MySqlClient;
using GARVEREL.Database;
using GARVEREL.Purchasing.Transaction;
using System;
using System.Data;

namespace GARVEREL.Purchasing.Adapter
{
    class AdapterPurchasing
    {
        private DatabaseConfiguration dbconfig;

        /// <summary>
        /// Sets cancelled = 1 on rows of tableName whose reference equals trans.crossReference,
        /// which is the document the new one refers to, not the new document itself.
        /// </summary>
        public void cancelDocument(TransactionPurchasing trans, MySqlConnection conn, string tableName)
        {
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);

            // tableName is spliced into the SQL text because a table name cannot be a parameter.
            // The command runs on the caller's conn, not on the connection set up just above.
            dbconfig.Execute_Tsql("UPDATE " + tableName + " set cancelled = 1 where reference=@reference", conn);
            dbconfig.cmd.Parameters.AddWithValue("@reference", trans.crossReference);
            dbconfig.cmd.ExecuteNonQuery();
        }

        public void updateSeries(MySqlConnection conn, string transCode, Int32 series, string module)
        {
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);

            // Matches on both transType and module, so the same code can keep separate series in
            // different modules.
            dbconfig.Execute_Tsql("UPDATE SST00 set series = @series where transType=@transType and module=@module", conn);
            dbconfig.cmd.Parameters.AddWithValue("@series", series);
            dbconfig.cmd.Parameters.AddWithValue("@transType", transCode);
            dbconfig.cmd.Parameters.AddWithValue("@module", module);
            dbconfig.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns up to ten approved requests with status OPEN, newest reference first. A request
        /// whose vendorCode has no pv000 row is left out by the inner join.
        /// </summary>
        public DataTable getPurchaseRequest()
        {
            DataTable adt = new DataTable();

            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            MySqlDataAdapter selcmd = new MySqlDataAdapter(
                "SELECT\r\n" +
                "\t                pr.reference as Reference,\r\n" +
                "\t                v.vendorName as Vendor_Name,\r\n" +
                "\t                pr.remarks as Remarks,\r\n" +
                "                    pr.transDate as Transaction_Date\r\n" +
                "                FROM ppr00 pr\r\n" +
                "                INNER JOIN pv000 v ON pr.vendorCode = v.vendorCode\r\n" +
                "                where pr.approved = true and pr.status = 'OPEN' order by pr.reference DESC"
                + " limit 10;",
                dbconfig.conn);
            selcmd.Fill(adt);
            selcmd.Dispose();
            return adt;

        }

    }
}
