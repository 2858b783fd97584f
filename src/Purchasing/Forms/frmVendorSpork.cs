/*
 * Searches the vendor service by a key, one page at a time, and lists the results in the grid. A
 * search always starts at page 1, and Previous and Next step from there. Save sends the list
 * currently shown to the adapter in a single call.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GARVEREL.Purchasing.Adapter;
using MetroFramework;
using static GARVEREL.GeneralConfiguration.Class.GenAPI;

namespace GARVEREL.Purchasing.Forms
{
    /// <summary>
    /// Looks vendors up on the central vendor service, a page at a time, and saves the listed
    /// vendors into pv000 (new ones added, known ones updated).
    /// </summary>
    public partial class frmVendorSpork : MetroFramework.Forms.MetroForm
    {
        private SporkVendorAdapter sporkVendorAdapter = new SporkVendorAdapter();
        /// <summary>
        /// Results from the last successful request. The grid shows this list and Save sends it, so
        /// only the current page is saved.
        /// </summary>
        private List<SporkVendor> vendors = new List<SporkVendor>();
        /// <summary>
        /// Page number counting from 1; there is no upper limit.
        /// </summary>
        private int page = 1;

        public frmVendorSpork()
        {
            InitializeComponent();
        }

        private void RequestData()
        {
            try
            {
                // If this call throws, vendors, the grid and the page label all keep their
                // previous values.
                vendors = sporkVendorAdapter.RequestData(txtSearchKey.Text, page);
                dgvItems.DataSource = vendors;
                lblPage.Text = "Page " + page;
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            page = 1;
            RequestData();
        }

        public void NavigateRecords(bool next)
        {
            // Previous at page 1 does nothing. The page number is changed before the request, so a
            // failed request leaves it changed.
            if (!next && page == 1) { return; }
            page += next ? 1 : -1;
            RequestData();
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            NavigateRecords(false);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            NavigateRecords(true);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Nothing has been found yet, or the last page came back empty.
            if (vendors.Count == 0)
            {
                MetroMessageBox.Show(this, "Search vendors first.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                sporkVendorAdapter.SaveVendor(vendors);
                MetroMessageBox.Show(this, vendors.Count + " vendor(s) saved.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
