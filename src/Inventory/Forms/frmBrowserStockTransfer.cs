/*
 * Lists stock transfer records in a grid and passes the chosen row's two references back through
 * static fields. Loading fetches a table from VendorAdapter and binds it; double-clicking copies
 * the selected row's references and hides the form, so the caller reads SrReference and
 * StReference afterwards.
 */
using MetroFramework.Forms;
using System;
using System.Data;
using GARVEREL.Purchasing.Adapter;

namespace GARVEREL.Inventory.Forms
{
    public partial class frmBrowserStockTransfer : MetroForm
    {
        public frmBrowserStockTransfer()
        {
            InitializeComponent();
        }

        private DataTable dt;
        /// <summary>
        /// Static, so values outlive this form instance and are shared by all instances.
        /// </summary>
        internal static string SrReference;
        internal static string StReference;
        VendorAdapter vendorAdapter;

        //Pass the value of the selected row in datagridview to the static references;
        public void getRowsValue()
        {
            //get the references of the selected row and hide the form;
            foreach (System.Windows.Forms.DataGridViewRow row in dgvStockTransfer.SelectedRows)
            {
                // Index 4 is crossreference_sync and 1 is reference_sync, per the designer's
                // column order; with several rows selected, the last iterated wins.
                SrReference = row.Cells[4].Value.ToString();
                StReference = row.Cells[1].Value.ToString();
                this.Hide();
            }
        }

        //Get list of Stock Transfer Record;
        public void getStockTransferRecord()
        {
            vendorAdapter = new VendorAdapter();
            dt = vendorAdapter.getAllStockTransferRecord();

            dgvStockTransfer.AutoGenerateColumns = false;
            foreach (System.Windows.Forms.DataGridViewColumn col in dgvStockTransfer.Columns)
            {
                // Table column names must match grid column names to bind.
                col.DataPropertyName = col.Name;

            }
            dgvStockTransfer.DataSource = dt;
        }

        private void frmBrowserStockTransfer_Load(object sender, EventArgs e)
        {
            getStockTransferRecord();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void dgvStockTransfer_DoubleClick(object sender, EventArgs e)
        {
            getRowsValue();
        }
    }
}
