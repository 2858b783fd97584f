/*
 * A MetroFramework form for entering, browsing and acting on inventory issuance documents. Item
 * lines go into the grid by barcode or item code. A lookup through ItemAdapter fills a single
 * match directly and opens the frmSelectItem picker for any other result. Cell events then
 * re-price each line and sum the line totals into txtTotal. Saving runs validateForm, then either
 * registers an issuance through TransactionAdapterIssuance, with costs from
 * computeForAveragePrice, or, after "Copy to RR", registers a receiving through
 * TransactionAdapterReceiving. Loaded documents are locked and allow only remarks and
 * cross-reference updates, plus cancel, close and sync actions from the context menu. Shared state
 * decides which path runs: the SAVE/UPDATE button text, the "RR" reference, and the copyToRRMode,
 * isSync and activeForm flags.
 */
using MetroFramework;
using GARVEREL;
using GARVEREL.Accounting.Class;
using GARVEREL.Global.Forms;
using GARVEREL.Inventory.Adapter;
using GARVEREL.Inventory.Class;
using GARVEREL.Inventory.Forms;
using GARVEREL.Inventory.Transactions;
using GARVEREL.Purchasing.Class;
using GARVEREL.Systems.Administation.Class;
using GARVEREL.Systems.Setup.Adapter;
using GARVEREL.Systems.Setup.Class;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Garverel.Global;
using GARVEREL.Systems.Setup.Forms;
using GARVEREL.Customer.Forms;

namespace Garverel.Inventory.Forms
{
    public partial class frmTransactionIssuance : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Modal browsers this form opens. Their results come back through static events and static
        /// fields, not through these references.
        /// </summary>
        frmBrowserTransactions selectTrans;
        frmSelectItem selectItem;

        WarehouseAdapter whsAdapter;
        /// <summary>
        /// Holds the warehouse table after setClassInit. It is later replaced by whichever detail
        /// table is bound to the grid.
        /// </summary>
        System.Data.DataTable dt;
        System.Data.DataTable transtype;
        ItemAdapter iAdapter;
        GARVEREL.Inventory.Class.Item item;
        TransactionAdapterIssuance transAdapterIssuance;
        TransactionAdapterReceiving copyToRRAdapter;
    
        TransactionAdapter transAdapter;
        Issuance issuance;
        Global.Reference reference;
        Form2 mainForm;
        Issuance issuanceLine;
        private GARVEREL.Global.GlobalFunctions gf;

        /// <summary>
        /// Running counter written into the hidden "num" cell each time setGetItemResult fills a
        /// row. It is never reset here, so it keeps climbing across documents.
        /// </summary>
        int itemCounter = 1;
        decimal _maxQTY = 0;
        decimal _quantity = 0;
        string _uomcode = ""; string _itemcode = "";
        /// <summary>
        /// True after "Copy to RR". It makes dgvReceiving_CellLeave skip item lookups and quantity
        /// checks; clearForm and getReceivingTransaction set it back to false.
        /// </summary>
        bool copyToRRMode = false;
        /// <summary>
        /// Branch code of the selected franchisee, copied onto every line's SF data when an "SF"
        /// document is saved.
        /// </summary>
        string franchiseeBranchCode = string.Empty;
        /// <summary>
        /// Set by setResultValue after a lookup. The next KeyUp in the grid (barcodeNextCell) then
        /// jumps to the quantity cell, and dgvReceiving_CellLeave clears the flag again.
        /// </summary>
        private bool currentColumnBarcode = false;
        public bool morethanOneResult = false;
        /// <summary>
        /// Guards the static picker events. Only the instance that opened a picker sets this to
        /// true, and each handler resets it after one use.
        /// </summary>
        public bool activeForm = false;
        /// <summary>
        /// Maps warehouse code to description for lblBranchName. It is filled once at load, and
        /// indexing it with an unknown code throws KeyNotFoundException.
        /// </summary>
        Dictionary<string, string> warehouses = new Dictionary<string, string>();
        /// <summary>
        /// Maps warehouse code to branch code. btnGet_Click uses it to find the franchisee for a
        /// stock request.
        /// </summary>
        Dictionary<string, string> branchcodes = new Dictionary<string, string>();
        /// <summary>
        /// Static, so every instance of this form shares it. setResultValue and checkIfExist both
        /// overwrite it with a row index.
        /// </summary>
        internal static object rowIndex;
        /// <summary>
        /// Boxed int holding the grid row last left or edited. F1 and barcodeNextCell parse it to
        /// pick the row to move to.
        /// </summary>
        private object currentRow = 0;
        /// <summary>
        /// "New" or "Search". validateForm reads it to stay silent when an unchanged loaded
        /// document has a zero total.
        /// </summary>
        string commandMode = "New";
        string module = "Inventory";
        /// <summary>
        /// Key used with Roles.getAccessForForm and frmAuthorization to read this form's
        /// permissions.
        /// </summary>
        string formName = "frmTransactionIssuance";
        private bool canAdd; private bool canEdit; private bool canCancel;
        private bool canPrint; private bool canApprove; private bool canAuthorize;
        /// <summary>
        /// True after a stock request was pulled in with GET. It turns on the per-item check
        /// against srList when quantities are edited.
        /// </summary>
        private bool canBackDate; private bool isSync;
        /// <summary>
        /// Snapshot of the requested item code, UOM code and quantity (as strings) for each
        /// stock-request line. It is the upper bound used in dgvReceiving_CellLeave.
        /// </summary>
        private List<interBranchItems> srList;

        public frmTransactionIssuance()
        {
            InitializeComponent();
            // The grid's KeyUp moves focus to the quantity cell after a barcode lookup. KeyPreview
            // lets the form see F1 before the grid consumes it.
            dgvReceiving.KeyUp += new KeyEventHandler(barcodeNextCell);
            this.KeyPreview = true;
            this.KeyUp += new KeyEventHandler(KeyEvent);

            // Both events are static, so every open instance of this form is subscribed. The
            // activeForm check in each handler keeps only the instance that opened the picker from
            // acting.
            frmSelectItem.OnCellClickIssuance += new frmSelectItem.ButtonClicked(SelectedItem);
            frmBrowserTransactions.OnCellClickIssuance += new frmBrowserTransactions.CellContentClick(SelectedTransaction);
            readOnlyDatagridView();
            setClassInit();

            // Binds the type list with "Cancelled Document" filtered out and nothing selected, so
            // SelectedValue starts out null.
            setTransTypeCMB("Issuance", "<> 'Cancelled Document'");
            setContextMenu(false);
            // Permissions are read after the initial menu is built. That menu only offers Next,
            // Previous and, with a number shown, Export, and the export click checks canPrint when
            // it runs.
            setFormAccess();
            // Capped at construction time, so a date chosen in this form cannot be later than the
            // moment the form opened.
            dtpDate.MaxDate = DateTime.Now;
            lblBranchCode.Text = frmLogin.company.segment.bsegment.branch.branchCode;

            // Users without canBackDate keep the picker's default value and cannot choose another
            // date.
            if (!canBackDate) { dtpDate.Enabled = false; }
        }
        #region methods

        private void setFormAccess()
        {
            this.canAdd = Roles.getAccessForForm(this.formName, "canAdd");
            this.canEdit = Roles.getAccessForForm(this.formName, "canEdit");
            this.canCancel = Roles.getAccessForForm(this.formName, "canCancel");
            this.canPrint = Roles.getAccessForForm(this.formName, "canPrint");
            this.canApprove = Roles.getAccessForForm(this.formName, "canApprove");
            this.canBackDate = Roles.getAccessForForm(this.formName, "canBackDate");
        }
        /// <summary>
        /// Callback from frmBrowserTransactions. The chosen number is shifted by one before the
        /// descending query, the same offset convention btnPrev_Click and btnNext_Click use. For
        /// example, selecting 25 queries "26". A non-numeric string makes int.Parse throw.
        /// </summary>
        private void SelectedTransaction(string transNum)           //browse transaction 
        {
            if (activeForm == true)
            {
                getReceivingTransaction((int.Parse(transNum) + 1).ToString(), "DESC");
            }
            activeForm = false;
        }

        public void showSelectedTransaction()
        {
            // Opens the browser modally with activeForm raised, so SelectedTransaction loads the
            // picked document when the dialog fires its event.
            selectTrans = new frmBrowserTransactions("iii00", "Issuance");
            activeForm = true;
            selectTrans.ShowDialog();
        }

        private void setContextMenuToNull()
        {
            // An empty menu replaces the current one while a cancellation entry is being prepared,
            // so right-click offers nothing.
            ContextMenuStrip cm = new ContextMenuStrip();
            cm.Items.AddRange(new ToolStripItem[] { });
            this.ContextMenuStrip = cm;
        }

        /// <summary>
        /// With a document number shown and nextPrevOnly false, the menu has Next, Previous and
        /// Export to excel. Otherwise it has only Next and Previous. The sync and copy items built
        /// here are not added.
        /// </summary>
        private void setContextMenu(bool nextPrevOnly = false)
        {
            ContextMenuStrip cm = new ContextMenuStrip();
            ToolStripMenuItem tsmNext = new ToolStripMenuItem("Next");
            ToolStripMenuItem tsmPrev = new ToolStripMenuItem("Previous");
            ToolStripMenuItem tsmExcel = new ToolStripMenuItem("Export to excel");
            ToolStripMenuItem tsmSync = new ToolStripMenuItem("Sync Document");
            ToolStripMenuItem tsmCopyToRR = new ToolStripMenuItem("Copy to RR");

            tsmNext.Click += new EventHandler(menuNext_Click);
            tsmPrev.Click += new System.EventHandler(this.menuPrev_Click);
            tsmExcel.Click += new EventHandler(this.menuExcel_Click);
            tsmCopyToRR.Click += new EventHandler(this.MenuCopyRR_Click);
            tsmCopyToRR.Enabled = false;

            if (!(string.IsNullOrEmpty(lblTransNum.Text)) && !nextPrevOnly)
            {
                cm.Items.AddRange(new ToolStripItem[] { tsmNext, tsmPrev,
                                                        tsmExcel});
            }
            else
            {
                cm.Items.AddRange(new ToolStripItem[] { tsmNext, tsmPrev });
            }
            this.ContextMenuStrip = cm;
        }
        private void menuExcel_Click(object sender, EventArgs e)
        {
            // Export from the context menu needs canPrint.
            if (canPrint) { exportToExcel(); }
        }

        /// <summary>
        /// The string argument is not read; passing any string simply selects this overload. The
        /// items offered depend on canCancel and canPrint, and "Copy to RR" is created disabled, so
        /// it appears but cannot be clicked.
        /// </summary>
        private void setContextMenu(string cancelDocument)    //for cancel document
        {
            ContextMenuStrip cm = new ContextMenuStrip();
            ToolStripMenuItem tsmNext = new ToolStripMenuItem("Next");
            ToolStripMenuItem tsmPrev = new ToolStripMenuItem("Previous");
            ToolStripMenuItem tsmCancel = new ToolStripMenuItem("Cancel Document");
            ToolStripMenuItem tsmExcel = new ToolStripMenuItem("Export to excel");
            ToolStripMenuItem tsmSync = new ToolStripMenuItem("Sync Document");
            ToolStripMenuItem tsmClose = new ToolStripMenuItem("Manual Close");
            ToolStripMenuItem tsmCopyToRR = new ToolStripMenuItem("Copy to RR");
            tsmCopyToRR.Enabled = false;

            tsmNext.Click += new EventHandler(menuNext_Click);
            tsmPrev.Click += new System.EventHandler(this.menuPrev_Click);
            tsmExcel.Click += new EventHandler(this.menuExcel_Click);
            tsmSync.Click += new EventHandler(this.menuSync_Click);
            tsmClose.Click += new EventHandler(this.menuClose_Click);
            tsmCopyToRR.Click += new EventHandler(this.MenuCopyRR_Click);

            // With both rights the menu offers sync, export, manual close and copy. Cancel alone
            // adds only the disabled copy item, and print alone adds only export.
            if (canCancel && canPrint)
            {
                cm.Items.AddRange(new ToolStripItem[] { tsmNext, tsmPrev,
                                                tsmSync,tsmExcel , tsmClose, tsmCopyToRR});
            }
            else if (canCancel)
            {
                cm.Items.AddRange(new ToolStripItem[] { tsmNext, tsmPrev,
                                                        tsmCopyToRR});
            }
            else if (canPrint)
            {
                cm.Items.AddRange(new ToolStripItem[] { tsmNext, tsmPrev,
                                                        tsmExcel});
            }
            else
            {
                cm.Items.AddRange(new ToolStripItem[] { tsmNext, tsmPrev});
            }

            this.ContextMenuStrip = cm;
        }

        #region add RR transaction
        /// <summary>
        /// Turns the loaded issuance into a new receiving entry. The old reference becomes the
        /// cross reference and the old number is kept in lblSTTransNum for SaveCopyToRR. The
        /// reference becomes "RR", which executeSave uses to route the save. The grid is locked so
        /// the copied lines are saved as loaded.
        /// </summary>
        private void MenuCopyRR_Click(object sender, EventArgs e)
        {

            try
            {
                // Must run before lblReference is overwritten with "RR" on the following lines.
                txtCrossReference.Text = lblReference.Text; //set Cross Ref
                lblSTTransNum.Text = lblTransNum.Text;

                lblTransNum.Text = ""; //set RR
                lblReference.Text = "RR";
                btnSave.Enabled = true;
                btnSave.Text = "SAVE";
                disableGridView();
                txtEmpName.Enabled = false;
                txtDepartment.Enabled = false;
                this.dgvReceiving.AllowUserToAddRows = false;
                this.dgvReceiving.Columns["Barcode"].ReadOnly = true;
                // Stops dgvReceiving_CellLeave from running item lookups or stock-request quantity
                // checks on the copied lines.
                this.copyToRRMode = true;
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(mainForm, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
         
        }
        #endregion
        private void menuClose_Click(object sender, EventArgs e)
        {
            // Manual close needs either canAuthorize or a successful frmAuthorization prompt, and
            // then a Yes to the confirmation.
            if (canAuthorizeForm())
            {
                if (MetroMessageBox.Show(this, string.Format("Confirm closing of reference {0}? {1}.", lblReference.Text, cmbTranstype.Text), "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question).ToString() == "Yes")
                {
                    string errmsg = "";
                    transAdapterIssuance = new TransactionAdapterIssuance();
                    // Closes the document by its reference text. On success the form is cleared;
                    // on false nothing is shown and the form stays as it is.
                    if (transAdapterIssuance.manualCloseOfIF(lblReference.Text, out errmsg))
                    {
                        MetroMessageBox.Show(this, "Reference " + lblReference.Text + " is now closed.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        clearForm();
                    }
                }
            }
        }
        private bool canAuthorizeForm()
        {
            // Returns true at once when canAuthorize is set. Otherwise it opens frmAuthorization
            // modally and reads its static authorized flag after the dialog closes.
            if (canAuthorize) { return true; }
            else
            {
                frmAuthorization auth = new frmAuthorization(formName);
                auth.ShowDialog();

                if (frmAuthorization.authorized == true) { return true; }
                else { MetroMessageBox.Show(mainForm, "No authorization.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); return false; }
            }

        }
        private void menuCancel_Click(object sender, EventArgs e)
        {
            cancelDocument();
        }

        private void menuPrev_Click(object sender, EventArgs e)
        {
            // Menu navigation reuses the button handlers, so the same offsets apply.
            btnPrev_Click(sender, e);
        }

        private void menuNext_Click(object sender, EventArgs e)
        {
            btnNext_Click(sender, e);
        }

        private void setTransTypeCMB(string module , string condition)
        {
            transAdapter = new TransactionAdapter();
            transtype = transAdapter.getTranstype(module);

            try
            {
                // The condition is appended to the column name. The default call gives
                // "description <> 'Cancelled Document'", and a loaded document gives "description
                // = '<its type>'", so the combo then lists only that type.
                transtype.DefaultView.RowFilter = "description " + condition ?? "";


                // Binding a DataTable shows its DefaultView, so the row filter set above limits
                // the items. Rebinding can raise SelectedIndexChanged, which clears the cross
                // reference.
                cmbTranstype.DataSource = transtype;
                cmbTranstype.DisplayMember = "description";
                cmbTranstype.ValueMember = "transtype";
                // Only the new-document filter clears the selection, leaving SelectedValue null
                // until the user picks a type. Any exception from filtering or binding is
                // swallowed.
                if (condition == "<> 'Cancelled Document'")
                    cmbTranstype.SelectedIndex = -1;
                     


            }
            catch (Exception) { }
            
        }
        private void setClassInit() //initial
        {
            selectItem = new frmSelectItem("Issuance");
            whsAdapter = new WarehouseAdapter();
            iAdapter = new ItemAdapter();
            dt = new System.Data.DataTable();
            dt = whsAdapter.getWarehouse();
            transtype = new System.Data.DataTable();
            // A fresh Form2 used as the owner argument of most message boxes in this form.
            mainForm = new Form2();
        }

        private void readOnlyDatagridView()
        {
            try
            {
                // Columns filled by item lookup or by computation are locked. Barcode stays
                // editable because editing it triggers the lookup.
                this.dgvReceiving.Columns["itemDescription"].ReadOnly = true;
                this.dgvReceiving.Columns["uomCode"].ReadOnly = true;
                this.dgvReceiving.Columns["Barcode"].ReadOnly = false;
                this.dgvReceiving.Columns["uomDescription"].ReadOnly = true;
                this.dgvReceiving.Columns["price"].ReadOnly = true;
                this.dgvReceiving.Columns["total"].ReadOnly = true;
                this.dgvReceiving.Columns["conversion"].ReadOnly = true;
                this.dgvReceiving.Columns["totalConversion"].ReadOnly = true;
                this.dgvReceiving.Columns["quantity"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvReceiving.Columns["price"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvReceiving.Columns["total"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // The warehouse combo column and the "#" column are hidden; RowPostPaint draws the
                // row number in the header instead.
                this.dgvReceiving.Columns["warehouse"].Visible = false;
                this.dgvReceiving.Columns["num"].Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Callback from frmSelectItem. The chosen barcode is fed back through setResultValue,
        /// which then finds a single match and fills the row at _rowIndex.
        /// </summary>
        private void SelectedItem(object sender, EventArgs e, int _rowIndex, string _barcode)   //from frmselectitem
        {
            if (activeForm == true)
            {
                setResultValue(_rowIndex, _barcode, "Barcode");
            }
            activeForm = false;
        }

        /// <summary>
        /// Looks up an item by the text typed into a Barcode or ItemCode cell. A unique match fills
        /// the row. Several matches or none clear the row and open frmSelectItem, filtered by the
        /// same text, with activeForm raised so SelectedItem handles the pick. A barcode already
        /// used on another row clears the row and reports a duplicate.
        /// </summary>
        public void setResultValue(int rowindex, string barcode, string columnName)
        {
            rowIndex = rowindex;    //inset result in the gv at this rowindex.
            bool isExist = false;
            bool moreThanOneResult = false;
            currentColumnBarcode = true;

            item = new GARVEREL.Inventory.Class.Item();
            // columnName tells the adapter which field the text came from. isExist and
            // moreThanOneResult choose among the three branches below.
            item = iAdapter.getItem(barcode, out isExist, columnName, out moreThanOneResult);

            // The duplicate test uses the barcode of the item found, not the typed text, so an
            // item code that resolves to a barcode already on another row is rejected too.
            if (checkIfExist(item.iuom.barcode, rowindex.ToString()) == false)
            {
                // A new picker is created each time so its data source matches this search.
                selectItem = new frmSelectItem("Issuance");
                if (isExist == true && moreThanOneResult == false)
                {
                    setGetItemResult(item, rowindex);
                    return;
                }
                else if (isExist == true && moreThanOneResult == true)
                {
                    activeForm = true;
                    setGetItemResult(rowindex);
                    this.morethanOneResult = moreThanOneResult;
                    selectItem.setDatasource(barcode);
                    selectItem.ShowDialog();
                    return;
                }
                // No match at all takes the same path as several matches: the row is cleared and
                // the picker opens with the typed text.
                activeForm = true;
                setGetItemResult(rowindex);
                this.morethanOneResult = moreThanOneResult;
                selectItem.setDatasource(barcode);
                selectItem.ShowDialog();
            }
            else
            {
                // Duplicate case: the row is blanked first, then the edit is committed so the
                // empty Barcode value sticks.
                setGetItemResult(rowindex);  //clear data
                this.dgvReceiving.EndEdit();
                this.dgvReceiving.Rows[rowindex].Cells["Barcode"].Value = "";
                MetroMessageBox.Show(this.mainForm, "Barcode already exist.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Blanks a row with empty strings rather than nulls. deleteInvalidRows later removes rows
        /// whose total is empty, so a cleared row is dropped when saving.
        /// </summary>
        private void setGetItemResult(int rowindex)
        {
            try
            {
                this.dgvReceiving.EndEdit();
                this.dgvReceiving.Rows[rowindex].Cells["Barcode"].Value = "";
                // Cell 0 is the hidden "num" column, the first one in the designer's column list.
                this.dgvReceiving.Rows[rowindex].Cells[0].Value = "";
                this.dgvReceiving.Rows[rowindex].Cells["ItemCode"].Value = "";
                this.dgvReceiving.Rows[rowindex].Cells["itemDescription"].Value = "";
                this.dgvReceiving.Rows[rowindex].Cells["uomCode"].Value = "";
                this.dgvReceiving.Rows[rowindex].Cells["uomDescription"].Value = "";
                this.dgvReceiving.Rows[rowindex].Cells["quantity"].Value = "";
                this.dgvReceiving.Rows[rowindex].Cells["price"].Value = "";
                this.dgvReceiving.Rows[rowindex].Cells["total"].Value = "";
                this.dgvReceiving.Rows[rowindex].Cells["accountCode"].Value = "";
                this.dgvReceiving.Rows[rowindex].Cells["conversion"].Value = "";
                this.dgvReceiving.Rows[rowindex].Cells["totalConversion"].Value = "";
            }
            catch (Exception)
            {
            }
        }

        private void setGetItemResult(GARVEREL.Inventory.Class.Item item, int rowindex)
        {
            try
            {
                this.dgvReceiving.EndEdit();
                // string.Format with "{0:C}" receives a string, and strings ignore format
                // specifiers. The result is the invariant "N" text, so a cost of 1234.5 becomes
                // "1,234.50".
                string conversionText = string.Format("{0:C}", item.iuom.conversion.ToString("N", System.Globalization.CultureInfo.InvariantCulture));
                string costText = string.Format("{0:C}", item.iuom.cost.ToString("N", System.Globalization.CultureInfo.InvariantCulture));


                this.dgvReceiving.Rows[rowindex].Cells["Barcode"].Value = item.iuom.barcode.ToString();
                this.dgvReceiving.Rows[rowindex].Cells[0].Value = itemCounter++;
                this.dgvReceiving.Rows[rowindex].Cells["ItemCode"].Value = item.itemCode;
                this.dgvReceiving.Rows[rowindex].Cells["itemDescription"].Value = item.description;
                this.dgvReceiving.Rows[rowindex].Cells["uomCode"].Value = item.uom.uomCode;
                this.dgvReceiving.Rows[rowindex].Cells["uomDescription"].Value = item.uom.uomCode;
                // A new line starts at quantity 1, so its total equals its cost.
                // computeTotalPriceAndConversion recomputes both when the quantity is edited.
                this.dgvReceiving.Rows[rowindex].Cells["quantity"].Value = "1.00";
                this.dgvReceiving.Rows[rowindex].Cells["price"].Value = costText;
                this.dgvReceiving.Rows[rowindex].Cells["total"].Value = costText;
                this.dgvReceiving.Rows[rowindex].Cells["accountCode"].Value = " ";
                this.dgvReceiving.Rows[rowindex].Cells["conversion"].Value = conversionText;
                // Stored as a decimal, unlike the other numeric cells, which hold formatted
                // strings.
                this.dgvReceiving.Rows[rowindex].Cells["totalConversion"].Value = item.iuom.conversion * 1;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns true only when the first grid row carrying this barcode is a different row from
        /// rowindex. For example, with the barcode on row 0 and the edit on row 3 the indexes
        /// differ, so it returns true. Returns false when the match is the row itself. Also returns
        /// false when no row matches or any row's Barcode cell is null, because the resulting
        /// exception is caught.
        /// </summary>
        private bool checkIfExist(string barcode, string rowindex)
        {
            try
            {
                rowIndex = (from r in this.dgvReceiving.Rows.Cast<DataGridViewRow>()
                            where r.Cells["Barcode"].Value.ToString().Equals(barcode)
                            select r).FirstOrDefault().Index;




                // rowindex arrives as a string, so the boxed index is compared through ToString.
                if (rowIndex.ToString() == rowindex)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch { return false; }
        }

        private void KeyEvent(object sender, KeyEventArgs e)
        {
            // F1 puts the Barcode cell of the last row left into edit mode, ready for a scan.
            if (e.KeyCode == Keys.F1)
            {
                this.dgvReceiving.CurrentCell = this.dgvReceiving.Rows[int.Parse(currentRow.ToString())].Cells["Barcode"];
                this.dgvReceiving.BeginEdit(true);
            }
        }

        private void barcodeNextCell(object sender, KeyEventArgs e)
        {
            // After a lookup the next key release moves focus to quantity on the current row. The
            // flag is cleared when the cell is left.
            if (currentColumnBarcode == true)
            {
                dgvReceiving.CurrentCell = dgvReceiving.Rows[int.Parse(currentRow.ToString())].Cells["quantity"];
            }
        }

        /// <summary>
        /// Locks a loaded document's lines: no adding, no deleting and no editing of computed or
        /// item fields. The Barcode column is left writable.
        /// </summary>
        private void disableGridView()
        {
            this.dgvReceiving.AllowUserToAddRows = false;
            this.dgvReceiving.AllowUserToDeleteRows = false;
            this.dgvReceiving.Columns["Barcode"].ReadOnly = false;
            this.dgvReceiving.Columns["ItemCode"].ReadOnly = true;
            this.dgvReceiving.Columns["itemDescription"].ReadOnly = true;
            this.dgvReceiving.Columns["uomCode"].ReadOnly = true;
            this.dgvReceiving.Columns["uomDescription"].ReadOnly = true;
            this.dgvReceiving.Columns["price"].ReadOnly = true;
            this.dgvReceiving.Columns["total"].ReadOnly = true;
            this.dgvReceiving.Columns["quantity"].ReadOnly = true;
            this.dgvReceiving.Columns["accountCode"].ReadOnly = true;
            this.dgvReceiving.Columns["conversion"].ReadOnly = true;
            this.dgvReceiving.Columns["totalConversion"].ReadOnly = true;
            this.dgvReceiving.Columns["maxQty"].ReadOnly = true;
            
        }

        private void EnableDatagridView()
        {
            this.dgvReceiving.AllowUserToAddRows = true;
            this.dgvReceiving.AllowUserToDeleteRows = true;
            this.dgvReceiving.Columns["Barcode"].ReadOnly = false;
            this.dgvReceiving.Columns["ItemCode"].ReadOnly = false;
            this.dgvReceiving.Columns["itemDescription"].ReadOnly = false;
            this.dgvReceiving.Columns["uomCode"].ReadOnly = false;
            this.dgvReceiving.Columns["uomDescription"].ReadOnly = false;
            this.dgvReceiving.Columns["price"].ReadOnly = false;
            this.dgvReceiving.Columns["total"].ReadOnly = false;
            this.dgvReceiving.Columns["quantity"].ReadOnly = false;
            this.dgvReceiving.Columns["accountCode"].ReadOnly = false;
            this.dgvReceiving.Columns["conversion"].ReadOnly = false;
            this.dgvReceiving.Columns["totalConversion"].ReadOnly = false;
        }

        private void CopyToRRMode()
        {
            // Opens price and quantity for editing.
            this.dgvReceiving.Columns["price"].ReadOnly = false; //enable editing in cost(price) column
            this.dgvReceiving.Columns["quantity"].ReadOnly = false; //enable editing in quantity column
        }

        /// <summary>
        /// GET pulls a stock request into the grid. It proceeds when the browser returned any
        /// non-empty text.
        /// </summary>
        private void btnGet_Click(object sender, EventArgs e)
        {
            lblSrTransNum.Text = openStockRequestBrowser();
            if (!(string.IsNullOrEmpty(lblSrTransNum.Text)) || !string.IsNullOrWhiteSpace(lblSrTransNum.Text))
            {
                getStockRequest();
                // Assumes a type is selected; with SelectedValue null this line throws
                // NullReferenceException.
                if (cmbTranstype.SelectedValue.ToString() == "SF") //SF
                {
                    // Resolves the franchisee from the request's destination warehouse. A
                    // warehouse missing from branchcodes throws KeyNotFoundException.
                    franchiseeBranchCode = branchcodes[txtToWarehouse.Text];
                    lblCreditLimitValue.Text = transAdapterIssuance.GetFranchiseeCreditLimit(branchcodes[txtToWarehouse.Text]).ToString("N2");
                    ShowCreditLimit(true);
                }
                // Enables the per-line cap against the requested quantities in srList.
                isSync = true;
            }
        }

        public void getStockRequest()
        {
            transAdapter = new TransactionAdapter();
            transAdapterIssuance = new TransactionAdapterIssuance();
            this.issuance = new Issuance();
            this.issuance.segment = new GARVEREL.Systems.Setup.Class.Segment();
            this.issuance.bsegment = new BusinessSegments();
            this.issuance.branch = new Branch();

            // The request header is read only when that table has any record; otherwise the empty
            // Issuance built above is used.
            if (transAdapter.checkTableIfHasRecord("isrt0"))
            {
                this.issuance = transAdapterIssuance.getStockRequestTransaction(lblSrTransNum.Text);
            }
            dt = transAdapterIssuance.getStockRequestTransactionDetail(issuance.transNum.ToString());
            srList = new List<interBranchItems>();
            // Captures the requested amounts before binding so later quantity edits can be
            // compared against them.
            srList = dt.Rows.Cast<DataRow>().Select(dr => new interBranchItems() { itemcode = dr["itemcode"].ToString(), uomcode = dr["uomcode"].ToString(), quantity = dr["quantity"].ToString() }).ToList();

            foreach (DataGridViewColumn dc in this.dgvReceiving.Columns)
            {
                // Binds each designer column to the DataTable column with the same name.
                dc.DataPropertyName = dc.Name;
            }

            // Binding replaces any lines typed in by hand.
            this.dgvReceiving.DataSource = this.dt;

            decimal total = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Each detail row must have a numeric total; a DBNull makes Convert.ToDecimal
                // throw.
                total = Convert.ToDecimal(dt.Rows[i]["total"]) + total;
            }
            // Plain ToString gives no thousands separator; 1234.5 shows as "1234.5", not
            // "1,234.50".
            txtTotal.Text = total.ToString();
            cmbTranstype.Text = this.issuance.transType;
            lblReference.Text = this.issuance.reference;
            txtToWarehouse.Text = this.issuance.toWarehouse;
            txtCrossReference.Text = this.issuance.crossReference;
            // Request lines are fixed; only existing rows can be edited.
            this.dgvReceiving.AllowUserToAddRows = false;
        }
        private string openStockRequestBrowser()
        {
            frmBrowserStockRequestIssuance browser = new frmBrowserStockRequestIssuance();
            browser.ShowDialog();

            return frmBrowserStockRequestIssuance.transNum;
        }

        /// <summary>
        /// Loads a saved issuance and puts the form into Search mode. The grid is locked, Save
        /// becomes UPDATE, and the menu and status label are set from the document's flags.
        /// Navigation passes offsets into transNum: previous passes the current number, next passes
        /// current+2, and a browser pick passes pick+1. All use "DESC".
        /// </summary>
        public void getReceivingTransaction(string transNum, string orderBy)
        {
            transAdapter = new TransactionAdapter();
            if (transAdapter.checkTableIfHasRecord("iii00"))
            {
                commandMode = "Search";
                disableGridView();
                btnSave.Enabled = true;
                btnSave.Text = "UPDATE";
                btnNext.Enabled = true;
                // Loading any document leaves copy-to-RR mode; the menu below is the default for a
                // live document.
                this.copyToRRMode = false;
                setContextMenu("cancel");

                transAdapterIssuance = new TransactionAdapterIssuance();
                this.issuance = new Issuance();
                this.issuance.segment = new GARVEREL.Systems.Setup.Class.Segment();
                this.issuance.bsegment = new BusinessSegments();
                this.issuance.branch = new Branch();
                this.issuance = transAdapterIssuance.getIssuanceTransaction(transNum, orderBy);

                // Only the designer's columns appear; bound table columns without a matching
                // column are not shown.
                this.dgvReceiving.AutoGenerateColumns = false;
                this.dt = transAdapterIssuance.getIssuanceTransactionDetail(this.issuance.transNum.ToString());

                // A result of 0 means no document came back for this number. The call is repeated
                // with an empty number in ascending order.
                if (this.issuance.transNum == 0)
                {
                    getReceivingTransaction("","ASC");
                    return;
                }

                foreach (DataGridViewColumn c in this.dgvReceiving.Columns)
                {
                    c.DataPropertyName = c.Name;
                }

                this.dgvReceiving.DataSource = this.dt;

                // Rebinding limits the combo to the loaded document's type.
                setTransTypeCMB("Issuance", "= '" + issuance.transType + "'");
                // Later checks override earlier ones. A document that is both CLOSED and synced
                // shows "SYNCED" and the nav-only menu, but Save stays disabled from the CLOSED
                // branch. A "Cancelled Document" shows a blank status.
                string status ="NOT SYNCED";
                if (this.issuance.cancelled == true)
                {
                    status = "CANCELLED";
                    setContextMenu(false);
                }
                if (issuance.status == "CLOSED")
                {
                    setContextMenu("can_reverse");
                    status = "CLOSED";
                    btnSave.Enabled = false;
                }
                if (this.issuance.synced == 1)
                {
                    status = "SYNCED";
                    setContextMenu(false);
                }
                if (this.issuance.transType == "Cancelled Document")
                {
                    setContextMenu(false);
                    status = "";
                }
                if (this.issuance.transNum == 0)
                {
                    setContextMenu(false);
                }
                // Documents already copied to a receiving get only Next and Previous in the menu.
                if (this.issuance.IsCopyToRR == true)
                {
                    setContextMenu(true);
                }
                if (this.issuance.transType == "Admin Use")
                {
                    this.txtEmpName.Text = this.issuance.EmpName;
                    this.txtDepartment.Text = this.issuance.DeparmentName;
                }

                // The header fields are filled after setTransTypeCMB. Rebinding the combo can
                // raise SelectedIndexChanged, and its handler clears the cross reference and may
                // reset the warehouse box.
                labelStatus.Text = status;
                cmbTranstype.Text = this.issuance.transType;
                lblReference.Text = this.issuance.reference;
                lblTransNum.Text = this.issuance.transNum.ToString();
                txtToWarehouse.Text = this.issuance.toWarehouse;
                txtCrossReference.Text = this.issuance.crossReference;
                lblReference.Text = this.issuance.reference;
                dtpDate.Value = this.issuance.transDate;
                txtRemarks.Text = this.issuance.remarks;
                // Same invariant "N" text as the line cells, e.g. "1,234.50", so validateForm's
                // "0.00" comparison matches an empty document.
                string total = string.Format("{0:C}", this.issuance.total.ToString("N", System.Globalization.CultureInfo.InvariantCulture));
                txtTotal.Text = total;
                lblBranchCode.Text = this.issuance.branch.branchCode;
                lblBranchName.Text = this.issuance.branch.description;

                txtCrossReference.Enabled = true;
                txtToWarehouse.Enabled = false;
                txtRemarks.Enabled = true;
                // Only remarks and cross reference stay editable; executeUpdate writes just those
                // two.
                dtpDate.Enabled = false;

                if (this.issuance.transNum == 0)
                {
                    btnCancel.Enabled = false;
                }

                if(!string.IsNullOrEmpty(this.issuance.toWarehouse))
                {
                    // A warehouse code that is not in the dictionary filled at load throws
                    // KeyNotFoundException here.
                    lblBranchName.Text = this.warehouses[this.issuance.toWarehouse];
                }
                else
                {
                    lblBranchName.Text = string.Empty;
                }

            }
        }

        private void txtCrossReference_Leave(object sender, EventArgs e) //formatting cross reference
        {
            this.reference = new Garverel.Global.Reference();

            // Only entries of 3 to 11 characters are reformatted through Reference.setReference to
            // width 10. Shorter or longer text is left as typed.
            if (txtCrossReference.Text.Length <= 11 && txtCrossReference.Text.Length >= 3 && txtCrossReference.Text != "")
            {
                txtCrossReference.Text = reference.setReference(txtCrossReference.Text, 10);
                if (cmbTranstype.Text == "Stock Transfer" || cmbTranstype.Text == "Stock Transfer Request")
                {
                    // Both stock-transfer types need the formatted reference to start with "SR".
                    // Otherwise a message appears, but the text is kept.
                    if (txtCrossReference.Text.Substring(0, 2).ToUpper() != "SR")
                    {
                        MetroMessageBox.Show(mainForm, "Stock Transfer required SR reference.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void dgvReceiving_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            
            // The number is left-padded to as many digits as RowCount has. With 120 rows, row
            // index 4 is drawn as "005".
            string rowIdx = (e.RowIndex + 1).ToString();
            
            while (rowIdx.Length < dgv.RowCount.ToString().Length)
            {
                rowIdx = String.Format("0{0}", rowIdx);
            }
            
            SizeF size = e.Graphics.MeasureString(rowIdx, this.Font);
            // The header only grows, never shrinks, to fit the text plus 20 pixels.
            if (dgv.RowHeadersWidth < (int)(size.Width + 20))
            {
                dgv.RowHeadersWidth = (int)(size.Width + 20);
            }
           
            Brush b = SystemBrushes.ControlText;

            e.Graphics.DrawString(rowIdx, dgv.Font, b, e.RowBounds.Location.X + (15), e.RowBounds.Location.Y + ((e.RowBounds.Height - size.Height) / 2));
        }

        /// <summary>
        /// Runs before the cell loses focus. In normal mode a pending edit in Barcode or ItemCode
        /// triggers the lookup. A quantity edit on a stock-request document is capped at the
        /// requested amount. Every path then records the row, re-totals and commits the edit.
        /// </summary>
        private void dgvReceiving_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            this.currentColumnBarcode = false;
            // The row is taken from CurrentRow, not e.RowIndex; the lookup and the cap write to
            // this row.
            int rowindex = this.dgvReceiving.CurrentRow.Index;
            if (!copyToRRMode)
            {
                // Only a cell still in edit mode counts. Moving through Barcode without typing
                // does not repeat the lookup.
                if (this.dgvReceiving.CurrentCell != null && this.dgvReceiving.IsCurrentCellInEditMode
                    && (this.dgvReceiving.CurrentCell.ColumnIndex == Barcode.Index || dgvReceiving.CurrentCell.ColumnIndex == ItemCode.Index))
                {
                    string columnName = "";
                    string item = "";
                    // EditedFormattedValue holds the typed text before it is committed to Value.
                    item = this.dgvReceiving.Rows[e.RowIndex].Cells[this.dgvReceiving.CurrentCell.ColumnIndex].EditedFormattedValue.ToString();
                    columnName = this.dgvReceiving.Columns[this.dgvReceiving.CurrentCell.ColumnIndex].Name;
                    setResultValue(rowindex, item, columnName);                      
                }
                #region checking for Quantity for SR
                else if (this.dgvReceiving.CurrentCell != null && this.dgvReceiving.CurrentCell.ColumnIndex == this.quantity.Index)
                {
                    if (isSync)
                    {
                        int _rowIndex = this.dgvReceiving.CurrentCell.RowIndex;
                        // A non-numeric quantity makes decimal.Parse throw here, and nothing in
                        // this handler catches it.
                        _quantity = decimal.Parse(this.dgvReceiving.Rows[_rowIndex].Cells["quantity"].EditedFormattedValue.ToString());
                        _itemcode = this.dgvReceiving.Rows[_rowIndex].Cells["itemcode"].EditedFormattedValue.ToString();
                        _uomcode = this.dgvReceiving.Rows[_rowIndex].Cells["uomcode"].EditedFormattedValue.ToString();

                        foreach (interBranchItems sr in srList)
                        {
                            if (_itemcode == sr.itemcode && _uomcode == sr.uomcode)
                            {
                                // Matched by item and UOM together. For example, requested 10 and
                                // entered 12 gives a warning, and the cell goes back to 10.
                                if (_quantity > Convert.ToDecimal(sr.quantity))
                                {
                                    string message = "Quantity is greater than the requested stock. " + Convert.ToDecimal(sr.quantity);
                                    MetroMessageBox.Show(mainForm, message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    this.dgvReceiving.Rows[rowindex].Cells["quantity"].Value = Convert.ToDecimal(sr.quantity);
                                    this.dgvReceiving.RefreshEdit();
                                    // Mono ends the edit (and prices the line) before this runs.
                                    computeTotalPriceAndConversion(rowindex, rowindex);
                                }
                            }
                        }
                    }
                }
                #endregion
            }
            // Recorded for F1 and barcodeNextCell.
            currentRow = rowindex;
            computeTotal();
            // Marking the cell dirty and ending the edit commits the typed value. CellEndEdit then
            // re-prices the line.
            this.dgvReceiving.NotifyCurrentCellDirty(true);
            this.dgvReceiving.EndEdit();
            this.dgvReceiving.NotifyCurrentCellDirty(false);

        }

        /// <summary>
        /// Re-prices one line. Values are read from rowIndex, the edited row, and written to
        /// rowindex, the current row. Any parse failure is swallowed and the line is left
        /// unchanged.
        /// </summary>
        private void computeTotalPriceAndConversion(int rowIndex, int rowindex)
        {
            try
            {
                decimal maxQty = 0, quantity = 0, price = 0, conversion = 0;

                quantity = decimal.Parse(this.dgvReceiving.Rows[rowIndex].Cells["quantity"].EditedFormattedValue.ToString());
                price = decimal.Parse(this.dgvReceiving.Rows[rowIndex].Cells["price"].EditedFormattedValue.ToString());
                conversion = decimal.Parse(this.dgvReceiving.Rows[rowIndex].Cells["conversion"].EditedFormattedValue.ToString());

                // For a new document, with no number and a reference of "-" or "RR", maxQty
                // follows whatever quantity is entered. The cap below then never fires. Documents
                // with a real reference keep their stored maxQty.
                if (String.IsNullOrEmpty(lblTransNum.Text) && lblReference.Text.Length <= 1)
                {
                    this.dgvReceiving.Rows[rowIndex].Cells["maxQty"].Value = quantity; //max quantity of each items upon transaction.
                }
              
                maxQty = decimal.Parse(this.dgvReceiving.Rows[rowIndex].Cells["maxQTY"].EditedFormattedValue.ToString());
                #region checking for Quantity for SR
                // On stock-request documents the line is priced once here with the entered
                // quantity and again below after the maxQty cap.
                if (isSync)
                {
                    if (this.dgvReceiving.CurrentCell != null && this.dgvReceiving.CurrentCell.ColumnIndex == this.quantity.Index)
                    {
                        computeQuantityAndPrice(rowindex, price, quantity, conversion);
                    }
                }
                #endregion
                if (this.dgvReceiving.CurrentCell != null && this.dgvReceiving.CurrentCell.ColumnIndex == this.quantity.Index)
                {
                    // For example, with maxQty 5 and 8 entered, a "Max quantity is 5" warning
                    // shows and the line is priced at 5.
                    if (quantity > maxQty)
                    {
                        MetroMessageBox.Show(mainForm, string.Format("Max quantity is {0}", maxQty), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        quantity = maxQty;
                        this.dgvReceiving.Rows[rowIndex].Cells["quantity"].Value = quantity;
                    }
                    computeQuantityAndPrice(rowindex, price, quantity, conversion);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes the line as invariant "N" text. With price 12.5, quantity 3 and conversion 12 it
        /// gives price "12.50", quantity "3.00", total conversion "36.00" and total "37.50".
        /// </summary>
        private void computeQuantityAndPrice(int rowindex, decimal sellingPrice, decimal quantity, decimal conversion)
        {
            string quantityText = string.Format("{0:C}", quantity.ToString("N", System.Globalization.CultureInfo.InvariantCulture));
            string totalConversionText = string.Format("{0:C}", (conversion * quantity).ToString("N", System.Globalization.CultureInfo.InvariantCulture));
            string total = string.Format("{0:C}", (sellingPrice * quantity).ToString("N", System.Globalization.CultureInfo.InvariantCulture));
            string priceText = string.Format("{0:C}", (sellingPrice).ToString("N", System.Globalization.CultureInfo.InvariantCulture));
            this.dgvReceiving.Rows[rowindex].Cells["price"].Value = priceText;
            this.dgvReceiving.Rows[rowindex].Cells["quantity"].Value = quantityText;
            this.dgvReceiving.Rows[rowindex].Cells["totalConversion"].Value = totalConversionText;
            this.dgvReceiving.Rows[rowindex].Cells["total"].Value = total;
        }

        private void computeTotal()
        {
            try
            {
                // Convert.ToDecimal(null) is 0, so the empty new-row counts as nothing. For
                // example, line totals "1,234.50" and "10.00" give "1,244.50". An unparseable cell
                // leaves txtTotal unchanged.
                decimal total = (from DataGridViewRow t in this.dgvReceiving.Rows select Convert.ToDecimal(t.Cells["total"].Value)).Sum();
                string totals = string.Format("{0:C}", total.ToString("N", System.Globalization.CultureInfo.InvariantCulture));
                this.txtTotal.Text = totals;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns true only when a type is selected, the required header fields pass and the
        /// type-specific rule passes. The add-row is switched off during the checks so it is not
        /// counted, and back on afterwards.
        /// </summary>
        private bool validateForm(Form2 mainForm)
        {
            // No selected type fails silently, without a message.
            if(this.cmbTranstype.SelectedValue == null)
            { return false; }

            if (validateFields())
            {
                bool result = false;
                this.dgvReceiving.AllowUserToAddRows = false;

                decimal creditLimit;
                creditLimit = 0;
                // The label holds "N2" text such as "5,000.00". An empty or unparseable label
                // leaves the limit at 0, so any positive SF total is refused.
                if (decimal.TryParse(lblCreditLimitValue.Text, out creditLimit))
                {
                    creditLimit = Convert.ToDecimal(lblCreditLimitValue.Text);
                }

                // AU (admin use) needs department, employee and warehouse, even though
                // validateFields lets AU through.
                if (cmbTranstype.SelectedValue.ToString() == "AU" && (String.IsNullOrEmpty(txtDepartment.Text) ||String.IsNullOrEmpty(txtEmpName.Text) ||
                        String.IsNullOrEmpty(txtToWarehouse.Text))) //AU
                {
                    MetroMessageBox.Show(mainForm, "Fill required fields.\n - Employee name\n - Department\n - Warehouse", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    result = false;
                }
                else if (cmbTranstype.SelectedValue.ToString() == "SF" && creditLimit < Convert.ToDecimal(this.txtTotal.Text)) //SF
                {
                    MetroMessageBox.Show(mainForm, "Credit limit exceed. It cannot save transaction.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    result = false;
                }
                else if (this.dgvReceiving.Rows.Count != 0 && this.dgvReceiving.Rows != null)
                {
                    // A zero total fails. In Search mode it fails silently; in New mode it shows
                    // the "at least one item" message.
                    if (this.txtTotal.Text != "0.00" && !string.IsNullOrEmpty(this.cmbTranstype.Text))
                    {
                        result = true;
                    }
                    else if (commandMode == "Search")
                    {
                        commandMode = "Search";
                    }
                    else
                    {
                        MetroMessageBox.Show(mainForm, "Fill required fields.\n - require atleast 1 items in worksheet))", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else if (this.dgvReceiving.Rows.Count < 1)
                {
                    MetroMessageBox.Show(mainForm, "require atleast 1 items in worksheet", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    result = false;
                }
                else
                {
                    result = true;
                }
                this.dgvReceiving.AllowUserToAddRows = true;
                return result;
            }
            else
            {
                MetroMessageBox.Show(mainForm, "Fill required fields", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        private bool validateFields()
        {
            // Spoilage and admin use need no cross reference or warehouse here.
            if (cmbTranstype.SelectedValue.ToString() == "AU" || cmbTranstype.SelectedValue.ToString() == "SP")//admin use//spoilage
            {
                return true;
            }
            // The single | evaluates both sides, so either the "SO" code or the "Stock Out" text
            // triggers the warehouse-only check.
            if (cmbTranstype.SelectedValue.ToString() == "SO" | cmbTranstype.Text == "Stock Out")
            {
                return checkToWarehouse();
            }
            if (cmbTranstype.SelectedValue.ToString() == "ST")  // Stock Transfer
            {
                return checkToWarehouse();
            }

            // & rather than && runs both checks, so both labels turn red at once when both fields
            // are empty.
            return checkCrossReference() & checkToWarehouse();
        }

        private bool checkCrossReference()
        {
            if (this.txtCrossReference.Text == "")
            {
                lblCrossReference.ForeColor = Color.Red;
                lblCrossReference.ForeColor = Color.Red;

                return false;
            }
            lblCrossReference.ForeColor = Color.Black;
            lblCrossReference.ForeColor = Color.Black;

            return true;
        }

        private bool checkToWarehouse()
        {
            if (this.txtToWarehouse.Text == "")
            {
                lblToWarehouse.ForeColor = Color.Red;
                lblToWarehouse.ForeColor = Color.Red;

                return false;
            }
            lblToWarehouse.ForeColor = Color.Black;
            lblToWarehouse.ForeColor = Color.Black;
            return true;
        }

        public void btnSave_Click(object sender, EventArgs e)
        {
            // Rows left with an empty total are removed before validation, so they do not trip the
            // zero-cost or zero-quantity checks.
            deleteInvalidRows();
            try
            { 
                // Moving the current cell commits any pending edit and fires its leave and
                // end-edit handlers first. With no rows at all this throws, and the catch below
                // shows the message.
                this.dgvReceiving.CurrentCell = this.dgvReceiving.Rows[0].Cells["Barcode"];
                bool saveTransaction = false;
                saveTransaction = validateForm(mainForm);

                // The button text selects the path. Without canAdd or canEdit the click does
                // nothing, with no message.
                if (btnSave.Text == "SAVE")
                {
                    if (canAdd)
                    {
                        executeSave(saveTransaction);
                    }
                }
                else if (btnSave.Text == "UPDATE")
                {
                    if (canEdit)
                    {
                        executeUpdate(saveTransaction);
                    }
                }
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(mainForm, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void executeUpdate(bool saveTransaction)
        {
            string errMsg = "";
            this.transAdapter = new GARVEREL.Inventory.Adapter.TransactionAdapter();
            // Only remarks and cross reference are sent, keyed by the reference; lines and totals
            // are not rewritten.
            if (this.transAdapter.updateRemarks(this.lblReference.Text, "iii00", this.txtRemarks.Text, this.txtCrossReference.Text, out errMsg))
            {
                MetroMessageBox.Show(this.mainForm, "Changes saved.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                clearForm();
            }
            else
            {
                errMsg = errMsg.ToString();
                MetroMessageBox.Show(this.mainForm, "Failed to update.\n" + errMsg, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void executeSave(bool saveTransaction)
        {
            if (saveTransaction)
            {
                DialogResult confirmation;
                // The "RR" reference set by MenuCopyRR_Click routes the save to SaveCopyToRR.
                if (this.lblReference.Text == "RR")
                {
                    confirmation = MetroMessageBox.Show(this.mainForm, "Save Copy to RR transaction?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                }
                else
                {
                    confirmation = MetroMessageBox.Show(this.mainForm, "Save transaction as " + this.cmbTranstype.Text + "?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                }
                
                if (confirmation == DialogResult.Yes)
                {
                    ItemAdapter iAdap = new ItemAdapter();
                    this.transAdapterIssuance = new TransactionAdapterIssuance();
                    List<Issuance> issuanceList = new List<Issuance>();
                    // Builds one Issuance per row. Rows with a price, quantity or total go into
                    // issuanceList. Every object also gets the header fields, and the one built
                    // last is passed to registerIssuance as the header.
                    foreach (DataGridViewRow dr in this.dgvReceiving.Rows) //for saving items.
                    {
                        this.issuance = new Issuance();
                        issuance.item = new GARVEREL.Inventory.Class.Item();
                        issuance.uom = new UnitOfMeasure();
                        issuance.coa = new ChartOfAccount();
                        issuance.segment = new GARVEREL.Systems.Setup.Class.Segment();
                        issuance.SF = new StockFranchisee();
                        issuance.segment.bsegment = new BusinessSegments();
                        issuance.segment.bsegment.branch = new Branch();
                        issuance.iuom = new ItemUnitOfMeasure();

                        // For franchisee issues each line carries the branch, type code and the
                        // whole document total as its charge.
                        if (cmbTranstype.SelectedValue.ToString() == "SF") //SF
                        {
                            issuance.SF.BranchCode = franchiseeBranchCode;
                            issuance.SF.TransType = cmbTranstype.SelectedValue.ToString();
                            issuance.SF.ChargeAmount = Convert.ToDecimal(txtTotal.Text);
                        }
                        if (dr.Cells["total"].Value != null || dr.Cells["quantity"].Value != null || dr.Cells["price"].Value != null)
                        {
                            string price;
                            string quantity;
                            price = dr.Cells["price"].Value.ToString();
                            quantity = dr.Cells["quantity"].EditedFormattedValue.ToString();

                            // One bad line aborts the whole save. decimal.Parse accepts the "N"
                            // text with thousands separators, e.g. "1,234.50".
                            if (price == string.Empty || decimal.Parse(price) <= 0.00M)
                            {
                                MetroMessageBox.Show(this.mainForm, "Zero cost detected. It cannot proceed with the transaction.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            else if (quantity == string.Empty || decimal.Parse(quantity) <= 0.00M)
                            {
                                MetroMessageBox.Show(this.mainForm, "Zero quantity detected. It cannot proceed with the transaction.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            else
                            {
                                this.issuance.iuom.barcode = dr.Cells["Barcode"].Value.ToString();
                                this.issuance.item.itemCode = dr.Cells["ItemCode"].Value.ToString();
                                this.issuance.item.description = dr.Cells["itemDescription"].Value.ToString();
                                this.issuance.uom.uomCode = dr.Cells["uomCode"].Value.ToString();
                                this.issuance.uom.uomdescription = dr.Cells["uomCode"].Value.ToString();
                                this.issuance.quantity = decimal.Parse(dr.Cells["quantity"].Value.ToString());
                                this.issuance.price = decimal.Parse(dr.Cells["price"].Value.ToString());
                                this.issuance.detailTotal = decimal.Parse(dr.Cells["total"].Value.ToString());
                                this.issuance.coa.accountCode = dr.Cells["accountCode"].Value.ToString();
                                this.issuance.iuom.conversion = decimal.Parse(dr.Cells["conversion"].Value.ToString());
                                this.issuance.iuom.totalConversion = decimal.Parse(dr.Cells["totalConversion"].Value.ToString());

                                decimal runningQuantity = 0;
                                decimal runningValue = 0;
                                decimal _preCost = 0;
                                decimal _dtotal = 0;
                                decimal _dqty = 0;

                                // Issues take stock out, so quantity and value go in negative. A
                                // "Cancelled Document" puts them back positive. For example,
                                // quantity 2 at conversion 12 with total 100 gives -24 and -100.
                                if (this.cmbTranstype.Text !="Cancelled Document")
                                {
                                    _dtotal = this.issuance.detailTotal * -1;
                                    _dqty = (this.issuance.quantity * this.issuance.iuom.conversion)*-1;
                                }
                                else
                                {
                                    _dtotal = this.issuance.detailTotal ;
                                    _dqty = this.issuance.quantity * this.issuance.iuom.conversion;
                                }
                                // The adapter returns the line cost and, through out parameters,
                                // the item's running quantity and value after this movement.
                                this.issuance.iuom.cost = iAdap.computeForAveragePrice(this.issuance.item.itemCode, _dqty, issuance.price, this.issuance.uom.uomCode, this.issuance.iuom.conversion, _dtotal, false, out runningQuantity, out runningValue, out _preCost);
                                this.issuance.item.runningQuantity = runningQuantity;
                                this.issuance.item.runningValue = runningValue;

                                issuanceList.Add(issuance);
                            }
                        }
                        // These assignments sit outside the row condition, so they also reach
                        // objects for rows that were skipped.
                        issuance.transType = this.cmbTranstype.Text;
                        issuance.segment.segmentCode = frmLogin.company.segment.segmentCode;
                        issuance.segment.bsegment.bussinessSegmentCode = frmLogin.company.segment.bsegment.bussinessSegmentCode;
                        issuance.segment.bsegment.branch.branchCode = frmLogin.company.segment.bsegment.branch.branchCode;
                        issuance.toWarehouse = this.txtToWarehouse.Text;
                        issuance.fromWarehouse = frmLogin.company.warehouse.warehouseCode;
                        issuance.crossReference = this.txtCrossReference.Text;
                        issuance.reference = this.lblReference.Text;
                        issuance.transDate = dtpDate.Value;
                        issuance.total = decimal.Parse(this.txtTotal.Text);
                        issuance.remarks = this.txtRemarks.Text;
                        issuance.EmpName = !string.IsNullOrEmpty(this.txtEmpName.Text) ? this.txtEmpName.Text : null;
                        issuance.DeparmentName = !string.IsNullOrEmpty(this.txtDepartment.Text) ? this.txtDepartment.Text : null;
                    }

                    string errMsg = "";
                    int transNum = 0;

                    if (this.lblReference.Text == "RR")
                    {
                        if (SaveCopyToRR() == true)
                        {
                            MetroMessageBox.Show(this.mainForm, "Transaction saved.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            clearForm();
                        }
                    }
                    else
                    {
                        // The last object built serves as the document header; issuanceList holds
                        // the lines.
                        if (this.transAdapterIssuance.registerIssuance(this.issuance, issuanceList, out errMsg, out transNum))
                        {
                            MetroMessageBox.Show(this.mainForm, "Transaction saved.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            clearForm();
                        }
                        else
                        {
                            errMsg = errMsg.ToString();
                            MetroMessageBox.Show(this.mainForm, "Failed to record transaction.\n" + errMsg, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a closed receiving from the copied lines, with quantities and values positive. It
        /// records the source issuance number from lblSTTransNum and registers everything in one
        /// call. Exceptions are rethrown to btnSave_Click.
        /// </summary>
        private bool SaveCopyToRR()
        {
            try
            {
                TransactionAdapterReceiving transAdap = new TransactionAdapterReceiving();
                Receiving receiving = null;
                StockTransferReverse revSt = new StockTransferReverse();

                ItemAdapter iAdap = new ItemAdapter();

                List<Receiving> receivingList = new List<Receiving>();

                string customerPo = string.Empty;
                string termDetails = string.Empty;

                this.copyToRRAdapter = new TransactionAdapterReceiving();
                foreach (DataGridViewRow dr in this.dgvReceiving.Rows)
                {

                    // Stops at the first row without an item code, such as the add-row at the end.
                    if (dr.Cells["itemcode"].Value == null)
                    {
                        break;
                    }

                    receiving = new Receiving();
                    receiving.item = new GARVEREL.Inventory.Class.Item();
                    receiving.uom = new UnitOfMeasure();
                    receiving.coa = new ChartOfAccount();
                    receiving.segment = new GARVEREL.Systems.Setup.Class.Segment();
                    receiving.segment.bsegment = new BusinessSegments();
                    receiving.segment.bsegment.branch = new Branch();
                    receiving.iuom = new ItemUnitOfMeasure();
                    receiving.vendor = new Vendor();

                    string price = dr.Cells["price"].Value.ToString();
                    string quantity = dr.Cells["quantity"].Value.ToString();

                    receiving.iuom.barcode = dr.Cells["Barcode"].Value.ToString();
                    receiving.item.itemCode = dr.Cells["ItemCode"].Value.ToString();
                    receiving.item.description = dr.Cells["itemDescription"].Value.ToString();
                    receiving.uom.uomCode = dr.Cells["uomCode"].Value.ToString();
                    receiving.uom.uomdescription = dr.Cells["uomDescription"].Value.ToString();
                    receiving.quantity = decimal.Parse(dr.Cells["quantity"].Value.ToString());
                    receiving.iuom.lastPurchasePrice = decimal.Parse(dr.Cells["price"].Value.ToString());
                    receiving.detailTotal = decimal.Parse(dr.Cells["total"].Value.ToString());
                    // A missing account code is sent as "0".
                    receiving.coa.accountCode = dr.Cells["accountCode"].Value == null ? "0" : dr.Cells["accountCode"].Value.ToString();
                    receiving.iuom.conversion = decimal.Parse(dr.Cells["conversion"].Value.ToString());
                    receiving.iuom.totalConversion = decimal.Parse(dr.Cells["totalConversion"].Value.ToString());

                    #region Cost trapping 
                    // runningVal becomes dummyrunningValue, or 0.00 when the cell is empty or not
                    // numeric.
                    if (dr.Cells["runningVal"].Value == null)
                    {
                        receiving.item.dummyrunningValue = 0.00M;
                    }
                    else
                    {
                        decimal parsedRunningVal = 0;
                        if (decimal.TryParse(dr.Cells["runningVal"].Value.ToString(), out parsedRunningVal))
                        {
                            receiving.item.dummyrunningValue = Convert.ToDecimal(dr.Cells["runningVal"].Value.ToString());
                        }
                        else
                        {
                            receiving.item.dummyrunningValue = 0.00M;
                        }
                    }
                    #endregion

                        decimal runningQuantity = 0;
                        decimal runningValue = 0;
                        decimal _preCost = 0;
                        decimal _dtotal = 0;
                        decimal _dqty = 0;

                        // Incoming stock, so unlike executeSave the quantity and total are not
                        // negated.
                        _dtotal = receiving.detailTotal;
                        _dqty = receiving.quantity * receiving.iuom.conversion;

                        receiving.iuom.cost = iAdap.computeForAveragePrice(receiving.item.itemCode,
                         _dqty,
                         receiving.iuom.lastPurchasePrice,
                         receiving.uom.uomCode,
                         receiving.iuom.conversion,
                         _dtotal,
                         false,
                         out runningQuantity, out runningValue, out _preCost);

                        receiving.item.runningQuantity = runningQuantity;
                        receiving.item.runningValue = runningValue;
                        receivingList.Add(receiving);

                        // lblSTTransNum holds the issuance number saved by MenuCopyRR_Click.
                        // Non-numeric text makes Int32.Parse throw.
                        receiving.inventoryRequestTransNum = Int32.Parse(lblSTTransNum.Text);
                        receiving.transType = this.cmbTranstype.Text;
                        receiving.segment.segmentCode = frmLogin.company.segment.segmentCode;
                        receiving.segment.bsegment.bussinessSegmentCode = frmLogin.company.segment.bsegment.bussinessSegmentCode;
                        receiving.segment.bsegment.branch.branchCode = frmLogin.company.segment.bsegment.branch.branchCode;
                        receiving.toWarehouse = this.txtToWarehouse.Text;
                        receiving.fromWarehouse = frmLogin.company.warehouse.warehouseCode;
                        receiving.crossReference = this.txtCrossReference.Text;
                        receiving.reference = this.lblReference.Text;
                        receiving.transDate = dtpDate.Value;
                        receiving.vendor.vendorCode = string.Empty;
                        receiving.total = decimal.Parse(this.txtTotal.Text);
                        receiving.remarks = this.txtRemarks.Text;
                        // Fixed status and type override the combo text assigned above.
                        receiving.status = "CLOSED";
                        receiving.transType = "Receiving Report";
                    }

                    string errMsg = "";
                    int transNum = 0;
                    // Header is the last receiving built in the loop. If no row had an item code
                    // it is still null.
                    if (transAdap.registerReceiving(receiving, receivingList, revSt, false, true, out errMsg, out transNum) == true)
                    {
                        return true;
                    }
                    else
                    {
                        errMsg = errMsg.ToString();
                        MetroMessageBox.Show(this.mainForm, "Failed to record transaction.\n" + errMsg, "Result", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
            }
            catch
            {
                throw;
            }

        }

        private void menuSync_Click(object sender, EventArgs e)
        {

            // The stock request's status is updated only after the sync reports success, keyed by
            // cross reference and destination warehouse.
            if (synchingST())
            {
                transAdapterIssuance.updateStatusSR(txtCrossReference.Text, txtToWarehouse.Text);
            }

        }
        public bool synchingST()
        {
            bool result = false;
            // transAdapter is the instance left by the last setTransTypeCMB or navigation call.
            if (transAdapter.checkTableIfHasRecord("iii00"))
            {
                setContextMenu("cancel");
                
                List<Issuance> issuanceList = new List<Issuance>();
                transAdapterIssuance = new TransactionAdapterIssuance();
                this.issuance = new Issuance();
                this.issuance.segment = new GARVEREL.Systems.Setup.Class.Segment();
                this.issuance.bsegment = new BusinessSegments();
                this.issuance.branch = new Branch();

                // Header fetched with number+1 and "DESC", the same offset SelectedTransaction
                // uses. The detail lines below use the shown number as is.
                this.issuance = transAdapterIssuance.getIssuanceTransaction(((Convert.ToInt32(lblTransNum.Text)) + 1).ToString(), "DESC");
                
                this.dt = transAdapterIssuance.getIssuanceTransactionDetail(Convert.ToInt32(lblTransNum.Text).ToString());
                foreach (DataRow dr in dt.Rows)
                {
                    issuanceLine = new Issuance();
                    issuanceLine.item = new GARVEREL.Inventory.Class.Item();
                    issuanceLine.iuom = new ItemUnitOfMeasure();

                    issuanceLine.item.itemCode = dr["itemcode"].ToString();
                    // Each line sends its item code, price as cost, and quantity.
                    issuanceLine.iuom.cost = Convert.ToDecimal(dr["price"]);
                    issuanceLine.item.quantity = Convert.ToDecimal(dr["quantity"]);

                    issuanceList.Add(issuanceLine);
                }

                if (transAdapterIssuance.syncST(this.issuance, issuanceList, Convert.ToInt32(lblTransNum.Text).ToString(), lblReference.Text))
                {
                    MetroMessageBox.Show(this.mainForm, "Transaction synced.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    result = true;
                }
                else
                {
                    MetroMessageBox.Show(this.mainForm, "Transaction not synced.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    result = false;
                }
            }
            return result;
        }
        private void deleteInvalidRows()
        {
            // The add-row is switched off so it is neither matched nor removed; removing the
            // uncommitted new row throws InvalidOperationException.
            this.dgvReceiving.AllowUserToAddRows = false;
            string totalValue = "";
            // ToList takes a snapshot first, because removing rows while enumerating the live
            // collection would change it mid-loop.
            foreach (DataGridViewRow row in (from r in this.dgvReceiving.Rows.Cast<DataGridViewRow>() where r.Cells["total"].EditedFormattedValue.ToString() == totalValue select r).ToList())
            {
                this.dgvReceiving.Rows.RemoveAt(row.Index);
            }
            this.dgvReceiving.AllowUserToAddRows = true;
        }

        private void clearForm()
        {
            commandMode = "New";

            try
            {
                // A bound grid is emptied through its DataTable. Rows.Clear throws on a bound
                // grid, and that is swallowed.
                DataTable gridTable = (DataTable)this.dgvReceiving.DataSource;
                if (gridTable != null)
                {
                    gridTable.Clear();
                }
                this.dgvReceiving.Rows.Clear();
            }
            catch (Exception)
            {
            }

            txtTotal.Text = "0.00";
            lblTransNum.Text = "";
            lblReference.Text = "-";
            txtCrossReference.Text = "";
            txtToWarehouse.Text = "";
            labelStatus.Text = "";
            // Rebinding with the default filter clears the selection again.
            setTransTypeCMB("Issuance", "<> 'Cancelled Document'");
            txtRemarks.Text = "";

            txtCrossReference.Enabled = true;
            txtToWarehouse.Enabled = true;

            // Restores the default locks, then reopens the fields a user types into.
            readOnlyDatagridView();

            this.dgvReceiving.Columns["Barcode"].ReadOnly = false;
            this.dgvReceiving.Columns["ItemCode"].ReadOnly = false;
            this.dgvReceiving.Columns["quantity"].ReadOnly = false;
            this.dgvReceiving.Columns["accountCode"].ReadOnly = false;
            this.dgvReceiving.AllowUserToAddRows = true;
            this.dgvReceiving.AllowUserToDeleteRows = true;
            this.dgvReceiving.Refresh();
            try
            {
                dgvReceiving.Rows.Clear();
            }
            catch { }

            btnNext.Enabled = false;
            btnCancel.Enabled = false;
            btnSave.Enabled = true;
            btnPrev.Enabled = true;
            ShowCreditLimit(false);
            lblBranchName.Text = "";
            lblCreditLimitValue.Text = "";
            franchiseeBranchCode = string.Empty;
            // "0" matches the designer's default for this hidden label.
            lblSTTransNum.Text = "0";
            this.copyToRRMode = false;
            isSync = false;
            srList = null;
        }

        public void btnPrev_Click(object sender, EventArgs e)
        {
            // Passes the shown number with "DESC". An empty number is passed as "".
            getReceivingTransaction(lblTransNum.Text, "DESC");
            btnNext.Enabled = true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            cancelDocument();
        }

        private void cancelDocument()
        {
            // Prepares a new "Cancelled Document" entry that points at the loaded one. executeSave
            // later books its lines with positive quantities to reverse the issue.
            setContextMenuToNull(); //cancelling
            #region setcmb
            // Done before the cross reference is set, since rebinding may raise
            // SelectedIndexChanged, whose handler clears txtCrossReference.
            this.setCMB();
            #endregion
            // The cancelled document's reference becomes the new entry's cross reference, so
            // checkCrossReference passes.
            this.txtCrossReference.Text = lblReference.Text;
            lblReference.Text = "";
            lblTransNum.Text = "";
            txtCrossReference.Enabled = false;
            txtToWarehouse.Enabled = false;
            this.txtRemarks.Text = "";
            btnSave.Enabled = true;
            btnNext.Enabled = false;
            btnPrev.Enabled = false;
            btnCancel.Enabled = false;
            this.txtRemarks.Enabled = true;
            this.dtpDate.Enabled = false;
            btnSave.Text = "SAVE";
            // The date is set to today and locked, with no back-dating.
            this.dtpDate.Value = DateTime.Today;

        }

        private void setCMB()
        {
            // A one-entry list. SelectedValue is the key 1, so validateFields sees "1" and
            // requires both cross reference and warehouse.
            Dictionary<int, string> cmbTranstypeDS = new Dictionary<int, string>();
            cmbTranstypeDS.Add(1, "Cancelled Document");
            this.cmbTranstype.DataSource = new BindingSource(cmbTranstypeDS, null);
            this.cmbTranstype.DisplayMember = "Value";
            this.cmbTranstype.ValueMember = "Key";
        }

        public void btnNext_Click(object sender, EventArgs e)
        {
             
            
            if (lblTransNum.Text != "")
            {
                // Current+2 with "DESC". For example, from 10 this queries "12". With no number
                // shown it behaves like Previous.
                getReceivingTransaction((int.Parse(lblTransNum.Text) + 2).ToString(), "DESC");
            }
            else
            {
                btnPrev_Click(sender, e);
            }

        }

        private void GetAllWarehouse()
        {
            try
            {
                WarehouseAdapter adap = new WarehouseAdapter();
                System.Data.DataTable dt = new System.Data.DataTable();
                dt = adap.getWarehouse();
                // Duplicate warehouse codes make Dictionary.Add throw ArgumentException. The
                // rethrow lets the load handler show it and close the form.
                foreach (var d in dt.AsEnumerable().ToList())
                {
                    this.warehouses.Add(d["warehousecode"].ToString(), d["description"].ToString());
                }
            }
            catch
            {
                throw;
            }
        }

        private void GetAllBranchCode()
        {
            try
            {
                WarehouseAdapter adap = new WarehouseAdapter();
                System.Data.DataTable dt = new System.Data.DataTable();
                dt = adap.getBranchcode();
                foreach (var d in dt.AsEnumerable().ToList())
                {
                    // Keyed by warehouse code, so btnGet_Click can resolve the franchisee branch
                    // of a request's destination.
                    this.branchcodes.Add(d["warehousecode"].ToString(), d["branchcode"].ToString());
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region event

        public void btnNew_Click(object sender, EventArgs e)
        {
            clearForm();
            
        }

    

        private void dgvReceiving_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses one editing TextBox across cells. The handler is always detached
            // first and attached only for quantity, so it never stacks or filters other columns.
            e.Control.KeyPress -= new KeyPressEventHandler(itemID_KeyPress);
            if (dgvReceiving.CurrentCell.ColumnIndex == (this.dgvReceiving.Columns["quantity"]).Index)
            {
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(itemID_KeyPress);
                }
            }
        }

        private void itemID_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Allows control keys, digits and a single dot. "12.5" can be typed, a second "." is
            // dropped and "-" is rejected.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            if (e.KeyChar == '.' && (sender as System.Windows.Forms.TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void frmTransactionIssuance_Load(object sender, EventArgs e)
        {
            dgvReceiving.DefaultCellStyle.SelectionBackColor = Color.LightGray;
            dgvReceiving.DefaultCellStyle.ForeColor = Color.Black;

            // No type is selected yet, so this returns at once; the real layout follows the first
            // selection change.
            checkIfStockTransfer();
            lblBranchName.Visible = false;
            try
            {
                GetAllWarehouse();
                GetAllBranchCode();
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this.mainForm, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Without both dictionaries later lookups would throw, so a load failure closes
                // the form.
                this.Dispose();
            }
        }

        private void checkIfStockTransfer()
        {
            if (cmbTranstype.SelectedValue == null)
            { return; }

            // Admin use: editable warehouse plus employee and department fields, cleared for new
            // input.
            if (cmbTranstype.SelectedValue.ToString() == "AU")
            {
                txtToWarehouse.Enabled = true;
                txtToWarehouse.Clear();
                txtEmpName.Clear();
                txtDepartment.Clear();
                lblName.Visible = true;
                txtEmpName.Visible = true;
                lblDept.Visible = true;
                txtDepartment.Visible = true;
                lblBranchName.Visible = false;
                lblName.Text = "Employee Name:";
                ShowCreditLimit(false);

            }
            else if (cmbTranstype.SelectedValue.ToString() == "ST")
            {
                txtToWarehouse.Text = "";
                txtToWarehouse.Enabled = true;
                lblBranchName.Text = "";
                lblName.Visible = true;
                lblName.Text = "Branch Name:";
                lblBranchName.Visible = true;
                txtEmpName.Visible = false;
                lblDept.Visible = false;
                txtDepartment.Visible = false;
                ShowCreditLimit(false);
            }
            else if (cmbTranstype.SelectedValue.ToString() == "SF")
            {
                txtToWarehouse.Text = "";
                txtToWarehouse.Enabled = true;
                lblBranchName.Text = "";
                lblName.Visible = true;
                lblName.Text = "Branch Name:";
                lblBranchName.Visible = true;
                txtEmpName.Visible = false;
                lblDept.Visible = false;
                txtDepartment.Visible = false;
                ShowCreditLimit(true);
            }
            else if (cmbTranstype.SelectedValue.ToString() == "SO")
            {
                // Stock out and spoilage go to the user's own warehouse, fixed and not editable.
                txtToWarehouse.Text = frmLogin.company.warehouse.warehouseCode;
                txtToWarehouse.Enabled = false;
                lblName.Visible = false;
                txtEmpName.Visible = false;
                lblDept.Visible = false;
                txtDepartment.Visible = false;
                ShowCreditLimit(false);
                lblBranchName.Visible = false;
            }
            else if (cmbTranstype.SelectedValue.ToString() == "SP")
            {
                txtToWarehouse.Text = frmLogin.company.warehouse.warehouseCode;
                txtToWarehouse.Enabled = false;
                lblName.Visible = false;
                txtEmpName.Visible = false;
                lblDept.Visible = false;
                txtDepartment.Visible = false;
                ShowCreditLimit(false);
                lblBranchName.Visible = false;
            }
            else
            {
                // Any other type has no destination warehouse.
                txtToWarehouse.Text = "";
                txtToWarehouse.Enabled = false;
                lblName.Visible = false;
                txtEmpName.Visible = false;
                lblDept.Visible = false;
                txtDepartment.Visible = false;
                ShowCreditLimit(false);
                lblBranchName.Visible = false;
            }
            
           
        }

        private void ShowCreditLimit(bool stat)
        {
            lblCreditLimit.Visible = stat;
            lblCreditLimitValue.Visible = stat;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        public void btnPrint_Click(object sender, EventArgs e)
        {
            printDocument();
        }

        public void printDocument()
        {
            // Needs a document number and canPrint. Types other than the four listed pass an empty
            // report name.
            if (!string.IsNullOrEmpty(lblTransNum.Text) && lblTransNum.Text != "-" && canPrint)
            {
                string rptName = "";
                if (cmbTranstype.Text == "Stock Transfer")
                {
                    rptName = @"inventory\StockTransfer.rpt";
                }
                else if (cmbTranstype.Text == "Stock Out")
                {
                    rptName = @"inventory\TradeDeals.rpt";
                }
                else if (cmbTranstype.Text == "Admin Use")
                {
                    rptName = @"inventory\AdminUse.rpt";
                }
                else if (cmbTranstype.Text == "Spoilage")
                {
                    rptName = @"inventory\Spoilage.rpt";
                }

                GARVEREL.Report.frmReport rpt = new GARVEREL.Report.frmReport(lblReference.Text, rptName);
                rpt.Show();
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            // The button sits in a panel the designer hides. The context-menu route through
            // menuExcel_Click adds the canPrint check.
            exportToExcel();
        }
        public void exportToExcel()
        {
            // Needs a shown document number. The report is found by reference, not by number.
            if (!string.IsNullOrEmpty(lblTransNum.Text) && lblTransNum.Text != "-")
            {
                GARVEREL.Report.frmReport rpt = new GARVEREL.Report.frmReport(lblReference.Text, @"inventory\Issuance.rpt");
                rpt.exportToExcel();
            }
        }

        private void dgvReceiving_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            computeTotal();
        }

        private void cmbTranstype_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }

        private void txtToWarehouse_Leave(object sender, EventArgs e)
        {
            // Leaving the box with no type selected does nothing.
            if (cmbTranstype.SelectedValue == null) { return; }

            // For franchisee charges, any entry longer than one character opens the franchisee
            // picker. It sets the warehouse, the branch code in franchiseeBranchCode and the credit limit.
            if (cmbTranstype.SelectedValue.ToString() == "SF" && txtToWarehouse.Text.Length > 1)
            {
                frmBranchFranchiseeBrowser ch = new frmBranchFranchiseeBrowser();
                ch.ShowDialog();
                if(ch.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    transAdapterIssuance = new TransactionAdapterIssuance();
                    txtToWarehouse.Text = ch.warehouseCode;
                    lblBranchName.Text = ch.desc;
                    franchiseeBranchCode = ch.branchCode;
                    lblCreditLimitValue.Text = transAdapterIssuance.GetFranchiseeCreditLimit(ch.branchCode).ToString("N2");
                    ShowCreditLimit(true);
                }
            }

            else
            {
                // Codes longer than one character that are not found open the warehouse browser
                // with the text as a search key. Found codes and single characters only get the
                // self-transfer check.
                whsAdapter = new WarehouseAdapter();
                if (whsAdapter.checkWarehouseIfExist(txtToWarehouse.Text) == false && txtToWarehouse.Text.Length > 1)     //check if default warehouse exist on warehouselist
                {
                    openWarehouseBrowser();
                }
                else
                {
                    checkWarehouseCode();
                }
            }
        }
        private void openWarehouseBrowser()
        {
            // The browser's static results overwrite both the code and the branch name, then the
            // self-transfer check runs.
            GARVEREL.Systems.Setup.Forms.frmBrowserWarehouse browser = new GARVEREL.Systems.Setup.Forms.frmBrowserWarehouse();
            browser.searchKey = txtToWarehouse.Text;
            browser.ShowDialog();
            txtToWarehouse.Text = GARVEREL.Systems.Setup.Forms.frmBrowserWarehouse.warehousecode;
            lblBranchName.Text = GARVEREL.Systems.Setup.Forms.frmBrowserWarehouse.warehouseName;
            checkWarehouseCode();
        }

        private void checkWarehouseCode()
        {
            // A stock transfer to the user's own warehouse is rejected. The comparison upper-cases
            // the entry first.
            if (this.cmbTranstype.Text == "Stock Transfer" && (frmLogin.company.warehouse.warehouseCode == this.txtToWarehouse.Text.ToUpper()))
            {
                this.txtToWarehouse.Text = "";
                lblBranchName.Text = "";
                MetroMessageBox.Show(mainForm, "Invalid warehouse code for Non-SO transaction.\n", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void dgvReceiving_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            computeTotal();
        }

        private void dgvReceiving_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Prices the line from the edited row, writes to the current row, then re-totals the
            // document.
            int rowindex = this.dgvReceiving.CurrentRow.Index;
            computeTotalPriceAndConversion(e.RowIndex, rowindex);           
            currentRow = rowindex;
            computeTotal();
        }

        private void frmTransactionIssuance_Resize(object sender, EventArgs e)
        {
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Sets the date to the current time on each tick.
            dtpDate.Value = DateTime.Now;
        }

        private void btnClose_Click_1(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void cmbTranstype_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every type change clears the cross reference. AU hides it and relabels the warehouse
            // box; all other types show it. checkIfStockTransfer then sets up the rest of the
            // layout.
            string cmbStatus = cmbTranstype.SelectedValue == null ? string.Empty : cmbTranstype.SelectedValue.ToString();
            txtCrossReference.Text = "";
            if (cmbStatus == "AU")
            {
                txtCrossReference.Visible = false;
                txtToWarehouse.Visible = true;
                lblToWarehouse.Text = "Warehouse Code:";
            }
            else
            {
                txtCrossReference.Visible = true;
                txtToWarehouse.Visible = true;
                lblToWarehouse.Text = "To Warehouse:";
            }
            checkIfStockTransfer();
        }

        #endregion

        private void txtEmpName_Leave(object sender, EventArgs e)
        {
            // Any entry longer than one character opens the customer browser. MaxLength is 1000
            // from the designer, so the first test passes.
            if (txtEmpName.MaxLength >1 && txtEmpName.Text.Length > 1)
            {
                // Name is this form's Name property. OK copies the chosen employee and department.
                GARVEREL.Customer.Forms.frmCustomerBrowser ch = new GARVEREL.Customer.Forms.frmCustomerBrowser(Name);
                ch.ShowDialog();
                if (ch.DialogResult == DialogResult.OK)
                {
                    txtEmpName.Text = ch.employeeName;
                    txtDepartment.Text = ch.department;
                }
            }
        }

        private void frmTransactionIssuance_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+F opens the transaction browser; KeyPreview lets the form see the keys first.
            if (e.Control && e.KeyCode == Keys.F)
            {
                showSelectedTransaction();
            }
        }
    }
}
