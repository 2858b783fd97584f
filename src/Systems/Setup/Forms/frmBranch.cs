/*
 * Maintains branch records. On load it fills the business segment list and shows all branches.
 * Save validates the inputs and registers a new branch under the selected segment, and Enter in
 * the find box filters the grid. save() returns an error message or null, so btnSave_Click can
 * both report the outcome and decide whether to refresh the list.
 */
using System;
using System.Windows.Forms;
using GARVEREL.Systems.Setup.Adapter;
using GARVEREL.Systems.Setup.Class;
using MetroFramework;

namespace Garverel.Systems.Setup.Forms
{
    /// <summary>Branches (ssb00) and the business segment each belongs to.</summary>
    public partial class frmBranch : MetroFramework.Forms.MetroForm
    {
        public frmBranch()
        {
            InitializeComponent();
        }

        private void frmBranch_Load(object sender, EventArgs e)
        {
            // The items bound here are expected to expose a businessSegment property, which
            // DisplayMember names as the text shown.
            cmbBusinessSegment.DataSource = new SegmentAdapter().getBusinessSegments(string.Empty);
            cmbBusinessSegment.DisplayMember = "businessSegment";
            search(string.Empty);
        }

        /// <summary>Saves the record on screen; returns the error or null.</summary>
        internal string save()
        {
            if (txtBranchCode.Text.Trim() == string.Empty || txtDescription.Text.Trim() == string.Empty)
                return "Branch code and description are required.";
            // The code is trimmed but the description is stored as typed, apart from the emptiness
            // check.
            Branch branch = new Branch { branchCode = txtBranchCode.Text.Trim(), description = txtDescription.Text };
            // The segment goes over as the combo's displayed text, and a false result from
            // registerNewBranch is reported as a duplicate code.
            return new BranchAdapter().registerNewBranch(branch, cmbBusinessSegment.Text) ? null : "Failed to Save. Branch code already exist.";
        }

        internal void search(string key)
        {
            string details, code;
            // The details and code outputs are not used here; only the returned rows feed the
            // grid.
            dgvList.DataSource = new BranchAdapter().getBranch(key, out details, out code);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (MetroMessageBox.Show(this, "Are you sure you want to save this detail?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                string error = save();
                MetroMessageBox.Show(this, error ?? "Saved.", Application.ProductName, MessageBoxButtons.OK, error == null ? MessageBoxIcon.Asterisk : MessageBoxIcon.Error);
                if (error == null)
                    search(string.Empty);
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                search(txtSearch.Text);
        }
    }
}
