using MetroFramework.Forms;
using GARVEREL.Inventory.Adapter;
using System.Windows.Forms;

namespace GARVEREL.Inventory.Forms
{
    /// <summary>
    /// Lists stock counts (iisc0) by branch code or date; a double-click hands the chosen
    /// transaction number to the form that opened it.
    /// </summary>
    public partial class frmBrowserStockCount : MetroForm
    {
        TransactionAdapter transAdapter = new TransactionAdapter();
        string formName;

        public delegate void CellContentClick(string transNum);
        public static event CellContentClick OnCellClickStockCount;
        public static event CellContentClick OnCellClickStockAdjustment;

        public frmBrowserStockCount(string _formName)
        {
            InitializeComponent();
            formName = _formName;
            dgvItems.DataSource = transAdapter.getStockCount("iisc0", "", "");
        }

        private void txtSearchKey_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                dgvItems.DataSource = transAdapter.getStockCount("iisc0", txtSearchKey.Text, "");
            }
        }

        private void dgvItems_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) { return; }
            // Only the opener is told, as frmBrowserTransactions does by form name: the stock count
            // form listens for as long as it lives.
            (formName == "frmStockCount" ? OnCellClickStockCount : OnCellClickStockAdjustment)?.Invoke(dgvItems.Rows[e.RowIndex].Cells["transNum"].Value.ToString());
            Close();
        }
    }
}
