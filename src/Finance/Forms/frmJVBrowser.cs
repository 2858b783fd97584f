/*
 * Lists journal voucher transactions filtered by the search text and runs the query again on every
 * key release. Pressing Select or double-clicking a cell stores the current row's transaction
 * number in transNum and closes the form. The caller reads transNum after the form closes.
 */
using System;
using System.Windows.Forms;
using GARVEREL.Finance.Adapter;

namespace GARVEREL.Finance.Forms
{
    public partial class frmJVBrowser : MetroFramework.Forms.MetroForm
    {
        JVAdapter jva;
        /// <summary>
        /// The transaction number picked; 0 when the browser is closed without a pick.
        /// </summary>
        public int transNum;

        public frmJVBrowser()
        {
            InitializeComponent();
        }

        private void frmJVBrowser_Load(object sender, EventArgs e)
        {
            search();
        }

        private void search()
        {
            jva = new JVAdapter();
            // This runs on every KeyUp, including keys that leave the text unchanged.
            dgvTransactions.DataSource = jva.getTransactions(txtSearch.Text);
        }

        private void txtSearch_KeyUp(object sender, KeyEventArgs e)
        {
            search();
        }

        private void cmdSelect_Click(object sender, EventArgs e)
        {
            if (dgvTransactions.CurrentRow != null)
            {
                // The first column must hold a value that can be converted to an integer. With no
                // current row, transNum keeps its earlier value.
                transNum = Convert.ToInt32(dgvTransactions.CurrentRow.Cells[0].Value);
            }
            this.Close();
        }
    }
}
