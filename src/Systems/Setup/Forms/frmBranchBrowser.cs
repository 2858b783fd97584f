/*
 * Lets the user find a branch and hands the chosen code and description to whoever subscribed to
 * PassValue. Typing a key and pressing Enter reloads the grid from BranchAdapter.getBranch. Enter
 * on a row, or a double-click on a cell, selects that row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARVEREL.Systems.Setup.Adapter;

namespace GARVEREL.Systems.Setup.Forms
{
    /// <summary>Branch picker; the chosen branch goes out through the static PassValue.</summary>
    public partial class frmBranchBrowser : MetroFramework.Forms.MetroForm
    {
        public delegate void ValueHandler(string branchCode, string description);
        /// <summary>
        /// Static, so a subscription outlives the browser instance and every subscriber hears every
        /// selection until it unsubscribes.
        /// </summary>
        public static event ValueHandler PassValue;
        public string formName;

        public frmBranchBrowser()
        {
            InitializeComponent();
        }

        public string _searchKey { get { return txtSearch.Text; } set { txtSearch.Text = value; } }

        public void getBranch(string searchKey)
        {
            string details, code;
            dgvResult.DataSource = new BranchAdapter().getBranch(searchKey, out details, out code);
        }

        private void frmBranchBrowser_Load(object sender, EventArgs e)
        {
            txtSearch.Focus();
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                getBranch(txtSearch.Text);
        }

        private void dgvResult_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && dgvResult.CurrentRow != null)
            {
                // Marked handled so the grid does not also move to the next row on Enter.
                e.Handled = true;
                selectRow(dgvResult.CurrentRow.Index);
            }
        }

        private void dgvResult_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report a row index of -1 and are ignored.
            if (e.RowIndex >= 0)
                selectRow(e.RowIndex);
        }

        public void selectRow(int index)
        {
            // The grid's DataSource must be a DataTable, as getBranch supplies, or the cast
            // throws.
            DataRow row = ((DataTable)dgvResult.DataSource).Rows[index];
            DialogResult = DialogResult.OK;
            PassValue?.Invoke(row["branchCode"].ToString(), row["description"].ToString());
            Close();
        }
    }
}
