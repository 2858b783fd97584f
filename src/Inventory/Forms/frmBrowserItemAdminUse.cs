/*
 * A search-and-pick form over the lines of one transaction. setDatasource puts the key in the box
 * and reloads the grid from the adapter, and pressing Enter in the box reruns it. A double-click
 * raises a static event with the row's barcode and hides the form instead of closing it.
 */
using MetroFramework.Forms;
using GARVEREL.Inventory.Adapter;
using System.Windows.Forms;

namespace GARVEREL.Inventory.Forms
{
    /// <summary>
    /// Lists the lines of the admin-use issuance transNum that match a search key; a double-click
    /// hands the line's barcode to the receiving form.
    /// </summary>
    public partial class frmBrowserItemAdminUse : MetroForm
    {
        TransactionAdapter transAdapter = new TransactionAdapter();
        string module;
        int transNum;

        public delegate void ButtonClickedForRR(string barcode);
        /// <summary>
        /// The event is static, so every subscriber hears each pick made from any instance, and it
        /// keeps its subscribers referenced until they unsubscribe.
        /// </summary>
        public static event ButtonClickedForRR OnCellClickItemForAdminUse;

        public frmBrowserItemAdminUse(string _module, int _transNum)
        {
            InitializeComponent();
            module = _module;
            transNum = _transNum;
        }

        public void setDatasource(string searchKey)
        {
            txtSearchKey.Text = searchKey;
            dgvItems.DataSource = transAdapter.getItemsInAdminUse(transNum, searchKey);
        }

        private void txtSearchKey_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                setDatasource(txtSearchKey.Text);
            }
        }

        private void dgvItems_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) { return; }
            OnCellClickItemForAdminUse?.Invoke(dgvItems.Rows[e.RowIndex].Cells["barcode"].Value.ToString());
            DialogResult = DialogResult.OK;
            // Hide, not Close, leaves the form undisposed, so the same instance can be shown again
            // and refreshed through setDatasource.
            Hide();
        }
    }
}
