/*
 * A modal picker for franchisee warehouses. The grid is filled once from the warehouse adapter
 * when the form is built. A double-click on a data row copies three cells into the public fields,
 * sets DialogResult to OK and closes, so the caller reads the fields after ShowDialog returns OK.
 */
using MetroFramework.Forms;
using GARVEREL.Systems.Setup.Adapter;
using System.Windows.Forms;

namespace Garverel.Inventory.Forms
{
    /// <summary>
    /// Lists the franchisee branches' warehouses (ssw00); the chosen row is read back through
    /// warehouseCode, desc and branchCode.
    /// </summary>
    public partial class frmBranchFranchiseeBrowser : MetroForm
    {
        public string warehouseCode, desc, branchCode;

        public frmBranchFranchiseeBrowser()
        {
            InitializeComponent();
            dgvItems.DataSource = new WarehouseAdapter().GetWarehouseFranchisee();
        }

        private void dgvItems_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a double-click on the column header, which selects no row.
            if (e.RowIndex < 0) { return; }
            DataGridViewRow row = dgvItems.Rows[e.RowIndex];
            warehouseCode = row.Cells["warehouseCode"].Value.ToString();
            desc = row.Cells["description"].Value.ToString();
            branchCode = row.Cells["bCode"].Value.ToString();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
