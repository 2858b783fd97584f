/*
 * Saves a COLA transaction as one header row in hct00 plus one row per line in hct10, and reads
 * those lines back by reference. registerCola opens a connection and a database transaction, takes
 * a transaction number, builds the reference from it, then calls insertHeader and insertDetail.
 * Those two share the number and the dbconfig connection and command held in fields, so the header
 * and all lines commit or roll back together. getColaFromReference joins the two tables on
 * transNum to return one reference's lines.
 */
using MySql.Data.MySqlClient;
using Garverel.Global;
using GARVEREL.Database;
using GARVEREL.Inventory.Adapter;
using GARVEREL.Inventory.Class;
using GARVEREL.Sales.POS.Transactions;
using System;
using System.Collections.Generic;
using System.Data;

namespace GARVEREL.HumanResource.Adapter
{
    class AdapterCola
    {
        /// <summary>
        /// Replaced by a new instance in registerCola and in getColaFromReference; insertHeader and
        /// insertDetail use whatever instance was set last, so they work only inside registerCola.
        /// </summary>
        private DatabaseConfiguration dbconfig;
        private Reference reference;
        private TransactionNumber tnum;
        TransactionAdapter transAdapter;
        /// <summary>
        /// Every header and line row is stamped with the logged-in user.
        /// </summary>
        private string idUser = frmLogin.idUser;

        /// <summary>
        /// Returns true with the new number in transNum and an empty errorMessage, or false with
        /// the exception's message and transNum 0. With an empty lines list, only the header is
        /// written.
        /// </summary>
        public bool registerCola(Cola trans, List<Cola> lines, out string errorMessage, out int transNum)
        {
            reference= new Reference();
            tnum = new TransactionNumber();
            dbconfig = new DatabaseConfiguration();
            transAdapter = new TransactionAdapter();
            // The number read and both inserts all run on this one connection inside one
            // transaction, so a failing line also undoes the header.
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);
            try
            {
                // The number comes from selectTransNum on HCT00, column transNum, and the
                // reference is then derived from it with COLA and 6, so this order must hold.
                trans.transNum = tnum.selectTransNum(dbconfig.conn, "HCT00" , "transNum");
                trans.reference = reference.setReferences(trans.transNum, "COLA", 6);
                insertHeader(trans, dbconfig.conn);
                insertDetail(trans, dbconfig.conn, lines);
                dbconfig.trans.Commit();
                // The out values are set only after Commit returns; if Commit throws, the catch
                // reports failure instead.
                transNum = trans.transNum;
                errorMessage = string.Empty;
                return true;
            }
            catch (Exception error)
            {
                dbconfig.Rollback_transaction(dbconfig.conn);
                errorMessage = error.Message;
                transNum = 0;
                return false;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }

        private void insertHeader(Cola trans, MySqlConnection conn)
        {
            // Values are bound on dbconfig.cmd after Execute_Tsql, so that call must come first
            // for the parameters to attach to this statement.
            dbconfig.Execute_Tsql("INSERT INTO hct00 (transDate,reference,transNum,employeeID,Total,segmentCode," +
                "businessSegment,branchCode,idUser) VALUES (@transDate,@reference,@transNum," +
                "@employeeID,@Total,@segmentCode,@businessSegment,@branchCode,@idUser)", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
            dbconfig.cmd.Parameters.AddWithValue("@reference", trans.reference);
            dbconfig.cmd.Parameters.AddWithValue("@Total", trans.total);
            dbconfig.cmd.Parameters.AddWithValue("@segmentCode", trans.segment.segmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@businessSegment", trans.segment.bsegment.bussinessSegmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@branchCode", trans.segment.bsegment.branch.branchCode);
            dbconfig.cmd.Parameters.AddWithValue("@transDate", trans.transDate);
            // A null link in trans.customer.employee or trans.segment.bsegment.branch throws here
            // and rolls back the whole registration.
            dbconfig.cmd.Parameters.AddWithValue("@employeeID", trans.customer.employee.employeeId);
            dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            dbconfig.cmd.ExecuteNonQuery();
        }
        private void insertDetail(Cola trans, MySqlConnection conn, List<Cola> lines)
        {
            // Each row gets its own command and insert. transNum comes from the header object, not
            // the row, so every line links to the header just written.
            foreach (Cola row in lines)
            {

                dbconfig.Execute_Tsql("INSERT INTO hct10 (barcode,transNum,itemCode,itemDescription,uomCode,uomDescription," +
                    "quantity,cost,sellingPrice,discount,Total,conversion,idUser) VALUES (@barcode,@transNum,@itemCode,@itemDescription,@uomCode,@uomDescription,@quantity,@cost,@sellingPrice,@discount,@Total,@conversion,@idUser)", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@barcode", row.iuom.barcode);
                dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
                dbconfig.cmd.Parameters.AddWithValue("@itemCode", row.item.itemCode);
                dbconfig.cmd.Parameters.AddWithValue("@itemDescription", row.item.description);
                dbconfig.cmd.Parameters.AddWithValue("@uomCode", row.uom.uomCode);
                dbconfig.cmd.Parameters.AddWithValue("@uomDescription", row.uom.uomdescription);
                dbconfig.cmd.Parameters.AddWithValue("@quantity", row.quantity);
                dbconfig.cmd.Parameters.AddWithValue("@cost", row.iuom.cost);
                dbconfig.cmd.Parameters.AddWithValue("@sellingPrice", row.iuom.sellingPrice);
                dbconfig.cmd.Parameters.AddWithValue("@discount", row.iuom.discount);
                dbconfig.cmd.Parameters.AddWithValue("@Total", row.detailTotal);
                dbconfig.cmd.Parameters.AddWithValue("@conversion", row.iuom.conversion);
                dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                dbconfig.cmd.ExecuteNonQuery();
            }
        }
        public DataTable getColaFromReference(string reference)
        {
            // Columns are renamed to itemName, Price and Discount for the caller; a reference with
            // no header or no lines gives an empty table.
            string selectStr = "SELECT  h.employeeID,d.barcode,d.itemCode,d.itemDescription as itemName,d.uomCode as uomCode, d.quantity as quantity,d.cost,d.sellingPrice as Price,d.discount as Discount,d.Total,d.conversion FROM hct10 d inner join hct00 h on h.transNum = d.transNum where h.reference = @reference;";

            DataTable dt = new DataTable();
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            // No transaction is opened for this read; the connection is closed after Fill.
            MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(selectStr, dbconfig.conn);
            mySqlDataAdapter.SelectCommand.Parameters.AddWithValue("@reference", reference);
            mySqlDataAdapter.Fill(dt);
            mySqlDataAdapter.Dispose();
            dbconfig.Close_Connection(dbconfig.conn);
            return dt;

        }

    }
}
