/*
 * Exports purchase requests into an Excel workbook built from a PO.xlsx template, and lists the
 * references that have not yet been extracted. A request is exported only if it is approved, not
 * cancelled, OPEN, not yet extracted and has one of the given references. exportToExcel opens the
 * template, fills sheet "H" through setHeader and sheet "D" through setDetail, then saves the
 * workbook under the caller's path. Both fillers build an IN list of numbered placeholders with
 * buildReferenceList, then bind the values on dbconfig.cmd with addReferenceParameters before
 * reading.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GARVEREL.Database;
using Excel = Microsoft.Office.Interop.Excel;
using MySql.Data.MySqlClient;

namespace GARVEREL.Purchasing.Adapter
{
    class AdapterExportPurchaseRequest
    {
        private DatabaseConfiguration dbconfig;
        String idUser = frmLogin.idUser;

        public bool exportToExcel(string path, List<string> references)
        {
            dbconfig = new DatabaseConfiguration();

            Excel.Application excelApp = null;
            Excel._Workbook excelWorkBook = null;
            try
            {
                Excel._Worksheet headerSheet = null;
                Excel._Worksheet detailSheet = null;

                string excelPath = Application.StartupPath;

                excelApp = new Excel.Application();
                excelWorkBook = excelApp.Workbooks.Open(excelPath + "\\ExcelFormat\\Purchasing\\PO.xlsx");
                // The literal is never empty, so the sheet named "H" is always chosen; the same
                // holds for "D" below.
                headerSheet = (Excel._Worksheet)((string.IsNullOrEmpty("H")) ? excelWorkBook.ActiveSheet : excelWorkBook.Worksheets["H"]);
                detailSheet = (Excel._Worksheet)((string.IsNullOrEmpty("D")) ? excelWorkBook.ActiveSheet : excelWorkBook.Worksheets["D"]);

                setHeader(dbconfig.conn, headerSheet, references);
                setDetail(dbconfig.conn, detailSheet, references);

                excelWorkBook.SaveAs(path);
                excelWorkBook.Close();
                // Clearing the reference keeps the finally block from closing the already saved
                // workbook a second time.
                excelWorkBook = null;
                return true;
            }
            catch (Exception ex)
            {
                // On failure the user sees the message and false is returned; the finally block
                // still closes the connection and Excel.
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
                if (excelWorkBook != null)
                    excelWorkBook.Close(false);
                if (excelApp != null)
                    excelApp.Quit();
            }
        }

        private string buildReferenceList(List<string> references)
        {
            // An empty list yields IN (''), which keeps the SQL valid and matches only rows whose
            // reference is an empty string.
            if (references.Count == 0)
                return "''";

            // For three references this returns "@reference0,@reference1,@reference2", and
            // addReferenceParameters must bind exactly these names.
            List<string> names = new List<string>();
            for (int i = 0; i < references.Count; i++)
                names.Add("@reference" + i);

            return string.Join(",", names);
        }

        private void addReferenceParameters(List<string> references)
        {
            // A null reference binds as an empty string and backslashes are stripped, so "PR\01"
            // binds as "PR01".
            for (int i = 0; i < references.Count; i++)
                dbconfig.cmd.Parameters.AddWithValue("@reference" + i, (references[i] ?? "").Replace(@"\", ""));
        }

        private void setDetail(MySqlConnection conn, Excel._Worksheet detailSheet, List<string> references)
        {
            // @rnum starts at 2, so rowNumber begins at 3 and data lands below the template's
            // first two rows. DocNum grows by one each time transNum changes, and LineNumber
            // restarts at 0 for each new transNum because @line is computed before @prev_value is
            // reassigned. For transNums 5, 5, 7 the rows get rowNumber 3, 4, 5, DocNum 1, 1, 2 and
            // LineNumber 0, 1, 0. When each request has a single header row, DocNum therefore
            // matches that request's iNum on the header sheet.
            string query = string.Format(@"SET @prev_value2 = NULL; SET @rank_count = 0;  SELECT  @rnum:= @rnum + 1 as rowNumber,  
                                                    CASE  WHEN @prev_value2 = transNum THEN @rank_count  WHEN @prev_value2:= transNum THEN @rank_count:= @rank_count + 1  END AS DocNum,  
                                                    @line:= IF(@prev_value = transNum, @line + 1, 0) as LineNumber,  @prev_value:= transNum as prevValue,  
                                                    itemCode,quantity, uomCode, price, Total, warehouseCode, conversion  FROM sofos2pila.ppr10, (SELECT @prev_value:= '') y,  
                                                    (SELECT @num:= 0) c,(SELECT @line:= -1) b,  (SELECT @rnum:= 2) rw  where transnum in  
                                                    (SELECT  transnum  from ppr00 where approved = true and cancelled = false and status = 'OPEN' and extractedToDTW = false  
                                                    and reference in ({0}) order by transnum) order by transnum;", buildReferenceList(references));

            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);
            dbconfig.Execute_Tsql(query, dbconfig.conn);
            // Parameters are added after Execute_Tsql because they go onto dbconfig.cmd, the same
            // command the reader runs next.
            addReferenceParameters(references);

            MySqlDataReader reader = dbconfig.cmd.ExecuteReader();
            DataTable table = new DataTable();

            table.Load(reader);

            foreach (DataRow row in table.Rows)
            {
                int rowNumber = 0;
                // Each row is written to the worksheet row computed by the query, not to a row
                // derived from the loop position.
                rowNumber = int.Parse(row["rowNumber"].ToString());

                detailSheet.Cells[rowNumber, "A"] = row["DocNum"].ToString();
                detailSheet.Cells[rowNumber, "B"] = row["LineNumber"].ToString();
                detailSheet.Cells[rowNumber, "C"] = row["itemCode"].ToString();
                detailSheet.Cells[rowNumber, "D"] = row["quantity"].ToString();
                detailSheet.Cells[rowNumber, "E"] = row["uomCode"].ToString();
                detailSheet.Cells[rowNumber, "F"] = row["price"].ToString();
                detailSheet.Cells[rowNumber, "G"] = row["Total"].ToString();
                detailSheet.Cells[rowNumber, "H"] = row["warehouseCode"].ToString();
                detailSheet.Cells[rowNumber, "I"] = row["conversion"].ToString();
            }
            reader.Close();
        }

        private void setHeader(MySqlConnection conn, Excel._Worksheet headerSheet, List<string> references)
        {
            // This query numbers rows from 3 in the same way as the detail query. iNum counts
            // header rows 1, 2, 3 in transNum order, and ObjType is the fixed value '22'.
            string query = string.Format(@"SET @prev_value2 = NULL; SET @rank_count = 0; SELECT @rnum := @rnum +1 as rowNumber,  
                                                CASE  WHEN @prev_value2 = transNum THEN @rank_count WHEN @prev_value2:= transNum THEN @rank_count:= @rank_count + 1 END AS rank,  
                                                @num:= @num + 1 as iNum, transNum, transdate, segmentCode, businessSegment, branchCode, '22' as ObjType 
                                                from ppr00, (SELECT @rnum:= 2) rw,(SELECT @num:= 0) c  
                                                where approved = true and cancelled = false and status = 'OPEN' and extractedToDTW = false  
                                                and reference in ({0}) order by transNum asc; ", buildReferenceList(references));

            dbconfig.Set_Connection(dbconfig.ConnectionString);
            dbconfig.Begin_transaction(dbconfig.conn);
            dbconfig.Execute_Tsql(query, dbconfig.conn);
            addReferenceParameters(references);

            MySqlDataReader reader = dbconfig.cmd.ExecuteReader();
            DataTable table = new DataTable();

            table.Load(reader);

            foreach (DataRow row in table.Rows)
            {
                int rowNumber = 0;
                rowNumber = int.Parse(row["rowNumber"].ToString());

                headerSheet.Cells[rowNumber, "A"] = row["iNum"].ToString();
                headerSheet.Cells[rowNumber, "B"] = row["transdate"].ToString();
                headerSheet.Cells[rowNumber, "C"] = row["segmentCode"].ToString();
                headerSheet.Cells[rowNumber, "D"] = row["businessSegment"].ToString();
                headerSheet.Cells[rowNumber, "E"] = row["branchCode"].ToString();
                headerSheet.Cells[rowNumber, "F"] = row["ObjType"].ToString();
            }
            reader.Close();
        }

        /// <summary>
        /// Only extractedToDTW is checked here, so the references returned can include requests
        /// that setHeader and setDetail would skip. On any error the exception is swallowed and the
        /// table is returned empty or part-filled.
        /// </summary>
        public DataTable getPurchaseRequestForDTW()
        {
            DataTable table = new DataTable();
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);

                MySqlDataAdapter adapter = new MySqlDataAdapter("SELECT reference FROM ppr00 where extractedToDTW is false;", dbconfig.conn);
                adapter.Fill(table);
                adapter.Dispose();
                return table;
            }
            catch (Exception)
            {
                return table;
            }
            finally
            {
                // This runs on every path, including after the early return of the filled table.
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }
    }
}
