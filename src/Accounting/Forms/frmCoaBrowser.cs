/*
 * Lets a user search accounts and pick one. Each key release reruns the search and rebinds the
 * grid. Select or a double-click copies the current row's accountCode and accountName into the
 * public fields before closing, for the caller to read afterwards.
 */
using System;
using System.Windows.Forms;
using MetroFramework.Forms;
using GARVEREL.Accounting.Adapter;

namespace GARVEREL.Accounting.Forms
{
    public partial class frmCoaBrowser : MetroForm
    {
        coaAdapter ca;
        /// <summary>
        /// These stay null, or keep an earlier pick, if the form closes with no current row.
        /// </summary>
        public string accountNumber;
        public string accountNames;

        public frmCoaBrowser()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the active accounts whose code or name contains searchKey.
        /// </summary>
        public void getCoa(string searchKey)
        {
            ca = new coaAdapter();
            txtSearch.Text = searchKey;
            try
            {
                dgvCoa.DataSource = ca.getCoa(searchKey);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void GetSelectedCoa()
        {
            if (dgvCoa.CurrentRow != null)
            {
                accountNumber = dgvCoa.CurrentRow.Cells["accountCode"].Value.ToString();
                accountNames = dgvCoa.CurrentRow.Cells["accountName"].Value.ToString();
            }
        }

        private void cmdSelect_Click(object sender, EventArgs e)
        {
            GetSelectedCoa();
            this.Close();
        }

        private void dgvCoa_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            GetSelectedCoa();
            this.Close();
        }

        private void txtSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs on every key release, including arrow or Shift keys, so the adapter is queried
            // each time.
            getCoa(txtSearch.Text);
        }
    }
}
