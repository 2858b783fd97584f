/*
 * Records a manual reconciliation for one member. On a new entry, leaving the code box lists the
 * member's open items, and the user types an amount on any grid row; Save then validates the
 * non-zero rows and stores them under a header. Saved records are browsed with Next, Previous and
 * Cancel on a right-click menu, and displayManualRecon loads one into the controls and locks the
 * code and grid. lblTransNum holds the state: "0" means a new entry and any other number is the
 * record on screen, and the leave, save and cancel handlers branch on it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using GARVEREL.Finance.Adapter;
using GARVEREL.Finance.Class;

namespace GARVEREL.Finance.Forms
{
    public partial class frmManualRecon : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// The adapter is recreated for each operation; mr holds the record last displayed or being
        /// saved.
        /// </summary>
        ManualReconAdapter mra;
        ManualRecon mr;
        /// <summary>
        /// Key passed to the role lookup in setFormAccess.
        /// </summary>
        private String formName = "frmManualRecon";
        /// <summary>
        /// All three stay false until setFormAccess runs, so any check made before it denies.
        /// </summary>
        private Boolean canAdd = false, canEdit = false, canCancel = false;

        public frmManualRecon()
        {
            InitializeComponent();
            ShowContextMenu();
            setFormAccess();
        }

        private void setFormAccess()
        {
            canAdd = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(formName, "canAdd");
            canEdit = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(formName, "canEdit");
            canCancel = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(formName, "canCancel");
        }

        private void frmManualRecon_Load(object sender, EventArgs e)
        {
            // Without add rights, the form opens on a saved record reached by Next from the number
            // on screen, rather than on an empty entry.
            if (canAdd == false)
            {
                mnuNext_Click(sender, e);
            }
        }

        /// <summary>
        /// Exactly one active member with the code fills the name and lists the member's open
        /// receipts, invoices and vouchers to reconcile.
        /// </summary>
        private void txtMemberId_Leave(object sender, EventArgs e)
        {
            // Only a new entry (number "0") looks a member up; on a saved record leaving the box
            // does nothing, so its saved lines stay in the grid.
            if (lblTransNum.Text != "0" || String.IsNullOrWhiteSpace(txtMemberId.Text)) return;
            DataTable member = new GARVEREL.Customer.Adapter.CustomerAdapter().GetName("memberId", txtMemberId.Text.Trim());
            // The grid is emptied before the lookup result is checked, so a failed lookup also
            // drops lines listed for an earlier code.
            dgvRecon.Rows.Clear();
            if (member.Rows.Count != 1)
            {
                txtMemberName.Text = "";
                displayMessageBox("Code number not found.", MessageBoxIcon.Error);
                return;
            }
            txtMemberName.Text = member.Rows[0]["Name"].ToString();
            mra = new ManualReconAdapter();
            // Each open item becomes a row of date, reference, amount and a blank amount to
            // reconcile. The values fill columns by position, and getLines reads them back by
            // column name, so this order must match the grid's columns.
            foreach (DataRow dr in mra.GetOpenRCCI(txtMemberId.Text.Trim()).Rows)
            {
                dgvRecon.Rows.Add(Convert.ToDateTime(dr["transdate"]).ToString("yyyy-MM-dd"), dr["reference"], dr["amount"], "");
            }
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            try
            {
                mra = new ManualReconAdapter();
                mr = new ManualRecon();
                // A non-numeric label throws here, and the catch below shows the message.
                mr.TransNum = Int32.Parse(lblTransNum.Text);
                mr.Remarks = txtRemarks.Text;
                if (mr.TransNum == 0)
                {
                    List<ManualRecon> reconList = getLines();
                    // validateEntry shows its own messages, so a failed check just stops the save.
                    if (!validateEntry(reconList)) return;
                    mr.MemberId = txtMemberId.Text.Trim();
                    mr.MemberName = txtMemberName.Text;
                    mr.TransDate = dtpTransDate.Value;
                    mr.ReconDate = dtpReconDate.Value;
                    mra.SaveManualReconHeader(mr, reconList);
                    // Reloads the stored record through GetPreviousManualRecon(0), which also
                    // switches the form to Update mode.
                    displayManualRecon(mra.GetPreviousManualRecon(0));
                }
                else
                {
                    // On this path only TransNum and Remarks are set on mr, so the update carries
                    // the remarks and not the lines, which stay locked in the grid.
                    mra.UpdateManualRecon(mr);
                    displayMessageBox("Manual Reconciliation updated.", MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                displayMessageBox(ex.Message, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The grid rows given an amount to reconcile.
        /// </summary>
        private List<ManualRecon> getLines()
        {
            List<ManualRecon> reconList = new List<ManualRecon>();
            foreach (DataGridViewRow row in dgvRecon.Rows)
            {
                decimal reconAmount;
                // Rows whose amount to reconcile is blank, unparseable or zero are skipped. With
                // the invariant culture and NumberStyles.Any, "1,250.50" gives 1250.50, while
                // "abc" or an empty cell drops the row.
                if (!decimal.TryParse(Convert.ToString(row.Cells["reconAmount"].Value), NumberStyles.Any, CultureInfo.InvariantCulture, out reconAmount) || reconAmount == 0) continue;
                // Amount is parsed with Parse rather than TryParse, so a malformed open amount
                // throws to the caller instead of skipping the row.
                reconList.Add(new ManualRecon
                {
                    ReconReference = row.Cells["reference"].Value.ToString(),
                    Amount = decimal.Parse(row.Cells["amount"].Value.ToString(), NumberStyles.Any, CultureInfo.InvariantCulture),
                    ReconAmount = reconAmount,
                    ReconTransDate = DateTime.Parse(row.Cells["transDate"].Value.ToString())
                });
            }
            return reconList;
        }

        /// <summary>
        /// Gathers every problem into one message rather than stopping at the first, and returns
        /// true only when none was found.
        /// </summary>
        bool validateEntry(List<ManualRecon> reconList)
        {
            string message = "";
            if (!canAdd) message += "You are not allowed to create new transaction. Contact your administrator.\n";
            // In this file the name is filled only by a successful lookup or a loaded record, so
            // this check also catches a typed code that was not found.
            if (string.IsNullOrWhiteSpace(txtMemberName.Text)) message += "Code Number is required\n";
            if (reconList.Count == 0) message += "Enter the amount to reconcile.\n";
            foreach (var line in reconList)
            {
                // getLines has already dropped zero lines, so this admits 0 < amount ≤ |open
                // amount|. For example, an open amount of -500 allows up to 500, and 600 adds a
                // line naming that reference.
                if (line.ReconAmount < 0 || line.ReconAmount > Math.Abs(line.Amount)) message += line.ReconReference + ": the amount to reconcile exceeds the open amount.\n";
            }
            if (message == string.Empty) return true;
            displayMessageBox(message, MessageBoxIcon.Error);
            return false;
        }

        void displayMessageBox(string message, MessageBoxIcon msgIcon)
        {
            MetroFramework.MetroMessageBox.Show(this, message, "Manual Reconciliation", MessageBoxButtons.OK, msgIcon);
        }

        public void clearForm()
        {
            // Resetting the number to "0" is what re-enables the member lookup and the create path
            // in cmdSave.
            if (canAdd)
            {
                lblTransNum.Text = "0";
                txtMemberId.Text = txtMemberName.Text = txtRemarks.Text = "";
                txtMemberId.ReadOnly = false;
                dtpTransDate.Value = dtpReconDate.Value = DateTime.Now;
                dgvRecon.Rows.Clear();
                dgvRecon.ReadOnly = false;
                lblCancelled.Visible = false;
                cmdSave.Text = "Save";
                cmdSave.Enabled = true;
            }
            else
            {
                displayMessageBox("You are not allowed to create new transaction. Contact your administrator.", MessageBoxIcon.Error);
            }
        }

        public void mnuNext_Click(object sender, EventArgs e)
        {
            mra = new ManualReconAdapter();
            // Navigation is relative to the number on screen, so from a new entry it starts from
            // 0.
            displayManualRecon(mra.GetNextManuaRecon(Int32.Parse(lblTransNum.Text)));
        }

        public void mnuPrevious_Click(object sender, EventArgs e)
        {
            mra = new ManualReconAdapter();
            displayManualRecon(mra.GetPreviousManualRecon(Int32.Parse(lblTransNum.Text)));
        }

        /// <summary>
        /// Cancelling reverses the paid-to-date of the lines on screen, which are the saved ones.
        /// </summary>
        private void mnuCancel_Click(object sender, EventArgs e)
        {
            // An unsaved entry or a record already marked cancelled is ignored without a message.
            if (lblTransNum.Text == "0" || lblCancelled.Visible) return;
            if (!canCancel)
            {
                displayMessageBox("You are not allowed to cancel this transaction. Contact your administrator.", MessageBoxIcon.Error);
                return;
            }
            if (string.IsNullOrWhiteSpace(txtRemarks.Text))
            {
                displayMessageBox("Remarks are required to cancel.", MessageBoxIcon.Error);
                return;
            }
            mra = new ManualReconAdapter();
            int transNum = Int32.Parse(lblTransNum.Text);
            mra.CancelManualRecon(getLines(), transNum, txtRemarks.Text);
            // Reloads from the adapter, starting at transNum + 1, so the status shown comes from
            // the stored data.
            displayManualRecon(mra.GetPreviousManualRecon(transNum + 1));
        }

        /// <summary>
        /// A null record (none in that direction) leaves the form as it is.
        /// </summary>
        private void displayManualRecon(ManualRecon recon)
        {
            if (recon == null) return;
            mr = recon;
            lblTransNum.Text = mr.TransNum.ToString();
            txtMemberId.Text = mr.MemberId;
            // A loaded record cannot switch member; clearForm unlocks the box again.
            txtMemberId.ReadOnly = true;
            txtMemberName.Text = mr.MemberName;
            dtpTransDate.Value = mr.TransDate;
            dtpReconDate.Value = mr.ReconDate;
            txtRemarks.Text = mr.Remarks;
            lblCancelled.Visible = mr.Cancelled;
            dgvRecon.Rows.Clear();
            // Detail rows fill the same four columns as the open-item listing, now with the stored
            // amounts to reconcile.
            foreach (DataRow dr in new ManualReconAdapter().GetManualReconDetail(mr.TransNum).Rows)
            {
                dgvRecon.Rows.Add(Convert.ToDateTime(dr["transDate"]).ToString("yyyy-MM-dd"), dr["reference"], dr["amount"], dr["reconAmount"]);
            }
            dgvRecon.ReadOnly = true;
            cmdSave.Text = "Update";
            // On a saved record only the remarks can change, and only for users with edit rights
            // while the record is not cancelled.
            cmdSave.Enabled = canEdit && !mr.Cancelled;
        }

        private void ShowContextMenu()
        {
            // Builds the right-click menu that drives Cancel, Previous and Next.
            ContextMenuStrip menu = new ContextMenuStrip();
            ToolStripMenuItem itemCancel = new ToolStripMenuItem("Cancel");
            ToolStripMenuItem itemPrevious = new ToolStripMenuItem("Previous");
            ToolStripMenuItem itemNext = new ToolStripMenuItem("Next");
            itemCancel.Click += new EventHandler(mnuCancel_Click);
            itemPrevious.Click += new EventHandler(mnuPrevious_Click);
            itemNext.Click += new EventHandler(mnuNext_Click);
            menu.Items.AddRange(new ToolStripItem[] { itemCancel, itemPrevious, itemNext });
            this.ContextMenuStrip = menu;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
    }
}
