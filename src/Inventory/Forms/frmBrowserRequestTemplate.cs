/*
 * A template picker. The grid loads all headers at construction with an empty key, and pressing
 * Enter reloads it filtered by the box text. A double-click parses the row's transNum cell to int,
 * raises the static event with it and closes.
 */
using MetroFramework.Forms;
using GARVEREL.Inventory.Adapter;
using System.Windows.Forms;

namespace GARVEREL.Inventory.Forms
{
    /// <summary>
    /// Lists request templates (irt00) by title or remarks; a double-click hands the template
    /// number to the request form, which loads its lines.
    /// </summary>
    public partial class frmBrowserRequestTemplate : MetroForm
    {
        TransactionAdapterRequestTemplate templateAdapter = new TransactionAdapterRequestTemplate();
        string formName;

        public delegate void ButtonClicked(int transNum);
        /// <summary>
        /// The event is static, so a listener hears picks from any instance; it is raised before
        /// Close, while the grid row still exists.
        /// </summary>
        public static event ButtonClicked OnCellClickStockRequest;

        public frmBrowserRequestTemplate(string _formName)
        {
            InitializeComponent();
            formName = _formName;
            dgvItems.DataSource = templateAdapter.getHeader("");
        }

        private void txtSearchKey_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                dgvItems.DataSource = templateAdapter.getHeader(txtSearchKey.Text);
            }
        }

        private void dgvItems_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) { return; }
            OnCellClickStockRequest?.Invoke(int.Parse(dgvItems.Rows[e.RowIndex].Cells["transNum"].Value.ToString()));
            Close();
        }
    }
}
