/*
 * Lets the user search share capital records and pick one. Each key press in txtSearch reloads the
 * grid from ShareCapitalAdapter.SearchShareCapital using the box's text. The Select button or a
 * double-click copies the first cell of the selected row into memberNum and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Controls;
using MetroFramework.Forms;
using GARVEREL.Accounting.Adapter;

namespace GARVEREL.Accounting.Forms
{
    public partial class frmShareCapitalBrowser : MetroForm
    {
        ShareCapitalAdapter sca;
        /// <summary>
        /// Stays 0 if the form closes with no row selected.
        /// </summary>
        public int memberNum;
        public frmShareCapitalBrowser()
        {
            InitializeComponent();
        }

        public void getShareCapital(string searchKey)
        {
            sca = new ShareCapitalAdapter();
            try
            {
                // An error is shown in a message box and leaves the grid's previous data in place.
                dgvShareCapital.DataSource = sca.SearchShareCapital(txtSearch.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmdSelect_Click(object sender, EventArgs e)
        {
            GetSelectedShareCapital();
            this.Close();
        }

        private void GetSelectedShareCapital()
        {
            if (dgvShareCapital.SelectedCells.Count > 0)
            {
                int selectedrowindex = dgvShareCapital.SelectedCells[0].RowIndex;

                DataGridViewRow selectedRow = dgvShareCapital.Rows[selectedrowindex];

                // The first column of the search result must hold an integer; an empty or
                // non-numeric cell makes this throw.
                memberNum = int.Parse(selectedRow.Cells[0].Value.ToString());
            }
        }

        private void dgvShareCapital_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            GetSelectedShareCapital();
            this.Close();
        }

        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPress fires before the typed character is in the box, so the search is deferred
            // until the key just pressed has been applied.
            BeginInvoke(new Action(() => getShareCapital(txtSearch.Text)));
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {

        }

        private void frmShareCapitalBrowser_Load(object sender, EventArgs e)
        {
            // Set at load time, these replace the selection and text colours the designer gave
            // DefaultCellStyle.
            dgvShareCapital.DefaultCellStyle.SelectionBackColor = Color.LightGray;
            dgvShareCapital.DefaultCellStyle.ForeColor = Color.Black;
        }
    }
}
