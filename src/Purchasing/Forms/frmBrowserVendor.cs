/*
 * Fills the grid from the vendor lookup using the search box text, and returns the vendor the user
 * picks. The constructor's key goes into the box and runs the first search, Enter runs it again,
 * and a double-clicked row's code goes into the static vendorCode.
 */
using MetroFramework.Forms;
using GARVEREL.Purchasing.Adapter;
using System.Windows.Forms;

namespace GARVEREL.Purchasing.Forms
{
    /// <summary>
    /// Lists active vendors whose code or name contains the search key; a double-click keeps the
    /// vendor code in the static vendorCode and closes with OK.
    /// </summary>
    public partial class frmBrowserVendor : MetroForm
    {
        VendorAdapter vendorAdapter = new VendorAdapter();
        /// <summary>
        /// Being static, this keeps the last pick across instances and is not reset here, so read
        /// it only after the form closes with OK.
        /// </summary>
        public static string vendorCode = "";

        /// <summary>
        /// The getter returns the search text, not the picked code. Setting it also reruns the
        /// search.
        /// </summary>
        public string VendorCode
        {
            get { return txtSearchKey.Text; }
            set { txtSearchKey.Text = value; search(); }
        }

        public frmBrowserVendor(string searchKey)
        {
            InitializeComponent();
            VendorCode = searchKey;
        }

        private void search()
        {
            dgvItems.DataSource = vendorAdapter.getVendor(txtSearchKey.Text);
        }

        private void txtSearchKey_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                search();
            }
        }

        public void selectRow(int rowIndex)
        {
            // A header double-click gives row index -1 and is ignored.
            if (rowIndex < 0) { return; }
            vendorCode = dgvItems.Rows[rowIndex].Cells["VendorCode"].Value.ToString();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dgvItems_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            selectRow(e.RowIndex);
        }
    }
}
