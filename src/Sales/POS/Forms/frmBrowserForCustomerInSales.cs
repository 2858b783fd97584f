/*
 * Opening the form clears the three static results and runs a search at once with the given key,
 * and Enter in the search box repeats it. Select or a double-click on a row stores the row's id in
 * the static for the current mode and closes the dialog with OK. Callers read the statics after
 * the dialog closes, so a dialog closed without a choice leaves them empty.
 */
using System;
using System.Windows.Forms;
using GARVEREL.Customer.Adapter;

namespace GARVEREL.Sales.POS.Forms
{
    /// <summary>
    /// Customer browser of the till: members allowed for the sale type (CustomerAdapter.getCustomer)
    /// or, for the young cooperator box, the young cooperators (GetYoungCooperator). The choice is
    /// left in the static customerId/reference or youngCoopId, emptied on every opening.
    /// </summary>
    public partial class frmBrowserForCustomerInSales : MetroFramework.Forms.MetroForm
    {
        public static string customerId = string.Empty;
        public static string reference = string.Empty;
        public static string youngCoopId = string.Empty;
        private readonly string transType;
        private readonly bool isYoungCoop;

        /// <summary>
        /// Plain member search, with no starting key and not the young cooperator list.
        /// </summary>
        public frmBrowserForCustomerInSales(string formName, string transType) : this(formName, transType, string.Empty, false) { }

        public frmBrowserForCustomerInSales(string formName, string transType, string searchKey, bool isYoungCoop)
        {
            InitializeComponent();
            // Cleared before anything else, so a result from an earlier opening can't be read as
            // this one's.
            customerId = reference = youngCoopId = string.Empty;
            this.transType = transType;
            this.isYoungCoop = isYoungCoop;
            txtSearch.Text = searchKey;
            search();
        }

        private void search()
        {
            CustomerAdapter customers = new CustomerAdapter();
            dgvCustomers.DataSource = isYoungCoop ? customers.GetYoungCooperator(txtSearch.Text.Trim()) : customers.getCustomer(txtSearch.Text.Trim(), transType);
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) search();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (dgvCustomers.CurrentRow == null) return;
            if (isYoungCoop)
            {
                youngCoopId = dgvCustomers.CurrentRow.Cells["memberid"].Value.ToString();
            }
            else
            {
                customerId = dgvCustomers.CurrentRow.Cells["ID"].Value.ToString();
                // Grids without a Reference column leave reference empty.
                reference = dgvCustomers.Columns.Contains("Reference") ? dgvCustomers.CurrentRow.Cells["Reference"].Value.ToString() : string.Empty;
            }
            DialogResult = DialogResult.OK;
        }

        private void dgvCustomers_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 on the header row, so a double-click there is ignored.
            if (e.RowIndex >= 0) btnSelect_Click(sender, e);
        }
    }
}
