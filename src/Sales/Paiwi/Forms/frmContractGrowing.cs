/*
 * Drives a data-entry and browsing screen for contract-growing and veterinary-slip transactions of
 * one member. The member code is looked up on leaving its box; that fills the type list, and
 * committing a type fills the batch list. Choosing a transaction type loads item filters into
 * ttype and clears the grid, so a type must be committed (or edit mode entered) before items are
 * typed, because setResultValue reads ttype. Item codes typed into the grid are resolved in
 * CellLeave through setResultValue, or through the shared picker whose selection returns via
 * SelectedItem. Save, update and cancel all read the grid and header controls. Next and Previous
 * load stored transactions read-only, and from there the context menu can start a cancellation or
 * an edit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;

using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Forms;

using GARVEREL.Systems.Administation.Class;
using GARVEREL.Systems.Setup.Class;
using GARVEREL.Sales.POS.Adapter;
using GARVEREL.Sales.Paiwi.Adapter;
using GARVEREL.Sales.Paiwi.Class;
using GARVEREL.Sales.Paiwi.Transaction;
using GARVEREL.Customer.Forms;
using GARVEREL.Customer.Class;
using GARVEREL.Customer.Adapter;
using GARVEREL.General_Information.Class;
using GARVEREL.Global.Forms;
using GARVEREL.Inventory.Forms;
using GARVEREL.Inventory.Class;
using GARVEREL.Inventory.Adapter;
using GARVEREL.Accounting.Class;
using GARVEREL.Sales.POS.Report;
using GARVEREL.Systems.Setup.Adapter;
using Garverel.Inventory.Forms;

namespace GARVEREL.Sales.Paiwi.Forms
{
    public class frmContractGrowing : MetroForm
    {

        /// <summary>
        /// Recreated before each save, update, navigation or type change, so no adapter state
        /// carries over between operations.
        /// </summary>
        TransactionAdapterContractGrowing transAdapterCG;
        private TransactionAdapterPointOfSale transPOS;
        /// <summary>
        /// Owner window for most message boxes; a fresh instance is created in setClassInit and is
        /// not shown by this form.
        /// </summary>
        private Form2 mainForm;
        /// <summary>
        /// Item picker; rebuilt with the current ttype item and unit filters in setResultValue and
        /// editMode, so its results follow the selected transaction type.
        /// </summary>
        private frmSelectItem selectItem;
        DataTable transtype;
        /// <summary>
        /// Detail lines of the transaction loaded by navigation, bound directly as the grid's data
        /// source.
        /// </summary>
        DataTable dt;
        CustomerAdapter customerAdapter;
        Customers customerInfo;
        /// <summary>
        /// Header of the last transaction loaded by getCGTransaction; setContextMenu(string) reads
        /// its transType, so it must be loaded before that menu is built.
        /// </summary>
        ContractGrowing contractGrowing;
        ItemAdapter iAdapter;
        Item item;
        TransactionAdapter transAdapter;
        frmBrowserTransactions selectTrans;
        /// <summary>
        /// Item and unit filters for the selected transaction type, set in
        /// cmbTranstype_SelectionChangeCommitted and editMode.
        /// </summary>
        TransType ttype;
        BranchAdapter ba;
        /// <summary>
        /// Detail numbers of rows the user deleted, passed to the update so stored lines can be
        /// removed; reset to empty whenever a transaction is loaded.
        /// </summary>
        List<int> listDetailNum;
        /// <summary>
        /// Transaction type descriptions, as keys, that allow the "No effect on Inventory" option;
        /// looked up by the combo text.
        /// </summary>
        Dictionary<string, bool> noeffectinventory = new Dictionary<string, bool>();
        private object currentRow = 0;
        /// <summary>
        /// Set when a lookup starts in setResultValue and cleared at the start of every CellLeave.
        /// </summary>
        private bool currentColumnBarcode = false;
        /// <summary>
        /// "New" while entering or cancelling, "Search" after a stored transaction is loaded.
        /// </summary>
        private string commandMode = "New";
        private string segmentCode = String.Empty, bsegmentCode = String.Empty, branchCode = String.Empty, warehouseCode = String.Empty;
        public bool morethanOneResult = false;
        string module = "Paiwi", formName = "frmContractGrowing";
        /// <summary>
        /// True while this form is waiting on the picker; SelectedItem acts only when it is set and
        /// then clears it, which keeps a picker event from being handled by a form that did not
        /// open the picker.
        /// </summary>
        public bool activeForm = false;
        /// <summary>
        /// Static, so all instances share it; setResultValue stores the row being resolved, and
        /// checkIfExist overwrites it with the index of the first row holding the same barcode.
        /// </summary>
        internal static object rowIndex = null;
        /// <summary>
        /// Permissions for this form name, loaded once in setFormAccess and not refreshed while the
        /// form is open.
        /// </summary>
        private bool canAdd, canEdit, canCancel, canPrint, canApprove, canAuthorize;

        public frmContractGrowing()
        {
            InitializeComponent();

            try
            {
                txtMemberCode.KeyUp += txtMemberCode_enterPressed;
                // The picker event is static, so every open instance receives it; the activeForm
                // flag in SelectedItem decides which instance applies the result.
                frmSelectItem.OnCellClickContractGrowing += SelectedItem;
                setClassInit();
                // Loads every type for the module except "Cancelled Document", which only appears
                // when a cancellation is started or such a document is browsed.
                setTransTypeCMB(module, "<> 'Cancelled Document'");
                setContextMenu();
                listDetailNum = new List<int>();
                setDefaultValues();
                setFormAccess();
                // Latest selectable moment is the last second of today: at 14:00 on a given day,
                // AddDays(1).Date is the next midnight and minus one second gives 23:59:59 of the
                // current day.
                dtpDate.MaxDate = DateTime.Now.AddDays(1).Date.AddSeconds(-1);
                dtpDate.Value = DateTime.Now;
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(mainForm, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Close runs once the form is shown, so a form that failed to initialise shuts
                // itself after the constructor returns.
                this.Shown += (s, args) => Close();
            }
        }

        private void setFormAccess()
        {
            // Each flag is read separately by form name and permission name; canAuthorize decides
            // whether the inventory option needs a second user's sign-off.
            canAuthorize = Roles.getAccessForForm(formName, "canAuthorize");
            canAdd = Roles.getAccessForForm(formName, "canAdd");
            canEdit = Roles.getAccessForForm(formName, "canEdit");
            canCancel = Roles.getAccessForForm(formName, "canCancel");
            canPrint = Roles.getAccessForForm(formName, "canPrint");
            canApprove = Roles.getAccessForForm(formName, "canApprove");
        }

        private void setDefaultValues()
        {
            // Copies the login context codes used by saveContractGrowing to stamp new transactions
            // with their segment, business segment and branch.
            segmentCode = frmLogin.company.segment.segmentCode;
            bsegmentCode = frmLogin.company.segment.bsegment.bussinessSegmentCode;
            branchCode = frmLogin.company.segment.bsegment.branch.branchCode;
            warehouseCode = frmLogin.company.warehouse.warehouseCode;
        }

        /// <summary>
        /// Picker callback with the chosen barcode; the lookup is re-run with the "barcode" column
        /// name so the row is filled through the same checks as typed input.
        /// </summary>
        private void SelectedItem(object sender, EventArgs e, int _rowIndex, string barcode)
        {
            if (activeForm)
            {
                setResultValue(_rowIndex, barcode, "barcode");
            }
            // Cleared even when this form was not waiting, so a later picker event is ignored
            // unless a new lookup sets the flag again.
            activeForm = false;
        }

        private void setClassInit()
        {
            mainForm = new Form2();
            selectItem = new frmSelectItem(module);
            iAdapter = new ItemAdapter();
            dt = new DataTable();
            transtype = new DataTable();
        }

        #region MEMBER

        private void txtMemberCode_enterPressed(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Looks the member up in the Paiwi module; an active member fills the code, name and type
        /// list, otherwise a browser opens seeded with the typed code and, on OK, the lookup
        /// repeats with the chosen member id, so an inactive choice opens the browser again.
        /// </summary>
        private void getCustomer(string codeNumber)
        {
            customerAdapter = new CustomerAdapter();
            customerInfo = new Customers();
            customerInfo.member = new Member();
            customerInfo.youngCoop = new YoungCooperative();
            customerInfo.PersonName = new Name();
            customerInfo.PersonAddress = new Address();
            bool active = false;
            customerInfo = customerAdapter.getCustomerInfo("", "Paiwi", codeNumber, "Paiwi", false, false, out active, false);

            if (active)
            {
                txtMemberCode.Text = customerInfo.member.MemberId;
                // Builds "First Middle. Last Suffix"; a blank middle or suffix part still leaves
                // its period and spaces in the label.
                lblMemberName.Text = customerInfo.member.PersonName.FirstName + " " + customerInfo.member.PersonName.MiddleName + ". " + customerInfo.member.PersonName.LastName + " " + customerInfo.member.PersonName.SuffixName;
                // Type choices depend on the member, so they are reloaded after every successful
                // lookup.
                setComboBoxForLrBatchType();
            }
            else
            {
                var frm = new frmCustomerBrowser("frmContractGrowing");
                frm.getName("memberid", codeNumber);
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    txtMemberCode.Text = frm.memberId;
                    getCustomer(frm.memberId);
                }
            }
        }
        #endregion

        #region TRANSACTION TYPE COMBObox
        /// <summary>
        /// No entry is preselected so the user must commit a type, which triggers getLrBatch to
        /// load the matching batches.
        /// </summary>
        private void setComboBoxForLrBatchType()
        {
            cmblrType.DataSource = AdapterPaiwi.getPaiwiLrType(txtMemberCode.Text);
            cmblrType.DisplayMember = "lrType";
            cmblrType.SelectedIndex = -1;
        }

        /* Sets the Transaction Type ComboBox Items coming from another Method. */
        private void setTransTypeCMB(string module, string condition)
        {
            transPOS = new TransactionAdapterPointOfSale();
            transtype = new DataTable();

            // Only the exact cancelled-document filter uses the overload called with "+"; every
            // other condition uses the plain type list.
            if (condition != "= 'Cancelled Document'")
            {
                transtype = transPOS.getTranstype(module);
            }
            else
            {
                transtype = transPOS.getTranstype(module, "+");
            }
            try
            {
                // Condition is a filter fragment appended to the column name: "<> 'Cancelled
                // Document'" yields description <> 'Cancelled Document', and browsing passes "=
                // 'Veterinary Slip'" to show only the loaded type.
                transtype.DefaultView.RowFilter = "description " + condition ?? "";
                cmbTranstype.DataSource = transtype;
                cmbTranstype.DisplayMember = "description";
                cmbTranstype.ValueMember = "transType";
                // A new entry starts with no type selected; browsing selects the first, and only,
                // row that matches the loaded type.
                if (condition == "<> 'Cancelled Document'") { cmbTranstype.SelectedIndex = -1; }
                else { cmbTranstype.SelectedIndex = 0; }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region DATAGRIDVIEW EVENTS

        /// <summary>
        /// Runs as a cell loses focus; the typed text is read from EditedFormattedValue because the
        /// edit has not been committed to the cell value yet.
        /// </summary>
        private void dgvReceiving_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            currentColumnBarcode = false;

            int index = dgvReceiving.CurrentRow.Index;
            /* Verify if datagrid cell is currently in edit mode  */
            if (dgvReceiving.CurrentCell != null && dgvReceiving.IsCurrentCellInEditMode)
            {
                // Only the barcode and item-code columns trigger a lookup; the column name is
                // passed so the item adapter knows which field the text is.
                if (dgvReceiving.CurrentCell.ColumnIndex == Barcode.Index ||
                dgvReceiving.CurrentCell.ColumnIndex == ItemCode.Index)
                {
                    string barcode = "";
                    string columnName = "";
                    barcode = dgvReceiving.Rows[e.RowIndex].Cells[dgvReceiving.CurrentCell.ColumnIndex].EditedFormattedValue.ToString();
                    columnName = dgvReceiving.Columns[dgvReceiving.CurrentCell.ColumnIndex].Name;
                    setResultValue(index, barcode, columnName);
                }
            }
            // Row totals are recomputed before the grand total so computeTotal sums the new row
            // value.
            computeTotalPriceAndConversion(e.RowIndex, index);
            currentRow = index;
            computeTotal();
            // Marking the cell dirty, ending the edit and clearing the flag commits the edited
            // text so later reads of Value see it.
            dgvReceiving.NotifyCurrentCellDirty(true);
            dgvReceiving.EndEdit();
            dgvReceiving.NotifyCurrentCellDirty(false);
        }

        /// <summary>
        /// Acts only when the quantity cell is being edited; it reads the uncommitted quantity and
        /// the row's price and conversion, and any parse failure, such as a blank or non-numeric
        /// cell, is swallowed and leaves the row unchanged.
        /// </summary>
        private void computeTotalPriceAndConversion(int rowIndex, int rowindex)
        {
            try
            {
                if (dgvReceiving.CurrentCell != null && dgvReceiving.IsCurrentCellInEditMode)
                {
                    if (dgvReceiving.CurrentCell.ColumnIndex == quantity.Index)
                    {
                        decimal _quantity = 0;
                        _quantity = decimal.Parse(dgvReceiving.Rows[rowIndex].Cells["quantity"].EditedFormattedValue.ToString());

                        decimal sellingPrice = 0;
                        sellingPrice = decimal.Parse(dgvReceiving.Rows[rowIndex].Cells["price"].EditedFormattedValue.ToString());

                        decimal _conversion = 0;
                        _conversion = decimal.Parse(dgvReceiving.Rows[rowIndex].Cells["conversion"].EditedFormattedValue.ToString());

                        // Example: quantity 3, price 12.50 and conversion 50 give a total of 37.50
                        // and a total conversion of 150.00.
                        computeQuantityAndPrice(rowindex, sellingPrice, _quantity, _conversion);
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Ending the edit first lets the new values replace the cell contents instead of being
        /// overwritten by the editing control.
        /// </summary>
        private void computeQuantityAndPrice(int rowindex, decimal sellingPrice, decimal quantity, decimal conversion)
        {
            dgvReceiving.EndEdit();
            // "N" with the invariant culture gives two decimals and comma grouping, so 1234.5
            // becomes "1,234.50"; the outer {0:C} receives a string and leaves it as is.
            string _quantity = string.Format("{0:C}", quantity.ToString("N", CultureInfo.InvariantCulture));
            string totalConversion = string.Format("{0:C}", (conversion * quantity).ToString("N", CultureInfo.InvariantCulture));
            string total = string.Format("{0:C}", (sellingPrice * quantity).ToString("N", CultureInfo.InvariantCulture));
            string price = string.Format("{0:C}", sellingPrice.ToString("N", CultureInfo.InvariantCulture));
            dgvReceiving.Rows[rowindex].Cells["price"].Value = price;
            dgvReceiving.Rows[rowindex].Cells["quantity"].Value = _quantity;
            dgvReceiving.Rows[rowindex].Cells["totalConversion"].Value = totalConversion;
            dgvReceiving.Rows[rowindex].Cells["total"].Value = total;
        }

        private void computeTotal()
        {
            try
            {
                // The sum covers every row, including the placeholder, whose null or blank total
                // counts as 0. An unconvertible total throws, the exception is swallowed, and
                // txtTotal keeps its previous value.
                decimal total = dgvReceiving.Rows.Cast<DataGridViewRow>().Sum(t => string.IsNullOrWhiteSpace(Convert.ToString(t.Cells["total"].Value)) ? 0 : Convert.ToDecimal(t.Cells["total"].Value));
                txtTotal.Text = string.Format("{0:C}", total.ToString("N", CultureInfo.InvariantCulture));
            }
            catch
            {

            }
        }
        #endregion

        #region SELECT ITEM AND RESULTS METHODS

        /// <summary>
        /// Central item lookup for a grid row: it fetches the item by the typed text, rejects a
        /// barcode already used on another row, then either fills the row (one active match of an
        /// allowed category), rejects it (wrong category) or blanks the row and opens the picker
        /// filtered by the typed text (several matches or none).
        /// </summary>
        public void setResultValue(int rowindex, string barcode, string columnName)
        {
            rowIndex = rowindex;
            bool active = false;
            bool multipleResult = false;
            currentColumnBarcode = true;
            item = new Item();
            string _customerCode = null;
            // No customer code is passed, so the lookup is not narrowed to a customer; active and
            // multipleResult decide which branch below runs.
            item = iAdapter.getItemForCG(_customerCode, barcode, out active, columnName, out multipleResult);
            // The duplicate check uses the barcode returned by the lookup, not the typed text, so
            // an item code that resolves to a barcode already in the grid is also rejected.
            if (!checkIfExist(item.iuom.barcode, rowindex.ToString()))
            {
                // Rebuilt on every lookup so the picker carries the current transaction type's
                // item and unit filters.
                selectItem = new frmSelectItem(module, ttype.ItemFilter, ttype.UomFilter);

                /* If Barcode exist show result in single cell */
                if (active == true && multipleResult == false)
                {
                    if (validateITEM(item.category.category) == true)
                    {
                        setGetItemResult(item, rowindex);
                    }
                    else
                    {
                        setGetItemResult(rowindex);
                        dgvReceiving.EndEdit();
                        dgvReceiving.Rows[rowindex].Cells["Barcode"].Value = "";
                        MetroMessageBox.Show(mainForm, "Invalid Item for " + cmbTranstype.Text + " transaction.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else if (active == true && multipleResult == true)
                {
                    // Set before the modal picker opens so the selection event it raises is
                    // handled by SelectedItem on this form.
                    activeForm = true;
                    // The row is blanked first; if the picker is closed without a choice the row
                    // stays empty.
                    setGetItemResult(rowindex);
                    morethanOneResult = multipleResult;
                    selectItem.setDatasource(barcode);
                    selectItem.ItemCode = barcode;
                    selectItem.ShowDialog();
                }
                else if (active == false)
                {
                    activeForm = true;
                    setGetItemResult(rowindex);
                    morethanOneResult = multipleResult;
                    selectItem.setDatasource(barcode);
                    selectItem.ItemCode = barcode;
                    selectItem.ShowDialog();
                }
            }
            else
            {
                setGetItemResult(rowindex);
                dgvReceiving.EndEdit();
                dgvReceiving.Rows[rowindex].Cells["Barcode"].Value = "";
                MetroMessageBox.Show(mainForm, "Barcode already exist.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Contract Growing accepts VETERINARY or FEEDS items, Veterinary Slip accepts only
        /// VETERINARY, and any other type accepts nothing; the parameter and the item field hold
        /// the same value here because the only caller passes item.category.category.
        /// </summary>
        private bool validateITEM(string category)
        {
            if (cmbTranstype.Text == "Contract Growing")
            {
                if (category == "VETERINARY" || item.category.category == "FEEDS" )
                {
                    return true;
                }
            }
            if (cmbTranstype.Text == "Veterinary Slip")
            {
                if (item.category.category == "VETERINARY")
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Blanks every item-related cell of the row but leaves detailNum as it was; an invalid row
        /// index throws inside and is ignored.
        /// </summary>
        private void setGetItemResult(int rowindex)
        {
            try
            {
                dgvReceiving.EndEdit();
                dgvReceiving.Rows[rowindex].Cells["Barcode"].Value = "";
                dgvReceiving.Rows[rowindex].Cells["ItemCode"].Value = "";
                dgvReceiving.Rows[rowindex].Cells["itemDescription"].Value = "";
                dgvReceiving.Rows[rowindex].Cells["uomCode"].Value = "";
                dgvReceiving.Rows[rowindex].Cells["uomDescription"].Value = "";
                dgvReceiving.Rows[rowindex].Cells["quantity"].Value = "";
                dgvReceiving.Rows[rowindex].Cells["price"].Value = "";
                dgvReceiving.Rows[rowindex].Cells["Cost"].Value = "";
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
        /// Returns true only when the first row holding the barcode is a different row: with the
        /// barcode in row 0 and a call for row 2, rowIndex becomes 0 and "0" differs from "2", so
        /// it is a duplicate; no match makes First throw and returns false.
        /// </summary>
        private bool checkIfExist(string barcode, string rowindex)
        {
            try
            {
                rowIndex = dgvReceiving.Rows.Cast<DataGridViewRow>()
                    .Where(r => r.Cells["Barcode"].Value.ToString().Equals(barcode)).First().Index;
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
        /// Fills a row for a newly chosen item with quantity 1.00, so total equals the unit price
        /// and total conversion equals the conversion; detailNum "0" marks the line as not yet
        /// stored.
        /// </summary>
        private void setGetItemResult(Item item, int rowindex)
        {
            try
            {
                dgvReceiving.EndEdit();
                string price = string.Format("{0:C}", item.iuom.sellingPrice.ToString("N", CultureInfo.InvariantCulture));
                string cost = string.Format("{0:C}", item.iuom.cost.ToString("N", CultureInfo.InvariantCulture));
                string conversion = string.Format("{0:C}", item.iuom.conversion.ToString("N", CultureInfo.InvariantCulture));
                dgvReceiving.Rows[rowindex].Cells["Barcode"].Value = item.iuom.barcode.ToString();
                dgvReceiving.Rows[rowindex].Cells["ItemCode"].Value = item.itemCode;
                dgvReceiving.Rows[rowindex].Cells["itemDescription"].Value = item.description;
                dgvReceiving.Rows[rowindex].Cells["uomCode"].Value = item.uom.uomCode;
                // The unit description cell also receives the unit code.
                dgvReceiving.Rows[rowindex].Cells["uomDescription"].Value = item.uom.uomCode;
                dgvReceiving.Rows[rowindex].Cells["quantity"].Value = "1.00";
                dgvReceiving.Rows[rowindex].Cells["price"].Value = price;
                dgvReceiving.Rows[rowindex].Cells["Cost"].Value = cost;
                dgvReceiving.Rows[rowindex].Cells["total"].Value = price;
                dgvReceiving.Rows[rowindex].Cells["conversion"].Value = conversion;
                dgvReceiving.Rows[rowindex].Cells["totalConversion"].Value = conversion;
                dgvReceiving.Rows[rowindex].Cells["detailNum"].Value = "0";
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region BUTTONS

        /// <summary>
        /// Validation runs first; then a non-empty cross reference means a cancellation is being
        /// saved, an empty one means a plain new entry needing canAdd, and "UPDATE" with a loaded
        /// number saves edits.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (validateForm())
            {
                if (btnSave.Text == "SAVE" && !string.IsNullOrWhiteSpace(txtCrossReference.Text))
                {
                    // A cross reference beginning with "CD" (case-insensitive) is refused; any
                    // other needs cancel permission or a second user's authorization.
                    if (txtCrossReference.Text.Substring(0, 2).ToUpper() != "CD" && canCancelDocument())
                    {
                        executeSave();
                    }
                }
                else if(btnSave.Text == "SAVE" && string.IsNullOrWhiteSpace(txtCrossReference.Text) && canAdd)
                {
                    executeSave();
                }
                else if (btnSave.Text == "UPDATE" && !string.IsNullOrWhiteSpace(lblTransNum.Text))
                {
                    executeUpdate();
                }
            }
        }

        /// <summary>
        /// Without canCancel a modal authorization dialog opens and its static authorized flag
        /// decides; a refusal is reported here and blocks the save.
        /// </summary>
        private bool canCancelDocument()
        {
            if (canCancel) { return true; }
            else
            {
                frmAuthorization f = new frmAuthorization(formName);
                f.ShowDialog();
                if (frmAuthorization.authorized)
                {
                    return true;
                }
                else
                {
                    MetroMessageBox.Show(mainForm, "No authorization.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }
        }

        /// <summary>
        /// Rebuilds the lines from every grid row whose total is not null, sending with them the
        /// header fields and the list of deleted detail numbers.
        /// </summary>
        private void executeUpdate()
        {
            if (MetroMessageBox.Show(mainForm, "Update transaction as " + this.cmbTranstype.Text + ".", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                ContractGrowing cg = null;
                transAdapterCG = new TransactionAdapterContractGrowing();

                List<ContractGrowing> listCG = new List<ContractGrowing>();
                foreach (DataGridViewRow dr in dgvReceiving.Rows)
                {
                    cg = new ContractGrowing();
                    cg.item = new Item();
                    cg.customer = new Member();
                    cg.paiwi = new GARVEREL.Sales.Paiwi.Class.Paiwi();
                    cg.customer.member = new Member();
                    cg.customer.member.PersonName = new Name();
                    cg.customer.member.PersonAddress = new Address();
                    cg.coa = new ChartOfAccount();
                    cg.uom = new UnitOfMeasure();
                    cg.iuom = new ItemUnitOfMeasure();

                    // The new-row placeholder has a null total, so it is skipped as a line but
                    // still receives the header fields below.
                    if (dr.Cells["total"].Value != null)
                    {
                        // One blank price stops the whole update before anything is sent.
                        if (dr.Cells["price"].Value.ToString() == string.Empty)
                        {
                            MetroMessageBox.Show(mainForm, "Please fill up all for price.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                        cg.iuom.barcode = dr.Cells["Barcode"].Value.ToString();
                        cg.item.itemCode = dr.Cells["ItemCode"].Value.ToString();
                        cg.item.description = dr.Cells["itemDescription"].Value.ToString();
                        cg.uom.uomCode = dr.Cells["uomCode"].Value.ToString();
                        cg.uom.uomdescription = dr.Cells["uomDescription"].Value.ToString();
                        cg.quantity = decimal.Parse(dr.Cells["quantity"].Value.ToString());
                        cg.iuom.cost = decimal.Parse(dr.Cells["Cost"].Value.ToString());
                        cg.iuom.sellingPrice = decimal.Parse(dr.Cells["price"].Value.ToString());
                        cg.detailTotal = decimal.Parse(dr.Cells["total"].Value.ToString());
                        cg.iuom.conversion = decimal.Parse(dr.Cells["conversion"].Value.ToString());
                        cg.iuom.totalConversion = decimal.Parse(dr.Cells["totalConversion"].Value.ToString());
                        // Existing lines carry their stored detail number; lines added in edit
                        // mode carry 0 from setGetItemResult.
                        cg.detailNum = int.Parse(dr.Cells["detailNum"].EditedFormattedValue.ToString());
                        listCG.Add(cg);
                    }
                    // Header fields are written onto each row object; the one passed to the update
                    // is the object from the last loop pass, which with adding enabled is the
                    // placeholder row.
                    cg.customer.member.MemberId = txtMemberCode.Text;
                    cg.customer.member.PersonName.FirstName = lblMemberName.Text;
                    cg.transNum = int.Parse(lblTransNum.Text);
                    cg.paiwi.batch = cmbBatch.Text;
                    cg.paiwi.type = cmblrType.Text;
                    cg.reference = lblReference.Text;
                    cg.transDate = dtpDate.Value;
                    // The total box holds invariant text such as "1,234.50", which is parsed back
                    // here.
                    cg.total = decimal.Parse(txtTotal.Text);
                    cg.remarks = txtRemarks.Text;
                    cg.signatory = txtSignatory.Text;
                }
                string message = "";

                if (btnSave.Text == "UPDATE")
                {
                    int transnum = 0;
                    // Deleted detail numbers collected in dgvReceiving_UserDeletingRow go with the
                    // update so removed lines are dropped from the stored transaction.
                    if (transAdapterCG.updateContractCrowing(cg, listCG, listDetailNum, out message, out transnum))
                    {
                        MetroMessageBox.Show(mainForm, "Transaction saved.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        clearForm();
                    }
                    else
                    {
                        MetroMessageBox.Show(mainForm, "Failed to record transaction.\n" + message, "Result", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        private void executeSave()
        {
            // Nothing is saved unless the user confirms with Yes.
            if (MetroMessageBox.Show(mainForm, "Save transaction as " + this.cmbTranstype.Text + "?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                saveContractGrowing();
            }
        }

        /// <summary>
        /// Uses non-short-circuit &amp; so every check runs: each missing field turns its label red
        /// in one pass, and focus ends on the last failing field in this order.
        /// </summary>
        private bool validateForm()
        {
            return
                this.checkMemberIDIfEmpty() &
                this.checkMemberNameIfEmpty() &
                this.checkLrbatch() &
                this.checkLrType() &
                this.checkdatagrid() &
                this.checkSignatoryIfEmpty();
        }

        /// <summary>
        /// Adding is switched off while counting so the new-row placeholder is not counted: a grid
        /// with only the placeholder counts 0 and is refused; adding is switched back on in both
        /// branches.
        /// </summary>
        private bool checkdatagrid()
        {
            dgvReceiving.CurrentCell = null;
            dgvReceiving.AllowUserToAddRows = false;
            if (dgvReceiving.Rows.Count != 0 && dgvReceiving.Rows != null)
            {
                dgvReceiving.AllowUserToAddRows = true;
                return true;
            }
            else
            {
                dgvReceiving.AllowUserToAddRows = true;
                MetroMessageBox.Show(mainForm, "Fill up required fields and atleast 1 items in worksheet)", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        private bool checkMemberIDIfEmpty()
        {
            if (txtMemberCode.Text == "")
            {
                lblMemberCode.ForeColor = Color.Red;
                txtMemberCode.Focus();
                return false;
            }
            else
            {
                lblMemberCode.ForeColor = Color.Black;
                return true;
            }
        }

        private bool checkMemberNameIfEmpty()
        {
            if (lblMemberName.Text == "")
            {
                lblName.ForeColor = Color.Red;
                lblMemberName.Focus();
                return false;
            }
            else
            {
                lblName.ForeColor = Color.Black;
                return true;
            }
        }

        private bool checkLrbatch()
        {
            // The batch combo is reported through lblIRreference, the label captioned as the
            // batch.
            if (cmbBatch.Text == "")
            {
                lblIRreference.ForeColor = Color.Red;
                cmbBatch.Focus();
                return false;
            }
            else
            {
                lblIRreference.ForeColor = Color.Black;
                return true;
            }
        }

        private bool checkLrType()
        {
            if (cmblrType.Text == "")
            {
                lblLrType.ForeColor = Color.Red;
                cmblrType.Focus();
                return false;
            }
            else
            {
                lblLrType.ForeColor = Color.Black;
                return true;
            }
        }

        private bool checkSignatoryIfEmpty()
        {
            if (txtSignatory.Text == "")
            {
                lblSignatory.ForeColor = Color.Red;
                txtSignatory.Focus();
                return false;
            }
            else
            {
                lblSignatory.ForeColor = Color.Black;
                return true;
            }
        }

        /// <summary>
        /// Builds and registers a new transaction: the grid lines come from
        /// ContractGrowing.transferItemsToList, which reports "transfered" on success or otherwise
        /// names the missing field, and the header comes from the controls and the login codes.
        /// </summary>
        private void saveContractGrowing()
        {
            ContractGrowing cg = null;
            transAdapterCG = new TransactionAdapterContractGrowing();

            List<ContractGrowing> listCG = new List<ContractGrowing>();
            string message = null;
            listCG = ContractGrowing.transferItemsToList(dgvReceiving, out message);
            if (message.ToString() != "transfered")
            {
                // Example: a message of "Quantity" is shown as "Quantity is required." and nothing
                // is saved.
                MetroMessageBox.Show(mainForm, "Transaction failed.\n " + message.ToString() + " is required.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            cg = new ContractGrowing();
            cg.segment = new Segment();
            cg.segment.bsegment = new BusinessSegments();
            cg.segment.bsegment.branch = new Branch();
            cg.customer = new Member();
            cg.paiwi = new GARVEREL.Sales.Paiwi.Class.Paiwi();
            cg.customer.member = new Member();
            cg.customer.member.PersonName = new Name();
            cg.customer.member.PersonAddress = new Address();
            cg.coa = new ChartOfAccount();
            cg.customer.member.MemberId = txtMemberCode.Text;
            cg.customer.member.PersonName.FirstName = lblMemberName.Text;
            cg.customerType = "Member";
            cg.transType = cmbTranstype.Text;
            cg.paiwi.batch = cmbBatch.Text;
            cg.paiwi.type = cmblrType.Text;
            cg.total = decimal.Parse(txtTotal.Text);
            // Amount received is always recorded as zero from this form.
            cg.amountReceived = decimal.Zero;
            cg.segment.segmentCode = segmentCode;
            cg.segment.bsegment.bussinessSegmentCode = bsegmentCode;
            cg.segment.bsegment.branch.branchCode = branchCode;
            // Empty for a plain entry; during a cancellation it holds the reference of the
            // document being cancelled.
            cg.crossReference = txtCrossReference.Text;
            // Sends the checked state of the "No effect on Inventory" box.
            cg.NoEffectOnInventory = chkEffectInInventory.Checked;
            cg.transDate = dtpDate.Value;
            cg.remarks = txtRemarks.Text;
            cg.signatory = txtSignatory.Text;
            message = "";
            int transnum = 0;
            if (transAdapterCG.registerContractGrowing(cg, listCG, out message, out transnum))
            {
                MetroMessageBox.Show(mainForm, "Transaction saved.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // printInvoice also clears the form, so the clearForm call after it repeats the
                // same reset.
                printInvoice(transnum);
                this.clearForm();
            }
            else
            {
                MetroMessageBox.Show(mainForm, "Transaction failed.\n" + message, "Result", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Shows the receipt modally for the given number, then resets the form for a new entry.
        /// </summary>
        public void printInvoice(int transNum)
        {
            showReport(transNum);
            clearForm();
        }

        private void showReport(int transNum)
        {
            // The receipt report path is relative, and the transaction number is passed as text.
            frmReceipt loadReceipt = new frmReceipt(transNum.ToString(), @"pos\POSReceipt.rpt");
            loadReceipt.ShowDialog();
        }

        /// <summary>
        /// Returns the form to new-entry state: member, type, batch, references, totals and flags
        /// cleared, the type list reloaded without "Cancelled Document", only Next and Previous in
        /// the menu, and the button back to SAVE.
        /// </summary>
        private void clearForm()
        {
            lblTransNum.Text = "";
            txtMemberCode.Text = "";
            lblMemberName.Text = "-";
            cmbBatch.DataSource = null;
            cmbBatch.SelectedIndex = -1;
            cmblrType.DataSource = null;
            cmblrType.SelectedIndex = -1;
            setTransTypeCMB(module, "<> 'Cancelled Document'");
            txtCrossReference.Text = "";
            txtRemarks.Text = "";
            txtTotal.Text = "0.00";
            labelStatus.Text = "";
            chkEffectInInventory.Checked = false;
            lblAuthorizedName.Text = "";
            lblAuthorizedName.Visible = false;
            labelAuthorizeBy.Visible = false;
            setContextMenu();
            clearDatagridView();
            // The date moves to now, which stays within MaxDate set in the constructor.
            dtpDate.Value = DateTime.Now;
            cmblrType.Enabled = true;
            cmbBatch.Enabled = true;
            txtReference.Text = "";
            txtReference.Visible = false;
            lblReference.Text = "-";
            lblIRreference.Visible = true;
            lblTransNum.Visible = false;
            txtReference.Text = "";
            txtSignatory.Text = "";
            btnSave.Text = "SAVE";
            btnSave.Enabled = true;
        }

        /// <summary>
        /// The data source is removed before clearing because the rows of a bound grid cannot be
        /// cleared directly.
        /// </summary>
        private void clearDatagridView()
        {
            dgvReceiving.DataSource = null;
            dgvReceiving.Rows.Clear();
            dgvReceiving.Refresh();
        }

        /// <summary>
        /// Passes the loaded number with operand "&gt;"; with nothing loaded it behaves as
        /// Previous. The int.Parse round trip turns text such as "0012" into "12".
        /// </summary>
        public void btnNext_Click(object sender, EventArgs e)
        {
            if (lblTransNum.Text != "")
            {
                getCGTransaction(int.Parse(lblTransNum.Text).ToString(), "DESC", ">");
            }
            else
            {
                btnPrev_Click(sender, e);
            }
        }

        /// <summary>
        /// Passes the loaded number, possibly empty, with operand "&lt;" and re-enables Next.
        /// </summary>
        public void btnPrev_Click(object sender, EventArgs e)
        {
            getCGTransaction(lblTransNum.Text, "DESC", "<");
            btnNext.Enabled = true;
        }

        /// <summary>
        /// Makes a loaded transaction read-only by blocking added and deleted rows and locking
        /// every column.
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
            dgvReceiving.Columns["Cost"].ReadOnly = true;
            dgvReceiving.Columns["total"].ReadOnly = true;
            dgvReceiving.Columns["quantity"].ReadOnly = true;
            dgvReceiving.Columns["accountCode"].ReadOnly = true;
            dgvReceiving.Columns["conversion"].ReadOnly = true;
            dgvReceiving.Columns["totalConversion"].ReadOnly = true;
        }

        /// <summary>
        /// Edit of a loaded transaction: reloads the item filters for the shown type and rebuilds
        /// the picker, then allows adding and deleting rows; description, unit and conversion stay
        /// locked because they come from the item lookup.
        /// </summary>
        private void editMode()
        {
            try
            {
                btnSave.Enabled = true;
                transAdapterCG = new TransactionAdapterContractGrowing();
                ttype = new TransType();
                dgvReceiving.AllowUserToAddRows = true;
                // While browsing, the combo is bound to the type table, so SelectedValue is the
                // transType code of the loaded type.
                ttype = transAdapterCG.GetTransactionFilter(cmbTranstype.SelectedValue.ToString());
                selectItem = new frmSelectItem(module, ttype.ItemFilter, ttype.UomFilter);
                dgvReceiving.AllowUserToDeleteRows = true;
                dgvReceiving.Columns["Barcode"].ReadOnly = false;
                dgvReceiving.Columns["ItemCode"].ReadOnly = false;
                dgvReceiving.Columns["itemDescription"].ReadOnly = true;
                dgvReceiving.Columns["uomCode"].ReadOnly = true;
                dgvReceiving.Columns["uomDescription"].ReadOnly = true;
                dgvReceiving.Columns["price"].ReadOnly = false;
                dgvReceiving.Columns["Cost"].ReadOnly = false;
                dgvReceiving.Columns["total"].ReadOnly = false;
                dgvReceiving.Columns["quantity"].ReadOnly = false;
                dgvReceiving.Columns["accountCode"].ReadOnly = false;
                dgvReceiving.Columns["conversion"].ReadOnly = true;
                dgvReceiving.Columns["totalConversion"].ReadOnly = true;
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
        }

        #endregion

        #region CONTEXT MENU

        /// <summary>
        /// Menu for a loaded transaction; Edit is offered only for Veterinary Slip, judged by the
        /// loaded header.
        /// </summary>
        private void setContextMenu(string cancelDocument)
        {
            ContextMenuStrip cms = new ContextMenuStrip();
            ToolStripMenuItem menuNext = new ToolStripMenuItem("Next");
            ToolStripMenuItem menuPrevious = new ToolStripMenuItem("Previous");
            ToolStripMenuItem menuCancel = new ToolStripMenuItem("Cancel Document");
            ToolStripMenuItem menuEdit = new ToolStripMenuItem("Edit Document");
            menuNext.Click += new EventHandler(menuNext_Click);
            menuPrevious.Click += new EventHandler(menuPrev_Click);
            menuCancel.Click += new EventHandler(menuCancel_Click);
            menuEdit.Click += new EventHandler(menuEdit_Click);
            // Reads contractGrowing, so this must run after a transaction has been loaded.
            if (contractGrowing.transType == "Veterinary Slip")
            {
                cms.Items.AddRange(new ToolStripItem[] { menuNext, menuPrevious, menuCancel, menuEdit });
            }
            else
            {
                cms.Items.AddRange(new ToolStripItem[] { menuNext, menuPrevious, menuCancel });
            }
            this.ContextMenuStrip = cms;
        }

        private void menuCancel_Click(object sender, EventArgs e)
        {
            cancelDocument();
        }

        /// <summary>
        /// Edit mode opens only if the adapter allows it for this reference and date; the warning
        /// text gives the rule as seven days from the transaction.
        /// </summary>
        private void menuEdit_Click(object sender, EventArgs e)
        {
            try
            {
                transAdapter = new TransactionAdapter();
                if (transAdapter.AllowEditWithinSevenDays(ProcessModule.CG, lblReference.Text, dtpDate.Value.ToString("yyyy-MM-dd")))
                {
                    editMode();
                }
                else
                {
                    MetroMessageBox.Show(this, "Unable to proceed. Update is only allowed within seven days of transaction.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch(Exception ex)
            {
                MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
        }

        /// <summary>
        /// Turns the loaded transaction into a new "Cancelled Document" entry: the old reference
        /// moves into the cross reference, number and reference are cleared, and navigation is
        /// locked, so SAVE takes the cross-reference path in btnSave_Click; member and grid keep
        /// their loaded values and are saved as the new document's lines.
        /// </summary>
        private void cancelDocument()
        {
            try
            {
                transAdapter = new TransactionAdapter();

                // Cancellation is allowed only when the adapter accepts this reference and date;
                // the warning gives the rule as the day of the transaction.
                if (transAdapter.AllowCancelTodayWithinToday(ProcessModule.CG, lblReference.Text, dtpDate.Value.ToString("yyyy-MM-dd")))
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
                    dtpDate.Value = DateTime.Now;
                    cmblrType.Enabled = false;
                    cmbBatch.Enabled = false;
                    btnSave.Focus();
                }
                else
                {
                    MetroMessageBox.Show(this, "Unable to proceed. Cancellation is only allowed within the day of transaction.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
        }

        /// <summary>
        /// Binds a one-entry list, key 1 and text "Cancelled Document", so the saved transType is
        /// that text.
        /// </summary>
        private void setCMB()
        {
            Dictionary<int, string> dataCMBTransType = new Dictionary<int, string>();

            dataCMBTransType.Add(1, "Cancelled Document");

            cmbTranstype.DataSource = new BindingSource(dataCMBTransType, null);
            cmbTranstype.DisplayMember = "Value";
            cmbTranstype.ValueMember = "Key";
        }

        /// <summary>
        /// An empty menu removes navigation and cancel options while a cancellation is pending.
        /// </summary>
        private void setContextMenuToNull()
        {
            ContextMenuStrip cms = new ContextMenuStrip();
            cms.Items.AddRange(new ToolStripItem[] { });
            this.ContextMenuStrip = cms;
        }

        private void menuPrev_Click(object sender, EventArgs e)
        {
            this.btnPrev_Click(sender, e);
        }

        private void menuNext_Click(object sender, EventArgs e)
        {
            this.btnNext_Click(sender, e);
        }

        /// <summary>
        /// Default menu for a new entry or a cancelled document: navigation only.
        /// </summary>
        private void setContextMenu()
        {
            ContextMenuStrip cms = new ContextMenuStrip();
            ToolStripMenuItem menuNext = new ToolStripMenuItem("Next");
            ToolStripMenuItem menuPrevious = new ToolStripMenuItem("Previous");
            menuNext.Click += new EventHandler(menuNext_Click);
            menuPrevious.Click += new EventHandler(menuPrev_Click);
            cms.Items.AddRange(new ToolStripItem[] { menuNext, menuPrevious });
            this.ContextMenuStrip = cms;
        }
        #endregion

        #region NAVIGATION

        /// <summary>
        /// Setting activeForm here also lets the next picker selection event act on this form.
        /// </summary>
        public void showSelectedTransaction()
        {
            selectTrans = new frmBrowserTransactions("sapt0", "POS");
            activeForm = true;
            selectTrans.ShowDialog();
        }

        /// <summary>
        /// Loads one stored transaction relative to transNum, in the direction given by operand and
        /// ordered by orderBy, only if any CG or VS record exists; it puts the form in read-only
        /// browse state and fills header, grid and combos.
        /// </summary>
        private void getCGTransaction(string transNum, string orderBy, string operand)
        {
            // MinDate is widened first because assigning an older transaction date below MinDate
            // would throw.
            dtpDate.MinDate = DateTime.Now.AddYears(-250);
            transAdapter = new TransactionAdapter();

            if (transAdapter.checkTableIfHasRecord("sapt0 where transType in ('CG','VS') "))
            {
                // Deletions tracked for a previous transaction must not leak into the one being
                // loaded.
                listDetailNum = new List<int>();
                commandMode = "Search";
                disableGridView();
                btnSave.Enabled = false;
                btnSave.Text = "UPDATE";
                btnNext.Enabled = true;
                transAdapterCG = new TransactionAdapterContractGrowing();
                contractGrowing = new ContractGrowing();
                contractGrowing.segment = new Segment();
                contractGrowing.segment.bsegment = new BusinessSegments();
                contractGrowing.segment.bsegment.branch = new Branch();
                contractGrowing.paiwi = new GARVEREL.Sales.Paiwi.Class.Paiwi();
                contractGrowing.customer = new Customers();
                contractGrowing.customer.member = new Member();
                contractGrowing.customer.member.PersonName = new Name();
                contractGrowing = transAdapterCG.getContractGrowingTransaction(transNum, orderBy, operand);
                setContextMenu("cancel");
                dgvReceiving.AutoGenerateColumns = false;

                // Detail is requested before the zero check; a zero number means nothing was found
                // in that direction, so the call repeats with an empty number and "ASC" and this
                // pass stops.
                dt = transAdapterCG.getContractGrowingDetail(contractGrowing.transNum.ToString());
                if (contractGrowing.transNum == 0) { getCGTransaction("", "ASC", operand); return; }

                foreach (DataGridViewColumn dc in dgvReceiving.Columns)
                {
                    // Each column binds to the detail table field of the same name; with
                    // AutoGenerateColumns off, only the designer columns are shown.
                    dc.DataPropertyName = dc.Name;
                }
                dgvReceiving.DataSource = dt;
                // Filters the type list to the loaded type, so the combo shows and holds only that
                // type.
                setTransTypeCMB(module, "= '" + contractGrowing.transType + "'");
                string _status = "Open";
                // A cancelled flag takes precedence over a "Cancelled Document" type, and both
                // take precedence over a CLOSED status; cancelled ones lose the cancel and edit
                // items.
                if (contractGrowing.cancelled == true)
                {
                    _status = "Cancelled";
                    this.setContextMenu();
                }
                else if (contractGrowing.transType == "Cancelled Document")
                {
                    _status = "Cancelled Document";
                    this.setContextMenu();
                }
                else if (contractGrowing.status == "CLOSED")
                {
                    _status = "Closed";
                }

                if (contractGrowing.transNum == 0) { this.setContextMenu(); }

                labelStatus.Text = _status;
                cmbTranstype.Text = contractGrowing.transType;
                lblTransNum.Text = contractGrowing.transNum.ToString();
                lblReference.Text = contractGrowing.reference;
                txtCrossReference.Text = contractGrowing.crossReference;
                dtpDate.Value = contractGrowing.transDate;
                chkEffectInInventory.Checked = contractGrowing.NoEffectOnInventory;
                txtTotal.Text = string.Format("{0:C}", contractGrowing.total.ToString("N", CultureInfo.InvariantCulture));
                txtRemarks.Text = contractGrowing.remarks;
                txtMemberCode.Text = contractGrowing.customer.member.MemberId;
                lblMemberName.Text = contractGrowing.customer.member.PersonName.FirstName;
                txtSignatory.Text = contractGrowing.signatory;

                lblStatus.Enabled = true;
                txtRemarks.Enabled = true;
                dtpDate.Enabled = false;
                txtReference.Visible = false;
                lblIRreference.Visible = true;
                chkEffectInInventory.Visible = true;
                chkEffectInInventory.Enabled = false;
                if (contractGrowing.transNum == 0) { btnCancel.Enabled = false; }
                // Type and batch lists are replaced by the single stored value so they display it
                // without reloading the member's lists.
                cmblrType.DataSource = null;
                cmblrType.Items.Clear();
                cmblrType.Items.Add(contractGrowing.paiwi.type);
                cmblrType.SelectedIndex = 0;
                cmbBatch.DataSource = null;
                cmbBatch.Items.Clear();
                cmbBatch.Items.Add(contractGrowing.paiwi.batch);
                cmbBatch.SelectedIndex = 0;
            }
        }

        private void cmblrType_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        private void cmbBatch_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Starts with the inventory option cleared and hidden; it is shown again only by a
        /// Veterinary Slip type that allows it or by browsing.
        /// </summary>
        private void frmContractGrowing_Load(object sender, EventArgs e)
        {
            dgvReceiving.DefaultCellStyle.SelectionBackColor = Color.LightGray;
            dgvReceiving.DefaultCellStyle.ForeColor = Color.Black;
            chkEffectInInventoryDisable();
            chkEffectInInventory.Visible = false;
        }

        #region report

        /// <summary>
        /// Prints only when a transaction number is shown.
        /// </summary>
        public void btnPrint_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(lblTransNum.Text))
            {
                showReport(int.Parse(lblTransNum.Text));
            }
        }
        #endregion

        /// <summary>
        /// Looks up the member only for a new entry (no number), a code longer than one character
        /// and no cancellation in progress, so a single-character code such as "7" is ignored.
        /// </summary>
        private void txtMemberCode_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(lblTransNum.Text) && txtMemberCode.Text.Trim().Length > 1 && txtCrossReference.Text.Trim().Length < 1)
            {
                getCustomer(txtMemberCode.Text);
            }
        }

        /// <summary>
        /// Draws a zero-padded row number in each row header: with 120 rows, row 5 is drawn as
        /// "005"; the header widens to fit the text plus 20 pixels and is not narrowed again.
        /// </summary>
        private void dgvReceiving_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            string RowNumber = (e.RowIndex + 1).ToString();
            while (RowNumber.Length < dgv.RowCount.ToString().Length) { RowNumber = "0" + RowNumber; }
            SizeF size = e.Graphics.MeasureString(RowNumber, this.Font);
            if (dgv.RowHeadersWidth < (int)(size.Width + 20)) { dgv.RowHeadersWidth = (int)(size.Width + 20); }
            Brush b = SystemBrushes.ControlText;
            // The number is drawn 15 pixels from the row's left edge and centered vertically in
            // the row.
            e.Graphics.DrawString(RowNumber, dgv.Font, b, e.RowBounds.Location.X + 15, e.RowBounds.Location.Y + ((e.RowBounds.Height - size.Height) / 2));
        }

        private void cmbTranstype_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads the allowed inventory types and the item filters for the committed type and clears
        /// any lines already entered, since they were checked against the previous type.
        /// </summary>
        private void cmbTranstype_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                transAdapterCG = new TransactionAdapterContractGrowing();
                ttype = new TransType();
                noeffectinventory = transAdapterCG.GetNoEffectInventory();
                // Adding is turned off while the grid is cleared, so the new-row placeholder is
                // not counted, then turned back on (with no current cell, or Mono adds no new row).
                dgvReceiving.CurrentCell = null;
                dgvReceiving.AllowUserToAddRows = false;
                ttype = transAdapterCG.GetTransactionFilter(cmbTranstype.SelectedValue.ToString());
                if (dgvReceiving.Rows.Count != 0 && dgvReceiving.Rows != null)
                {
                    clearDatagridView();
                    // Recomputes the total after clearing so the total box shows zero rather than
                    // the old sum.
                    computeTotal();
                }
                dgvReceiving.AllowUserToAddRows = true;

                // Contract Growing locks the date to now and hides the inventory option.
                if (cmbTranstype.Text == "Contract Growing")
                {
                    chkEffectInInventory.Visible = false;
                    chkEffectInInventory.Enabled = false;
                    chkEffectInInventoryDisable();
                    lblIRreference.Visible = true;
                    txtReference.Visible = false;
                    dtpDate.Enabled = false;
                    dtpDate.Value = DateTime.Now;
                }
                else if (cmbTranstype.Text == "Veterinary Slip")
                {
                    // A Veterinary Slip listed in noeffectinventory shows the option checked and
                    // locked and lets the date be changed; otherwise the option stays hidden.
                    if (noeffectinventory.ContainsKey(cmbTranstype.Text) == true)
                    {
                        // Checking the box raises CheckedChanged, so a user without canAuthorize
                        // is shown the authorization dialog at this point, and a refusal unchecks
                        // it again.
                        chkEffectInInventoryEnable();
                        lblIRreference.Visible = true;
                        txtReference.Visible = false;
                        dtpDate.Enabled = true;
                    }
                    else
                    {
                        chkEffectInInventoryDisable();
                        chkEffectInInventory.Visible = false;
                    }
                }
                else
                {
                    chkEffectInInventoryDisable();
                    chkEffectInInventory.Visible = false;
                }
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(mainForm, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void dgvReceiving_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            // Keeps the grand total in step after a row is removed.
            computeTotal();
        }

        /// <summary>
        /// The grid reuses its editing text box across cells, so both key filters are detached
        /// first and only the one for the current column is attached; without the removal filters
        /// would pile up and act on other columns.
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
            else if (dgvReceiving.CurrentCell.ColumnIndex == dgvReceiving.Columns["quantity"].Index
                    || dgvReceiving.CurrentCell.ColumnIndex == dgvReceiving.Columns["price"].Index)
            {
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(quantity_KeyPress);
                }
            }
        }

        /// <summary>
        /// Used for both quantity and price: only digits, control keys and a single point pass, so
        /// after "12.5" a second "." is rejected.
        /// </summary>
        void quantity_KeyPress(object sender, KeyPressEventArgs e)
        {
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

        /// <summary>
        /// Blocks spaces in barcode input and lets every other key through.
        /// </summary>
        void barcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ')
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        private void cmblrType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            getLrBatch();
        }

        /// <summary>
        /// Loads the batches for the member and committed type, with none selected so the user must
        /// pick one.
        /// </summary>
        private void getLrBatch()
        {
            if (!string.IsNullOrEmpty(cmblrType.Text))
            {
                cmbBatch.DataSource = AdapterPaiwi.getPaiwiLrBatch(txtMemberCode.Text, cmblrType.Text);
                cmbBatch.DisplayMember = "lrBatch";
                cmbBatch.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Each tick resets the date to the current time.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            dtpDate.Value = DateTime.Now;
        }

        /// <summary>
        /// Turning the inventory option on needs canAuthorize or a second user's authorization; the
        /// authorizer is shown and back-dating up to seven days is allowed: at noon, MinDate
        /// becomes noon seven days earlier. A refusal or unchecking resets everything.
        /// </summary>
        private void chkEffectInInventory_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEffectInInventory.Checked == true)
            {
                if (canAuthorize)
                {
                    labelAuthorizeBy.Visible = true;
                    lblAuthorizedName.Visible = true;
                    // With canAuthorize, the current user's id is shown as the authorizer.
                    lblAuthorizedName.Text = frmLogin.idUser.ToString();
                    dtpDate.MinDate = DateTime.Now.AddDays(-7);
                }
                else
                {
                    frmAuthorization f = new frmAuthorization(formName);
                    f.ShowDialog();
                    if (frmAuthorization.authorized)
                    {
                        labelAuthorizeBy.Visible = true;
                        lblAuthorizedName.Visible = true;
                        lblAuthorizedName.Text = frmAuthorization.username.ToString();
                        dtpDate.MinDate = DateTime.Now.AddDays(-7);
                    }
                    else
                    {
                        MetroMessageBox.Show(mainForm, "Not authorized for ." + chkEffectInInventory.Text, "Result", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.chkEffectInInventoryDisable();
                    }
                }
            }
            else
            {
                this.chkEffectInInventoryDisable();
            }
        }

        /// <summary>
        /// Unchecks the option, hides the authorizer and restores the wide MinDate; when the box
        /// was checked, unchecking raises CheckedChanged, which calls this again with no further
        /// change.
        /// </summary>
        private void chkEffectInInventoryDisable()
        {
            chkEffectInInventory.Checked = false;
            labelAuthorizeBy.Visible = false;
            lblAuthorizedName.Visible = false;
            lblAuthorizedName.Text = "";
            lblIRreference.Visible = true;
            dtpDate.MinDate = DateTime.Now.AddYears(-250);
        }

        /// <summary>
        /// Shows the option checked and locked so the user cannot clear it for this type.
        /// </summary>
        private void chkEffectInInventoryEnable()
        {
            chkEffectInInventory.Visible = true;
            chkEffectInInventory.Checked = true;
            chkEffectInInventory.Enabled = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void dgvReceiving_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            // Recomputes the total when the placeholder becomes a real row.
            computeTotal();
        }

        /// <summary>
        /// Records the detail number of each row the user deletes for executeUpdate; new lines and
        /// unparseable values record 0 via TryParse.
        /// </summary>
        private void dgvReceiving_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            int CurrentIndex = e.Row.Index;
            int detailNum = 0;
            int.TryParse(dgvReceiving.Rows[CurrentIndex].Cells["detailNum"].EditedFormattedValue.ToString(), out detailNum);
            listDetailNum.Add(detailNum);
        }

        private void metroPanel3_Paint(object sender, PaintEventArgs e)
        {

        }

        private void lblSignatory_Click(object sender, EventArgs e)
        {

        }

        #region DESIGNER

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Column Name values set here are the string keys used throughout (Cells["total"] and so
        /// on) and, when browsing, the names bound to the detail table fields.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            this.metroPanel2 = new MetroPanel();
            this.btnPrint = new MetroButton();
            this.btnCancel = new MetroButton();
            this.btnPrev = new MetroButton();
            this.btnNext = new MetroButton();
            this.btnNew = new MetroButton();
            this.lblIRreference = new MetroLabel();
            this.dtpDate = new DateTimePicker();
            this.labelStatus = new MetroLabel();
            this.lblStatus = new MetroLabel();
            this.cmbTranstype = new MetroComboBox();
            this.btnSave = new MetroButton();
            this.txtTotal = new MetroTextBox();
            this.metroLabel3 = new MetroLabel();
            this.metroLabel2 = new MetroLabel();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.txtRemarks = new MetroTextBox();
            this.dgvReceiving = new MetroGrid();
            this.Barcode = new DataGridViewTextBoxColumn();
            this.ItemCode = new DataGridViewTextBoxColumn();
            this.itemDescription = new DataGridViewTextBoxColumn();
            this.uomCode = new DataGridViewTextBoxColumn();
            this.uomDescription = new DataGridViewTextBoxColumn();
            this.quantity = new DataGridViewTextBoxColumn();
            this.price = new DataGridViewTextBoxColumn();
            this.Cost = new DataGridViewTextBoxColumn();
            this.total = new DataGridViewTextBoxColumn();
            this.accountCode = new DataGridViewTextBoxColumn();
            this.warehouse = new DataGridViewComboBoxColumn();
            this.conversion = new DataGridViewTextBoxColumn();
            this.totalConversion = new DataGridViewTextBoxColumn();
            this.maxQTY = new DataGridViewTextBoxColumn();
            this.detailNum = new DataGridViewTextBoxColumn();
            this.lblLrType = new MetroLabel();
            this.txtMemberCode = new MetroTextBox();
            this.lblMemberCode = new MetroLabel();
            this.metroLabel5 = new MetroLabel();
            this.metroLabel4 = new MetroLabel();
            this.lblName = new MetroLabel();
            this.lblMemberName = new MetroLabel();
            this.metroLabel15 = new MetroLabel();
            this.lblCgoReference = new MetroLabel();
            this.cmblrType = new MetroComboBox();
            this.cmbBatch = new MetroComboBox();
            this.lblReference = new MetroLabel();
            this.lblTransNum = new MetroLabel();
            this.chkEffectInInventory = new MetroCheckBox();
            this.txtCrossReference = new MetroTextBox();
            this.metroLabel1 = new MetroLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.labelAuthorizeBy = new MetroLabel();
            this.lblAuthorizedName = new MetroLabel();
            this.metroPanel1 = new MetroPanel();
            this.metroPanel5 = new MetroPanel();
            this.btnClose = new MetroButton();
            this.metroPanel4 = new MetroPanel();
            this.metroPanel3 = new MetroPanel();
            this.lblSignatory = new MetroLabel();
            this.txtSignatory = new MetroTextBox();
            this.txtReference = new MetroTextBox();
            this.metroPanel2.SuspendLayout();
            ((ISupportInitialize)(this.dgvReceiving)).BeginInit();
            this.metroPanel1.SuspendLayout();
            this.metroPanel5.SuspendLayout();
            this.metroPanel4.SuspendLayout();
            this.metroPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroPanel2
            // 
            this.metroPanel2.Controls.Add(this.btnPrint);
            this.metroPanel2.Controls.Add(this.btnCancel);
            this.metroPanel2.Controls.Add(this.btnPrev);
            this.metroPanel2.Controls.Add(this.btnNext);
            this.metroPanel2.Controls.Add(this.btnNew);
            this.metroPanel2.HorizontalScrollbarBarColor = true;
            this.metroPanel2.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel2.HorizontalScrollbarSize = 12;
            this.metroPanel2.Location = new Point(173, 4);
            this.metroPanel2.Margin = new Padding(4);
            this.metroPanel2.Name = "metroPanel2";
            this.metroPanel2.Size = new Size(543, 52);
            this.metroPanel2.TabIndex = 101;
            this.metroPanel2.VerticalScrollbarBarColor = true;
            this.metroPanel2.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel2.VerticalScrollbarSize = 13;
            this.metroPanel2.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = AnchorStyles.Top;
            this.btnPrint.Location = new Point(471, 7);
            this.btnPrint.Margin = new Padding(4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(88, 41);
            this.btnPrint.TabIndex = 60;
            this.btnPrint.Text = "PRINT";
            this.btnPrint.UseSelectable = true;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Top;
            this.btnCancel.Enabled = false;
            this.btnCancel.Location = new Point(83, 4);
            this.btnCancel.Margin = new Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(88, 41);
            this.btnCancel.TabIndex = 58;
            this.btnCancel.Text = "CANCEL";
            this.btnCancel.UseSelectable = true;
            // 
            // btnPrev
            // 
            this.btnPrev.Anchor = AnchorStyles.Top;
            this.btnPrev.Location = new Point(229, 4);
            this.btnPrev.Margin = new Padding(4);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new Size(52, 41);
            this.btnPrev.TabIndex = 14;
            this.btnPrev.Text = "<-";
            this.btnPrev.UseSelectable = true;
            this.btnPrev.Click += new EventHandler(this.btnPrev_Click);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = AnchorStyles.Top;
            this.btnNext.Location = new Point(292, 4);
            this.btnNext.Margin = new Padding(4);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(52, 41);
            this.btnNext.TabIndex = 57;
            this.btnNext.Text = "->";
            this.btnNext.UseSelectable = true;
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = AnchorStyles.Top;
            this.btnNew.Location = new Point(352, 4);
            this.btnNew.Margin = new Padding(4);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(88, 41);
            this.btnNew.TabIndex = 59;
            this.btnNew.Text = "NEW";
            this.btnNew.UseSelectable = true;
            this.btnNew.Visible = false;
            // 
            // lblIRreference
            // 
            this.lblIRreference.AutoSize = true;
            this.lblIRreference.Location = new Point(416, 116);
            this.lblIRreference.Margin = new Padding(4, 0, 4, 0);
            this.lblIRreference.Name = "lblIRreference";
            this.lblIRreference.Size = new Size(77, 20);
            this.lblIRreference.TabIndex = 98;
            this.lblIRreference.Text = "Paiwi Batch";
            this.lblIRreference.UseCustomBackColor = true;
            this.lblIRreference.UseCustomForeColor = true;
            // 
            // dtpDate
            // 
            this.dtpDate.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.dtpDate.Enabled = false;
            this.dtpDate.Font = new Font("Segoe UI", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpDate.Format = DateTimePickerFormat.Short;
            this.dtpDate.Location = new Point(873, 38);
            this.dtpDate.Margin = new Padding(4);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new Size(200, 30);
            this.dtpDate.TabIndex = 96;
            // 
            // labelStatus
            // 
            this.labelStatus.Anchor = AnchorStyles.Top;
            this.labelStatus.FontWeight = MetroLabelWeight.Regular;
            this.labelStatus.ForeColor = Color.Red;
            this.labelStatus.Location = new Point(845, 12);
            this.labelStatus.Margin = new Padding(4, 0, 4, 0);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new Size(192, 26);
            this.labelStatus.TabIndex = 95;
            this.labelStatus.UseCustomForeColor = true;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new Point(785, 15);
            this.lblStatus.Margin = new Padding(4, 0, 4, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(52, 20);
            this.lblStatus.TabIndex = 94;
            this.lblStatus.Text = "Status :";
            // 
            // cmbTranstype
            // 
            this.cmbTranstype.FontSize = MetroComboBoxSize.Small;
            this.cmbTranstype.FormattingEnabled = true;
            this.cmbTranstype.ItemHeight = 21;
            this.cmbTranstype.Items.AddRange(new object[] {
            "Receiving",
            "Trade Deals"});
            this.cmbTranstype.Location = new Point(173, 80);
            this.cmbTranstype.Margin = new Padding(4);
            this.cmbTranstype.Name = "cmbTranstype";
            this.cmbTranstype.Size = new Size(218, 27);
            this.cmbTranstype.TabIndex = 69;
            this.cmbTranstype.UseSelectable = true;
            this.cmbTranstype.SelectedIndexChanged += new EventHandler(this.cmbTranstype_SelectedIndexChanged);
            this.cmbTranstype.SelectionChangeCommitted += new EventHandler(this.cmbTranstype_SelectionChangeCommitted);
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(808, 69);
            this.btnSave.Margin = new Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(88, 41);
            this.btnSave.TabIndex = 79;
            this.btnSave.Text = "SAVE";
            this.btnSave.UseSelectable = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // txtTotal
            // 
            this.txtTotal.CustomButton.Image = null;
            this.txtTotal.CustomButton.Location = new Point(222, 2);
            this.txtTotal.CustomButton.Margin = new Padding(4);
            this.txtTotal.CustomButton.Name = "";
            this.txtTotal.CustomButton.Size = new Size(23, 23);
            this.txtTotal.CustomButton.Style = MetroColorStyle.Blue;
            this.txtTotal.CustomButton.TabIndex = 1;
            this.txtTotal.CustomButton.Theme = MetroThemeStyle.Light;
            this.txtTotal.CustomButton.UseSelectable = true;
            this.txtTotal.CustomButton.Visible = false;
            this.txtTotal.Enabled = false;
            this.txtTotal.Lines = new string[] {
        "0.00"};
            this.txtTotal.Location = new Point(781, 14);
            this.txtTotal.Margin = new Padding(4);
            this.txtTotal.MaxLength = 32767;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.PasswordChar = '\0';
            this.txtTotal.ScrollBars = ScrollBars.None;
            this.txtTotal.SelectedText = "";
            this.txtTotal.SelectionLength = 0;
            this.txtTotal.SelectionStart = 0;
            this.txtTotal.ShortcutsEnabled = true;
            this.txtTotal.Size = new Size(248, 28);
            this.txtTotal.TabIndex = 92;
            this.txtTotal.Text = "0.00";
            this.txtTotal.TextAlign = HorizontalAlignment.Right;
            this.txtTotal.UseSelectable = true;
            this.txtTotal.WaterMarkColor = Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtTotal.WaterMarkFont = new Font("Segoe UI", 12F, FontStyle.Italic, GraphicsUnit.Pixel);
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.FontWeight = MetroLabelWeight.Bold;
            this.metroLabel3.Location = new Point(659, 14);
            this.metroLabel3.Margin = new Padding(4, 0, 4, 0);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new Size(44, 20);
            this.metroLabel3.TabIndex = 91;
            this.metroLabel3.Text = "Total";
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new Point(29, 11);
            this.metroLabel2.Margin = new Padding(4, 0, 4, 0);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new Size(62, 20);
            this.metroLabel2.TabIndex = 90;
            this.metroLabel2.Text = "Remarks";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new Size(20, 20);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(61, 4);
            // 
            // txtRemarks
            // 
            this.txtRemarks.CustomButton.Image = null;
            this.txtRemarks.CustomButton.Location = new Point(441, 1);
            this.txtRemarks.CustomButton.Margin = new Padding(4);
            this.txtRemarks.CustomButton.Name = "";
            this.txtRemarks.CustomButton.Size = new Size(67, 67);
            this.txtRemarks.CustomButton.Style = MetroColorStyle.Blue;
            this.txtRemarks.CustomButton.TabIndex = 1;
            this.txtRemarks.CustomButton.Theme = MetroThemeStyle.Light;
            this.txtRemarks.CustomButton.UseSelectable = true;
            this.txtRemarks.CustomButton.Visible = false;
            this.txtRemarks.Lines = new string[0];
            this.txtRemarks.Location = new Point(29, 41);
            this.txtRemarks.Margin = new Padding(4);
            this.txtRemarks.MaxLength = 100;
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.PasswordChar = '\0';
            this.txtRemarks.ScrollBars = ScrollBars.None;
            this.txtRemarks.SelectedText = "";
            this.txtRemarks.SelectionLength = 0;
            this.txtRemarks.SelectionStart = 0;
            this.txtRemarks.ShortcutsEnabled = true;
            this.txtRemarks.Size = new Size(509, 69);
            this.txtRemarks.TabIndex = 78;
            this.txtRemarks.UseSelectable = true;
            this.txtRemarks.WaterMarkColor = Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtRemarks.WaterMarkFont = new Font("Segoe UI", 12F, FontStyle.Italic, GraphicsUnit.Pixel);
            // 
            // dgvReceiving
            // 
            this.dgvReceiving.AllowUserToResizeRows = false;
            this.dgvReceiving.BackgroundColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvReceiving.BorderStyle = BorderStyle.None;
            this.dgvReceiving.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvReceiving.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.SelectionForeColor = Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvReceiving.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvReceiving.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReceiving.Columns.AddRange(new DataGridViewColumn[] {
            this.Barcode,
            this.ItemCode,
            this.itemDescription,
            this.uomCode,
            this.uomDescription,
            this.quantity,
            this.price,
            this.Cost,
            this.total,
            this.accountCode,
            this.warehouse,
            this.conversion,
            this.totalConversion,
            this.maxQTY,
            this.detailNum});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle2.SelectionForeColor = Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvReceiving.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvReceiving.EnableHeadersVisualStyles = false;
            this.dgvReceiving.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dgvReceiving.GridColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvReceiving.Location = new Point(0, 0);
            this.dgvReceiving.Margin = new Padding(4);
            this.dgvReceiving.Name = "dgvReceiving";
            this.dgvReceiving.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle3.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle3.SelectionForeColor = Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgvReceiving.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvReceiving.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvReceiving.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvReceiving.Size = new Size(1045, 265);
            this.dgvReceiving.Style = MetroColorStyle.Silver;
            this.dgvReceiving.TabIndex = 77;
            this.dgvReceiving.TabStop = false;
            this.dgvReceiving.Theme = MetroThemeStyle.Light;
            this.dgvReceiving.UseCustomBackColor = true;
            this.dgvReceiving.UseCustomForeColor = true;
            this.dgvReceiving.CellLeave += new DataGridViewCellEventHandler(this.dgvReceiving_CellLeave);
            this.dgvReceiving.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dgvReceiving_EditingControlShowing);
            this.dgvReceiving.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dgvReceiving_RowPostPaint);
            this.dgvReceiving.UserAddedRow += new DataGridViewRowEventHandler(this.dgvReceiving_UserAddedRow);
            this.dgvReceiving.UserDeletedRow += new DataGridViewRowEventHandler(this.dgvReceiving_UserDeletedRow);
            this.dgvReceiving.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.dgvReceiving_UserDeletingRow);
            // 
            // Barcode
            // 
            this.Barcode.HeaderText = "Barcode";
            this.Barcode.MaxInputLength = 40;
            this.Barcode.Name = "Barcode";
            // 
            // ItemCode
            // 
            this.ItemCode.HeaderText = "ItemCode";
            this.ItemCode.MaxInputLength = 20;
            this.ItemCode.Name = "ItemCode";
            // 
            // itemDescription
            // 
            this.itemDescription.HeaderText = "Description";
            this.itemDescription.MaxInputLength = 100;
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.ReadOnly = true;
            // 
            // uomCode
            // 
            this.uomCode.HeaderText = "Uom Code";
            this.uomCode.MaxInputLength = 15;
            this.uomCode.Name = "uomCode";
            this.uomCode.ReadOnly = true;
            this.uomCode.Resizable = DataGridViewTriState.True;
            // 
            // uomDescription
            // 
            this.uomDescription.HeaderText = "Name";
            this.uomDescription.MaxInputLength = 15;
            this.uomDescription.Name = "uomDescription";
            this.uomDescription.ReadOnly = true;
            this.uomDescription.Visible = false;
            // 
            // quantity
            // 
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.TopRight;
            this.quantity.DefaultCellStyle = dataGridViewCellStyle4;
            this.quantity.HeaderText = "Quantity";
            this.quantity.MaxInputLength = 12;
            this.quantity.Name = "quantity";
            this.quantity.Width = 80;
            // 
            // price
            // 
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.TopRight;
            this.price.DefaultCellStyle = dataGridViewCellStyle5;
            this.price.HeaderText = "Price";
            this.price.MaxInputLength = 12;
            this.price.Name = "price";
            this.price.ReadOnly = true;
            // 
            // Cost
            // 
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.TopRight;
            this.Cost.DefaultCellStyle = dataGridViewCellStyle6;
            this.Cost.HeaderText = "Cost";
            this.Cost.MaxInputLength = 12;
            this.Cost.Name = "Cost";
            this.Cost.ReadOnly = true;
            this.Cost.Visible = false;
            // 
            // total
            // 
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.TopRight;
            this.total.DefaultCellStyle = dataGridViewCellStyle7;
            this.total.HeaderText = "Total";
            this.total.MaxInputLength = 12;
            this.total.Name = "total";
            this.total.ReadOnly = true;
            // 
            // accountCode
            // 
            this.accountCode.HeaderText = "Account";
            this.accountCode.MaxInputLength = 100;
            this.accountCode.Name = "accountCode";
            this.accountCode.Visible = false;
            // 
            // warehouse
            // 
            this.warehouse.FlatStyle = FlatStyle.Flat;
            this.warehouse.HeaderText = "Warehouse";
            this.warehouse.Name = "warehouse";
            this.warehouse.Resizable = DataGridViewTriState.True;
            this.warehouse.SortMode = DataGridViewColumnSortMode.Automatic;
            this.warehouse.Visible = false;
            // 
            // conversion
            // 
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.TopRight;
            this.conversion.DefaultCellStyle = dataGridViewCellStyle8;
            this.conversion.HeaderText = "Conversion";
            this.conversion.MaxInputLength = 20;
            this.conversion.Name = "conversion";
            this.conversion.ReadOnly = true;
            // 
            // totalConversion
            // 
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.TopRight;
            this.totalConversion.DefaultCellStyle = dataGridViewCellStyle9;
            this.totalConversion.HeaderText = "Total Conversion";
            this.totalConversion.MaxInputLength = 12;
            this.totalConversion.Name = "totalConversion";
            this.totalConversion.ReadOnly = true;
            // 
            // maxQTY
            // 
            this.maxQTY.HeaderText = "maxQTY";
            this.maxQTY.MaxInputLength = 12;
            this.maxQTY.Name = "maxQTY";
            this.maxQTY.ReadOnly = true;
            this.maxQTY.Visible = false;
            // 
            // detailNum
            // 
            this.detailNum.HeaderText = "detailNum";
            this.detailNum.MaxInputLength = 12;
            this.detailNum.Name = "detailNum";
            this.detailNum.ReadOnly = true;
            this.detailNum.Visible = false;
            // 
            // lblLrType
            // 
            this.lblLrType.AutoSize = true;
            this.lblLrType.Location = new Point(416, 80);
            this.lblLrType.Margin = new Padding(4, 0, 4, 0);
            this.lblLrType.Name = "lblLrType";
            this.lblLrType.Size = new Size(73, 20);
            this.lblLrType.TabIndex = 85;
            this.lblLrType.Text = "Paiwi Type";
            this.lblLrType.UseCustomBackColor = true;
            this.lblLrType.UseCustomForeColor = true;
            // 
            // txtMemberCode
            // 
            this.txtMemberCode.CustomButton.Image = null;
            this.txtMemberCode.CustomButton.Location = new Point(175, 2);
            this.txtMemberCode.CustomButton.Margin = new Padding(4);
            this.txtMemberCode.CustomButton.Name = "";
            this.txtMemberCode.CustomButton.Size = new Size(23, 23);
            this.txtMemberCode.CustomButton.Style = MetroColorStyle.Blue;
            this.txtMemberCode.CustomButton.TabIndex = 1;
            this.txtMemberCode.CustomButton.Theme = MetroThemeStyle.Light;
            this.txtMemberCode.CustomButton.UseSelectable = true;
            this.txtMemberCode.CustomButton.Visible = false;
            this.txtMemberCode.Lines = new string[0];
            this.txtMemberCode.Location = new Point(563, 15);
            this.txtMemberCode.Margin = new Padding(4);
            this.txtMemberCode.MaxLength = 20;
            this.txtMemberCode.Name = "txtMemberCode";
            this.txtMemberCode.PasswordChar = '\0';
            this.txtMemberCode.ScrollBars = ScrollBars.None;
            this.txtMemberCode.SelectedText = "";
            this.txtMemberCode.SelectionLength = 0;
            this.txtMemberCode.SelectionStart = 0;
            this.txtMemberCode.ShortcutsEnabled = true;
            this.txtMemberCode.Size = new Size(201, 28);
            this.txtMemberCode.TabIndex = 2;
            this.txtMemberCode.UseSelectable = true;
            this.txtMemberCode.WaterMarkColor = Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtMemberCode.WaterMarkFont = new Font("Segoe UI", 12F, FontStyle.Italic, GraphicsUnit.Pixel);
            this.txtMemberCode.Leave += new EventHandler(this.txtMemberCode_Leave);
            // 
            // lblMemberCode
            // 
            this.lblMemberCode.AutoSize = true;
            this.lblMemberCode.Location = new Point(416, 15);
            this.lblMemberCode.Margin = new Padding(4, 0, 4, 0);
            this.lblMemberCode.Name = "lblMemberCode";
            this.lblMemberCode.Size = new Size(102, 20);
            this.lblMemberCode.TabIndex = 84;
            this.lblMemberCode.Text = "Member Code:";
            this.lblMemberCode.UseCustomBackColor = true;
            this.lblMemberCode.UseCustomForeColor = true;
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new Point(27, 81);
            this.metroLabel5.Margin = new Padding(4, 0, 4, 0);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new Size(39, 20);
            this.metroLabel5.TabIndex = 81;
            this.metroLabel5.Text = "Type";
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new Point(27, 15);
            this.metroLabel4.Margin = new Padding(4, 0, 4, 0);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new Size(111, 20);
            this.metroLabel4.TabIndex = 80;
            this.metroLabel4.Text = "Transaction No. :";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new Point(416, 47);
            this.lblName.Margin = new Padding(4, 0, 4, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(54, 20);
            this.lblName.TabIndex = 102;
            this.lblName.Text = "Name :";
            this.lblName.UseCustomBackColor = true;
            this.lblName.UseCustomForeColor = true;
            // 
            // lblMemberName
            // 
            this.lblMemberName.AutoSize = true;
            this.lblMemberName.Location = new Point(560, 47);
            this.lblMemberName.Margin = new Padding(4, 0, 4, 0);
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.Size = new Size(15, 20);
            this.lblMemberName.TabIndex = 103;
            this.lblMemberName.Text = "-";
            // 
            // metroLabel15
            // 
            this.metroLabel15.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.metroLabel15.AutoSize = true;
            this.metroLabel15.Location = new Point(799, 46);
            this.metroLabel15.Margin = new Padding(4, 0, 4, 0);
            this.metroLabel15.Name = "metroLabel15";
            this.metroLabel15.Size = new Size(41, 20);
            this.metroLabel15.TabIndex = 104;
            this.metroLabel15.Text = "Date:";
            // 
            // lblCgoReference
            // 
            this.lblCgoReference.AutoSize = true;
            this.lblCgoReference.Location = new Point(27, 49);
            this.lblCgoReference.Margin = new Padding(4, 0, 4, 0);
            this.lblCgoReference.Name = "lblCgoReference";
            this.lblCgoReference.Size = new Size(80, 20);
            this.lblCgoReference.TabIndex = 106;
            this.lblCgoReference.Text = "Reference :";
            this.lblCgoReference.UseCustomForeColor = true;
            // 
            // cmblrType
            // 
            this.cmblrType.FontSize = MetroComboBoxSize.Small;
            this.cmblrType.FormattingEnabled = true;
            this.cmblrType.ItemHeight = 21;
            this.cmblrType.Location = new Point(563, 76);
            this.cmblrType.Margin = new Padding(4);
            this.cmblrType.Name = "cmblrType";
            this.cmblrType.Size = new Size(200, 27);
            this.cmblrType.TabIndex = 1003;
            this.cmblrType.UseSelectable = true;
            this.cmblrType.SelectionChangeCommitted += new EventHandler(this.cmblrType_SelectionChangeCommitted);
            this.cmblrType.SelectedValueChanged += new EventHandler(this.cmblrType_SelectedValueChanged);
            // 
            // cmbBatch
            // 
            this.cmbBatch.FontSize = MetroComboBoxSize.Small;
            this.cmbBatch.FormattingEnabled = true;
            this.cmbBatch.ItemHeight = 21;
            this.cmbBatch.Location = new Point(563, 113);
            this.cmbBatch.Margin = new Padding(4);
            this.cmbBatch.Name = "cmbBatch";
            this.cmbBatch.Size = new Size(200, 27);
            this.cmbBatch.TabIndex = 1002;
            this.cmbBatch.UseSelectable = true;
            this.cmbBatch.SelectedValueChanged += new EventHandler(this.cmbBatch_SelectedValueChanged);
            // 
            // lblReference
            // 
            this.lblReference.AutoSize = true;
            this.lblReference.Location = new Point(173, 50);
            this.lblReference.Margin = new Padding(4, 0, 4, 0);
            this.lblReference.Name = "lblReference";
            this.lblReference.Size = new Size(15, 20);
            this.lblReference.TabIndex = 1004;
            this.lblReference.Text = "-";
            this.lblReference.UseCustomForeColor = true;
            // 
            // lblTransNum
            // 
            this.lblTransNum.Location = new Point(173, 15);
            this.lblTransNum.Margin = new Padding(4, 0, 4, 0);
            this.lblTransNum.Name = "lblTransNum";
            this.lblTransNum.Size = new Size(201, 23);
            this.lblTransNum.TabIndex = 1005;
            this.lblTransNum.UseCustomForeColor = true;
            // 
            // chkEffectInInventory
            // 
            this.chkEffectInInventory.AutoSize = true;
            this.chkEffectInInventory.Enabled = false;
            this.chkEffectInInventory.FontSize = MetroCheckBoxSize.Medium;
            this.chkEffectInInventory.Location = new Point(785, 75);
            this.chkEffectInInventory.Margin = new Padding(4);
            this.chkEffectInInventory.Name = "chkEffectInInventory";
            this.chkEffectInInventory.Size = new Size(173, 20);
            this.chkEffectInInventory.TabIndex = 1007;
            this.chkEffectInInventory.Text = "No effect on Inventory";
            this.chkEffectInInventory.UseSelectable = true;
            this.chkEffectInInventory.Visible = false;
            this.chkEffectInInventory.CheckedChanged += new EventHandler(this.chkEffectInInventory_CheckedChanged);
            // 
            // txtCrossReference
            // 
            this.txtCrossReference.CustomButton.Image = null;
            this.txtCrossReference.CustomButton.Location = new Point(192, 2);
            this.txtCrossReference.CustomButton.Margin = new Padding(4);
            this.txtCrossReference.CustomButton.Name = "";
            this.txtCrossReference.CustomButton.Size = new Size(23, 23);
            this.txtCrossReference.CustomButton.Style = MetroColorStyle.Blue;
            this.txtCrossReference.CustomButton.TabIndex = 1;
            this.txtCrossReference.CustomButton.Theme = MetroThemeStyle.Light;
            this.txtCrossReference.CustomButton.UseSelectable = true;
            this.txtCrossReference.CustomButton.Visible = false;
            this.txtCrossReference.Enabled = false;
            this.txtCrossReference.Lines = new string[0];
            this.txtCrossReference.Location = new Point(173, 116);
            this.txtCrossReference.Margin = new Padding(4);
            this.txtCrossReference.MaxLength = 12;
            this.txtCrossReference.Name = "txtCrossReference";
            this.txtCrossReference.PasswordChar = '\0';
            this.txtCrossReference.ScrollBars = ScrollBars.None;
            this.txtCrossReference.SelectedText = "";
            this.txtCrossReference.SelectionLength = 0;
            this.txtCrossReference.SelectionStart = 0;
            this.txtCrossReference.ShortcutsEnabled = true;
            this.txtCrossReference.Size = new Size(218, 28);
            this.txtCrossReference.TabIndex = 1008;
            this.txtCrossReference.UseSelectable = true;
            this.txtCrossReference.WaterMarkColor = Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtCrossReference.WaterMarkFont = new Font("Segoe UI", 12F, FontStyle.Italic, GraphicsUnit.Pixel);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new Point(27, 116);
            this.metroLabel1.Margin = new Padding(4, 0, 4, 0);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new Size(108, 20);
            this.metroLabel1.TabIndex = 1009;
            this.metroLabel1.Text = "Cross reference";
            this.metroLabel1.UseCustomBackColor = true;
            this.metroLabel1.UseCustomForeColor = true;
            // 
            // timer1
            // 
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // labelAuthorizeBy
            // 
            this.labelAuthorizeBy.AutoSize = true;
            this.labelAuthorizeBy.Location = new Point(785, 102);
            this.labelAuthorizeBy.Margin = new Padding(4, 0, 4, 0);
            this.labelAuthorizeBy.Name = "labelAuthorizeBy";
            this.labelAuthorizeBy.Size = new Size(103, 20);
            this.labelAuthorizeBy.TabIndex = 1010;
            this.labelAuthorizeBy.Text = "Authorized by :";
            this.labelAuthorizeBy.UseCustomBackColor = true;
            this.labelAuthorizeBy.UseCustomForeColor = true;
            this.labelAuthorizeBy.Visible = false;
            // 
            // lblAuthorizedName
            // 
            this.lblAuthorizedName.Location = new Point(785, 121);
            this.lblAuthorizedName.Margin = new Padding(4, 0, 4, 0);
            this.lblAuthorizedName.Name = "lblAuthorizedName";
            this.lblAuthorizedName.Size = new Size(252, 23);
            this.lblAuthorizedName.TabIndex = 1011;
            this.lblAuthorizedName.UseCustomBackColor = true;
            this.lblAuthorizedName.UseCustomForeColor = true;
            this.lblAuthorizedName.Visible = false;
            // 
            // metroPanel1
            // 
            this.metroPanel1.Controls.Add(this.metroPanel5);
            this.metroPanel1.Controls.Add(this.metroPanel4);
            this.metroPanel1.Controls.Add(this.metroPanel3);
            this.metroPanel1.Dock = DockStyle.Fill;
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 12;
            this.metroPanel1.Location = new Point(27, 74);
            this.metroPanel1.Margin = new Padding(4);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new Size(1046, 573);
            this.metroPanel1.TabIndex = 1012;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 13;
            // 
            // metroPanel5
            // 
            this.metroPanel5.BorderStyle = BorderStyle.FixedSingle;
            this.metroPanel5.Controls.Add(this.btnClose);
            this.metroPanel5.Controls.Add(this.metroPanel2);
            this.metroPanel5.Controls.Add(this.metroLabel2);
            this.metroPanel5.Controls.Add(this.txtRemarks);
            this.metroPanel5.Controls.Add(this.metroLabel3);
            this.metroPanel5.Controls.Add(this.btnSave);
            this.metroPanel5.Controls.Add(this.txtTotal);
            this.metroPanel5.Dock = DockStyle.Bottom;
            this.metroPanel5.HorizontalScrollbarBarColor = true;
            this.metroPanel5.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel5.HorizontalScrollbarSize = 12;
            this.metroPanel5.Location = new Point(0, 450);
            this.metroPanel5.Margin = new Padding(4);
            this.metroPanel5.Name = "metroPanel5";
            this.metroPanel5.Size = new Size(1046, 123);
            this.metroPanel5.TabIndex = 79;
            this.metroPanel5.VerticalScrollbarBarColor = true;
            this.metroPanel5.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel5.VerticalScrollbarSize = 13;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Top;
            this.btnClose.Location = new Point(941, 69);
            this.btnClose.Margin = new Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(88, 41);
            this.btnClose.TabIndex = 104;
            this.btnClose.Text = "CLOSE";
            this.btnClose.UseSelectable = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // metroPanel4
            // 
            this.metroPanel4.BorderStyle = BorderStyle.FixedSingle;
            this.metroPanel4.Controls.Add(this.dgvReceiving);
            this.metroPanel4.Dock = DockStyle.Fill;
            this.metroPanel4.HorizontalScrollbarBarColor = true;
            this.metroPanel4.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel4.HorizontalScrollbarSize = 12;
            this.metroPanel4.Location = new Point(0, 188);
            this.metroPanel4.Margin = new Padding(4);
            this.metroPanel4.Name = "metroPanel4";
            this.metroPanel4.Size = new Size(1046, 385);
            this.metroPanel4.TabIndex = 78;
            this.metroPanel4.VerticalScrollbarBarColor = true;
            this.metroPanel4.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel4.VerticalScrollbarSize = 13;
            // 
            // metroPanel3
            // 
            this.metroPanel3.BorderStyle = BorderStyle.FixedSingle;
            this.metroPanel3.Controls.Add(this.lblSignatory);
            this.metroPanel3.Controls.Add(this.txtSignatory);
            this.metroPanel3.Controls.Add(this.txtReference);
            this.metroPanel3.Controls.Add(this.labelAuthorizeBy);
            this.metroPanel3.Controls.Add(this.labelStatus);
            this.metroPanel3.Controls.Add(this.lblAuthorizedName);
            this.metroPanel3.Controls.Add(this.metroLabel4);
            this.metroPanel3.Controls.Add(this.txtCrossReference);
            this.metroPanel3.Controls.Add(this.metroLabel5);
            this.metroPanel3.Controls.Add(this.metroLabel1);
            this.metroPanel3.Controls.Add(this.lblMemberCode);
            this.metroPanel3.Controls.Add(this.chkEffectInInventory);
            this.metroPanel3.Controls.Add(this.txtMemberCode);
            this.metroPanel3.Controls.Add(this.lblTransNum);
            this.metroPanel3.Controls.Add(this.lblLrType);
            this.metroPanel3.Controls.Add(this.lblReference);
            this.metroPanel3.Controls.Add(this.cmbTranstype);
            this.metroPanel3.Controls.Add(this.cmblrType);
            this.metroPanel3.Controls.Add(this.lblStatus);
            this.metroPanel3.Controls.Add(this.cmbBatch);
            this.metroPanel3.Controls.Add(this.lblIRreference);
            this.metroPanel3.Controls.Add(this.lblCgoReference);
            this.metroPanel3.Controls.Add(this.lblName);
            this.metroPanel3.Controls.Add(this.lblMemberName);
            this.metroPanel3.Dock = DockStyle.Top;
            this.metroPanel3.HorizontalScrollbarBarColor = true;
            this.metroPanel3.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel3.HorizontalScrollbarSize = 12;
            this.metroPanel3.Location = new Point(0, 0);
            this.metroPanel3.Margin = new Padding(4);
            this.metroPanel3.Name = "metroPanel3";
            this.metroPanel3.Size = new Size(1046, 188);
            this.metroPanel3.TabIndex = 2;
            this.metroPanel3.VerticalScrollbarBarColor = true;
            this.metroPanel3.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel3.VerticalScrollbarSize = 13;
            this.metroPanel3.Paint += new PaintEventHandler(this.metroPanel3_Paint);
            // 
            // lblSignatory
            // 
            this.lblSignatory.AutoSize = true;
            this.lblSignatory.Location = new Point(414, 151);
            this.lblSignatory.Margin = new Padding(4, 0, 4, 0);
            this.lblSignatory.Name = "lblSignatory";
            this.lblSignatory.Size = new Size(70, 20);
            this.lblSignatory.TabIndex = 1015;
            this.lblSignatory.Text = "Signatory:";
            this.lblSignatory.UseCustomBackColor = true;
            this.lblSignatory.UseCustomForeColor = true;
            this.lblSignatory.Click += new EventHandler(this.lblSignatory_Click);
            // 
            // txtSignatory
            // 
            this.txtSignatory.CustomButton.Image = null;
            this.txtSignatory.CustomButton.Location = new Point(175, 2);
            this.txtSignatory.CustomButton.Margin = new Padding(4);
            this.txtSignatory.CustomButton.Name = "";
            this.txtSignatory.CustomButton.Size = new Size(23, 23);
            this.txtSignatory.CustomButton.Style = MetroColorStyle.Blue;
            this.txtSignatory.CustomButton.TabIndex = 1;
            this.txtSignatory.CustomButton.Theme = MetroThemeStyle.Light;
            this.txtSignatory.CustomButton.UseSelectable = true;
            this.txtSignatory.CustomButton.Visible = false;
            this.txtSignatory.Lines = new string[0];
            this.txtSignatory.Location = new Point(563, 151);
            this.txtSignatory.Margin = new Padding(4);
            this.txtSignatory.MaxLength = 150;
            this.txtSignatory.Name = "txtSignatory";
            this.txtSignatory.PasswordChar = '\0';
            this.txtSignatory.ScrollBars = ScrollBars.None;
            this.txtSignatory.SelectedText = "";
            this.txtSignatory.SelectionLength = 0;
            this.txtSignatory.SelectionStart = 0;
            this.txtSignatory.ShortcutsEnabled = true;
            this.txtSignatory.Size = new Size(201, 28);
            this.txtSignatory.TabIndex = 1014;
            this.txtSignatory.UseSelectable = true;
            this.txtSignatory.WaterMarkColor = Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtSignatory.WaterMarkFont = new Font("Segoe UI", 12F, FontStyle.Italic, GraphicsUnit.Pixel);
            // 
            // txtReference
            // 
            this.txtReference.CustomButton.Image = null;
            this.txtReference.CustomButton.Location = new Point(192, 2);
            this.txtReference.CustomButton.Margin = new Padding(4);
            this.txtReference.CustomButton.Name = "";
            this.txtReference.CustomButton.Size = new Size(23, 23);
            this.txtReference.CustomButton.Style = MetroColorStyle.Blue;
            this.txtReference.CustomButton.TabIndex = 1;
            this.txtReference.CustomButton.Theme = MetroThemeStyle.Light;
            this.txtReference.CustomButton.UseSelectable = true;
            this.txtReference.CustomButton.Visible = false;
            this.txtReference.Lines = new string[0];
            this.txtReference.Location = new Point(173, 49);
            this.txtReference.Margin = new Padding(4);
            this.txtReference.MaxLength = 12;
            this.txtReference.Name = "txtReference";
            this.txtReference.PasswordChar = '\0';
            this.txtReference.ScrollBars = ScrollBars.None;
            this.txtReference.SelectedText = "";
            this.txtReference.SelectionLength = 0;
            this.txtReference.SelectionStart = 0;
            this.txtReference.ShortcutsEnabled = true;
            this.txtReference.Size = new Size(218, 28);
            this.txtReference.TabIndex = 1012;
            this.txtReference.UseSelectable = true;
            this.txtReference.Visible = false;
            this.txtReference.WaterMarkColor = Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtReference.WaterMarkFont = new Font("Segoe UI", 12F, FontStyle.Italic, GraphicsUnit.Pixel);
            // 
            // frmContractGrowing
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1100, 672);
            this.Controls.Add(this.metroLabel15);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.metroPanel1);
            this.Margin = new Padding(4);
            this.Name = "frmContractGrowing";
            this.Padding = new Padding(27, 74, 27, 25);
            this.ShadowType = MetroFormShadowType.None;
            this.Style = MetroColorStyle.Green;
            this.Text = "Contract Growing";
            this.Load += new EventHandler(this.frmContractGrowing_Load);
            this.metroPanel2.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvReceiving)).EndInit();
            this.metroPanel1.ResumeLayout(false);
            this.metroPanel5.ResumeLayout(false);
            this.metroPanel5.PerformLayout();
            this.metroPanel4.ResumeLayout(false);
            this.metroPanel3.ResumeLayout(false);
            this.metroPanel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MetroPanel metroPanel2;
        private MetroButton btnPrint;
        private MetroButton btnCancel;
        private MetroButton btnPrev;
        private MetroButton btnNext;
        private MetroButton btnNew;
        private MetroLabel lblIRreference;
        private DateTimePicker dtpDate;
        private MetroLabel labelStatus;
        private MetroLabel lblStatus;
        private MetroComboBox cmbTranstype;
        private MetroButton btnSave;
        private MetroTextBox txtTotal;
        private MetroLabel metroLabel3;
        private MetroLabel metroLabel2;
        private ContextMenuStrip contextMenuStrip1;
        private MetroTextBox txtRemarks;
        /// <summary>
        /// Line-item grid; its column names must match both the cell keys used in code and the
        /// detail table fields.
        /// </summary>
        public MetroGrid dgvReceiving;
        private MetroLabel lblLrType;
        private MetroTextBox txtMemberCode;
        private MetroLabel lblMemberCode;
        private MetroLabel metroLabel5;
        private MetroLabel metroLabel4;
        private MetroLabel lblName;
        private MetroLabel lblMemberName;
        private MetroLabel metroLabel15;
        private MetroLabel lblCgoReference;
        private MetroComboBox cmblrType;
        private MetroComboBox cmbBatch;
        private MetroLabel lblReference;
        /// <summary>
        /// Empty for a new entry; its text chooses the update path in btnSave_Click and the start
        /// point for navigation.
        /// </summary>
        private MetroLabel lblTransNum;
        /// <summary>
        /// Its checked state is saved as NoEffectOnInventory and may need authorization to turn on.
        /// </summary>
        private MetroCheckBox chkEffectInInventory;
        /// <summary>
        /// Disabled for input; holds the cancelled document's reference during a cancellation, and
        /// being non-empty selects the cancellation save path.
        /// </summary>
        private MetroTextBox txtCrossReference;
        private MetroLabel metroLabel1;
        private System.Windows.Forms.Timer timer1;
        private MetroLabel labelAuthorizeBy;
        private MetroLabel lblAuthorizedName;
        private MetroPanel metroPanel1;
        private MetroPanel metroPanel3;
        private MetroPanel metroPanel5;
        private MetroPanel metroPanel4;
        private MetroButton btnClose;
        private MetroTextBox txtReference;
        private DataGridViewTextBoxColumn Barcode;
        private DataGridViewTextBoxColumn ItemCode;
        private DataGridViewTextBoxColumn itemDescription;
        private DataGridViewTextBoxColumn uomCode;
        private DataGridViewTextBoxColumn uomDescription;
        private DataGridViewTextBoxColumn quantity;
        private DataGridViewTextBoxColumn price;
        private DataGridViewTextBoxColumn Cost;
        private DataGridViewTextBoxColumn total;
        private DataGridViewTextBoxColumn accountCode;
        private DataGridViewComboBoxColumn warehouse;
        private DataGridViewTextBoxColumn conversion;
        private DataGridViewTextBoxColumn totalConversion;
        private DataGridViewTextBoxColumn maxQTY;
        /// <summary>
        /// Hidden column with the stored line number; 0 marks a line added on this form.
        /// </summary>
        private DataGridViewTextBoxColumn detailNum;
        private MetroLabel lblSignatory;
        private MetroTextBox txtSignatory;

        #endregion
    }
}
