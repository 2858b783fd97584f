/*
 * Drives a purchase request entry screen. The user picks a vendor and a warehouse, then fills the
 * grid with items by barcode or item code, from a request template, or from the replenishment
 * list. The request is then saved, updated, approved, printed or closed through
 * AdapterPurchaseRequest. Grid edits flow through dgvReceiving_CellLeave, which looks items up
 * with setResultValue and recomputes row and header totals, so the grid cells hold the working
 * state that executeSave and executeUpdate later read back. Browser dialogs report selections
 * through static events shared by every open instance, so the form sets activeForm before showing
 * one and reacts only while it is set. getReceivingTransaction locks the grid for a saved record,
 * while clearForm and cancelDocument return it to entry mode.
 */
using MetroFramework;
using MetroFramework.Forms;
using Garverel.Inventory.Forms;
using GARVEREL.Accounting.Class;
using GARVEREL.Global.Forms;
using GARVEREL.Inventory.Adapter;
using GARVEREL.Inventory.Class;
using GARVEREL.Inventory.Forms;
using GARVEREL.Inventory.Transactions;
using GARVEREL.Purchasing.Adapter;
using GARVEREL.Purchasing.Class;
using GARVEREL.Purchasing.Forms;
using GARVEREL.Purchasing.Transaction;
using GARVEREL.Report;
using GARVEREL.Systems.Administation.Class;
using GARVEREL.Systems.Administation.Forms;
using GARVEREL.Systems.Setup.Adapter;
using GARVEREL.Systems.Setup.Class;
using GARVEREL.Systems.Setup.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace GARVEREL.Purchasing.Forms
{
    public partial class frmPurchaseRequest : MetroForm
    {
        private frmBrowserTransactions selectTrans;
        private frmSelectItem selectItem;
        frmBrowserRequestTemplate selectRequestTemplate;
        private frmBrowserWarehouse selectwarehousetemplate;
        private frmBrowserVendor vendorBrowser;
        private RequestTemplate requestTemplate;
        private TransactionAdapterRequestTemplate requestTemplateAdapter;
        private WarehouseAdapter whsAdapter;
        /// <summary>
        /// Holds whichever table was bound last. It starts as the warehouse list from setClassInit
        /// and is replaced by template or saved-request detail rows, which become the grid's
        /// DataSource.
        /// </summary>
        private DataTable dt;
        private DataTable transtype;
        private ItemAdapter iAdapter;
        private Item item;
        private VendorAdapter vendorAdapter;
        AdapterPurchaseRequest transAdapterRequestStock;
        TransactionAdapter transAdapter;
        private PurchaseRequest purchaseRequest;
        private frmBrowserPurchaseRequest BrowserPurchaseRequest;
        Form2 mainForm;
        /// <summary>
        /// Holds the detailNum values of rows the user deleted since the last load.
        /// getReceivingTransaction resets the list and executeUpdate passes it to
        /// updateInventoryRequest. Rows that were never saved contribute 0, because the detailNum
        /// column's NullValue is "0".
        /// </summary>
        List<int> listDetailNum;
        /// <summary>
        /// setResultValue sets this after a lookup and every cell leave clears it. As a result,
        /// only the key release that follows a barcode entry moves the cursor to quantity in
        /// barcodeNextCell.
        /// </summary>
        bool currentColumnBarcode;
        /// <summary>
        /// Maps warehouse code to description. GetAllWarehouse fills it once during
        /// frmPurchaseRequest_Load, and it supplies the text of lblWarehouseName.
        /// </summary>
        Dictionary<string, string> warehouses = new Dictionary<string, string>();
        public bool morethanOneResult;
        /// <summary>
        /// Raised just before this form opens a browser dialog and lowered by the matching handler.
        /// The browsers raise static events that reach every subscribed instance, and this flag
        /// decides which instance acts on them.
        /// </summary>
        public bool activeForm;
        /// <summary>
        /// Static, so every instance shares it. setResultValue stores the row being looked up here,
        /// and checkIfExist then overwrites it with the index of the first row carrying the same
        /// item code.
        /// </summary>
        internal static object rowIndex;
        /// <summary>
        /// Holds the row last left in dgvReceiving_CellLeave, starting at 0. F1 and barcodeNextCell
        /// use it to return to that row.
        /// </summary>
        private object currentRow = 0;
        String commandMode = "New";
        private string segmentCode;
        private string bsegmentCode;
        private string branchCode;
        private string warehouseCode;


        /// <summary>
        /// Filled from Roles in setFormAccess. When canAdd, canEdit, canApprove or canAuthorize is
        /// false, the matching action falls back to a frmAuthorization prompt. canBackDate instead
        /// decides whether the date picker can be changed.
        /// </summary>
        private bool canAdd;
        private bool canEdit;
        private bool canCancel;
        private bool canPrint;
        private bool canApprove;
        private bool canAuthorize;
        string module = "Purchasing";
        string formName = "frmPurchaseRequest";
        private bool canBackDate;

        /// <summary>
        /// The order of steps matters. setDefaultValues must run before lblBranchCode is filled
        /// from branchCode, and setFormAccess must run before canBackDate is tested.
        /// </summary>
        public frmPurchaseRequest()
        {
            InitializeComponent();
            dgvReceiving.KeyUp += new KeyEventHandler(barcodeNextCell);
            KeyPreview = true;
            this.KeyUp += KeyEvent;
            // These three events are static, so they fire on every frmPurchaseRequest that has
            // subscribed. Each handler checks activeForm to act only for the instance that opened
            // the dialog.
            frmSelectItem.OnCellClickPurchaseRequest += new frmSelectItem.ButtonClicked(SelectedItem);
            frmBrowserTransactions.OnCellClickPurchaseRequest += new frmBrowserTransactions.CellContentClick(SelectedTransaction);
            frmBrowserRequestTemplate.OnCellClickStockRequest += new frmBrowserRequestTemplate.ButtonClicked(SelectedTemplate);
            readOnlyDatagridView();
            setClassInit();
            setTransTypeCMB("Purchasing(PR)", "<> 'Cancelled Document'");
            setContextMenu("new");
            listDetailNum = new List<int>();
            setFormAccess();
            setDefaultValues();
            // The date cannot be set later than the moment the form was built. clearForm later
            // moves this limit to the end of the current day.
            dtpDate.MaxDate = DateTime.Now;
            lblBranchCode.Text = branchCode;
            

            if(!canBackDate)
            {
                dtpDate.Enabled = false;
            }
           

        }


        /// <summary>
        /// Copies the logged-in company's segment, business segment, branch and warehouse codes.
        /// executeSave stamps these on every new request header.
        /// </summary>
        private void setDefaultValues()
        {
            segmentCode = frmLogin.company.segment.segmentCode;
            bsegmentCode = frmLogin.company.segment.bsegment.bussinessSegmentCode;
            branchCode = frmLogin.company.segment.bsegment.branch.branchCode;
            warehouseCode = frmLogin.company.warehouse.warehouseCode;
        }


        /// <summary>
        /// Each flag is looked up by this form's name plus the permission key.
        /// </summary>
        private void setFormAccess()
        {
            canAuthorize = Roles.getAccessForForm(formName, "canAuthorize");
            canAdd = Roles.getAccessForForm(formName, "canAdd");
            canEdit = Roles.getAccessForForm(formName, "canEdit");
            canCancel = Roles.getAccessForForm(formName, "canCancel");
            canPrint = Roles.getAccessForForm(formName, "canPrint");
            canApprove = Roles.getAccessForForm(formName, "canApprove");
            canBackDate = Roles.getAccessForForm(formName, "canBackDate");

        }

        /// <summary>
        /// Handles the template browser's static event. It loads the template only if this form
        /// opened the browser, then clears activeForm so a later event is ignored.
        /// </summary>
        private void SelectedTemplate(int transNum)
        {
            if (activeForm == true)
            {
                getTemplateDetail(transNum);
            }
            activeForm = false;
        }
        /// <summary>
        /// Binds template detail rows straight into the grid. AutoGenerateColumns is off and each
        /// DataPropertyName is set to the column's own Name, so a table field shows only if its
        /// name matches a grid column. For example, a "quantity" field fills the quantity column,
        /// while fields with no matching column are not shown.
        /// </summary>
        private void getTemplateDetail(int transNum)
        {
            requestTemplateAdapter = new TransactionAdapterRequestTemplate();
            dt = requestTemplateAdapter.getDetail(transNum.ToString());
            dgvReceiving.AutoGenerateColumns = false;
            foreach (DataGridViewColumn c in dgvReceiving.Columns)
            {
                c.DataPropertyName = c.Name;
            }
            dgvReceiving.DataSource = dt;
        }



        //display selected transaction to browser 
        private void SelectedTransaction(string transNum)
        {
            // A transNum of "0" from the browser is ignored. Any other number is passed one higher
            // with DESC ordering, the same offset postRequestStock uses when it reloads a record
            // it has just approved.
            if (activeForm == true)
            {
                if (transNum != "0")
                {
                    getReceivingTransaction((int.Parse(transNum) + 1).ToString(), "DESC");
                }
            }
            activeForm = false;
        }
        //display form to browser all existing transactions
        public void showSelectedTransaction()
        {
            // The "ppr00" key and the caption tell the browser which transactions to list.
            // activeForm is raised before the modal dialog opens, so SelectedTransaction accepts
            // the pick.
            selectTrans = new frmBrowserTransactions("ppr00", "Purchase Request");
            activeForm = true;
            selectTrans.ShowDialog();
        }
        /// <summary>
        /// Replaces the form's context menu with an empty one, so right-clicking offers nothing
        /// while a cancellation is being prepared.
        /// </summary>
        private void setContextMenuToNull()
        {
            ContextMenuStrip contextmenustrip = new ContextMenuStrip();


            contextmenustrip.Items.AddRange(new ToolStripItem[] {
                });
            ContextMenuStrip = contextmenustrip;

        }

        /// <summary>
        /// Builds a fresh menu on each call, and command picks the items. "new" gives navigation
        /// and template import, and "search" adds print and export. "manualClose" also offers
        /// closing, "post" offers edit and approve, and "approved" offers only navigation and
        /// export. Any other command leaves the menu empty.
        /// </summary>
        private void setContextMenu(string command)
        {
            ContextMenuStrip contextmenustrip = new ContextMenuStrip();
            ToolStripMenuItem menuNext = new ToolStripMenuItem("Next");
            ToolStripMenuItem menuPrev = new ToolStripMenuItem("Previous");
            ToolStripMenuItem menuPrint = new ToolStripMenuItem("Print");
            ToolStripMenuItem menuEdit = new ToolStripMenuItem("Edit Document");
            ToolStripMenuItem menuPost = new ToolStripMenuItem("Post Document");
            ToolStripMenuItem menuImport = new ToolStripMenuItem("Import Template");
            ToolStripMenuItem menuExport = new ToolStripMenuItem("Export to excel");
            ToolStripMenuItem menuClosed = new ToolStripMenuItem("Manual Close");
            ToolStripMenuItem menuCancel = new ToolStripMenuItem("Cancel Document");

            menuNext.Click += menuNext_Click;
            menuPrev.Click += menuPrev_Click;
            menuPrint.Click += menuPrint_Click;
            menuCancel.Click += menuCancel_Click;
            menuImport.Click += menuImport_Click;
            menuEdit.Click += menuEdit_Click;
            menuPost.Click += menuPost_Click;
            menuExport.Click += menuExcel_Click;
            menuClosed.Click += menuClose_Click;

            if (command == "new")
            {
                contextmenustrip.Items.AddRange(new ToolStripItem[] { menuNext, menuPrev, menuImport });
            }
            else if (command == "search")
            {
                contextmenustrip.Items.AddRange(new ToolStripItem[] { menuNext, menuPrev, menuPrint, menuExport });
            }
            else if (command == "manualClose")
            {
                contextmenustrip.Items.AddRange(new ToolStripItem[] { menuNext, menuPrev, menuPrint, menuExport, menuClosed });
            }
            else if (command == "post")
            {
                contextmenustrip.Items.AddRange(new ToolStripItem[] { menuNext, menuPrev, menuEdit, menuPost, menuExport });
            }
            else if (command == "approved")
            {
                contextmenustrip.Items.AddRange(new ToolStripItem[] { menuNext, menuPrev, menuExport });
            }


            ContextMenuStrip = contextmenustrip;

        }
        private void menuCancel_Click(object sender, EventArgs e)
        {
            cancelDocument();
        }

        private void menuClose_Click(object sender, EventArgs e)
        {
            if (canAuthorizeForm())
            {
                // Closing requires the canAuthorize permission or an override. The request is
                // identified only by lblReference. On success the form is cleared; on failure no
                // message is shown and result is discarded.
                if (MetroMessageBox.Show(mainForm, "Confirm closing of reference " + lblReference.Text + "?" + cmbTranstype.Text + ".", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    string result = "";
                    transAdapterRequestStock = new AdapterPurchaseRequest();
                    if (transAdapterRequestStock.manualCloseOfRS(lblReference.Text, out result))
                    {
                        MetroMessageBox.Show(mainForm, "Reference " + lblReference.Text + " is now closed.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        clearForm();
                    }
                }
            }
        }
        /// <summary>
        /// Returns true at once for users with canAuthorize. Otherwise it shows frmAuthorization
        /// modally and reads its static authorized flag after the dialog closes.
        /// </summary>
        private bool canAuthorizeForm()
        {
            if (canAuthorize)
            {
                return true;
            }
            else
            {
                frmAuthorization authForm = new frmAuthorization(formName);
                authForm.ShowDialog();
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

        }
        private void menuExcel_Click(object sender, EventArgs e)
        {
            exportToExcel();
        }
        public void exportToExcel()
        {
            // Does nothing until a saved request is shown, that is, while lblTransNum is empty or
            // "-". The report itself is keyed by the reference rather than the number.
            if (!string.IsNullOrEmpty(lblTransNum.Text) && lblTransNum.Text != "-")
            {
                frmReport frmReport = new frmReport(lblReference.Text, @"purchasing\PurchaseRequest.rpt");
                frmReport.exportToExcel();
            }
        }

        private void menuImport_Click(object sender, EventArgs e)
        {
            // activeForm is raised only while the modal template browser is open. SelectedTemplate
            // therefore acts for this form during ShowDialog and ignores events afterwards.
            selectRequestTemplate = new frmBrowserRequestTemplate("frmTransactionRequestStock");
            activeForm = true;
            selectRequestTemplate.ShowDialog();
            activeForm = false;
        }

        private void menuPrint_Click(object sender, EventArgs e)
        {

            if (lblReference.Text != "")
            {
                printDocument(lblReference.Text);
            }
        }

        /// <summary>
        /// Records the print before showing the report. Requests shown as CLOSED or APPROVED-CLOSED
        /// are marked "PRINTED", and any other status sends an empty string to
        /// updateRequestStockStatus. The report opens only if that update succeeds. menuPrint_Click
        /// passes lblReference.Text, which is the same value the status update reads.
        /// </summary>
        private void printDocument(string reference)
        {
            string resultDetail = "";
            transAdapterRequestStock = new AdapterPurchaseRequest();
            string printedStatus = string.Empty;
            if (labelStatus.Text == "CLOSED")
            {
                printedStatus = "PRINTED";
            }
            else if (labelStatus.Text == "APPROVED-CLOSED")
            {
                printedStatus = "PRINTED";
            }
            if (transAdapterRequestStock.updateRequestStockStatus(lblReference.Text, printedStatus, out resultDetail))
            {
                frmReport frmReport = new frmReport(reference, @"purchasing\PurchaseRequest.rpt");
                frmReport.Show();
            }
            else
            {
                MetroMessageBox.Show(mainForm, "Failed to  update.\n" + resultDetail, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void menuPost_Click(object sender, EventArgs e)
        {
            // Users with canApprove approve immediately. Everyone else goes through
            // canAuthorizeForm, which also lets canAuthorize holders through without a prompt.
            if (canApprove)
            {
                postRequestStock();
            }
            else
            {
                if (canAuthorizeForm())
                {
                    postRequestStock();
                }
            }
        }

        /// <summary>
        /// Moves the current cell first, so any pending grid edit is committed before the
        /// confirmation. Only the number, reference, printed marker and approved flag are sent, not
        /// the grid rows. After success, the record is reloaded with newTransNum + 1 and DESC, the
        /// same offset SelectedTransaction uses.
        /// </summary>
        private void postRequestStock()
        {
            mainForm = new Form2();
            moveToColumnBarcodeBeforeSaving();
            if (MetroMessageBox.Show(mainForm, "Approve purchase request?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                transAdapterRequestStock = new AdapterPurchaseRequest();
                purchaseRequest = new PurchaseRequest();
                purchaseRequest.transNum = int.Parse(lblTransNum.Text);
                purchaseRequest.reference = lblReference.Text;

                string resultDetail = "";
                purchaseRequest.printed = "DRAFT";
                purchaseRequest.approved = true;
                int newTransNum = 0;
                if (transAdapterRequestStock.approvedInventoryRequest(purchaseRequest, out resultDetail, out newTransNum))
                {
                    MetroMessageBox.Show(mainForm, "Transaction saved.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    getReceivingTransaction((newTransNum + 1).ToString(), "DESC");
                }
                else
                {
                    MetroMessageBox.Show(mainForm, "Failed to approved.\n" + resultDetail, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void menuEdit_Click(object sender, EventArgs e)
        {
            editMode();
        }

        /// <summary>
        /// Reopens a loaded draft for editing. It unlocks the vendor code, allows rows to be added
        /// and deleted, and makes the key, quantity, price, total and account columns writable;
        /// descriptions and conversions stay computed. btnSave keeps the text UPDATE set by
        /// getReceivingTransaction, so the next save goes through executeUpdate. A missing column
        /// name throws, the exception is swallowed, and the later columns keep their previous
        /// settings.
        /// </summary>
        private void editMode()
        {
            try
            {
                btnSave.Enabled = true;
                txtVendorCode.Enabled = true;
                selectItem = new frmSelectItem("frmPurchaseRequest");
                dgvReceiving.AllowUserToAddRows = true;
                dgvReceiving.AllowUserToDeleteRows = true;
                dgvReceiving.Columns["Barcode"].ReadOnly = false;
                dgvReceiving.Columns["ItemCode"].ReadOnly = false;
                dgvReceiving.Columns["itemDescription"].ReadOnly = true;
                dgvReceiving.Columns["uomCode"].ReadOnly = true;
                dgvReceiving.Columns["uomDescription"].ReadOnly = true;
                dgvReceiving.Columns["price"].ReadOnly = false;
                dgvReceiving.Columns["total"].ReadOnly = false;
                dgvReceiving.Columns["quantity"].ReadOnly = false;
                dgvReceiving.Columns["accountCode"].ReadOnly = false;
                dgvReceiving.Columns["conversion"].ReadOnly = true;
                dgvReceiving.Columns["totalConversion"].ReadOnly = true;
            }
            catch (Exception) { }
        }

        private void menuPrev_Click(object sender, EventArgs e)
        {
            btnPrev_Click(sender, e);
        }

        private void menuNext_Click(object sender, EventArgs e)
        {
            // Uses the same offsets as btnNext_Click.
            if (lblTransNum.Text != "")
            {
                getReceivingTransaction((int.Parse(lblTransNum.Text) + 2).ToString(), "DESC");
            }
            else
            {
                getReceivingTransaction(lblTransNum.Text, "DESC");
            }
        }
        //set the initial value of classes
        private void setClassInit()
        {
            // Creates the shared helpers once. dt starts as the warehouse table but is replaced
            // whenever detail rows are bound.
            mainForm = new Form2();
            requestTemplate = new RequestTemplate();
            selectItem = new frmSelectItem("frmPurchaseRequest");
            whsAdapter = new WarehouseAdapter();
            iAdapter = new ItemAdapter();
            dt = new DataTable();
            dt = whsAdapter.getWarehouse();
            transtype = new DataTable();
        }
        //set transaction type for main transaction
        private void setTransTypeCMB(string module, string condition)
        {
            // Loads the transaction types for module and narrows them with a DataView filter on
            // description. For example, the condition "<> 'Cancelled Document'" produces the
            // filter "description <> 'Cancelled Document'". An invalid filter throws, the
            // exception is swallowed, and the combo keeps its previous list.
            transAdapter = new TransactionAdapter();
            transtype = transAdapter.getTranstype(module);
            try
            {
                transtype.DefaultView.RowFilter = "description " + condition ?? "";
                cmbTranstype.DataSource = transtype;
                cmbTranstype.DisplayMember = "description";
            }
            catch (Exception) { }
        }
        //keyboard events

        private void KeyEvent(object sender, KeyEventArgs e)
        {
            // F1 returns to the Barcode cell of the row last left and opens it for editing, so the
            // next scan lands there. currentRow must still be a valid row index when this runs.
            if (e.KeyCode == Keys.F1)
            {
                dgvReceiving.CurrentCell = dgvReceiving.Rows[int.Parse(currentRow.ToString())].Cells["Barcode"];
                dgvReceiving.BeginEdit(true);

            }
        }
        //transfer the result of selected item to the tab

        public void SelectedItem(object sender, EventArgs e, int _rowIndex, string barcode)
        {
            // Reached through frmSelectItem's static event when the user picks from the item list
            // that setResultValue opened. The picked code is looked up again as a "barcode" for
            // the same row.
            if (activeForm == true)
            {
                setResultValue(_rowIndex, barcode, "barcode");
            }
            activeForm = false;
        }
        private void barcodeNextCell(object sender, KeyEventArgs e)
        {
            // Runs on every key release in the grid, but acts only right after a lookup. This lets
            // a scanner's trailing key move the cursor from Barcode to quantity.
            if (currentColumnBarcode)
            {
                dgvReceiving.CurrentCell = dgvReceiving.Rows[int.Parse(currentRow.ToString())].Cells["quantity"];
            }

        }
        // set the datagridview to non editable
        private void readOnlyDatagridView()
        {
            // Sets the entry-mode column rules: Barcode and price are writable, while
            // descriptions, total and conversions are computed. ItemCode, quantity and accountCode
            // are not touched here; clearForm unlocks them afterwards. warehouse and maxQTY are
            // hidden.
            dgvReceiving.Columns["itemDescription"].ReadOnly = true;
            dgvReceiving.Columns["uomCode"].ReadOnly = true;
            dgvReceiving.Columns["Barcode"].ReadOnly = false;
            dgvReceiving.Columns["uomDescription"].ReadOnly = true;
            dgvReceiving.Columns["price"].ReadOnly = false;
            dgvReceiving.Columns["total"].ReadOnly = true;
            dgvReceiving.Columns["conversion"].ReadOnly = true;
            dgvReceiving.Columns["totalConversion"].ReadOnly = true;
            dgvReceiving.Columns["quantity"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReceiving.Columns["price"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReceiving.Columns["total"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            dgvReceiving.Columns["warehouse"].Visible = false;
            dgvReceiving.Columns["maxQTY"].Visible = false;
        }
        //after user leave the highlighted textbox in datagridview
        private void dgvReceiving_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Runs on every cell exit. A Barcode or ItemCode cell still in edit mode is looked up
            // using the typed text and that column's name. Afterwards the row's derived values and
            // the grand total are recomputed. The dirty, EndEdit, clean sequence pushes the
            // pending value into the cell, so computeTotal and later saves can read it.
            currentColumnBarcode = false;
            // Results are written to rowIndex, taken from CurrentRow, while the typed text is read
            // from e.RowIndex.
            int rowIndex = dgvReceiving.CurrentRow.Index;
            if (dgvReceiving.CurrentCell != null && dgvReceiving.IsCurrentCellInEditMode)
            {
                if (dgvReceiving.CurrentCell.ColumnIndex == Barcode.Index ||
                                                                            dgvReceiving.CurrentCell.ColumnIndex == ItemCode.Index)
                {
                    string barcode = "";
                    string columnName = "";
                    barcode = dgvReceiving.Rows[e.RowIndex].Cells[dgvReceiving.CurrentCell.ColumnIndex].EditedFormattedValue.ToString();
                    columnName = dgvReceiving.Columns[dgvReceiving.CurrentCell.ColumnIndex].Name;
                    setResultValue(rowIndex, barcode, columnName);
                }
            }
            computeTotalPriceAndConversion(e.RowIndex, rowIndex);
            currentRow = rowIndex;
            computeTotal();
            dgvReceiving.NotifyCurrentCellDirty(true);
            dgvReceiving.EndEdit();
            dgvReceiving.NotifyCurrentCellDirty(false);
        }

        /// <summary>
        /// Acts only while a quantity or price cell is in edit mode. It reads the edited text of
        /// rowIndex and writes results to rowindex. For the "Receiving Report" type, a quantity
        /// above maxQTY is reported and replaced by maxQTY, and a row with no maxQTY value is
        /// capped at 0. Other types keep the quantity as typed. Text that cannot be parsed, such as
        /// an empty cell, throws inside the try and leaves the row unchanged.
        /// </summary>
        private void computeTotalPriceAndConversion(int rowIndex, int rowindex)
        {
            try
            {
                if (dgvReceiving.CurrentCell != null && dgvReceiving.IsCurrentCellInEditMode)
                {
                    if (dgvReceiving.CurrentCell.ColumnIndex == quantity.Index || dgvReceiving.CurrentCell.ColumnIndex == price.Index)
                    {   

                        decimal maxQTY = 0.00m;
                        if (dgvReceiving.Rows[rowIndex].Cells["maxQTY"].Value != null)
                        {
                            maxQTY = decimal.Parse(dgvReceiving.Rows[rowIndex].Cells["maxQTY"].EditedFormattedValue.ToString());
                        }
                        else {
                            maxQTY = 0.00m;
                        }

                        
                        decimal quantity = decimal.Parse(dgvReceiving.Rows[rowIndex].Cells["quantity"].EditedFormattedValue.ToString());
                        decimal sellingPrice = decimal.Parse(dgvReceiving.Rows[rowIndex].Cells["price"].EditedFormattedValue.ToString());
                        decimal conversion = decimal.Parse(dgvReceiving.Rows[rowIndex].Cells["conversion"].EditedFormattedValue.ToString());

                        if (quantity > maxQTY && cmbTranstype.Text == "Receiving Report")
                        {
                            MessageBox.Show("Max quantity is " + maxQTY);
                            dgvReceiving.Rows[rowindex].Cells["quantity"].Value = maxQTY;
                            dgvReceiving.EndEdit();
                            dgvReceiving.Rows[rowindex].Cells["quantity"].Value = maxQTY;
                            dgvReceiving.EndEdit();

                            computeQuantityAndPrice(rowindex, sellingPrice, maxQTY, conversion);
                        }
                        else
                        {
                            computeQuantityAndPrice(rowindex, sellingPrice, quantity, conversion);
                        }


                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Writes the row's derived values as invariant "N" strings with thousands separators. The
        /// {0:C} wrapper receives a string, so it adds no currency symbol. Example: quantity 5,
        /// price 12.50 and conversion 12 give quantity "5.00", price "12.50", total "62.50" and
        /// totalConversion "60.00".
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
        //computes the total 
        private void computeTotal()
        {
            // Sums every row's total cell, including the placeholder row, whose null converts to
            // 0. Cells hold strings such as "1,250.00", which Convert.ToDecimal parses with the
            // current culture. Rows of 62.50 and 10.00 give "72.50". Any failure is swallowed and
            // txtTotal keeps its previous text.
            try
            {
                decimal total = dgvReceiving.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToDecimal(t.Cells["total"].Value));
                txtTotal.Text = string.Format("{0:C}", total.ToString("N", CultureInfo.InvariantCulture));
            }
            catch { }
        }
        //transfer the value of the selected item to the textbox
        public void setResultValue(int rowindex, string barcode, string columnName)
        {
            // Looks up one typed code for a grid row and decides how to fill it. A unique match
            // fills the row, unless checkIfExist finds the item in another row; in that case the
            // row is blanked with a warning. Several matches, or none, blank the row and open
            // frmSelectItem filtered by the typed text, and the user's choice comes back through
            // SelectedItem into this method. columnName travels to getItem unchanged, for example
            // "Barcode", "ItemCode", "barcode" or "Num".
            rowIndex = rowindex;
            bool hasResult = false;
            bool hasmoreResult = false;
            currentColumnBarcode = true;
            item = new Item();
            item = iAdapter.getItem(barcode, out hasResult, columnName, out hasmoreResult);


            if (!checkIfExist(item.itemCode, rowindex.ToString()))
            {
                selectItem = new frmSelectItem("frmPurchaseRequest");
                if (hasResult == true && hasmoreResult == false)
                {
                    setGetItemResult(item, rowindex);
                }
                else if (hasResult == true && hasmoreResult == true)
                {   //multiple result
                    setGetItemResult(rowindex);
                    morethanOneResult = hasmoreResult;
                    selectItem.setDatasource(barcode);
                    selectItem.ItemCode = barcode;
                    activeForm = true;
                    selectItem.ShowDialog();
                }
                else //if no results was found
                {
                    setGetItemResult(rowindex);
                    morethanOneResult = hasmoreResult;
                    selectItem.setDatasource(barcode);
                    selectItem.ItemCode = barcode;
                    activeForm = true;
                    selectItem.ShowDialog();
                }
            }
            else
            {
                setGetItemResult(rowindex);
                dgvReceiving.EndEdit();
                dgvReceiving.Rows[rowindex].Cells["Barcode"].Value = "";
                MessageBox.Show("Item Code already exist.");
            }
        }
        /// <summary>
        /// Blanks the key and description cells of a row. Cells[0] is the Barcode column, so that
        /// cell is cleared twice. Quantity, price and totals keep whatever they held.
        /// </summary>
        private void setGetItemResult(int rowindex)
        {
            dgvReceiving.EndEdit();
            dgvReceiving.Rows[rowindex].Cells["Barcode"].Value = "";
            dgvReceiving.Rows[rowindex].Cells[0].Value = "";
            dgvReceiving.Rows[rowindex].Cells["ItemCode"].Value = "";
            dgvReceiving.Rows[rowindex].Cells["itemDescription"].Value = "";
            dgvReceiving.Rows[rowindex].Cells["uomCode"].Value = "";
            dgvReceiving.Rows[rowindex].Cells["uomDescription"].Value = "";
        }
        /// <summary>
        /// Fills a row from a single lookup. Quantity starts at 1.00, so total equals the last
        /// purchase price and totalConversion equals the conversion. maxQTY is set to "0", which
        /// caps quantity at 0 for the "Receiving Report" type. uomDescription receives the UOM
        /// code.
        /// </summary>
        private void setGetItemResult(Item item, int rowindex)
        {
            dgvReceiving.EndEdit();
            string formattedConversion = string.Format("{0:C}", item.iuom.conversion.ToString("N", CultureInfo.InvariantCulture));
            string formattedCost = string.Format("{0:C}", item.iuom.cost.ToString("N", CultureInfo.InvariantCulture));
            string formattedPrice = string.Format("{0:C}", item.iuom.lastPurchasePrice.ToString("N", CultureInfo.InvariantCulture));
            dgvReceiving.Rows[rowindex].Cells["Barcode"].Value = item.iuom.barcode.ToString();
            dgvReceiving.Rows[rowindex].Cells["ItemCode"].Value = item.itemCode;
            dgvReceiving.Rows[rowindex].Cells["itemDescription"].Value = item.description;
            dgvReceiving.Rows[rowindex].Cells["uomCode"].Value = item.uom.uomCode;
            dgvReceiving.Rows[rowindex].Cells["uomDescription"].Value = item.uom.uomCode;
            dgvReceiving.Rows[rowindex].Cells["quantity"].Value = "1.00";
            dgvReceiving.Rows[rowindex].Cells["maxQTY"].Value = "0";
            dgvReceiving.Rows[rowindex].Cells["price"].Value = formattedPrice;
            dgvReceiving.Rows[rowindex].Cells["total"].Value = formattedPrice;
            dgvReceiving.Rows[rowindex].Cells["accountCode"].Value = "";
            dgvReceiving.Rows[rowindex].Cells["conversion"].Value = formattedConversion;
            dgvReceiving.Rows[rowindex].Cells["totalConversion"].Value = formattedConversion;
        }
        //set the value of the transfered barcode
        public void setFromOther(int rowindex, string barcode)
        {
            // Lets another form push a code into a row. The lookup is tagged "Num" instead of a
            // grid column name.
            setResultValue(rowindex, barcode, "Num");
        }
        //count the current rows in datagridview
        private int countRowsInDatagridView()
        {
            // Counts distinct first-column values among rows whose total is set. Two rows with the
            // same barcode therefore count once, and the empty placeholder row is skipped.
            return (from DataGridViewRow row in dgvReceiving.Rows where (row.Cells["total"].Value != null) select row.Cells[0]).Distinct().Count();
        }

        private void moveToColumnBarcodeBeforeSaving()
        {
            try
            {
                // Moving the current cell ends any edit in progress, which raises CellLeave and
                // commits the value before the grid is read. With no rows, the index throws and
                // the exception is ignored.
                dgvReceiving.CurrentCell = dgvReceiving.Rows[0].Cells["Barcode"];
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Blank rows are dropped and the edit is committed before validation, so validateForm sees
        /// the final grid. The button text chooses the path: "SAVE" for a new request, "UPDATE" for
        /// a loaded one. The shared replenishment list is reset after either path, even when the
        /// user declined, so btnReorder cannot reload the same suggestions. Any exception is shown
        /// as a message.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {

            try
            {
                bool hasData = false;


                deleteInvalidRows();
                moveToColumnBarcodeBeforeSaving();
                hasData = validateForm(mainForm);
                if (btnSave.Text == "SAVE")
                {
                    if (canAddDocument())
                    {
                        executeSave(hasData);
                    }
                }
                else if (btnSave.Text == "UPDATE")
                {
                    if (canEditDocument())
                    {
                        executeUpdate(hasData);
                    }
                }
                ItemReplenishment.forStockReplenish = new List<ItemReplenishment>();
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }
        /// <summary>
        /// Without canAdd, saving needs an override from showAuthorizationForm. canEditDocument
        /// follows the same pattern for updates.
        /// </summary>
        private bool canAddDocument()
        {
            if (canAdd)
            {
                return true;
            }
            else
            {
                return showAuthorizationForm();
            }
        }
        private bool showAuthorizationForm()
        {
            frmAuthorization authForm = new frmAuthorization(formName);
            authForm.ShowDialog();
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
        private bool canEditDocument()
        {
            if (canEdit)
            {
                return true;
            }
            else
            {
                frmAuthorization authForm = new frmAuthorization(formName);
                authForm.ShowDialog();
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
        }

        /// <summary>
        /// Rebuilds one PurchaseRequest for each grid row that has a total. It stops with an error
        /// at the first such row whose price is 0. count is 1-based and counts every row, so a zero
        /// price in the third row reports "row 3". Header fields are written onto each iteration's
        /// object. The object left in purchaseRequest after the loop comes from the last row,
        /// whether or not it joined prList, and it is sent as the header.
        /// </summary>
        private void executeUpdate(bool saveTransaction)
        {
            if (saveTransaction && MetroMessageBox.Show(mainForm, "Saved transaction as " + cmbTranstype.Text + ".", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                transAdapterRequestStock = new AdapterPurchaseRequest();
                List<PurchaseRequest> prList = new List<PurchaseRequest>();

                string temp = string.Empty;
                int count = 0;
                foreach (DataGridViewRow row in dgvReceiving.Rows)
                {
                    purchaseRequest = new PurchaseRequest();
                    purchaseRequest.vendor = new Vendor();
                    purchaseRequest.item = new Item();
                    purchaseRequest.uom = new UnitOfMeasure();
                    purchaseRequest.coa = new ChartOfAccount();
                    purchaseRequest.segment = new Segment();
                    purchaseRequest.bsegment = new BusinessSegments();
                    purchaseRequest.branch = new Branch();
                    purchaseRequest.iuom = new ItemUnitOfMeasure();

                    count++;

                    if (row.Cells["total"].Value != null)//check if total exist in the row
                    {

                        // A missing price is treated as "0.00", so it fails the same check.
                        if (Convert.ToDecimal(row.Cells["price"].Value == null ? "0.00" : row.Cells["price"].Value.ToString()) == 0.00m)
                        {
                            MetroMessageBox.Show(mainForm, string.Format("Transaction failed.\nPrice is required in row {0}.", count), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        purchaseRequest.iuom.barcode = row.Cells["Barcode"].Value.ToString();
                        purchaseRequest.item.itemCode = row.Cells["ItemCode"].Value.ToString();
                        purchaseRequest.item.description = row.Cells["itemDescription"].Value.ToString();
                        purchaseRequest.uom.uomCode = row.Cells["uomCode"].Value.ToString();
                        purchaseRequest.uom.uomdescription = row.Cells["uomDescription"].Value.ToString();
                        purchaseRequest.quantity = decimal.Parse(row.Cells["quantity"].Value.ToString());
                        purchaseRequest.price = decimal.Parse(row.Cells["price"].Value.ToString());
                        purchaseRequest.detailTotal = decimal.Parse(row.Cells["total"].Value.ToString());
                        purchaseRequest.coa.accountCode = row.Cells["accountCode"].Value.ToString();
                        purchaseRequest.iuom.conversion = decimal.Parse(row.Cells["conversion"].Value.ToString());
                        purchaseRequest.iuom.totalConversion = decimal.Parse(row.Cells["totalConversion"].Value.ToString());
                        // Uses the edited text, so rows added during editing read the column's "0"
                        // null value and count as new details.
                        purchaseRequest.detailNum = Int32.Parse(row.Cells["detailNum"].EditedFormattedValue.ToString());
                        prList.Add(purchaseRequest);
                    }
                    purchaseRequest.transNum = int.Parse(lblTransNum.Text);
                    purchaseRequest.transType = cmbTranstype.Text;
                    purchaseRequest.vendor.vendorCode = txtVendorCode.Text;
                    purchaseRequest.vendor.name = lblVendorName.Text;
                    purchaseRequest.toWarehouse = txtToWarehouse.Text;
                    purchaseRequest.reference = lblReference.Text;
                    purchaseRequest.transDate = dtpDate.Value;
                    purchaseRequest.total = decimal.Parse(txtTotal.Text);
                    purchaseRequest.remarks = txtRemarks.Text;

                }
                string resultDetail = "";
                if (btnSave.Text == "UPDATE")
                {
                    // The new marker depends on the status shown. OPEN and EDITED become "EDITED",
                    // PRINTED and PRINTED-EDITED become "PRINTED-EDITED", and any other status is
                    // sent as "DRAFT".
                    purchaseRequest.printed = "DRAFT";
                    if (labelStatus.Text == "OPEN")
                    {
                        purchaseRequest.printed = "EDITED";
                    }
                    else if (labelStatus.Text == "EDITED")
                    {
                        purchaseRequest.printed = "EDITED";
                    }
                    else if (labelStatus.Text == "PRINTED")
                    {
                        purchaseRequest.printed = "PRINTED-EDITED";
                    }
                    else if (labelStatus.Text == "PRINTED-EDITED")
                    {
                        purchaseRequest.printed = "PRINTED-EDITED";
                    }
                    int transNum = 0;
                    // listDetailNum carries the detail numbers of rows deleted since the record
                    // was loaded.
                    if (transAdapterRequestStock.updateInventoryRequest(purchaseRequest, prList, listDetailNum, out resultDetail, out transNum))
                    {
                        MetroMessageBox.Show(mainForm, "Transaction saved.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        clearForm();
                    }
                    else
                    {
                        MetroMessageBox.Show(mainForm, "Failed to record transaction.\n" + resultDetail, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        //save transaction
        private void executeSave(bool saveTransaction)
        {
            // Runs only when validation passed and the user confirms.
            // PurchaseRequest.transferItemsToList turns the grid into detail objects, and a
            // separate header is built from the form fields plus the login codes captured by
            // setDefaultValues.
            if (saveTransaction && MetroMessageBox.Show(mainForm, "Save transaction as " + cmbTranstype.Text + "?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                transAdapterRequestStock = new AdapterPurchaseRequest();
                List<PurchaseRequest> prList = new List<PurchaseRequest>();
                string transferResult = null;
                // transferResult comes back as "transfered" on success. Otherwise it holds the name of the
                // missing field, which the error message below reports.
                prList = PurchaseRequest.transferItemsToList(dgvReceiving, out transferResult);
                if (transferResult.ToString() == "transfered")
                {
                    PurchaseRequest pr = new PurchaseRequest();
                    pr.vendor = new Vendor();
                    pr.coa = new ChartOfAccount();
                    pr.segment = new Segment();
                    pr.bsegment = new BusinessSegments();
                    pr.branch = new Branch();
                    pr.vendor.vendorCode = txtVendorCode.Text;
                    pr.vendor.name = lblVendorName.Text;
                    pr.transType = cmbTranstype.Text;
                    pr.toWarehouse = txtToWarehouse.Text;
                    pr.reference = lblReference.Text;
                    pr.transDate = dtpDate.Value;
                    pr.total = decimal.Parse(txtTotal.Text);
                    pr.remarks = txtRemarks.Text;
                    pr.segment.segmentCode = segmentCode;
                    pr.bsegment.bussinessSegmentCode = bsegmentCode;
                    pr.branch.branchCode = branchCode;
                    // This second assignment replaces the To Warehouse text with the login
                    // warehouseCode, so a new header always carries the login warehouse.
                    pr.toWarehouse = warehouseCode;



                    string resultDetail = "";
                    if (btnSave.Text == "SAVE")
                    {
                        int transNum = 0;
                        if (transAdapterRequestStock.registerInventoryRequest(pr, prList, out resultDetail, out transNum))
                        {
                            MetroMessageBox.Show(mainForm, "Transaction saved.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            clearForm();
                        }
                        else
                        {
                            MetroMessageBox.Show(mainForm, "Failed to record transaction.\n" + resultDetail, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                else MetroMessageBox.Show(mainForm, "Transaction failed.\n " + transferResult.ToString() + " is required.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //checks desired rows if not blank
        private void deleteInvalidRows()
        {
            // Removes every row whose Barcode text is empty. Adding rows is switched off during
            // the scan so the uncommitted placeholder row, which cannot be removed, is not
            // included. ToList takes the full set before any removal, so deleting rows does not
            // disturb the loop.
            dgvReceiving.AllowUserToAddRows = false;
            string totalValue = "";
            foreach (DataGridViewRow d in dgvReceiving.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["Barcode"].EditedFormattedValue.ToString() == totalValue).ToList())
            {
                dgvReceiving.Rows.RemoveAt(d.Index);
            }
            dgvReceiving.AllowUserToAddRows = true;
        }


        //check fields before saving
        private bool validateForm(Form2 mainForm)
        {
            // Checks in order: the vendor code (marked red by checkVendorCode), then remarks, then
            // at least one real row. The placeholder row is hidden while rows are counted, so an
            // otherwise empty grid fails. The mainForm parameter shadows the field of the same
            // name.
            if (validateFields() == true)
            {
                bool ret = false;
                dgvReceiving.AllowUserToAddRows = false;

                if (string.IsNullOrEmpty(txtRemarks.Text) || txtRemarks.Text.Length < 1)
                {
                    MetroMessageBox.Show(mainForm, "Remarks is required.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ret = false;
                    txtRemarks.Focus();
                }
                else if (dgvReceiving.Rows.Count < 1 || dgvReceiving.Rows == null)
                {
                    MetroMessageBox.Show(mainForm, "Please enter an item in worksheet.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ret = false;
                }
                else
                {

                    ret = true;
                }
                dgvReceiving.AllowUserToAddRows = true;
                return ret;
            }
            else
            {
                MetroMessageBox.Show(mainForm, "Fill required fields", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        private bool validateFields()
        {
            return checkVendorCode();
        }
        /// <summary>
        /// Follows the checkVendorCode pattern for the warehouse box: the label turns red and the
        /// box takes focus when it is empty.
        /// </summary>
        private bool checkToWarehouse()
        {
            if (txtToWarehouse.Text == "")
            {
                lblToWarehouse.ForeColor = System.Drawing.Color.Red;
                txtToWarehouse.Focus();
                return false;
            }
            else
            {
                lblToWarehouse.ForeColor = System.Drawing.Color.Black;
                return true;
            }
        }
        /// <summary>
        /// When the code is empty, turns both vendor labels red and focuses the box. Once the box
        /// is filled, the labels go back to black.
        /// </summary>
        private bool checkVendorCode()
        {
            if (txtVendorCode.Text == "")
            {
                lblVendorCode.ForeColor = System.Drawing.Color.Red;
                lblVendorName.ForeColor = System.Drawing.Color.Red;
                txtVendorCode.Focus();
                return false;
            }
            else
            {
                lblVendorCode.ForeColor = System.Drawing.Color.Black;
                lblVendorName.ForeColor = System.Drawing.Color.Black;
                return true;
            }
        }

        /// <summary>
        /// Returns true only when the first row carrying this item code is a different row from
        /// rowindex, meaning the item would be a duplicate. Finding the code in the same row
        /// returns false. Any exception during the scan also returns false, for example no matching
        /// row, or a row before the match whose ItemCode is still null. The found index is stored
        /// in the static rowIndex.
        /// </summary>
        private bool checkIfExist(string barcode, string rowindex)
        {
            try
            {
                rowIndex = (from DataGridViewRow r in dgvReceiving.Rows
                            where r.Cells["ItemCode"].Value.ToString().Equals(barcode)
                            select r).First().Index;


                if (rowIndex.ToString() == rowindex)
                {
                    return false;

                }
                else
                    return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Searches the Barcode column case-insensitively, skipping the placeholder row. A null
        /// barcode returns false.
        /// </summary>
        private bool validateBarcodeIfExist(string barcode)
        {
            if (barcode != null)
            {
                string ColumnName = "Barcode";
                if (dgvReceiving.Rows.Cast<DataGridViewRow>().Where(Rows => !Rows.IsNewRow && Rows.Cells[ColumnName].Value.ToString().ToUpper() == barcode.ToString().ToUpper()).FirstOrDefault() != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return false;
        }
        //countrows in datagridview
        private void dgvReceiving_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {

            // Draws a 1-based row number in the row header, zero-padded to the digit count of
            // RowCount. With 120 rows, row index 4 shows "005". The header width only grows, to
            // the text width plus 20 pixels.
            DataGridView grid = (DataGridView)sender;
            string rowIdx = (e.RowIndex + 1).ToString();

            while (rowIdx.Length < grid.RowCount.ToString().Length)
                rowIdx = "0" + rowIdx;


            SizeF textSize = e.Graphics.MeasureString(rowIdx, this.Font);
            if (grid.RowHeadersWidth < (int)(textSize.Width + 20))
            {
                grid.RowHeadersWidth = (int)(textSize.Width + 20);
            }

            Brush b = SystemBrushes.ControlText;
            e.Graphics.DrawString(rowIdx, grid.Font, b, e.RowBounds.Location.X + 15, e.RowBounds.Location.Y + ((e.RowBounds.Height - textSize.Height) / 2));
        }
        // previous button
        public void btnPrev_Click(object sender, EventArgs e)
        {
            // Uses the same offsets as btnNext_Click.
            getReceivingTransaction(lblTransNum.Text, "DESC");
        }
        /// <summary>
        /// Locks the grid for viewing a saved request and shows the Undelivered Qty column. An
        /// exception from a missing column is swallowed and skips the remaining steps.
        /// </summary>
        private void disableGridView()
        {
            try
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

                dgvReceiving.Columns["remaining"].Visible = true;
            }
            catch (Exception) { }
        }
        
        /// <summary>
        /// Loads a saved request and shows it read-only. Nothing happens when ppr00 has no records.
        /// If the adapter returns transNum 0, the call repeats with an empty number and ASC
        /// ordering. Otherwise the detail rows are bound by column name, the header fields are
        /// copied in, and the status text and menu are chosen from the approved flag.
        /// </summary>
        public void getReceivingTransaction(string transNum, string orderBy)
        {   
            transAdapter = new TransactionAdapter();
            if (transAdapter.checkTableIfHasRecord("ppr00"))
            {
                // Deletions are tracked per loaded record, so the list restarts here.
                listDetailNum = new List<int>();
                disableGridView();
                btnSave.Text = "UPDATE";
                btnSave.Enabled = false;
                commandMode = "Search";
                transAdapterRequestStock = new AdapterPurchaseRequest();
                purchaseRequest = new PurchaseRequest();
                purchaseRequest.vendor = new Vendor();
                purchaseRequest.segment = new Segment();
                purchaseRequest.bsegment = new BusinessSegments();
                purchaseRequest.branch = new Branch();
                purchaseRequest = transAdapterRequestStock.getRequestStockTransaction(transNum, orderBy);
                if (purchaseRequest.transNum == 0)
                {

                    getReceivingTransaction("", "ASC");
                }
                else
                {
                    dgvReceiving.AutoGenerateColumns = false;
                    dt = transAdapterRequestStock.getRequestStockTransactionDetail(purchaseRequest.transNum.ToString());
                    foreach (DataGridViewColumn c in dgvReceiving.Columns)
                    {
                        c.DataPropertyName = c.Name;
                    }
                    dgvReceiving.DataSource = dt;
                    // The filter "= 'type'" leaves only the request's own type in the combo.
                    setTransTypeCMB("Purchasing(PR)", "= '" + purchaseRequest.transType + "'");
                    string statusRS = "";
                    // An approved request shows "APPROVED-" plus its status, except CANCELLED,
                    // which shows alone; an OPEN one gets the manual close menu. A draft shows its
                    // printed marker when that is set, otherwise its status, and gets the edit and
                    // post menu.
                    if (purchaseRequest.approved == true)
                    {
                        if (purchaseRequest.status == "OPEN")
                        {
                            setContextMenu("manualClose");
                        }
                        else
                        {
                            setContextMenu("search");
                        }
                        if (purchaseRequest.status == "CANCELLED")
                        {
                            statusRS = purchaseRequest.status;
                        }
                        else
                        {
                            statusRS = "APPROVED-" + purchaseRequest.status;
                        }
                        this.btnEdit.Enabled = false;
                        this.btnSave.Enabled = false;
                        this.btnPOST.Enabled = false;
                    }
                    else  //DRAFT
                    {

                        if (purchaseRequest.printed != "")
                        {
                            statusRS = purchaseRequest.printed;
                        }
                        else
                        {
                            statusRS = purchaseRequest.status;
                        }
                        this.btnSave.Enabled = false;
                        this.btnPOST.Enabled = true;
                        this.btnEdit.Enabled = true;
                        setContextMenu("post");
                        this.btnSave.Visible = true;
                    }
                    labelStatus.Text = statusRS;
                    cmbTranstype.Text = purchaseRequest.transType;
                    lblTransNum.Text = purchaseRequest.transNum.ToString();
                    txtToWarehouse.Text = purchaseRequest.toWarehouse;
                    lblReference.Text = purchaseRequest.reference;
                    dtpDate.Value = purchaseRequest.transDate;
                    txtTotal.Text = String.Format("{0:C}", purchaseRequest.total.ToString("N", CultureInfo.InvariantCulture));
                    txtRemarks.Text = purchaseRequest.remarks;
                    txtVendorCode.Text = purchaseRequest.vendor.vendorCode;
                    lblVendorName.Text = purchaseRequest.vendor.name;
                    lblBranchCode.Text = purchaseRequest.branch.branchCode;
                    txtVendorCode.Enabled = false;
                    txtToWarehouse.Enabled = false;
                    txtRemarks.Enabled = true;
                    dtpDate.Enabled = false;
                    if (purchaseRequest.transNum == 0)
                    {
                        this.btnCancel.Enabled = false;
                    }
                    // Looks the name up in the dictionary filled by frmPurchaseRequest_Load. A
                    // code missing from it makes the indexer throw KeyNotFoundException.
                    lblWarehouseName.Text = !string.IsNullOrEmpty(purchaseRequest.toWarehouse) ? warehouses[purchaseRequest.toWarehouse] : string.Empty;
                }
            }
        }
        /// <summary>
        /// Returns to new-document entry. It empties the header fields, unbinds and clears the
        /// grid, restores entry-mode column rules, and re-enables Save and Previous.
        /// </summary>
        private void clearForm()
        {
            commandMode = "New";
            txtTotal.Text = "0.00";
            lblTransNum.Text = "";
            lblReference.Text = "";
            txtToWarehouse.Text = "";
            labelStatus.Text = "";
            txtVendorCode.Text = "";
            txtToWarehouse.Enabled = true;
            txtRemarks.Text = "";
            lblVendorName.Text = "";
            lblWarehouseName.Text = "";
            setTransTypeCMB("Purchasing(PR)", "<> 'Cancelled Document'");
            commandMode = "New";
            clearDatagridView();
            readOnlyDatagridView();
            dgvReceiving.Columns["Barcode"].ReadOnly = false;
            dgvReceiving.Columns["ItemCode"].ReadOnly = false;
            dgvReceiving.Columns["quantity"].ReadOnly = false;
            dgvReceiving.Columns["accountCode"].ReadOnly = false;
            dgvReceiving.AllowUserToAddRows = true;
            dgvReceiving.AllowUserToDeleteRows = true;

            dgvReceiving.DataSource = null;
            dgvReceiving.Refresh();
            btnReorder.Enabled = false;

            btnNext.Enabled = false;
            btnCancel.Enabled = false;
            btnSave.Enabled = true;
            btnPrev.Enabled = true;
            txtTotal.Text = "0.00";
            // MaxDate becomes today at 23:00 plus 59 minutes and 59 milliseconds, that is
            // 23:59:00.059. This is later than DateTime.Now, so assigning the current time on the
            // next line stays within range.
            dtpDate.MaxDate = DateTime.Today.AddHours(23).AddMinutes(59).AddMilliseconds(59);
            dtpDate.Value = DateTime.Now;
        }

        private void clearDatagridView()
        {
            // The DataSource is removed first because a bound grid's Rows collection cannot be
            // cleared directly.
            dgvReceiving.DataSource = null;
            dgvReceiving.Rows.Clear();
            dgvReceiving.Refresh();
        }
        /// <summary>
        /// Prepares the form to record a cancellation. The type combo is replaced by the single
        /// "Cancelled Document" entry, the reference and number are cleared, and navigation is
        /// disabled. Save returns to SAVE mode with today's date, and the grid rows stay as they
        /// were.
        /// </summary>
        private void cancelDocument()
        {

            setContextMenuToNull();
            setCMB();
            lblReference.Text = "";
            lblTransNum.Text = "";
            txtToWarehouse.Enabled = false;
            dtpDate.Enabled = false;
            txtRemarks.Text = "";
            btnSave.Enabled = true;
            btnNext.Enabled = false;
            btnPrev.Enabled = false;
            btnCancel.Enabled = false;
            txtRemarks.Enabled = true;
            btnSave.Text = "SAVE";
            dtpDate.Value = DateTime.Today;
        }
        private void setCMB()
        {
            // The combo's displayed text is the dictionary Value, and the single key 1 becomes its
            // selected value.
            Dictionary<int, string> dictionary = new Dictionary<int, string>();
            dictionary.Add(1, "Cancelled Document");
            cmbTranstype.DataSource = new BindingSource(dictionary, null);
            cmbTranstype.DisplayMember = "Value";
            cmbTranstype.ValueMember = "Key";
        }

        private void GetAllWarehouse()
        {
            try
            {
                WarehouseAdapter warehouseAdapter = new WarehouseAdapter();
                DataTable dTable = new DataTable();

                // Dictionary.Add throws on a repeated warehouse code. The exception is rethrown to
                // frmPurchaseRequest_Load, which reports it.
                foreach (DataRow r in warehouseAdapter.getWarehouse().AsEnumerable().ToList())
                {
                    warehouses.Add(r["warehousecode"].ToString(), r["description"].ToString());
                }
            }
            catch
            {
                throw;
            }
        }
        private void frmPurchaseRequest_Load(object sender, EventArgs e)
        {
            // Any failure while loading warehouses, including a login warehouse missing from the
            // dictionary, shows the message and disposes the form.
            dgvReceiving.DefaultCellStyle.SelectionBackColor = Color.LightGray;
            dgvReceiving.DefaultCellStyle.ForeColor = Color.Black;
            try {          
                GetAllWarehouse();
                txtToWarehouse.Text = frmLogin.company.warehouse.warehouseCode;
                lblWarehouseName.Text = warehouses[frmLogin.company.warehouse.warehouseCode];
            }
            catch (Exception n) {
                MetroMessageBox.Show(mainForm, n.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Dispose();
            }
        }

        private void dgvReceiving_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses its editing TextBox across cells, so the key filter is always
            // removed first and added back only for quantity and price. Otherwise the filter would
            // stay on for other columns or be attached several times.
            e.Control.KeyPress -= new KeyPressEventHandler(itemID_KeyPress);
            if (dgvReceiving.CurrentCell.ColumnIndex == this.dgvReceiving.Columns["quantity"].Index || dgvReceiving.CurrentCell.ColumnIndex == this.dgvReceiving.Columns["price"].Index)
            {
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(itemID_KeyPress);
                }
            }
        }

        private void itemID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through control keys, digits and one decimal point. A second '.' is rejected
            // when the text already contains one, so "12.5" accepts no further point.
            if (!char.IsControl(e.KeyChar)
                                          && !char.IsDigit(e.KeyChar)
                                          && (e.KeyChar != '.'))
            {
                e.Handled = true;
            } // only allow one decimal point 
            if (e.KeyChar == '.' 
                                      && ((sender as TextBox).Text.IndexOf('.') > (-1)))
            {
                e.Handled = true;
            }
        }

        private void dgvReceiving_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Remembers the deleted row's detailNum for executeUpdate. Rows that were never saved
            // read "0", and text that fails TryParse also adds 0.
            int rowIndex = e.Row.Index;
            int deletedDetailNum = 0;
            Int32.TryParse(dgvReceiving.Rows[rowIndex].Cells["detailNum"].EditedFormattedValue.ToString(), out deletedDetailNum);
            listDetailNum.Add(deletedDetailNum);
        }

        private void txtToWarehouse_ButtonClick(object sender, EventArgs e)
        {
            // The chosen code and name are read from frmBrowserWarehouse's static fields, and only
            // when the dialog closes with OK.
            selectwarehousetemplate = new frmBrowserWarehouse();
            {
                selectwarehousetemplate.ShowDialog();
                if (selectwarehousetemplate.DialogResult == DialogResult.OK)
                {
                    txtToWarehouse.Text = frmBrowserWarehouse.warehousecode;
                    lblWarehouseName.Text = frmBrowserWarehouse.warehouseName;
                }
            }
        }

        private void txtVendorCode_ButtonClick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// A known code fills the vendor name and immediately runs btnReorder to load the
        /// replenishment suggestions. An unknown code opens the vendor browser preset with the
        /// typed text.
        /// </summary>
        private void searchVendor(string vendorCode)
        {
            string vendorName = "";
            vendorAdapter = new VendorAdapter();
            if (vendorAdapter.checkVendorCodeIfExist(vendorCode, out vendorName))
            {
                txtVendorCode.Text = vendorCode;
                lblVendorName.Text = vendorName.ToString();
                
                btnReorder.Enabled = true;
                btnReorder.PerformClick();
            }
            else
            {
                openVendorBrowser();
            }

        }
        /// <summary>
        /// Checks the browser's pick again, and clears both vendor fields if the code is not found.
        /// </summary>
        private void setVendorFromBrowser(string vendorCode)
        {
            string vendorName = "";
            vendorAdapter = new VendorAdapter();
            if (vendorAdapter.checkVendorCodeIfExist(vendorCode, out vendorName))
            {
                txtVendorCode.Text = vendorCode;
                lblVendorName.Text = vendorName.ToString();
           
            }
            else
            {
                txtVendorCode.Text = "";
                lblVendorName.Text = "";
               
            }



        }

        /// <summary>
        /// On OK, the chosen vendor is applied. The reorder list is loaded only for a new request,
        /// that is, while lblTransNum is empty.
        /// </summary>
        private void openVendorBrowser()
        {
            vendorBrowser = new frmBrowserVendor("");
            vendorBrowser.VendorCode = txtVendorCode.Text;
            vendorBrowser.ShowDialog();
          
            if (vendorBrowser.DialogResult == DialogResult.OK)
            {
                setVendorFromBrowser(frmBrowserVendor.vendorCode.ToString());

                if (lblTransNum.Text == "")
                {
                    btnReorder.Enabled = true;
                    btnReorder.PerformClick();
                }
            }


        }
        /// <summary>
        /// Next and Previous both call getReceivingTransaction with DESC. Next passes the current
        /// number plus 2, and Previous passes it unchanged. For transaction 10 they pass "12" and
        /// "10"; with no record loaded, both pass an empty string.
        /// </summary>
        public void btnNext_Click(object sender, EventArgs e)
        {
            if (lblTransNum.Text != "")
            {
                getReceivingTransaction((int.Parse(lblTransNum.Text) + 2).ToString(), "DESC");
            }
            else
            {
                getReceivingTransaction(lblTransNum.Text, "DESC");
            }
        }
        private void txtVendorCode_Leave(object sender, EventArgs e)
        {
            // Codes shorter than two characters are not searched.
            if (!string.IsNullOrEmpty(txtVendorCode.Text) && txtVendorCode.Text.Length > 1)
            {
                searchVendor(txtVendorCode.Text);
            }
        }

        private void txtToWarehouse_Leave(object sender, EventArgs e)
        {
            // Opens the browser only for an unknown code of two or more characters, so an empty
            // box is left alone.
            whsAdapter = new WarehouseAdapter();
            if (!whsAdapter.checkWarehouseIfExist(txtToWarehouse.Text) && txtToWarehouse.Text.Length > 1)
            {
                openWarehouseBrowser();
            }
        }
        /// <summary>
        /// The code and name are copied from the browser's static fields whatever result the dialog
        /// returned. The reorder list is reloaded only when a warehouse and a vendor are both set
        /// and replenishment items are waiting.
        /// </summary>
        private void openWarehouseBrowser()
        {
            frmBrowserWarehouse frmBrowserWarehouse = new frmBrowserWarehouse();
            frmBrowserWarehouse.ShowDialog();
            txtToWarehouse.Text = frmBrowserWarehouse.warehousecode;
            lblWarehouseName.Text = frmBrowserWarehouse.warehouseName;
            if(!string.IsNullOrEmpty(txtToWarehouse.Text) && !string.IsNullOrEmpty(txtVendorCode.Text) && ItemReplenishment.forStockReplenish.Count > 0)
            {
                btnReorder.Enabled = true;
                btnReorder.PerformClick();
            }
        }

        private void dgvReceiving_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            // Keeps txtTotal in step after a row is removed.
            computeTotal();
        }

        private void dgvReceiving_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            // Recomputes txtTotal when a new row is started.
            computeTotal();
        }

        public void btnPrint_Click(object sender, EventArgs e)
        {
            printDocument();
        }

        /// <summary>
        /// Used by the Print button. It opens the report for the loaded reference without recording
        /// a print status, unlike printDocument(reference), which the context menu uses.
        /// </summary>
        public void printDocument()
        {
            if (!string.IsNullOrEmpty(lblTransNum.Text) && lblTransNum.Text != "-")
            {
                frmReport frmReport = new frmReport(lblReference.Text, @"purchasing\PurchaseRequest.rpt");
                frmReport.Show();
            }
        }

       

        private void btnClose_Click(object sender, EventArgs e)
        {
            Dispose();

        }

        private void metroPanel4_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Replaces all grid rows with the shared replenishment list. Values are placed by position
        /// in the designer's column order: barcode, item code, description, UOM code, 0 for the
        /// hidden UOM name, the recommended quantity as quantity, 0 undelivered, price, total, 0
        /// account, 0 warehouse, conversion and total conversion. maxQTY and detailNum stay empty.
        /// </summary>
        private void btnReorder_Click(object sender, EventArgs e)
        {
            if (ItemReplenishment.forStockReplenish != null && !string.IsNullOrEmpty(txtVendorCode.Text) && !string.IsNullOrEmpty(txtToWarehouse.Text))
            {
                dgvReceiving.Rows.Clear();
                foreach (ItemReplenishment pi in ItemReplenishment.forStockReplenish)
                {
                    dgvReceiving.Rows.Add(pi.Barcode, pi.ItemCode, pi.Description, pi.UomCode, 0,
                           pi.RecommendedQty, 0, pi.Price, pi.TotalAmount, 0, 0, pi.ConversionValue, pi.TotalConversion);
                }
                computeTotal();
            }
        }
        private void frmPurchaseRequest_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+F opens the transaction browser, the same as showSelectedTransaction.
            if (e.Control && e.KeyCode == Keys.F)
            {
                showSelectedTransaction();
            }

        }
    }
}
