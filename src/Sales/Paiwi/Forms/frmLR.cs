/*
 * Maintains one member's LR batches. Leaving the member id loads that member's batches into the
 * grid and resets the entry fields to new-batch mode. Clicking a row switches to edit mode for
 * that batch. Save then either inserts a new batch or updates the picked one's flags, and reloads
 * the grid. The editing field is the mode switch that the grid click, New and Save share.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARVEREL.Customer.Class;
using GARVEREL.Sales.Paiwi.Adapter;
using MetroFramework;

namespace GARVEREL.Sales.Paiwi.Forms
{
    /// <summary>
    /// LR batches (sapb0) of one grower: a new batch number per type, and the active, cancelled
    /// and closed flags of an existing one. Opened from the Sales menu ("Batch"); it has no toolbar case.
    /// </summary>
    public partial class frmLR : MetroFramework.Forms.MetroForm
    {
        private AdapterPaiwi adapter = new AdapterPaiwi();
        /// <summary>
        /// True after a grid row is picked and false after New or a reload; Save reads it to choose
        /// between update and insert.
        /// </summary>
        private bool editing;

        public frmLR()
        {
            InitializeComponent();
        }

        private void frmLR_Load(object sender, EventArgs e)
        {
            cmbType.DisplayMember = "lrType";
            // The value member is lrType so that a grid click can select the type through
            // SelectedValue.
            cmbType.ValueMember = "lrType";
            cmbType.DataSource = AdapterPaiwi.getPaiwiType();
            // New batches start out active.
            chkActive.Checked = true;
        }

        private void txtMemberId_Leave(object sender, EventArgs e)
        {
            loadBatches();
        }

        private void loadBatches()
        {
            dgvBatch.DataSource = AdapterPaiwi.getPaiwiBatch(txtMemberId.Text.Trim());
            // Every reload ends in new-batch mode, so after a save the form is ready for the next
            // batch. The handler ignores its arguments, so passing nulls is enough.
            btnNew_Click(null, null);
        }

        /// <summary>A picked row is edited: only its flags can change.</summary>
        private void dgvBatch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click arrives with RowIndex -1 and is ignored.
            if (e.RowIndex < 0) return;
            DataGridViewRow row = dgvBatch.Rows[e.RowIndex];
            txtBatch.Text = row.Cells["lrBatch"].Value.ToString();
            cmbType.SelectedValue = row.Cells["lrType"].Value.ToString();
            chkActive.Checked = Convert.ToBoolean(row.Cells["active"].Value);
            chkClosed.Checked = Convert.ToBoolean(row.Cells["closed"].Value);
            chkCancelled.Checked = Convert.ToBoolean(row.Cells["cancelled"].Value);
            editing = true;
            // Batch and type are locked, so an update sends the picked batch and type unchanged
            // along with the new flags.
            txtBatch.Enabled = cmbType.Enabled = false;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            editing = false;
            txtBatch.Enabled = cmbType.Enabled = true;
            txtBatch.Clear();
            chkActive.Checked = true;
            chkClosed.Checked = chkCancelled.Checked = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtMemberId.Text.Trim() == "" || txtBatch.Text.Trim() == "" || cmbType.Text == "")
            {
                MetroMessageBox.Show(this, "Member, batch and type are required.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Class.Paiwi paiwi = new Class.Paiwi
            {
                member = new Member { MemberId = txtMemberId.Text.Trim() },
                batch = txtBatch.Text.Trim(), type = cmbType.Text,
                active = chkActive.Checked, cancelled = chkCancelled.Checked, close = chkClosed.Checked
            };
            string error = null;
            // Only the insert reports an error through out; for an update, error stays null.
            bool saved = editing ? adapter.updatePaiwiBatch(paiwi) : adapter.saveNewPaiwiBatch(paiwi, out error);
            if (saved)
            {
                MetroMessageBox.Show(this, "Saved.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                loadBatches();
            }
            else
            {
                // A failed update shows a fixed message; a failed insert shows the adapter's error
                // text.
                MetroMessageBox.Show(this, editing ? "The member already has an active batch of this type." : error, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
