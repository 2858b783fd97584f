/*
 * An entry form for business segments. Load fills the main-segment combo and lists all business
 * segments, and pressing Enter in the find box filters that list. Save asks for confirmation, then
 * validates and registers the record through the segment adapter, and relists everything on
 * success. save reports failure as a returned string rather than throwing, so btnSave_Click shows
 * one message box for either outcome and keeps the catch for exceptions.
 */
using System;
using System.Windows.Forms;
using GARVEREL.Systems.Setup.Adapter;
using GARVEREL.Systems.Setup.Class;
using MetroFramework;

namespace Garverel.Inventory.Forms
{
    /// <summary>Business segments (ssbs0) and the main segment each belongs to.</summary>
    public partial class frmBusinessSegment : MetroFramework.Forms.MetroForm
    {
        public frmBusinessSegment()
        {
            InitializeComponent();
        }

        private void frmBusinessSegment_Load(object sender, EventArgs e)
        {
            cmbSegment.DataSource = new SegmentAdapter().getSegments();
            // The combo's Text, which save passes on, shows segmentCode, so that is what is sent
            // as the main segment.
            cmbSegment.DisplayMember = "segmentCode";
            search(string.Empty);
        }

        /// <summary>Saves the record on screen; returns the error or null.</summary>
        internal string save()
        {
            // Whitespace-only input counts as empty. The code is stored trimmed, but the
            // description is stored as typed.
            if (txtBusinessSegment.Text.Trim() == string.Empty || txtDescription.Text.Trim() == string.Empty)
                return "Business segment and description are required.";
            BusinessSegments bsegment = new BusinessSegments { bussinessSegmentCode = txtBusinessSegment.Text.Trim(), description = txtDescription.Text };
            // Any false return from the adapter is reported with the duplicate message.
            return new SegmentAdapter().registerNewBusinessSegment(bsegment, cmbSegment.Text) ? null : "Failed to Save. Business segment already exist.";
        }

        internal void search(string key)
        {
            dgvList.DataSource = new SegmentAdapter().getBusinessSegments(key);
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
