using MetroFramework.Forms;
using System;
using System.Data;
using System.Windows.Forms;

namespace GARVEREL.Purchasing.Forms
{
    /// <summary>
    /// Shows the open lines of a purchase request for receipt; the ticked lines are kept in
    /// DtSelectedItemFiltered and the form closes with Yes.
    /// </summary>
    public partial class frmPurchaseRequestSelect : MetroForm
    {
        public static DataTable DtSelectedItemFiltered = new DataTable();
        private DataTable dtItems;

        public frmPurchaseRequestSelect(DataTable dt, string reference)
        {
            InitializeComponent();
            dtItems = dt;
            lblReference.Text = reference;
            dgvItems.DataSource = dtItems;
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            dgvItems.EndEdit();
            DtSelectedItemFiltered = dtItems.Clone();
            foreach (DataGridViewRow row in dgvItems.Rows)
            {
                if (Convert.ToBoolean(row.Cells["colSelect"].Value))
                {
                    DtSelectedItemFiltered.ImportRow(((DataRowView)row.DataBoundItem).Row);
                }
            }
            DialogResult = DialogResult.Yes;
            Close();
        }
    }
}
