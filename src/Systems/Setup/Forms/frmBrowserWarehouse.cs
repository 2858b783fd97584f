/*
 * Lets the user pick a warehouse and leaves its code and description in two static fields for the
 * caller to read after the dialog returns OK. The caller sets formName, isFranchisee and
 * optionally searchKey before showing it. Load copies searchKey into the box and runs the first
 * search, and Enter reruns it with the typed text.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARVEREL.Systems.Setup.Adapter;

namespace GARVEREL.Systems.Setup.Forms
{
    /// <summary>
    /// Warehouse picker. The stock request lists every warehouse but the default one (only
    /// franchisee warehouses for a franchisee); the others search all warehouses. The choice is
    /// left in the static warehousecode and warehouseName.
    /// </summary>
    public partial class frmBrowserWarehouse : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Static and never cleared here, so after a cancelled dialog these still hold the previous
        /// choice; check DialogResult first.
        /// </summary>
        public static string warehousecode;
        public static string warehouseName;
        public string formName;
        public bool isFranchisee;
        public string searchKey = string.Empty;

        public frmBrowserWarehouse()
        {
            InitializeComponent();
        }

        private void frmBrowserWarehouse_Load(object sender, EventArgs e)
        {
            txtSearch.Text = searchKey;
            search(searchKey ?? string.Empty);
        }

        void search(string key)
        {
            WarehouseAdapter adapter = new WarehouseAdapter();
            // A franchisee stock request ignores the key and uses getWarehouseSF. Other stock
            // requests list getWarehouseSR for an empty key and send any other key to getsearchSR.
            // Every other caller uses getsearch with the key.
            if (formName == "frmStockRequest" && isFranchisee)
                dgvResult.DataSource = adapter.getWarehouseSF();
            else if (formName == "frmStockRequest")
                dgvResult.DataSource = key == string.Empty ? adapter.getWarehouseSR() : adapter.getsearchSR(key);
            else
                dgvResult.DataSource = adapter.getsearch(key);
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                search(txtSearch.Text);
        }

        private void dgvResult_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && dgvResult.CurrentRow != null)
            {
                e.Handled = true;
                selectRow(dgvResult.CurrentRow.Index);
            }
        }

        private void dgvResult_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                selectRow(e.RowIndex);
        }

        public void selectRow(int index)
        {
            DataRow row = ((DataTable)dgvResult.DataSource).Rows[index];
            warehousecode = row["warehouseCode"].ToString();
            warehouseName = row["description"].ToString();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
