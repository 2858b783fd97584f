/*
 * Holds the form for entering, browsing and cancelling purchasing return-goods documents. In a new
 * entry the user types a barcode or item code into the grid. Leaving that cell runs
 * setResultValue, which looks the item up, fills the row or opens a selection dialog, and blocks
 * duplicates; edits to quantity then recompute the row and form totals. On save, rows with an
 * empty total are removed, the vendor and cross reference are validated, permission is checked,
 * and a ReturnGoods header plus item list go to AdapterReturnGoods. getReceivingTransaction loads
 * a stored document into a locked, bound grid, and cancelDocument turns that view into a new
 * "Cancelled Document" entry. The mode is carried by btnSave.Text ("SAVE" or "UPDATE"), the
 * activeForm flag and the grid's read-only state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Forms;
using GARVEREL.Systems.Administation.Class;
using GARVEREL.Purchasing.Class;
using Garverel.Inventory.Forms;
using GARVEREL.Inventory.Class;
using GARVEREL.Inventory.Forms;
using GARVEREL.Purchasing.Adapter;
using GARVEREL.Systems.Setup.Adapter;
using GARVEREL.Inventory.Adapter;
using System.Globalization;
using GARVEREL.Purchasing.Transaction;
using GARVEREL.Report;
using GARVEREL.Systems.Setup.Class;
using GARVEREL.Global.Forms;
using Garverel.Global;

namespace GARVEREL.Purchasing.Forms
{
    public partial class frmReturnGoods : MetroForm
    {
        /// <summary>
        /// Browser dialog for picking a stored transaction; its static events are routed to
        /// SelectedTransaction.
        /// </summary>
        Inventory.Forms.frmBrowserTransactions selectTrans;
        frmSelectItem selectItem;
        frmBrowserVendor vendorBrowser;
        WarehouseAdapter whsAdapter;
        DataTable dt;
        DataTable transtype;
        ItemAdapter iAdapter;
        Item item;
        AdapterReturnGoods transAdapterRG;
        TransactionAdapter transAdapter;
        ReturnGoods returnGoods;
        Reference reference;
        Form2 mainForm;
        VendorAdapter vendorAdapter;
        /// <summary>
        /// Set to true by setResultValue after a lookup and cleared at the start of every
        /// CellLeave; while it is true, each key-up in the grid moves focus to the quantity cell of
        /// currentRow.
        /// </summary>
        bool currentColumnBarcode = false;
        /// <summary>
        /// activeForm is set to true just before a dialog is shown and reset by the static event
        /// handlers. The selector events are static, so every open instance of this form receives
        /// them. Only the instance whose flag is set acts on a pick.
        /// </summary>
        public bool morethanOneResult = false, activeForm = false;
        /// <summary>
        /// Running row number written into column 0 each time an item fills a row; it starts at 1,
        /// and clearForm does not reset it.
        /// </summary>
        int itemCounter = 1;
        /// <summary>
        /// Static, so every instance of the form shares it; both setResultValue and checkIfExist
        /// overwrite it with a row index.
        /// </summary>
        internal static object rowIndex;
        /// <summary>
        /// Index of the last row left or edited, stored boxed and read back through
        /// int.Parse(ToString()); it starts at row 0.
        /// </summary>
        object currentRow = 0;
        /// <summary>
        /// Set to "Search" when a stored transaction is loaded and back to "New" by clearForm.
        /// </summary>
        public string commandMode = "New";
        /// <summary>
        /// Organisation codes copied from the logged-in company; executeSave writes them into every
        /// new header.
        /// </summary>
        string segmentCode, bsegmentCode, branchCode, warehouseCode;
        string module = "Purchasing", formName = "frmReturnGoods";
        /// <summary>
        /// Per-form permissions read from Roles. When a flag is false, the matching action falls
        /// back to the authorization dialog.
        /// </summary>
        bool canAdd, canEdit, canCancel, canPrint, canApprove, canAuthorize, canBackDate;

        /// <summary>
        /// The order matters. InitializeComponent must create the controls before anything touches
        /// them. setDefaultValues must fill branchCode and canBackDate before the last lines use
        /// them. setContextMenu runs while lblTransNum is still empty, so the first menu has no
        /// export item.
        /// </summary>
        public frmReturnGoods()
        {
            InitializeComponent();
            dgvReceiving.KeyUp += new KeyEventHandler(barcodeNextCell);
            KeyPreview = true;
            this.KeyUp += new KeyEventHandler(KeyEvent);
            // These are static events, so the handlers are subscribed per instance and filtered by
            // activeForm; both browser events lead to the same loader.
            frmSelectItem.OnCellClickReturnGoods += new frmSelectItem.ButtonClicked(SelectedItem);
            frmBrowserTransactions.OnCellClickReturnGoods += new frmBrowserTransactions.CellContentClick(SelectedTransaction);
            frmBrowserTransactions.OnCellClickIssuance += new frmBrowserTransactions.CellContentClick(SelectedTransaction);
            readOnlyDatagridView();
            setClassInit();
            setTransTypeCMB("Purchasing(RG)", "<> 'Cancelled Document'");
            setContextMenu();
            setDefaultValues();
            // Today plus one day minus one second gives 23:59:59 of today. A date later today can
            // be chosen, but nothing from tomorrow on.
            dtpDate.MaxDate = DateTime.Today.AddDays(1).Date.AddSeconds(-1);
            lblBranchCode.Text = branchCode;
            // Without back-date permission the picker is locked; btnSave_Click overwrites the date
            // with DateTime.Now in either case.
            if (!canBackDate)
            {
                dtpDate.Enabled = false;
            }
        }

        /// <summary>
        /// Reads the static frmLogin.company, so a login must have completed before this form is
        /// built.
        /// </summary>
        private void setDefaultValues()
        {
            this.segmentCode = frmLogin.company.segment.segmentCode;
            this.bsegmentCode = frmLogin.company.segment.bsegment.bussinessSegmentCode;
            this.branchCode = frmLogin.company.segment.bsegment.branch.branchCode;
            this.warehouseCode = frmLogin.company.warehouse.warehouseCode;
            setFormAccess();
        }
        /// <summary>
        /// Each flag is a separate Roles query keyed by this form's name and the permission name.
        /// </summary>
        private void setFormAccess()
        {
            this.canAuthorize = Roles.getAccessForForm(formName, "canAuthorize");
            this.canAdd = Roles.getAccessForForm(formName, "canAdd");
            this.canEdit = Roles.getAccessForForm(formName, "canEdit");
            this.canCancel = Roles.getAccessForForm(formName, "canCancel");
            this.canPrint = Roles.getAccessForForm(formName, "canPrint");
            this.canApprove = Roles.getAccessForForm(formName, "canApprove");
            this.canBackDate = Roles.getAccessForForm(formName, "canBackDate");
        }

        /// <summary>
        /// The browser's transaction number is passed on plus one with "DESC"; for example, picking
        /// 41 requests "42". The flag is cleared whether or not this instance acted, so a later
        /// event from the same browser is ignored.
        /// </summary>
        private void SelectedTransaction(string transNum)
        {
            if (this.activeForm)
            {
                this.getReceivingTransaction((int.Parse(transNum) + 1).ToString(), "DESC");
            }
            this.activeForm = false;
        }

        /// <summary>
        /// activeForm is set before the modal ShowDialog because the browser raises its event while
        /// it is still open.
        /// </summary>
        public void showSelectedTransaction()
        {
            this.selectTrans = new frmBrowserTransactions("prg00", "Return Goods");
            this.activeForm = true;
            this.selectTrans.ShowDialog();
        }

        /// <summary>
        /// An empty menu replaces the current one, which takes Next, Previous and Cancel away while
        /// a cancellation entry is being prepared.
        /// </summary>
        private void setContextMenuToNull()
        {
            ContextMenuStrip cms = new ContextMenuStrip();
            cms.Items.AddRange(new ToolStripItem[] { });
            this.ContextMenuStrip = cms;
        }

        /// <summary>
        /// Next and Previous are always offered; the excel export is added only when a transaction
        /// number is shown, since exportToExcel needs one.
        /// </summary>
        private void setContextMenu()
        {
            ContextMenuStrip cms = new ContextMenuStrip();
            ToolStripMenuItem next = new ToolStripMenuItem("Next");
            ToolStripMenuItem prev = new ToolStripMenuItem("Previous");
            ToolStripMenuItem export = new ToolStripMenuItem("Export to excel");
            next.Click += new EventHandler(menuNext_Click);
            prev.Click += new EventHandler(menuPrev_Click);
            export.Click += new EventHandler(menuExcel_Click);
            if (!string.IsNullOrEmpty(lblTransNum.Text))
            {
                cms.Items.AddRange(new ToolStripItem[] { next, prev, export });
            }
            else
            {
                cms.Items.AddRange(new ToolStripItem[] { next, prev });
            }
            this.ContextMenuStrip = cms;
        }

        private void menuExcel_Click(object sender, EventArgs e)
        {
            this.exportToExcel();
        }

        /// <summary>
        /// Overload used while a stored document is viewed. The string argument only selects this
        /// overload. Cancel Document is offered only to users with canCancel, and export is always
        /// included.
        /// </summary>
        private void setContextMenu(string cancelDocument)
        {
            ContextMenuStrip cms = new ContextMenuStrip();
            ToolStripMenuItem next = new ToolStripMenuItem("Next");
            ToolStripMenuItem prev = new ToolStripMenuItem("Previous");
            ToolStripMenuItem cancel = new ToolStripMenuItem("Cancel Document");
            ToolStripMenuItem export = new ToolStripMenuItem("Export to excel");
            ToolStripMenuItem manual = new ToolStripMenuItem("Manual Close");
            next.Click += new EventHandler(menuNext_Click);
            prev.Click += new EventHandler(menuPrev_Click);
            cancel.Click += new EventHandler(menuCancel_Click);
            export.Click += new EventHandler(menuExcel_Click);
            manual.Click += new EventHandler(menuClose_Click);
            if (this.canCancel == true)
            {
                cms.Items.AddRange(new ToolStripItem[] { next, prev, cancel, export });
            }
            else
            {
                cms.Items.AddRange(new ToolStripItem[] { next, prev, export });
            }
            this.ContextMenuStrip = cms;
        }

        /// <summary>
        /// Needs authorization and a Yes confirmation before manualCloseOfRG is asked to close the
        /// shown reference. The form is cleared only when the call reports success.
        /// </summary>
        private void menuClose_Click(object sender, EventArgs e)
        {
            if (this.canAuthorizeForm())
            {
                if (MetroMessageBox.Show(this, string.Format("Confirm closing of reference {0}? {1}.", lblReference.Text, cmbTranstype.Text), "Confirmation",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    string error = "";
                    this.transAdapterRG = new AdapterReturnGoods();
                    if (this.transAdapterRG.manualCloseOfRG(lblReference.Text, out error) == true)
                    {
                        MetroMessageBox.Show(this, "Reference " + lblReference.Text + " is now closed.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.clearForm();
                    }
                }
            }
        }

        /// <summary>
        /// The role flag short-circuits. Otherwise the modal authorization dialog runs, and its
        /// static authorized field is read after it closes.
        /// </summary>
        private bool canAuthorizeForm()
        {
            if (this.canAuthorize)
            {
                return true;
            }
            frmAuthorization authorize = new frmAuthorization(this.formName);
            authorize.ShowDialog();
            if (frmAuthorization.authorized)
            {
                return true;
            }
            MetroMessageBox.Show(this.mainForm, "No authorization.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// Menu item and btnCancel share cancelDocument, so both follow the same cancellation
        /// rules.
        /// </summary>
        private void menuCancel_Click(object sender, EventArgs e)
        {
            this.cancelDocument();
        }

        /// <summary>
        /// Menu navigation reuses the button handlers so both paths load records the same way.
        /// </summary>
        private void menuPrev_Click(object sender, EventArgs e)
        {
            btnPrev_Click(sender, e);
        }

        private void menuNext_Click(object sender, EventArgs e)
        {
            btnNext_Click(sender, e);
        }

        /// <summary>
        /// The condition is appended to "description " to make a DataView RowFilter. "&lt;&gt;
        /// 'Cancelled Document'" gives "description &lt;&gt; 'Cancelled Document'", and "=
        /// 'Receiving'" keeps one type. Binding the combo to the DataTable shows its DefaultView,
        /// so the filter applies to the list.
        /// </summary>
        private void setTransTypeCMB(string module, string condition)
        {
            transAdapter = new TransactionAdapter();
            this.transtype = transAdapter.getTranstype(module);
            try
            {
                transtype.DefaultView.RowFilter = "description " + condition + "";
                cmbTranstype.DataSource = transtype;
                cmbTranstype.DisplayMember = "description";
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// dt first holds the warehouse table; getReceivingTransaction later replaces it with a
        /// transaction's detail rows.
        /// </summary>
        private void setClassInit()
        {
            selectItem = new frmSelectItem("Purchasing(RG)");
            whsAdapter = new WarehouseAdapter();
            iAdapter = new ItemAdapter();
            dt = new DataTable();
            dt = whsAdapter.getWarehouse();
            transtype = new DataTable();
        }

        /// <summary>
        /// Barcode, ItemCode, quantity and the hidden accountCode stay editable, and all other item
        /// columns are locked. num and warehouse are hidden; row numbers are painted by
        /// dgvReceiving_RowPostPaint.
        /// </summary>
        private void readOnlyDatagridView()
        {
            dgvReceiving.Columns["itemDescription"].ReadOnly = true;
            dgvReceiving.Columns["uomCode"].ReadOnly = true;
            dgvReceiving.Columns["Barcode"].ReadOnly = false;
            dgvReceiving.Columns["uomDescription"].ReadOnly = true;
            dgvReceiving.Columns["price"].ReadOnly = true;
            dgvReceiving.Columns["total"].ReadOnly = true;
            dgvReceiving.Columns["conversion"].ReadOnly = true;
            dgvReceiving.Columns["totalConversion"].ReadOnly = true;
            dgvReceiving.Columns["quantity"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReceiving.Columns["price"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReceiving.Columns["total"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReceiving.Columns["warehouse"].Visible = false;
            dgvReceiving.Columns["num"].Visible = false;
        }

        /// <summary>
        /// The chosen barcode goes through setResultValue with column "Barcode", so a picked item
        /// gets the same lookup and duplicate check as a typed one.
        /// </summary>
        private void SelectedItem(object sender, EventArgs e, int _rowIndex, string barcode)
        {
            if (this.activeForm == true)
            {
                this.setResultValue(_rowIndex, barcode, "Barcode");
            }
            this.activeForm = false;
        }

        /// <summary>
        /// getItemFromRV searches by the typed value in the named column ("Barcode" or "ItemCode")
        /// and reports a single hit or several hits. The duplicate check then uses the barcode of
        /// the item found, not the typed text. A single hit fills the row. Several hits or none
        /// both blank the row and open a fresh selector seeded with the typed text, and
        /// SelectedItem completes the row.
        /// </summary>
        public void setResultValue(int rowindex, string barcode, string columnName)
        {
            rowIndex = rowindex;
            bool resultExist = false, moreThanOne = false;
            this.currentColumnBarcode = true;
            item = new Item();
            item = iAdapter.getItemFromRV(barcode, out resultExist, columnName, out moreThanOne);
            // False means the barcode is in no row or only in the row being edited; see
            // checkIfExist.
            if (!checkIfExist(item.iuom.barcode, rowindex.ToString()))
            {
                this.selectItem = new frmSelectItem("Purchasing(RG)");
                if (resultExist == true && moreThanOne == false)
                {
                    this.setGetItemResult(item, rowindex);
                }
                else if (resultExist == true && moreThanOne == true)
                {

                    //show select item form here.
                    this.activeForm = true;
                    this.setGetItemResult(rowindex);
                    this.morethanOneResult = moreThanOne;
                    this.selectItem.setDatasource(barcode);
                    this.selectItem.ShowDialog();
                }
                else
                {
                    this.activeForm = true;
                    this.setGetItemResult(rowindex);
                    this.morethanOneResult = moreThanOne;
                    this.selectItem.setDatasource(barcode);
                    this.selectItem.ShowDialog();
                }
            }
            else
            {
                // Duplicate: the row is blanked and its barcode cleared, so the same item cannot
                // appear on two lines.
                this.setGetItemResult(rowindex);
                dgvReceiving.EndEdit();
                dgvReceiving.Rows[rowindex].Cells["Barcode"].Value = "";
                MessageBox.Show("Barcode already exist.");
            }
        }

        /// <summary>
        /// The pending edit is committed first, so the open editor does not put its text back over
        /// the blanks. Column 0 is num. Any failure, such as a row index that no longer exists, is
        /// swallowed.
        /// </summary>
        private void setGetItemResult(int rowindex)
        {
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
                dgvReceiving.Rows[rowindex].Cells["price"].Value = "";
                dgvReceiving.Rows[rowindex].Cells["total"].Value = "";
                dgvReceiving.Rows[rowindex].Cells["accountCode"].Value = "";
                dgvReceiving.Rows[rowindex].Cells["conversion"].Value = "";
                dgvReceiving.Rows[rowindex].Cells["totalConversion"].Value = "";
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Numbers are formatted with "N" under the invariant culture, so 1234.5 becomes
        /// "1,234.50". "{0:C}" is applied to a string, which is not IFormattable, so it passes the
        /// text through unchanged.
        /// </summary>
        private void setGetItemResult(Item item, int rowindex)
        {
            try
            {
                dgvReceiving.EndEdit();
                string formattedPrice = string.Format("{0:C}", item.iuom.cost.ToString("N", CultureInfo.InvariantCulture));
                string formattedConversion = string.Format("{0:C}", item.iuom.conversion.ToString("N", CultureInfo.InvariantCulture));
                dgvReceiving.Rows[rowindex].Cells["Barcode"].Value = item.iuom.barcode.ToString();
                dgvReceiving.Rows[rowindex].Cells[0].Value = this.itemCounter++;
                dgvReceiving.Rows[rowindex].Cells["ItemCode"].Value = item.itemCode;
                dgvReceiving.Rows[rowindex].Cells["itemDescription"].Value = item.description;
                dgvReceiving.Rows[rowindex].Cells["uomCode"].Value = item.uom.uomCode;
                dgvReceiving.Rows[rowindex].Cells["uomDescription"].Value = item.uom.uomCode;
                // With quantity defaulting to 1, total equals the unit cost and totalConversion
                // equals the conversion until the quantity is edited.
                dgvReceiving.Rows[rowindex].Cells["quantity"].Value = "1.00";
                dgvReceiving.Rows[rowindex].Cells["price"].Value = formattedPrice;
                dgvReceiving.Rows[rowindex].Cells["total"].Value = formattedPrice;
                dgvReceiving.Rows[rowindex].Cells["accountCode"].Value = "";
                dgvReceiving.Rows[rowindex].Cells["conversion"].Value = formattedConversion;
                dgvReceiving.Rows[rowindex].Cells["totalConversion"].Value = formattedConversion;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// checkIfExist returns true only when the barcode's first matching row is a different row.
        /// For example, "ABC" in row 0 checked from row 2 compares "0" with "2" and returns true.
        /// Checked from row 0 it returns false. No match, or a null Barcode cell reached before a
        /// match, throws, and the catch returns false.
        /// </summary>
        private bool checkIfExist(string barcode, string rowindex)
        {
            try
            {
                rowIndex = dgvReceiving.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["Barcode"].Value.ToString().Equals(barcode)).FirstOrDefault().Index;
                if (rowIndex.ToString() == rowindex)
                {
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Runs through KeyPreview for every key-up on the form. F1 reopens the Barcode cell of
        /// currentRow in edit mode, with its text selected.
        /// </summary>
        private void KeyEvent(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                dgvReceiving.CurrentCell = dgvReceiving.Rows[int.Parse(currentRow.ToString())].Cells["Barcode"];
                dgvReceiving.BeginEdit(true);
            }
        }

        /// <summary>
        /// After a lookup, the next key-up in the grid jumps to the quantity cell, so a scan can be
        /// followed directly by a quantity.
        /// </summary>
        private void barcodeNextCell(object sender, KeyEventArgs e)
        {
            if (currentColumnBarcode == true)
            {
                this.dgvReceiving.CurrentCell = dgvReceiving.Rows[int.Parse(currentRow.ToString())].Cells["quantity"];
            }
        }

        /// <summary>
        /// Locks every item column and row add/delete while a stored transaction is shown;
        /// clearForm reverses each of these settings.
        /// </summary>
        private void disableGridView()
        {
            dgvReceiving.AllowUserToAddRows = false;
            dgvReceiving.AllowUserToDeleteRows = false;
            dgvReceiving.Columns["Barcode"].ReadOnly = true;
            dgvReceiving.Columns["ItemCode"].ReadOnly = true;
            dgvReceiving.Columns["itemDescription"].ReadOnly = true;
            dgvReceiving.Columns["uomCode"].ReadOnly = true;
            dgvReceiving.Columns["uomDescription"].ReadOnly = true;
            dgvReceiving.Columns["price"].ReadOnly = true;
            dgvReceiving.Columns["total"].ReadOnly = true;
            dgvReceiving.Columns["quantity"].ReadOnly = true;
            dgvReceiving.Columns["accountCode"].ReadOnly = true;
            dgvReceiving.Columns["conversion"].ReadOnly = true;
            dgvReceiving.Columns["totalConversion"].ReadOnly = true;
        }

        /// <summary>
        /// Does nothing unless PRG00 has at least one record. The header found for transNum and
        /// orderBy supplies the number used to fetch its detail rows. When the header's number is
        /// 0, the method calls itself with "" and "ASC". Otherwise the grid is bound to the detail
        /// table.
        /// </summary>
        public void getReceivingTransaction(string transNum, string orderBy)
        {
            string remarks = "Open";
            this.transAdapter = new TransactionAdapter();
            if (transAdapter.checkTableIfHasRecord("PRG00"))
            {
                this.commandMode = "Search";
                this.disableGridView();
                btnSave.Enabled = false;
                btnSave.Text = "UPDATE";
                btnNext.Enabled = true;
                this.setContextMenu("cancel");
                transAdapterRG = new AdapterReturnGoods();
                returnGoods = new ReturnGoods();
                returnGoods.vendor = new Vendor();
                returnGoods.segment = new Systems.Setup.Class.Segment();
                returnGoods.bsegment = new Systems.Setup.Class.BusinessSegments();
                returnGoods.branch = new Systems.Setup.Class.Branch();
                // This assignment replaces the object built just above, so the vendor and branch
                // used below come from the adapter's result.
                returnGoods = transAdapterRG.getReturnGoodsTransaction(transNum, orderBy);
                dgvReceiving.AutoGenerateColumns = false;
                dt = transAdapterRG.getReturnGoodsTransactionDetail(returnGoods.transNum.ToString());
                if (returnGoods.transNum == 0)
                {
                    getReceivingTransaction("", "ASC");
                }
                else
                {
                    // Binding maps each grid column to the table column of the same name, so the
                    // detail query must return columns named like the grid columns.
                    foreach (DataGridViewColumn c in dgvReceiving.Columns)
                    {
                        c.DataPropertyName = c.Name;
                    }
                    dgvReceiving.DataSource = dt;
                    // The type list is narrowed to the loaded document's own type, so
                    // cmbTranstype.Text can only show that type.
                    this.setTransTypeCMB("Purchasing(RG)", "= '" + returnGoods.transType + "'");
                    // Cancellation documents and cancelled documents get the menu without Cancel
                    // Document; open ones get the menu with Cancel, subject to canCancel.
                    if (returnGoods.transType == "Cancelled Document")
                    {
                        this.setContextMenu();
                        remarks = returnGoods.status;
                    }
                    else if (returnGoods.cancelled == true)
                    {
                        remarks = "CANCELLED";
                        this.setContextMenu();
                    }
                    else
                    {
                        remarks = returnGoods.status;
                        this.setContextMenu("cancel");
                        btnSave.Enabled = false;
                    }
                    if (returnGoods.transNum == 0)
                    {
                        this.setContextMenu();
                    }
                    labelStatus.Text = remarks;
                    cmbTranstype.Text = returnGoods.transType;
                    lblReference.Text = returnGoods.reference;
                    lblTransNum.Text = returnGoods.transNum.ToString();
                    txtCrossReference.Text = returnGoods.crossReference;
                    lblReference.Text = returnGoods.reference;
                    dtpDate.Value = returnGoods.transDate;
                    // The total uses the same invariant "N" text that executeSave later parses
                    // back.
                    txtTotal.Text = string.Format("{0:C}", returnGoods.total.ToString("N", CultureInfo.InvariantCulture));
                    txtRemarks.Text = returnGoods.remarks;
                    txtVendorCode.Text = returnGoods.vendor.vendorCode;
                    lblVendorName.Text = returnGoods.vendor.name;
                    lblBranchCode.Text = returnGoods.branch.branchCode;
                    // Only the cross reference and remarks stay editable; executeUpdate sends only
                    // these two fields.
                    txtCrossReference.Enabled = true;
                    btnSave.Enabled = false;
                    txtRemarks.Enabled = true;
                    dtpDate.Enabled = false;
                    if (returnGoods.transNum == 0)
                    {
                        btnCancel.Enabled = false;
                    }
                }

            }
        }

        private void txtCrossReference_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Draws a 1-based row number zero-padded to the digit count of RowCount, which includes
        /// the new-row placeholder; with 12 rows, row 3 shows "03". The header widens to the text
        /// width plus 20 px but never shrinks. The text sits 15 px in and is centred vertically.
        /// </summary>
        private void dgvReceiving_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {

            DataGridView grid = (DataGridView)sender;
            string strIndex = (e.RowIndex + 1).ToString();
            while (strIndex.Length < grid.RowCount.ToString().Length)
            {
                strIndex = "0" + strIndex;
            }

            SizeF measureSize = e.Graphics.MeasureString(strIndex, this.Font);
            if (grid.RowHeadersWidth < (int)(measureSize.Width + 20))
            {
                grid.RowHeadersWidth = (int)(measureSize.Width + 20);
            }
            Brush gridBrush = SystemBrushes.ControlText;
            e.Graphics.DrawString(strIndex, grid.Font, gridBrush, e.RowBounds.Location.X + 15, e.RowBounds.Location.Y + ((e.RowBounds.Height - measureSize.Height) / 2));
        }

        /// <summary>
        /// On leaving a cell, a Barcode or ItemCode cell still in edit mode triggers a lookup of
        /// its typed text. The row totals and the form total are then recomputed, and currentRow is
        /// recorded for F1 and barcodeNextCell.
        /// </summary>
        private void dgvReceiving_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            this.currentColumnBarcode = false;
            int rowIndex = dgvReceiving.CurrentRow.Index;


            if (dgvReceiving.CurrentCell != null && dgvReceiving.IsCurrentCellInEditMode)
            {
                {
                    if (dgvReceiving.CurrentCell.ColumnIndex == Barcode.Index || dgvReceiving.CurrentCell.ColumnIndex == ItemCode.Index)
                    {
                        string column = "";
                        string barcode = "";
                        // EditedFormattedValue is read because the typed text has not yet been
                        // committed to Value at this point.
                        barcode = dgvReceiving.Rows[e.RowIndex].Cells[dgvReceiving.CurrentCell.ColumnIndex].EditedFormattedValue.ToString();
                        column = dgvReceiving.Columns[dgvReceiving.CurrentCell.ColumnIndex].Name;
                        this.setResultValue(rowIndex, barcode, column);
                    }
                }
            }
            computeTotalPriceAndConversion(e.RowIndex, rowIndex);
            currentRow = rowIndex;
            this.computeTotal();
            // Marking the cell dirty before EndEdit commits the current edit; the dirty flag is
            // then cleared.
            dgvReceiving.NotifyCurrentCellDirty(true);
            dgvReceiving.EndEdit();
            dgvReceiving.NotifyCurrentCellDirty(false);
           
        }

        /// <summary>
        /// Works only when the current cell is quantity. The first index picks the row the values
        /// are read from, the second the row written to. Parsing uses the current culture, and any
        /// failure, such as a blank quantity, leaves the row unchanged.
        /// </summary>
        private void computeTotalPriceAndConversion(int rowIndex, int rowindex)
        {
            try
            {
                if (dgvReceiving.CurrentCell != null && dgvReceiving.CurrentCell.ColumnIndex == quantity.Index)
                {
                    decimal quantity = 0;
                    quantity = decimal.Parse(dgvReceiving.Rows[rowIndex].Cells["quantity"].EditedFormattedValue.ToString());
                    decimal price = 0;
                    price = decimal.Parse(dgvReceiving.Rows[rowIndex].Cells["price"].EditedFormattedValue.ToString());
                    decimal conversion = 0;
                    conversion = decimal.Parse(dgvReceiving.Rows[rowIndex].Cells["conversion"].EditedFormattedValue.ToString());
                    computeQuantityAndPrice(rowindex, price, quantity, conversion);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Normalises quantity and price to two-decimal text and writes both products. Quantity 3,
        /// price 12.5 and conversion 6 give "3.00", "12.50", total "37.50" and totalConversion
        /// "18.00".
        /// </summary>
        private void computeQuantityAndPrice(int rowindex, decimal sellingPrice, decimal quantity, decimal conversion)
        {
            dgvReceiving.EndEdit();
            string formattedQty = string.Format("{0:C}", quantity.ToString("N", CultureInfo.InvariantCulture));
            string formattedPrice = string.Format("{0:C}", sellingPrice.ToString("N", CultureInfo.InvariantCulture));
            string formattedTotalConversion = string.Format("{0:C}", (conversion * quantity).ToString("N", CultureInfo.InvariantCulture));
            string formattedTotal = string.Format("{0:C}", (sellingPrice * quantity).ToString("N", CultureInfo.InvariantCulture));
            dgvReceiving.Rows[rowindex].Cells["quantity"].Value = formattedQty;
            dgvReceiving.Rows[rowindex].Cells["price"].Value = formattedPrice;
            dgvReceiving.Rows[rowindex].Cells["total"].Value = formattedTotal;
            dgvReceiving.Rows[rowindex].Cells["totalConversion"].Value = formattedTotalConversion;
        }

        private void computeTotal()
        {
            decimal total;

            try
            {
                // The sum runs over every grid row, including the new-row placeholder. A null or
                // blank total counts as 0. A "1,234.50" string converts under the invariant culture. A
                // failed conversion leaves the previous total displayed.
                total = dgvReceiving.Rows.Cast<DataGridViewRow>().Sum(t => string.IsNullOrEmpty(Convert.ToString(t.Cells["total"].Value)) ? 0 : Convert.ToDecimal(t.Cells["total"].Value, CultureInfo.InvariantCulture));
                txtTotal.Text = string.Format("{0:C}", total.ToString("N", CultureInfo.InvariantCulture));
            }
            catch
            {
            }
        }

        /// <summary>
        /// The vendor code must be set and at least one real row must exist. Add-rows is switched
        /// off first, so the placeholder is not counted. A non-empty cross reference must be longer
        /// than 3 characters: "RMS" is rejected, "RMS1" passes. Messages go to the owner form
        /// passed in.
        /// </summary>
        private bool validateForm(Form2 mainForm)
        {
            if (this.validateFields())
            {
                bool saveTransaction = false;
                dgvReceiving.AllowUserToAddRows = false;
                if (dgvReceiving.Rows.Count != 0 && dgvReceiving.Rows != null)
                {
                    if (!string.IsNullOrEmpty(txtCrossReference.Text))
                    {
                        if (txtCrossReference.Text.Length <= 3)
                        {
                            MetroMessageBox.Show(mainForm, "Please enter valid cross reference", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            saveTransaction = false;
                            txtCrossReference.Focus();
                        }
                        else
                        {
                            saveTransaction = true;
                        }
                    }
                    else
                    {
                        saveTransaction = true;
                    }
                }
                else
                {
                    MetroMessageBox.Show(mainForm, "- required atleast 1 items in worksheet", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // The placeholder is restored here only when the button reads "FREEZE". For "SAVE"
                // btnSave_Click restores it after the save attempt, and for "UPDATE" the grid stays without it.
                if (btnSave.Text == "FREEZE")
                {
                    dgvReceiving.AllowUserToAddRows = true;
                }
                return saveTransaction;
            }
            else
            {
                MetroMessageBox.Show(mainForm, "Fill required fields", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        /// <summary>
        /// The vendor code is the only required field; whether the code exists is checked
        /// separately when the vendor box loses focus.
        /// </summary>
        private bool validateFields()
        {
            return checkVendorCode();
        }

        /// <summary>
        /// Turns the vendor labels red and focuses the box when the code is empty; any non-empty
        /// text restores black.
        /// </summary>
        private bool checkVendorCode()
        {
            if (this.txtVendorCode.Text == "")
            {
                lblVendorCode.ForeColor = Color.Red;
                lblVendorName.ForeColor = Color.Red;
                this.txtVendorCode.Focus();
                return false;
            }
            lblVendorCode.ForeColor = Color.Black;
            lblVendorName.ForeColor = Color.Black;
            return true;
        }

        /// <summary>
        /// Empty-total rows are removed first. Moving to row 0's Barcode cell makes the grid leave
        /// the cell being edited, so its value is committed before validation. The date is stamped
        /// to now. The button text then picks save or update, each behind its own permission check.
        /// Any exception is shown as a message.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            this.deleteInvalidRows();
            this.mainForm = new Form2();
            try
            {
                // Row 0 exists because deleteInvalidRows re-enables the placeholder row.
                dgvReceiving.CurrentCell = dgvReceiving.Rows[0].Cells["Barcode"];
                dtpDate.Value = System.DateTime.Now;
                bool saveTransaction = false;
                saveTransaction = this.validateForm(this.mainForm);
                if (btnSave.Text == "SAVE" && this.canAddDocument())
                {
                    this.executeSave(saveTransaction);
                }
                else if (btnSave.Text == "UPDATE" && this.canEditDocument())
                {
                    this.executeUpdate(saveTransaction);
                }
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The placeholder is restored only for an editable new entry. A locked grid, such as
            // one saved as a cancellation, keeps it off.
            if (btnSave.Text == "SAVE" && !dgvReceiving.Columns["Barcode"].ReadOnly)
            {
                dgvReceiving.AllowUserToAddRows = true;
            }
        }

        /// <summary>
        /// Users without canAdd can still save through the authorization dialog.
        /// </summary>
        private bool canAddDocument()
        {
            if (this.canAdd)
            {
                return true;
            }
            return this.showAuthorizationForm();
        }

        private bool showAuthorizationForm()
        {
            frmAuthorization authorize = new frmAuthorization(this.formName);
            authorize.ShowDialog();
            if (frmAuthorization.authorized)
            {
                return true;
            }
            MetroMessageBox.Show(this.mainForm, "No authorization.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// Same pattern as canAddDocument, for the canEdit permission.
        /// </summary>
        private bool canEditDocument()
        {
            if (this.canEdit)
            {
                return true;
            }
            frmAuthorization authorize = new frmAuthorization(this.formName);
            authorize.ShowDialog();
            if (frmAuthorization.authorized)
            {
                return true;
            }
            MetroMessageBox.Show(this.mainForm, "No authorization.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// Updates only remarks and cross reference of the shown reference in prg00; the form is
        /// cleared on success, and on failure the adapter's error is shown.
        /// </summary>
        private void executeUpdate(bool saveTransaction)
        {
            string error = "";
            this.transAdapter = new TransactionAdapter();
            if (this.transAdapter.updateRemarks(lblReference.Text, "prg00", txtRemarks.Text, txtCrossReference.Text, out error) == true)
            {
                MetroMessageBox.Show(this.mainForm, "Changes saved.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.clearForm();
            }
            else
            {
                MetroMessageBox.Show(this.mainForm, "Failed to update.\n" + error, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Nothing happens unless validation passed and the user confirms the type.
        /// transferItemsToList reports success by setting error to "transfered". Any other value
        /// names a missing field and becomes "&lt;field&gt; is required.". The header takes the
        /// login organisation codes, the login warehouse as source warehouse, the current form
        /// fields and status "CLOSED".
        /// </summary>
        private void executeSave(bool saveTransaction)
        {
            if (saveTransaction && MetroMessageBox.Show(this.mainForm, "Save transaction as " + cmbTranstype.Text + "?", "Confirmation",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                transAdapterRG = new AdapterReturnGoods();
                List<ReturnGoods> transItems = new List<ReturnGoods>();
                ReturnGoods transaction = new ReturnGoods();
                transaction.segment = new Systems.Setup.Class.Segment();
                transaction.segment.bsegment = new Systems.Setup.Class.BusinessSegments();
                transaction.segment.bsegment.branch = new Systems.Setup.Class.Branch();
                transaction.vendor = new Vendor();
                string error = null;
                transItems = ReturnGoods.transferItemsToList(dgvReceiving, cmbTranstype.Text, out error);
                if (error.ToString() != "transfered")
                {
                    MetroMessageBox.Show(this.mainForm, "Transaction failed.\n " + error.ToString() + " is required.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                transaction.transType = cmbTranstype.Text;
                transaction.segment.segmentCode = this.segmentCode;
                transaction.segment.bsegment.bussinessSegmentCode = this.bsegmentCode;
                transaction.segment.bsegment.branch.branchCode = this.branchCode;
                transaction.fromWarehouse = this.warehouseCode;
                transaction.crossReference = txtCrossReference.Text;
                // For a cancellation entry this is empty, because cancelDocument moved the old
                // reference into the cross reference.
                transaction.reference = lblReference.Text;
                transaction.transDate = dtpDate.Value;
                // The total is parsed from its displayed text, so its format must stay parseable
                // in the invariant culture.
                transaction.total = decimal.Parse(txtTotal.Text, CultureInfo.InvariantCulture);
                transaction.remarks = txtRemarks.Text;
                transaction.vendor.vendorCode = txtVendorCode.Text;
                transaction.vendor.name = lblVendorName.Text;
                transaction.status = "CLOSED";
                string err = "";
                int transNum = 0;
                if (transAdapterRG.registerReturnGoods(transaction, transItems, out err, out transNum))
                {
                    MetroMessageBox.Show(this.mainForm, "Transaction saved.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.clearForm();
                }
                else
                {
                    MetroMessageBox.Show(this.mainForm, "Failed to record transaction.\n" + err, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Removes every row whose total displays as empty text. The placeholder is disabled during
        /// the scan so it is not matched or removed. Matches are gathered with ToList, and r.Index
        /// is read at removal time, so earlier removals do not shift later targets.
        /// </summary>
        private void deleteInvalidRows()
        {
            dgvReceiving.AllowUserToAddRows = false;
            string totalValue = "";
            foreach (DataGridViewRow r in dgvReceiving.Rows.Cast<DataGridViewRow>().Where(a => a.Cells["total"].EditedFormattedValue.ToString() == totalValue).ToList())
            {
                dgvReceiving.Rows.RemoveAt(r.Index);
            }
            dgvReceiving.AllowUserToAddRows = true;
        }

        private int countRowsInDatagridView()
        {
            int count = (from row in dgvReceiving.Rows.Cast<DataGridViewRow>().Where(row => row.Cells["total"].Value != null)
                         select row.Cells[0]).Distinct().Count();

            return count;
        }

        /// <summary>
        /// Returns the form to new-entry mode. The type list again excludes "Cancelled Document".
        /// Columns locked by disableGridView are unlocked, and the grid is unbound and emptied. The
        /// data source is cleared before clearDatagridView, because Rows.Clear cannot run on a
        /// bound grid.
        /// </summary>
        private void clearForm()
        {
            this.commandMode = "New";
            txtVendorCode.Text = "";
            lblVendorName.Text = "";
            lblTransNum.Text = "";
            lblReference.Text = "";
            txtCrossReference.Text = "";
            labelStatus.Text = "";
            this.setTransTypeCMB("Purchasing(RG)", "<> 'Cancelled Document'");
            txtRemarks.Text = "";
            txtCrossReference.Enabled = true;
            this.readOnlyDatagridView();
            dgvReceiving.Columns["Barcode"].ReadOnly = false;
            dgvReceiving.Columns["ItemCode"].ReadOnly = false;
            dgvReceiving.Columns["quantity"].ReadOnly = false;
            dgvReceiving.Columns["accountCode"].ReadOnly = false;
            dgvReceiving.AllowUserToAddRows = true;
            dgvReceiving.AllowUserToDeleteRows = true;
            dgvReceiving.DataSource = null;
            dgvReceiving.Refresh();
            this.clearDatagridView();
            //for button
            btnNext.Enabled = false;
            btnCancel.Enabled = false;
            btnSave.Enabled = true;
            btnPrev.Enabled = true;
            txtTotal.Text = "0.00";
        }

        /// <summary>
        /// Unbinding must come before Rows.Clear, which cannot run while DataSource is set.
        /// </summary>
        private void clearDatagridView()
        {
            dgvReceiving.DataSource = null;
            dgvReceiving.Rows.Clear();
            dgvReceiving.Refresh();
        }

        /// <summary>
        /// Requests the shown number with "DESC", or "" when nothing is loaded; Next is enabled
        /// afterwards so the user can step back.
        /// </summary>
        public void btnPrev_Click(object sender, EventArgs e)
        {
            this.getReceivingTransaction(lblTransNum.Text, "DESC");
            btnNext.Enabled = true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.cancelDocument();
        }

        /// <summary>
        /// The adapter decides, from the RG reference and the picker date as "yyyy-MM-dd", whether
        /// cancellation is allowed. If so, the view becomes a new, unsaved entry. The type is
        /// forced to "Cancelled Document", and the old reference moves into a locked cross
        /// reference. The locked grid keeps the loaded lines, which executeSave then saves under
        /// the new type.
        /// </summary>
        private void cancelDocument()
        {
            try
            {
                this.transAdapter = new TransactionAdapter();
                if (this.transAdapter.AllowCancelTodayWithinToday(Inventory.Adapter.ProcessModule.RG, lblReference.Text, dtpDate.Value.ToString("yyyy-MM-dd")))
                {
                    this.setContextMenuToNull();
                    setCMB();
                    txtCrossReference.Text = lblReference.Text;
                    lblReference.Text = "";
                    lblTransNum.Text = "";
                    txtCrossReference.Enabled = false;
                    txtRemarks.Text = "";
                    btnSave.Enabled = true;
                    btnNext.Enabled = false;
                    btnPrev.Enabled = false;
                    btnCancel.Enabled = false;
                    txtRemarks.Enabled = true;
                    dtpDate.Enabled = false;
                    btnSave.Text = "SAVE";
                }
                else
                {
                    MetroMessageBox.Show(this, "Unable to proceed. Cancellation is allowed within the only.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ManualClose()
        {
        }

        /// <summary>
        /// A BindingSource over the dictionary yields KeyValuePair items, hence "Value" and "Key".
        /// The combo's text becomes "Cancelled Document", which executeSave stores and
        /// getReceivingTransaction recognises.
        /// </summary>
        private void setCMB()
        {
            Dictionary<int, string> transExist = new Dictionary<int, string>();
            transExist.Add(1, "Cancelled Document");
            cmbTranstype.DataSource = new BindingSource(transExist, null);
            cmbTranstype.DisplayMember = "Value";
            cmbTranstype.ValueMember = "Key";
        }

        /// <summary>
        /// With number n shown, this requests n+2 with "DESC". Previous requests n itself, and a
        /// browser pick of n requests n+1, all with "DESC". With nothing loaded it behaves like
        /// Previous.
        /// </summary>
        public void btnNext_Click(object sender, EventArgs e)
        {
            if (lblTransNum.Text != "")
            {
                this.getReceivingTransaction((int.Parse(lblTransNum.Text) + 2).ToString(), "DESC");
            }
            else
            {
                btnPrev_Click(sender, e);
            }
        }

        public void btnNew_Click(object sender, EventArgs e)
        {
            this.clearForm();
        }

        /// <summary>
        /// The grid reuses the editing TextBox across cells, so each handler is removed before it
        /// is attached conditionally. Otherwise handlers would pile up, and the quantity or barcode
        /// filter would carry over into other columns.
        /// </summary>
        private void dgvReceiving_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress -= new KeyPressEventHandler(itemID_KeyPress);
            if (dgvReceiving.CurrentCell.ColumnIndex == dgvReceiving.Columns["quantity"].Index)
            {
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(itemID_KeyPress);
                }
            }
            e.Control.KeyPress -= new KeyPressEventHandler(barcode_KeyPress);
            if (dgvReceiving.CurrentCell.ColumnIndex == dgvReceiving.Columns["Barcode"].Index)
            {
                TextBox tb2 = e.Control as TextBox;
                if (tb2 != null)
                {
                    tb2.KeyPress += new KeyPressEventHandler(barcode_KeyPress);
                }
            }
        }

        /// <summary>
        /// Letters, digits, backspace and one hyphen are accepted; space and every other character
        /// are dropped. A second '-' is blocked whenever the text already has one, even if that one
        /// is selected for replacement.
        /// </summary>
        private void barcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ' || (e.KeyChar != '-' && !char.IsLetter(e.KeyChar) && !char.IsNumber(e.KeyChar)))
            {
                e.Handled = true;
            }
            if (e.KeyChar == (char)8)
            {
                e.Handled = false;
            }
            if (e.KeyChar == '-')
            {
                if (((TextBox)sender).Text.IndexOf('-') > -1)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Attached only to the quantity editor. Both checks look at the whole current text, so '.'
        /// is refused even when the existing point is selected.
        /// </summary>
        private void itemID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allow only control characters, digits, and a single instance of the period character. 
            // Don't allow negative amounts.
            if (!(Char.IsControl(e.KeyChar))
                && !(Char.IsDigit(e.KeyChar))
                && (e.KeyChar != '.')
                )
            {
                e.Handled = true;
            }

            // Only allow one decimal point.
            if (e.KeyChar == '.'
                && (((TextBox)sender).Text.IndexOf('.') > -1))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Replaces the designer's grey cell foreground and dark selection colour with black text
        /// on light grey.
        /// </summary>
        private void frmReturnGoods_Load(object sender, EventArgs e)
        {
            dgvReceiving.DefaultCellStyle.SelectionBackColor = Color.LightGray;
            dgvReceiving.DefaultCellStyle.ForeColor = Color.Black;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void txtVendorCode_ButtonClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// An unknown code opens the vendor browser instead of clearing the box; a known code fills
        /// the name label.
        /// </summary>
        private void searchVendor(string vendorCode)
        {
            string vendorName = "";
            vendorAdapter = new VendorAdapter();
            if (vendorAdapter.checkVendorCodeIfExist(vendorCode, out vendorName) == false)
            {
                this.openVendorBrowser();
            }
            else
            {
                txtVendorCode.Text = vendorCode;
                lblVendorName.Text = vendorName.ToString();
            }
        }

        /// <summary>
        /// The code returned by the browser is checked again; an unknown code clears both the code
        /// and the name.
        /// </summary>
        private void setVendorFromBrowser(string vendorCode)
        {
            string vendorName = "";
            vendorAdapter = new VendorAdapter();
            if (vendorAdapter.checkVendorCodeIfExist(vendorCode, out vendorName) == false)
            {
                txtVendorCode.Text = "";
                lblVendorName.Text = "";
            }
            else
            {
                txtVendorCode.Text = vendorCode;
                lblVendorName.Text = vendorName.ToString();
            }
        }

        /// <summary>
        /// The browser starts from the typed text; the chosen code is read from its static
        /// vendorCode field, and only after an OK result.
        /// </summary>
        private void openVendorBrowser()
        {
            this.vendorBrowser = new frmBrowserVendor("");
            this.vendorBrowser.VendorCode = txtVendorCode.Text;
            this.vendorBrowser.ShowDialog();
            if (this.vendorBrowser.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                this.setVendorFromBrowser(frmBrowserVendor.vendorCode.ToString());
            }
        }

        /// <summary>
        /// Empty or one-character codes skip the lookup, and the name label keeps its previous
        /// value.
        /// </summary>
        private void txtVendorCode_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtVendorCode.Text) && txtVendorCode.Text.Length > 1)
            {
                this.searchVendor(txtVendorCode.Text);
            }
        }

        /// <summary>
        /// A row removed by the user changes the sum, so the form total is recomputed.
        /// </summary>
        private void dgvReceiving_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            this.computeTotal();
        }

        public void btnExcel_Click(object sender, EventArgs e)
        {
            exportToExcel();
        }

        /// <summary>
        /// Runs only for a loaded transaction (number neither empty nor "-"). The report is keyed
        /// by the reference and the ReturnGoods.rpt path.
        /// </summary>
        public void exportToExcel()
        {
            if (!string.IsNullOrEmpty(lblTransNum.Text) && lblTransNum.Text != "-")
            {
                frmReport report = new frmReport(lblReference.Text, "purchasing\\ReturnGoods.rpt");
                report.exportToExcel();
            }
        }

        public void btnPrint_Click(object sender, EventArgs e)
        {
            printDocument();
        }

        /// <summary>
        /// Same guard as exportToExcel; the report window opens non-modally.
        /// </summary>
        public void printDocument()
        {
            if (!string.IsNullOrEmpty(lblTransNum.Text) && lblTransNum.Text != "-")
            {
                frmReport report = new frmReport(lblReference.Text, "purchasing\\ReturnGoods.rpt");
                report.Show();
            }
        }

        /// <summary>
        /// Same recompute as CellLeave, without the lookup or the forced commit.
        /// </summary>
        private void dgvReceiving_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int rowIndex = dgvReceiving.CurrentRow.Index;
            computeTotalPriceAndConversion(e.RowIndex, rowIndex);
            currentRow = rowIndex;
            this.computeTotal();
        }

        private void lblVendorCode_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposing closes and releases the form immediately.
        /// </summary>
        private void btnClose_Click_1(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// KeyPreview lets Ctrl+F open the transaction browser even while the grid has focus.
        /// </summary>
        private void frmReturnGoods_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F)
            {
                showSelectedTransaction();
            }
        }

        /// <summary>
        /// A click on a cross reference of up to 3 characters replaces it with "RMS". That is still
        /// 3 characters, so validateForm rejects it until the user types more; the box upper-cases
        /// input and allows up to 12.
        /// </summary>
        private void txtCrossReference_Click(object sender, EventArgs e)
        {
            if (txtCrossReference.Text.Length <= 3)
            {
                txtCrossReference.Text = "RMS";
            }
        }
    }
}
