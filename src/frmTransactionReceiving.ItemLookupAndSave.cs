/*
 * Handles item entry and saving for the receiving grid. A barcode entered in a row is looked up
 * and checked against the other rows; when the cross reference is a stock out it is also checked
 * against that stock out. The row is then filled or cleared, and an item picker dialog opens when
 * the lookup finds no match or several. An admin-use path instead merges the matching rows into
 * the accumulated table dtAll and rebinds the grid. Saving drops incomplete rows and moves the
 * current cell. It then either updates only the remarks, or validates, builds one Receiving per
 * row with average-cost and running values and registers them all together. Shared fields such as
 * rowIndex, item, receiving, mainForm and transAdapterReceiving carry state between these methods.
 */
using System;
using MetroFramework;
using MetroFramework.Forms;
using System.Windows.Forms;
using GARVEREL.Inventory.Class;
using GARVEREL.Inventory.Adapter;
using Garverel.Global;
using System.Data;
using GARVEREL.Inventory.Transactions;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using GARVEREL.Inventory.Forms;
using GARVEREL.Purchasing.Class;
using MetroFramework.Controls;

namespace GARVEREL
{
    public partial class frmTransactionReceiving : MetroForm
    {
        /// <summary>
        /// Looks up the barcode in the column named by columnName. result true with
        /// moreThanOneResult false means exactly one match, and only that case can fill the row
        /// directly. Every other outcome clears the row first.
        /// </summary>
        public void setResultValue(int rowindex, string barcode, string columnName)
        {
            rowIndex = rowindex;

            bool result = false;
            bool moreThanOneResult = false;

            currentColumnBarcode = true;

            item = new Item();
            item = iAdapter.getItem(barcode, out result, columnName, out moreThanOneResult);

            // The duplicate check uses the barcode returned by the lookup, not the typed text,
            // together with this row's index, so a barcode entered under another column still
            // matches an existing row.
            if (checkIfExist(item.iuom.barcode, rowindex.ToString()) == false)
            {
                // The picker is built before the lookup outcome is known, so it exists for both
                // picker branches below. When both boxes are checked, Dummy RR wins over Manual
                // RR.
                if (chkDummyRR.Checked)
                {
                    selectItem = new Garverel.Inventory.Forms.frmSelectItem(this.Name, SpecialProcess.DummyRR, barcode);
                }
                else if (chkManualRR.Checked)
                {
                    selectItem = new Garverel.Inventory.Forms.frmSelectItem(this.Name, SpecialProcess.ManualRR, barcode);
                }
                else
                {
                    selectItem = new Garverel.Inventory.Forms.frmSelectItem("frmTransactionReceiving");

                }



                if (result == true && moreThanOneResult == false)
                {
                    //condition for stock out
                    if (!string.IsNullOrEmpty(txtCrossReference.Text))
                    {
                        // The first two characters of the cross reference are read; a reference
                        // shorter than two characters is not treated as a stock out.
                        if (txtCrossReference.Text.Length >= 2 && txtCrossReference.Text.Substring(0, 2).ToUpper() == "SO" && cmbTranstype.Text == "Receiving Report")
                        {
                            //condition if item code is found in so transaction
                            if (checkIfExistInStockOut(txtCrossReference.Text, item.itemCode))
                            {
                                // An item already present in the referenced stock out is rejected:
                                // the row is emptied before the error is shown, so no partial line
                                // stays in the grid.
                                setGetItemResult(rowindex);
                                MetroMessageBox.Show(mainForm, item.itemCode + " exist in " + txtCrossReference.Text + ".", "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);//
                                return;
                            }
                            else
                            {
                                //condition if item code is not found in so transaction
                                setGetItemResult(item, rowindex);
                                return;
                            }

                        }
                        else
                        {
                            setGetItemResult(item, rowindex);
                            return;
                        }
                    }
                    else
                    {
                        setGetItemResult(item, rowindex);
                        return;
                    }

                }
                else if
                    (
                        result == true &&
                        moreThanOneResult == true
                    )
                {
                    // Several matches: the row is cleared, the flag is kept on the form, and the
                    // picker is seeded with the typed barcode and shown modally. The grid is not
                    // filled here.
                    setGetItemResult(rowindex);
                    this.morethanOneResult = moreThanOneResult;
                    selectItem.setDatasource(barcode);
                    this.activeForm = true;
                    selectItem.ShowDialog();
                }
                else
                {
                    // No match takes the same route as several matches, so the user picks the item
                    // from the dialog in both cases.
                    setGetItemResult(rowindex);
                    this.morethanOneResult = moreThanOneResult;
                    selectItem.setDatasource(barcode);
                    this.activeForm = true;
                    selectItem.ShowDialog();
                }


            }
            else
            {
                // A duplicate barcode empties the row, and EndEdit commits the cleared cells
                // before the warning appears.
                setGetItemResult(rowindex);
                dgvReceiving.EndEdit();
                dgvReceiving.Rows[rowindex].Cells["Barcode"].Value = "";
                MetroMessageBox.Show(mainForm, "Barcode already exist.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Each call creates a new adapter and stores it in the shared transAdapter field, so later
        /// users of that field see this instance.
        /// </summary>
        private bool checkIfExistInStockOut(string crossreference, string itemCode)
        {
            transAdapter = new TransactionAdapter();
            return transAdapter.checkIfExistInStockOut(crossreference, itemCode);
        }

        /// <summary>
        /// Admin-use entry. The inventory reference is validated first, and the request number it
        /// yields is written to txtInvReqTransNum. executeSave later parses that text into every
        /// Receiving, so the text must be a valid integer by then.
        /// </summary>
        public void setResultValueForAdminUse(int rowindex, string barcode)
        {
            rowIndex = rowindex;

            bool result = false;
            transAdapter = new TransactionAdapter();
            receiving = new Receiving();

            string requestReference = "";
            int requestTransNum = 0;

            transAdapterReceiving = new TransactionAdapterReceiving();
            requestTransNum = transAdapterReceiving.validateReference(txtInventoryReference.Text, out requestReference);
            txtInvReqTransNum.Text = requestTransNum.ToString();


            // The result flag chooses between merging the returned rows into the grid and opening
            // the admin-use picker.
            dt = transAdapter.getItemsInAdminUse("6", barcode, out result);
            if (bool.Parse(result.ToString()))
            {
                if (checkIfExist(barcode, rowindex.ToString()) == false)
                {


                    // Binding each column by its own name lets merged DataTable columns map onto
                    // grid columns with the same names. Only quantity and Barcode stay editable.
                    foreach (DataGridViewColumn column in dgvReceiving.Columns)
                    {
                        column.DataPropertyName = column.Name;

                        if (column.DataPropertyName == "quantity" || column.DataPropertyName == "Barcode")
                            column.ReadOnly = false;
                        else
                            column.ReadOnly = true;
                    }


                    // dtAll accumulates every admin-use lookup. Clearing DataSource and turning
                    // off AutoGenerateColumns before rebinding keeps the designed columns.
                    // Identical rows from repeated merges are dropped.
                    dtAll.Merge(dt);
                    this.dgvReceiving.DataSource = null;
                    this.dgvReceiving.RefreshEdit();
                    this.dgvReceiving.AutoGenerateColumns = false;
                    this.dgvReceiving.DataSource = RemoveDuplicatesRecords(dtAll);

                }
                else
                {
                    MetroMessageBox.Show(mainForm, "Barcode already exist.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                selectItemForAdminUse.setDatasource(barcode);
                this.activeForm = true;
                selectItemForAdminUse.ShowDialog();
            }

            //delete all rows in the dgv where itemname and description is null
            try
            {
                // Any exception while pruning rows is swallowed, so a failure here leaves the grid
                // as it is without an error.
                deleteInvalidRows();
            }
            catch (Exception)
            {

            }
        }

        private DataTable RemoveDuplicatesRecords(DataTable dt)
        {
            // DataRowComparer.Default treats rows as equal when all their column values match.
            // CopyToDataTable throws when the sequence is empty, so the input must have at least
            // one row.
            return dt.AsEnumerable().Distinct(DataRowComparer.Default).CopyToDataTable();
        }

        /// <summary>
        /// Clears the item values of the given row in the datagridview
        /// </summary>
        /// <param name="rowindex"></param>

        private void setGetItemResult(int rowindex)
        {
            // Cells[0] is the line-number cell filled from itemCounter by the other overload.
            // Exceptions such as a bad rowindex are swallowed, and any cells not yet reached keep
            // their old values.
            try
            {
                dgvReceiving.EndEdit();
                dgvReceiving.Rows[rowindex].Cells["Barcode"].Value = "";
                dgvReceiving.Rows[rowindex].Cells[0].Value = "";
                dgvReceiving.Rows[rowindex].Cells["ItemCode"].Value = "";
                dgvReceiving.Rows[rowindex].Cells["itemDescription"].Value = "";
                dgvReceiving.Rows[rowindex].Cells["uomCode"].Value = "";
                dgvReceiving.Rows[rowindex].Cells["uomDescription"].Value = "";
                dgvReceiving.Rows[rowindex].Cells["quantity"].Value = "";
                dgvReceiving.Rows[rowindex].Cells["maxQTY"].Value = "";
                dgvReceiving.Rows[rowindex].Cells["price"].Value = "";
                dgvReceiving.Rows[rowindex].Cells["total"].Value = "";
                dgvReceiving.Rows[rowindex].Cells["accountCode"].Value = "";
                dgvReceiving.Rows[rowindex].Cells["conversion"].Value = "";
                dgvReceiving.Rows[rowindex].Cells["totalConversion"].Value = "";
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// This method is called when the item is confirmed in the datagridview
        /// </summary>
        /// <param name="item"></param>
        /// <param name="rowindex"></param>
        private void setGetItemResult(Item item, int rowindex)
        {
            try
            {
                dgvReceiving.EndEdit();
                // ToString("N") gives two decimals with invariant thousands separators, for
                // example 1234.5 becomes "1,234.50". The "{0:C}" pattern applied to a string
                // leaves it unchanged.
                string conversion = String.Format("{0:C}", item.iuom.conversion.ToString("N", CultureInfo.InvariantCulture));
                string price = String.Format("{0:C}", item.iuom.lastPurchasePrice.ToString("N", CultureInfo.InvariantCulture));

                dgvReceiving.Rows[rowindex].Cells["Barcode"].Value = item.iuom.barcode.ToString();
                // Post-increment: the row gets the current counter and the field advances, so line
                // numbers keep rising even when rows are later cleared.
                dgvReceiving.Rows[rowindex].Cells[0].Value = itemCounter++;
                dgvReceiving.Rows[rowindex].Cells["ItemCode"].Value = item.itemCode;
                dgvReceiving.Rows[rowindex].Cells["itemDescription"].Value = item.description;
                dgvReceiving.Rows[rowindex].Cells["uomCode"].Value = item.uom.uomCode;
                dgvReceiving.Rows[rowindex].Cells["uomDescription"].Value = item.uom.uomCode;
                // New rows default to quantity 1.00 and maxQTY 0.00. The save reads maxQTY as the
                // running quantity.
                dgvReceiving.Rows[rowindex].Cells["quantity"].Value = "1.00";
                dgvReceiving.Rows[rowindex].Cells["maxQTY"].Value = "0.00";

                // For the "TR" type, price is fixed at 1.00 and the total cell is not set here.
                // For other types, price and total both take the last purchase price, because the
                // quantity starts at 1.
                if (cmbTranstype.SelectedValue.ToString() == "TR")
                {
                    dgvReceiving.Rows[rowindex].Cells["price"].Value = "1.00";

                    // These column settings apply to the whole grid, so the transaction type at
                    // the time of the latest fill decides them for every row.
                    dgvReceiving.Columns["price"].ReadOnly = true;
                    dgvReceiving.Columns["stprice"].Visible = false;
                    dgvReceiving.Columns["runningVal"].Visible = false;

                }
                else
                {
                    dgvReceiving.Rows[rowindex].Cells["price"].Value = price;
                    dgvReceiving.Rows[rowindex].Cells["total"].Value = price;
                    dgvReceiving.Columns["price"].ReadOnly = false;
                    dgvReceiving.Columns["stprice"].Visible = true;
                    dgvReceiving.Columns["runningVal"].Visible = true;
                }
                dgvReceiving.Rows[rowindex].Cells["accountCode"].Value = "";
                dgvReceiving.Rows[rowindex].Cells["conversion"].Value = conversion;
                dgvReceiving.Rows[rowindex].Cells["totalConversion"].Value = conversion;
                dgvReceiving.EndEdit();

            }
            catch (Exception)
            {

            }


        }


        /// <summary>
        /// Goes through the normal lookup but searches the "Num" column, so it follows all the same
        /// duplicate, stock-out and picker rules.
        /// </summary>
        public void setFromOther(int rowindex, string barcode)
        {
            setResultValue(rowindex, barcode, "Num");
        }


        private int countRowsInDatagridView()
        {
            dgvReceiving.EndEdit();
            // Rows whose itemCode cell is null are excluded, but rows cleared to "" are still
            // counted.
            return dgvReceiving.Rows.Cast<DataGridViewRow>().Count(row =>
             row.Cells["itemCode"].Value != null);
        }

        /// <summary>
        /// Order matters. Incomplete rows are pruned before validation, and the current cell is
        /// moved to commit any pending edit. Only then does the button text pick save or update;
        /// any other text does nothing.
        /// </summary>
        public void metroButton1_Click(object sender, EventArgs e)
        {
            //delete all rows in the dgv where itemname and description is null
            deleteInvalidRows();

            mainForm = new Form2();

            moveToColumnBarcodeBeforeSaving();

            if(btnSave.Text == "SAVE")
                executeSave(validateForm(mainForm));
            else if(btnSave.Text == "UPDATE")
                executeUpdate();



        }

        private void moveToColumnBarcodeBeforeSaving()
        {
            try
            {
                // Setting CurrentCell forces the grid to leave the cell being edited, which
                // commits its typed value. An empty grid throws, and that is ignored.
                dgvReceiving.CurrentCell = dgvReceiving.Rows[0].Cells["Barcode"];
            }
            catch (Exception)
            {
                
               
            }
        }

        /// <summary>
        /// Update mode changes only the remarks of the reference in lblReference. The grid rows are
        /// not resaved. Success clears the form; failure shows the adapter's message.
        /// </summary>
        private void executeUpdate()
        {
            string message = "";
            transAdapter = new TransactionAdapter();
            if (transAdapter.updateRemarks(lblReference.Text, "iir00", txtRemarks.Text, out message))
            {
                MetroMessageBox.Show(mainForm, "Changes saved.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                clearForm();
            }
            else
            {
                MetroMessageBox.Show(mainForm, "Failed to  update.\n" + message, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void executeSave(bool saveTransaction)
        {
            transAdapterReceiving = new TransactionAdapterReceiving();
          
            if (saveTransaction == true)
            {
                DialogResult result;
                // && binds tighter than ||, so this means a Receiving type combined with any of
                // dummy, correction or manual. Those cases get a confirmation that names the
                // transaction type.
                if (cmbTranstype.Text.Contains("Receiving") && chkDummyRR.Checked || cmbTranstype.Text.Contains("Receiving") && forCorrection || cmbTranstype.Text.Contains("Receiving") && chkManualRR.Checked)
                {
                    result = MetroMessageBox.Show(mainForm, "Save transaction as " + cmbTranstype.Text + "?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                }
                else
                {
                    result = MetroMessageBox.Show(mainForm, "Do you want to save this transaction?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                }

                if (result == DialogResult.Yes)
                {
                    transAdapterReceiving = new TransactionAdapterReceiving();
                    List<Receiving> receivings = new List<Receiving>();
                    ItemAdapter itemAdapter = new ItemAdapter();

                    // The transaction date is reset to the current time at save, replacing any
                    // date picked earlier.
                    dtpDate.Value = DateTime.Now;


                    // One Receiving is built per grid row. After the loop, receiving refers to the
                    // object built for the last row, and that object supplies the header fields
                    // passed to registerReceiving.
                    foreach (DataGridViewRow row in dgvReceiving.Rows)
                    {
                        decimal newRunningQuantity;
                        newRunningQuantity = 0;
                        decimal newRunningValue;
                        newRunningValue = 0;
                        decimal signedDetailTotal;
                        signedDetailTotal = 0;
                        decimal runningQtyBeforeDummy;
                        runningQtyBeforeDummy = 0;

                        receiving = new Receiving();
                        receiving.item = new Item();
                        receiving.uom = new UnitOfMeasure();
                        receiving.coa = new GARVEREL.Accounting.Class.ChartOfAccount();
                        receiving.segment = new Systems.Setup.Class.Segment();
                        receiving.segment.bsegment = new Systems.Setup.Class.BusinessSegments();
                        receiving.segment.bsegment.branch = new Systems.Setup.Class.Branch();
                        receiving.iuom = new ItemUnitOfMeasure();
                        receiving.vendor = new GARVEREL.Purchasing.Class.Vendor();



                        // A row is treated as a detail line when any of total, quantity or price
                        // has a value.
                        if (row.Cells["total"].Value != null || row.Cells["quantity"].Value != null || row.Cells["price"].Value != null)
                        {


                            string priceText = row.Cells["price"].Value.ToString();
                            // The quantity is formatted to three decimals (2.5 becomes "2.500")
                            // before the zero check. A zero or negative price or quantity stops
                            // the whole save before anything is registered, because registration
                            // happens only after the loop.
                            string quantityText = String.Format("{0:C}", Convert.ToDecimal(row.Cells["quantity"].Value).ToString("N3", CultureInfo.InvariantCulture));

                            if (priceText == string.Empty || decimal.Parse(priceText) <= 0)
                            {
                                MetroMessageBox.Show(mainForm, "Zero cost detected. It cannot proceed with the transaction.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            if (quantityText == string.Empty || decimal.Parse(quantityText) <= 0)
                            {
                                MetroMessageBox.Show(mainForm, "Zero quantity detected. It cannot proceed with the transaction.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            receiving.iuom.barcode = row.Cells["Barcode"].Value.ToString();
                            receiving.item.itemCode = row.Cells["ItemCode"].Value.ToString();
                            receiving.item.description = row.Cells["itemDescription"].Value.ToString();
                            receiving.uom.uomCode = row.Cells["uomCode"].Value.ToString();
                            receiving.uom.uomdescription = row.Cells["uomDescription"].Value.ToString();
                            receiving.quantity = decimal.Parse(row.Cells["quantity"].Value.ToString());
                            // The price is rounded to two decimals through N2 and parsed
                            // invariantly, for example 12.346 becomes "12.35" and then 12.35.
                            // Grouping commas such as "1,234.50" parse because the invariant
                            // number style allows thousands separators.
                            receiving.iuom.lastPurchasePrice = decimal.Parse(String.Format("{0:C}", Convert.ToDecimal(row.Cells["price"].Value).ToString("N2", CultureInfo.InvariantCulture)), CultureInfo.InvariantCulture);
                            receiving.detailTotal = decimal.Parse(row.Cells["total"].Value.ToString());
                            // A null account code becomes "0". The "" written when a row is filled
                            // stays "".
                            receiving.coa.accountCode = row.Cells["accountCode"].Value == null ? "0" : row.Cells["accountCode"].Value.ToString();
                            receiving.iuom.conversion = decimal.Parse(row.Cells["conversion"].Value.ToString());
                            receiving.iuom.totalConversion = decimal.Parse(row.Cells["totalConversion"].Value.ToString());

                            receiving.item.dummyrunningValue = row.Cells["runningVal"].Value == null ? 0 : decimal.Parse(row.Cells["runningVal"].Value.ToString());

                            decimal TotalQty = 0;
                            decimal runningQTY = 0;
                            decimal stPrice = row.Cells["stPrice"].Value == null ? 0 : Convert.ToDecimal(row.Cells["stPrice"].Value);
                            // The maxQty cell, set to 0.00 when a row is filled, is used as the
                            // running quantity in the correction formula below.
                            runningQTY = decimal.Parse(row.Cells["maxQty"].Value.ToString());
                            // Quantity is converted to base units as quantity times conversion,
                            // for example 3 units × 12 gives 36. A cancelled document negates both
                            // the quantity (-36) and the line total before costing.
                            if (cmbTranstype.Text == "Cancelled Document")
                            {
                                signedDetailTotal = receiving.detailTotal * -1;
                                TotalQty = receiving.quantity * receiving.iuom.conversion * -1;
                            }
                            else
                            {
                                signedDetailTotal = receiving.detailTotal;
                                TotalQty = receiving.quantity * receiving.iuom.conversion;
                            }



                            // The correction flag is passed on to the average-price computation,
                            // and only corrections rebuild the running value with the formula
                            // below.
                            if (forCorrection)
                            {
                                receiving.iuom.cost = itemAdapter.computeForAveragePrice(receiving.item.itemCode, TotalQty, receiving.iuom.lastPurchasePrice,
                                receiving.uom.uomCode, receiving.iuom.conversion, signedDetailTotal, true, out newRunningQuantity, out newRunningValue, out runningQtyBeforeDummy);


                                // Running value is prior value plus running stock at its stock
                                // price, minus the whole resulting quantity valued at the new
                                // cost. Example: newRunningValue 100, runningQTY 10 at stPrice 5,
                                // TotalQty 20, runningQtyBeforeDummy 0, newRunningQuantity 0,
                                // cost 4 gives 150 - 120 = 30.
                                receiving.item.runningValue = (newRunningValue + (runningQTY * stPrice)) - ((TotalQty + runningQTY + runningQtyBeforeDummy - newRunningQuantity) * receiving.iuom.cost);

                            }
                            else
                            {
                                receiving.iuom.cost = itemAdapter.computeForAveragePrice(receiving.item.itemCode, TotalQty , receiving.iuom.lastPurchasePrice,
                               receiving.uom.uomCode, receiving.iuom.conversion, signedDetailTotal, false, out newRunningQuantity, out newRunningValue, out runningQtyBeforeDummy);
                                // Outside correction, the running value returned by the
                                // average-price computation is stored unchanged.
                                receiving.item.runningValue = newRunningValue;


                            }


                            // newRunningQuantity has been filled by computeForAveragePrice above.
                            receiving.item.runningQuantity = newRunningQuantity;
                            // Only rows that passed the value check become detail lines. Header
                            // fields below are still set on every row's object.
                            receivings.Add(receiving);


                        }







                        // Int32.Parse throws a FormatException if txtInvReqTransNum is empty or
                        // not a whole number.
                        receiving.inventoryRequestTransNum = Int32.Parse(txtInvReqTransNum.Text);
                        receiving.transType = cmbTranstype.Text;
                        // Segment, business segment, branch and destination warehouse come from
                        // the logged-in company, not from the form.
                        receiving.segment.segmentCode = frmLogin.company.segment.segmentCode;
                        receiving.segment.bsegment.bussinessSegmentCode = frmLogin.company.segment.bsegment.bussinessSegmentCode;
                        receiving.segment.bsegment.branch.branchCode = frmLogin.company.segment.bsegment.branch.branchCode;
                        receiving.toWarehouse = frmLogin.company.warehouse.warehouseCode;
                        receiving.fromWarehouse = txtFromWarehouse.Text;
                        receiving.crossReference = txtCrossReference.Text;
                        receiving.reference = lblReference.Text;
                        receiving.transDate = dtpDate.Value;
                        receiving.systemDate = dtRRSystemDate.Value;
                        receiving.vendor.vendorCode = txtVendorCode.Text;
                        receiving.total = decimal.Parse(txtTotal.Text);
                        receiving.remarks = txtRemarks.Text;
                        receiving.inventoryRequest = txtInventoryReference.Text;

                        // A dummy receiving is saved OPEN; manual and ordinary receivings are
                        // saved CLOSED. Dummy takes precedence when both boxes are checked.
                        if (chkDummyRR.Checked)
                        {
                            receiving.IsDummy = chkDummyRR.Checked;
                            receiving.status = "OPEN";
                        }
                        else if (chkManualRR.Checked)
                        {
                            receiving.IsManual = chkManualRR.Checked;
                            receiving.status = "CLOSED";
                        }
                        else
                        {
                            receiving.status = "CLOSED";
                        }

                    }

                    // errorMessage and transNum are filled by registerReceiving. Only the message
                    // is used, in the failure box.
                    string errorMessage = "";
                    int transNum = 0;

                    // For an "ST" reference the save goes through CopyToST instead of
                    // registerReceiving, and only success is reported here.
                    if (lblReference.Text == "ST")
                    {

                        if (CopyToST() == true)
                        {
                            MetroMessageBox.Show(mainForm, "Transaction saved.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            clearForm();
                        }
                    }

                    else

                    if (transAdapterReceiving.registerReceiving(receiving, receivings, reverse, forCorrection, false,
                        out errorMessage, out transNum))
                    {
                        // The header object and the list of detail lines are registered together,
                        // and the form is cleared only when the adapter reports success.
                        MetroMessageBox.Show(mainForm, "Transaction saved.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        clearForm();
                    }
                    else
                    {
                        MetroMessageBox.Show(mainForm, "Failed to record transaction.\n" + errorMessage, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }

                }

            }
        }

        /// <summary>
        /// Turning off AllowUserToAddRows first removes the uncommitted new row, which cannot be
        /// removed with RemoveAt. A row is invalid when any of ItemCode, Barcode, itemDescription,
        /// uomDescription or quantity is null or empty.
        /// </summary>
        private void deleteInvalidRows()
        {
            dgvReceiving.AllowUserToAddRows = false;
            string totalValue = "";
            foreach (
                DataGridViewRow item in
                (
                    from row in dgvReceiving.Rows.Cast<DataGridViewRow>()
                    where
                 (
                        ((row.Cells["ItemCode"].Value == null || row.Cells["ItemCode"].Value.ToString() == "") ||
                        (row.Cells["Barcode"].Value == null || row.Cells["Barcode"].Value.ToString() == "") ||
                        (row.Cells["itemDescription"].Value == null || row.Cells["itemDescription"].Value.ToString() == "") ||
                        (row.Cells["uomDescription"].Value == null || row.Cells["uomDescription"].Value.ToString() == "") ||
                        (row.Cells["quantity"].Value == null || row.Cells["quantity"].Value.ToString() == "")
                        )

                    )
                    select row
                ).ToList()
            )
            {
                // The matching rows were copied into a list first, so removing them does not
                // change the collection being enumerated. Each row's Index is read at removal
                // time, after earlier removals have shifted the rows.
                dgvReceiving.Rows.RemoveAt(item.Index);
            }
            // The new row is allowed again so the user can keep adding lines.
            dgvReceiving.AllowUserToAddRows = true;
        }
    }
}
