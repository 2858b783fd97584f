/*
 * The constructor stores the sale type's filters and searches at once with the given key, and
 * Enter reruns the search. Select or a double-click checks the quantity. If the quantity is a
 * positive number, it sets productbarcode and productQuantity from the current row and closes with
 * OK; otherwise both keep their defaults.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARVEREL.Inventory.Adapter;

namespace GARVEREL.ModalPopUp
{
    /// <summary>
    /// Item browser of the till: searches the sellable items (ItemAdapter.getItemForPOS*) under
    /// the sale type's item and unit filters; the till adds the chosen barcode with the quantity.
    /// </summary>
    public partial class frmBrowserITEM : MetroFramework.Forms.MetroForm
    {
        private readonly string transCode, itemToFilter, uomFilter;
        public string productbarcode { get; private set; }
        public decimal productQuantity { get; private set; }

        public frmBrowserITEM(string transCode, string itemToFilter, string uomFilter, string searchKey)
        {
            InitializeComponent();
            this.transCode = transCode;
            this.itemToFilter = itemToFilter;
            this.uomFilter = uomFilter;
            txtSearch.Text = searchKey;
            search();
        }

        private void search()
        {
            ItemAdapter items = new ItemAdapter();
            string key = txtSearch.Text.Trim();
            // A filter counts only when it is neither null nor empty.
            bool byItem = !string.IsNullOrEmpty(itemToFilter), byUom = !string.IsNullOrEmpty(uomFilter);
            // The order of checks matters. transCode "CO" with both filters uses the Cola query,
            // and any other code with both uses the three-argument getItemForPOS. A single filter
            // picks its own query, and no filter falls back to the key alone.
            if (transCode == "CO" && byItem && byUom)
                dgvItems.DataSource = items.getItemForPOSCola(key, uomFilter, itemToFilter);
            else if (byItem && byUom)
                dgvItems.DataSource = items.getItemForPOS(key, uomFilter, itemToFilter);
            else if (byItem)
                dgvItems.DataSource = items.getItemForPOSWithItemFilter(key, itemToFilter);
            else if (byUom)
                dgvItems.DataSource = items.getItemForPOSWithuomFilter(key, uomFilter);
            else
                dgvItems.DataSource = items.getItemForPOS(key);
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) search();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            decimal quantity;
            if (dgvItems.CurrentRow == null) return;
            // Text that doesn't parse, zero or a negative number keeps the dialog open with focus
            // on the quantity box, which starts at 1.
            if (!decimal.TryParse(txtQuantity.Text, out quantity) || quantity <= 0)
            {
                txtQuantity.Focus();
                return;
            }
            productbarcode = dgvItems.CurrentRow.Cells["barcode"].Value.ToString();
            productQuantity = quantity;
            DialogResult = DialogResult.OK;
        }

        private void dgvItems_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) btnSelect_Click(sender, e);
        }
    }
}
