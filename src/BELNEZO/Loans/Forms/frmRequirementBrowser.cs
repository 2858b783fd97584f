/*
 * Loads the grid from the search text on Enter, or through getRequirement, which an opener can
 * call to prefill and load it. Double-clicking a data row raises PassValue and closes the form.
 */
using GARVEREL.BELNEZO.Loans.Adapter;
using System;
using System.Windows.Forms;

namespace GARVEREL.BELNEZO.Loans.Forms
{
    /// <summary>
    /// Requirement picker for the loan type setup; the pick goes back through the static PassValue.
    /// </summary>
    public partial class frmRequirementBrowser : MetroFramework.Forms.MetroForm
    {
        public delegate void ValueHandler(int requirementNum, string requirementDesc);
        /// <summary>
        /// Being static, a subscriber stays attached across instances of this form until it
        /// unsubscribes.
        /// </summary>
        public static event ValueHandler PassValue;

        public frmRequirementBrowser()
        {
            InitializeComponent();
        }

        public void getRequirement(string searchKey)
        {
            txtSearch.Text = searchKey;
            dgvRequirement.DataSource = new RequirementAdapter().getRequirement(searchKey);
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) getRequirement(txtSearch.Text);
        }

        private void dgvRequirement_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row reports RowIndex -1 and is ignored.
            if (e.RowIndex < 0) return;
            DataGridViewRow row = dgvRequirement.Rows[e.RowIndex];
            PassValue?.Invoke(int.Parse(row.Cells["requirementNum"].Value.ToString()), row.Cells["requirementDesc"].Value.ToString());
            Close();
        }
    }
}
