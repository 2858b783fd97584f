/*
 * Drives a MetroFramework form for entering and correcting receiving transactions, whose line
 * items live in the dgvReceiving grid. The constructor path (init) builds the controls, subscribes
 * to static events of the item, transaction and admin-use browsers, reads role permissions, loads
 * warehouses and transaction types, and builds a context menu that depends on those permissions.
 * Every open instance receives every browser event, so the activeForm flag, set before a browser
 * is shown and cleared after each event, decides which form reacts. Leaving a grid cell looks up
 * the typed barcode or item code, then recomputes that line and the document total. The "Correct
 * Dummy RR" menu reopens a loaded dummy receipt and builds a StockTransferReverse from its grid
 * rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Forms;
using Garverel.Inventory.Forms;
using GARVEREL.Global;
using GARVEREL.Inventory.Adapter;
using GARVEREL.Inventory.Class;
using GARVEREL.Inventory.Forms;
using GARVEREL.Inventory.Transactions;
using GARVEREL.Purchasing.Adapter;
using GARVEREL.Purchasing.Forms;
using GARVEREL.Systems.Administation.Class;
using GARVEREL.Systems.Setup.Adapter;

namespace GARVEREL
{
    public partial class frmTransactionReceiving : MetroForm
    {
        private int itemCounter = 1;

        /// <summary>
        /// Maps warehouseCode to description, filled in setClassInit; assigning through the indexer
        /// means a repeated code keeps the last description instead of throwing.
        /// </summary>
        private Dictionary<string, string> warehouses = new Dictionary<string, string>();
        private GARVEREL.Inventory.Forms.frmBrowserTransactions selectTrans;
        private frmSelectItem selectItem;
        private frmBrowserItemAdminUse selectItemForAdminUse;
        private WarehouseAdapter whsAdapter;

        /// <summary>
        /// After setClassInit, dt holds the warehouse table and dtAll is an empty table; transtype
        /// is the transaction-type table bound to cmbTranstype by setTransTypeCMB.
        /// </summary>
        private DataTable dt = new DataTable(),dtAll,
                          transtype;
        private ItemAdapter iAdapter = new ItemAdapter();
        private GARVEREL.Inventory.Class.Item item = new GARVEREL.Inventory.Class.Item();

        private TransactionAdapter transAdapter = new TransactionAdapter();

        private TransactionAdapterReceiving transAdapterReceiving = new TransactionAdapterReceiving();
        
        private GARVEREL.Inventory.Transactions.Receiving receiving = new GARVEREL.Inventory.Transactions.Receiving();
        private Garverel.Global.Reference reference = new Garverel.Global.Reference();

        private Form2 mainForm;

        private frmBrowserVendor vendorBrowser;
        private VendorAdapter vendorAdapter;
        /// <summary>
        /// Row index of the cell last left, stored as an object and read back with int.Parse by the
        /// F1 handler and barcodeNextCell; it starts at 0, so F1 before any cell is left goes to
        /// the first row.
        /// </summary>
        private object currentRow = 0;
        /// <summary>
        /// formName is the key passed to Roles.getAccessForForm for every permission flag.
        /// </summary>
        private string commandMode = "New", module = "Inventory", formName = "frmTransactionReceiving";
        
        private bool editMode = true;
        /// <summary>
        /// Field initializers run before the constructor body, so frmLogin.company must already be
        /// set when this form is created.
        /// </summary>
        private string warehouseCode = frmLogin.company.warehouse.warehouseCode;
        /// <summary>
        /// Reference of the dummy receipt being corrected, saved before lblReference is reset and
        /// copied into reverse.OldReference.
        /// </summary>
        private string oldReference = string.Empty;
        /// <summary>
        /// When true, a key release in the grid jumps to the quantity cell of currentRow;
        /// dgvReceiving_CellLeave resets it to false.
        /// </summary>
        private bool currentColumnBarcode = false;
        public bool morethanOneResult = false;
        /// <summary>
        /// Set just before a browser dialog is shown so that only this instance handles the static
        /// event the browser raises; each handler clears it.
        /// </summary>
        public bool activeForm = false;
        /// <summary>
        /// Static, so it is shared by all open instances of this form.
        /// </summary>
        internal static object rowIndex;

        private Form2 form2;
        /// <summary>
        /// Stock transfer that GetDummyDetails rebuilds from the grid when a dummy receipt is
        /// corrected.
        /// </summary>
        private StockTransferReverse reverse = new StockTransferReverse();

        private IContainer components;
        private MetroLabel metroLabel10;
        private MetroTextBox txtCrossReference;
        private MetroLabel metroLabel8;
        private MetroLabel metroLabel9;
        private MetroTextBox txtFromWarehouse;
        private MetroLabel metroLabel7;
        private MetroLabel metroLabel5;
        private MetroLabel metroLabel4;
        private MetroButton btnPrev;
        private MetroButton btnSave;
        private MetroTextBox txtTotal;
        private MetroLabel metroLabel3;
        private MetroLabel metroLabel2;
        private MetroTextBox txtRemarks;
        public MetroGrid dgvReceiving;
        private MetroComboBox cmbTranstype;
        private MetroButton btnNext;
        private MetroButton btnCancel;
        private MetroButton btnNew;
        private MetroLabel lblStatus;
        private MetroLabel labelStatus;
        private DateTimePicker dtpDate;
        private ContextMenuStrip contextMenuStrip1;
        private MetroLabel lblIRreference;
        public MetroTextBox txtInventoryReference;
        public MetroTextBox txtInvReqTransNum;
        private MetroPanel metroPanel2;
        private MetroButton btnPrint;
        private MetroButton btnExcel;
        private MetroLabel lblReference;
        private MetroLabel lblTransNum;
        private MetroPanel metroPanel3;
        private MetroPanel metroPanel1;
        private MetroPanel metroPanel4;
        private MetroTextBox txtVendorCode;
        private MetroLabel lblVendorCode;
        private System.Windows.Forms.Timer timer1;
        private MetroButton btnClose;
        private DateTimePicker dtRRSystemDate;
        private MetroLabel lblBranch;
        private MetroCheckBox chkDummyRR;
        private MetroCheckBox chkManualRR;
        private MetroLabel lblVname;
        private MetroLabel lblVendorName;
        private MetroLabel lblRRTransNum;
        private DataGridViewTextBoxColumn num;
        private DataGridViewTextBoxColumn Barcode;
        private DataGridViewTextBoxColumn ItemCode;
        private DataGridViewTextBoxColumn itemDescription;
        private DataGridViewTextBoxColumn uomCode;
        private DataGridViewTextBoxColumn uomDescription;
        private DataGridViewTextBoxColumn quantity;
        private DataGridViewTextBoxColumn price;
        private DataGridViewTextBoxColumn total;
        private DataGridViewTextBoxColumn accountCode;
        private DataGridViewComboBoxColumn warehouse;
        private DataGridViewTextBoxColumn conversion;
        private DataGridViewTextBoxColumn totalConversion;
        private DataGridViewTextBoxColumn maxQTY;
        private DataGridViewTextBoxColumn stPrice;
        private DataGridViewTextBoxColumn runningVal;

        

        public frmTransactionReceiving()
        {
            init();
        }
        /// <summary>
        /// Filled by setFormAccess from the role tables; forCorrection becomes true only through
        /// the correction menu and lifts the maximum-quantity cap in
        /// computeTotalPriceAndConversion.
        /// </summary>
        private bool canAdd,
                    canEdit,
                    canCancel,
                    canPrint,
                    canApprove,
                    forCorrection = false,
                    forManualRR = false,
                    canBackDate;
        /// <summary>
        /// Keeps the caller's Form2 in form2; the max-quantity warning uses a separate Form2
        /// created in setClassInit as its owner.
        /// </summary>
        public frmTransactionReceiving(Form2 _form2)
        {
            init();
            form2 = _form2;
        }
        /// <summary>
        /// The order matters: the controls must exist before handlers and column settings touch
        /// them, and setFormAccess must run before setContextMenu and the back-date check, which
        /// both read the permission flags.
        /// </summary>
        private void init()
        {
            InitializeComponent();
            // The static subscriptions keep a reference to this form, which is why the handlers
            // test activeForm before acting.
            frmInputBox.OnSearchINPUTBOX += new frmInputBox.ButtonClicked(OnSearchINPUTBOX);
            dgvReceiving.KeyUp += new KeyEventHandler(barcodeNextCell);
            // KeyPreview lets the form see F1 even while the grid has focus.
            KeyPreview = true;
            KeyUp += new KeyEventHandler(KeyEvent);
            frmSelectItem.OnCellClickReceiving += new frmSelectItem.ButtonClicked(SelectedItem);
            GARVEREL.Inventory.Forms.frmBrowserTransactions.OnCellClickReceiving += new GARVEREL.Inventory.Forms.frmBrowserTransactions.CellContentClick(SelectedTransaction);
            frmBrowserItemAdminUse.OnCellClickItemForAdminUse += new frmBrowserItemAdminUse.ButtonClickedForRR(SelectedItemInAdminUse);
            readOnlyDatagridView();
            setClassInit();
            // Hides the "Cancelled Document" type and leaves the combo with no selection.
            setTransTypeCMB("Receiving", "<> 'Cancelled Document'");
            setFormAccess();
            setContextMenu("new");
            // Tomorrow at midnight minus one second is today at 23:59:59, so any time today can be
            // chosen but no later day.
            dtpDate.MaxDate = DateTime.Today.AddDays(1).AddSeconds(-1);

            // Without back-date permission the picker is locked at its current value.
            if (!canBackDate)
            {
                dtpDate.Enabled = false;
            }
        }

        /// <summary>
        /// Each flag is a separate lookup keyed by formName and the permission name.
        /// </summary>
        private void setFormAccess()
        {
            canAdd = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(this.formName, "canAdd");
            canEdit = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(this.formName, "canEdit");
            canCancel = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(this.formName, "canCancel");
            canPrint = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(this.formName, "canPrint");
            canApprove = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(this.formName, "canApprove");
            canBackDate = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(this.formName, "canBackDate");
        }
        private void SelectedItemInAdminUse(string barcode)
        {
            // This depends on the static rowIndex having been set before the admin-use browser
            // raises its event. A null value here throws. Only the form that opened the browser
            // takes the item.
            if (activeForm)
            {
                setResultValueForAdminUse(int.Parse(rowIndex.ToString()), barcode);
            }
            activeForm = false;
        }
        /// <summary>
        /// A value of "0" from the browser means nothing to load; otherwise the value plus one is
        /// passed with "DESC", so "41" becomes "42". A non-numeric value throws in int.Parse.
        /// </summary>
        private void SelectedTransaction(string a)
        {
            if (activeForm)
            {
                if (a != "0")
                {
                    getReceivingTransaction((int.Parse(a) + 1).ToString(), "DESC");
                }
            }
            activeForm = false;
        }
        /// <summary>
        /// activeForm is set before the modal ShowDialog so that the event the browser raises while
        /// open is handled here.
        /// </summary>
        public void showSelectedTransaction()
        {
            this.selectTrans = new GARVEREL.Inventory.Forms.frmBrowserTransactions("iir00", "Receiving");
            this.activeForm = true;
            selectTrans.ShowDialog();
        }

        public void OnSearchINPUTBOX(string keyWord)
        {
            getInventoryRequest(keyWord);
        }

        /// <summary>
        /// Installs an empty menu, so right-clicking the form shows nothing.
        /// </summary>
        private void setContextMenuToNull()
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.AddRange(new ToolStripItem[] { });
            this.ContextMenuStrip = menu;
        }
        private void menuExcel_Click(object sender, EventArgs e)
        {
            exportToExcel();
        }
        /// <summary>
        /// Builds a new menu on each call. The branches are tested in order and the first match
        /// wins; all need a loaded transaction number except the final fallback. Next and Previous
        /// appear in every case, and Copy to ST is always added disabled.
        /// </summary>
        private void setContextMenu(string command)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            ToolStripMenuItem menuNext = new ToolStripMenuItem("Next");
            ToolStripMenuItem menuPrev = new ToolStripMenuItem("Previous");
            ToolStripMenuItem menuCancel = new ToolStripMenuItem("Cancel Document");
            ToolStripMenuItem menuExcel = new ToolStripMenuItem("Export to excel");
            ToolStripMenuItem menuCorrect = new ToolStripMenuItem("Correct Dummy RR");
            ToolStripMenuItem menuCopyToST = new ToolStripMenuItem("Copy to ST");
            menuCopyToST.Enabled = false;
            menuNext.Click += new EventHandler(menuNext_Click);
            menuPrev.Click += new EventHandler(menuPrev_Click);
            menuExcel.Click += new EventHandler(menuExcel_Click);
            menuCorrect.Click += new EventHandler(menuCorrect_Click);
            menuCopyToST.Click += new EventHandler(menuCopyST_Click);

            // After a search, print permission alone adds Excel export.
            if (!string.IsNullOrEmpty(lblTransNum.Text) && command == "search" && canPrint)
            {
                menu.Items.AddRange(new ToolStripItem[] { menuNext, menuPrev, menuExcel,menuCopyToST});

            }
            else if (!string.IsNullOrEmpty(lblTransNum.Text) && command == "cancel" && canCancel && canPrint && chkDummyRR.Checked)
            {
                menu.Items.AddRange(new ToolStripItem[] { menuNext, menuPrev, menuExcel, menuCorrect });
            }
            else if (!string.IsNullOrEmpty(lblTransNum.Text) && command == "cancel" && canCancel && canPrint)
            {
                menu.Items.AddRange(new ToolStripItem[] { menuNext, menuPrev, menuExcel, menuCopyToST });
            }
            else if (!string.IsNullOrEmpty(lblTransNum.Text) && command == "cancel" && canPrint)
            {
                menu.Items.AddRange(new ToolStripItem[] { menuNext, menuPrev, menuExcel,menuCopyToST });
            }
            else if (!string.IsNullOrEmpty(lblTransNum.Text) && command == "cancel" && canCancel)
            {
                menu.Items.AddRange(new ToolStripItem[] { menuNext, menuPrev,menuCopyToST });
            }
            else
            {
                menu.Items.AddRange(new ToolStripItem[] { menuNext, menuPrev });
            }
            this.ContextMenuStrip = menu;
        }

        /// <summary>
        /// After a Yes answer this switches the loaded dummy receipt into correction mode, and
        /// GetDummyDetails then builds the reversing transfer. Any exception, including one
        /// rethrown from GetDummyDetails, is shown in a message box.
        /// </summary>
        private void menuCorrect_Click(object sender, EventArgs e)
        {
            try
            {
                if (MetroMessageBox.Show(this, String.Format("Do you want to correct this dummy RR with reference {0}?", lblReference.Text), "Error", MessageBoxButtons.YesNo, MessageBoxIcon.Question).Equals(DialogResult.Yes))
                {
                    DataGridView dummydgvReceiving = new DataGridView();
                    transAdapterReceiving = new TransactionAdapterReceiving();
                    txtCrossReference.ReadOnly = true;
                    chkDummyRR.Checked = false;
                    // Must be saved before the next line overwrites the label.
                    oldReference = lblReference.Text;
                    lblReference.Text = "-";
                    btnSave.Text = "SAVE";
                    // Quantity and price become editable while total stays derived, and rows may
                    // be deleted during correction.
                    dgvReceiving.Columns["quantity"].ReadOnly = false;
                    dgvReceiving.Columns["price"].ReadOnly = false;
                    dgvReceiving.Columns["total"].ReadOnly = true;
                    forCorrection = true;
                    editMode = true;
                    dgvReceiving.AllowUserToDeleteRows = true;
                    GetDummyDetails();
                }
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the ST transfer that reverses the dummy receipt: goods go from the
        /// txtFromWarehouse warehouse to the login warehouse, with a new series number and
        /// reference, status CLOSED, IsDummy set and the saved old reference. One detail line is
        /// added for each grid row.
        /// </summary>
        private void GetDummyDetails()
        {
            try
            {

                reverse = new StockTransferReverse();

                List<Inventory.Class.ItemDetails> itemDetail = new List<Inventory.Class.ItemDetails>();

                ItemAdapter iAdapter = new ItemAdapter();

                // The date is reset to now before it is copied into TransDate.
                dtpDate.Value = DateTime.Now;
                reverse.TransNum = transAdapterReceiving.GetLatestSeries("ST");
                reverse.Reference = transAdapterReceiving.GetNewReference("ST");
                reverse.CrossReference = null;
                // The total is parsed from the text shown in txtTotal, not summed again from the
                // grid.
                reverse.Total = Convert.ToDecimal(txtTotal.Text);
                reverse.TransType = "ST";
                reverse.ToWarehouse = frmLogin.company.warehouse.warehouseCode;
                reverse.FromWarehouse = txtFromWarehouse.Text;
                reverse.SegmentCode = frmLogin.company.segment.segmentCode;
                reverse.BusinessCode = frmLogin.company.segment.bsegment.bussinessSegmentCode;
                reverse.BranchCode = frmLogin.company.segment.bsegment.branch.branchCode;
                reverse.Status = "CLOSED";
                reverse.TransDate = dtpDate.Value.ToString("yyyy-MM-dd HH:mm:ss");
                reverse.IdUser = frmLogin.idUser;
                reverse.IsDummy = true;
                reverse.OldReference = oldReference;

                foreach (DataGridViewRow row in dgvReceiving.Rows)
                {
                    // Empty cells count as zero or an empty string, so a blank row yields a
                    // zero-quantity detail.
                    decimal quantity = row.Cells["quantity"].Value == null ? decimal.Zero : Convert.ToDecimal(row.Cells["quantity"].Value);
                    decimal price = row.Cells["price"].Value == null ? decimal.Zero : Convert.ToDecimal(row.Cells["price"].Value);
                    decimal conversion = row.Cells["Conversion"].Value == null ? decimal.Zero : Convert.ToDecimal(row.Cells["Conversion"].Value);
                    string itemCode = row.Cells["ItemCode"].Value == null ? string.Empty : row.Cells["ItemCode"].Value.ToString();
                    string barcode = row.Cells["barcode"].Value == null ? string.Empty : row.Cells["barcode"].Value.ToString();
                    string description = row.Cells["ItemDescription"].Value == null ? string.Empty : row.Cells["ItemDescription"].Value.ToString();
                    string uomCode = row.Cells["uomCode"].Value == null ? string.Empty : row.Cells["uomCode"].Value.ToString();
                    decimal runningVal = 0; ;
                    decimal runningQty = 0;
                    decimal averageCost = 0;
                    // Passes the line value quantity * price and false; the running quantity,
                    // running value and average cost come back through the out parameters.
                    iAdapter.computeForAveragePrice(itemCode, quantity, price, uomCode, conversion, quantity*price, false, out runningQty, out runningVal, out averageCost);

                    // Each detail stores the running figures minus this line, while DummyRunQty
                    // and DummyRunVal keep the raw ones; for example a running quantity of 50 and
                    // a line of 10 give RunningQty 40 and DummyRunQty 50.
                    itemDetail.Add(
                        new ItemDetails
                        {
                            TransNum = this.reverse.TransNum,
                            Barcode = barcode,
                            ItemCode = itemCode,
                            ItemDesc = description,
                            UomCode = uomCode,
                            Quantity = quantity,
                            Price = price,
                            Total = quantity * price,
                            Conversion = conversion,
                            AverageCost = 0,
                            RunningValue = runningVal - (quantity * price),
                            RunningQty = runningQty - quantity,
                            DummyRunQty = runningQty,
                            DummyRunVal = runningVal,
                        }
                    );
                }

                reverse.Items = itemDetail;
            }
            catch
            {
                // The rethrow sends any failure to the message box in menuCorrect_Click.
                throw;
            }
        }

        private void menuCancel_Click(object sender, EventArgs e)
        {
            cancelDocument();
        }
        /// <summary>
        /// Previous reuses the handler of the metroButton2 button.
        /// </summary>
        private void menuPrev_Click(object sender, EventArgs e)
        {
            metroButton2_Click(sender, e);
        }
        private void menuNext_Click(object sender, EventArgs e)
        {

            btnNext_Click(sender, e);
            
        }

        /// <summary>
        /// The item browsers are created once here and reused for every lookup; the warehouse table
        /// is loaded into the warehouses dictionary.
        /// </summary>
        private void setClassInit()
        {
            selectItem = new frmSelectItem("Receiving");
            selectItemForAdminUse = new frmBrowserItemAdminUse("Receiving",6);
            whsAdapter = new WarehouseAdapter();
            iAdapter = new ItemAdapter();
            dt = new DataTable();
            dtAll = new DataTable();
            dt = whsAdapter.getWarehouse();
            foreach (DataRow row in dt.Rows) { warehouses[row["warehouseCode"].ToString()] = row["description"].ToString(); }
            transtype = new DataTable();
            mainForm = new Form2();
        }

        /// <summary>
        /// The condition is appended to "description " to form the row filter, for example
        /// "description &lt;&gt; 'Cancelled Document'". That exact condition leaves nothing
        /// selected, while any other selects the first type. Exceptions are ignored, leaving the
        /// combo as it was.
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
                cmbTranstype.ValueMember = "transtype";
                if (condition == "<> 'Cancelled Document'")
                {
                    cmbTranstype.SelectedIndex = -1;
                }
                else
                {
                    cmbTranstype.SelectedIndex = 0;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// F1 jumps to the Barcode cell of the last row left and starts editing with its text
        /// selected.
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
        /// Passes the row, the string received from the item browser and the column name "Barcode"
        /// to setResultValue, but only when this instance opened the browser.
        /// </summary>
        public void SelectedItem(object sender, EventArgs e, int _rowIndex, string _column)
        {
            if (activeForm)
            {
                setResultValue(_rowIndex, _column, "Barcode");
            }
            activeForm = false;
        }

        private void barcodeNextCell(object sender, KeyEventArgs e)
        {
            if (currentColumnBarcode)
            {
                dgvReceiving.CurrentCell = dgvReceiving.Rows[int.Parse(currentRow.ToString())].Cells["quantity"];
            }
        }
        /// <summary>
        /// Derived columns are read-only, price stays editable and numbers are right-aligned;
        /// warehouse, maxQTY and num are kept but hidden.
        /// </summary>
        private void readOnlyDatagridView()
        {
            dgvReceiving.Columns["itemDescription"].ReadOnly = true;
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
            dgvReceiving.Columns["maxQTY"].Visible = false;
            dgvReceiving.Columns["num"].Visible = false;
        }

        /// <summary>
        /// The value is read from EditedFormattedValue because the edit is not yet committed when
        /// the cell is left. A barcode or item code typed in edit mode is looked up: for a
        /// Receiving Report whose cross reference starts with "AU" the admin-use lookup is
        /// deferred, and every other case goes to setResultValue at once. The line and document
        /// totals are recomputed on every leave.
        /// </summary>
        private void dgvReceiving_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // This local hides the static rowIndex and is captured by the deferred lambda below.
            int rowIndex = e.RowIndex;
            string column = "", itemcode = "";
            currentColumnBarcode = false;

            if (this.dgvReceiving.CurrentCell != null
                &&
                this.dgvReceiving.IsCurrentCellInEditMode
                )
            {
                if (dgvReceiving.CurrentCell.ColumnIndex == this.Barcode.Index
                        ||
                        dgvReceiving.CurrentCell.ColumnIndex == this.ItemCode.Index)
                {
                    itemcode = this.dgvReceiving.Rows[e.RowIndex].Cells[dgvReceiving.CurrentCell.ColumnIndex].EditedFormattedValue.ToString();
                    column = this.dgvReceiving.Columns[dgvReceiving.CurrentCell.ColumnIndex].Name;
                    if (!string.IsNullOrEmpty(txtCrossReference.Text) && cmbTranstype.Text == "Receiving Report")
                    {
                        // A cross reference shorter than two characters is not an admin use.
                        if (txtCrossReference.Text.Length >= 2 && txtCrossReference.Text.Substring(0, 2).ToUpper() == "AU")
                        {
                            // The admin-use lookup rebinds the grid, which cannot be done while a
                            // cell is being left, so it and the line's totals run once the move has
                            // ended.
                            BeginInvoke(new MethodInvoker(() =>
                            {
                                setResultValueForAdminUse(rowIndex, itemcode);
                                computeTotalPriceAndConversion(rowIndex, rowIndex);
                                computeTotal();
                            }));
                        }
                        else
                        {
                            setResultValue(rowIndex, itemcode, column);
                        }
                    }
                    else
                    {
                        setResultValue(rowIndex, itemcode, column);
                    }
                }      
            }
            // Remembered for F1 and barcodeNextCell.
            currentRow = rowIndex;
            computeTotalPriceAndConversion(rowIndex, rowIndex);
            computeTotal();
            // Marking the cell dirty before EndEdit makes the grid commit the edited text to the
            // cell value; it is then marked clean.
            dgvReceiving.NotifyCurrentCellDirty(true);
            dgvReceiving.EndEdit();
            dgvReceiving.NotifyCurrentCellDirty(false);

        }
        /// <summary>
        /// Reads maxQTY, quantity, price and conversion from row rowIndex and writes to row
        /// rowindex; every shown caller passes the same index. If any of the four cells cannot be
        /// parsed, for example an empty one, the catch ends the call and the row is left as it is.
        /// </summary>
        private void computeTotalPriceAndConversion(int rowIndex, int rowindex)
        {
            try
            {
                decimal maxQTY = 0,
                        totalQTY = 0,
                        totalPrice = 0,
                        totalConversion = 0;

                maxQTY = decimal.Parse(dgvReceiving.Rows[rowIndex].Cells["maxQTY"].EditedFormattedValue.ToString());
                totalQTY = decimal.Parse(dgvReceiving.Rows[rowIndex].Cells["quantity"].EditedFormattedValue.ToString());
                totalPrice = decimal.Parse(dgvReceiving.Rows[rowIndex].Cells["price"].EditedFormattedValue.ToString());
                totalConversion = decimal.Parse(dgvReceiving.Rows[rowIndex].Cells["conversion"].EditedFormattedValue.ToString());
                if (dgvReceiving.CurrentCell != null)
                {
                    if (dgvReceiving.CurrentCell.ColumnIndex == this.quantity.Index
                        ||
                        dgvReceiving.CurrentCell.ColumnIndex == this.price.Index)
                    {
                        // The cap applies only when quantity or price is being edited on a
                        // Receiving Report that has a cross reference. For example, with max 10
                        // and 12 entered against an "ST" reference, a "Max quantity is 10" warning
                        // is shown and the row is computed with 10. Correction mode, a manual RR
                        // or any other prefix keeps 12.
                        if (totalQTY > maxQTY && cmbTranstype.Text == "Receiving Report" && !string.IsNullOrEmpty(txtCrossReference.Text))
                        {
                            if (forCorrection)
                            {
                                computeQuantityAndPrice(rowindex, totalPrice, totalQTY, totalConversion);
                            }
                            else if (txtCrossReference.Text.Length >= 2 && txtCrossReference.Text.Substring(0, 2).ToUpper() == "ST" && !chkManualRR.Checked)
                            {
                                string warningMessage = "Max quantity is " + maxQTY;
                                MetroMessageBox.Show(mainForm, warningMessage, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                dgvReceiving.Rows[rowindex].Cells["quantity"].Value = maxQTY;
                                dgvReceiving.EndEdit();
                                computeQuantityAndPrice(rowindex, totalPrice, maxQTY, totalConversion);
                            }
                            else
                            {
                                computeQuantityAndPrice(rowindex, totalPrice, totalQTY, totalConversion);
                            }
                        }
                        else
                        {
                            computeQuantityAndPrice(rowindex, totalPrice, totalQTY, totalConversion);
                        }
                    }
                    else
                    {
                        computeQuantityAndPrice(rowindex, totalPrice, totalQTY, totalConversion);
                    }
                }
                else
                {
                    computeQuantityAndPrice(rowindex, totalPrice, totalQTY, totalConversion);
                }


            }
            catch
            {
                //ignored
            }

        }

        /// <summary>
        /// Writes price, quantity and quantity times conversion back as "N" text under the
        /// invariant culture, so 1234.5 becomes "1,234.50"; the outer "{0:C}" receives a string and
        /// leaves that text unchanged.
        /// </summary>
        private void computeQuantityAndPrice(int rowindex, decimal sellingPrice, decimal quantity, decimal conversion)
        {

            string quantityFormat = string.Format("{0:C}", quantity.ToString("N", CultureInfo.InvariantCulture));
            string conFormat = string.Format("{0:C}", (conversion * quantity).ToString("N", CultureInfo.InvariantCulture));
            string totalPrice = string.Format("{0:C}", (sellingPrice * quantity).ToString("N", CultureInfo.InvariantCulture));
            string selectedTransType = cmbTranstype.SelectedValue == null ? string.Empty : cmbTranstype.SelectedValue.ToString();
            decimal totalQTY = 0;
            string pricing = string.Format("{0:C}", sellingPrice.ToString("N", CultureInfo.InvariantCulture));

            dgvReceiving.Rows[rowindex].Cells["price"].Value = pricing;
            dgvReceiving.Rows[rowindex].Cells["quantity"].Value = quantityFormat;
            dgvReceiving.Rows[rowindex].Cells["totalConversion"].Value = conFormat;

            // A TR document spreads a value of one across all lines. The sum of every row's
            // quantity (0 taken as 1) gives a unit price of round(1 / sum, 2); with quantities 3
            // and 5 that is 1/8 = 0.125, rounded to 0.13, giving totals 0.39 and 0.65. The rule
            // rewrites every row with a positive quantity, not just the edited one.
            if (selectedTransType == ReceivingTransaction.TR.ToString())
            {
                totalQTY = dgvReceiving.Rows.Cast<DataGridViewRow>().AsEnumerable().Sum(n => n.Cells["quantity"].Value == null ? 0 : Convert.ToDecimal(n.Cells["quantity"].EditedFormattedValue));
                totalQTY = totalQTY == 0 ? 1 : totalQTY;
                sellingPrice = System.Math.Round((1 / totalQTY), 2, MidpointRounding.AwayFromZero);
                foreach (DataGridViewRow row in dgvReceiving.Rows)
                {
                    decimal qty = row.Cells["quantity"].EditedFormattedValue == null ? 0 : Convert.ToDecimal(row.Cells["quantity"].EditedFormattedValue);
                    if (qty > 0)
                    {
                        row.Cells["price"].Value = sellingPrice;
                        row.Cells["total"].Value = System.Math.Round(sellingPrice * qty, 2, MidpointRounding.AwayFromZero);
                    }
                }
            }
            else
            {
                // Any other type only sets this row's total from price times quantity.
                dgvReceiving.Rows[rowindex].Cells["total"].Value = totalPrice;
            }
        }
        /// <summary>
        /// Sums the total column; an empty cell converts to zero. A Receiving Report shows the
        /// formatted sum, and any other type shows "1.00" when the sum is positive and "0.00"
        /// otherwise. A cell that cannot be converted ends the call in the catch, leaving the
        /// previous total.
        /// </summary>
        private void computeTotal()
        {
            try
            {
                string selectedTransType = cmbTranstype.SelectedValue == null ? string.Empty : cmbTranstype.SelectedValue.ToString();
                decimal totalAmount = dgvReceiving.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToDecimal(t.Cells["total"].Value));
                string totalFormat = string.Format("{0:C}", totalAmount.ToString("N", CultureInfo.InvariantCulture));
                if (selectedTransType == ReceivingTransaction.RR.ToString() || cmbTranstype.Text == "Receiving Report")
                {
                    txtTotal.Text = totalFormat;
                }
                else
                {
                    txtTotal.Text = totalAmount > 0 ? "1.00" : "0.00";
                }
            }
            catch
            {
                //ignored
            }
        }
    }
}
