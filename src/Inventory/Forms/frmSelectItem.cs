/*
 * Lists items for another screen to choose from and hands the choice back to it. The opening
 * screen passes its name, and optionally an item and unit filter or a special process with a
 * barcode, which loads the grid at once. setDatasource picks the adapter query from those
 * settings. Enter in the search box searches again. Enter or a double-click on a row calls
 * selectRow, which reads the row and the opening screen's static rowIndex. It then raises the one
 * static event chosen by that name and closes.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARVEREL.Inventory.Adapter;

namespace Garverel.Inventory.Forms
{
    /// <summary>
    /// Item picker shared by the inventory, purchasing, receiving and paiwi screens. The chosen
    /// row goes back through the static event of the screen named in the constructor, with the
    /// row of that screen's grid that opened the picker (its static rowIndex).
    /// </summary>
    public partial class frmSelectItem : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// rowIndex is the opening screen's grid row; value is the barcode or item number picked by
        /// selectRow.
        /// </summary>
        public delegate void ButtonClicked(object sender, EventArgs e, int rowIndex, string value);
        public delegate void ButtonClickedForItem(object sender, EventArgs e, string value);

        /// <summary>
        /// Being static, these events belong to the class rather than to one picker, so a handler
        /// fires for any picker whose name routes to it.
        /// </summary>
        public static event ButtonClicked OnCellClickReceiving;
        public static event ButtonClicked OnCellClickPurchaseRequest;
        public static event ButtonClicked OnCellClickReturnGoods;
        public static event ButtonClicked OnCellClickReceiptFromVendor;
        public static event ButtonClicked OnCellClickContractGrowing;
        public static event ButtonClicked OnCellClickIssuance;
        public static event ButtonClicked OnCellClickRequestStock;
        public static event ButtonClicked OnCellClickStockCount;
        public static event ButtonClickedForItem OnCellClickItem;

        /// <summary>
        /// Can be preset by the caller; selectRow overwrites it only when the grid has an ItemCode
        /// column.
        /// </summary>
        public string ItemCode { get; set; }
        /// <summary>
        /// Read only for frmStockCount, as the column searched; empty means i.itemCode.
        /// </summary>
        public string ColumnName { get; set; }
        public string ItemNum { get; private set; }

        string formName, itemFilter, uomFilter;
        SpecialProcess process = SpecialProcess.None;
        /// <summary>
        /// Found once at Load and used by callerRowIndex to read the row number.
        /// </summary>
        Form caller;

        public frmSelectItem(string formName)
        {
            InitializeComponent();
            this.formName = formName;
        }

        /// <summary>
        /// module becomes formName, so it also picks the event in selectRow.
        /// </summary>
        public frmSelectItem(string module, string itemFilter, string uomFilter) : this(module)
        {
            this.itemFilter = itemFilter;
            this.uomFilter = uomFilter;
        }

        /// <summary>
        /// Fills the grid from the constructor, before Load.
        /// </summary>
        public frmSelectItem(string formName, SpecialProcess process, string barcode) : this(formName)
        {
            this.process = process;
            setDatasource(barcode);
        }

        /// <summary>Lists the items matching the key, from the search the opening screen needs.</summary>
        public void setDatasource(string searchKey)
        {
            ItemAdapter adapter = new ItemAdapter();
            DataTable dt;
            // A special process outranks the item filter, and the filter outranks the screen-name
            // cases.
            if (process != SpecialProcess.None)
                dt = adapter.GetSpecificProducts(process, searchKey);
            else if (!string.IsNullOrEmpty(itemFilter))
            {
                dt = adapter.GetItemFilter(searchKey, itemFilter);
                // The filter narrows only the view, so uomFilter must already be a RowFilter IN
                // list, such as quoted units separated by commas.
                if (!string.IsNullOrEmpty(uomFilter))
                    dt.DefaultView.RowFilter = "UOM IN (" + uomFilter + ")";
            }
            else if (formName == "frmStockCount")
                dt = adapter.getBarcodeItem(searchKey, string.IsNullOrEmpty(ColumnName) ? "i.itemCode" : ColumnName);
            else if (formName == "frmItem")
                dt = adapter.getAllItem(searchKey);
            else
                dt = adapter.getBarcodeItem(searchKey);
            // Puts the key used in the search box, which matters when the barcode constructor did
            // the search.
            txtSearch.Text = searchKey;
            // Binding the DefaultView lets the unit RowFilter hide rows in the grid.
            dgvItems.DataSource = dt.DefaultView;
        }

        private void frmSelectItem_Load(object sender, EventArgs e)
        {
            // A screen inside the main window is its active MDI child (Mono without a window
            // manager reports no active form: the main window is then the open MDI container).
            caller = Owner ?? Form.ActiveForm ?? Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.IsMdiContainer);
            // When the found form is an MDI container, the screen is its active child; otherwise
            // the found form itself.
            caller = caller?.ActiveMdiChild ?? caller;
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Down moves to the grid only when it has rows.
            if (e.KeyCode == Keys.Enter)
                setDatasource(txtSearch.Text);
            else if (e.KeyCode == Keys.Down && dgvItems.Rows.Count > 0)
                dgvItems.Focus();
        }

        private void dgvItems_KeyDown(object sender, KeyEventArgs e)
        {
            // With an empty grid there is no current row, so Enter does nothing.
            if (e.KeyCode == Keys.Enter && dgvItems.CurrentRow != null)
            {
                e.Handled = true;
                selectRow(dgvItems.CurrentRow.Index);
            }
        }

        private void dgvItems_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header gives row -1 and is ignored.
            if (e.RowIndex >= 0)
                selectRow(e.RowIndex);
        }

        /// <summary>Hands the row on to the opening screen and closes.</summary>
        public void selectRow(int index)
        {
            // The grid is bound to a DataView, so the grid row's DataBoundItem is the matching
            // view row even under a RowFilter.
            DataRowView row = (DataRowView)dgvItems.Rows[index].DataBoundItem;
            ItemNum = row["iNum"].ToString();
            // A row with iNum "17" and Barcode "ABC" sends "ABC", except to frmStockCount, which
            // gets "17".
            string value = row.Row.Table.Columns.Contains("Barcode") ? row["Barcode"].ToString() : ItemNum;
            if (formName == "frmStockCount")
                value = ItemNum;
            ItemCode = row.Row.Table.Columns.Contains("ItemCode") ? row["ItemCode"].ToString() : ItemCode;
            // Read before Close, while caller is still set.
            int callerRow = callerRowIndex();
            // Set before the event so a modal caller gets OK; Close below also ends a picker shown
            // without ShowDialog.
            DialogResult = DialogResult.OK;
            switch (formName)
            {
                case "Receiving":
                case "frmTransactionReceiving":
                    OnCellClickReceiving?.Invoke(this, EventArgs.Empty, callerRow, value); break;
                case "frmPurchaseRequest":
                    OnCellClickPurchaseRequest?.Invoke(this, EventArgs.Empty, callerRow, value); break;
                case "Purchasing(RG)":
                    OnCellClickReturnGoods?.Invoke(this, EventArgs.Empty, callerRow, value); break;
                case "Purchasing(RV)":
                    OnCellClickReceiptFromVendor?.Invoke(this, EventArgs.Empty, callerRow, value); break;
                case "Issuance":
                    OnCellClickIssuance?.Invoke(this, EventArgs.Empty, callerRow, value); break;
                case "frmTransactionRequestStock":
                    OnCellClickRequestStock?.Invoke(this, EventArgs.Empty, callerRow, value); break;
                case "frmStockCount":
                    OnCellClickStockCount?.Invoke(this, EventArgs.Empty, callerRow, value); break;
                case "frmItem":
                    OnCellClickItem?.Invoke(this, EventArgs.Empty, ItemNum); break;
                // Any other name, null included, goes to the contract growing event.
                default:
                    OnCellClickContractGrowing?.Invoke(this, EventArgs.Empty, callerRow, value); break;
            }
            Close();
        }

        /// <summary>The grid row of the opening screen, kept in that screen's static rowIndex.</summary>
        int callerRowIndex()
        {
            // Only static fields are searched, public or not, on the caller's runtime type.
            FieldInfo rowIndexField = caller?.GetType().GetField("rowIndex", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            object rowIndexValue = rowIndexField?.GetValue(null);
            // No caller, no field or a null value gives row 0.
            return rowIndexValue == null ? 0 : Convert.ToInt32(rowIndexValue);
        }
    }
}
