using System;
using System.Windows.Forms;
using MetroFramework.Forms;
using GARVEREL.BELNEZO.Savings.Adapter;

namespace GARVEREL.BELNEZO.Savings.View
{
    /// <summary>
    /// Depositor picker: searches accounts by id or name and hands the chosen id back through the
    /// static depositorid, which stays blank when the box is closed without a choice.
    /// </summary>
    public partial class frmDepositorBrowser : MetroForm
    {
        public static string depositorid;

        public frmDepositorBrowser()
        {
            InitializeComponent();
            depositorid = "";
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            dgvDepositors.DataSource = new ADepositor().getDepositors(txtSearch.Text.Trim());
        }

        private void dgvDepositors_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            depositorid = dgvDepositors.Rows[e.RowIndex].Cells["depositorID"].Value.ToString();
            this.Close();
        }
    }
}
