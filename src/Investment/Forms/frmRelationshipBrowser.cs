/*
 * Relationship picker that lists RelationshipAdapter.getRelationship results for a key and returns
 * the double-clicked row's relationship text through the static PassValue event before closing.
 */
using GARVEREL.Systems.DAO;
using System;
using System.Windows.Forms;

namespace GARVEREL.Investment.Forms
{
    /// <summary>
    /// Relationship picker for beneficiaries; the pick goes back through the static PassValue.
    /// </summary>
    public partial class frmRelationshipBrowser : MetroFramework.Forms.MetroForm
    {
        public delegate void ValueHandler(string relationship);
        public static event ValueHandler PassValue;

        public frmRelationshipBrowser()
        {
            InitializeComponent();
        }

        public void getRelationship(string searchKey)
        {
            // Echoes the key into the search box, so the box matches what the grid shows.
            txtSearch.Text = searchKey;
            dgvRelationship.DataSource = new RelationshipAdapter().getRelationship(searchKey);
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) getRelationship(txtSearch.Text);
        }

        private void dgvRelationship_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header-row double-clicks have RowIndex -1 and are skipped.
            if (e.RowIndex < 0) return;
            // The grid must contain a relationship column.
            PassValue?.Invoke(dgvRelationship.Rows[e.RowIndex].Cells["relationship"].Value.ToString());
            Close();
        }
    }
}
