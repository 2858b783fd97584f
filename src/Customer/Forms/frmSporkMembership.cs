/*
 * Pages through membership records that the adapter returns for the search text, and saves the
 * page on screen. page is the shared state: Search resets it to 1, NavigateRecords steps it, and
 * loadData fetches that page into members, the grid and the label. page changes before the fetch,
 * so after a failed load the grid and members still hold the old page while page holds the new
 * number.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Forms;
using GARVEREL.Customer.Adapter;
using static GARVEREL.GeneralConfiguration.Class.GenAPI;

namespace GARVEREL.Customer.Forms
{
    /// <summary>
    /// Looks members up page by page on the Spork membership service and saves the shown page
    /// into the member list. The main window's Back and Next buttons turn the pages.
    /// </summary>
    public partial class frmSporkMembership : MetroForm
    {
        SporkMembershipAdapter adapter = new SporkMembershipAdapter();
        List<SporkMembershipData> members;
        int page = 1;

        public frmSporkMembership()
        {
            InitializeComponent();
        }

        public void NavigateRecords(bool next)
        {
            // Back on page 1 does nothing. Next has no upper limit here.
            if (!next && page == 1)
                return;
            page += next ? 1 : -1;
            loadData();
        }

        private void loadData()
        {
            try
            {
                // The box is read on every load, so editing it and pressing Next searches the new
                // text starting from the next page number.
                members = adapter.RequestData(txtSearch.Text, page);
                dgvMembers.DataSource = members;
                lblPage.Text = "Page " + page;
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, ex.Message, "Spork Membership", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            page = 1;
            loadData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Stops a save before any search has run, or when the last page loaded was empty.
            if (members == null || members.Count == 0)
            {
                MetroMessageBox.Show(this, "No members to save.", "Spork Membership", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                adapter.SaveMembers(members);
                MetroMessageBox.Show(this, "Members saved.", "Spork Membership", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, ex.Message, "Spork Membership", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
