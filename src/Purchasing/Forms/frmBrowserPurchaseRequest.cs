using MetroFramework.Forms;
using GARVEREL.Purchasing.Adapter;
using System.Windows.Forms;

namespace GARVEREL.Purchasing.Forms
{
    /// <summary>
    /// Lists the latest approved, open purchase requests. A double-click returns the request's
    /// reference with OK; a reference typed in the box and entered goes to the subscribed form.
    /// </summary>
    public partial class frmBrowserPurchaseRequest : MetroForm
    {
        public delegate void ButtonClicked(string keyWord);
        public static event ButtonClicked OnSearchINPUTBOX;

        public string ReferenceNo { get; private set; }

        public frmBrowserPurchaseRequest()
        {
            InitializeComponent();
            dgvItems.DataSource = new AdapterPurchasing().getPurchaseRequest();
        }

        private void txtSearchKey_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Close();
                OnSearchINPUTBOX?.Invoke(txtSearchKey.Text);
            }
        }

        public void selectRow(int rowIndex)
        {
            if (rowIndex < 0) { return; }
            ReferenceNo = dgvItems.Rows[rowIndex].Cells["Reference"].Value.ToString();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dgvItems_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            selectRow(e.RowIndex);
        }
    }
}
