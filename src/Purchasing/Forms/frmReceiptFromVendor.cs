/*
 * Drives a window that records goods received from a vendor against a purchase request. The user
 * enters a cross reference, a PR reference and a vendor, picks request lines into dgvReceiving,
 * edits quantity and cost, and saves through AdapterReceiptFromVendor. Grid edits pass through
 * dgvReceiving_CellLeave or CellEndEdit into computeTotalPriceAndConversion,
 * computeQuantityAndPrice and computeTotal, which keep each row's total and txtTotal in step.
 * Saved receipts load read-only through getReceivingTransaction, and btnSave_Click then chooses
 * between a new receipt, a cancelling document and a remarks-only update. Pop-up browsers report
 * picks back through static events wired in the constructor, filtered by activeForm and the static
 * rowIndex.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARVEREL.Global;
using System.Linq;
using GARVEREL.Global.Forms;
using System.Collections.Generic;
using GARVEREL.Report;
using GARVEREL.Systems.Administation.Class;
using GARVEREL.Systems.Setup.Adapter;
using GARVEREL.Inventory.Adapter;
using GARVEREL.Inventory.Class;
using GARVEREL.Inventory.Forms;
using GARVEREL.Purchasing.Adapter;
using GARVEREL.Purchasing.Class;
using GARVEREL.Purchasing.Transaction;
using Garverel.Inventory.Forms;
using MetroFramework;

namespace GARVEREL.Purchasing.Forms
{
    public partial class frmReceiptFromVendor : MetroFramework.Forms.MetroForm
    {
        #region VARIABLE
        // Shortcut references to instances
        private frmBrowserTransactions selectTrans;
        private frmSelectItem selectItem;
        private frmBrowserItemAdminUse selectItemForAdminUse;
        private WarehouseAdapter whsAdapter;
        /// <summary>
        /// Scratch table reused by several paths: it starts as the warehouse list from setClassInit
        /// and is later replaced by request detail, admin-use item rows or saved receipt detail,
        /// depending on which path ran last.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Accumulates the admin-use rows merged in by setResultValueForAdminUse. Nothing in this
        /// class clears it, so rows from earlier picks stay in it across rebinds.
        /// </summary>
        private DataTable dtAll;
        private DataTable transtype;
        private ItemAdapter iAdapter;
        private Item item;
        private TransactionAdapter transAdapter;
        private AdapterReceiptFromVendor transAdapterReceiving;
        /// <summary>
        /// Header of the current document. getReceivingTransaction or getInventoryRequest replace
        /// it whole, and executeSave then fills it from the form controls before registering it.
        /// </summary>
        private ReceiptFromVendor receiptFromVendor;
        private frmBrowserVendor vendorBrowser;
        private Garverel.Global.Reference reference;
        /// <summary>
        /// Owner passed to the message boxes. It stays null until btnSave_Click or
        /// txtCrossReference_Leave assigns a new Form2, so messages shown before then get a null
        /// owner.
        /// </summary>
        private Form2 mainForm;

        // variable
        private bool currentColumnBarcode;
        public bool morethanOneResult = false;
        /// <summary>
        /// Guard for the static pick events. It is raised just before a browser dialog opens and
        /// lowered after a callback, so picks made in a browser opened by another instance of this
        /// form are ignored here.
        /// </summary>
        public bool activeForm = false;
        
        
        /// <summary>
        /// Next value written into column 0 (num) by setGetItemResult(Item, int). It only
        /// increases, and clearForm does not reset it.
        /// </summary>
        private int itemCounter = 1;
        /// <summary>
        /// Static row holder shared by every instance. setResultValue and setResultValueForAdminUse
        /// store the row being resolved, checkIfExist overwrites it with the first matching row,
        /// and SelectedItemInAdminUse parses it back.
        /// </summary>
        internal static object rowIndex;
        /// <summary>
        /// Boxed index of the last edited row, set by CellLeave and CellEndEdit. The F1 handler and
        /// barcodeNextCell parse it to move the current cell.
        /// </summary>
        private Object currentRow = 0;
        /// <summary>
        /// Holds 'New' while a receipt is being composed and 'Search' once a saved receipt is
        /// loaded. validateForm only allows a save in 'New' mode.
        /// </summary>
        private string commandMode = "New";
        /// <summary>
        /// These company codes are copied from frmLogin.company in setDefaultValues, and
        /// executeSave stamps them onto each saved receipt.
        /// </summary>
        private string segmentCode;
        private string bsegmentCode;
        private string branchCode;
        private string warehouseCode;
        // Module Name
        private string module = "Purchasing";
        /// <summary>
        /// Key passed to Roles.getAccessForForm and to frmAuthorization when this form's
        /// permissions are checked.
        /// </summary>
        private string formName = "frmReceiptFromVendor";
        /// <summary>
        /// Permission flags loaded once in setFormAccess. For add, edit, cancel and authorize, a
        /// false flag does not refuse the action outright; it falls back to the frmAuthorization
        /// dialog instead.
        /// </summary>
        private bool canAdd;
        private bool canEdit;
        private bool canCancel;
        private bool canPrint;
        private bool canApprove;
        private bool canAuthorize;
        /// <summary>
        /// Read only in the constructor. Without this right the date picker is disabled, so the
        /// receipt date stays at its default value.
        /// </summary>
        private bool canBackDate;
        #endregion

        #region Constructor
        /// <summary>
        /// Builds the form in a fixed order: controls, event wiring, grid column rules, adapters,
        /// the transaction-type list, the context menu, and finally the company codes and
        /// permissions. lblBranchCode and the back-date check depend on that last step having
        /// already run.
        /// </summary>
        public frmReceiptFromVendor()
        {
            InitializeComponent();
            //assign button event
            frmBrowserPurchaseRequest.OnSearchINPUTBOX += new frmBrowserPurchaseRequest.ButtonClicked(OnSearchINPUTBOX);
            dgvReceiving.KeyUp += new KeyEventHandler(barcodeNextCell);
            // KeyPreview lets the form's KeyUp and KeyDown handlers (F1, Ctrl+F) see keys pressed
            // while the focus is inside the grid or a text box.
            this.KeyPreview = true;
            this.KeyUp += new KeyEventHandler(KeyEvent);
            frmSelectItem.OnCellClickReceiptFromVendor += new frmSelectItem.ButtonClicked(SelectedItem);
            frmBrowserTransactions.OnCellClickReceiptFromVendor += new frmBrowserTransactions.CellContentClick(SelectedTransaction);
            frmBrowserTransactions.OnCellClickReceiving += new frmBrowserTransactions.CellContentClick(SelectedTransaction);
            frmBrowserItemAdminUse.OnCellClickItemForAdminUse += new frmBrowserItemAdminUse.ButtonClickedForRR(SelectedItemInAdminUse);
            readOnlyDatagridView();
            setClassInit();
            setTransTypeCMB("Purchasing(RV)", "<> 'Cancelled Document'");
            setContextMenu();
            setDefaultValues();
            // Blocks future dates from the moment the form is built. clearForm later moves this
            // limit to the end of today.
            dtpDate.MaxDate = DateTime.Now;
            lblBranchCode.Text = branchCode;
            if (!canBackDate)
            {
                dtpDate.Enabled = false;
            }
        }
        #endregion
        #region FUNCTIONS
        /// <summary>
        /// Copies the segment, business segment, branch and warehouse codes from the logged-in
        /// company, then loads the permissions.
        /// </summary>
        private void setDefaultValues()
        {
            segmentCode = frmLogin.company.segment.segmentCode;
            bsegmentCode = frmLogin.company.segment.bsegment.bussinessSegmentCode;
            branchCode = frmLogin.company.segment.bsegment.branch.branchCode;
            warehouseCode = frmLogin.company.warehouse.warehouseCode;
            setFormAccess();
        }

        /// <summary>
        /// Each flag is a separate Roles lookup keyed by formName and the permission name.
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
        /// Callback for picks from frmBrowserItemAdminUse. It uses the static rowIndex as the
        /// target row, so that value must already point at the row being resolved. activeForm is
        /// cleared in either case.
        /// </summary>
        private void SelectedItemInAdminUse(string barcode)
        {
            if (activeForm)
            {
                setResultValueForAdminUse(int.Parse(rowIndex.ToString()), barcode);
            }
            activeForm = false;
        }

        /// <summary>
        /// Callback from frmBrowserTransactions. The picked number is passed on plus one, with DESC
        /// order; for example, picking 41 loads with key '42' and DESC. A transNum of "0" is
        /// ignored.
        /// </summary>
        private void SelectedTransaction(string transNum)
        {
            if (activeForm && transNum != "0")
            {
                getReceivingTransaction((int.Parse(transNum) + 1).ToString(), "DESC");
            }
            activeForm = false;
        }
        /// <summary>
        /// Opens the transaction browser modally for receipts. activeForm is raised first so that
        /// SelectedTransaction accepts the pick this browser raises.
        /// </summary>
        public void showSelectedTransaction()
        {
            selectTrans = new frmBrowserTransactions("prv00", "Receipt From Vendor");
            activeForm = true;
            selectTrans.ShowDialog();
        }
        /// <summary>
        /// Handler for the static search event of frmBrowserPurchaseRequest. It loads the request
        /// reference it is given.
        /// </summary>
        public void OnSearchINPUTBOX(string keyWord)
        {
            getInventoryRequest(keyWord);
        }
        /// <summary>
        /// Replaces the form menu with an empty one. cancelDocument uses this so that Next and
        /// Previous are unavailable while a cancelling document is being composed.
        /// </summary>
        private void setContextMenuToNull()
        {
            ContextMenuStrip newMenu = new ContextMenuStrip();
            newMenu.Items.AddRange(new ToolStripItem[] { });
            ContextMenuStrip = newMenu;
        }
        /// <summary>
        /// Default menu with only Next and Previous, both routed to the button handlers.
        /// </summary>
        private void setContextMenu()
        {
            ContextMenuStrip newMenu = new ContextMenuStrip();

            ToolStripMenuItem MI_Next = new ToolStripMenuItem("Next");
            ToolStripMenuItem MI_Prev = new ToolStripMenuItem("Previous");

            MI_Next.Click += new EventHandler(menuNext_Click);
            MI_Prev.Click += new EventHandler(menuPrev_Click);

            newMenu.Items.AddRange(new ToolStripItem[] { MI_Next, MI_Prev });
            ContextMenuStrip = newMenu;
        }
        /// <summary>
        /// Menu for a loaded record: Next and Previous, plus Cancel Document when canCancel is
        /// granted. The string argument only selects this overload.
        /// </summary>
        private void setContextMenu(string cancelDocument)
        {
            ContextMenuStrip newMenu = new ContextMenuStrip();

            ToolStripMenuItem MI_Next = new ToolStripMenuItem("Next");
            ToolStripMenuItem MI_Prev = new ToolStripMenuItem("Previous");
            ToolStripMenuItem MI_manualClose = new ToolStripMenuItem("Manual Close");
            ToolStripMenuItem MI_cancelDocument = new ToolStripMenuItem("Cancel Document");

            MI_Next.Click += new EventHandler(menuNext_Click);
            MI_Prev.Click += new EventHandler(menuPrev_Click);
            MI_cancelDocument.Click += new EventHandler(menuCancel_Click);
            MI_manualClose.Click += new EventHandler(menuClose_Click);
            
            if(canCancel)
                newMenu.Items.AddRange(new ToolStripItem[] { MI_Next, MI_Prev, MI_cancelDocument });
            else
                newMenu.Items.AddRange(new ToolStripItem[] { MI_Next, MI_Prev });
           
            ContextMenuStrip = newMenu;
        }

        /// <summary>
        /// Requires authorization and a Yes on the confirmation. It then asks the adapter to close
        /// the reference shown in lblReference, reports the result and clears the form on success.
        /// </summary>
        private void menuClose_Click(object sender, EventArgs e)
        {
            if (canAuthorizeForm() && MetroMessageBox.Show(this, "Confirm closing of reference " + lblReference.Text + "?" + cmbTranstype.Text + ".", "Confirmation",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                String message = "";
                transAdapterReceiving = new AdapterReceiptFromVendor();
                if (transAdapterReceiving.manualCloseOfRV(lblReference.Text, out message))
                {
                    MetroMessageBox.Show(this, "Reference " + lblReference.Text + " is now closed.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clearForm();
                }
            }
        }
        /// <summary>
        /// Returns true at once when canAuthorize is granted. Otherwise it shows frmAuthorization
        /// modally, reads its static authorized flag, and shows an error box when that flag is
        /// false.
        /// </summary>
        private bool canAuthorizeForm()
        {
            if (!canAuthorize)
            {
                frmAuthorization showLoginForm = new frmAuthorization(formName);
                showLoginForm.ShowDialog();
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
        private void menuCancel_Click(object sender, EventArgs e)
        {
            cancelDocument();
        }
        /// <summary>
        /// The context-menu entries reuse the button handlers, so navigation behaves the same from
        /// either place.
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
        /// Creates the shared item picker and adapters. dt starts as the warehouse list, though
        /// later paths overwrite it.
        /// </summary>
        private void setClassInit()
        {
            selectItem = new frmSelectItem("Purchasing(RV)");
            whsAdapter = new WarehouseAdapter();
            iAdapter = new ItemAdapter();
            dt = new DataTable();
            dtAll = new DataTable();
            dt = whsAdapter.getWarehouse();
            transtype = new DataTable();
        }
        /// <summary>
        /// Loads the transaction types for the module and filters the description column. For
        /// example, the condition "&lt;&gt; 'Cancelled Document'" yields the filter description
        /// &lt;&gt; 'Cancelled Document', while "= 'X'" shows only X. Any failure while filtering
        /// or binding is swallowed, and the combo keeps its previous list.
        /// </summary>
        private void setTransTypeCMB(string module, string condition)
        {
            transAdapter = new TransactionAdapter();
            transtype = transAdapter.getTranstype(module);
            try
            {
                transtype.DefaultView.RowFilter = "description " + condition ?? "";
                cmbTranstype.DataSource = transtype;
                cmbTranstype.DisplayMember = "description";
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// F1 moves to the Barcode cell of currentRow and opens it for editing, so the next item
        /// can be scanned.
        /// </summary>
        private void KeyEvent(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                dgvReceiving.CurrentCell = dgvReceiving.Rows[int.Parse(currentRow.ToString())].Cells["Barcode"]; ;
                dgvReceiving.BeginEdit(true);
            }
        }
        /// <summary>
        /// Callback from frmSelectItem with the row and barcode that were picked. It resolves them
        /// as a Barcode lookup only when this form opened the picker.
        /// </summary>
        public void SelectedItem(object sender, EventArgs e,int _rowIndex,string barcode)
        {
            if (activeForm){
                setResultValue(_rowIndex, barcode,"Barcode");
            }
            activeForm = false;
        }
        /// <summary>
        /// Runs on every key release in the grid. After setResultValue has flagged a lookup, focus
        /// jumps to the quantity cell of currentRow; CellLeave resets the flag whenever a cross
        /// reference is present.
        /// </summary>
        private void barcodeNextCell(object sender, KeyEventArgs e)
        {
            if (currentColumnBarcode)
            {
                dgvReceiving.CurrentCell = dgvReceiving.Rows[int.Parse(currentRow.ToString())].Cells["quantity"];
            }
        }
        /// <summary>
        /// Baseline column rules for a new receipt: description and price editable; UOM, total and
        /// conversion locked; warehouse and num hidden. clearForm reapplies these rules and then
        /// unlocks Barcode, ItemCode, quantity and accountCode.
        /// </summary>
        private void readOnlyDatagridView()
        {
            dgvReceiving.Columns["itemDescription"].ReadOnly = false;
            dgvReceiving.Columns["uomCode"].ReadOnly = true;
            dgvReceiving.Columns["uomDescription"].ReadOnly = true;
            dgvReceiving.Columns["price"].ReadOnly = false;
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
        /// Does nothing until a cross reference is entered. Leaving an edited Barcode or ItemCode
        /// cell resolves the typed text through setResultValue, using the column name as the lookup
        /// kind. Every leave then recomputes the row, records it in currentRow and refreshes the
        /// grand total.
        /// </summary>
        private void dgvReceiving_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!String.IsNullOrEmpty(txtCrossReference.Text))
            {
                currentColumnBarcode = false;
                // rowindex is the grid's current row and e.RowIndex is the row being left. They
                // match in normal navigation; the compute step reads from e.RowIndex and writes to
                // rowindex.
                int rowindex = dgvReceiving.CurrentRow.Index;
                if (dgvReceiving.CurrentCell != null && dgvReceiving.IsCurrentCellInEditMode)
                {
                    if (dgvReceiving.CurrentCell.ColumnIndex == Barcode.Index || dgvReceiving.CurrentCell.ColumnIndex == ItemCode.Index)
                    {
                        // if Barcode is not found 
                        string columnName = "";
                        string barcode = "";
                        // EditedFormattedValue is read because, while the cell is still in edit
                        // mode, the typed text has not yet been committed to Value.
                        barcode = dgvReceiving.Rows[e.RowIndex].Cells[dgvReceiving.CurrentCell.ColumnIndex].EditedFormattedValue.ToString();
                        columnName = dgvReceiving.Columns[dgvReceiving.CurrentCell.ColumnIndex].Name;
                        setResultValue(rowindex, barcode, columnName);
                    }
                }
                computeTotalPriceAndConversion(e.RowIndex, rowindex);
                currentRow = rowindex;
                computeTotal();
                // Marking the cell dirty before EndEdit forces the pending edit to commit; the
                // dirty flag is cleared afterwards.
                dgvReceiving.NotifyCurrentCellDirty(true);
                dgvReceiving.EndEdit();
                dgvReceiving.NotifyCurrentCellDirty(false);
            }
        }
        /// <summary>
        /// Acts only when the current cell is quantity or price. It parses maxQTY, quantity, price
        /// and conversion from the row being left. With a PO cross reference, a quantity above
        /// maxQTY is reported and capped; for example, maxQTY 10 and quantity 12 writes 10 and
        /// recomputes with 10. A parse failure, such as a blank cell, is swallowed and the row is
        /// left unchanged.
        /// </summary>
        private void computeTotalPriceAndConversion(int rowIndex, int rowindex)
        {
            try
            {
                if (dgvReceiving.CurrentCell != null)
                {
                    if (dgvReceiving.CurrentCell.ColumnIndex == quantity.Index || dgvReceiving.CurrentCell.ColumnIndex == price.Index)
                    {
                        decimal maxQty = 0;
                        maxQty = decimal.Parse(dgvReceiving.Rows[rowIndex].Cells["maxQTY"].EditedFormattedValue.ToString());
                        decimal totalQuantity = 0;
                        totalQuantity = decimal.Parse(dgvReceiving.Rows[rowIndex].Cells["quantity"].EditedFormattedValue.ToString());
                        decimal totalPrice = 0;
                        totalPrice = decimal.Parse(dgvReceiving.Rows[rowIndex].Cells["price"].EditedFormattedValue.ToString());
                        decimal conversion = 0;
                        conversion = decimal.Parse(dgvReceiving.Rows[rowIndex].Cells["conversion"].EditedFormattedValue.ToString());
                        // A one-character cross reference makes Substring throw here. The catch
                        // below absorbs the exception, and the row is not recomputed.
                        if (totalQuantity > maxQty && txtCrossReference.Text.Substring(0,2).ToUpper() == "PO")
                        {
                            string mess = "Max quantity is " + maxQty;
                            MetroMessageBox.Show(mainForm, mess, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            dgvReceiving.Rows[rowindex].Cells["quantity"].Value = maxQty;
                            dgvReceiving.EndEdit();
                            dgvReceiving.Rows[rowindex].Cells["quantity"].Value = maxQty;
                            dgvReceiving.EndEdit();
                            computeQuantityAndPrice(rowindex, totalPrice, maxQty, conversion);

                        }
                        else
                        {
                            computeQuantityAndPrice(rowindex, totalPrice, totalQuantity, conversion);
                        }
                    }
                }
            }
            catch
            {
                //Do nothing
            }
        }
        /// <summary>
        /// EndEdit runs first so that a pending edit cannot overwrite the values written
        /// afterwards. The values are written as invariant 'N' strings with group separators and
        /// two decimals; {0:C} has no effect because its argument is already a string. For example,
        /// price 1250.5 and quantity 3 give total '3,751.50' and price '1,250.50'.
        /// </summary>
        private void computeQuantityAndPrice(int rowindex, decimal sellingPrice, decimal quantity, decimal conversion)
        {
            dgvReceiving.EndEdit();
            string _quantity = string.Format("{0:C}", quantity.ToString("N", System.Globalization.CultureInfo.InvariantCulture));
            string _price = string.Format("{0:C}", sellingPrice.ToString("N", System.Globalization.CultureInfo.InvariantCulture));
            string _totalConversion = string.Format("{0:C}", (conversion * quantity).ToString("N", System.Globalization.CultureInfo.InvariantCulture));
            string _total = string.Format("{0:C}", (sellingPrice * quantity).ToString("N", System.Globalization.CultureInfo.InvariantCulture));
            dgvReceiving.Rows[rowindex].Cells["quantity"].Value = _quantity;
            dgvReceiving.Rows[rowindex].Cells["price"].Value = _price;
            dgvReceiving.Rows[rowindex].Cells["total"].Value = _total;
            dgvReceiving.Rows[rowindex].Cells["totalConversion"].Value = _totalConversion;
        }
        /// <summary>
        /// Sums the total column of every grid row, a blank total counting as 0, and shows the
        /// result with two decimals. If any cell cannot be converted, the exception is swallowed
        /// and txtTotal keeps its old text.
        /// </summary>
        private void computeTotal()
        {
            try
            {
                // Convert.ToDecimal reads these 'N' strings using the current culture, so
                // '3,751.50' comes back as 3751.50 under a culture with comma grouping and a dot
                // as the decimal mark.
                decimal sumTotal = dgvReceiving.Rows.Cast<DataGridViewRow>().Sum(t => string.IsNullOrWhiteSpace(Convert.ToString(t.Cells["total"].Value)) ? 0 : Convert.ToDecimal(t.Cells["total"].Value));
                string valueTotal = sumTotal.ToString("N2");
                txtTotal.Text = valueTotal;
            }
            catch
            {
                // Do nothing
            }
        }
        /// <summary>
        /// Resolves a typed or picked code into one row. A code already present in another row
        /// blanks this row with a message. A single match must also belong to the request in
        /// txtInventoryReference before the row is filled; otherwise the row is blanked and an
        /// error is shown. Multiple matches or no match blank the row and open frmSelectItem
        /// filtered by the text; its pick returns through SelectedItem and re-enters this method.
        /// </summary>
        public void setResultValue(int rowindex, string barcode,string columnName)
        {
            rowIndex = rowindex;
            bool itemExist = false;
            bool multipleresultFound = false;
            currentColumnBarcode = true;
            item = new Item();
            // columnName is passed through as the lookup kind: CellLeave passes the edited
            // column's name, SelectedItem passes 'Barcode' and setFromOther passes 'Num'.
            item = iAdapter.getItem(barcode, out itemExist,columnName, out multipleresultFound);
            // The duplicate check runs before itemExist is tested, so it uses item.itemCode even
            // when the lookup found nothing. It also overwrites the static rowIndex.
            if (!checkIfExist(item.itemCode,rowindex.ToString()))
            {
                if (itemExist.Equals(true) && multipleresultFound.Equals(false))
                {
                    transAdapterReceiving = new AdapterReceiptFromVendor();
                    // Membership is checked against the request reference currently in
                    // txtInventoryReference, not against the cross reference.
                    if (transAdapterReceiving.checkItemIfExistInPR(item.itemCode, txtInventoryReference.Text))
                    {
                        setGetItemResult(item, rowindex);
                    }
                    else
                    {
                        setGetItemResult(rowindex);
                        dgvReceiving.EndEdit();
                        dgvReceiving.Rows[rowindex].Cells["Barcode"].Value = "";
                        MetroMessageBox.Show(mainForm, "Invalid Item for  " + txtInventoryReference.Text + " reference.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                 }
                else if (itemExist.Equals(true) && multipleresultFound.Equals(true))
                {
                    setGetItemResult(rowindex);
                    morethanOneResult = multipleresultFound;
                    selectItem.setDatasource(barcode);
                    activeForm = true;
                    selectItem.ShowDialog();
                }
                else
                {
                    setGetItemResult(rowindex);
                    morethanOneResult = multipleresultFound;
                    selectItem.setDatasource(barcode);
                    activeForm = true;
                    selectItem.ShowDialog();
                }
            }
            else
            {
                setGetItemResult(rowindex);
                dgvReceiving.EndEdit();
                dgvReceiving.Rows[rowindex].Cells["Barcode"].Value = "";
                MessageBox.Show("Itemcode already exist.");
            }
        }
        /// <summary>
        /// Alternative path that adds whole rows from getItemsInAdminUse instead of filling one
        /// row. It validates the request reference into txtInvReqTransNum, merges any rows found
        /// into dtAll, and rebinds the grid to a de-duplicated copy with only quantity and Barcode
        /// editable. When nothing is found, the admin-use picker opens. Rows with blank totals are
        /// removed at the end.
        /// </summary>
        public void setResultValueForAdminUse(int rowindex, string barcode)
        {
            rowIndex = rowindex;
            bool itemExist = false;
            transAdapter = new TransactionAdapter();
            receiptFromVendor = new ReceiptFromVendor();
            string requestReference = "";
            int result = 0;
            transAdapterReceiving = new AdapterReceiptFromVendor();
            // validateReference returns the request number and outputs a reference;
            // getInventoryRequest treats a result of 0 as not found.
            result = transAdapterReceiving.validateReference(txtInventoryReference.Text, out requestReference);
            txtInvReqTransNum.Text = result.ToString();
            dt = transAdapter.getItemsInAdminUse("6", barcode, out itemExist);
            if (itemExist == true)
            {
                if (!checkIfExist(barcode, rowindex.ToString()))
                {
                    foreach (DataGridViewColumn Column in dgvReceiving.Columns)
                    {
                        // Setting DataPropertyName to Name binds each designer column to the table
                        // column with the same name. AutoGenerateColumns is switched off before
                        // binding so that no extra columns appear.
                        Column.DataPropertyName = Column.Name;
                        if (Column.DataPropertyName == "quantity" || Column.DataPropertyName == "Barcode")
                        {
                            Column.ReadOnly = false;
                        }
                        else
                        {
                            Column.ReadOnly = true;
                        }
                    }
                    dtAll.Merge(dt);
                    // Clearing the binding and refreshing the edit before rebinding drops any
                    // editing control still attached to the old source.
                    dgvReceiving.DataSource = null;
                    dgvReceiving.RefreshEdit();
                    dgvReceiving.AutoGenerateColumns = false;
                    dgvReceiving.DataSource = RemoveDuplicatesRecords(dtAll);
                }
                else
                {
                    MessageBox.Show("Barcode already exist");
                }
            }
            else
            {
                selectItemForAdminUse.setDatasource(barcode);
                selectItemForAdminUse.ShowDialog();
            }
            try
            {
                deleteInvalidRows();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Distinct with DataRowComparer.Default compares every column value, so only rows
        /// identical in all fields collapse into one. CopyToDataTable throws
        /// InvalidOperationException when the source has no rows.
        /// </summary>
        private DataTable RemoveDuplicatesRecords(DataTable dt)
        {
            return dt.AsEnumerable().Distinct(DataRowComparer.Default).CopyToDataTable();
        }
        /// <summary>
        /// Blanks every data cell of the row, including column 0 (num). The pending edit is
        /// committed first so it cannot write back over the cleared values. Errors, such as an
        /// out-of-range row, are swallowed.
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
        /// Fills a row from a resolved item with quantity 1.00, so price and total start equal,
        /// maxQTY is 0 and totalConversion equals the conversion. Column 0 takes the next
        /// itemCounter value. A null anywhere in the item's sub-objects is swallowed and leaves the
        /// row partly filled.
        /// </summary>
        private void setGetItemResult(Item item, int rowindex)
        {
            try
            {
                dgvReceiving.EndEdit();
                dgvReceiving.Rows[rowindex].Cells["Barcode"].Value = item.iuom.barcode.ToString();
                dgvReceiving.Rows[rowindex].Cells[0].Value = itemCounter++;
                dgvReceiving.Rows[rowindex].Cells["ItemCode"].Value = item.itemCode;
                dgvReceiving.Rows[rowindex].Cells["itemDescription"].Value = item.description;
                dgvReceiving.Rows[rowindex].Cells["uomCode"].Value = item.uom.uomCode;
                dgvReceiving.Rows[rowindex].Cells["uomDescription"].Value = item.uom.uomCode;
                dgvReceiving.Rows[rowindex].Cells["quantity"].Value = "1.00";
                dgvReceiving.Rows[rowindex].Cells["maxQTY"].Value = "0";
                dgvReceiving.Rows[rowindex].Cells["price"].Value = item.iuom.cost.ToString("0.00");
                dgvReceiving.Rows[rowindex].Cells["total"].Value = (item.iuom.cost *1).ToString("0.00");
                dgvReceiving.Rows[rowindex].Cells["accountCode"].Value = "";
                dgvReceiving.Rows[rowindex].Cells["conversion"].Value = item.iuom.conversion;
                dgvReceiving.Rows[rowindex].Cells["totalConversion"].Value = (item.iuom.conversion * 1);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Entry point for other forms: resolves the text in the given row using the 'Num' lookup
        /// kind.
        /// </summary>
        public void setFromOther(int rowindex, string barcode)
        {
            setResultValue(rowindex, barcode, "Num");
        }
        /// <summary>
        /// Counts rows whose total cell holds a value. Distinct compares the cell objects by
        /// reference, so each such row counts once.
        /// </summary>
        private int countRowsInDatagridView()
        {
            return dgvReceiving.Rows.Cast<DataGridViewRow>().Where(row => row.Cells["total"].Value != null).Select(row => row.Cells[0]).Distinct().Count();
        }
        /// <summary>
        /// Save pipeline: drops rows with blank totals, commits pending edits, asks for
        /// confirmation only for RV cross references, validates, then branches. An RV cross
        /// reference with cancel rights saves a cancelling document. A PO cross reference with the
        /// button reading SAVE and add rights saves a new receipt. UPDATE with edit rights updates
        /// only the remarks. Any exception, including Substring on an empty cross reference, is
        /// shown as an error.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                deleteInvalidRows();
                mainForm = new Form2();
                moveToColumnBarcodeBeforeSaving();
                bool saveTransaction = false;
                if (txtCrossReference.Text.Substring(0, 2) == "RV" && MetroMessageBox.Show(mainForm, "Save transaction as " + cmbTranstype.Text + "?", "Confirmation",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
                // The result of validateForm is carried into executeSave, which does nothing when
                // it is false. The update branch does not look at it.
                saveTransaction = validateForm(mainForm);
                //if save as cancel document
                if (checkCrossRef("RV") && canCancelDocument())
                {
                    executeSave(saveTransaction);
                }
                //if save a new transaction
                else if (checkCrossRef("PO") && btnSave.Text == "SAVE" && canAddDocument())
                {
                    executeSave(saveTransaction);
                }
                //if save update
                else if (btnSave.Text == "UPDATE" && canEditDocument())
                {
                    executeUpdate(saveTransaction);
                }
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Case-insensitive test of the two-letter prefix; blank text gives false. A one-character
        /// text makes Substring throw.
        /// </summary>
        private bool checkCrossRef(string prefix)
        {
            if (!String.IsNullOrWhiteSpace(txtCrossReference.Text))
            {
                if (txtCrossReference.Text.Substring(0, 2).ToUpper() == prefix)
                    return true;
                else
                    return false;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Same pattern as canAuthorizeForm, keyed on canCancel.
        /// </summary>
        private bool canCancelDocument()
        {
            if (!canCancel)
            {
                frmAuthorization showLoginForm = new frmAuthorization(formName);
                showLoginForm.ShowDialog();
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
        /// <summary>
        /// Without canAdd, the result of the authorization dialog decides.
        /// </summary>
        private bool canAddDocument()
        {
            if (!canAdd)
            {
                return showAuthorizationForm();
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Shows frmAuthorization modally and returns its static authorized flag, with an error box
        /// when the flag is false.
        /// </summary>
        private bool showAuthorizationForm()
        {
            frmAuthorization showLoginForm = new frmAuthorization(formName);
            showLoginForm.ShowDialog();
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
        /// <summary>
        /// Same pattern as canAuthorizeForm, keyed on canEdit.
        /// </summary>
        private bool canEditDocument()
        {
            if (!canEdit)
            {
                frmAuthorization showLoginForm = new frmAuthorization(formName);
                showLoginForm.ShowDialog();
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

        /// <summary>
        /// Moving the current cell ends any edit in progress, so typed values are committed before
        /// saving. An empty grid throws here, and the exception is ignored.
        /// </summary>
        private void moveToColumnBarcodeBeforeSaving()
        {
            try
            {
                dgvReceiving.CurrentCell = dgvReceiving.Rows[0].Cells["Barcode"];
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Persists only the remarks text for the loaded reference. Grid lines and the other header
        /// fields are not written on this path.
        /// </summary>
        private void executeUpdate(bool saveTransaction)
        {
            string message = "";
            transAdapter = new TransactionAdapter();
            if (transAdapter.updateRemarks(lblReference.Text, "prv00", txtRemarks.Text, out message))
            {
                MetroMessageBox.Show(mainForm, "Changes saved.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                clearForm();
            }
            else
            {
                MetroMessageBox.Show(mainForm, "Failed to  update.\n" + message, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Converts the grid into item lines and stops, naming the missing field, unless the
        /// converter reports "transfered". It then fills receiptFromVendor from the form and
        /// company fields. When the button reads SAVE, it registers the receipt with status CLOSED
        /// and clears the form on success. receiptFromVendor must already exist;
        /// getInventoryRequest or getReceivingTransaction create it.
        /// </summary>
        private void executeSave(bool saveTransaction)
        {
            if (saveTransaction)
            {
                List<ReceiptFromVendor> items = new List<ReceiptFromVendor>();
                transAdapterReceiving = new AdapterReceiptFromVendor();
                string message = null;
                //Passing DataGridView and parameters
                items = ReceiptFromVendor.transferItemsToList(dgvReceiving, cmbTranstype.Text, out message);
                if (message.ToString() != "transfered")
                {
                    MetroMessageBox.Show(mainForm, "Transaction failed.\n "+ message.ToString() + " is required.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // int.Parse and decimal.Parse throw on unexpected text; the catch in btnSave_Click
                // shows such errors to the user.
                receiptFromVendor.inventoryRequestTransNum = int.Parse(txtInvReqTransNum.Text);
                receiptFromVendor.transType = cmbTranstype.Text;
                receiptFromVendor.segment.segmentCode = segmentCode;
                receiptFromVendor.bsegment.bussinessSegmentCode = bsegmentCode;
                receiptFromVendor.branch.branchCode = branchCode;
                receiptFromVendor.toWarehouse = warehouseCode;
                receiptFromVendor.crossReference = txtCrossReference.Text;
                receiptFromVendor.reference = lblReference.Text;
                receiptFromVendor.transDate = dtpDate.Value;
                receiptFromVendor.systemDate = dtRVSystemDate.Value;
                receiptFromVendor.total = decimal.Parse(txtTotal.Text);
                receiptFromVendor.remarks = txtRemarks.Text;
                receiptFromVendor.inventoryRequest = txtInventoryReference.Text;
                receiptFromVendor.vendor.vendorCode = txtVendorCode.Text;
                receiptFromVendor.vendor.name = lblVendorName.Text;
                string messages = "";

                if (btnSave.Text == "SAVE")
                {
                    int transNum = 0;
                    receiptFromVendor.status = "CLOSED";
                    if (transAdapterReceiving.registerReceiptFromVendor(receiptFromVendor, items, out messages, out transNum))
                    {

                        MetroMessageBox.Show(mainForm, "Transaction saved.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        clearForm();
                    }
                    else
                    {
                        MetroMessageBox.Show(mainForm, "Failed to record transaction.\n" + messages, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        /// <summary>
        /// Removes every row whose total cell displays as empty. Turning off AllowUserToAddRows
        /// drops the placeholder new row first. The matches are copied with ToList because removing
        /// rows while enumerating Rows would change the collection being read.
        /// </summary>
        private void deleteInvalidRows()
        {
            dgvReceiving.AllowUserToAddRows = false;
            string totalValue = "";
            var filteredRows = from DataGridViewRow a in dgvReceiving.Rows
                               where a.Cells["total"].EditedFormattedValue.ToString() == totalValue
                               select a;
            foreach (DataGridViewRow row in filteredRows.ToList())
            {
                dgvReceiving.Rows.RemoveAt(row.Index);
            }
            dgvReceiving.AllowUserToAddRows = false;
        }
        /// <summary>
        /// Returns true only when a vendor is set, the grid has rows, the form is in New mode, the
        /// type is Receipt From Vendor (in either spelling) or Cancelled Document, and the cross
        /// reference starts with PO or RV. A missing vendor or an empty grid shows a message; the
        /// other mismatches return false without one.
        /// </summary>
        private bool validateForm(Form2 mainForm)
        {   // if all fields are filled,
            if (validateFields())
            {
                bool saveTransaction = false;
                dgvReceiving.AllowUserToAddRows = false;
                if (dgvReceiving.Rows.Count != 0 && dgvReceiving.Rows != null)
                {
                    // if transaction is new and transType is for RECEIPT FROM VENDOR
                    // and reference number is for PR, validate if items reference number PR and if items belong to current location
                    if (commandMode == "New" &&
                        (cmbTranstype.Text == "Receipt From Vendor" | cmbTranstype.Text == "RECEIPT FROM VENDOR" || //normal save
                        cmbTranstype.Text == "Cancelled Document") && // if cancel document is selected
                        txtCrossReference.Text != "" && // if crossreference has value
                        (txtCrossReference.Text.Substring(0, 2).ToUpper() == "PO" || txtCrossReference.Text.Substring(0, 2).ToUpper() == "RV"))// save as PO
                    {
                        saveTransaction = true;
                    }
                }
                else
                {
                    MetroMessageBox.Show(mainForm, "require atleast 1 items in worksheet", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
                dgvReceiving.AllowUserToAddRows = false;
                return saveTransaction;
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
        /// When the vendor code is empty, colours both vendor labels red and focuses the box;
        /// otherwise sets them back to black.
        /// </summary>
        private bool checkVendorCode()
        {
            if (txtVendorCode.Text == "")
            {
                lblVendorCode.ForeColor = Color.Red;
                lblVendorName.ForeColor = Color.Red;
                txtVendorCode.Focus();
                return false;
            }
            lblVendorCode.ForeColor = Color.Black;
            lblVendorName.ForeColor = Color.Black;
            return true;
        }
        /// <summary>
        /// Returns true when the item code appears in a row other than rowindex. The first row
        /// whose ItemCode equals itemCode is found, its index is stored in the static rowIndex, and
        /// the two indexes are compared as strings; for example, the code in row 2 while resolving
        /// row 5 gives true. No match makes First throw and the catch returns false, as does a null
        /// ItemCode cell met before a match.
        /// </summary>
        private bool checkIfExist(string itemCode, string rowindex)
        {
            try
            {
                rowIndex = dgvReceiving.Rows.Cast<DataGridViewRow>()
                              .Where(r => r.Cells["ItemCode"].Value.ToString().Equals(itemCode)).First().Index;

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
        /// <summary>
        /// Case-insensitive search for the barcode among rows other than the new-row placeholder. A
        /// null barcode gives false.
        /// </summary>
        private bool validateBarcodeIfExist(string barcode)
        {
            if (barcode != null)
            {
                String ColumnName = "Barcode";
                var result = dgvReceiving.Rows.Cast<DataGridViewRow>()
               .Where(Rows => !Rows.IsNewRow && Rows.Cells[ColumnName].Value.ToString().ToUpper() == barcode.ToString().ToUpper()).FirstOrDefault();
                if (result != null)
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
        #endregion
        // ---------------------------- Buttons ----------------------------------
        #region DATAGRID VIEW
        private void dgvReceiving_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Draws a 1-based row number in the row header, left-padded with zeros to the digit
            // count of the row total; for example, with 120 rows, row 7 shows '007'. The header
            // widens to fit the text plus 20 pixels but never narrows.
            var grid = (DataGridView)sender;
            var rowIdx = (e.RowIndex + 1).ToString();

            // adjust the format to suit your need
            while (rowIdx.Length < grid.RowCount.ToString().Length)
                rowIdx = "0" + rowIdx;

            SizeF size = e.Graphics.MeasureString(rowIdx, this.Font);

            if (grid.RowHeadersWidth < (int)(size.Width + 20)) grid.RowHeadersWidth = (int)(size.Width + 20);

            Brush b = SystemBrushes.ControlText;
            e.Graphics.DrawString(rowIdx, grid.Font, b, e.RowBounds.Location.X + 15, e.RowBounds.Location.Y + ((e.RowBounds.Height - size.Height) / 2));
        }
        /// <summary>
        /// Reloads using the displayed number as the key, with DESC order.
        /// </summary>
        public void btnPrev_Click(object sender, EventArgs e)
        {
            getReceivingTransaction(lblTransNum.Text, "DESC");
        }
        /// <summary>
        /// Passes the displayed number plus two, with DESC order; for example, showing 41 requests
        /// '43' DESC. A blank number behaves the same as Previous.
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
        /// <summary>
        /// Locks the grid for viewing a saved receipt: no rows can be added or deleted, and every
        /// data column is read-only.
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
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Acts only when the receipt table has records. It locks the grid, switches Save to UPDATE
        /// and the mode to Search, then fetches the header by key and order and binds its detail
        /// rows. Status text, menu and buttons then follow the cancelled flag, status and type. The
        /// header fields are copied into the controls, and the cross reference and date are locked.
        /// </summary>
        public void getReceivingTransaction(string transNum, string orderBy)
        {
            transAdapter = new TransactionAdapter();
            if (transAdapter.checkTableIfHasRecord("PRV00"))
            {
                disableGridView();
                btnSave.Text = "UPDATE";
                btnSave.Enabled = true;
                commandMode = "Search";
                setContextMenu("cancel");
                transAdapterReceiving = new AdapterReceiptFromVendor();
                receiptFromVendor = new ReceiptFromVendor();
                receiptFromVendor.segment = new Systems.Setup.Class.Segment();
                receiptFromVendor.bsegment = new Systems.Setup.Class.BusinessSegments();
                receiptFromVendor.branch = new Systems.Setup.Class.Branch();
                receiptFromVendor.vendor = new Class.Vendor();
                receiptFromVendor = transAdapterReceiving.getReceivingTransaction(transNum, orderBy);
                if (receiptFromVendor.transNum == 0)
                {
                    // When the key matched nothing, retries with an empty key in ascending order.
                    getReceivingTransaction("", "ASC");
                    return;
                }
                dgvReceiving.AutoGenerateColumns = false;
                dt = transAdapterReceiving.getReceivingTransactionDetail(receiptFromVendor.transNum.ToString());
                foreach (DataGridViewColumn Column in dgvReceiving.Columns)
                {
                    Column.DataPropertyName = Column.Name;
                }
                dgvReceiving.DataSource = dt;
                setTransTypeCMB("Purchasing(RV)", "= '" + receiptFromVendor.transType + "'");
                // Status precedence: a CLOSED status overrides CANCELLED, and the Cancelled
                // Document type overrides both.
                string status = "CLOSED";
                if (receiptFromVendor.cancelled)
                {
                    status = "CANCELLED";
                    btnCancel.Enabled = false;
                    setContextMenu();
                    
                }
                if (receiptFromVendor.status == "CLOSED")
                {
                    status = "CLOSED";
                    btnSave.Enabled = false;
                    btnCancel.Enabled = false;
                    setContextMenu("cancel");
                }
                else if (receiptFromVendor.status == "Draft")
                {
                    status = "DRAFT";
                    btnCancel.Enabled = false;
                    setContextMenu();
                }
                if (receiptFromVendor.transType == "Cancelled Document"){
                    setContextMenu();
                    status = "CANCELLED DOCUMENT";
                }
                if (receiptFromVendor.transNum == 0)
                {
                    setContextMenu();
                }
                labelStatus.Text = status;
                cmbTranstype.Text = receiptFromVendor.transType;
                txtVendorCode.Text = receiptFromVendor.vendor.vendorCode;
                lblVendorName.Text = receiptFromVendor.vendor.name;
                lblTransNum.Text = receiptFromVendor.transNum.ToString();
                txtCrossReference.Text = receiptFromVendor.crossReference;
                lblReference.Text = receiptFromVendor.reference;
                dtpDate.Value = receiptFromVendor.transDate;
                dtRVSystemDate.Value = receiptFromVendor.systemDate;
                txtTotal.Text = string.Format("{0:C}", receiptFromVendor.total.ToString("N", System.Globalization.CultureInfo.InvariantCulture));
                txtRemarks.Text = receiptFromVendor.remarks;
                txtInventoryReference.Text = receiptFromVendor.inventoryRequest;
                lblBranchCode.Text = receiptFromVendor.branch.branchCode;
                txtCrossReference.Enabled = false;
                txtRemarks.Enabled = true;
                dtpDate.Enabled = false;
                if (receiptFromVendor.transNum == 0)
                {
                    btnCancel.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Accepts 3 to 8 characters and clears anything else. A PO prefix, or a Receipt From
        /// Vendor type in any casing, reveals and focuses the request reference box; otherwise that
        /// box is hidden, disabled and emptied.
        /// </summary>
        private void txtCrossReference_Leave(object sender, EventArgs e)
        {
            mainForm = new Form2();
            reference = new Garverel.Global.Reference();
            if (txtCrossReference.Text.Length <= 8 && txtCrossReference.Text.Length >= 3 && txtCrossReference.Text != "")
            {
                if (txtCrossReference.Text.Substring(0, 2).ToUpper() == "PO" || cmbTranstype.Text.ToUpper() == "RECEIPT FROM VENDOR")
                {
                    txtInventoryReference.Enabled = true;
                    lblIRreference.ForeColor = Color.Red;
                    lblIRreference.Visible = true;
                    txtInventoryReference.Visible = true;
                    txtInventoryReference.Focus();
                }

                else
                {
                    txtInventoryReference.Enabled = false;
                    txtInventoryReference.Text = "";
                    lblIRreference.ForeColor = Color.Black;
                    lblIRreference.Visible = false;
                    txtInventoryReference.Visible = false;
                }
            }
            else
            {
                txtCrossReference.Text = "";
            }
        }
        private void btnNew_Click(object sender, EventArgs e)
        {
            clearForm();
            clearForm();
        }
        /// <summary>
        /// The grid is unbound before Rows.Clear because clearing the rows of a data-bound
        /// DataGridView throws.
        /// </summary>
        private void clearDatagridView()
        {
            dgvReceiving.DataSource = null;
            dgvReceiving.Rows.Clear();
            dgvReceiving.Refresh();
        }
        /// <summary>
        /// Returns the form to New mode. It empties the header fields, restores the type list
        /// without Cancelled Document, clears the grid, reapplies the baseline column rules and
        /// unlocks the entry columns, and resets the buttons.
        /// </summary>
        private void clearForm()
        {
            commandMode = "New";
            txtTotal.Text = "0.00";
            lblTransNum.Text = "";
            lblReference.Text = "";
            txtCrossReference.Text = "";
            labelStatus.Text = "";
            setTransTypeCMB("Purchasing(RV)", "<> 'Cancelled Document'");
            txtRemarks.Text = "";
            txtInventoryReference.Text = "";
            txtCrossReference.Enabled = true;
            txtVendorCode.Text = "";
            lblVendorName.Text = "";
            clearDatagridView();
            readOnlyDatagridView();
            dgvReceiving.Columns["Barcode"].ReadOnly = false;
            dgvReceiving.Columns["ItemCode"].ReadOnly = false;
            dgvReceiving.Columns["quantity"].ReadOnly = false;
            dgvReceiving.Columns["accountCode"].ReadOnly = false;
            dgvReceiving.AllowUserToAddRows = false;
            dgvReceiving.AllowUserToDeleteRows = true;
            btnNext.Enabled = false;
            btnCancel.Enabled = false;
            btnSave.Enabled = true;
            btnPrev.Enabled = true;
            // This evaluates to today at 23:59:00.059, because the last term adds milliseconds
            // rather than seconds.
            dtpDate.MaxDate = DateTime.Today.AddHours(23).AddMinutes(59).AddMilliseconds(59);
            // Must follow the MaxDate change: the constructor set MaxDate to the moment of
            // construction, and assigning a later Now before raising the limit would throw.
            dtpDate.Value = DateTime.Now;
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            cancelDocument();
        }
        /// <summary>
        /// Runs only when the adapter allows cancelling this reference on its date. The loaded
        /// reference becomes the cross reference, the type list shrinks to Cancelled Document and
        /// the menu empties. Save goes back to SAVE, so the next save runs as a new document tied
        /// to the old reference. Otherwise a warning about same-day cancellation is shown.
        /// </summary>
        private void cancelDocument()
        {
            try
            {
                transAdapter = new TransactionAdapter();
                if (transAdapter.AllowCancelTodayWithinToday(ProcessModule.ReceiptFromVendor, lblReference.Text, dtpDate.Value.ToString("yyyy-MM-dd")))
                {
                    setContextMenuToNull();
                    setCMB();
                    commandMode = "New";
                    txtCrossReference.Text = lblReference.Text;
                    lblReference.Text = "";
                    lblTransNum.Text = "";
                    txtCrossReference.Enabled = false;
                    dtpDate.Enabled = false;
                    txtRemarks.Text = "";
                    btnSave.Text = "SAVE";
                    btnSave.Enabled = true;
                    btnNext.Enabled = false;
                    btnPrev.Enabled = false;
                    btnCancel.Enabled = false;
                    txtRemarks.Enabled = true;
                    dtpDate.MaxDate = DateTime.Today.AddHours(23).AddMinutes(59).AddMilliseconds(59);
                }
                else
                {
                    MetroMessageBox.Show(this, "Unable to proceed. Cancellation is allowed within the day only.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Binds the type combo to a single entry, so cmbTranstype.Text reads 'Cancelled Document',
        /// which validateForm accepts.
        /// </summary>
        private void setCMB()
        {
            Dictionary<int, string> data = new Dictionary<int, string>();
            data.Add(1, "Cancelled Document");
            cmbTranstype.DataSource = new BindingSource(data, null);
            cmbTranstype.DisplayMember = "Value";
            cmbTranstype.ValueMember = "Key";
        }
        /// <summary>
        /// Resolves a request reference through validateReference. A result of 0 clears the box and
        /// opens the request browser, and an OK there calls this method again with the chosen
        /// reference. Otherwise the reference and its number are stored, the header supplies
        /// status, total and vendor, and the vendor box is locked. The detail rows are then offered
        /// in frmPurchaseRequestSelect; on Yes, the grid binds to the filtered selection with only
        /// quantity and price editable.
        /// </summary>
        public void getInventoryRequest(string inventoryRequest)
        {
            reference = new Garverel.Global.Reference();
            // The static selection is reset before the picker opens, so a previous selection
            // cannot be bound again.
            frmPurchaseRequestSelect.DtSelectedItemFiltered = new DataTable();
            string requestReference = "";
            int result = 0;
            transAdapterReceiving = new AdapterReceiptFromVendor();
            // Setting the text fires txtInventoryReference_TextChanged, which clears the grid
            // while no saved transaction number is shown.
            txtInventoryReference.Text = inventoryRequest;
            result = transAdapterReceiving.validateReference(txtInventoryReference.Text, out requestReference);

            if (result == 0)
            {
                txtInventoryReference.Text = "";
                frmBrowserPurchaseRequest bpr = new frmBrowserPurchaseRequest();
                bpr.ShowDialog();
                if (bpr.DialogResult == DialogResult.OK)
                {
                    getInventoryRequest(bpr.ReferenceNo);
                }
            }
            else
            {
                txtInventoryReference.Text = requestReference;
                txtInvReqTransNum.Text = result.ToString();
                receiptFromVendor = new ReceiptFromVendor();
                receiptFromVendor.segment = new Systems.Setup.Class.Segment();
                receiptFromVendor.bsegment = new Systems.Setup.Class.BusinessSegments();
                receiptFromVendor.branch = new Systems.Setup.Class.Branch();
                receiptFromVendor = transAdapterReceiving.getInventoryRequest(result.ToString());
                string status = "Open";
                if (receiptFromVendor.cancelled == true)
                {
                    status = "Cancelled";
                    btnCancel.Enabled = false;
                    setContextMenu();
                }
                // A status of "C" shows as Closed and disables cancellation.
                if (receiptFromVendor.status == "C")
                {
                    status = "Closed";
                    btnCancel.Enabled = false;
                    setContextMenu();
                }
                if (receiptFromVendor.transType == "Cancelled Document")
                {
                    setContextMenu();
                    status = "";
                }
                if (receiptFromVendor.transNum == 0 )
                {
                    setContextMenu();
                }
                labelStatus.Text = status;
                txtInvReqTransNum.Text = result.ToString();
                txtTotal.Text = receiptFromVendor.total.ToString("0.00");
                txtRemarks.Text = "";
                txtVendorCode.Text = receiptFromVendor.vendor.vendorCode;
                lblVendorName.Text = receiptFromVendor.vendor.name;
                txtVendorCode.Enabled = false;
                dt = transAdapterReceiving.getInvRequestTransactionDetail(result.ToString());
                if (dt.Rows.Count > 0)
                {
                    Form frm = new frmPurchaseRequestSelect(dt, txtInventoryReference.Text);
                    frm.ShowDialog();
                    if (frm.DialogResult.Equals(DialogResult.Yes))
                    {
                        foreach (DataGridViewColumn Column in dgvReceiving.Columns)
                        {
                            Column.DataPropertyName = Column.Name;
                            if (Column.DataPropertyName == "quantity" || Column.DataPropertyName == "price")
                            {
                                Column.ReadOnly = false;
                            }
                            else
                            {
                                Column.ReadOnly = true;
                            }
                        }
                        dgvReceiving.DataSource = null;
                        dgvReceiving.RefreshEdit();
                        dgvReceiving.AutoGenerateColumns = false;
                        // Binds directly to the static table filled by frmPurchaseRequestSelect;
                        // rows appended from here on live in that table.
                        dgvReceiving.DataSource = frmPurchaseRequestSelect.DtSelectedItemFiltered;
                        dgvReceiving.AllowUserToAddRows = false;
                        computeTotal();
                    }
                }
            }
        }

        /// <summary>
        /// The grid can reuse one editing TextBox across columns, so both handlers are detached
        /// first and only the one for the current column is attached. This keeps the numeric filter
        /// off barcode cells and stops handlers from stacking up on repeated edits.
        /// </summary>
        private void dgvReceiving_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress -= new KeyPressEventHandler(barcode_KeyPress);
            e.Control.KeyPress -= new KeyPressEventHandler(quantity_KeyPress);
            if (dgvReceiving.CurrentCell.ColumnIndex == dgvReceiving.Columns["Barcode"].Index)
            {
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(barcode_KeyPress);
                }
            }
            else if (dgvReceiving.CurrentCell.ColumnIndex == dgvReceiving.Columns["quantity"].Index || dgvReceiving.CurrentCell.ColumnIndex == dgvReceiving.Columns["price"].Index)
            {
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(quantity_KeyPress);
                }
            }
        }
        /// <summary>
        /// Lets through control keys, digits and a single dot; for example, '12.5' can be typed,
        /// but a second '.' or a '-' is swallowed. Pasted text does not pass through this handler.
        /// </summary>
        private void quantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // only allow one decimal point

            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Blocks the space key in barcode cells; every other key passes.
        /// </summary>
        private void barcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Space)
            {
                e.Handled = true;
                return;
            }
            e.Handled = false;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Dispose();
        }
        public void btnPrint_Click(object sender, EventArgs e)
        {
            printDocument();

        }
        /// <summary>
        /// Prints only when a saved transaction number is shown. The report is keyed by the text in
        /// lblReference.
        /// </summary>
        private void printDocument()
        {
            if (!String.IsNullOrEmpty(lblTransNum.Text) && lblTransNum.Text != "-")
            {
                frmReport reports = new frmReport(lblReference.Text, "purchasing\\ReceiptFromVendor.rpt");
                reports.Show();
            }
        }
        /// <summary>
        /// Replaces the designer's grid selection colour and text colour once the form loads.
        /// </summary>
        private void frmReceiptFromVendor_Load(object sender, EventArgs e)
        {
            dgvReceiving.DefaultCellStyle.SelectionBackColor = Color.LightGray;
            dgvReceiving.DefaultCellStyle.ForeColor = Color.Black;
        }
        #endregion

        private void txtInventoryReference_Enter(object sender, EventArgs e)
        {
            
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            exportToExcel();
        }
        /// <summary>
        /// Same condition and report as printDocument, but exports the report instead of displaying
        /// it.
        /// </summary>
        private void exportToExcel()
        {
            if (!String.IsNullOrEmpty(lblTransNum.Text) && lblTransNum.Text != "-")
            {
                frmReport reports = new frmReport(lblReference.Text, "purchasing\\ReceiptFromVendor.rpt");
                reports.exportToExcel();
            }
        }

        private void txtVendorCode_ButtonClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Looks up the name for a vendor code and sets both fields on a hit. Otherwise it opens
        /// the vendor browser and searches its static pick again, repeating the browser until a
        /// known code comes back.
        /// </summary>
        private void searchVendor(string vendorCode)
        {
           string vendorName = null;
           VendorAdapter vAdapter = new VendorAdapter();
           vendorName = vAdapter.getVendorName(vendorCode);
           if (!string.IsNullOrEmpty(vendorName))
            {
                lblVendorName.Text = vendorName;
                txtVendorCode.Text = vendorCode;
            }
            else
            {
                openVendorBrowser();
            }
        }
        private void openVendorBrowser()
        {
            vendorBrowser = new frmBrowserVendor("");
            vendorBrowser.ShowDialog();
            searchVendor(frmBrowserVendor.vendorCode);
        }
        /// <summary>
        /// Leaving the box with a code searches that code; leaving it empty opens the browser
        /// directly.
        /// </summary>
        private void txtVendorCode_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtVendorCode.Text))
            {
                searchVendor(txtVendorCode.Text);
            }
            else
            {
                openVendorBrowser();
            }
        }

        /// <summary>
        /// Lengths other than 12 (and at least 2) are first passed through reference.setReference
        /// with 10, then checked for a PR prefix. Exactly 12 characters go straight to the check.
        /// Since | binds tighter than &amp;&amp;, each condition reads as a PR prefix and either
        /// spelling of the type. A non-PR result in the first branch clears the box and warns.
        /// </summary>
        private void txtInventoryReference_Leave(object sender, EventArgs e)
        {
            if (txtInventoryReference.Text.Length != 12 && txtInventoryReference.Text.Length >=2 && txtInventoryReference.Text != "")
            {
                reference = new Garverel.Global.Reference();
                txtInventoryReference.Text = reference.setReference(txtInventoryReference.Text, 10);
                if (txtInventoryReference.Text.Substring(0, 2).ToUpper() == "PR" && cmbTranstype.Text == "Receipt From Vendor" | cmbTranstype.Text == "RECEIPT FROM VENDOR") {
                    getInventoryRequest(txtInventoryReference.Text);
                }
                else
                {
                    txtInventoryReference.Clear();
                    MetroMessageBox.Show(this, "Please input PR reference number.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else if (txtInventoryReference.Text.Length == 12 && txtInventoryReference.Text.Substring(0, 2)
                .ToUpper() == "PR" && cmbTranstype.Text == "Receipt From Vendor" | cmbTranstype.Text == "RECEIPT FROM VENDOR")
            {
                getInventoryRequest(txtInventoryReference.Text);
            }
        }

        /// <summary>
        /// Keeps txtTotal in step when the user deletes a row.
        /// </summary>
        private void dgvReceiving_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            computeTotal();
        }

        /// <summary>
        /// Keeps txtTotal in step when the user adds a row.
        /// </summary>
        private void dgvReceiving_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            computeTotal();
        }

        /// <summary>
        /// Same recompute as CellLeave, but without the cross-reference guard or the code lookup.
        /// </summary>
        private void dgvReceiving_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int rowindex = dgvReceiving.CurrentRow.Index;
            computeTotalPriceAndConversion(e.RowIndex, rowindex);
            currentRow = rowindex;
            computeTotal();
        }

        /// <summary>
        /// Wired to the CLOSE button in the designer.
        /// </summary>
        private void btnClose_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// While no saved transaction number is shown, any change to the request reference clears
        /// the grid and the total, so lines from different requests are not mixed.
        /// </summary>
        private void txtInventoryReference_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (String.IsNullOrWhiteSpace(lblTransNum.Text))
                {
                    crossReferenceValueChange();
                }
            }
            catch
            {
            }
        }

        private void crossReferenceValueChange()
        {
            dgvReceiving.AllowUserToAddRows = false;
            if (dgvReceiving.Rows.Count != 0 && dgvReceiving.Rows != null)
            {
                clearDatagridView();
                computeTotal();
            }
            dgvReceiving.AllowUserToAddRows = false;
        }

        /// <summary>
        /// Ctrl+F opens the browser for saved receipts.
        /// </summary>
        private void frmReceiptFromVendor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control & (e.KeyCode == Keys.F))
                showSelectedTransaction();
        }
        /// <summary>
        /// Opens the item form modally for the given code.
        /// </summary>
        private void ShowItemDetails(String itemcode)
        {
            Garverel.Inventory.Forms.frmItem ifrm = new Garverel.Inventory.Forms.frmItem(new Form2());
            ifrm.ItemCode = itemcode;
            ifrm.ShowDialog();
        }

        /// <summary>
        /// Opens item details only for a saved transaction, when the clicked cell is non-empty and
        /// the row has an item code. Lookup of the column by name ignores case, so 'itemcode' finds
        /// ItemCode. A header click gives RowIndex -1, which makes the indexer throw, and the error
        /// box shows the exception.
        /// </summary>
        private void dgvReceiving_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                String itemcode = dgvReceiving["itemcode", e.RowIndex].Value == null ? string.Empty : dgvReceiving["itemcode", e.RowIndex].Value.ToString() ;
                if (dgvReceiving.Rows.Count > 0 & !string.IsNullOrEmpty(itemcode) & !string.IsNullOrEmpty(lblTransNum.Text) && dgvReceiving.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                    ShowItemDetails(itemcode);
            }
            catch(Exception ex)
            {
                MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        
    }

}
