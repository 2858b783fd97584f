/*
 * Lets a user enter, review, edit, approve, print and close warehouse stock requests in a grid of
 * item lines. Item lookups run when the Barcode or ItemCode cell is left, fill the row, and then
 * update the line total, the converted quantity and the footer total. Saving goes through
 * executeSave for a new document or executeUpdate once getReceivingTransaction has loaded a stored
 * one and set the button to UPDATE. The form shares state with its item, transaction and template
 * browsers through static events, and the activeForm flag decides whether this instance acts on
 * them. Role flags read at start-up decide which context menu entries and actions are offered.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Forms;
using GARVEREL.Inventory.Adapter;
using GARVEREL.Inventory.Class;
using GARVEREL.Inventory.Transactions;
using GARVEREL.Accounting.Class;
using GARVEREL.Systems.Administation.Class;
using GARVEREL.Systems.Setup.Class;
using GARVEREL.Systems.Setup.Adapter;
using Garverel.Inventory.Forms;
using System.Globalization;
using GARVEREL.Global.Forms;
using GARVEREL.Report;

namespace GARVEREL.Inventory.Forms
{
    public partial class frmTransactionRequestStock : MetroForm
    {
        /// <summary>
        /// Browser opened by Ctrl+F; its static cell-click event is routed to SelectedTransaction.
        /// </summary>
        private frmBrowserTransactions selectTrans;

        /// <summary>
        /// Item picker shown when a lookup finds no match or more than one match; editMode and
        /// setClassInit each create a new one.
        /// </summary>
        private frmSelectItem selectItem;

        private frmBrowserRequestTemplate selectRequestTemplate;

        private RequestTemplate requestTemplate;

        private TransactionAdapterRequestTemplate requestStockAdapter;

        private WarehouseAdapter whsAdapter;

        /// <summary>
        /// Shared grid source: it starts as the warehouse table from setClassInit and is replaced
        /// by template or transaction detail rows when those are bound to the grid.
        /// </summary>
        private DataTable dt;

        private DataTable transtype;

        private ItemAdapter iAdapter;

        private Item item;

        private TransactionAdapterRequestStock transAdapterRequestStock;

        private TransactionAdapter transAdapter;

        private RequestStock requestStock;

        private frmAuthorization authorization;

        /// <summary>
        /// Owner window for every message box on this form; postRequestStock replaces it with a new
        /// instance before it asks for confirmation.
        /// </summary>
        private Form2 mainForm;

        /// <summary>
        /// Detail numbers of rows deleted from a loaded document, sent to updateInventoryRequest so
        /// the stored lines can be removed; it is reset on each load.
        /// </summary>
        private List<int> listDetailNum;

        /// <summary>
        /// Set by setResultValue after a lookup so the next KeyUp in the grid jumps to the quantity
        /// cell; CellLeave clears it.
        /// </summary>
        private bool currentColumnBarcode;

        /// <summary>
        /// Running value written into column 0 each time a looked-up item fills a row; it is never
        /// reset in this class.
        /// </summary>
        private int itemCounter = 1;

        /// <summary>
        /// Boxed int holding the last row left or edited; F1 and barcodeNextCell parse it back to
        /// pick the row.
        /// </summary>
        private object currentRow = 0;

        /// <summary>
        /// Set from the lookup's couldBeOthers flag before the picker opens.
        /// </summary>
        public bool morethanOneResult;

        /// <summary>
        /// Gate for the static browser events: every open instance of this form receives them, and
        /// only the one that opened the browser has this set to true while the dialog is showing.
        /// </summary>
        public bool activeForm;

        /// <summary>
        /// Static, so it is shared by every instance; setResultValue and checkIfExist both
        /// overwrite it.
        /// </summary>
        internal static object rowIndex;

        /// <summary>
        /// "New" for a blank document and "Search" once a stored one is loaded; validateForm reads
        /// it.
        /// </summary>
        private string commandMode = "New";

        private string module = "Inventory";

        /// <summary>
        /// Key passed to the role lookup and to the authorization dialog.
        /// </summary>
        private string formName = "frmTransactionRequestStock";

        /// <summary>
        /// Set only by the constructor that takes a Form2; setUserAccess uses it.
        /// </summary>
        private Form2 form2;

        /// <summary>
        /// Permission flags read once in setFormAccess and not refreshed while the form is open.
        /// </summary>
        private bool canAdd;

        private bool canEdit;

        private bool canCancel;

        private bool canPrint;

        private bool canApprove;

        private bool canAuthorize;

        public frmTransactionRequestStock()
        {
            // The parameterless constructor leaves form2 null.
            init();
        }

        public frmTransactionRequestStock(Form2 _form2)
        {
            init();
            this.form2 = _form2;
        }

        private void init()
        {
            // Must run first: every later step uses controls that InitializeComponent creates.
            InitializeComponent();
            dgvReceiving.KeyUp += barcodeNextCell;
            // With KeyPreview the form's KeyUp and KeyDown handlers see keys first, even while a
            // grid cell has focus.
            KeyPreview = true;
            KeyUp += KeyEvent;
            // These three events are static, so each handler below checks activeForm before it
            // acts.
            frmSelectItem.OnCellClickRequestStock += SelectedItem;
            frmBrowserTransactions.OnCellClickRequestStock += new frmBrowserTransactions.CellContentClick(SelectedTransaction);
            frmBrowserRequestTemplate.OnCellClickStockRequest += SelectedTemplate;
            readOnlyDatagridView();
            setClassInit();
            // Fills the type combo with every type of this module except the cancelled one.
            setTransTypeCMB("Stock Transfer Request", "<> 'Cancelled Document'");
            listDetailNum = new List<int>();
            // Must come before setContextMenu, which reads canAdd and the other role flags.
            setFormAccess();
            mainForm = new Form2();

            setContextMenu("new");

            // Blocks future dates; dtpDate_Leave deals with past ones.
            dtpDate.MaxDate = DateTime.Now;

        }

        private void setFormAccess()
        {
            // Each flag asks the role store for one named right on this form.
            canAuthorize = Roles.getAccessForForm(formName, "canAuthorize");
            canAdd = Roles.getAccessForForm(formName, "canAdd");
            canEdit = Roles.getAccessForForm(formName, "canEdit");
            canCancel = Roles.getAccessForForm(formName, "canCancel");
            canPrint = Roles.getAccessForForm(formName, "canPrint");
            canApprove = Roles.getAccessForForm(formName, "canApprove");

        }

        /// <summary>
        /// Runs while the template browser opened by menuImport_Click is still modal, so activeForm
        /// is still true at that point; it is cleared afterwards so a later click from another form
        /// is ignored.
        /// </summary>
        private void SelectedTemplate(int transNum)
        {
            if (this.activeForm)
            {
                getTemplateDetail(transNum);
            }
            this.activeForm = false;

        }

        private void getTemplateDetail(int transNum)
        {
            // Loads the template's detail rows and binds them in place of whatever the grid held.
            requestStockAdapter = new TransactionAdapterRequestTemplate();
            dt = requestStockAdapter.getDetail(transNum.ToString());
            ((DataGridView)dgvReceiving).AutoGenerateColumns = false;


            // Binds each designer column to the data column of the same name; with
            // AutoGenerateColumns off, data columns with no matching designer column are not
            // shown.
            foreach (DataGridViewColumn c in dgvReceiving.Columns)
            {
                c.DataPropertyName = c.Name;
            }

            dgvReceiving.DataSource = dt;
            // Brings the footer total up to date with the bound rows.
            computeTotal();

        }


        private void SelectedTransaction(string a)
        {
            // A value of "0" is ignored. Otherwise the number is increased by one before the
            // descending lookup, so a value of "15" is sent as "16".
            if (this.activeForm && a != "0")
            {
                getReceivingTransaction((int.Parse(a) + 1).ToString(), "DESC");

            }
            this.activeForm = false;
        }

        public void showSelectedTransaction()
        {
            // The browser gets "iirs0" and the module name; its choice returns through
            // SelectedTransaction.
            selectTrans = new frmBrowserTransactions("iirs0", "Stock Transfer Request");
            // Set before ShowDialog because the selection event fires while the dialog is still
            // open.
            activeForm = true;
            selectTrans.ShowDialog();
        }

        private void setContextMenuToNull()
        {
            // An empty strip replaces the form's menu, so right-clicking shows nothing.
            ContextMenuStrip s = new ContextMenuStrip();
            s.Items.AddRange(new ToolStripItem[] { });
            ContextMenuStrip = s;

        }

        private void setContextMenu(string command)
        {
            // Builds a new strip on every call; the first branch that matches the command and the
            // role flags decides which items are shown.
            ContextMenuStrip s = new ContextMenuStrip();
            var menuNext = new ToolStripMenuItem("Next");
            var menuPrev = new ToolStripMenuItem("Previous");
            var menuPrint = new ToolStripMenuItem("Print");
            var menuEdit = new ToolStripMenuItem("Edit Document");
            var menuPost = new ToolStripMenuItem("Post Document");
            var menuImport = new ToolStripMenuItem("Import Template");
            var menuExcel = new ToolStripMenuItem("Export to excel");
            var menuClose = new ToolStripMenuItem("Manual Close");
            var menuCancel = new ToolStripMenuItem("Cancel Document");

            menuNext.Click += menuNext_Click;
            menuPrev.Click += menuPrev_Click;
            menuPrint.Click += menuPrint_Click;
            menuImport.Click += menuImport_Click;
            menuEdit.Click += menuEdit_Click;
            menuPost.Click += menuPost_Click;
            menuExcel.Click += menuExcel_Click;
            menuClose.Click += menuClose_Click;

            // Without canAdd, "new" falls through to the last branch, which offers only Next and
            // Previous.
            if (command == "new" && canAdd)
            {
                s.Items.AddRange(new ToolStripItem[] { menuNext, menuPrev, menuImport});

            }
            else if (command == "search" && canPrint)
            {
                s.Items.AddRange(new ToolStripItem[] { menuNext, menuPrev, menuPrint, menuExcel});

            }
            else if (command == "manualClose")
            {
                s.Items.AddRange(new ToolStripItem[] { menuNext, menuPrev, menuPrint,menuExcel,menuClose });

            }
            else if (command == "post" && canApprove && canEdit && canPrint)
            {
                s.Items.AddRange(new ToolStripItem[] { menuNext, menuPrev, menuEdit, menuPost, menuExcel });

            }
            else if (command == "post" && !canApprove && canEdit && canPrint)
            {
                s.Items.AddRange(new ToolStripItem[] { menuNext, menuPrev, menuEdit, menuPost, menuExcel });

            }
            else if (command == "post" && canApprove && canPrint && !canEdit)
            {
                s.Items.AddRange(new ToolStripItem[] { menuNext, menuPrev, menuPost, menuExcel });

            }
            else if (command == "post" && canApprove)
            {
                s.Items.AddRange(new ToolStripItem[] { menuNext, menuPrev, menuPost});

            }
            else if (command == "post" && canEdit)
            {
                s.Items.AddRange(new ToolStripItem[] { menuNext, menuPrev, menuPost, menuEdit});

            }
            else if (command == "approved" && canPrint)
            {
                s.Items.AddRange(new ToolStripItem[] { menuNext, menuPrev, menuExcel});

            }
            else
            {
                s.Items.AddRange(new ToolStripItem[] { menuNext, menuPrev});
            }

            ContextMenuStrip = s;

        }

        private void menuRS_Click(object sender,EventArgs e)
        {
            try
            {
                // The message shows the loaded reference and the current transaction type text.
                if (MetroMessageBox.Show(mainForm, "Confirm re - opening of reference " + lblRef.Text + "?" + cmbTranstype.Text + ".", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    this.transAdapterRequestStock = new TransactionAdapterRequestStock();
                    string message;

                    // The adapter gets the reference from lblRef; when it returns true the form is
                    // cleared.
                    if (this.transAdapterRequestStock.ReopenRS(lblRef.Text, out message))
                    {
                        MetroMessageBox.Show(mainForm, "Reference " + lblRef.Text + " is now closed.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.clearForm();
                    }

                }
            }
            catch (Exception ex)
            {

                // Any exception from the dialog or the adapter is reported here and nothing is
                // cleared.
                MetroMessageBox.Show(mainForm, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        
        }

        private void menuClose_Click(object sender, EventArgs e)
        {
            // The close goes ahead only when the user holds canAuthorize or passes the
            // authorization dialog.
            if (this.canAuthorizeForm())
            {
                if (MetroMessageBox.Show(mainForm, "Confirm closing of reference " + lblRef.Text + "?" + cmbTranstype.Text + ".", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    string message;

                    this.transAdapterRequestStock = new TransactionAdapterRequestStock();

                    // Works on the reference shown in lblRef; on false nothing is shown, and the
                    // adapter's message is dropped.
                    if (this.transAdapterRequestStock.manualCloseOfRS(lblRef.Text, out message))
                    {
                        MetroMessageBox.Show(mainForm, "Reference " + lblRef.Text + " is now closed.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.clearForm();
                    }

                }

            }
        }

        private bool canAuthorizeForm()
        {

            // Users with canAuthorize skip the dialog; all others must pass it on every call.
            if (!canAuthorize)
            {
                authorization = new frmAuthorization(formName);
                authorization.ShowDialog();

                // Reads the dialog's static result after ShowDialog has returned.
                if (frmAuthorization.authorized)
                {
                    return true;
                }
                else
                {
                    MetroMessageBox.Show(mainForm, "No authorization.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            else
            {

                return true;
            }


        }

        private void menuExcel_Click(object sender, EventArgs e)
        {
            // Exports only when a document number is loaded; see exportToExcel.
            exportToExcel();
        }

        private void menuImport_Click(object sender, EventArgs e)
        {
            selectRequestTemplate = new frmBrowserRequestTemplate("frmTransactionRequestStock");
            // activeForm stays true for the whole modal session so SelectedTemplate will load the
            // chosen template, and it is cleared once the dialog closes.
            activeForm = true;
            selectRequestTemplate.ShowDialog();
            activeForm = false;
        }

        private void menuPrint_Click(object sender, EventArgs e)
        {
            // A blank reference skips printing; printDocument then applies its own check on the
            // transaction number.
            if (lblRef.Text != "")
            {
                printDocument(lblRef.Text);

            }
        }

        private void menuPost_Click(object sender, EventArgs e)
        {
            // Same gate as the POST button: approvers post at once, everyone else must pass
            // authorization first.
            if (this.canApprove)
            {
                this.postRequestStock();
      
            }
            else
            {
                if (this.canAuthorizeForm())
                {
                    this.postRequestStock();

                }
            }
    
        }

        private void menuEdit_Click(object sender, EventArgs e)
        {
            this.editMode();
        }

        private void menuPrev_Click(object sender, EventArgs e)
        {
            // Menu navigation reuses the button handlers so both paths behave the same.
            btnPrev_Click(sender, e);
        }

        private void menuNext_Click(object sender, EventArgs e)
        {
            btnNext_Click_1(sender, e);
        }

        private void setClassInit()
        {
            // Creates the helpers the form keeps for its lifetime.
            requestTemplate = new RequestTemplate();
            selectItem = new frmSelectItem("frmTransactionRequestStock");
            whsAdapter = new WarehouseAdapter();
            iAdapter = new ItemAdapter();
            dt = new DataTable();
            // The empty table made on the line above is replaced at once by the warehouse list.
            dt = whsAdapter.getWarehouse();
            transtype = new DataTable();
        }

        private void setTransTypeCMB(string module, string condition)
        {
            transAdapter = new TransactionAdapter();
            // Loads every type for the named module; the filter below narrows the combo.
            transtype = transAdapter.getTranstype(module);

            try
            {
                // The filter reads "description " followed by the condition, for example
                // "description <> 'Cancelled Document'" or "description = 'X'" for a loaded
                // document of type X.
                transtype.DefaultView.RowFilter = ("description " + condition) ?? "";
                // Any exception from filtering or binding is swallowed, and the combo keeps its
                // previous items.
                cmbTranstype.DataSource = transtype;
                cmbTranstype.DisplayMember = "description";
            }
            catch (Exception)
            {
            }

        }

        private void KeyEvent(object sender, KeyEventArgs e)
        {

            // F1 returns to the Barcode cell of the last row left and starts editing it, but only
            // while that row index is still inside the grid.
            if (e.KeyCode == Keys.F1 && int.Parse(currentRow.ToString()) < dgvReceiving.Rows.Count)
            {
                dgvReceiving.CurrentCell = dgvReceiving.Rows[int.Parse(currentRow.ToString())].Cells["Barcode"];
                dgvReceiving.BeginEdit(true);
            }
        }

        public void SelectedItem(object sender, EventArgs e, int _rowIndex, string _column)
        {
            // The picker passes _column as the value to look up, and it is searched as a barcode.
            if (this.activeForm)
            {
                setResultValue(_rowIndex, _column, "Barcode");
            }

            activeForm = false;
        }

        private void barcodeNextCell(object sender, KeyEventArgs e)
        {
            // Only right after a lookup: the cursor goes from the scanned barcode to the quantity
            // of the same row.
            if (currentColumnBarcode)
            {
                dgvReceiving.CurrentCell = dgvReceiving.Rows[int.Parse(currentRow.ToString())].Cells["quantity"];
            }
        }

        private void readOnlyDatagridView()
        {
            // Column lookups by name ignore case, so "barcode" finds the Barcode column.
            dgvReceiving.Columns["itemDescription"].ReadOnly = true;
            dgvReceiving.Columns["uomCode"].ReadOnly = true;

            dgvReceiving.Columns["barcode"].ReadOnly = false;
            dgvReceiving.Columns["uomDescription"].ReadOnly = true;
            dgvReceiving.Columns["price"].ReadOnly = false;
            // Totals and converted quantities are computed from quantity, price and conversion, so
            // users cannot type them here.
            dgvReceiving.Columns["total"].ReadOnly = true;
            dgvReceiving.Columns["conversion"].ReadOnly = true;
            dgvReceiving.Columns["totalConversion"].ReadOnly = true;

            dgvReceiving.Columns["quantity"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReceiving.Columns["price"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReceiving.Columns["total"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;



            // Warehouse, maxQTY and the counter column are hidden; maxQTY is still read by
            // computeTotalPriceAndConversion.
            dgvReceiving.Columns["warehouse"].Visible = false;
            dgvReceiving.Columns["maxQTY"].Visible = false;

            dgvReceiving.Columns["num"].Visible = false;


        }

        private void dgvReceiving_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Ends the jump-to-quantity state set by the previous lookup.
            this.currentColumnBarcode = false;
            int rowindex = dgvReceiving.CurrentRow.Index;

            // The lookup runs only while the cell is still being edited, so it uses
            // EditedFormattedValue: the typed text has not yet been committed to Value.
            if (dgvReceiving.CurrentCell != null && dgvReceiving.IsCurrentCellInEditMode)
            {

                // Only the Barcode and ItemCode columns trigger a lookup, and the column name
                // tells the item adapter which field to search.
                if (dgvReceiving.CurrentCell.ColumnIndex == this.Barcode.Index || dgvReceiving.CurrentCell.ColumnIndex == this.ItemCode.Index)
                {
                    string columnName = "";
                    string value = "";

                    value = dgvReceiving.Rows[e.RowIndex].Cells[dgvReceiving.CurrentCell.ColumnIndex].EditedFormattedValue.ToString();
                    columnName = this.dgvReceiving.Columns[this.dgvReceiving.CurrentCell.ColumnIndex].Name;
                    setResultValue(rowindex, value, columnName);
                }
            }

            // e.RowIndex is used to read the cells and the current row index to write the results.
            computeTotalPriceAndConversion(e.RowIndex, rowindex);
            currentRow = rowindex;
            computeTotal();

            // Marking the cell dirty before EndEdit makes the grid commit the edited value,
            // including the values just written by the lookup.
            dgvReceiving.NotifyCurrentCellDirty(true);
            dgvReceiving.EndEdit();
            dgvReceiving.NotifyCurrentCellDirty(false);

        }

        private void computeTotalPriceAndConversion(int rowIndex, int rowindex)
        {
            try
            {
                // Only edits to quantity or price recompute the row. Any parse failure, such as a
                // blank maxQTY, is swallowed and leaves the row as it is.
                if (dgvReceiving.CurrentCell != null)
                {
                    if (dgvReceiving.CurrentCell.ColumnIndex == this.quantity.Index || dgvReceiving.CurrentCell.ColumnIndex == this.price.Index)
                    {
                        decimal maxQuantity = new decimal();
                        // setGetItemResult sets maxQTY to "0.00", so the cap below applies only to
                        // rows that carry a real maximum and only when the type text is "Receiving
                        // Report".
                        maxQuantity = decimal.Parse(dgvReceiving.Rows[rowIndex].Cells["maxQTY"].EditedFormattedValue.ToString());

                        decimal quantity = new decimal();
                        quantity = decimal.Parse(dgvReceiving.Rows[rowIndex].Cells["quantity"].EditedFormattedValue.ToString());

                        decimal sellingPrice = new decimal();
                        sellingPrice = decimal.Parse(dgvReceiving.Rows[rowIndex].Cells["price"].EditedFormattedValue.ToString());

                        decimal conversion = new decimal();
                        conversion = decimal.Parse(dgvReceiving.Rows[rowIndex].Cells["conversion"].EditedFormattedValue.ToString());

                        // Example: a quantity of 12 against a maximum of 10 shows a warning,
                        // writes 10 back and recomputes with 10.
                        if (quantity > maxQuantity && cmbTranstype.Text == "Receiving Report")
                        {
                            String message = "Max quantity is " + maxQuantity;
                            MetroMessageBox.Show(mainForm, message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            dgvReceiving.Rows[rowindex].Cells["quantity"].Value = maxQuantity;
                            dgvReceiving.EndEdit();
                            dgvReceiving.Rows[rowindex].Cells["quantity"].Value = maxQuantity;
                            dgvReceiving.EndEdit();
                            // The row is recomputed with the capped quantity, not the typed one.
                            this.computeQuantityAndPrice(rowindex, sellingPrice, maxQuantity, conversion);
                        }
                        else
                        {
                            this.computeQuantityAndPrice(rowindex, sellingPrice, quantity, conversion);
                        }


                    }
                }

            }
            catch
            {

            }
        }

        private void computeQuantityAndPrice(int rowindex, decimal sellingPrice, decimal quantity, decimal conversion)
        {
            // Commits any open edit so the values set below are not overwritten by the edit.
            dgvReceiving.EndEdit();
            // The number is first turned into invariant text with thousands separators; the {0:C}
            // format has no effect on a string, so 1234.5 is stored as "1,234.50".
            string _quantity = string.Format("{0:C}", quantity.ToString("N", CultureInfo.InvariantCulture));
            string _sellingPrice = string.Format("{0:C}", sellingPrice.ToString("N", CultureInfo.InvariantCulture));
            // Example: quantity 3, price 12.50 and conversion 6 give a total of "37.50" and a
            // converted quantity of "18.00".
            string _conversion = string.Format("{0:C}", (conversion * quantity).ToString("N", CultureInfo.InvariantCulture));
            string _total = string.Format("{0:C}", (sellingPrice * quantity).ToString("N", CultureInfo.InvariantCulture));

            dgvReceiving.Rows[rowindex].Cells["quantity"].Value = _quantity;
            dgvReceiving.Rows[rowindex].Cells["price"].Value = _sellingPrice;
            dgvReceiving.Rows[rowindex].Cells["total"].Value = _total;
            dgvReceiving.Rows[rowindex].Cells["totalConversion"].Value = _conversion;

        }

        private void computeTotal()
        {
            try
            {
                // Adds up the displayed total of every row. The new-row placeholder shows its
                // NullValue "0.00", so it adds nothing; if any cell fails to convert, the footer
                // is left as it was.
                decimal total = dgvReceiving.Rows
                   .Cast<DataGridViewRow>()
                   .Sum(t => Convert.ToDecimal(t.Cells["total"].EditedFormattedValue));

                // The footer total is written in the same invariant "N" text as the row totals.
                string _total = string.Format("{0:C}", total.ToString("N", CultureInfo.InvariantCulture));
                txtTotal.Text = _total;
            }
            catch
            {

            }
        }

        public void setResultValue(int rowindex, string barcode, string columnName)
        {

            // Stored in the shared static; checkIfExist overwrites it a moment later.
            rowIndex = rowindex;
            bool itemExist = false;
            bool couldBeOthers = false;
            // Set before the lookup so barcodeNextCell moves to quantity whatever the outcome.
            currentColumnBarcode = true;

            item = new Item();

            // The adapter reports whether a match exists and whether several items could match;
            // the column name decides which field it searches.
            item = iAdapter.getItem(barcode, out itemExist, columnName, out couldBeOthers);

            // The duplicate check runs first, so an item already on another row is refused before
            // it is added.
            if (checkIfExist(item.itemCode, rowindex.ToString()) == false)
            {
                // Exactly one match fills the row directly.
                if (itemExist == true && couldBeOthers == false)
                {
                    setGetItemResult(item, rowindex);
                }
                else if (itemExist == true & couldBeOthers == true)
                {
                    // With several matches the row is cleared and the picker opens filtered by the
                    // typed value. The choice comes back through SelectedItem, which runs this
                    // method again.
                    setGetItemResult(rowindex);
                    morethanOneResult = couldBeOthers;
                    this.selectItem.setDatasource(barcode);
                    this.activeForm = true;
                    this.selectItem.ShowDialog();
                }
                else
                {
                    // No match takes the same path as several matches, so the user can search in
                    // the picker.
                    setGetItemResult(rowindex);
                    morethanOneResult = couldBeOthers;
                    this.selectItem.setDatasource(barcode);
                    this.activeForm = true;
                    this.selectItem.ShowDialog();
                }
            }
            else
            {
                // For a duplicate the row is cleared and the barcode blanked, so the item stays
                // only on its first row.
                setGetItemResult(rowindex);
                dgvReceiving.EndEdit();
                dgvReceiving.Rows[rowindex].Cells["Barcode"].Value = "";
                String message = "ItemCode already exist.";
                MetroMessageBox.Show(mainForm, message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        

    }

        private void setGetItemResult(int rowindex)
        {
            // Commits the current edit first; otherwise the text being edited would come back over
            // the cleared cells.
            dgvReceiving.EndEdit();

            dgvReceiving.Rows[rowindex].Cells["Barcode"].Value = "";
            // Column 0 is the counter column.
            dgvReceiving.Rows[rowindex].Cells[0].Value = "";
            dgvReceiving.Rows[rowindex].Cells["ItemCode"].Value = "";
            dgvReceiving.Rows[rowindex].Cells["itemDescription"].Value = "";
            dgvReceiving.Rows[rowindex].Cells["uomCode"].Value = "";
            dgvReceiving.Rows[rowindex].Cells["uomDescription"].Value = "";
        }


        private void setGetItemResult(Item item, int rowindex)
        {
            try
            {
                dgvReceiving.EndEdit();

                // Conversion and cost are written as invariant "N" text, for example "24.00" and
                // "1,050.00".
                string _conversion = string.Format("{0:C}", item.iuom.conversion.ToString("N", CultureInfo.InvariantCulture));
                string _cost = string.Format("{0:C}", item.iuom.cost.ToString("N", CultureInfo.InvariantCulture));

                dgvReceiving.Rows[rowindex].Cells["Barcode"].Value = item.iuom.barcode.ToString();
                // Post-increment: the row gets the current counter and the counter moves on by
                // one.
                dgvReceiving.Rows[rowindex].Cells[0].Value = itemCounter++;
                dgvReceiving.Rows[rowindex].Cells["ItemCode"].Value = item.itemCode;
                dgvReceiving.Rows[rowindex].Cells["itemDescription"].Value = item.description;
                dgvReceiving.Rows[rowindex].Cells["uomCode"].Value = item.uom.uomCode;
                dgvReceiving.Rows[rowindex].Cells["uomDescription"].Value = item.uom.uomCode;
                // A new line starts at quantity 1, so its total equals the unit cost.
                dgvReceiving.Rows[rowindex].Cells["quantity"].Value = "1.00";
                // "0.00" turns the maximum-quantity cap off for rows added here.
                dgvReceiving.Rows[rowindex].Cells["maxQTY"].Value = "0.00";
                dgvReceiving.Rows[rowindex].Cells["price"].Value = _cost;
                dgvReceiving.Rows[rowindex].Cells["total"].Value = _cost;
                dgvReceiving.Rows[rowindex].Cells["accountCode"].Value = "";
                dgvReceiving.Rows[rowindex].Cells["conversion"].Value = _conversion;
                // With a quantity of 1 the converted quantity equals the conversion factor.
                dgvReceiving.Rows[rowindex].Cells["totalConversion"].Value = _conversion;
            }
            catch 
            {

            }
        
        }


        public void setFromOther(int a, string b)
        {
            // Searches with the column name "Num" and b as the lookup value.
            setResultValue(a, b, "Num");
        }

        private int countRowsInDatagridView()
        {
            // Each row gives its own cell object and Distinct compares them by reference, so the
            // result is the number of rows whose total Value is not null.
            return dgvReceiving.Rows
               .Cast<DataGridViewRow>()
               .Where(row => row.Cells["total"].Value != null)
               .Select(row => row.Cells[0])
               .Distinct().Count();
        }

        private void moveToColumnBarcodeBeforeSaving()
        {
            try
            {
                // Changing the current cell ends any open edit and commits it; an empty grid
                // throws here, and the exception is swallowed.
                dgvReceiving.CurrentCell = dgvReceiving.Rows[0].Cells["Barcode"];
            }
            catch (Exception)
            {
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {

            // Blank rows are dropped first so they are neither counted by validation nor saved.
            deleteInvalidRows();
            // The open edit is committed so the last value typed is included.
            moveToColumnBarcodeBeforeSaving();

            bool saveTransaction = false;
            saveTransaction = this.validateForm(mainForm);

            // The button text is the mode switch: getReceivingTransaction sets UPDATE and the
            // designer default is SAVE.
            if (btnSave.Text == "SAVE")
            {
                this.executeSave(saveTransaction);
            }
            else if (btnSave.Text == "UPDATE")
            {
                this.executeUpdate(saveTransaction);
            }

        }

        private void executeUpdate(bool saveTransaction)
        {
            if (saveTransaction)
            {
                // Without canEdit the update is dropped without any message.
                if (this.canEdit)
                {
                    if (MetroMessageBox.Show(mainForm, "Saved transaction as " + cmbTranstype.Text + ".", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        transAdapterRequestStock = new TransactionAdapterRequestStock();
                        List<RequestStock> listAdjustment = new List<RequestStock>();


                        // Builds one detail object per grid row; only rows whose total is set are
                        // added to the list.
                        foreach (DataGridViewRow row in dgvReceiving.Rows)
                        {
                            requestStock = new RequestStock();
                            requestStock.item = new Item();
                            requestStock.uom = new UnitOfMeasure();
                            requestStock.coa = new ChartOfAccount();
                            requestStock.segment = new GARVEREL.Systems.Setup.Class.Segment();
                            requestStock.segment.bsegment = new BusinessSegments();
                            requestStock.segment.bsegment.branch = new Branch();
                            requestStock.iuom = new ItemUnitOfMeasure();

                            if (row.Cells["total"].Value != null)
                            {
                                string _price = row.Cells["price"].Value.ToString();

                                // The first detail row checked aborts the whole update when To
                                // Warehouse is blank or a price is empty.
                                if (txtToWarehouse.Text == string.Empty)
                                {
                                    MetroMessageBox.Show(mainForm, "Please fill up for 'To Warehouse'.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                else
                                    if (_price == string.Empty)
                                    {
                                        MetroMessageBox.Show(mainForm, "Please fill up all for price.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }

                                requestStock.iuom.barcode = row.Cells["Barcode"].Value.ToString();
                                requestStock.item.itemCode = row.Cells["ItemCode"].Value.ToString();
                                requestStock.item.description = row.Cells["itemDescription"].Value.ToString();
                                requestStock.uom.uomCode = row.Cells["uomCode"].Value.ToString();
                                requestStock.uom.uomdescription = row.Cells["uomDescription"].Value.ToString();
                                requestStock.quantity = decimal.Parse(row.Cells["quantity"].Value.ToString());

                                requestStock.price = decimal.Parse(row.Cells["price"].Value.ToString());

                                requestStock.detailTotal = decimal.Parse(row.Cells["total"].Value.ToString());
                                requestStock.coa.accountCode = row.Cells["accountCode"].Value.ToString();

                                requestStock.iuom.conversion = decimal.Parse(row.Cells["conversion"].Value.ToString());
                                requestStock.iuom.totalConversion = decimal.Parse(row.Cells["totalConversion"].Value.ToString());

                                // Read as the displayed value so a row added during editing gives
                                // the column's NullValue "0".
                                requestStock.detailNum = int.Parse(row.Cells["detailNum"].EditedFormattedValue.ToString());

                                listAdjustment.Add(requestStock);
                            }

                            // Header fields are written on every pass, onto that pass's object, so
                            // the object left in requestStock after the loop, which belongs to the
                            // last grid row, is the header sent to the adapter.
                            requestStock.transNum = int.Parse(lblTransNum.Text);
                            requestStock.transType = this.cmbTranstype.Text;
                            requestStock.segment.segmentCode = frmLogin.company.segment.segmentCode;
                            requestStock.segment.bsegment.bussinessSegmentCode = frmLogin.company.segment.bsegment.bussinessSegmentCode;
                            requestStock.segment.bsegment.branch.branchCode = frmLogin.company.segment.bsegment.branch.branchCode;
                            requestStock.toWarehouse = txtToWarehouse.Text;
                            requestStock.fromWarehouse = frmLogin.company.warehouse.warehouseCode;
                            requestStock.reference = lblRef.Text;
                            // Formatting and parsing with the same pattern drops the fractional
                            // seconds, so 10:15:30.742 becomes 10:15:30.
                            requestStock.transDate = DateTime.ParseExact(dtpDate.Value.ToString("yyyy - MM - dd HH: mm: ss"), "yyyy - MM - dd HH: mm: ss", CultureInfo.InvariantCulture);
                            requestStock.total = decimal.Parse(txtTotal.Text);
                            requestStock.remarks = txtRemarks.Text;
                        }

                        string message = "";
                        

                        if (btnSave.Text == "UPDATE")
                        {
                            // Next status after the edit: OPEN and EDITED become EDITED, PRINTED
                            // and PRINTED-EDITED become PRINTED-EDITED, and any other label, blank
                            // included, gives DRAFT.
                            requestStock.printed = "DRAFT";

                            if (labelStatus.Text == "OPEN")
                            {
                                requestStock.printed = "EDITED";
                            }
                            else if (labelStatus.Text == "EDITED")
                            {
                                requestStock.printed = "EDITED";
                            }
                            else if (labelStatus.Text == "PRINTED")
                            {
                                requestStock.printed = "PRINTED-EDITED";
                            }
                            else if (labelStatus.Text == "PRINTED-EDITED")
                            {
                                requestStock.printed = "PRINTED-EDITED";
                            }

                            int transNum = 0;

                            // Sends the header, the remaining lines and the detail numbers of
                            // deleted rows together; on success the form is cleared for a new
                            // document.
                            if (transAdapterRequestStock.updateInventoryRequest(requestStock, listAdjustment, this.listDetailNum, out message, out transNum))
                            {
                                MetroMessageBox.Show(mainForm, "Transaction saved.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.clearForm();
                            }
                            else
                            {
                                message = message.ToString();
                                MetroMessageBox.Show(mainForm, "Failed to record transaction.\n" + message, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }

                        }

                    }
                }
            }

        }

        private void executeSave(bool saveTransaction)
        {
            if (saveTransaction)
            {
                // Without canAdd the save is dropped without any message.
                if (this.canAdd)
                {
                    if (MetroMessageBox.Show(mainForm, "Saved transaction as " + cmbTranstype.Text + ".", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        this.transAdapterRequestStock = new TransactionAdapterRequestStock();
                        List<RequestStock> listAdjustment = new List<RequestStock>();

                        this.requestStock = new RequestStock();
                        this.requestStock.segment = new GARVEREL.Systems.Setup.Class.Segment();
                        this.requestStock.segment.bsegment = new BusinessSegments();
                        this.requestStock.segment.bsegment.branch = new Branch();
                        string value = null;

                        // The helper reports "transfered" on success, and otherwise the name of
                        // the first missing field, which is shown to the user.
                        listAdjustment = RequestStock.transferItemsToList(dgvReceiving, out value);

                        if (value.ToString() != "transfered")
                        {
                            MetroMessageBox.Show(mainForm, "Transaction failed.\n " + value.ToString() + " is required.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        else
                            if (txtToWarehouse.Text == string.Empty)
                            {
                                MetroMessageBox.Show(mainForm, "Please fill up for 'To Warehouse'.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        // Header data comes from the form and from the logged-in company; the
                        // source warehouse is always the company's own.
                        requestStock.transType = this.cmbTranstype.Text;
                        requestStock.segment.segmentCode = frmLogin.company.segment.segmentCode;
                        requestStock.segment.bsegment.bussinessSegmentCode = frmLogin.company.segment.bsegment.bussinessSegmentCode;
                        requestStock.segment.bsegment.branch.branchCode = frmLogin.company.segment.bsegment.branch.branchCode;
                        this.requestStock.toWarehouse = txtToWarehouse.Text;
                        this.requestStock.fromWarehouse = frmLogin.company.warehouse.warehouseCode;
                        this.requestStock.reference = lblRef.Text;
                        // Unlike executeUpdate, the picker value is used with its full time.
                        this.requestStock.transDate = dtpDate.Value;
                        this.requestStock.total = decimal.Parse(txtTotal.Text);
                        this.requestStock.remarks = txtRemarks.Text;

                        string message = ""; ;

                        if (btnSave.Text == "SAVE")
                        {
                            // A new document is stored with a blank print status.
                            this.requestStock.printed = "";

                            int transNum = 0;

                            // On success the adapter returns the new number through transNum; it
                            // isn't used here, and the form is cleared.
                            if (transAdapterRequestStock.registerInventoryRequest(this.requestStock, listAdjustment, out message, out transNum))
                            {
                                MetroMessageBox.Show(mainForm, "Transaction saved.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.clearForm();
                            }
                            else
                            {
                                message = message.ToString();
                                MetroMessageBox.Show(mainForm, "Failed to record transaction.\n" + message, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }

                        }

                    }
                }

            }


        }

        private void deleteInvalidRows()
        {
            // Row adding is turned off during the removal so the uncommitted new row is not
            // listed, because removing that row throws; it is turned back on afterwards.
            dgvReceiving.AllowUserToAddRows = false;
            string totalValue = "";

            // Collects every row whose Barcode text is blank.
            var toDelete = dgvReceiving.Rows
                  .Cast<DataGridViewRow>()
                  .Where(a => a.Cells["Barcode"].EditedFormattedValue.ToString() == totalValue)
                  .ToList();

            // Rows are removed by their current index after the list has been built, so the
            // indexes read during the scan stay valid.
            foreach (DataGridViewRow row in toDelete)
                this.dgvReceiving.Rows.RemoveAt(row.Index);

            dgvReceiving.AllowUserToAddRows = true;
        

        }

        private bool validateForm(Form2 mainForm)
        {
            bool validForm = false;


            // Valid only when the type text is "Stock Transfer Request" and at least one row has a
            // total.
            if (cmbTranstype.Text == "Stock Transfer Request" && countRowsInDatagridView() != 0)
            {
                validForm = true;
            }
            else if (this.commandMode == "Search")
            {
                this.commandMode = "Search";
            }
            else
            {
                MetroMessageBox.Show(mainForm, "Fill required fields.\n - Required to warehouse field atleast 1 items in worksheet).)", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


            return validForm;
        }

        private bool checkIfExist(string barcode, string rowindex)
        {
            try
            {

                // Finds the first row holding the code. If that row is the one being edited, the
                // item is not a duplicate; any other row is a duplicate. Example: a code on row 0
                // checked for row 2 returns true.
                rowIndex = dgvReceiving.Rows
                   .Cast<DataGridViewRow>()
                   .Where(r => r.Cells["itemCode"].Value.ToString().Equals(barcode)).First().Index;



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
                // No match, or a null cell met during the scan, throws, and the throw is read as
                // "not a duplicate".
                return false;
            }

        }

        private bool validateBarcodeIfExist(string barcode)
        {

            // A null barcode counts as absent.
            if (barcode != null)
            {
                string ColumnName = "Barcode";

                // The comparison ignores case and skips the new-row placeholder.
                DataGridViewRow row =
                   (from Rows in dgvReceiving.Rows.Cast<DataGridViewRow>()
                    where !Rows.IsNewRow &&
                            Rows.Cells[ColumnName].Value.ToString().ToUpper() == barcode.ToString().ToUpper()
                    select Rows).FirstOrDefault();


                if (row != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }


            }
            else
            {
                return false;
            }
        }

        private void dgvReceiving_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // Row numbers are padded with zeros to the width of the row count, so with 120 rows
            // the seventh shows "007".
            string rowNumber = (e.RowIndex + 1).ToString();

            while (rowNumber.Length < dgv.RowCount.ToString().Length)
                rowNumber = "0" + rowNumber;

            SizeF size = e.Graphics.MeasureString(rowNumber, this.Font);

            // The header column only ever widens, to the text width plus 20 pixels.
            if (dgv.RowHeadersWidth < (int)(size.Width + 20))
                dgv.RowHeadersWidth = (int)(size.Width + 20);

            Brush b = SystemBrushes.ControlText;

            // Drawn 15 pixels from the left edge and centred vertically in the row.
            e.Graphics.DrawString(rowNumber, dgv.Font, b, e.RowBounds.Location.X + 15,
               e.RowBounds.Location.Y + ((e.RowBounds.Height - size.Height) / 2));

        }

        public void btnNext_Click(object sender, EventArgs e)
        {
            if (lblTransNum.Text != "")
            {
                // Asks for the current number plus two, with descending order.
                getReceivingTransaction((int.Parse(lblTransNum.Text) + 2).ToString(), "DESC");

            }
        }

        private void disableGridView()
        {
            try
            {
                // A loaded document opens read-only; editMode unlocks it again.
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

                // The remaining-quantity column is shown only while a stored document is being
                // viewed.
                dgvReceiving.Columns["remaining"].Visible = true;


            }
            catch (Exception)
            { }

        }

        public void getReceivingTransaction(string transNum, string orderBy)
        {
            transAdapter = new TransactionAdapter();
            // When the "iirs0" table has no records, nothing on the form changes.
            if (transAdapter.checkTableIfHasRecord("iirs0"))
            {
                // Deletions queued for an earlier document are dropped.
                listDetailNum = new List<int>();
                disableGridView();
                // Switches Save to update mode and marks the form as viewing a stored document.
                this.btnSave.Text = "UPDATE";
                this.btnSave.Enabled = true;
                this.commandMode = "Search";

                transAdapterRequestStock = new TransactionAdapterRequestStock();
                requestStock = new RequestStock();
                requestStock.segment = new GARVEREL.Systems.Setup.Class.Segment();
                requestStock.bsegment = new BusinessSegments();
                requestStock.branch = new Branch();
                // The objects made above are replaced by the adapter's result.
                requestStock = transAdapterRequestStock.getRequestStockTransaction(transNum, orderBy);

                // A number of zero means nothing was found for that number and order; the lookup
                // is retried with a blank number in ascending order.
                if (requestStock.transNum == 0)
                {
                    getReceivingTransaction("", "ASC");
                    return;
                }
                ((DataGridView)dgvReceiving).AutoGenerateColumns = false;
                dt = transAdapterRequestStock.getRequestStockTransactionDetail(requestStock.transNum.ToString());

                foreach (DataGridViewColumn c in dgvReceiving.Columns)
                {
                    c.DataPropertyName = c.Name;
                }

                // Columns were bound to their own names above, so the detail table's columns line
                // up with the designer's.
                dgvReceiving.DataSource = dt;

                // Narrows the type combo to the document's own type.
                setTransTypeCMB("Stock Transfer Request", "= '" + requestStock.transType + "'");

                string status = "";

                // Approved documents are locked. An OPEN one offers manual close, others only
                // print and export, and the text shown is "APPROVED-" followed by the stored
                // status.
                if (requestStock.approved)
                {
                    if (requestStock.status == "OPEN")
                    {
                        this.setContextMenu("manualClose");
                    }
                    else
                    {
                        this.setContextMenu("search");
                    }

                    status = "APPROVED-" + requestStock.status;

                    btnEdit.Enabled = false;
                    btnSave.Enabled = false;
                    btnPOST.Enabled = false;


                }
                else
                {

                    // Drafts show their print status when one is set and the record status
                    // otherwise; editing and posting stay enabled.
                    if (requestStock.printed != "")
                    {
                        status = requestStock.printed;
                    }
                    else
                    {
                        status = requestStock.status;
                    }

                    btnSave.Enabled = true;
                    btnPOST.Enabled = true;
                    btnEdit.Enabled = true;

                    this.setContextMenu("post");

                }
                labelStatus.Text = status;
                cmbTranstype.Text = requestStock.transType;
                lblRef.Text = requestStock.reference;
                lblTransNum.Text = requestStock.transNum.ToString();
                txtToWarehouse.Text = requestStock.toWarehouse;
                lblRef.Text = requestStock.reference;
                dtpDate.Value = requestStock.transDate;

                // The header total is shown in the same invariant "N" text as the computed totals.
                string _total = string.Format("{0:C}", requestStock.total.ToString("N", CultureInfo.InvariantCulture));
                txtTotal.Text = _total;
                

                txtRemarks.Text = requestStock.remarks;

                // The destination and date are fixed for a loaded document, while remarks stay
                // editable.
                txtToWarehouse.Enabled = false;
                txtRemarks.Enabled = true;

                dtpDate.Enabled = false;


                if (requestStock.transNum == 0)
                {
                    btnCancel.Enabled = false;
                }
            }

        }

        private void clearDatagridView()
        {
            // The data source is dropped before Rows.Clear, because rows bound to a source cannot
            // be cleared.
            dgvReceiving.DataSource = null;
            dgvReceiving.Rows.Clear();
            dgvReceiving.Refresh();
        }

        private void clearForm()
        {
            // Returns the form to the blank new-document state.
            this.commandMode = "New";

            this.clearDatagridView();
            this.txtTotal.Text = "0.00";
            this.lblTransNum.Text = "";
            this.lblRef.Text = "";
            txtToWarehouse.Text = "";
            this.labelStatus.Text = "";
            this.txtRemarks.Text = "";
            this.txtTotal.Text = "0.00";

            // The full list of types comes back in place of the single type of the loaded
            // document.
            this.setTransTypeCMB("Stock Transfer Request", "<> 'Cancelled Document'");
            txtToWarehouse.Enabled = true;
            // The default locks are applied again, then the entry columns are unlocked for a new
            // document.
            this.readOnlyDatagridView();

            this.dgvReceiving.Columns["Barcode"].ReadOnly = false;
            this.dgvReceiving.Columns["ItemCode"].ReadOnly = false;
            this.dgvReceiving.Columns["quantity"].ReadOnly = false;
            this.dgvReceiving.Columns["accountCode"].ReadOnly = false;

            this.dgvReceiving.AllowUserToAddRows = true;
            this.dgvReceiving.AllowUserToDeleteRows = true;
            this.dgvReceiving.DataSource = null;
            dgvReceiving.Refresh();
            this.setContextMenu("new");

            // Next is off because there is no loaded number to move from; Previous stays on.
            btnNext.Enabled = false;
            btnCancel.Enabled = false;
            btnSave.Enabled = true;
            btnPrev.Enabled = true;


        }

        private void cancelDocument()
        {
            // The menu is emptied and the combo offers only the cancelled type; navigation and the
            // destination field are disabled.
            this.setContextMenuToNull();
            this.setCMB();
            this.commandMode = "New";
            this.lblRef.Text = "";
            this.lblTransNum.Text = "";
            this.txtToWarehouse.Enabled = false;
            this.dtpDate.Enabled = false;
            this.txtRemarks.Text = "";
            this.btnSave.Enabled = true;

            this.btnNext.Enabled = false;
            this.btnPrev.Enabled = false;
            this.btnCancel.Enabled = false;

            this.txtRemarks.Enabled = true;
        }

        private void setCMB()
        {
            // Binding the dictionary through a BindingSource lists its KeyValuePair entries, so
            // Value is shown and Key is the selected value.
            Dictionary<int, string> dict = new Dictionary<int, string>();
            dict.Add(1, "Cancelled Document");
            this.cmbTranstype.DataSource = new BindingSource(dict, null);
            this.cmbTranstype.DisplayMember = "Value";
            this.cmbTranstype.ValueMember = "Key";

        }

        private void dgvReceiving_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

            // Remove an existing event-handler, if present, to avoid 
            // adding multiple handlers when the editing control is reused.
            e.Control.KeyPress -=
                new KeyPressEventHandler(barcode_KeyPress);
            e.Control.KeyPress -=
                new KeyPressEventHandler(quantity_KeyPress);

            // Spaces are blocked in Barcode, and quantity and price accept only digits and a
            // decimal point.
            if (dgvReceiving.CurrentCell.ColumnIndex == dgvReceiving.Columns["barcode"].Index)
            {
                // The cast gives null for editing controls that are not text boxes, and those get
                // no handler.
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(barcode_KeyPress);
                }
            }
            else if (dgvReceiving.CurrentCell.ColumnIndex == dgvReceiving.Columns["quantity"].Index ||
                dgvReceiving.CurrentCell.ColumnIndex == dgvReceiving.Columns["price"].Index)
            {
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(quantity_KeyPress);
                }
            }
        }

        private void quantity_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Control keys such as Backspace pass, so the user can still delete.
            if (!Char.IsControl(e.KeyChar)
                && !Char.IsDigit(e.KeyChar)
                && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.'
                && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }

        }

        private void barcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every other key, space aside, passes unchanged.
            if (e.KeyChar == ' ')
            {
                e.Handled = true;
            }
            else e.Handled = false;


        }
        private void frmTransactionRequestStock_Load(object sender, EventArgs e)
        {
            // Overrides the designer's selection and text colours once the form loads.
            this.dgvReceiving.DefaultCellStyle.SelectionBackColor = Color.LightGray;
            this.dgvReceiving.DefaultCellStyle.ForeColor = Color.Black;


        }
        public void btnPrev_Click(object sender, EventArgs e)
        {
            // Sends the current number unchanged with descending order; on a blank form that is an
            // empty string.
            getReceivingTransaction(lblTransNum.Text, "DESC");

        }

        public void btnNext_Click_1(object sender, EventArgs e)
        {
            if (lblTransNum.Text != "")
            {
                // Uses the same plus-two step as btnNext_Click; with no document loaded it falls
                // back to a blank descending lookup.
                getReceivingTransaction((int.Parse(lblTransNum.Text) + 2).ToString(), "DESC");
            }
            else
            {
                getReceivingTransaction(lblTransNum.Text, "DESC");

            }
        }

        public void btnPrint_Click(object sender, EventArgs e)
        {
            printDocument(lblRef.Text);
        }

        private void printDocument(string reference)
        {
            // Only a loaded document can be printed.
            if (!string.IsNullOrEmpty(lblTransNum.Text) && lblTransNum.Text != "-")
            {
                string message = "";
                this.transAdapterRequestStock = new TransactionAdapterRequestStock();

                // Next print status: DRAFT becomes PRINTED, EDITED becomes PRINTED-EDITED, and
                // PRINTED, PRINTED-EDITED and RE-PRINTED become RE-PRINTED; any other label gives
                // DRAFT.
                string printedStatus = "DRAFT";

                if (labelStatus.Text == "DRAFT")
                {

                    printedStatus = "PRINTED";
                }
                else
                    if (labelStatus.Text == "EDITED")
                    {
                        printedStatus = "PRINTED-EDITED";
                    }
                    else
                        if (labelStatus.Text == "PRINTED")
                        {
                            printedStatus = "RE-PRINTED";
                        }
                        else
                            if (labelStatus.Text == "PRINTED-EDITED")
                            {
                                printedStatus = "RE-PRINTED";
                            }
                            else
                                if (labelStatus.Text == "RE-PRINTED")
                                {
                                    printedStatus = "RE-PRINTED";
                                }


                // The status is keyed by the reference on screen.
                if (this.transAdapterRequestStock.updateRequestStockStatus(lblRef.Text, printedStatus, out message))
                {
                    MetroMessageBox.Show(mainForm, "Status Change.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    message = message.ToString();
                    MetroMessageBox.Show(mainForm, "Failed to  update.\n" + message, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // The report opens whether or not the status update succeeded.
                frmReport report = new frmReport(reference,@"inventory\RequestStock.rpt");
                report.Show();
            }
        }

        private void dgvReceiving_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {

            int rowIndex = e.Row.Index;
            int detailNum = 0;
            // Rows never saved show the column's NullValue "0", so they add a zero detail number.
            detailNum = int.Parse(dgvReceiving.Rows[rowIndex].Cells["detailNum"].EditedFormattedValue.ToString());
            this.listDetailNum.Add(detailNum);

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Disposing closes the form.
            this.Dispose();
        }

        private void metroButton1_Click(object sender, EventArgs e)
        {
            editMode();
        }

        private void editMode()
        {
            try
            {
                // A new picker is created for the edit session.
                selectItem = new frmSelectItem("frmTransactionRequestStock");
                dgvReceiving.AllowUserToAddRows = true;
                dgvReceiving.AllowUserToDeleteRows = true;

                dgvReceiving.Columns["Barcode"].ReadOnly = false;
                dgvReceiving.Columns["ItemCode"].ReadOnly = false;
                dgvReceiving.Columns["itemDescription"].ReadOnly = true;
                dgvReceiving.Columns["uomCode"].ReadOnly = true;
                dgvReceiving.Columns["uomDescription"].ReadOnly = true;
                dgvReceiving.Columns["price"].ReadOnly = false;
                // Unlike readOnlyDatagridView, the total column can be edited here.
                dgvReceiving.Columns["total"].ReadOnly = false;
                dgvReceiving.Columns["quantity"].ReadOnly = false;
                dgvReceiving.Columns["accountCode"].ReadOnly = false;
                dgvReceiving.Columns["conversion"].ReadOnly = true;
                dgvReceiving.Columns["totalConversion"].ReadOnly = true;


            }
            catch (Exception)
            {
            }
        }

        private void btnPOST_Click(object sender, EventArgs e)
        {
            // Same gate as the Post menu entry.
            if (this.canApprove)
            {
                this.postRequestStock();
            }
            else
            {
                if (this.canAuthorizeForm())
                {
                    this.postRequestStock();
                }
            }
        }

        private void postRequestStock()
        {
            int postTransNum;
            // Nothing is posted unless a numeric transaction number is loaded.
            if (!int.TryParse(lblTransNum.Text, out postTransNum))
            {
                return;
            }
            mainForm = new Form2();
            // Commits any open cell edit before the confirmation dialog appears.
            moveToColumnBarcodeBeforeSaving();
            if (MetroMessageBox.Show(mainForm, "Approved request stock.", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                transAdapterRequestStock = new TransactionAdapterRequestStock();
                requestStock = new RequestStock();

                requestStock.transNum = postTransNum;
                requestStock.reference = lblRef.Text;
                string message = "";
                requestStock.printed = "DRAFT";
                // Approval is sent as the number and reference with approved set and a DRAFT print
                // status.
                requestStock.approved = true;
                int transNum = 0;

                if (transAdapterRequestStock.approvedInventoryRequest(requestStock, out message, out transNum))
                {
                    MetroMessageBox.Show(mainForm, "Transaction saved.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Reloads using the number the adapter returned plus one, with descending
                    // order.
                    this.getReceivingTransaction((int.Parse(transNum.ToString()) + 1).ToString(), "DESC");


                }
                else
                {
                    message = message.ToString();
                    MetroMessageBox.Show(mainForm, "Failed to approved.\n" + message, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        private void txtToWarehouse_ButtonClick(object sender, EventArgs e)
        {


        }

        private void txtToWarehouse_Leave(object sender, EventArgs e)
        {

            whsAdapter = new WarehouseAdapter();

            // An unknown warehouse code opens the browser instead of being accepted.
            if (!whsAdapter.checkWarehouseIfExist(txtToWarehouse.Text))
            {
                openWarehouseBrowser();
            }
        }

        private void openWarehouseBrowser()
        {
            GARVEREL.Systems.Setup.Forms.frmBrowserWarehouse browser = new GARVEREL.Systems.Setup.Forms.frmBrowserWarehouse();
            browser.ShowDialog();
            // Takes the browser's static selection, whatever it holds after the dialog closes.
            txtToWarehouse.Text = GARVEREL.Systems.Setup.Forms.frmBrowserWarehouse.warehousecode;

        }

        private void dgvReceiving_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            // The footer total is updated after a row is removed.
            computeTotal();
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            exportToExcel();
        }

        public void exportToExcel()
        {
            // Same check as printing; the report is exported without being shown and the print
            // status is left as it is.
            if (!string.IsNullOrEmpty(lblTransNum.Text) && lblTransNum.Text != "-")
            {
                frmReport report = new frmReport(lblRef.Text,@"inventory\RequestStock.rpt");
                report.exportToExcel();

            }
        }

        private void dgvReceiving_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Same recompute as CellLeave, without the item lookup.
            int rowindex = dgvReceiving.CurrentRow.Index;

            computeTotalPriceAndConversion(e.RowIndex, rowindex);
            currentRow = rowindex;
            computeTotal();
        }

        private void frmTransactionRequestStock_Resize(object sender, EventArgs e)
        {
        }

        private void setUserAccess()
        {

            // Calls the main form only while this window is in its normal state.
            if (this.WindowState == FormWindowState.Normal)
            {
                form2.EnablePrintButton("Inventory", "frmTransactionRequestStock");

            }

        }

        private void frmTransactionRequestStock_Activated(object sender, EventArgs e)
        {
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Each tick sets the date back to now.
            dtpDate.Value = DateTime.Now;

        }

        /// <summary>
        /// Back-dating requires authorization; without it, the date returns to now. Future dates
        /// are blocked by MaxDate, set in init and moved forward to now here.
        /// </summary>
        private void dtpDate_Leave(object sender, EventArgs e)
        {
            // Both sides pass through short-date text, so only the calendar day counts and any
            // time earlier today is not treated as back-dated.
            if (DateTime.Parse(dtpDate.Value.ToShortDateString()) < DateTime.Parse(DateTime.Now.ToShortDateString()))
            {
                if (!canAuthorizeForm())
                {
                    dtpDate.MaxDate = DateTime.Now;
                    dtpDate.Value = dtpDate.MaxDate;
                    return;
                }

            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {

        }

        private void btnClose_Click_1(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void dgvReceiving_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            computeTotal();
        }

        private void frmTransactionRequestStock_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+F opens the transaction browser; KeyPreview lets this fire while the grid has
            // focus.
            if (e.Control & e.KeyCode == Keys.F)
            {
                showSelectedTransaction();
            }
        }




    }
}
