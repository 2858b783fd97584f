/*
 * Fills the transaction type list and shows the last saved snapshot when the form opens. Generate
 * builds a fresh member list for the selected type and date and puts it in the members field and
 * the grid. Save stores that list and then reloads the saved snapshot, so afterwards the grid
 * holds stored rows. Update Contact works on whatever list members holds at that moment, whether
 * generated or saved. Send SMS ignores the grid and reads the saved snapshot again, so generated
 * rows that were not saved are never sent. Each handler makes its own adapter and shows any
 * exception's message in a box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GARVEREL.Finance.Adapter;
using GARVEREL.Finance.Class;
using Garverel.Systems.Setup.Adapter;
using Garverel.Systems.Setup.Class;

namespace GARVEREL.Finance.Forms
{
    /// <summary>
    /// Generates each member's principal and interest balance of one charge type as of a date,
    /// keeps the snapshot (fsg00) and sends each member a past-due SMS from it.
    /// </summary>
    public partial class frmInterestGenerationSending : MetroFramework.Forms.MetroForm
    {
        InterestAdpater ia;
        /// <summary>
        /// The rows behind the grid. showMembers replaces this list as a whole.
        /// </summary>
        List<InterestMember> members = new List<InterestMember>();

        public frmInterestGenerationSending()
        {
            InitializeComponent();
        }

        private void frmInterestGenerationSending_Load(object sender, EventArgs e)
        {
            try
            {
                cmbTransType.DataSource = new TransactionTypeAdapter().getTransTypeDetailsWithOR();
                cmbTransType.DisplayMember = "transtype";
                showSaved();
            }
            catch (Exception ex)
            {
                displayMessageBox(ex.Message, MessageBoxIcon.Error);
            }
        }

        private void showSaved()
        {
            ia = new InterestAdpater();
            lblLastGenerated.Text = "Last generated: " + ia.getLastGenerateInterest();
            showMembers(ia.GetAllMemberInterest());
        }

        private void showMembers(List<InterestMember> list)
        {
            members = list;
            // Clearing the source first makes the grid rebind even when the new list is the same
            // object as the current one, since setting an unchanged DataSource does nothing.
            dgvInterest.DataSource = null;
            dgvInterest.DataSource = members;
        }

        private void cmdGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                // This is null when nothing is selected or when the item is not a TransactionType.
                TransactionType tt = cmbTransType.SelectedItem as TransactionType;
                if (tt == null)
                {
                    displayMessageBox("Select a transaction type.", MessageBoxIcon.Error);
                    return;
                }
                ia = new InterestAdpater();
                // The rate and the interest-after value both come from the selected transaction
                // type, and only the date comes from the picker.
                showMembers(ia.GetMemberInterest(tt.AccountCode, tt.IntAccount, tt.transtype, tt.transtypeLegder, dtpDateAsOf.Value, tt.InterestRate, tt.InterestAfter));
            }
            catch (Exception ex)
            {
                displayMessageBox(ex.Message, MessageBoxIcon.Error);
            }
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the row count is checked, so a reloaded saved snapshot also passes and is
                // saved again.
                if (members.Count == 0)
                {
                    displayMessageBox("Generate the members' interest first.", MessageBoxIcon.Error);
                    return;
                }
                ia = new InterestAdpater();
                ia.SaveMemberInterest(members);
                displayMessageBox("Members' interest saved.", MessageBoxIcon.Information);
                // This replaces members with the stored snapshot.
                showSaved();
            }
            catch (Exception ex)
            {
                displayMessageBox(ex.Message, MessageBoxIcon.Error);
            }
        }

        private void cmdUpdateContact_Click(object sender, EventArgs e)
        {
            try
            {
                ia = new InterestAdpater();
                // Runs on the current list without a count check.
                ia.UpdateMemberContact(members);
                displayMessageBox("Contact numbers updated.", MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                displayMessageBox(ex.Message, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends to the saved snapshot, then shows how many were sent and how many failed.
        /// </summary>
        private void cmdSendSMS_Click(object sender, EventArgs e)
        {
            try
            {
                ia = new InterestAdpater();
                // Reads the snapshot from storage rather than from the grid.
                string summary = ia.SendBulkSMS(ia.GetAllMemberInterest());
                showSaved();
                displayMessageBox(summary, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                displayMessageBox(ex.Message, MessageBoxIcon.Error);
            }
        }

        void displayMessageBox(string message, MessageBoxIcon msgIcon)
        {
            MetroFramework.MetroMessageBox.Show(this, message, "Interest Notification Sending", MessageBoxButtons.OK, msgIcon);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
    }
}
