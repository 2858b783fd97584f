/*
 * Saves and reads an item's unit-of-measure rows in the IIUOM table, together with the item record
 * itself. registerItemWithUOM and updateItemWithUOM each open a fresh connection and a
 * serializable transaction. ItemAdapter writes the item, then insertIUOM or updateIUOM writes the
 * UOM rows; any text they return rolls everything back, and an empty result commits. The private
 * helpers open no connection of their own but run through the dbconfig field and its cmd, so they
 * depend on a public method having assigned dbconfig and opened its connection first. The read
 * methods fill DataTables on short-lived connections that are closed in finally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GARVEREL.Inventory.Class;
using MySql.Data.MySqlClient;
using System.Data;
using GARVEREL.Database;
using Garverel.Global;

namespace GARVEREL.Inventory.Adapter
{
    class ItemUomAdapter
    {
        /// <summary>
        /// The field initializer copies frmLogin.idUser when the adapter is constructed, so an
        /// existing instance keeps that value; it is stamped on every UOM row this class inserts.
        /// </summary>
        string idUser = frmLogin.idUser;

        private ItemAdapter iadapter;
        /// <summary>
        /// Reassigned by every public method; insertIUOM, updateIUOM and checkItemWithUOMIfExist
        /// use whichever configuration, connection and command the last public call left here.
        /// </summary>
        private DatabaseConfiguration dbconfig;
        private TransactionNumber tnum;

        /// <summary>
        /// Returns true whenever no exception escapes, including when a duplicate caused a
        /// rollback; message then holds the duplicate text instead of "Saved". On an exception the
        /// error is shown in a message box, false is returned, and message keeps whatever text had
        /// accumulated.
        /// </summary>
        public bool registerItemWithUOM(Item item, List<Item> itemList,out string message)
        {
            string resultmessage = "";
            dbconfig =new DatabaseConfiguration();
            iadapter = new ItemAdapter();
            tnum=new TransactionNumber();
            bool success= false;    
            try
            {
                
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn,IsolationLevel.Serializable);

                
                    // The item number is drawn on the transaction's connection before the insert,
                    // so the number allocation and both inserts commit or roll back together.
                    item.itemNum=tnum.selectTransNum(dbconfig.conn,"II000","iNum");
                    resultmessage += iadapter.insertItem(dbconfig.conn,item, item.itemNum);
                    resultmessage += insertIUOM(dbconfig.conn,itemList, item.itemCode);
                   
                   

                // Both writers return an empty string on success. For example, if insertItem
                // returns "" and insertIUOM returns its duplicate text, the concatenation is
                // non-empty, so the transaction is rolled back and that text goes back through
                // message.
                if (resultmessage == "")
                {
                    dbconfig.trans.Commit();
                    resultmessage = "Saved";
                }
                else
                {
                    dbconfig.Rollback_transaction(dbconfig.conn);
                }
                success = true;
                
            }
            catch (Exception ex)
            {
                   success = false;
                   // Undoes the item row and any UOM rows already written before the failure.
                   dbconfig.Rollback_transaction(dbconfig.conn);
                 MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on every path, so the connection is released whether the transaction
                // committed, rolled back or threw.
                dbconfig.Close_Connection(dbconfig.conn);
            }
            message=resultmessage;
            return success;
        }

        /// <summary>
        /// Follows the same commit-or-rollback flow as registerItemWithUOM but draws no new number,
        /// so item.itemNum must already hold the stored item's number for updateItem to target it.
        /// </summary>
        public bool updateItemWithUOM(Item item, List<Item> itemList,out string message)
        {
            string resultmessage = "";
            dbconfig = new DatabaseConfiguration();
            iadapter = new ItemAdapter();
            bool success = false;
            try
            {

                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);


                resultmessage += iadapter.updateItem(dbconfig.conn, item, item.itemNum);
                resultmessage += updateIUOM(dbconfig.conn, itemList, item.itemCode);



                if (resultmessage == "")
                {
                    dbconfig.trans.Commit();
                    resultmessage = "Saved";
                }
                else
                {
                    dbconfig.Rollback_transaction(dbconfig.conn);
                }
                success = true;

            }
            catch (Exception ex)
            {
                success = false;
                dbconfig.Rollback_transaction(dbconfig.conn);
                MessageBox.Show(ex.Message);
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
            message = resultmessage;
            return success;
        }

        
        /// <summary>
        /// Inserts the UOM rows whose item/UOM pair and barcode are both unused. The error text is
        /// returned as soon as any row is a duplicate; an empty list also returns the error text.
        /// </summary>
        private string insertIUOM( MySqlConnection conn, List<Item> itemList, string itemCode)
        {
           string message="\nItemCode with Uom or Barcode already exist in ItemUOM.";
            string duplicateMessage = message;
            foreach (Item item in itemList)
            {
                // The check runs before each row on the same connection, so rows inserted earlier
                // in this loop are visible to it. A list holding two rows with the same barcode
                // inserts the first one and then returns the duplicate text on the second.
                if (!checkItemWithUOMIfExist(dbconfig.conn,item.iuom.barcode,itemCode,item.uom.uomCode))
                {
                    dbconfig.Execute_Tsql("INSERT INTO iiuom (itemCode,barcode,uomCode,conversion,cost,sellingPrice,markUp,idUser,active) VALUES (@itemCode,@barcode,@uomCode,@conversion,@cost,@sellingPrice,@markUp,@idUser,@active)",dbconfig.conn);
                    dbconfig.cmd.Parameters.AddWithValue("@itemCode", itemCode);
                    dbconfig.cmd.Parameters.AddWithValue("@barcode", item.iuom.barcode);
                    dbconfig.cmd.Parameters.AddWithValue("@uomCode", item.uom.uomCode);
                    dbconfig.cmd.Parameters.AddWithValue("@conversion", item.iuom.conversion);
                    dbconfig.cmd.Parameters.AddWithValue("@cost", item.iuom.cost);
                    dbconfig.cmd.Parameters.AddWithValue("@sellingPrice", item.iuom.sellingPrice);
                    dbconfig.cmd.Parameters.AddWithValue("@markUp", item.iuom.markUp);
                    dbconfig.cmd.Parameters.AddWithValue("@active", item.iuom.active);
                    dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                    dbconfig.cmd.ExecuteNonQuery();
                    message = "";
                }
                else
                {
                    // Earlier rows from this list are already inserted at this point; the caller's
                    // rollback is what removes them.
                    return duplicateMessage;
                }
            }

            return message;
        }

        /// <summary>
        /// Returns an empty string unless an update matches no row. Each row is inserted when neither its item/UOM pair nor
        /// its barcode exists, otherwise it is updated by Num.
        /// </summary>
        private string updateIUOM(MySqlConnection conn, List<Item> itemList, string itemCode)
        {
            string message = "";
            foreach (Item item in itemList)
            {
                // A row counts as existing when its item/UOM pair or its barcode is found anywhere
                // in IIUOM. A new UOM whose barcode belongs to another item therefore takes the
                // UPDATE branch instead of being inserted.
                if (!checkItemWithUOMIfExist(dbconfig.conn, item.iuom.barcode, itemCode, item.uom.uomCode))
                {
                    dbconfig.Execute_Tsql("INSERT INTO iiuom (itemCode,barcode,uomCode,conversion,cost,sellingPrice,markUp,idUser,active) VALUES (@itemCode,@barcode,@uomCode,@conversion,@cost,@sellingPrice,@markUp,@idUser,@active)", dbconfig.conn);
                    dbconfig.cmd.Parameters.AddWithValue("@itemCode", itemCode);
                    dbconfig.cmd.Parameters.AddWithValue("@barcode", item.iuom.barcode);
                    dbconfig.cmd.Parameters.AddWithValue("@uomCode", item.uom.uomCode);
                    dbconfig.cmd.Parameters.AddWithValue("@conversion", item.iuom.conversion);
                    dbconfig.cmd.Parameters.AddWithValue("@cost", item.iuom.cost);
                    dbconfig.cmd.Parameters.AddWithValue("@sellingPrice", item.iuom.sellingPrice);
                    dbconfig.cmd.Parameters.AddWithValue("@markUp", item.iuom.markUp);
                    dbconfig.cmd.Parameters.AddWithValue("@active", item.iuom.active);
                    dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                    dbconfig.cmd.ExecuteNonQuery();
                    message = "";
                }
                else // update
                {
                    // The update is keyed on itemCode and Num, not on the pair or barcode that
                    // matched, so it only reaches a row when iuom.num identifies a row of this
                    // item. uomCode and conversion are not in the SET list and stay unchanged.
                    dbconfig.Execute_Tsql("UPDATE iiuom  set barcode = @barcode,active=@active, cost=@cost,sellingPrice=@sellingPrice, markUp=@markUp where itemCode=@itemCode and Num=@Num", dbconfig.conn);
                    dbconfig.cmd.Parameters.AddWithValue("@Num", item.iuom.num);
                    dbconfig.cmd.Parameters.AddWithValue("@itemCode", itemCode);
                    dbconfig.cmd.Parameters.AddWithValue("@barcode", item.iuom.barcode);
                    dbconfig.cmd.Parameters.AddWithValue("@uomCode", item.uom.uomCode);
                    dbconfig.cmd.Parameters.AddWithValue("@conversion", item.iuom.conversion);
                    dbconfig.cmd.Parameters.AddWithValue("@cost", item.iuom.cost);
                    dbconfig.cmd.Parameters.AddWithValue("@sellingPrice", item.iuom.sellingPrice);
                    dbconfig.cmd.Parameters.AddWithValue("@markUp", item.iuom.markUp);
                    dbconfig.cmd.Parameters.AddWithValue("@active", item.iuom.active);
                    dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                    // Zero affected rows returns the duplicate text at once, which makes
                    // updateItemWithUOM roll back every earlier write.
                    if (dbconfig.cmd.ExecuteNonQuery() == 0)
                    {
                        return "\nItemCode with Uom or Barcode already exist in ItemUOM.";
                    }
                    message = "";
                }
            }

            return message;
        }

        /// <summary>
        /// Returns true when at least one IIUOM row has this itemCode with this uomCode, or has
        /// this barcode under any item; it returns false only when the query finds no rows. The
        /// query runs inside whatever transaction the caller opened.
        /// </summary>
        private bool checkItemWithUOMIfExist(MySqlConnection conn, string barcode,string itemCode,string uomCode)
        {
            bool success = true;

            dbconfig.Execute_Tsql("SELECT itemCode FROM IIUOM where (itemCode=@itemCode and uomCode=@uomCode) or barcode=@barcode", conn);
            dbconfig.cmd.Parameters.AddWithValue("@barcode", barcode);
            dbconfig.cmd.Parameters.AddWithValue("@itemCode", itemCode);
            dbconfig.cmd.Parameters.AddWithValue("@uomCode", uomCode);
           
            MySqlDataReader reader;
            reader = dbconfig.cmd.ExecuteReader();
           
            DataTable dt = new DataTable();
            dt.Load(reader);

            if (dt.Rows.Count == 0)
            {
                success = false;
            }
            reader.Close();
            return success;
        }

        /// <summary>
        /// Opens its own connection and a transaction at the default isolation level, which is
        /// committed after the read. Returns true if the barcode exists on any item's UOM row.
        /// </summary>
        public bool checkBarcodeIfExist(string barcode)
        {
            bool success = true;
            dbconfig = new DatabaseConfiguration();
            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);
            dbconfig.Execute_Tsql("SELECT barcode FROM IIUOM where barcode=@barcode", dbconfig.conn);
            dbconfig.cmd.Parameters.AddWithValue("@barcode", barcode);

            MySqlDataReader reader;
            reader = dbconfig.cmd.ExecuteReader();

            DataTable dt = new DataTable();
            dt.Load(reader);

            if (dt.Rows.Count == 0)
            {
                success = false;
            }
            reader.Close();
            dbconfig.trans.Commit();
            dbconfig.Close_Connection(dbconfig.conn);
            return success;
        }

        /// <summary>
        /// uomCode, conversion and barcode are selected twice, the second time under perma names,
        /// so each row carries a second copy of those loaded values next to the editable columns.
        /// Any exception is swallowed, so the caller gets whatever the table holds, possibly empty.
        /// </summary>
        public DataTable getItemAndUOM(string itemCode)
        {
            DataTable dt = new DataTable();
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);

                MySqlDataAdapter adap = new MySqlDataAdapter("SELECT num,itemCode,uomCode,uomCode as permaUomCode,conversion as permaConversion ,barcode, barcode as permaBarcode,cost,sellingPrice,conversion,markUp,active from IIUOM where itemCode=@itemCode;", dbconfig.conn);
                adap.SelectCommand.Parameters.AddWithValue("@itemCode", itemCode);
                adap.Fill(dt);
                adap.Dispose();
            }
            catch (Exception)
            {
              
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

            return dt;
        }

        /// <summary>
        /// Runs the same query over the same ConnectionString as getItemAndUOM, so it returns the
        /// same data and swallows errors the same way.
        /// </summary>
        public DataTable getItemAndUOMFromCentralDummy(string itemCode)
        {
            DataTable dt = new DataTable();
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                MySqlDataAdapter adap = new MySqlDataAdapter("SELECT num,itemCode,uomCode,uomCode as permaUomCode,conversion as permaConversion ,barcode, barcode as permaBarcode,cost,sellingPrice,conversion,markUp,active from IIUOM where itemCode=@itemCode;", dbconfig.conn);
                adap.SelectCommand.Parameters.AddWithValue("@itemCode", itemCode);
                adap.Fill(dt);
                adap.Dispose();
            }
            catch (Exception)
            {

            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }

            return dt;
        }
    }
}
