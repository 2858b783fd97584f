/*
 * Runs the stock request screen, where the login's own warehouse asks another warehouse for items:
 * lines are entered in the grid, saved, then browsed, approved, synced, closed, reopened or
 * cancelled. The constructor subscribes to static events on three browser dialogs and reads the
 * role flags that decide which buttons and context-menu entries appear. Grid edits go through
 * CellLeave and CellEndEdit to setResultValue, which looks the item up, and to
 * computeTotalPriceAndConversion and computeTotal, which rewrite the line and form totals. Save
 * reads the grid into RequestStock objects for TransactionAdapterRequestStock, while
 * getReceivingTransaction loads a stored request, locks the grid and picks a status and menu. The
 * activeForm flag is set just before a browser dialog opens, so an instance whose flag is unset
 * ignores the shared static callbacks.
 */
using GARVEREL.Accounting.Class;
using GARVEREL.Global.Forms;
using GARVEREL.Inventory.Adapter;
using GARVEREL.Inventory.Class;
using GARVEREL.Inventory.Transactions;
using GARVEREL.Report;
using GARVEREL.Systems.Administation.Class;
using GARVEREL.Systems.Setup.Adapter;
using GARVEREL.Systems.Setup.Class;
using GARVEREL.Systems.Setup.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Garverel.Inventory.Forms;

namespace GARVEREL.Inventory.Forms
{
    public partial class frmStockRequest : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Transaction browser created fresh by showSelectedTransaction each time; the pick comes
        /// back through the static OnCellClickRequestStock event handled by SelectedTransaction.
        /// </summary>
        frmBrowserTransactions selectTrans;
        /// <summary>
        /// Item picker; setResultValue and editMode replace it with a new instance, so each
        /// ambiguous lookup opens a dialog with no earlier state.
        /// </summary>
        Garverel.Inventory.Forms.frmSelectItem selectItem;
        /// <summary>
        /// Template browser opened from the Import Template menu; its choice arrives through
        /// SelectedTemplate.
        /// </summary>
        frmBrowserRequestTemplate selectRequestTemplate;

        RequestTemplate requestTemplate;
        TransactionAdapterRequestTemplate requestTemplateAdapter;
        WarehouseAdapter whsAdapter;
        /// <summary>
        /// Shared table: setClassInit fills it with warehouses, then getTemplateDetail or
        /// getReceivingTransaction replace it with the detail rows that become the grid's
        /// DataSource.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// Transaction types for the combo; the RowFilter set on its DefaultView decides which
        /// types the combo offers.
        /// </summary>
        DataTable transtype;
        ItemAdapter iAdapter;
        Item item;
        TransactionAdapterRequestStock transAdapterRequestStock;
        TransactionAdapter transAdapter;
        /// <summary>
        /// Request being built or shown. executeUpdate and syncRS assign a new object on each grid
        /// row, so after their loops it is the last row's object, carrying the header fields, that
        /// goes to the adapter as the header.
        /// </summary>
        RequestStock requestStock;
        frmAuthorization authorization;
        /// <summary>
        /// Form used only as the owner of message boxes; postRequestStock and cancelRequestStock
        /// replace it with a new instance before asking.
        /// </summary>
        Form2 mainForm;

        /// <summary>
        /// Warehouse code to description, filled once by GetAllWarehouse on Load.
        /// getReceivingTransaction indexes it directly, so a stored From Warehouse code missing
        /// from this map throws KeyNotFoundException.
        /// </summary>
        Dictionary<string, string> warehouses = new Dictionary<string, string>();
        /// <summary>
        /// Sequence written into column 0 ("num") each time setGetItemResult fills a row;
        /// post-increment gives the first item 1, and nothing in this class resets it.
        /// </summary>
        int itemCounter = 1;
        /// <summary>
        /// detailNum values of rows the user deleted, collected by UserDeletingRow and sent with an
        /// update so the adapter gets them; getReceivingTransaction starts a new list for each
        /// loaded record.
        /// </summary>
        List<int> listDetailNum;
        /// <summary>
        /// Index of the last row a cell was left or edited in, kept boxed as object and read back
        /// with int.Parse(ToString()); F1 and barcodeNextCell jump to cells of this row.
        /// </summary>
        object currentRow = 0;
        /// <summary>
        /// "New" while entering, "Search" once a stored record is loaded; validateForm returns
        /// false without a message in "Search" mode.
        /// </summary>
        string commandMode = "New";

        /// <summary>
        /// Set by setResultValue and cleared on every CellLeave; while set, each KeyUp in the grid
        /// moves the current cell to the quantity cell of currentRow.
        /// </summary>
        bool currentColumnBarcode;
        public bool morethanOneResult = false;
        /// <summary>
        /// Gate for the static browser callbacks: set just before a dialog is shown, cleared by the
        /// callback or after the dialog returns.
        /// </summary>
        public bool activeForm = false;

        string module = "Inventory";
        string formName = "frmStockRequest";
        /// <summary>
        /// Static, so every open instance shares it; setResultValue and checkIfExist both overwrite
        /// it.
        /// </summary>
        internal static object rowIndex;
        Form2 form2;

        /// <summary>
        /// Role flags read once by setFormAccess; they choose context-menu entries and whether
        /// save, edit, post and back-dating go ahead.
        /// </summary>
        bool canAdd, canEdit, canCancel, canPrint, canApprove, canAuthorize, canBackDate;
        /// <summary>
        /// The login's own warehouse; executeUpdate refuses a request whose From Warehouse equals
        /// it.
        /// </summary>
        string warehouseCode = string.Empty;
        /// <summary>
        /// Formatted total text written by both computeTotal and computeTotalRemQty;
        /// getReceivingTransaction parses it right after computeTotalRemQty to choose between the
        /// reopen and search menus.
        /// </summary>
        string totalRemQty;
        /// <summary>
        /// From the SyncInventory app setting; Convert.ToBoolean gives false when the key is absent
        /// and throws FormatException for text other than true or false.
        /// </summary>
        bool forSync;

        public frmStockRequest()
        {
            init();
        }

        /// <summary>
        /// Keeps the host Form2, which only setUserAccess reads; instances built with the
        /// parameterless constructor leave it null.
        /// </summary>
        public frmStockRequest(Form2 _form2)
        {
            init();
            form2 = _form2;
        }

        void init()
        {
            // Controls must exist before the lines below touch dtpDate, the grid and the combo.
            InitializeComponent();

            // MaxDate is set when the form is built and moved to now only when a back-dated entry
            // is reset. A form left open past midnight cannot pick the new day.
            dtpDate.MaxDate = DateTime.Now;
            dgvReceiving.KeyUp += new System.Windows.Forms.KeyEventHandler(this.barcodeNextCell);
            this.KeyPreview = true;
            this.KeyUp += new KeyEventHandler(KeyEvent);
            // These three events are static, so every instance of this form receives every pick;
            // the handlers check activeForm, and nothing in this class removes the subscriptions.
            Garverel.Inventory.Forms.frmSelectItem.OnCellClickRequestStock += new Garverel.Inventory.Forms.frmSelectItem.ButtonClicked(SelectedItem);
            frmBrowserTransactions.OnCellClickRequestStock += new frmBrowserTransactions.CellContentClick(SelectedTransaction);
            frmBrowserRequestTemplate.OnCellClickStockRequest += new frmBrowserRequestTemplate.ButtonClicked(SelectedTemplate);
            readOnlyDatagridView();
            setClassInit();
            // New entries may use any stock request type except the one described as "Cancelled
            // Document".
            setTransTypeCMB("Stock Request", "<> 'Cancelled Document'");
            // lblBranchCode starts as the login's branch; clearForm later blanks it and
            // getReceivingTransaction overwrites it with the stored branch.
            lblBranchCode.Text = frmLogin.company.segment.bsegment.branch.branchCode;
            warehouseCode = frmLogin.company.warehouse.warehouseCode;
            forSync = Convert.ToBoolean(ConfigurationManager.AppSettings["SyncInventory"]);
            listDetailNum = new List<int>();
            // Must run before setContextMenu and the canBackDate check below, since both read the
            // flags it sets; called earlier, every flag would still be false.
            setFormAccess();

            mainForm = new Form2();
            setContextMenu("new");
            // Without back-date rights the picker stays on the day the form was built.
            if (!canBackDate)
                dtpDate.Enabled = false;
        }

        /// <summary>
        /// Each flag is a separate Roles lookup on this form's name; role changes reach the form
        /// only when a new instance is built.
        /// </summary>
        void setFormAccess()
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
        /// Callback from the template browser with the chosen template number; ignored unless this
        /// instance opened the browser.
        /// </summary>
        void SelectedTemplate(int transNum)
        {
            if (activeForm)
                getTemplateDetail(transNum);

            activeForm = false;
        }

        /// <summary>
        /// Replaces the grid rows with the template's detail table. Column names double as
        /// DataPropertyName, so table columns bind only where their names match grid column names;
        /// AutoGenerateColumns off keeps other table columns out of the grid.
        /// </summary>
        void getTemplateDetail(int transNum)
        {
            requestTemplateAdapter = new TransactionAdapterRequestTemplate();
            dt = requestTemplateAdapter.getDetail(transNum.ToString());
            dgvReceiving.AutoGenerateColumns = false;

            foreach (DataGridViewColumn c in dgvReceiving.Columns)
            {
                c.DataPropertyName = c.Name;
            }
            dgvReceiving.DataSource = dt;
            computeTotal();
        }


        /// <summary>
        /// The browser reports "0" when nothing was picked. Otherwise the number plus one goes with
        /// "DESC" to getReceivingTransaction, so picking 15 asks the adapter for "16".
        /// </summary>
        void SelectedTransaction(string transNum)
        {

            if (activeForm)
                if (transNum != "0")
                    getReceivingTransaction((int.Parse(transNum) + 1).ToString(), "DESC");

            activeForm = false;
        }

        public void showSelectedTransaction()
        {
            // The "iirs0" table name and the "Stock Request" caption are passed to the browser to
            // select what it lists.
            selectTrans = new frmBrowserTransactions("iirs0", "Stock Request");
            // Raised before ShowDialog because the callback fires while the modal dialog is still
            // open.
            activeForm = true;
            selectTrans.ShowDialog();

        }
        /// <summary>
        /// Puts an empty menu on the form so right-click shows nothing.
        /// </summary>
        void setContextMenuToNull()
        {
            ContextMenuStrip newMenu = new ContextMenuStrip();
            newMenu.Items.AddRange(new ToolStripItem[] { });
            this.ContextMenuStrip = newMenu;

        }
        /// <summary>
        /// Builds a new menu on every call from the command and the role flags; branches are tested
        /// in order and the first match wins. With command "post" and canApprove, canEdit and
        /// canPrint all true, the second "post" branch needs !canApprove and the next two need
        /// !canEdit, so the "post &amp;&amp; canApprove" branch gives Next, Previous, Post and
        /// Cancel. Commands with no branch, such as "cancel", or "new" without canAdd, get only
        /// Next and Previous.
        /// </summary>
        void setContextMenu(string command)
        {
            ContextMenuStrip newMenu = new ContextMenuStrip();
            ToolStripMenuItem menuNext = new ToolStripMenuItem("Next");
            ToolStripMenuItem menuPrev = new ToolStripMenuItem("Previous");
            ToolStripMenuItem menuPrint = new ToolStripMenuItem("Print");
            ToolStripMenuItem menuEdit = new ToolStripMenuItem("Edit Document");
            ToolStripMenuItem menuPost = new ToolStripMenuItem("Post Document");
            ToolStripMenuItem menuSync = new ToolStripMenuItem("Sync Document");
            ToolStripMenuItem menuImport = new ToolStripMenuItem("Import Template");
            ToolStripMenuItem menuExcel = new ToolStripMenuItem("Export to excel");
            ToolStripMenuItem menuCloseRS = new ToolStripMenuItem("Manual Close");
            ToolStripMenuItem menucancel = new ToolStripMenuItem("Cancel Document");
            ToolStripMenuItem MenuReopen = new ToolStripMenuItem("Reopen Transaction");
            menuNext.Click += new EventHandler(menuNext_Click);
            menuPrev.Click += new EventHandler(menuPrev_Click);
            menuPrint.Click += new EventHandler(menuPrint_Click);
            menuImport.Click += new EventHandler(menuImport_Click);
            menuEdit.Click += new EventHandler(menuEdit_Click);
            menuPost.Click += new EventHandler(menuPost_Click);
            menuSync.Click += new EventHandler(menuSync_Click);
            menuExcel.Click += new EventHandler(menuExcel_Click);
            menuCloseRS.Click += new EventHandler(menuClose_Click);
            menucancel.Click += new EventHandler(menuCancel_Click);
            MenuReopen.Click += new EventHandler(MenuReopen_Click);

            // "new" is the entry state set by init and clearForm; Import Template is only offered
            // here.
            if (command == "new" && canAdd)
                newMenu.Items.AddRange(new ToolStripItem[] {
                    menuNext,
                    menuPrev,
                    menuImport
                });
            else if (command == "search" && canPrint)
                newMenu.Items.AddRange(new ToolStripItem[] {
                    menuNext,
                    menuPrev,
                    menuPrint,
                    menuExcel
                });
            else if (command == "manualClose" && forSync)
                newMenu.Items.AddRange(new ToolStripItem[] {
                    menuNext,
                    menuPrev,
                    menuPrint,
                    menuSync,
                    menuExcel,
                    menuCloseRS
                });
            else if (command == "manualClose" && !forSync)
                newMenu.Items.AddRange(new ToolStripItem[] {
                    menuNext,
                    menuPrev,
                    menuPrint,
                    menuExcel,
                    menuCloseRS,
                    menucancel
                });
            else if (command == "reopenRS" && canApprove && canEdit && canPrint)
                newMenu.Items.AddRange(new ToolStripItem[] {
                    menuNext,
                    menuPrev,
                    menuEdit,
                    menuPost,
                    menuExcel,
                    MenuReopen
                });
            else if (command == "post" && !canApprove && canEdit && canPrint)
                newMenu.Items.AddRange(new ToolStripItem[] {
                    menuNext,
                    menuPrev,
                    menuEdit,
                    menuPost,
                    menuExcel
                });
            else if (command == "post" && canApprove && canPrint && !canEdit && forSync)
                newMenu.Items.AddRange(new ToolStripItem[] {
                    menuNext,
                    menuPrev,
                    menuPost,
                    menuSync,
                    menuExcel
                });
            else if (command == "post" && canApprove && canPrint && !canEdit && !forSync)
                newMenu.Items.AddRange(new ToolStripItem[] {
                    menuNext,
                    menuPrev,
                    menuPost,
                    menuExcel
                });
            else if (command == "post" && canApprove)
                newMenu.Items.AddRange(new ToolStripItem[] { menuNext, menuPrev, menuPost, menucancel });
            else if (command == "post" && canEdit)
                newMenu.Items.AddRange(new ToolStripItem[] { menuNext, menuPrev, menuPost, menuEdit });
            else if (command == "approved" && canPrint)
                newMenu.Items.AddRange(new ToolStripItem[] { menuNext, menuPrev, menuExcel });
            else
                newMenu.Items.AddRange(new ToolStripItem[] { menuNext, menuPrev });
            this.ContextMenuStrip = newMenu;

        }
        private void MenuReopen_Click(object sender, EventArgs e)
        {
            try
            {
                // The adapter reopens by the reference shown in lblRef. On success the form is
                // cleared; a false result leaves the form unchanged with no message.
                if (MetroFramework.MetroMessageBox.Show(mainForm, "Do you want to re-open this transaction?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    string lineError = string.Empty;
                    transAdapterRequestStock = new TransactionAdapterRequestStock();
                    if (transAdapterRequestStock.ReopenRS(lblRef.Text, out lineError))
                    {
                        MetroFramework.MetroMessageBox.Show(mainForm, "Reference " + lblRef.Text + " is now open.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        clearForm();
                    }
                }
            }
            catch (Exception ex)
            {
                MetroFramework.MetroMessageBox.Show(mainForm, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }
        void menuClose_Click(object sender, EventArgs e)
        {
            // Authorization is asked before confirmation, so a refused user never sees the
            // question.
            if (canAuthorizeForm())
                if (MetroFramework.MetroMessageBox.Show(mainForm, "Confirm closing of reference " + lblRef.Text + "?" + cmbTranstype.Text + ".", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    string lineError = "";
                    transAdapterRequestStock = new TransactionAdapterRequestStock();
                    if (transAdapterRequestStock.manualCloseOfRS(lblRef.Text, out lineError))
                    {
                        MetroFramework.MetroMessageBox.Show(mainForm, "Reference " + lblRef.Text + " is now closed.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        clearForm();
                    }

                }
        }

        /// <summary>
        /// Users with canAuthorize pass at once; others get the modal authorization dialog, and its
        /// static authorized flag is read after it closes. A refusal shows "No authorization." and
        /// returns false.
        /// </summary>
        bool canAuthorizeForm()
        {
            if (canAuthorize)
                return true;

            authorization = new frmAuthorization(formName);
            authorization.ShowDialog();
            if (frmAuthorization.authorized)
            {
                return true;
            }
            MetroFramework.MetroMessageBox.Show(mainForm, "No authorization.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;

        }
        void menuExcel_Click(object sender, EventArgs e)
        {
            exportToExcel();
        }

        void menuImport_Click(object sender, EventArgs e)
        {
            // The browser is told the caller name "frmTransactionRequestStock"; activeForm is
            // cleared after the dialog returns even if no template was chosen.
            selectRequestTemplate = new frmBrowserRequestTemplate("frmTransactionRequestStock");
            activeForm = true;
            selectRequestTemplate.ShowDialog();
            activeForm = false;
        }

        void menuPrint_Click(object sender, EventArgs e)
        {
            // Needs a reference on screen; printDocument also needs a transaction number.
            if (lblRef.Text != "")
            {
                printDocument(lblRef.Text);
            }
        }

        /// <summary>
        /// Approvers post directly, everyone else only after canAuthorizeForm; postRequestStock
        /// then chooses between approving and syncing from the status labels.
        /// </summary>
        void menuPost_Click(object sender, EventArgs e)
        {
            if (canApprove)
                postRequestStock();
            else
                if (canAuthorizeForm())
                postRequestStock();
        }
        /// <summary>
        /// Takes the same path as Post; which of the two actions runs is decided by the status and
        /// sync labels inside postRequestStock.
        /// </summary>
        void menuSync_Click(object sender, EventArgs e)
        {
            if (canApprove)
                postRequestStock();
            else
                if (canAuthorizeForm())
                postRequestStock();
        }

        void menuEdit_Click(object sender, EventArgs e)
        {
            editMode();
        }

        void menuPrev_Click(object sender, EventArgs e)
        {
            btnPrev_Click(sender, e);
        }

        void menuNext_Click(object sender, EventArgs e)
        {
            btnNext_Click_1(sender, e);
        }
        void menuCancel_Click(object sender, EventArgs e)
        {
            cancelRequestStock();
        }
        /// <summary>
        /// dt holds the warehouse table until a template or stored request replaces it.
        /// </summary>
        void setClassInit()
        {
            requestTemplate = new RequestTemplate();

            selectItem = new Garverel.Inventory.Forms.frmSelectItem("frmTransactionRequestStock");

            whsAdapter = new WarehouseAdapter();
            iAdapter = new ItemAdapter();
            dt = new DataTable();
            dt = whsAdapter.getWarehouse();
            transtype = new DataTable();
        }
        /// <summary>
        /// The condition is appended to "description " to form the RowFilter, e.g. "description
        /// &lt;&gt; 'Cancelled Document'" or "description = 'X'"; the combo binds to the table's
        /// default view, so only matching types appear, showing description with transtype as the
        /// value.
        /// </summary>
        void setTransTypeCMB(string module, string condition)
        {
            transAdapter = new TransactionAdapter();
            try
            {
                transtype = transAdapter.getTranstype(module);
                transtype.DefaultView.RowFilter = "description " + condition + "";
                cmbTranstype.DataSource = transtype;
                cmbTranstype.DisplayMember = "description";
                cmbTranstype.ValueMember = "transtype";
            }
            catch { throw; }

        }
        void KeyEvent(object sender, KeyEventArgs e)
        {
            // F1 reaches here through KeyPreview; the check keeps currentRow inside the grid
            // before putting the cursor in that row's Barcode cell with its text selected.
            if (e.KeyCode == Keys.F1 && int.Parse(currentRow.ToString()) < dgvReceiving.Rows.Count)
            {
                dgvReceiving.CurrentCell = dgvReceiving.Rows[int.Parse(currentRow.ToString())].Cells["Barcode"];
                dgvReceiving.BeginEdit(true);
            }
        }
        /// <summary>
        /// Callback from the item picker with the row and the chosen barcode; the lookup runs again
        /// on the Barcode column.
        /// </summary>
        public void SelectedItem(object sender, EventArgs e, int _rowIndex, string _barcode)
        {
            if (activeForm)
                setResultValue(_rowIndex, _barcode, "Barcode");

            activeForm = false;
        }
        private void barcodeNextCell(object sender, KeyEventArgs e)
        {
            // Runs on every KeyUp in the grid while the flag is set, moving focus from barcode
            // entry to quantity.
            if (currentColumnBarcode)
                dgvReceiving.CurrentCell = dgvReceiving.Rows[int.Parse(currentRow.ToString())].Cells["quantity"];
        }
        /// <summary>
        /// Baseline column state for new entries; ItemCode, quantity and accountCode are not set
        /// here, and clearForm unlocks them afterwards.
        /// </summary>
        void readOnlyDatagridView()
        {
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
            dgvReceiving.Columns["num"].Visible = false;
        }

        /// <summary>
        /// Order matters: a pending Barcode or ItemCode edit is looked up first, then line and form
        /// totals are recomputed, and only then is the edit committed. Reads use e.RowIndex, the
        /// cell being left, while writes go to the current row index.
        /// </summary>
        private void dgvReceiving_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            currentColumnBarcode = false;
            int rowindex = dgvReceiving.CurrentRow.Index;

            if (dgvReceiving.CurrentCell != null)
            {
                if (dgvReceiving.IsCurrentCellInEditMode)
                {
                    if (dgvReceiving.CurrentCell.ColumnIndex == Barcode.Index || dgvReceiving.CurrentCell.ColumnIndex == ItemCode.Index)
                    {
                        string columnName = "";
                        string barcode = "";
                        {
                            // EditedFormattedValue is read because on CellLeave the typed text has
                            // not yet reached the cell's Value.
                            barcode = dgvReceiving.Rows[e.RowIndex].Cells[dgvReceiving.CurrentCell.ColumnIndex].EditedFormattedValue.ToString();
                            columnName = dgvReceiving.Columns[dgvReceiving.CurrentCell.ColumnIndex].Name;
                        }
                        setResultValue(rowindex, barcode, columnName);
                    }
                }
            }

            computeTotalPriceAndConversion(e.RowIndex, rowindex);

            currentRow = rowindex;
            computeTotal();
            // Marking the cell dirty before EndEdit makes the grid commit the pending text even
            // when it does not see the cell as changed.
            dgvReceiving.NotifyCurrentCellDirty(true);
            dgvReceiving.EndEdit();
            dgvReceiving.NotifyCurrentCellDirty(false);

        }

        /// <summary>
        /// Acts only when the current cell is quantity or price. The four numbers are parsed in the
        /// current culture from the shown text; a parse failure is swallowed and the row keeps its
        /// old values. Under the "Receiving Report" type quantity is capped at maxQTY: maxQTY 5 and
        /// quantity 8 warn, set quantity to 5 and compute totals from 5. A row filled by
        /// setGetItemResult has maxQTY "0.00", so under that type any positive quantity is cut to
        /// zero.
        /// </summary>
        void computeTotalPriceAndConversion(int rowIndex, int rowindex)
        {
            try
            {
                if (dgvReceiving.CurrentCell != null)
                {
                    if (dgvReceiving.CurrentCell.ColumnIndex == quantity.Index || dgvReceiving.CurrentCell.ColumnIndex == price.Index)
                    {
                        decimal maxQTY = 0;
                        maxQTY = decimal.Parse(dgvReceiving.Rows[rowIndex].Cells["maxQTY"].EditedFormattedValue.ToString());

                        decimal quantity = 0;
                        quantity = decimal.Parse(dgvReceiving.Rows[rowIndex].Cells["quantity"].EditedFormattedValue.ToString());

                        decimal sellingPrice = 0;
                        sellingPrice = decimal.Parse(dgvReceiving.Rows[rowIndex].Cells["price"].EditedFormattedValue.ToString());

                        decimal conversion = 0;
                        conversion = decimal.Parse(dgvReceiving.Rows[rowIndex].Cells["conversion"].EditedFormattedValue.ToString());

                        if (quantity > maxQTY && cmbTranstype.Text == "Receiving Report")
                        {
                            string message = "Max quantity is " + maxQTY;
                            MetroFramework.MetroMessageBox.Show(mainForm, message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            dgvReceiving.Rows[rowindex].Cells["quantity"].Value = maxQTY;
                            dgvReceiving.EndEdit();
                            dgvReceiving.Rows[rowindex].Cells["quantity"].Value = maxQTY;
                            dgvReceiving.EndEdit();
                            computeQuantityAndPrice(rowindex, sellingPrice, maxQTY, conversion);
                        }
                        else
                            computeQuantityAndPrice(rowindex, sellingPrice, quantity, conversion);
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Writes quantity, price, total = price × quantity and totalConversion = conversion ×
        /// quantity as invariant "N" text; the "{0:C}" format has no effect on an already formatted
        /// string. Price 12.5, quantity 3 and conversion 12 give "3.00", "12.50", "37.50" and
        /// "36.00"; values of 1000 or more carry a comma group separator, e.g. "1,250.00".
        /// </summary>
        void computeQuantityAndPrice(int rowindex, decimal sellingPrice, decimal quantity, decimal conversion)
        {
            dgvReceiving.EndEdit();
            string quantityText = string.Format("{0:C}", quantity.ToString("N", CultureInfo.InvariantCulture));
            string priceVal = string.Format("{0:C}", sellingPrice.ToString("N", CultureInfo.InvariantCulture));
            string totalConversionText = string.Format("{0:C}", (conversion * quantity).ToString("N", CultureInfo.InvariantCulture));
            string totalVal = string.Format("{0:C}", (sellingPrice * quantity).ToString("N", CultureInfo.InvariantCulture));

            dgvReceiving.Rows[rowindex].Cells["quantity"].Value = quantityText;
            dgvReceiving.Rows[rowindex].Cells["price"].Value = priceVal;
            dgvReceiving.Rows[rowindex].Cells["total"].Value = totalVal;
            dgvReceiving.Rows[rowindex].Cells["totalConversion"].Value = totalConversionText;
        }
        /// <summary>
        /// The sum is written both to txtTotal and to totalRemQty, so after this runs totalRemQty
        /// holds the money total, not remaining quantities.
        /// </summary>
        void computeTotal()
        {
            try
            {
                decimal totalValue = 0;
                // Totals are summed from the cells' display text through Convert.ToDecimal in the
                // current culture. Any unparseable cell aborts the whole sum and leaves txtTotal
                // unchanged. Blank cells show the NullValue "0.00"; the new row is left out, as
                // Mono shows its cell empty.
                totalValue = dgvReceiving.Rows.Cast<DataGridViewRow>().Where(t => !t.IsNewRow).Sum(t => Convert.ToDecimal(t.Cells["total"].EditedFormattedValue));
                string result = string.Format("{0:C}", totalValue.ToString("N", CultureInfo.InvariantCulture));
                totalRemQty = result;
                txtTotal.Text = result;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sums the remaining column over every row with no new-row filter. From
        /// getReceivingTransaction that is safe because disableGridView has already turned the new
        /// row off; a blank cell makes Convert.ToDecimal throw and leaves totalRemQty at its
        /// previous value.
        /// </summary>
        void computeTotalRemQty()
        {
            try
            {
                decimal totalValue = 0;
                totalValue = dgvReceiving.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToDecimal(t.Cells["remaining"].EditedFormattedValue));
                string result = string.Format("{0:C}", totalValue.ToString("N", CultureInfo.InvariantCulture));

                totalRemQty = result;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Looks up the typed text in the given column. When another row already holds the found
        /// item code, this row is blanked with a warning. One match fills the row. Several matches
        /// or none blank the row and open the picker seeded with the typed text; the pick returns
        /// through SelectedItem, which calls back here with the Barcode column.
        /// </summary>
        public void setResultValue(int rowindex, string barcode, string columnName)
        {
            rowIndex = rowindex;
            bool found = false;
            bool _morethanOneResult = false;
            currentColumnBarcode = true;
            item = new Item();
            item = iAdapter.getItem(barcode, out found, columnName, out _morethanOneResult);
            selectItem = new Garverel.Inventory.Forms.frmSelectItem("frmTransactionRequestStock");
            // The duplicate check uses the item code returned by the lookup, not the typed text,
            // so two barcodes of the same item count as duplicates.
            if (!checkIfExist(item.itemCode, rowindex.ToString()))
            {
                if (found == true && _morethanOneResult == false)
                    setGetItemResult(item, rowindex);
                else if (found == true && _morethanOneResult == true)
                {
                    // The row is blanked before the picker opens, so cancelling the picker leaves
                    // an empty identity in that row.
                    setGetItemResult(rowindex);
                    morethanOneResult = _morethanOneResult;
                    selectItem.setDatasource(barcode);
                    selectItem.ItemCode = barcode;
                    activeForm = true;
                    selectItem.ShowDialog();
                }
                else
                {
                    setGetItemResult(rowindex);
                    morethanOneResult = _morethanOneResult;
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
                string message = "ItemCode already exist.";
                MetroFramework.MetroMessageBox.Show(mainForm, message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Blanks only the identity cells; quantity, price and total stay, so a blanked row's old
        /// total still counts in computeTotal until the row is removed.
        /// </summary>
        void setGetItemResult(int rowindex)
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
        /// Fills a row with quantity "1.000", so price and total both start at the unit cost and
        /// totalConversion equals conversion; a cost of 45 shows "45.00" in both. Exceptions are
        /// swallowed, so a missing uom or iuom on the item leaves the row filled only up to the
        /// failing cell.
        /// </summary>
        void setGetItemResult(Item item, int rowindex)
        {
            try
            {
                dgvReceiving.EndEdit();
                string conversionText = string.Format("{0:C}", item.iuom.conversion.ToString("N", CultureInfo.InvariantCulture));
                string costText = string.Format("{0:C}", item.iuom.cost.ToString("N", CultureInfo.InvariantCulture));
                dgvReceiving.Rows[rowindex].Cells["Barcode"].Value = item.iuom.barcode.ToString();
                dgvReceiving.Rows[rowindex].Cells[0].Value = itemCounter++;
                dgvReceiving.Rows[rowindex].Cells["ItemCode"].Value = item.itemCode;
                dgvReceiving.Rows[rowindex].Cells["itemDescription"].Value = item.description;
                dgvReceiving.Rows[rowindex].Cells["uomCode"].Value = item.uom.uomCode;
                dgvReceiving.Rows[rowindex].Cells["uomDescription"].Value = item.uom.uomCode;
                dgvReceiving.Rows[rowindex].Cells["quantity"].Value = "1.000";
                dgvReceiving.Rows[rowindex].Cells["maxQTY"].Value = "0.00";
                dgvReceiving.Rows[rowindex].Cells["price"].Value = costText;
                dgvReceiving.Rows[rowindex].Cells["total"].Value = costText;
                dgvReceiving.Rows[rowindex].Cells["accountCode"].Value = "";
                dgvReceiving.Rows[rowindex].Cells["conversion"].Value = conversionText;
                dgvReceiving.Rows[rowindex].Cells["totalConversion"].Value = conversionText;
            }
            catch { }
        }
        /// <summary>
        /// Entry point for other forms: looks the text up on the column name "Num".
        /// </summary>
        public void setFromOther(int rowindex, string barcode)
        {
            setResultValue(rowindex, barcode, "Num");
        }

        /// <summary>
        /// Counts rows whose total cell has a Value; the new row's Value is null, so it is left
        /// out. Each row's first cell is a separate object, so Distinct removes nothing and the
        /// result equals the number of such rows.
        /// </summary>
        int countRowsInDatagridView()
        {
            return dgvReceiving.Rows
                      .Cast<DataGridViewRow>()
                      .Where(row => row.Cells["total"].Value != null)
                      .Select(row => row.Cells[0])
                      .Distinct<DataGridViewCell>()
                      .Count();
        }

        void moveToColumnBarcodeBeforeSaving()
        {
            try
            {
                // Moving the current cell ends the pending edit and fires CellLeave, so the last
                // typed barcode or quantity is looked up and totaled before save or post reads the
                // grid; failures are swallowed.
                dgvReceiving.CurrentCell = dgvReceiving.Rows[0].Cells["Barcode"];
            }
            catch (Exception)
            {
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {

            try
            {
                // Rows with no barcode are dropped before the checks, so blank lines never reach
                // validation or the adapter.
                deleteInvalidRows();
                moveToColumnBarcodeBeforeSaving();

                if (CheckForExcludeCombinedItems() == true)
                {
                    bool validateTotalRows = false;
                    validateTotalRows = validateForm(mainForm);

                    // The button reads "SAVE" from the designer and "UPDATE" once
                    // getReceivingTransaction has loaded a stored request; the validation result
                    // is passed on and both paths do nothing when it is false.
                    if (btnSave.Text == "SAVE")
                        executeSave(validateTotalRows);
                    else if (btnSave.Text == "UPDATE")
                    {
                        executeUpdate(validateTotalRows);

                    }
                }
            }
            catch (Exception ex)
            {
                MetroFramework.MetroMessageBox.Show(mainForm, ex.Message, "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Needs canEdit and a Yes, otherwise nothing happens. Each row with a total is checked for
        /// From Warehouse, price and own warehouse; the first failure shows a message and ends
        /// without saving. Rows pass their cells to a new RequestStock, and every row's object also
        /// gets the header fields, so the object from the last row goes to the adapter as the
        /// header even when that row is not in listItems.
        /// </summary>
        void executeUpdate(bool saveTransaction)
        {
            if (saveTransaction)
            {

                if (canEdit)
                {
                    string message = "";
                    if (MetroFramework.MetroMessageBox.Show(mainForm, "Saved transaction as " + cmbTranstype.Text + ".", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        transAdapterRequestStock = new TransactionAdapterRequestStock();
                        List<RequestStock> listItems = new List<RequestStock>();
                        foreach (DataGridViewRow row in dgvReceiving.Rows)
                        {
                            requestStock = new RequestStock();
                            requestStock.item = new Item();
                            requestStock.uom = new UnitOfMeasure();
                            requestStock.coa = new ChartOfAccount();
                            requestStock.segment = new Segment();
                            requestStock.segment.bsegment = new BusinessSegments();
                            requestStock.segment.bsegment.branch = new Branch();
                            requestStock.iuom = new ItemUnitOfMeasure();

                            if (row.Cells["total"].Value != null)
                            {
                                var priceVal = row.Cells["price"].Value.ToString();
                                if (txtFromWarehouse.Text == String.Empty)
                                {
                                    MetroFramework.MetroMessageBox.Show(mainForm, "Please fill up for 'From Warehouse'.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                else if (priceVal == String.Empty)
                                {
                                    MetroFramework.MetroMessageBox.Show(mainForm, "Please fill up all for price.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                else if (warehouseCode == txtFromWarehouse.Text)
                                {
                                    MetroFramework.MetroMessageBox.Show(mainForm, "Can't use own warehouse code in Stock Request Transaction.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;

                                }
                                else
                                {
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
                                    // EditedFormattedValue is read so rows added in edit mode,
                                    // whose detailNum is empty, give the column's NullValue "0".
                                    requestStock.detailNum = int.Parse(row.Cells["detailNum"].EditedFormattedValue.ToString());
                                    listItems.Add(requestStock);
                                }
                            }
                            requestStock.transNum = int.Parse(lblTransNum.Text);
                            requestStock.transType = cmbTranstype.Text;
                            requestStock.segment.segmentCode = frmLogin.company.segment.segmentCode;
                            requestStock.segment.bsegment.bussinessSegmentCode = frmLogin.company.segment.bsegment.bussinessSegmentCode;
                            requestStock.segment.bsegment.branch.branchCode = frmLogin.company.segment.bsegment.branch.branchCode;
                            requestStock.toWarehouse = frmLogin.company.warehouse.warehouseCode;
                            requestStock.fromWarehouse = txtFromWarehouse.Text;
                            requestStock.reference = lblRef.Text;
                            requestStock.transDate = DateTime.ParseExact(dtpDate.Value.ToString("yyyy - MM - dd hh: mm: ss"), "yyyy - MM - dd hh: mm: ss", CultureInfo.InvariantCulture);
                            // txtTotal holds invariant "N" text; decimal.Parse here uses the
                            // current culture.
                            requestStock.total = decimal.Parse(txtTotal.Text);
                            requestStock.remarks = txtRemarks.Text;
                        }
                        message = "";
                        if (btnSave.Text == "UPDATE")
                        {
                            // Status moves forward from the label: OPEN or EDITED become EDITED,
                            // PRINTED or PRINTED-EDITED become PRINTED-EDITED, any other status is
                            // saved as DRAFT.
                            requestStock.printed = "DRAFT";
                            if (labelStatus.Text == "OPEN") requestStock.printed = "EDITED";
                            else if (labelStatus.Text == "EDITED") requestStock.printed = "EDITED";
                            else if (labelStatus.Text == "PRINTED") requestStock.printed = "PRINTED-EDITED";
                            else if (labelStatus.Text == "PRINTED-EDITED") requestStock.printed = "PRINTED-EDITED";

                            int transnum = 0;
                            // Sends the header, the kept lines and the detailNums of deleted rows
                            // together; the adapter's message is shown on failure.
                            if (transAdapterRequestStock.updateInventoryRequest(requestStock, listItems, listDetailNum, out message, out transnum))
                            {
                                MetroFramework.MetroMessageBox.Show(mainForm, "Transaction saved.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                clearForm();
                            }
                            else
                            {
                                message = message.ToString();
                                MetroFramework.MetroMessageBox.Show(mainForm, "Failed to record transaction.\n" + message, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Needs canAdd and a Yes. RequestStock.transferItemsToList converts the grid and returns
        /// "transfered" in message on success; any other text is shown as the name of a required
        /// field. Unlike executeUpdate, only a blank From Warehouse is checked here, and the
        /// picker's value is used as the date.
        /// </summary>
        void executeSave(bool saveTransaction)
        {
            if (saveTransaction)
            {

                if (canAdd)
                {
                    if (MetroFramework.MetroMessageBox.Show(mainForm, "Save transaction as " + cmbTranstype.Text + "?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        transAdapterRequestStock = new TransactionAdapterRequestStock();
                        List<RequestStock> listItems = new List<RequestStock>();
                        requestStock = new RequestStock();
                        requestStock.segment = new Segment();
                        requestStock.segment.bsegment = new BusinessSegments();
                        requestStock.segment.bsegment.branch = new Branch();

                        string message = null;
                        listItems = RequestStock.transferItemsToList(dgvReceiving, out message);
                        if (message.ToString() != "transfered")
                        {
                            MetroFramework.MetroMessageBox.Show(mainForm, "Transaction failed.\n " + message.ToString() + " is required.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        else
                        {
                            if (txtFromWarehouse.Text == String.Empty)
                            {
                                MetroFramework.MetroMessageBox.Show(mainForm, "Please fill up for 'From Warehouse'.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            requestStock.transType = cmbTranstype.Text;
                            requestStock.segment.segmentCode = frmLogin.company.segment.segmentCode;
                            requestStock.segment.bsegment.bussinessSegmentCode = frmLogin.company.segment.bsegment.bussinessSegmentCode;
                            requestStock.segment.bsegment.branch.branchCode = frmLogin.company.segment.bsegment.branch.branchCode;
                            requestStock.toWarehouse = frmLogin.company.warehouse.warehouseCode;
                            requestStock.fromWarehouse = txtFromWarehouse.Text;
                            requestStock.reference = lblRef.Text;
                            requestStock.transDate = dtpDate.Value;
                            requestStock.total = decimal.Parse(txtTotal.Text);
                            requestStock.remarks = txtRemarks.Text;
                            // AppSettings returns null for a missing isFranchisee key, so ToString
                            // throws and the save ends in btnSave_Click's error box.
                            requestStock.isFranchisee = Convert.ToBoolean(ConfigurationManager.AppSettings["isFranchisee"].ToString());
                        }
                        message = "";

                        if (btnSave.Text == "SAVE")
                        {
                            // New requests are stored with an empty printed status;
                            // getReceivingTransaction then shows the status field instead.
                            requestStock.printed = "";
                            int transNum = 0;

                            if (transAdapterRequestStock.registerInventoryRequest(requestStock, listItems, out message, out transNum))
                            {
                                MetroFramework.MetroMessageBox.Show(mainForm, "Transaction saved.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                clearForm();
                            }
                            else
                            {
                                message = message.ToString();
                                MetroFramework.MetroMessageBox.Show(mainForm, "Failed to record transaction.\n" + message, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }

                    }
                }
            }
        }
        /// <summary>
        /// The list is copied with ToList so removing rows does not disturb the enumeration. Adding
        /// rows is switched off first so the uncommitted new row, which cannot be removed, is not
        /// in the list, and it is switched back on afterwards.
        /// </summary>
        void deleteInvalidRows()
        {
            dgvReceiving.AllowUserToAddRows = false;
            string totalValue = "";
            foreach (DataGridViewRow row in dgvReceiving.Rows.Cast<DataGridViewRow>().Where(a => a.Cells["Barcode"].EditedFormattedValue.ToString() == totalValue).ToList())
            {
                dgvReceiving.Rows.RemoveAt(row.Index);
            }
            dgvReceiving.AllowUserToAddRows = true;
        }

        bool validateForm(Form2 mainForm)
        {
            bool validateRows = false;
            // SelectedValue is the transtype code bound in setTransTypeCMB; with nothing selected
            // the form fails validation without a message.
            var ccTransType = cmbTranstype.SelectedValue == null ? String.Empty : cmbTranstype.SelectedValue.ToString();

            if (string.IsNullOrEmpty(ccTransType))
            {
                return false;
            }
            // Only "SR" and "ST" types pass, and only with at least one row carrying a total; e.g.
            // "SR" with two filled rows returns true.
            if ((ccTransType == "SR" | ccTransType == "ST") && countRowsInDatagridView() > 0)
            {
                validateRows = true;
            }
            else if (commandMode == "Search")
            {
                commandMode = "Search";
            }
            else
            {
                MetroFramework.MetroMessageBox.Show(mainForm, "Fill required fields.\n - Required to warehouse field atleast 1 items in worksheet.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return validateRows;
        }

        /// <summary>
        /// Compares the first three characters of each item code: FDS with GRO, or GRO with RCE, in
        /// one request is refused, while FDS with RCE is allowed. Codes "GRO001" and "RCE010" show
        /// the rice warning and return false. The column lookup by name ignores case, and an item
        /// code shorter than three characters throws ArgumentOutOfRangeException, caught by
        /// btnSave_Click.
        /// </summary>
        bool CheckForExcludeCombinedItems()
        {
            bool stockRequestChk = false;
            List<string> itemCnt = new List<string>();
            foreach (DataGridViewRow row in dgvReceiving.Rows)
            {
                if (row.Cells["itemcode"].Value != null)
                {
                    itemCnt.Add(row.Cells["itemcode"].Value.ToString().Substring(0, 3));
                }
            }
            if (itemCnt.Count > 0)
            {
                if (itemCnt.Contains("FDS") && itemCnt.Contains("GRO"))
                {
                    MetroFramework.MetroMessageBox.Show(mainForm, "Groceries and Feeds cannot be requested at the same reference number.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    stockRequestChk = false;
                }
                else if (itemCnt.Contains("GRO") && itemCnt.Contains("RCE"))
                {
                    MetroFramework.MetroMessageBox.Show(mainForm, "Groceries and Rice cannot be requested at the same reference number.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    stockRequestChk = false;
                }
                else
                {
                    stockRequestChk = true;
                }
            }
            else
            {
                MetroFramework.MetroMessageBox.Show(mainForm, "Please enter items in grid view.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                stockRequestChk = false;
            }
            return stockRequestChk;
        }
        /// <summary>
        /// Despite the parameter name, it receives an item code. It finds the first row holding
        /// that code and reports a duplicate only when that row differs from the given one: code in
        /// row 0 typed again in row 2 gives "0" against "2", so true. Any exception, including
        /// First finding no match, counts as no duplicate.
        /// </summary>
        bool checkIfExist(string barcode, string rowindex)
        {
            try
            {
                rowIndex = dgvReceiving.Rows
                                        .Cast<DataGridViewRow>()
                                        .Where(r => r.Cells["itemCode"].Value.ToString().Equals(barcode))
                                        .First().Index;
                if (rowIndex.ToString() == rowindex)
                    return false;
                else
                    return true;

            }
            catch { return false; }
        }
        /// <summary>
        /// Compares barcodes case-insensitively against every committed row's Barcode cell; a null
        /// barcode returns false.
        /// </summary>
        private bool validateBarcodeIfExist(string barcode)
        {
            if (barcode != null)
            {
                string ColumnName = "Barcode";
                var result = dgvReceiving
                     .Rows
                     .Cast<DataGridViewRow>()
                     .Where(Rows => !Rows.IsNewRow &&
                      (Rows.Cells[ColumnName].Value.ToString().ToUpper() == barcode.ToString().ToUpper())).FirstOrDefault();

                if (result != null)
                {
                    return true;
                }
            }

            return false;
        }
        private void dgvReceiving_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            //set row number in the row header
            DataGridView gridViewSTransit = (DataGridView)sender;
            // Pads the number to the digit count of RowCount, so with 120 rows row 5 is drawn as
            // "005"; the header width only ever grows to fit.
            string rowNumber = (e.RowIndex + 1).ToString();
            while (rowNumber.Length < gridViewSTransit.RowCount.ToString().Length) rowNumber = "0" + rowNumber;
            SizeF size = e.Graphics.MeasureString(rowNumber, this.Font);
            if (gridViewSTransit.RowHeadersWidth < (int)(size.Width + 20)) gridViewSTransit.RowHeadersWidth = (int)(size.Width + 20);
            Brush b = SystemBrushes.ControlText;
            e.Graphics.DrawString(rowNumber, gridViewSTransit.Font, b, e.RowBounds.Location.X + 15, e.RowBounds.Location.Y + ((e.RowBounds.Height - size.Height) / 2));
        }
        /// <summary>
        /// Same navigation as btnNext_Click_1 for a non-empty number: the current number plus two,
        /// with "DESC".
        /// </summary>
        public void btnNext_Click(object sender, EventArgs e)
        {
            if (lblTransNum.Text != "")
            {
                getReceivingTransaction((int.Parse(lblTransNum.Text) + 2).ToString(), "DESC");
            }
        }
        /// <summary>
        /// View-only state for a loaded record: no adding or deleting rows, every data column
        /// read-only, and the remaining column shown.
        /// </summary>
        void disableGridView()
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
        /// Does nothing when the "iirs0" table has no records. Otherwise it locks the grid,
        /// switches Save to "UPDATE", loads the header and binds its detail rows, then derives the
        /// status text, buttons and context menu. A header with transNum 0 means nothing was found,
        /// and the call is repeated with an empty number and "ASC".
        /// </summary>
        public void getReceivingTransaction(string transNum, string orderBy)
        {
            transAdapter = new TransactionAdapter();
            if (transAdapter.checkTableIfHasRecord("iirs0"))
            {
                listDetailNum = new List<int>();
                disableGridView();
                btnSave.Text = "UPDATE";
                btnSave.Enabled = false;
                commandMode = "Search";
                transAdapterRequestStock = new TransactionAdapterRequestStock();
                requestStock = new RequestStock();
                requestStock.segment = new Segment();
                requestStock.bsegment = new BusinessSegments();
                requestStock.branch = new Branch();
                requestStock = transAdapterRequestStock.getRequestStockTransaction(transNum, orderBy);
                if (requestStock.transNum == 0)
                {
                    getReceivingTransaction("", "ASC");
                    return;
                }
                dgvReceiving.AutoGenerateColumns = false;

                dt = transAdapterRequestStock.getRequestStockTransactionDetail(requestStock.transNum.ToString());

                foreach (DataGridViewColumn c in dgvReceiving.Columns)
                {
                    c.DataPropertyName = c.Name;
                }
                dgvReceiving.DataSource = dt;
                // Filters the combo to exactly the stored type so it can show it.
                setTransTypeCMB("Stock Request", "= '" + requestStock.transType + "'");
                computeTotalRemQty();
                string status = "";
                // Approved requests get a menu by status: OPEN allows manual close; otherwise
                // remaining quantity above zero allows reopening, e.g. rows with 2.00 and 3.00
                // remaining give "5.00" and the reopen menu; none left gives the read-only search
                // menu.
                if (requestStock.approved == true)
                {
                    if (requestStock.status == "OPEN")
                    {
                        setContextMenu("manualClose");
                    }
                    else if (Decimal.Parse(totalRemQty) > 0)
                    {
                        setContextMenu("reopenRS");
                    }
                    else
                    {
                        setContextMenu("search");
                    }
                    status = "APPROVED" + "-" + requestStock.status;
                    btnEdit.Enabled = false;
                    btnSave.Enabled = false;
                    btnPOST.Enabled = false;
                }
                else if (requestStock.status == "CANCELLED")
                {
                    status = requestStock.status;
                    btnSave.Enabled = false;
                    btnPOST.Enabled = false;
                    btnEdit.Enabled = false;
                    setContextMenu("cancel");
                }
                else
                {
                    // The printed field, such as EDITED or PRINTED, wins over status when set;
                    // postRequestStock compares this label text.
                    if (requestStock.printed != "")
                        status = requestStock.printed;
                    else
                        status = requestStock.status;
                    btnSave.Enabled = false;
                    btnPOST.Enabled = true;
                    btnEdit.Enabled = true;
                    setContextMenu("post");
                }

                // The sync label text is what postSR and postRequestStock later read back as the
                // synced state.
                lblSyncStatus.Text = requestStock.synced == 1 ? "SYNCED" : "NOT SYNCED";
                lblBranchCode.Text = requestStock.branch.branchCode;
                lblToBranchName.Text = requestStock.bsegment.description;
                lblToWarehouse.Text = requestStock.toWarehouse;
                labelStatus.Text = status;
                cmbTranstype.Text = requestStock.transType;
                lblRef.Text = requestStock.reference;
                lblTransNum.Text = requestStock.transNum.ToString();
                txtFromWarehouse.Text = requestStock.fromWarehouse;
                lblRef.Text = requestStock.reference;
                // Only the date part is shown. dtpDate.MaxDate is set when the form is built or a
                // date is reset, so a stored date after that day would be rejected by the picker.
                dtpDate.Value = requestStock.transDate.Date;
                string Total = string.Format("{0:C}", requestStock.total.ToString("N", CultureInfo.InvariantCulture));
                txtTotal.Text = Total;
                txtRemarks.Text = requestStock.remarks;
                txtFromWarehouse.Enabled = false;
                txtRemarks.Enabled = true;
                dtpDate.Enabled = false;
                if (requestStock.transNum == 0)
                    btnCancel.Enabled = false;

                // Uses the map filled on Load; an empty stored code shows no name.
                lblBranchName.Text = !string.IsNullOrEmpty(requestStock.fromWarehouse) ? warehouses[requestStock.fromWarehouse] : string.Empty;
            }
        }

        /// <summary>
        /// The DataSource is released first because Rows.Clear throws InvalidOperationException on
        /// a data-bound grid.
        /// </summary>
        void clearDatagridView()
        {
            dgvReceiving.DataSource = null;
            dgvReceiving.Rows.Clear();
            dgvReceiving.Refresh();
        }
        /// <summary>
        /// Returns the form to new-entry state. readOnlyDatagridView runs first and the lines after
        /// it unlock Barcode, ItemCode, quantity and accountCode, which disableGridView had locked.
        /// </summary>
        void clearForm()
        {
            commandMode = "New";
            clearDatagridView();
            txtTotal.Text = "0.00";
            lblTransNum.Text = "";
            lblRef.Text = "";
            txtFromWarehouse.Text = "";
            lblBranchName.Text = "";
            lblToBranchName.Text = "";
            lblBranchCode.Text = "";
            lblToWarehouse.Text = "";
            lblSyncStatus.Text = "";
            labelStatus.Text = "";
            txtRemarks.Text = "";
            txtTotal.Text = "0.00";
            setTransTypeCMB("Stock Request", "<> 'Cancelled Document'");

            txtFromWarehouse.Enabled = true;
            readOnlyDatagridView();
            dgvReceiving.Columns["Barcode"].ReadOnly = false;
            dgvReceiving.Columns["ItemCode"].ReadOnly = false;
            dgvReceiving.Columns["quantity"].ReadOnly = false;
            dgvReceiving.Columns["accountCode"].ReadOnly = false;
            dgvReceiving.AllowUserToAddRows = true;
            dgvReceiving.AllowUserToDeleteRows = true;
            dgvReceiving.DataSource = null;
            dgvReceiving.Refresh();

            setContextMenu("new");
            btnNext.Enabled = false;
            btnCancel.Enabled = false;
            btnSave.Enabled = true;
            btnPrev.Enabled = true;
        }

        /// <summary>
        /// Puts the form into a cancelled-document entry state: the combo offers only "Cancelled
        /// Document" and the context menu is emptied.
        /// </summary>
        void cancelDocument()
        {
            setContextMenuToNull();
            setCMB();
            commandMode = "New";
            lblRef.Text = "";
            lblTransNum.Text = "";
            txtFromWarehouse.Enabled = false;
            dtpDate.Enabled = false;
            txtRemarks.Text = "";
            btnSave.Enabled = true;
            btnNext.Enabled = false;
            btnPrev.Enabled = false;
            btnCancel.Enabled = false;
            txtRemarks.Enabled = true;
        }

        /// <summary>
        /// Binding a Dictionary through a BindingSource exposes KeyValuePair items, so the display
        /// text is Value and SelectedValue is the int key 1.
        /// </summary>
        void setCMB()
        {
            Dictionary<int, string> dictionaryTrans = new Dictionary<int, string>();
            dictionaryTrans.Add(1, "Cancelled Document");
            cmbTranstype.DataSource = new BindingSource(dictionaryTrans, null);
            cmbTranstype.DisplayMember = "Value";
            cmbTranstype.ValueMember = "Key";
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException on a duplicate warehouse code, and on any second
        /// call since the map is never cleared; the rethrow reaches Load, which shows the message
        /// and disposes the form.
        /// </summary>
        void GetAllWarehouse()
        {
            try
            {
                WarehouseAdapter whsAdapter = new WarehouseAdapter();
                DataTable dt = new DataTable();
                dt = whsAdapter.getWarehouse();
                foreach (var row in dt.AsEnumerable().ToList())
                {
                    warehouses.Add(row["warehousecode"].ToString(), row["description"].ToString());
                }


            }
            catch { throw; }

        }

        private void dgvReceiving_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses one editing control across cells, so both handlers are removed
            // before one is attached; otherwise handlers would stack up and a quantity filter
            // could remain on a barcode cell. Removing with a new delegate works because delegates
            // compare equal by target and method.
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
                TextBox textBoxAmount = e.Control as TextBox;
                if (textBoxAmount != null)
                {
                    textBoxAmount.KeyPress += new KeyPressEventHandler(quantity_KeyPress);
                }
            }
        }

        /// <summary>
        /// Lets through control keys, digits and one dot. In "12.5" a second dot is rejected, and a
        /// minus sign is rejected, so negative amounts cannot be typed.
        /// </summary>
        void quantity_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Spaces are dropped so barcodes and codes are looked up without them.
        /// </summary>
        void barcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ') { e.Handled = true; return; }
            e.Handled = false;
        }

        private void frmTransactionRequestStock_Load(object sender, EventArgs e)
        {
            txtFromWarehouse.Focus();
            // These override the designer's cell colours each time the form loads.
            dgvReceiving.DefaultCellStyle.SelectionBackColor = Color.LightGray;
            dgvReceiving.DefaultCellStyle.ForeColor = Color.Black;
            try
            {
                GetAllWarehouse();
            }
            catch (Exception ex)
            {
                MetroFramework.MetroMessageBox.Show(mainForm, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Dispose();
            }
        }

        /// <summary>
        /// Sends the current number with "DESC"; on a cleared form the number is empty and the
        /// empty string is passed on.
        /// </summary>
        public void btnPrev_Click(object sender, EventArgs e)
        {
            getReceivingTransaction(lblTransNum.Text, "DESC");
        }

        /// <summary>
        /// Sends the current number plus two with "DESC", so number 15 asks for "17"; with no
        /// number it does the same as Previous.
        /// </summary>
        public void btnNext_Click_1(object sender, EventArgs e)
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

        public void btnPrint_Click(object sender, EventArgs e)
        {
            printDocument(lblRef.Text);
        }

        /// <summary>
        /// Opens the RequestStock.rpt report for the reference only when a transaction number is
        /// shown and is not "-".
        /// </summary>
        void printDocument(string reference)
        {
            if (!String.IsNullOrEmpty(lblTransNum.Text) && lblTransNum.Text != "-")
            {
                frmReport rpt = new frmReport(reference, @"inventory\RequestStock.rpt");
                rpt.Show();
            }
        }

        /// <summary>
        /// Runs before the row is removed, while its detailNum can still be read. Rows never saved
        /// show the NullValue "0", and a failed parse also leaves 0, so zeros enter the list too.
        /// </summary>
        private void dgvReceiving_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            int rowindex = e.Row.Index;
            int detailNum = 0;
            int.TryParse(dgvReceiving.Rows[rowindex].Cells["detailNum"].EditedFormattedValue.ToString(), out detailNum);
            listDetailNum.Add(detailNum);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void metroButton1_Click(object sender, EventArgs e)
        {
            editMode();
        }
        /// <summary>
        /// Unlocks the grid for changing a loaded request; unlike readOnlyDatagridView, total is
        /// left editable here. Save keeps its "UPDATE" text, so saving goes to executeUpdate.
        /// </summary>
        void editMode()
        {
            try
            {
                btnSave.Enabled = true;
                selectItem = new Garverel.Inventory.Forms.frmSelectItem("frmTransactionRequestStock");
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
            catch (Exception)
            {
            }
        }

        private void btnPOST_Click(object sender, EventArgs e)
        {
            if (canApprove)
                postRequestStock();
            else
                if (canAuthorizeForm())
                postRequestStock();
        }

        /// <summary>
        /// Does nothing unless SyncInventory is on. Every committed row becomes a RequestStock
        /// carrying the header fields, and the last row's object is passed as the header. The local
        /// transNum stays 0, so after a successful sync the reload asks for "1" with "DESC".
        /// </summary>
        public void syncRS()
        {
            if (!forSync)
                return;
            transAdapterRequestStock = new TransactionAdapterRequestStock();
            List<RequestStock> listItems = new List<RequestStock>();
            int transNum = 0;
            foreach (DataGridViewRow row in dgvReceiving.Rows)
            {
                if (row.IsNewRow)
                    continue;
                requestStock = new RequestStock();
                requestStock.item = new Item();
                requestStock.uom = new UnitOfMeasure();
                requestStock.coa = new ChartOfAccount();
                requestStock.segment = new Segment();
                requestStock.segment.bsegment = new BusinessSegments();
                requestStock.segment.bsegment.branch = new Branch();
                requestStock.iuom = new ItemUnitOfMeasure();
                requestStock.segment.segmentCode = frmLogin.company.segment.segmentCode;
                requestStock.segment.bsegment.bussinessSegmentCode = frmLogin.company.segment.bsegment.bussinessSegmentCode;
                requestStock.segment.bsegment.branch.branchCode = frmLogin.company.segment.bsegment.branch.branchCode;
                requestStock.toWarehouse = frmLogin.company.warehouse.warehouseCode;
                requestStock.branch_name = lblToBranchName.Text;
                requestStock.fromWarehouse = txtFromWarehouse.Text;
                requestStock.transNum = int.Parse(lblTransNum.Text);
                requestStock.transType = cmbTranstype.Text;
                requestStock.isFranchisee = Convert.ToBoolean(ConfigurationManager.AppSettings["isFranchisee"].ToString());
                requestStock.reference = lblRef.Text;
                // The date goes through a text round trip with a fixed format before being stored
                // on each line object.
                requestStock.transDate = DateTime.ParseExact(dtpDate.Value.ToString("yyyy - MM - dd hh: mm: ss"), "yyyy - MM - dd hh: mm: ss", CultureInfo.InvariantCulture);
                requestStock.total = decimal.Parse(txtTotal.Text);
                requestStock.remarks = txtRemarks.Text;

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

                requestStock.detailNum = int.Parse(row.Cells["detailNum"].EditedFormattedValue.ToString());
                listItems.Add(requestStock);
            }
            if (transAdapterRequestStock.syncSrReference(requestStock, listItems))
            {
                MetroFramework.MetroMessageBox.Show(mainForm, "Transaction: " + requestStock.reference + " is synced.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                getReceivingTransaction((int.Parse(transNum.ToString()) + 1).ToString(), "DESC");
            }
            else
            {
                MetroFramework.MetroMessageBox.Show(mainForm, "Transaction: " + requestStock.reference + " failed to synced.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Approval sends only header fields taken from the labels, with approved set; on success
        /// it runs syncRS, which itself returns early when syncing is off, then reloads using the
        /// number the adapter returns plus one.
        /// </summary>
        public void postSR()
        {
            transAdapterRequestStock = new TransactionAdapterRequestStock();
            requestStock = new RequestStock();
            requestStock.transNum = int.Parse(lblTransNum.Text);
            requestStock.reference = lblRef.Text;
            requestStock.toWarehouse = lblToWarehouse.Text;
            requestStock.branch_code = lblBranchCode.Text;
            requestStock.branch_name = lblToBranchName.Text;
            requestStock.fromWarehouse = txtFromWarehouse.Text;
            requestStock.synced = lblSyncStatus.Text == "SYNCED" ? 1 : 0;


            string message = "";
            requestStock.printed = "DRAFT";
            requestStock.approved = true;
            int transNum = 0;

            if (transAdapterRequestStock.approvedInventoryRequest(requestStock, out message, out transNum))
            {
                syncRS();
                MetroFramework.MetroMessageBox.Show(mainForm, "Transaction saved.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                getReceivingTransaction((int.Parse(transNum.ToString()) + 1).ToString(), "DESC");
            }
            else
            {
                message = message.ToString();
                MetroFramework.MetroMessageBox.Show(mainForm, "Failed to approved.\n" + message, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Cancels by the header fields shown on screen and reloads the number the adapter returns
        /// plus one.
        /// </summary>
        public void cancelSR()
        {
            transAdapterRequestStock = new TransactionAdapterRequestStock();
            requestStock = new RequestStock();
            requestStock.transNum = int.Parse(lblTransNum.Text);
            requestStock.reference = lblRef.Text;
            requestStock.toWarehouse = lblToWarehouse.Text;
            requestStock.branch_code = lblBranchCode.Text;
            requestStock.branch_name = lblToBranchName.Text;
            requestStock.fromWarehouse = txtFromWarehouse.Text;
            string message = "";
            requestStock.cancelled = true;
            int transNum = 0;

            if (transAdapterRequestStock.cancelledInventoryRequest(requestStock, out message, out transNum))
            {
                MetroFramework.MetroMessageBox.Show(mainForm, "Transaction cancelled.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                getReceivingTransaction((int.Parse(transNum.ToString()) + 1).ToString(), "DESC");
            }
            else
            {
                message = message.ToString();
                MetroFramework.MetroMessageBox.Show(mainForm, "Failed to cancelled.\n" + message, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// After a Yes, the labels decide: NOT SYNCED with OPEN approves through postSR, NOT SYNCED
        /// with APPROVED-OPEN only syncs, and any other pair shows the failure message. A record
        /// whose label shows its printed text, e.g. EDITED, therefore cannot be approved here.
        /// </summary>
        void postRequestStock()
        {
            mainForm = new Form2();
            moveToColumnBarcodeBeforeSaving();
            string msg = lblSyncStatus.Text == "NOT SYNCED" && labelStatus.Text == "APPROVED-OPEN" ? "Synced stock request?" : "Approve stock request?";
            if (MetroFramework.MetroMessageBox.Show(mainForm, msg, "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (lblSyncStatus.Text == "NOT SYNCED" && labelStatus.Text == "OPEN")
                {
                    postSR();
                }
                else if (lblSyncStatus.Text == "NOT SYNCED" && labelStatus.Text == "APPROVED-OPEN")
                {
                    syncRS();
                }
                else
                    MetroFramework.MetroMessageBox.Show(mainForm, "Failed to approve and synced.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        void cancelRequestStock()
        {
            mainForm = new Form2();
            moveToColumnBarcodeBeforeSaving();
            // Both texts only ask; answering No shows the failure message instead of doing
            // nothing.
            string msg = lblSyncStatus.Text == "NOT SYNCED" && labelStatus.Text == "APPROVED-OPEN" ? "Cancel request?" : "Cancel stock request?";
            if (MetroFramework.MetroMessageBox.Show(mainForm, msg, "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                cancelSR();
            }
            else
                MetroFramework.MetroMessageBox.Show(mainForm, "Failed to approve and synced.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);

        }
        private void txtToWarehouse_ButtonClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Bound to the From Warehouse box. A code the adapter does not recognise opens the
        /// warehouse browser only when at least two characters were typed; an empty or
        /// one-character entry is left as it is.
        /// </summary>
        private void txtToWarehouse_Leave(object sender, EventArgs e)
        {
            whsAdapter = new WarehouseAdapter();
            if (!whsAdapter.checkWarehouseIfExistSR(txtFromWarehouse.Text))
            {
                if (txtFromWarehouse.Text.Length > 1)
                {
                    openWarehouseBrowser();
                }
            }
        }

        /// <summary>
        /// The browser returns its pick through static fields; on any result other than OK the
        /// typed text and name label stay as they were.
        /// </summary>
        void openWarehouseBrowser()
        {
            frmBrowserWarehouse selectSupplier = new frmBrowserWarehouse() { formName = this.Name,
                isFranchisee = Convert.ToBoolean(ConfigurationManager.AppSettings["isFranchisee"].ToString()),
                searchKey = txtFromWarehouse.Text
            };
            selectSupplier.ShowDialog();
            if (selectSupplier.DialogResult == DialogResult.OK)
            {

                txtFromWarehouse.Text = frmBrowserWarehouse.warehousecode;
                lblBranchName.Text = frmBrowserWarehouse.warehouseName;
            }

        }

        /// <summary>
        /// Recomputes after removal so the deleted line's total leaves the form total.
        /// </summary>
        private void dgvReceiving_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            computeTotal();
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            exportToExcel();
        }

        /// <summary>
        /// Same number checks as printDocument, but the report is exported instead of shown.
        /// </summary>
        public void exportToExcel()
        {
            if (!String.IsNullOrEmpty(lblTransNum.Text) && lblTransNum.Text != "-")
            {
                frmReport rpt = new frmReport(lblRef.Text, @"inventory\RequestStock.rpt");
                rpt.exportToExcel();
            }
        }

        /// <summary>
        /// Same total steps as CellLeave, without the item lookup or the forced commit.
        /// </summary>
        private void dgvReceiving_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            //call when text choose and enter
            int rowindex = dgvReceiving.CurrentRow.Index;
            computeTotalPriceAndConversion(e.RowIndex, rowindex);
            currentRow = rowindex;
            computeTotal();
        }

        private void frmTransactionRequestStock_Resize(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// form2 is only set by the constructor that takes a Form2, so on an instance built without
        /// one this throws NullReferenceException.
        /// </summary>
        void setUserAccess()
        {
            if (this.WindowState == FormWindowState.Normal)
            {
                form2.EnablePrintButton(module, "frmTransactionRequestStock");
            }
        }

        private void frmTransactionRequestStock_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets the picker to the current time on each tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            dtpDate.Value = DateTime.Now;
        }

        /// <summary>
        /// Compares dates only, by parsing each value's short-date text. A date before today, with
        /// authorization refused, puts MaxDate and Value back to now; canAuthorizeForm shows its
        /// dialog and error box along the way.
        /// </summary>
        private void dtpDate_Leave(object sender, EventArgs e)
        {
            if ((DateTime.Parse(dtpDate.Value.ToShortDateString()) < DateTime.Parse(DateTime.Now.ToShortDateString())) && !canAuthorizeForm())
            {
                DateTime now = DateTime.Now;
                dtpDate.MaxDate = now;
                dtpDate.Value = now;
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {

        }

        private void btnClose_Click_1(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// The new row has no total, so the sum normally stays the same.
        /// </summary>
        private void dgvReceiving_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            computeTotal();
        }

        private void frmStockRequest_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+F opens the transaction browser; KeyPreview lets the form see it from any
            // control.
            if (e.Control && e.KeyCode == Keys.F)
                showSelectedTransaction();

        }

    }
}
