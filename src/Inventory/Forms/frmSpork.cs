/*
 * Pages through items from the service and saves the page on screen into local tables. Search
 * resets page to 1, and Previous and Next shift it. Each move calls RequestData, which replaces
 * items and shows a summary row for each item. Save writes only that current items list: item
 * headers first, then the units of every item. Each list goes to an insert call and then to an
 * update call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GARVEREL.Inventory.Adapter;
using MetroFramework;
using static GARVEREL.GeneralConfiguration.Class.GenAPI;

namespace GARVEREL.Inventory.Forms
{
    /// <summary>
    /// Looks items up on the central inventory service, a page at a time, and saves the listed
    /// items with their units into the local item tables (new ones added, known ones updated).
    /// </summary>
    public partial class frmSpork : MetroFramework.Forms.MetroForm
    {
        private SporkAdapter sporkAdapter = new SporkAdapter();
        private List<SporkItem> items = new List<SporkItem>();
        /// <summary>
        /// Navigation never takes it below 1.
        /// </summary>
        private int page = 1;

        public frmSpork()
        {
            InitializeComponent();
        }

        private void RequestData()
        {
            try
            {
                // Prefixes are fetched again on every request.
                items = sporkAdapter.RequestItems(txtSearchKey.Text, sporkAdapter.GetItemPrefixes(), page);
                // The Units column shows only how many units an item has.
                dgvItems.DataSource = items.Select(i => new { i.IdStock, i.Name, i.Prefix, i.Category, i.SubCategory, i.SubSubCategory, i.Discontinued, i.AllowSeniorDiscount, Units = i.Units.Count }).ToList();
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
            // Previous on page 1 neither moves nor requests again.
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
            if (items.Count == 0)
            {
                MetroMessageBox.Show(this, "Search items first.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // Three items with 2, 1 and 4 units give a list of 7 units.
                List<SporkUomItem> units = items.SelectMany(i => i.Units).ToList();
                sporkAdapter.InsertHeader(items);
                sporkAdapter.UpdateHeader(items);
                sporkAdapter.InsertDetail(units);
                sporkAdapter.UpdateDetail(units);
                // The count is of items, not of units.
                MetroMessageBox.Show(this, string.Format("{0} item(s) saved.", items.Count), "Result", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
