/*
 * Saves and reads request templates, which are a header row in irt00 plus item lines in irt10.
 * Registering gets a new transaction number, then inserts the header and then every line, all
 * inside one serializable transaction. It commits only if every statement succeeds and rolls back
 * otherwise. Updating rewrites the header, updates or inserts each line by detailNum and deletes
 * the listed detail rows, also in one transaction. The private helpers use the dbconfig field, so
 * they need a public caller to have set it and begun its transaction first; the read methods each
 * open their own connection, fill a DataTable or RequestTemplate, and close it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using GARVEREL.Database;
using GARVEREL.Inventory.Transactions;



namespace GARVEREL.Inventory.Adapter
{
   internal class TransactionAdapterRequestTemplate
    {

       /// <summary>
       /// Set by the field initializer when the instance is created, so every row this instance
       /// writes carries the user who was logged in at that moment, even if that changes later.
       /// </summary>
       string idUser = frmLogin.idUser;

       /// <summary>
       /// Shared between each public method and the private helpers it calls; every public method
       /// replaces it with a fresh instance before use.
       /// </summary>
       DatabaseConfiguration dbconfig;
       Garverel.Global.Reference reference;
       /// <summary>
       /// Supplies the next header number in registerRequestTemplate.
       /// </summary>
       Garverel.Global.TransactionNumber tnum;
       TransactionAdapter transAdapter;

       

       /// <summary>
       /// On success returns true with the new header number in transNum and an empty errorMessage;
       /// on any failure returns false, transNum 0 and the exception text. An empty lines list
       /// stores a header with no detail rows.
       /// </summary>
       public bool registerRequestTemplate(RequestTemplate trans, List<RequestTemplate> lines, out string errorMessage, out int transNum)
       {
           
           string message = "";

           // The helpers are recreated per call and the connection is opened here, which must
           // happen before the transaction on the next line can begin.
           reference = new Garverel.Global.Reference(); tnum = new Garverel.Global.TransactionNumber(); dbconfig = new DatabaseConfiguration(); transAdapter = new TransactionAdapter(); dbconfig.Set_Connection(dbconfig.ConnectionString);
           dbconfig.Begin_transaction(dbconfig.conn, System.Data.IsolationLevel.Serializable);
           try
           {

               // The number is taken inside the transaction and before both inserts, because the
               // header and every detail row are written with trans.transNum.
               trans.transNum = tnum.selectTransNum(dbconfig.conn, "IRT00", "transNum");
              
               insertHeaderInventoryRequest(trans,  dbconfig.conn);
               insertDetailInventoryRequest(trans, dbconfig.conn, lines);
             

               // Reached only if the header and all lines were inserted; an exception in any
               // insert skips the commit and goes to the rollback below.
               dbconfig.trans.Commit();

               transNum = trans.transNum;

               errorMessage = message;
               return true;

           }
           catch (Exception ex)
           {

               message = ex.Message;
               // Discards the header and any lines inserted before the failure, so a partly saved
               // template is never committed.
               dbconfig.Rollback_transaction(dbconfig.conn);
               transNum = 0;
               errorMessage = message;
               return false;
           }
           finally
           {

               // Runs on both the success and the failure path, so the connection is closed either
               // way.
               dbconfig.Close_Connection(dbconfig.conn);
           }

       }

       /// <summary>
       /// Runs one INSERT per line against the open transaction on dbconfig. The line Total is
       /// computed here, not taken from the caller, and transDate comes from the server clock
       /// through NOW().
       /// </summary>
       private void insertDetailInventoryRequest(RequestTemplate trans, MySqlConnection conn, List<RequestTemplate> lines)
       {
           foreach (var item in lines)
           {
               // Parameters are attached to dbconfig.cmd after this call, and the statement runs
               // only at ExecuteNonQuery at the end of each pass.
               dbconfig.Execute_Tsql("INSERT INTO irt10 (price,Total,barcode,transNum,itemCode,itemDescription,uomCode,uomDescription,quantity,conversion,accountCode,transDate,idUser) VALUES (@price,@Total,@barcode,@transNum,@itemCode,@itemDescription,@uomCode,@uomDescription,@quantity,@conversion,@accountCode,NOW(),@idUser)", dbconfig.conn);
               dbconfig.cmd.Parameters.AddWithValue("@barcode", item.iuom.barcode);
               dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
               dbconfig.cmd.Parameters.AddWithValue("@itemCode", item.item.itemCode);
               dbconfig.cmd.Parameters.AddWithValue("@itemDescription", item.item.description);
               dbconfig.cmd.Parameters.AddWithValue("@uomCode", item.uom.uomCode);
               dbconfig.cmd.Parameters.AddWithValue("@uomDescription", item.uom.uomdescription);
               dbconfig.cmd.Parameters.AddWithValue("@quantity", item.quantity);
               dbconfig.cmd.Parameters.AddWithValue("@price", item.price);
               // For example, quantity 3 and price 12.50 store a Total of 37.50.
               dbconfig.cmd.Parameters.AddWithValue("@Total", item.quantity * item.price);
               dbconfig.cmd.Parameters.AddWithValue("@conversion", item.iuom.conversion);
               dbconfig.cmd.Parameters.AddWithValue("@accountCode", item.coa.accountCode);
               dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                                          dbconfig.cmd.ExecuteNonQuery();
           }
       }

       /// <summary>
       /// Writes the header with the caller's trans.total as given; it is not recomputed from the
       /// detail lines.
       /// </summary>
       private void insertHeaderInventoryRequest(RequestTemplate trans, MySqlConnection conn)
       {
           dbconfig.Execute_Tsql("INSERT INTO irt00 (transNum,Total,title,remarks,cancelled,status,transDate,idUser) VALUES (@transNum,@Total,@title,@remarks,@cancelled,@status,NOW(),@idUser)", dbconfig.conn);
           dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
           dbconfig.cmd.Parameters.AddWithValue("@Total", trans.total);
           dbconfig.cmd.Parameters.AddWithValue("@title", trans.templateTitle);
           dbconfig.cmd.Parameters.AddWithValue("@remarks", trans.remarks);
           dbconfig.cmd.Parameters.AddWithValue("@cancelled", trans.cancelled);
           dbconfig.cmd.Parameters.AddWithValue("@status", trans.status);
           dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);   
           dbconfig.cmd.ExecuteNonQuery();

       }



       /// <summary>
       /// With an empty key, returns the 100 newest non-cancelled headers. Otherwise it returns up
       /// to 1000 headers whose title or remarks contain the key, newest first.
       /// </summary>
       public DataTable getHeader(string searchKey)
       {
           DataTable dt = new DataTable();
           dbconfig = new DatabaseConfiguration();
           dbconfig.Set_Connection(dbconfig.ConnectionString);
           string query = @"SELECT transNum,title,remarks FROM irt00 where cancelled = false order by transNum desc limit 100";
           if (searchKey != "")
           {
               query = @"SELECT transNum,title,remarks FROM irt00 where cancelled = false and (title like @searchKey or remarks like @searchKey) order by transNum desc  limit 1000";
           }


           MySqlDataAdapter adapter = new MySqlDataAdapter(query, dbconfig.conn);
           // The key is wrapped in wildcards, so "bolt" becomes "%bolt%". A null key fails the !=
           // "" test, takes the search query and becomes "%%", which matches any non-null title or
           // remarks. The parameter is added even when the query has no placeholder.
           adapter.SelectCommand.Parameters.AddWithValue("@searchKey", "%" + searchKey + "%");
           adapter.Fill(dt);
           adapter.Dispose();
           dbconfig.Close_Connection(dbconfig.conn);
           return dt;
       }


       /// <summary>
       /// Returns the lines of one template, with numeric columns rendered as text by MySQL FORMAT
       /// to two decimals with thousands separators, e.g. 1234.5 becomes "1,234.50". maxQTY repeats
       /// quantity, and totalConversion is conversion times quantity, e.g. 12 × 2 gives "24.00".
       /// </summary>
       public DataTable getDetail(string searchKey)
       {
           DataTable dt = new DataTable();
           dbconfig = new DatabaseConfiguration();
           dbconfig.Set_Connection(dbconfig.ConnectionString);
           string query = @"SELECT detailNum,barcode,itemCode,itemDescription,uomCode,uomDescription,
CAST(format(quantity,2) as CHAR(50)) as quantity,CAST(format(quantity,2) as CHAR(50)) as  maxQTY,
CAST(format(price,2) as CHAR(50)) as price,
CAST(format(Total,2) as CHAR(50)) as total,
CAST(format(conversion,2) as CHAR(50)) as  conversion,
accountCode,
CAST(format((conversion*quantity),2) as CHAR(50)) as  totalConversion FROM irt10  where transNum= @searchKey";

           MySqlDataAdapter adapter = new MySqlDataAdapter(query, dbconfig.conn);
           adapter.SelectCommand.Parameters.AddWithValue("@searchKey", searchKey);
           adapter.Fill(dt);
           adapter.Dispose();
           dbconfig.Close_Connection(dbconfig.conn);
           return dt;
       }

       /// <summary>
       /// Used for stepping through headers. An empty transNum or "1" loads the first or last
       /// header by orderBy; any other value loads the header numbered one below it, so "25" loads
       /// 24. Errors are shown in a message box and the template is returned as it stands. Only
       /// title, transNum, Total and remarks are copied, and cancelled headers are not filtered
       /// out.
       /// </summary>
       public RequestTemplate getRequestTemplate(string transNum,string orderBy)
       {
           RequestTemplate template = new RequestTemplate();

           string query = "";
           dbconfig = new DatabaseConfiguration();
           try
           {
               // Any orderBy other than "desc", in any letter case, becomes "asc", so only one of
               // these two fixed words is concatenated into the query.
               string sortOrder = string.Equals(orderBy, "desc", StringComparison.OrdinalIgnoreCase) ? "desc" : "asc";
               query = string.Format(@"SELECT  transNum,Total,title,remarks,cancelled,status   FROM irt00 order by transNum " + sortOrder + " limit 1");
               if (transNum != "" && transNum != "1")
               {
                   // int.Parse guarantees only digits are formatted into the query. A non-numeric
                   // value throws and ends up in the catch block. A missing number leaves template with
                   // its default values.
                   query = string.Format(@"SELECT  transNum,Total,title,remarks,cancelled,status   FROM irt00  where transNum={0}", int.Parse(transNum) - 1);

               }

               dbconfig.Set_Connection(dbconfig.ConnectionString);

               dbconfig.Begin_transaction(dbconfig.conn);

               dbconfig.Execute_Tsql(query, dbconfig.conn);
               MySqlDataReader dataReader = dbconfig.cmd.ExecuteReader();
               DataTable dt = new DataTable();
               dt.Load(dataReader);

               // Each row overwrites the same fields, so if several rows came back the last one
               // would win.
               foreach (DataRow row in dt.Rows)
               {
                   template.templateTitle  = row["title"].ToString();
                   template.transNum  = int.Parse(row["transNum"].ToString());
                   template.total = decimal.Parse(row["Total"].ToString());
                   template.remarks = row["remarks"].ToString();
                 

               }

               dataReader.Close();

           }
           catch (Exception e)
           {
               MessageBox.Show(e.Message);
           }
           finally
           {


               dbconfig.Close_Connection(dbconfig.conn);


           }

           return template;
       }

       /// <summary>
       /// Returns the detail lines of one template like getDetail, but without maxQTY and with the
       /// total column named Total. Any exception is swallowed, and the table is returned empty or
       /// as far as it was filled.
       /// </summary>
       public DataTable getRequestTemplateDetail(string transNum)
       {
           DataTable dt = new DataTable();
           try
           {
               dbconfig = new DatabaseConfiguration();
               dbconfig.Set_Connection(dbconfig.ConnectionString);
               MySqlDataAdapter adapter = new MySqlDataAdapter("SELECT detailNum,barcode,itemCode,itemDescription,uomCode,uomDescription,  CAST(format(quantity,2) as CHAR(50)) as quantity, CAST(format(price,2) as CHAR(50)) as price, CAST(format(Total,2) as CHAR(50)) as Total, CAST(format(conversion,2) as CHAR(50)) as conversion, accountCode, CAST(format((conversion*quantity),2) as CHAR(50)) as totalConversion from irt10 where transNum=@transNum;", dbconfig.conn);
               adapter.SelectCommand.Parameters.AddWithValue("@transNum", transNum);

               adapter.Fill(dt);
               adapter.Dispose();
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
       /// Lines with a detailNum above zero update their existing row, the others are inserted, and
       /// then the rows in listDetailNum are deleted, all in one serializable transaction. transNum
       /// returns the header number unchanged on success and 0 on failure.
       /// </summary>
       public bool updateRequestTemplate(RequestTemplate trans, List<RequestTemplate> lines,List<int> listDetailNum, out string errorMessage, out int transNum)
       {
           string message = "";

           reference = new Garverel.Global.Reference(); tnum = new Garverel.Global.TransactionNumber(); dbconfig = new DatabaseConfiguration(); dbconfig.Set_Connection(dbconfig.ConnectionString);
           dbconfig.Begin_transaction(dbconfig.conn, IsolationLevel.Serializable);
           try
            {


           
                updateHeaderInventoryRequest( trans, dbconfig.conn, trans.reference);
                updateDetailInventoryRequest( trans, dbconfig.conn, lines,listDetailNum);


                 dbconfig.trans.Commit();

                 transNum = trans.transNum;

                errorMessage = message;
                return true;


            }
            catch (Exception ex)
            {
                
                // A database error whose text starts with "Out of range" is shown with the fixed
                // running-quantity message; every other error passes its own text through.
                if (ex.Message != null && ex.Message.StartsWith("Out of range"))
                {
                    message = "Running quantity turns into negative, please review quantity";
                }

                else
                {
                    message = ex.Message;
                }



                dbconfig.Rollback_transaction(dbconfig.conn);
                transNum = 0;
                errorMessage = message;
                return false;
            }
           finally
           {

               dbconfig.Close_Connection(dbconfig.conn);
           }

       }

       /// <summary>
       /// Changes only title, Total and remarks; cancelled and status keep their stored values.
       /// </summary>
       private void updateHeaderInventoryRequest(RequestTemplate trans, MySqlConnection conn, string transCode)
       {
           dbconfig.Execute_Tsql("UPDATE irt00 set title =@title,Total=@Total, remarks=@remarks where transNum=@transNum", dbconfig.conn);
           dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
           dbconfig.cmd.Parameters.AddWithValue("@title", trans.templateTitle);
           dbconfig.cmd.Parameters.AddWithValue("@Total", trans.total);
           dbconfig.cmd.Parameters.AddWithValue("@remarks", trans.remarks);
           dbconfig.cmd.ExecuteNonQuery();
       }

       private void updateDetailInventoryRequest(RequestTemplate trans, MySqlConnection conn, List<RequestTemplate> lines,List<int> listDetailNum)
       {

           foreach (var item in lines)
           {
               // A detailNum of zero or less marks a line that is not yet stored, so it takes the
               // INSERT branch.
               if (item.detailNum > 0)
               {
                   dbconfig.Execute_Tsql("UPDATE irt10 set barcode =@barcode,itemCode=@itemCode,itemDescription=@itemDescription,uomCode=@uomCode,uomDescription=@uomDescription,quantity=@quantity,price=@price,Total=@Total,conversion=@conversion,accountCode=@accountCode WHERE transNum=@transNum and detailNum=@detailNum", dbconfig.conn);
                   dbconfig.cmd.Parameters.AddWithValue("@detailNum", item.detailNum);

               }
               else
               {
                   // Unlike registerRequestTemplate, new lines here take their date from
                   // trans.transDate rather than NOW().
                   dbconfig.Execute_Tsql("INSERT INTO irt10 (price,Total,barcode,transNum,itemCode,itemDescription,uomCode,uomDescription,quantity,conversion,accountCode,transDate,idUser) VALUES (@price,@Total,@barcode,@transNum,@itemCode,@itemDescription,@uomCode,@uomDescription,@quantity,@conversion,@accountCode,@transDate,@idUser)", dbconfig.conn);


               }


               // One parameter block serves both statements. The UPDATE text refers to neither
               // @transDate nor @idUser, so an updated row keeps its original date and user.
               dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
               dbconfig.cmd.Parameters.AddWithValue("@barcode", item.iuom.barcode);
               dbconfig.cmd.Parameters.AddWithValue("@itemCode", item.item.itemCode);
               dbconfig.cmd.Parameters.AddWithValue("@itemDescription", item.item.description);
               dbconfig.cmd.Parameters.AddWithValue("@uomCode", item.uom.uomCode);
               dbconfig.cmd.Parameters.AddWithValue("@uomDescription", item.uom.uomdescription);
               dbconfig.cmd.Parameters.AddWithValue("@quantity", item.quantity);
               dbconfig.cmd.Parameters.AddWithValue("@price", item.price);
               dbconfig.cmd.Parameters.AddWithValue("@Total", item.quantity * item.price);
               dbconfig.cmd.Parameters.AddWithValue("@conversion", item.iuom.conversion);
               dbconfig.cmd.Parameters.AddWithValue("@accountCode", item.coa.accountCode);
               dbconfig.cmd.Parameters.AddWithValue("@transDate", trans.transDate);
               dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
               dbconfig.cmd.ExecuteNonQuery();

               


           }

           // Deletes run after all updates and inserts and match on transNum as well, so a
           // detailNum belonging to another template deletes nothing. An empty list deletes
           // nothing.
           foreach (var item in listDetailNum)
           {
               dbconfig.Execute_Tsql("DELETE FROM irt10 where transNum=@transNum and detailNum=@dNum", dbconfig.conn);
               dbconfig.cmd.Parameters.AddWithValue("@dNum", item);
               dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
               dbconfig.cmd.ExecuteNonQuery();

           }


           

       }

    }
}
