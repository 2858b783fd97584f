using MetroFramework.Forms;
using GARVEREL.Inventory.Adapter;
using System.Windows.Forms;

namespace GARVEREL.Inventory.Forms
{
    /// <summary>
    /// Lists the open stock requests synced from other branches (isrt0); a double-click keeps the
    /// chosen number in transNum for the issuance form.
    /// </summary>
    public partial class frmBrowserStockRequestIssuance : MetroForm
    {
        public static string transNum;

        public frmBrowserStockRequestIssuance()
        {
            InitializeComponent();
            transNum = null;
            dgvItems.DataSource = new TransactionAdapterIssuance().getAllStockRequest();
        }

        private void dgvItems_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) { return; }
            transNum = dgvItems.Rows[e.RowIndex].Cells["trans_num"].Value.ToString();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
