/*
 * Builds and edits stock count sheets. Items are typed into the grid by barcode or item code,
 * looked up through ItemAdapter, and each row is filled with running quantity, cost, unit,
 * conversion and totals. btnSave picks its path from the status label: an empty status registers a
 * new sheet as SAVED; SAVED, COUNTED or MODIFIED go through SaveAsDraft, which stores the sheet as
 * COUNTED or MODIFIED; any other status leads to a cancel prompt. getReceivingTransaction loads a
 * stored sheet, sets which columns and buttons are editable for its status, and binds its detail
 * table to the grid. It also rebuilds the context menu, which offers Approve and Cancel from the
 * role flags read in setFormAccess; picks made in the item and sheet dialogs come back through
 * static events that act only while activeForm is true.
 */
using MetroFramework;
using GARVEREL.Inventory.Adapter;
using GARVEREL.Inventory.Class;
using GARVEREL.Inventory.Transactions;
using GARVEREL.Report;
using GARVEREL.Systems.Administation.Class;
using GARVEREL.Systems.Setup.Class;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace GARVEREL.Inventory.Forms
{
    public partial class frmStockCount : MetroFramework.Forms.MetroForm
    {
       
        /// <summary>
        /// Dialog used to choose an item when a lookup finds several matches or none;
        /// setResultValue builds a new one on every lookup.
        /// </summary>
        Garverel.Inventory.Forms.frmSelectItem selectItem;
        /// <summary>
        /// Browser of stored sheets; showSelectTransaction builds a new one each time it opens.
        /// </summary>
        private frmBrowserStockCount BrowserStockCount;
        /// <summary>
        /// Detail table of the loaded sheet. It becomes the grid's DataSource, so while a sheet is
        /// loaded the grid rows are backed by this table.
        /// </summary>
        private DataTable dt;
        private DataTable transtype;
        /// <summary>
        /// Set by setResultValue to whether the last lookup found more than one match.
        /// </summary>
        public bool morethanOneResult;
        private ItemAdapter iAdapter;
        /// <summary>
        /// Created once in setClassInit and passed as the owner of message boxes.
        /// </summary>
        private Form2 mainForm;
        /// <summary>
        /// Reused by every save path. Each loop iteration assigns a new object, so after the loop
        /// this refers to the object built for the last grid row, and that object also carries the
        /// header fields sent to the adapter.
        /// </summary>
        private StockCount stockCount;
        private TransactionAdapterStockCount transAdapterSC;
        private TransactionAdapter transAdapter;
        /// <summary>
        /// Static, so it is shared by every open instance of this form. setResultValue and
        /// checkIfExist both write a boxed row index to it.
        /// </summary>
        internal static object rowIndex;
        /// <summary>
        /// Public so the dialogs' callers can see it. SelectedItem clears it after each pick, and
        /// showSelectTransaction clears it when the browser closes.
        /// </summary>
        public bool activeForm = false;
        private string formName = "frmStockCount";
        /// <summary>
        /// Sum of the Count column as formatted text, for example "10.50". computeTotal fills it,
        /// and deleteInvalidRows runs computeTotal before each save, approve or cancel, so the save
        /// paths can parse it.
        /// </summary>
        private string totalCount;
        /// <summary>
        /// Number of rows whose reason is "Interchange of items sold", as last counted by
        /// ReasonInterchage.
        /// </summary>
        private int reasonCount;
        /// <summary>
        /// The item from the latest lookup in setResultValue.
        /// </summary>
        private Item item;
        /// <summary>
        /// Row count of the detail table when a sheet is loaded. SaveAsDraft compares it with the
        /// current grid to tell COUNTED from MODIFIED.
        /// </summary>
        private int loadedRowCount;
        /// <summary>
        /// The order here matters. InitializeComponent creates the grid and columns that later
        /// calls touch. setClassInit creates the adapter and dialogs that lookups need.
        /// readOnlydgvReceiving and setContextMenu("new") put the form into new-sheet mode.
        /// setFormAccess must run before canBackDate is read below.
        /// </summary>
        public frmStockCount()
        {
            InitializeComponent();
            // These are static events, so the handlers are removed once the form is disposed
            // (closed, or replaced by New); else a closed form would still take the picks.
            Garverel.Inventory.Forms.frmSelectItem.OnCellClickStockCount += SelectedItem;
            // Creates mainForm, the item dialog, the ItemAdapter and the tables; no lookup can
            // work before this runs.
            setClassInit();
            frmBrowserStockCount.OnCellClickStockCount += SelectedTransNum;
            Disposed += (s, e) => { Garverel.Inventory.Forms.frmSelectItem.OnCellClickStockCount -= SelectedItem; frmBrowserStockCount.OnCellClickStockCount -= SelectedTransNum; };
            // New-sheet layout: rows can be added; Count, variance and reason are hidden; item
            // code is typed in; description, running quantity and category are read-only; and cost
            // is read-only because the status argument is not "SAVED".
            readOnlydgvReceiving(true, false, false, false, true, false, "");
            setContextMenu("new");
            setFormAccess();
            // Dates later than the moment the form was built (or cleared for a new sheet, or
            // loaded a sheet) are rejected by the picker. Without back-date access, the picker is
            // also disabled.
            dtpDate.MaxDate = DateTime.Now;

            // canBackDate is only valid here because setFormAccess has already run.
            if (!this.canBackDate)
                this.dtpDate.Enabled = false;
        }

        #region Variable

        /// <summary>
        /// Role flags for this form. They are false until setFormAccess fills them, and only
        /// canCancel, canPrint, canApprove and canBackDate are read in this file.
        /// </summary>
        private bool canAdd;
        private bool canEdit;
        private bool canCancel;
        private bool canPrint;
        private bool canApprove;
        private bool canBackDate;


        #endregion Variable

        #region Procedure

        /// <summary>
        /// Asks Roles for each right of this form by its name, one call per flag. It runs once, in
        /// the constructor, so rights changed later are not picked up by an open form.
        /// </summary>
        private void setFormAccess()
        {
            canAdd = Roles.getAccessForForm(this.formName, "canAdd");
            canEdit = Roles.getAccessForForm(this.formName, "canEdit");
            canCancel = Roles.getAccessForForm(this.formName, "canCancel");
            canPrint = Roles.getAccessForForm(this.formName, "canPrint");
            canApprove = Roles.getAccessForForm(this.formName, "canApprove");
            canBackDate = Roles.getAccessForForm(this.formName, "canBackDate");
        }

        /// <summary>
        /// transNum must be an integer string. It is parsed before getReceivingTransaction is
        /// called, so a non-numeric value throws here, outside that method's catch.
        /// </summary>
        private void SelectedTransNum(string transNum)
        {
            // One is added to the chosen number before the DESC lookup. btnNext uses the same kind
            // of offset (two above the current number), so both depend on how getStockCount treats
            // the number it is given. Only the form that opened the browser (activeForm) loads it.
            if (activeForm)
                getReceivingTransaction((int.Parse(transNum) + 1).ToString(), "DESC");
        }

        /// <summary>
        /// Maps flags to grid settings. allow sets AllowUserToAddRows. visible shows or hides
        /// Count, variance and reason. count, readOnlyItemCode, readOnly and reason set read-only
        /// on Count, ItemCode, the three lookup columns and reason, in that order. variance and
        /// total are read-only in every case. Any exception, such as a missing column name, is
        /// swallowed.
        /// </summary>
        private void readOnlydgvReceiving(bool allow, bool visible, bool count, bool readOnlyItemCode, bool readOnly, bool reason, string status = "")
        {
            try
            {
                dgvReceiving.Columns["variance"].ReadOnly = true;
                dgvReceiving.Columns["total"].ReadOnly = true;
                dgvReceiving.Columns["Count"].Visible = visible;
                dgvReceiving.Columns["variance"].Visible = visible;
                dgvReceiving.Columns["Count"].ReadOnly = count;
                dgvReceiving.Columns["ItemCode"].ReadOnly = readOnlyItemCode;
                dgvReceiving.Columns["itemDescription"].ReadOnly = readOnly;
                dgvReceiving.Columns["runningQuantity"].ReadOnly = readOnly;
                dgvReceiving.Columns["category"].ReadOnly = readOnly;
                dgvReceiving.AllowUserToAddRows = allow;
                dgvReceiving.Columns["reason"].ReadOnly = reason;
                dgvReceiving.Columns["reason"].Visible = visible;

                // The cost column becomes editable only when the caller passes "SAVED". Most
                // callers pass "", so this happens only on the zero-cost stop in SaveAsDraft, and
                // only when the status label reads SAVED.
                if (status == "SAVED")
                {
                    dgvReceiving.Columns["cost"].ReadOnly = false;
                }
                else
                {
                    dgvReceiving.Columns["cost"].ReadOnly = true;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The item dialog raises this with the row and the picked item number; the number is
        /// looked up again through the "num" column.
        /// </summary>
        private void SelectedItem(Object sender, EventArgs e, int _rowIndex, string _itemNum)
        {
            // activeForm is set just before this form opens the selection dialog. That way, clicks
            // meant for another form's dialog are ignored here, and the flag is reset after each
            // call.
            if (activeForm)
            {
                // Runs the whole lookup again for the picked item, including the duplicate check,
                // so a pick that is already on another row is still rejected.
                this.setResultValue(_rowIndex, _itemNum, "num");
            }
            // Cleared even when the pick was ignored, so one event answers at most one open
            // dialog.
            activeForm = false;
        }

        /// <summary>
        /// Creates the helpers that the lookups and message boxes use. The constructor calls it
        /// once; setResultValue replaces selectItem on each lookup.
        /// </summary>
        private void setClassInit()
        {
            mainForm = new Form2();
            selectItem = new Garverel.Inventory.Forms.frmSelectItem("frmStockCount");
            iAdapter = new ItemAdapter();
            dt = new DataTable();
            transtype = new DataTable();
        }

        /// <summary>
        /// Reads running quantity, count and cost from row rowIndex, the edited row, and writes
        /// variance, count and total to row rowindex, the current row. It acts only when the
        /// current cell is in the Count column. For example, running 10, count 7 and cost 2.50 give
        /// variance "-3.00", count "7.00" and total "-7.50". Any parse error is swallowed and
        /// leaves the row as it was.
        /// </summary>
        private void computeVariance(int rowIndex, int rowindex)
        {
            try
            {
                if (dgvReceiving.CurrentCell != null)
                    if (dgvReceiving.CurrentCell.ColumnIndex == Count.Index)
                    {
                        decimal running = 0;
                        decimal actualCount = 0;
                        decimal cost = 0;

                        // EditedFormattedValue includes text still being typed. A null cell shows
                        // its NullValue "0.00", so it parses as zero.
                        running = decimal.Parse(dgvReceiving.Rows[rowIndex].Cells["runningQuantity"].EditedFormattedValue.ToString());
                        actualCount = decimal.Parse(dgvReceiving.Rows[rowIndex].Cells["Count"].EditedFormattedValue.ToString());
                        cost = decimal.Parse(dgvReceiving.Rows[rowIndex].Cells["cost"].EditedFormattedValue.ToString());

                        // Commits the pending edit before the cells are overwritten with formatted
                        // values.
                        dgvReceiving.EndEdit();
                        // This numeric value is at once replaced by the formatted string below, so
                        // the cell ends up holding text.
                        dgvReceiving.Rows[rowindex].Cells["variance"].Value = actualCount - running;

                        // "N" with the invariant culture gives two decimals and comma grouping,
                        // for example 1234.5 becomes "1,234.50". The "{0:C}" format is applied to
                        // a string and leaves it unchanged.
                        string variance = string.Format("{0:C}", (actualCount - running).ToString("N", CultureInfo.InvariantCulture));
                        dgvReceiving.Rows[rowindex].Cells["variance"].Value = variance;

                        string count = string.Format("{0:C}", (actualCount).ToString("N", CultureInfo.InvariantCulture));
                        dgvReceiving.Rows[rowindex].Cells["Count"].Value = count;

                        string totalValue = string.Format("{0:C}", ((actualCount - running) * cost).ToString("N", CultureInfo.InvariantCulture));
                        dgvReceiving.Rows[rowindex].Cells["total"].Value = totalValue;

                        // The variance is read back from its formatted text. A positive variance
                        // on a SAVED sheet opens this row's cost for editing; a zero or negative
                        // variance, or any other status, locks it. For example, variance "3.00"
                        // while SAVED makes the cost editable.
                        if (Convert.ToDecimal(dgvReceiving.Rows[rowindex].Cells["variance"].EditedFormattedValue) > 0 && labelStatus.Text == "SAVED")
                        {
                            dgvReceiving.Rows[rowindex].Cells["cost"].ReadOnly = false;
                        }
                        else
                        {
                            dgvReceiving.Rows[rowindex].Cells["cost"].ReadOnly = true;
                        }
                    }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Looks the text up through getItem, which also reports whether the item exists and
        /// whether there is more than one match. An item already on another row is rejected and its
        /// row cleared. A single match fills the row. Several matches, or none, clear the row and
        /// open the selection dialog with the typed text as the search term, and the pick comes
        /// back through SelectedItem. Exceptions are swallowed.
        /// </summary>
        public void setResultValue(int rowindex, string barcode, string columnName)
        {
            try
            {
                rowIndex = rowindex;
                bool itemExist = false;
                bool moreThanOne = false;
                // Replaced at once by the result of getItem; the item code used in the duplicate
                // check comes from this result, not from the typed text.
                item = new Item();
                item = iAdapter.getItem(barcode, out itemExist, columnName, out moreThanOne, "stockCount");
                // A new dialog is built for each lookup, and its ColumnName and ItemCode are set
                // just before it opens.
                selectItem = new Garverel.Inventory.Forms.frmSelectItem("frmStockCount");

                // The match's item code is compared with the other rows; false means it appears on
                // no other row, or the check failed.
                if (!checkIfExist(item.itemCode, rowindex.ToString()))
                {
                    if (itemExist && !moreThanOne)
                    {
                        this.setGetItemResult(item, rowindex);
                    }
                    else if (itemExist && moreThanOne)
                    {
                        selectItem.ColumnName = columnName;
                        this.setGetItemResult(rowindex);
                        morethanOneResult = moreThanOne;
                        selectItem.setDatasource(barcode);
                        selectItem.ItemCode = barcode;
                        activeForm = true;
                        selectItem.ShowDialog();
                    }
                    else
                    {
                        selectItem.ColumnName = columnName;
                        this.setGetItemResult(rowindex);
                        morethanOneResult = moreThanOne;
                        selectItem.setDatasource(barcode);
                        selectItem.ItemCode = barcode;
                        activeForm = true;
                        selectItem.ShowDialog();
                    }
                }
                else
                {
                    // Duplicate: the row is cleared and the typed code removed before the error is
                    // shown, so the entry cannot be committed.
                    this.setGetItemResult(rowindex);
                    dgvReceiving.EndEdit();
                    dgvReceiving.Rows[rowindex].Cells["itemCode"].Value = "";
                    MetroMessageBox.Show(mainForm, "Item code already exist.\n", "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Blanks only item code, description, running quantity and category. Barcode, cost, unit,
        /// conversion and total keep any values from an earlier item.
        /// </summary>
        private void setGetItemResult(int rowindex)
        {
            try
            {
                dgvReceiving.EndEdit();
                dgvReceiving.Rows[rowindex].Cells["ItemCode"].Value = "";
                dgvReceiving.Rows[rowindex].Cells["itemDescription"].Value = "";
                dgvReceiving.Rows[rowindex].Cells["runningQuantity"].Value = "";
                dgvReceiving.Rows[rowindex].Cells["category"].Value = "";
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fills a row from a looked-up item. The row total is running quantity times the unit's
        /// cost, so 12 times 3.50 gives "42.00". The three strings are built before any cell is
        /// written, so if the item's unit data is missing the exception is raised, and swallowed,
        /// before the row changes.
        /// </summary>
        private void setGetItemResult(Item item, int rowindex)
        {
            try
            {
                string runningQuantity = string.Format("{0:C}", (item.runningQuantity).ToString("N", CultureInfo.InvariantCulture));
                string total = string.Format("{0:C}", (item.runningQuantity * item.iuom.cost).ToString("N", CultureInfo.InvariantCulture));
                string cost = string.Format("{0:C}", (item.iuom.cost).ToString("N", CultureInfo.InvariantCulture));

                dgvReceiving.EndEdit();
                dgvReceiving.Rows[rowindex].Cells["barcode"].Value = item.iuom.barcode;
                dgvReceiving.Rows[rowindex].Cells["ItemCode"].Value = item.itemCode;
                dgvReceiving.Rows[rowindex].Cells["itemDescription"].Value = item.description;
                dgvReceiving.Rows[rowindex].Cells["runningQuantity"].Value = runningQuantity;
                dgvReceiving.Rows[rowindex].Cells["category"].Value = item.category.category;
                dgvReceiving.Rows[rowindex].Cells["ItemCode"].Value = item.itemCode;
                dgvReceiving.Rows[rowindex].Cells["cost"].Value = cost;
                dgvReceiving.Rows[rowindex].Cells["uomCode"].Value = item.uom.uomCode;
                dgvReceiving.Rows[rowindex].Cells["total"].Value = total;
                dgvReceiving.Rows[rowindex].Cells["conversion"].Value = item.iuom.conversion;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Finds the first row whose itemCode cell matches and returns true only when that row is
        /// not the given one. For example, a code found on row 2 while editing row 5 compares "2"
        /// with "5" and returns true. No match makes FirstOrDefault return null, so reading Index
        /// throws and the catch returns false; a null itemCode cell met before a match does the
        /// same.
        /// </summary>
        private bool checkIfExist(string barcode, string rowindex)
        {
            try
            {
                // Also overwrites the shared static rowIndex with the matching row.
                rowIndex = dgvReceiving.Rows
                           .Cast<DataGridViewRow>()
                           .Where(r => r.Cells["itemCode"].Value.ToString().Equals(barcode))
                           .FirstOrDefault().Index;

                if (rowIndex.ToString() == rowindex)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        #endregion Procedure

        /// <summary>
        /// Replaces the designer's selection and text colours of the grid once the form loads.
        /// </summary>
        private void frmStockCount_Load(object sender, EventArgs e)
        {
            dgvReceiving.DefaultCellStyle.SelectionBackColor = Color.LightGray;
            dgvReceiving.DefaultCellStyle.ForeColor = Color.Black;
        }

        #region Button

        /// <summary>
        /// The order of steps is needed. Empty rows are removed first, the edit is committed, and
        /// validateForm then leaves AllowUserToAddRows off, so the save loops see only real rows.
        /// The status label then chooses between a new registration, a draft save and a cancel.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            bool saveTransaction = false;
            deleteInvalidRows();
            dgvReceiving.EndEdit();
            saveTransaction = validateForm(mainForm);
            // No status means the sheet has never been stored.
            if (labelStatus.Text.Trim().Length < 1)
            {
                ExecuteSaveStockForCounting(saveTransaction);
            }
            else
            {
                // SAVED, COUNTED and MODIFIED all go to SaveAsDraft. Any other status text leads
                // to the cancel prompt, although loading an approved or cancelled sheet hides the
                // Save button.
                if (labelStatus.Text == "SAVED")
                    SaveAsDraft(saveTransaction);
                else if (labelStatus.Text == "COUNTED" || labelStatus.Text == "MODIFIED")
                    SaveAsDraft(saveTransaction);
                else
                    executeCancel(saveTransaction);
            }
        }

        /// <summary>
        /// Switches off the new-row placeholder so it is not matched, and removes every row whose
        /// item code text is empty. The matches are copied with ToList first, so removing rows does
        /// not alter the sequence being read. Adding rows is then turned back on, and the totals
        /// are recomputed.
        /// </summary>
        private void deleteInvalidRows()
        {
            dgvReceiving.AllowUserToAddRows = false;
            string nullValue = "";
            foreach (DataGridViewRow item in dgvReceiving.Rows
                .Cast<DataGridViewRow>()
                .Where(a => a.Cells["itemCode"].EditedFormattedValue.ToString() == nullValue).ToList())
            {
                dgvReceiving.Rows.RemoveAt(item.Index);
            }
            dgvReceiving.AllowUserToAddRows = true;
            computeTotal();
        }

        /// <summary>
        /// Valid when the grid holds at least one row. It turns adding off first, so the
        /// placeholder row is not counted, and leaves it off for the save loop that follows.
        /// </summary>
        private bool validateForm(Form2 mainForm)
        {
            bool valid = false;
            dgvReceiving.AllowUserToAddRows = false;
            if (dgvReceiving.Rows.Count != 0 && dgvReceiving.Rows != null)
            {
                valid = true;
            }
            else
            {
                MetroMessageBox.Show(mainForm, "require atleast 1 items in worksheet", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return valid;
        }

        /// <summary>
        /// After a Yes answer, builds one StockCount per row, marking each item as frozen, and
        /// registers the sheet with status SAVED. On success the form is cleared for a new sheet;
        /// on failure the adapter's message is shown and the grid is left as it was.
        /// </summary>
        private void ExecuteSaveStockForCounting(bool saveTransaction)
        {
            if (saveTransaction == true)
            {
                DialogResult transPrompt = MetroMessageBox.Show(this.mainForm, "Save transaction?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (transPrompt == DialogResult.Yes)
                {
                    this.transAdapterSC = new TransactionAdapterStockCount();
                    List<StockCount> scDetails = new List<StockCount>();
                    // Each row gets its own object, and the header fields are set on it after the
                    // row data. With three rows, scDetails holds three objects and the third is
                    // also the header passed to registerStockCount.
                    foreach (DataGridViewRow dgvrow in dgvReceiving.Rows)
                    {
                        stockCount = new StockCount();
                        stockCount.item = new Item();
                        stockCount.uom = new UnitOfMeasure();
                        stockCount.item.category = new Category();
                        stockCount.segment = new Segment();
                        stockCount.segment.bsegment = new BusinessSegments();
                        stockCount.segment.bsegment.branch = new Branch();
                        stockCount.warehouse = new Warehouse();
                        stockCount.iuom = new ItemUnitOfMeasure();
                        // Rows whose itemCode cell is null are left out of the details but still
                        // get header fields.
                        if (dgvrow.Cells["itemCode"].Value != null)
                        {
                            stockCount.item.itemCode = dgvrow.Cells["ItemCode"].Value.ToString();
                            stockCount.item.description = dgvrow.Cells["itemDescription"].Value.ToString();
                            stockCount.item.runningQuantity = decimal.Parse(dgvrow.Cells["runningQuantity"].Value.ToString());
                            stockCount.item.category.category = dgvrow.Cells["category"].Value.ToString();
                            stockCount.item.freeze = true;
                            stockCount.uom.uomCode = dgvrow.Cells["uomCode"].Value.ToString();
                            // Cost and total are read as displayed text, so a null cell parses as
                            // its NullValue "0.00".
                            stockCount.price = decimal.Parse(dgvrow.Cells["cost"].EditedFormattedValue.ToString());
                            stockCount.detailTotal = decimal.Parse(dgvrow.Cells["total"].EditedFormattedValue.ToString());
                            stockCount.iuom.barcode = dgvrow.Cells["barcode"].Value.ToString();
                            stockCount.iuom.conversion = Convert.ToDecimal(dgvrow.Cells["conversion"].Value.ToString());
                            scDetails.Add(stockCount);
                        }
                        stockCount.segment.segmentCode = frmLogin.company.segment.segmentCode;
                        stockCount.segment.bsegment.bussinessSegmentCode = frmLogin.company.segment.bsegment.bussinessSegmentCode;
                        stockCount.segment.bsegment.branch.branchCode = frmLogin.company.segment.bsegment.branch.branchCode;
                        stockCount.warehouse.warehouseCode = frmLogin.company.warehouse.warehouseCode;
                        stockCount.transDate = dtpDate.Value;
                        stockCount.Remarks = txtRemarks.Text;
                        // The displayed total, for example "1,234.50", is parsed back into a
                        // number.
                        stockCount.total = decimal.Parse(txtTotal.Text);
                        stockCount.totalCount = decimal.Parse(totalCount);
                        stockCount.remarks = txtRemarks.Text;
                    }
                    // Only the header object, the last row's, gets the status.
                    stockCount.status = "SAVED";
                    string result = "";
                    int transNum = 0;
                    if (this.transAdapterSC.registerStockCount(stockCount, scDetails, out result, out transNum))
                    {
                        MetroMessageBox.Show(mainForm, "Stock count saved.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        ClearFields();
                    }
                    else
                    {
                        result = result.ToString();
                        MetroMessageBox.Show(mainForm, "Failed to record transaction.\n" + result, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// After a Yes answer, checks each row in turn. A row needs a count, it needs a reason when
        /// its variance is not zero, and its cost must not be zero. The first failure shows which
        /// row failed, reopens Count and reason for editing and returns without saving. A single
        /// row marked as an interchange also stops the save. Otherwise the sheet is stored as
        /// COUNTED or MODIFIED through unfreezeStockCount.
        /// </summary>
        private void SaveAsDraft(bool saveTransaction)
        {
            string result = string.Empty;
            if (saveTransaction == true)
            {
                DialogResult transPrompt = MetroMessageBox.Show(this.mainForm, "Save transaction?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (transPrompt == DialogResult.Yes)
                {
                    this.transAdapterSC = new TransactionAdapterStockCount();
                    List<StockCount> scDetails = new List<StockCount>();
                    foreach (DataGridViewRow dgvrow in dgvReceiving.Rows)
                    {
                        stockCount = new StockCount();
                        stockCount.item = new Item();
                        stockCount.item.category = new Category();
                        stockCount.uom = new UnitOfMeasure();
                        stockCount.segment = new Segment();
                        stockCount.segment.bsegment = new BusinessSegments();
                        stockCount.segment.bsegment.branch = new Branch();
                        stockCount.warehouse = new Warehouse();
                        stockCount.iuom = new ItemUnitOfMeasure();
                        // Recounts the interchange reasons over all rows on each pass; the value
                        // left after the loop decides the check below.
                        ReasonInterchage();
                        if (dgvrow.Cells["itemCode"].Value != null)
                        {
                            // Count is checked on the text of its stored value; an empty string
                            // stops the save.
                            string count = dgvrow.Cells["Count"].Value.ToString();
                            string reason = dgvrow.Cells["reason"].Value == null ? string.Empty : dgvrow.Cells["reason"].Value.ToString();
                            // A null variance counts as zero, so no reason is required for that
                            // row.
                            decimal variance = dgvrow.Cells["variance"].Value == null ? 0.00m : Convert.ToDecimal(dgvrow.Cells["variance"].Value);
                            decimal cost = dgvrow.Cells["cost"].EditedFormattedValue == null ? -1.00m : Convert.ToDecimal(dgvrow.Cells["cost"].EditedFormattedValue);
                            if (count == string.Empty)
                            {
                                MetroMessageBox.Show(mainForm, string.Format("Column count in row {0} is required.", (dgvrow.Index + 1)), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                readOnlydgvReceiving(false, true, false, true, true, false, "");
                                return;
                            }
                            // For example, a variance of -3 with no reason on the fourth row stops
                            // the save with "Reason in row 4 is required."
                            if (string.IsNullOrEmpty(reason) && variance != 0.00m)
                            {
                                MetroMessageBox.Show(mainForm, string.Format("Reason in row {0} is required.", (dgvrow.Index + 1)), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                readOnlydgvReceiving(false, true, false, true, true, false, "");
                                return;
                            }

                            // The displayed cost is checked, so "0.00" stops the save. Passing the
                            // status text then lets the cost column open when the sheet is SAVED,
                            // and FilterEditableCost narrows that to rows with a positive
                            // variance.
                            if (cost == 0.00m)
                            {
                                MetroMessageBox.Show(mainForm, "Cost cannot be zero. Unable to proceed transaction.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                readOnlydgvReceiving(false, true, false, true, true, false, labelStatus.Text);
                                FilterEditableCost();
                                return;
                            }
                            stockCount.item.itemCode = dgvrow.Cells["ItemCode"].Value.ToString();
                            stockCount.item.description = dgvrow.Cells["itemDescription"].Value.ToString();
                            stockCount.item.runningQuantity = decimal.Parse(dgvrow.Cells["runningQuantity"].Value.ToString());
                            stockCount.item.category.category = dgvrow.Cells["category"].Value.ToString();
                            stockCount.item.variance = decimal.Parse(dgvrow.Cells["variance"].Value.ToString());
                            stockCount.item.actualCount = decimal.Parse(dgvrow.Cells["Count"].Value.ToString());
                            stockCount.item.freeze = false;
                            stockCount.uom.uomCode = dgvrow.Cells["uomCode"].Value.ToString();
                            stockCount.price = decimal.Parse(dgvrow.Cells["cost"].EditedFormattedValue.ToString());
                            stockCount.detailTotal = decimal.Parse(dgvrow.Cells["total"].EditedFormattedValue.ToString());
                            stockCount.iuom.barcode = dgvrow.Cells["barcode"].Value.ToString();
                            stockCount.Reason = reason;
                            stockCount.iuom.conversion = Convert.ToDecimal(dgvrow.Cells["conversion"].Value.ToString());
                            scDetails.Add(stockCount);
                        }
                        stockCount.transDate = dtpDate.Value;
                        // The sheet number is read from the label, so the form must hold a loaded
                        // sheet.
                        stockCount.transNum = int.Parse(lblTransNum.Text);
                        stockCount.remarks = txtRemarks.Text;
                    }
                    // Exactly one interchange row blocks the save; zero rows, or two or more, let
                    // it through.
                    if (reasonCount == 1)
                    {
                        MetroMessageBox.Show(this, "Need to have item with another interchange", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        readOnlydgvReceiving(false, true, false, true, true, false, "");
                        return;
                    }
                    else
                    {
                        // loadedRowCount is the number of detail rows loaded from the stored sheet. Fewer
                        // rows now, because rows were deleted while editing, marks the count as
                        // MODIFIED; otherwise it becomes COUNTED.
                        if (loadedRowCount > dgvReceiving.Rows.Count)
                        {
                            stockCount.status = "MODIFIED";
                            stockCount.total = decimal.Parse(txtTotal.Text);
                            stockCount.totalCount = decimal.Parse(totalCount);
                        }
                        else
                        {
                            stockCount.status = "COUNTED";
                            stockCount.total = decimal.Parse(txtTotal.Text);
                            stockCount.totalCount = decimal.Parse(totalCount);
                        }
                        if (this.transAdapterSC.unfreezeStockCount(stockCount, scDetails, out result))
                        {
                            MetroMessageBox.Show(mainForm, "Stock count saved.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            ClearFields();
                        }
                        else
                        {
                            result = result.ToString();
                            MetroMessageBox.Show(mainForm, "Failed to record transaction.\n" + result, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Posts a counted sheet. Each row must have a count, and the new status follows the label:
        /// COUNTED becomes APPROVED and MODIFIED becomes APPROVED-MODIFIED. Unlike the draft save,
        /// the rows' barcode and conversion are not filled in, and no reason or cost checks are
        /// made here.
        /// </summary>
        private void ApproveTransaction(bool saveTransaction)
        {
            if (saveTransaction == true)
            {
                DialogResult transPrompt = MetroMessageBox.Show(this.mainForm, "Are you sure you want to approve this transaction?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (transPrompt == DialogResult.Yes)
                {
                    List<StockCount> scDetails = new List<StockCount>();
                    this.transAdapterSC = new TransactionAdapterStockCount();
                    // This object is replaced on the first loop pass; as in the other save paths,
                    // the header is the last row's object.
                    stockCount = new StockCount();
                    stockCount.transNum = int.Parse(lblTransNum.Text);
                    foreach (DataGridViewRow dgvrow in dgvReceiving.Rows)
                    {
                        stockCount = new StockCount();
                        stockCount.item = new Item();
                        stockCount.item.category = new Category();
                        stockCount.uom = new UnitOfMeasure();
                        stockCount.segment = new Segment();
                        stockCount.segment.bsegment = new BusinessSegments();
                        stockCount.segment.bsegment.branch = new Branch();
                        stockCount.warehouse = new Warehouse();
                        if (dgvrow.Cells["itemCode"].Value != null)
                        {
                            if (dgvrow.Cells["Count"].Value.ToString() == string.Empty)
                            {
                                MetroMessageBox.Show(mainForm, "Column count is required.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            stockCount.item.itemCode = dgvrow.Cells["ItemCode"].Value.ToString();
                            stockCount.item.description = dgvrow.Cells["itemDescription"].Value.ToString();
                            stockCount.item.runningQuantity = decimal.Parse(dgvrow.Cells["runningQuantity"].Value.ToString());
                            stockCount.item.category.category = dgvrow.Cells["category"].Value.ToString();
                            stockCount.item.variance = decimal.Parse(dgvrow.Cells["variance"].Value.ToString());
                            stockCount.item.actualCount = decimal.Parse(dgvrow.Cells["Count"].Value.ToString());
                            stockCount.item.freeze = false;
                            stockCount.uom.uomCode = dgvrow.Cells["uomCode"].Value.ToString();
                            stockCount.price = decimal.Parse(dgvrow.Cells["cost"].EditedFormattedValue.ToString());
                            stockCount.detailTotal = decimal.Parse(dgvrow.Cells["total"].EditedFormattedValue.ToString());
                            scDetails.Add(stockCount);
                        }
                        stockCount.transDate = dtpDate.Value;
                        stockCount.transNum = int.Parse(lblTransNum.Text);
                    }
                    string result = "";

                    // Only these two statuses reach this method, because menuPost checks the label
                    // before calling it.
                    if (labelStatus.Text == "COUNTED")
                    {
                        stockCount.status = "APPROVED";
                        stockCount.total = decimal.Parse(txtTotal.Text);
                        stockCount.totalCount = decimal.Parse(totalCount);
                    }
                    else if (labelStatus.Text == "MODIFIED")
                    {
                        stockCount.status = "APPROVED-MODIFIED";
                        stockCount.total = decimal.Parse(txtTotal.Text);
                        stockCount.totalCount = decimal.Parse(totalCount);
                    }
                    if (this.transAdapterSC.postStockCount(stockCount, scDetails, out result))
                    {
                        MetroMessageBox.Show(mainForm, "Approved stock count.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        ClearFields();
                    }
                    else
                    {
                        result = result.ToString();
                        MetroMessageBox.Show(mainForm, "Failed to approve transaction.\n" + result, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Registers the grid as a new sheet with status DRAFT, marking each item as frozen. The
        /// rows are built as in ExecuteSaveStockForCounting, but without barcode or conversion.
        /// </summary>
        private void executeFreeze(bool saveTransaction)
        {
            if (saveTransaction == true)
            {
                DialogResult transPrompt = MetroMessageBox.Show(this.mainForm, "Save transaction?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (transPrompt == DialogResult.Yes)
                {
                    this.transAdapterSC = new TransactionAdapterStockCount();
                    List<StockCount> scDetails = new List<StockCount>();
                    foreach (DataGridViewRow dgvrow in dgvReceiving.Rows)
                    {
                        stockCount = new StockCount();
                        stockCount.item = new Item();
                        stockCount.uom = new UnitOfMeasure();
                        stockCount.item.category = new Category();
                        stockCount.segment = new Segment();
                        stockCount.segment.bsegment = new BusinessSegments();
                        stockCount.segment.bsegment.branch = new Branch();
                        stockCount.warehouse = new Warehouse();
                        if (dgvrow.Cells["itemCode"].Value != null)
                        {
                            stockCount.item.itemCode = dgvrow.Cells["ItemCode"].Value.ToString();
                            stockCount.item.description = dgvrow.Cells["itemDescription"].Value.ToString();
                            stockCount.item.runningQuantity = decimal.Parse(dgvrow.Cells["runningQuantity"].Value.ToString());
                            stockCount.item.category.category = dgvrow.Cells["category"].Value.ToString();
                            stockCount.item.freeze = true;
                            stockCount.uom.uomCode = dgvrow.Cells["uomCode"].Value.ToString();
                            stockCount.price = decimal.Parse(dgvrow.Cells["cost"].EditedFormattedValue.ToString());
                            stockCount.detailTotal = decimal.Parse(dgvrow.Cells["total"].EditedFormattedValue.ToString());
                            scDetails.Add(stockCount);
                        }
                        stockCount.segment.segmentCode = frmLogin.company.segment.segmentCode;
                        stockCount.segment.bsegment.bussinessSegmentCode = frmLogin.company.segment.bsegment.bussinessSegmentCode;
                        stockCount.segment.bsegment.branch.branchCode = frmLogin.company.segment.bsegment.branch.branchCode;
                        stockCount.warehouse.warehouseCode = frmLogin.company.warehouse.warehouseCode;
                        stockCount.transDate = dtpDate.Value;
                        stockCount.Remarks = txtRemarks.Text;
                        stockCount.total = decimal.Parse(txtTotal.Text);
                        stockCount.totalCount = decimal.Parse(totalCount);
                    }
                    stockCount.status = "DRAFT";
                    string result = "";
                    int transNum = 0;
                    if (this.transAdapterSC.registerStockCount(stockCount, scDetails, out result, out transNum))
                    {
                        MetroMessageBox.Show(mainForm, "Stock count saved.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        ClearFields();
                    }
                    else
                    {
                        result = result.ToString();
                        MetroMessageBox.Show(mainForm, "Failed to record transaction.\n" + result, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Sends the rows, with their counts and variances, through unfreezeStockCount with an
        /// empty status. A row without a count stops it before anything is sent.
        /// </summary>
        private void executeUnfreeze(bool saveTransaction)
        {
            if (saveTransaction == true)
            {
                DialogResult transPrompt = MetroMessageBox.Show(this.mainForm, "Save transaction.", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (transPrompt == DialogResult.Yes)
                {
                    this.transAdapterSC = new TransactionAdapterStockCount();
                    List<StockCount> scDetails = new List<StockCount>();
                    foreach (DataGridViewRow dgvrow in dgvReceiving.Rows)
                    {
                        stockCount = new StockCount();
                        stockCount.item = new Item();
                        stockCount.item.category = new Category();
                        stockCount.uom = new UnitOfMeasure();
                        stockCount.segment = new Segment();
                        stockCount.segment.bsegment = new BusinessSegments();
                        stockCount.segment.bsegment.branch = new Branch();
                        stockCount.warehouse = new Warehouse();
                        if (dgvrow.Cells["itemCode"].Value != null)
                        {
                            if (dgvrow.Cells["Count"].Value.ToString() == string.Empty)
                            {
                                MetroMessageBox.Show(mainForm, "Column count is required.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            stockCount.item.itemCode = dgvrow.Cells["ItemCode"].Value.ToString();
                            stockCount.item.description = dgvrow.Cells["itemDescription"].Value.ToString();
                            stockCount.item.runningQuantity = decimal.Parse(dgvrow.Cells["runningQuantity"].Value.ToString());
                            stockCount.item.category.category = dgvrow.Cells["category"].Value.ToString();
                            stockCount.item.variance = decimal.Parse(dgvrow.Cells["variance"].Value.ToString());
                            stockCount.item.actualCount = decimal.Parse(dgvrow.Cells["Count"].Value.ToString());
                            stockCount.item.freeze = false;
                            stockCount.uom.uomCode = dgvrow.Cells["uomCode"].Value.ToString();
                            stockCount.price = decimal.Parse(dgvrow.Cells["cost"].EditedFormattedValue.ToString());
                            stockCount.detailTotal = decimal.Parse(dgvrow.Cells["total"].EditedFormattedValue.ToString());
                            scDetails.Add(stockCount);
                        }
                        stockCount.transDate = dtpDate.Value;
                        stockCount.transNum = int.Parse(lblTransNum.Text);
                    }
                    string result = "";
                    stockCount.status = "";
                    if (this.transAdapterSC.unfreezeStockCount(stockCount, scDetails, out result))
                    {
                        MetroMessageBox.Show(mainForm, "Stock count saved.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        ClearFields();
                    }
                    else
                    {
                        result = result.ToString();
                        MetroMessageBox.Show(mainForm, "Failed to record transaction.\n" + result, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// After a Yes answer, cancels the sheet whose number is in the label by passing only that
        /// number to cancelStockCount. On success the form is cleared for a new sheet.
        /// </summary>
        private void executeCancel(bool saveTransaction)
        {
            if (saveTransaction == true)
            {
                DialogResult transPrompt = MetroMessageBox.Show(this.mainForm, "Do you want to cancel this transaction?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (transPrompt == DialogResult.Yes)
                {
                    this.transAdapterSC = new TransactionAdapterStockCount();
                    stockCount = new StockCount();

                    stockCount.transNum = int.Parse(lblTransNum.Text);
                    stockCount.remarks = txtRemarks.Text;
                    string result = "";
                    stockCount.status = "";
                    if (this.transAdapterSC.cancelStockCount(stockCount.transNum, out result))
                    {
                        MetroMessageBox.Show(mainForm, "Cancelled stock count.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        ClearFields();
                    }
                    else
                    {
                        result = result.ToString();
                        MetroMessageBox.Show(mainForm, "Failed to cancel transaction.\n" + result, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Asks for the sheet before the current number. With an empty label, as on a new sheet,
        /// the empty string is passed and getStockCount decides what comes back.
        /// </summary>
        public void btnPrev_Click(object sender, EventArgs e)
        {
            getReceivingTransaction(lblTransNum.Text, "DESC");
            setContextMenu("edit");
        }

        /// <summary>
        /// Runs only when the table checked by checkTableIfHasRecord has records. A sheet number of
        /// 0 in the result restarts the search with "" in ASC order. Otherwise the status sets the
        /// grid and button layout, and the detail table is bound with each column mapped by name.
        /// The header fields then fill the labels, date, remarks and total. Any exception is shown
        /// in a message box.
        /// </summary>
        public void getReceivingTransaction(string transNum, string orderBy)
        {
            try
            {
                this.transAdapter = new TransactionAdapter();
                if (this.transAdapter.checkTableIfHasRecord("iisc0"))
                {
                    this.transAdapterSC = new TransactionAdapterStockCount();
                    this.stockCount = new StockCount();
                    this.stockCount.segment = new Segment();
                    this.stockCount.bsegment = new BusinessSegments();
                    this.stockCount.branch = new Branch();
                    this.stockCount = this.transAdapterSC.getStockCount(transNum, orderBy);
                    // No sheet in the requested direction; the search starts again from the other
                    // end with an empty number.
                    if (this.stockCount.transNum == 0)
                    {
                        getReceivingTransaction("", "ASC");
                    }
                    else
                    {
                        dgvReceiving.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                        dgvReceiving.Columns["ItemCode"].ReadOnly = true;
                        dgvReceiving.Columns["barcode"].ReadOnly = true;

                        // SAVED: Count and reason are shown and editable so counting can be done,
                        // and Save is enabled. Cost stays read-only because "" is passed as the
                        // status.
                        if (this.stockCount.status.ToUpper() == "SAVED")
                        {
                            this.readOnlydgvReceiving(false, true, false, true, true, false, "");
                            btnSave.Visible = true;
                            btnSave.Enabled = true;
                            btnSave.Text = "SAVE";
                            dgvReceiving.AllowUserToAddRows = false;
                            dgvReceiving.AllowUserToDeleteRows = false;
                        }
                        else if (this.stockCount.status.ToUpper() == "COUNTED" || this.stockCount.status.ToUpper() == "MODIFIED")
                        {
                            // COUNTED or MODIFIED: everything is read-only and Save is disabled
                            // until Edit Document is chosen from the menu. Rows can still be
                            // deleted.
                            this.readOnlydgvReceiving(false, true, true, true, true, true, this.stockCount.status.ToUpper());
                            btnSave.Visible = true;
                            btnSave.Enabled = false;
                            btnSave.Text = "SAVE";
                            dgvReceiving.AllowUserToAddRows = false;
                            dgvReceiving.AllowUserToDeleteRows = true;
                        }
                        else if (this.stockCount.status.ToUpper() == "APPROVED" || this.stockCount.status.ToUpper() == "APPROVED-MODIFIED")
                        {
                            // Posted sheets cannot be changed: Save is hidden and no rows can be
                            // added or deleted.
                            this.readOnlydgvReceiving(false, true, true, true, true, true, "");
                            btnSave.Text = "POSTED";
                            btnSave.Enabled = false;
                            btnSave.Visible = false;
                            dgvReceiving.AllowUserToAddRows = false;
                            dgvReceiving.AllowUserToDeleteRows = false;
                            dgvReceiving.Columns["reason"].Visible = true;
                        }
                        else if (this.stockCount.status.ToUpper() == "CANCELLED")
                        {
                            this.readOnlydgvReceiving(false, true, true, true, true, true, "");
                            btnSave.Text = "CANCEL";
                            btnSave.Enabled = false;
                            btnSave.Visible = false;
                            dgvReceiving.AllowUserToAddRows = false;
                            dgvReceiving.AllowUserToDeleteRows = false;
                        }
                        else
                        {
                            this.readOnlydgvReceiving(false, true, true, true, true, true, "");
                        }
                        // Columns of the detail table that the grid does not define are not added
                        // to the grid.
                        dgvReceiving.AutoGenerateColumns = false;
                        this.dt = this.transAdapterSC.getStockCountDetail(this.stockCount.transNum.ToString());

                        // Binds each grid column to the table column with its own name, so the
                        // detail table must use names such as "ItemCode", "runningQuantity" and
                        // "Count". A grid column with no matching table column stays empty.
                        foreach (DataGridViewColumn column in dgvReceiving.Columns)
                        {
                            column.DataPropertyName = column.Name;
                        }

                        dgvReceiving.DataSource = dt;
                        // Kept for SaveAsDraft, which marks the sheet MODIFIED when fewer rows
                        // than this remain.
                        loadedRowCount = dt.Rows.Count;
                        this.labelStatus.Text = this.stockCount.status;
                        this.lblTransNum.Text = this.stockCount.transNum.ToString();
                        // A sheet saved after this form was built is dated later than the
                        // picker's limit, so the limit is moved up to now first.
                        this.dtpDate.MaxDate = DateTime.Now;
                        this.dtpDate.Value = this.stockCount.transDate;
                        this.txtRemarks.Text = this.stockCount.Remarks;
                        txtTotal.Text = this.stockCount.total.ToString();
                        // Remarks can be edited only on a SAVED sheet.
                        if (this.stockCount.status == "SAVED")
                        {
                            txtRemarks.ReadOnly = false;
                        }
                        else
                        {
                            txtRemarks.ReadOnly = true;
                        }
                        // A loaded sheet keeps its date; ClearFields enables the picker again.
                        dtpDate.Enabled = false;

                        if (this.stockCount.transNum == 0)
                        {
                            btnCancel.Enabled = false;
                        }
                        setContextMenu("edit");
                    }
                }
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the browser modally. activeForm is true only for the time the browser is open, so
        /// SelectedTransNum loads a sheet picked there.
        /// </summary>
        public void showSelectTransaction()
        {
            BrowserStockCount = new frmBrowserStockCount("frmStockCount");
            activeForm = true;
            BrowserStockCount.ShowDialog();
            activeForm = false;
        }

        /// <summary>
        /// Disposing runs the Disposed handler set in the constructor, which removes this form from
        /// both static events.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Asks for the sheet two numbers above the current one in DESC order; for example, from
        /// sheet 15 it asks for "17". With no sheet loaded it falls back to btnPrev_Click.
        /// </summary>
        public void btnNext_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(lblTransNum.Text))
            {
                getReceivingTransaction((int.Parse(lblTransNum.Text) + 2).ToString(), "DESC");
            }
            else
            {
                btnPrev_Click(sender, e);
            }
        }

        /// <summary>
        /// Builds a new menu on each call and attaches it to the form. "new" gives only Next and
        /// Previous. Otherwise the items depend on the status label and the approve and cancel
        /// rights.
        /// </summary>
        private void setContextMenu(string command)
        {
            ContextMenuStrip menu = new ContextMenuStrip();

            ToolStripMenuItem menuNexts = new ToolStripMenuItem("Next");
            ToolStripMenuItem menuPrevs = new ToolStripMenuItem("Previous");
            ToolStripMenuItem menuPrints = new ToolStripMenuItem("Print");
            ToolStripMenuItem menuEdits = new ToolStripMenuItem("Edit Document");
            ToolStripMenuItem menuPost = new ToolStripMenuItem("Approve Document");
            ToolStripMenuItem templates = new ToolStripMenuItem("Import Template");
            ToolStripMenuItem menuUnfreeze = new ToolStripMenuItem("Unfreeze");
            ToolStripMenuItem menucancel = new ToolStripMenuItem("Cancel Document");

            menuNexts.Click += menuNext_Click;
            menuPrevs.Click += menuPrev_Click;
            menuUnfreeze.Click += MenuUnfreeze_Click;
            menucancel.Click += MenuCancel_Click;
            menuEdits.Click += MenuEdit_Click;
            menuPost.Click += menuPost_Click;
            if (command == "new")
            {
                menu.Items.AddRange(new ToolStripItem[] { menuNexts, menuPrevs, });
            }
            else
            {
                // Approve appears with approve rights and Cancel with cancel rights; Edit is
                // always offered.
                if (this.labelStatus.Text.ToUpper() == "COUNTED" || this.labelStatus.Text.ToUpper() == "MODIFIED")
                {
                    // Both rights give Next, Previous, Approve, Edit and Cancel; cancel only drops
                    // Approve; neither right drops both; approve only drops Cancel.
                    if (canApprove == true && canCancel == true)
                        menu.Items.AddRange(new ToolStripItem[] { menuNexts, menuPrevs, menuPost, menuEdits, menucancel, });
                    else if (canApprove == false && canCancel == true)
                        menu.Items.AddRange(new ToolStripItem[] { menuNexts, menuPrevs, menuEdits, menucancel, });
                    else if (canApprove == false && canCancel == false)
                        menu.Items.AddRange(new ToolStripItem[] { menuNexts, menuPrevs, menuEdits, });
                    else
                        menu.Items.AddRange(new ToolStripItem[] { menuNexts, menuPrevs, menuPost, menuEdits, });
                }
                else if (this.labelStatus.Text.ToUpper() == "APPROVED" && canCancel == true)
                {
                    // Only the exact status APPROVED reaches this branch, so an APPROVED-MODIFIED
                    // sheet gets just Next and Previous.
                    menu.Items.AddRange(new ToolStripItem[] { menuNexts, menuPrevs, menucancel });
                }
                else if (this.labelStatus.Text.ToUpper() == "CLOSED" && canCancel == true)
                    menu.Items.AddRange(new ToolStripItem[] { menuNexts, menuPrevs, menucancel });
                else
                {
                    menu.Items.AddRange(new ToolStripItem[] { menuNexts, menuPrevs, });
                }
            }
            this.ContextMenuStrip = menu;
        }

        /// <summary>
        /// Removes empty rows and checks that rows remain, then approves only when the label reads
        /// COUNTED or MODIFIED; any other status does nothing after the checks.
        /// </summary>
        private void menuPost_Click(object sender, EventArgs e)
        {
            bool saveTransaction = false;
            deleteInvalidRows();
            saveTransaction = validateForm(mainForm);
            if (labelStatus.Text == "COUNTED" || labelStatus.Text == "MODIFIED")
            {
                ApproveTransaction(saveTransaction);
            }
        }

        /// <summary>
        /// Opens a counted sheet for changes: reason becomes editable while Count stays read-only,
        /// rows can be deleted, and Save is enabled. Deleting a row and saving then stores the
        /// sheet as MODIFIED, because fewer rows remain than were loaded.
        /// </summary>
        private void MenuEdit_Click(object sender, EventArgs e)
        {
            readOnlydgvReceiving(false, true, true, true, true, false, "");
            dgvReceiving.AllowUserToDeleteRows = true;
            btnSave.Enabled = true;
        }

        /// <summary>
        /// Runs the same row cleanup and check as a save, then asks to cancel the sheet in the
        /// label.
        /// </summary>
        private void MenuCancel_Click(object sender, EventArgs e)
        {
            bool saveTransaction = false;
            deleteInvalidRows();
            saveTransaction = validateForm(mainForm);
            executeCancel(saveTransaction);
        }

        /// <summary>
        /// Unfreezes the item on the current row of the loaded sheet. After a Yes answer the item
        /// is unfrozen and its unfreeze record deleted; on success the row is removed and the whole
        /// form cleared. With no current cell, reading its row index throws, and the catch shows
        /// the message.
        /// </summary>
        private void MenuUnfreeze_Click(object sender, EventArgs e)
        {
            try
            {
                int currentRowIndex = dgvReceiving.CurrentCell.RowIndex;
                string itemCode = dgvReceiving.Rows[currentRowIndex].Cells["itemCode"].Value.ToString();
                string description = dgvReceiving.Rows[currentRowIndex].Cells["itemDescription"].Value.ToString();
                this.transAdapterSC = new TransactionAdapterStockCount();
                List<Item> item = new List<Item>();

                if (currentRowIndex >= 0 &&
                MetroMessageBox.Show(this, string.Format(@"Are you sure you want to unfreeze the following item(s)? 
                    {0} *{1} - {2}", Environment.NewLine, itemCode, description), "Stock Count",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    item.Add(new Item { itemCode = itemCode, description = description });
                    // The && means DeleteUnfreezeItems runs only when UnfreezeItems succeeds; the
                    // row is removed only when both succeed.
                    if (this.transAdapterSC.UnfreezeItems(lblTransNum.Text, item) && this.transAdapterSC.DeleteUnfreezeItems(lblTransNum.Text, item))
                    {
                        MetroMessageBox.Show(this, string.Format("Item {0} - {1} has been unfreezed successfully.",
                        itemCode, description), "Stock Count", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        dgvReceiving.Rows.RemoveAt(currentRowIndex);
                        this.ClearFields();
                    }
                    else
                    {
                        MetroMessageBox.Show(this, "Failed to unfreeze item. Please try again.", "Stock Count",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void menuPrev_Click(object sender, EventArgs e)
        {
            btnPrev_Click(sender, e);
        }

        private void menuNext_Click(object sender, EventArgs e)
        {
            btnNext_Click(sender, e);
        }

        #endregion Button

        /// <summary>
        /// Key filter for the Count editor. Only digits, control keys and a single '.' get through,
        /// so a minus sign cannot be typed. For example, after "12.5" a second '.' is dropped. The
        /// sender is the grid's text editing control, which derives from TextBox.
        /// </summary>
        private void count_Keypress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        #region button

        /// <summary>
        /// Prints the sheet whose number is in the label.
        /// </summary>
        public void btnPrint_Click(object sender, EventArgs e)
        {
            printDocument(lblTransNum.Text);
        }

        /// <summary>
        /// Opens the stock count report for the given reference only when a sheet number is shown,
        /// it is not "-", and the user may print; otherwise nothing happens and no message is
        /// shown.
        /// </summary>
        private void printDocument(string reference)
        {
            if (!String.IsNullOrEmpty(lblTransNum.Text) && lblTransNum.Text != "-" && canPrint == true)
            {
                frmReport reports = new frmReport(reference, "inventory\\StockCount.rpt");
                reports.Show();
            }
        }

        /// <summary>
        /// Each tick sets the picker to the current time.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            dtpDate.Value = DateTime.Now;
        }

        /// <summary>
        /// Close raises FormClosing, which does not cancel, and then disposes the form, so the
        /// static event handlers are removed.
        /// </summary>
        private void btnClose_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Starts a new sheet; the designer hides this button.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            ClearFields();
        }

        /// <summary>
        /// Resets the form for a new sheet. It is called after every successful save, approve,
        /// cancel or unfreeze, and by NEW.
        /// </summary>
        private void ClearFields()
        {
            // The binding is removed first, because the grid does not allow Rows.Clear while it
            // has a DataSource.
            dgvReceiving.DataSource = null;
            dgvReceiving.Rows.Clear();
            this.btnSave.Text = "SAVE";
            this.labelStatus.Text = "";
            this.lblTransNum.Text = "";
            this.txtTotal.Text = "0.00";
            this.txtRemarks.Clear();
            setContextMenu("new");
            if (dgvReceiving.Columns.Contains("cost"))
            {
                dgvReceiving.Columns["cost"].ReadOnly = true;
            }
            // A loaded or saved sheet leaves the form locked; it is opened again for a new sheet
            // as when the form was built: rows can be added and deleted, barcode and item code
            // typed, the count columns hidden, Save, remarks and the date (with back-date access)
            // open, and the date set to now.
            readOnlydgvReceiving(true, false, false, false, true, false, "");
            dgvReceiving.Columns["barcode"].ReadOnly = false;
            dgvReceiving.AllowUserToDeleteRows = true;
            btnSave.Visible = btnSave.Enabled = true;
            txtRemarks.ReadOnly = false;
            // MaxDate is assigned first and the same moment then becomes the value, so the value
            // never lies past the limit.
            dtpDate.Value = dtpDate.MaxDate = DateTime.Now;
            dtpDate.Enabled = canBackDate;
        }

        /// <summary>
        /// totalCount ends up as text such as "10.50" for counts 7 and 3.5. txtTotal gets the
        /// summed row totals, for example "-3.50" for -7.50 and 4.00.
        /// </summary>
        private void computeTotal()
        {
            try
            {
                // Sums the formatted total and count cells of all rows. If any cell fails to
                // convert, the exception is swallowed and txtTotal and totalCount keep their old
                // values. An empty cell counts as the NullValue 0.00 that Windows shows for it
                // (Mono shows it empty).
                Func<object, decimal> shown = v => Convert.ToString(v) == "" ? 0 : Convert.ToDecimal(v);
                decimal toTotal = dgvReceiving.Rows
                           .Cast<DataGridViewRow>()
                           .Sum(t => shown(t.Cells["total"].EditedFormattedValue));

                // Invariant "N" formatting with two decimals; the "{0:C}" format leaves the string
                // unchanged.
                string totalValue = string.Format("{0:C}", (toTotal).ToString("N", CultureInfo.InvariantCulture));

                decimal totCount = dgvReceiving.Rows
                           .Cast<DataGridViewRow>()
                           .Sum(t => shown(t.Cells["count"].EditedFormattedValue));

                string count = string.Format("{0:C}", (totCount).ToString("N", CultureInfo.InvariantCulture));
                totalCount = count;
                txtTotal.Text = totalValue;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Counts the rows whose reason is exactly "Interchange of items sold". If any row's reason
        /// cell is null, ToString throws and reasonCount keeps the value it had before.
        /// </summary>
        private void ReasonInterchage()
        {
            try
            {
                int count = dgvReceiving.Rows
                           .Cast<DataGridViewRow>()
                           .Count(c => c.Cells["reason"].Value.ToString() == "Interchange of items sold");
                reasonCount = count;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Applies the cost rule of computeVariance to every row: the cost is editable only where
        /// the displayed variance is above zero and the sheet is SAVED. A null variance counts as
        /// zero.
        /// </summary>
        private void FilterEditableCost()
        {
            foreach (DataGridViewRow dgvrow in dgvReceiving.Rows)
            {
                decimal variance = dgvrow.Cells["variance"].EditedFormattedValue == null ? 0.00m : Convert.ToDecimal(dgvrow.Cells["variance"].EditedFormattedValue);
                if (variance > 0 && labelStatus.Text == "SAVED")
                {
                    dgvrow.Cells["cost"].ReadOnly = false;
                }
                else
                {
                    dgvrow.Cells["cost"].ReadOnly = true;
                }
            }
        }

        #endregion button

        /// <summary>
        /// The current row receives the computed values. computeVariance acts only when the current
        /// cell is in Count, while the totals are recomputed after every edit.
        /// </summary>
        private void dgvReceiving_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int currentRowIndex = dgvReceiving.CurrentRow.Index;
            computeVariance(e.RowIndex, currentRowIndex);
            computeTotal();
        }

        /// <summary>
        /// The grid reuses one editing control for many cells. The filter is removed first so it is
        /// never attached twice, and it is added back only when a Count cell is being edited.
        /// </summary>
        private void dgvReceiving_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress -= new KeyPressEventHandler(count_Keypress);
            if (dgvReceiving.CurrentCell.ColumnIndex == dgvReceiving.Columns["Count"].Index)
            {
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(count_Keypress);
                }
            }
        }

        /// <summary>
        /// Draws a 1-based row number, zero-padded to the number of digits in the row count, so
        /// with 120 rows the fifth row shows "005". The header widens when the number needs more
        /// space; it is measured with the form's font and drawn with the grid's.
        /// </summary>
        private void dgvReceiving_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;

            string rowIndex = (e.RowIndex + 1).ToString();
            while (rowIndex.Length < grid.RowCount.ToString().Length)
                rowIndex = '0' + rowIndex;
            SizeF size = e.Graphics.MeasureString(rowIndex, this.Font);
            if (grid.RowHeadersWidth < (int)(size.Width + 20))
                grid.RowHeadersWidth = (int)(size.Width + 20);
            Brush b = SystemBrushes.ControlText;
            e.Graphics.DrawString(rowIndex, grid.Font, b, e.RowBounds.Location.X + 15, e.RowBounds.Location.Y + ((e.RowBounds.Height - size.Height) / 2));
        }

        /// <summary>
        /// When an edited barcode or item code cell is left, its typed text is looked up through
        /// setResultValue. When an editable cost cell is left, the row total becomes cost times
        /// variance, rounded to two places away from zero. Then the variance is recomputed, the
        /// edit committed and the totals summed again; any exception is shown in a message box.
        /// </summary>
        private void dgvReceiving_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int currentRowIndex = dgvReceiving.CurrentRow.Index;
                if (dgvReceiving.CurrentCell != null && dgvReceiving.IsCurrentCellInEditMode)
                {
                    if (dgvReceiving.CurrentCell.ColumnIndex == ItemCode.Index || dgvReceiving.CurrentCell.ColumnIndex == barcode.Index)
                    {
                        string value = "";

                        value = dgvReceiving.Rows[e.RowIndex].Cells[dgvReceiving.CurrentCell.ColumnIndex].EditedFormattedValue.ToString();

                        string columnName = dgvReceiving.Columns[dgvReceiving.CurrentCell.ColumnIndex].Name;

                        if (dgvReceiving.CurrentCell.ColumnIndex == barcode.Index)
                        {
                            this.setResultValue(currentRowIndex, value, "barcode");
                        }
                        else
                        {
                            this.setResultValue(currentRowIndex, value, "itemCode");
                        }
                    }
                }
                // The check looks at the cost column's read-only flag, not at the per-cell flags
                // set by FilterEditableCost.
                if (dgvReceiving.CurrentCell.ColumnIndex == cost.Index && !dgvReceiving.Columns[cost.Index].ReadOnly)
                {
                    string cost = dgvReceiving.Rows[e.RowIndex].Cells["cost"].EditedFormattedValue == null ? "0" : dgvReceiving.Rows[e.RowIndex].Cells["cost"].EditedFormattedValue.ToString();
                    string qty = dgvReceiving.Rows[e.RowIndex].Cells["variance"].EditedFormattedValue == null ? "0" : dgvReceiving.Rows[e.RowIndex].Cells["variance"].EditedFormattedValue.ToString();

                    // For example, cost 2.345 with a variance of 3 gives 7.035, which rounds to
                    // 7.04.
                    dgvReceiving.Rows[e.RowIndex].Cells["total"].Value = Math.Round((Convert.ToDecimal(cost) * Convert.ToDecimal(qty)), 2, MidpointRounding.AwayFromZero);
                }
                computeVariance(e.RowIndex, currentRowIndex);
                // The current cell is marked changed so that EndEdit commits its edited value; the
                // mark is then cleared.
                dgvReceiving.NotifyCurrentCellDirty(true);
                dgvReceiving.EndEdit();
                dgvReceiving.NotifyCurrentCellDirty(false);
                computeTotal();
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(mainForm, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Closing is never blocked, so a sheet that has not been saved is dropped without a
        /// prompt.
        /// </summary>
        private void frmStockCount_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = false;
        }
    }
}
