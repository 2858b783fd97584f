/*
 * Lists warehouses in a grid and registers new ones, each tied to a branch chosen in a combo box.
 * On load, the branch list is filled from the keys of getBranches() and search runs with an empty
 * key. Saving checks the code and description, passes a Warehouse to WarehouseAdapter, and on
 * success runs search with an empty key again.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using GARVEREL.Global;
using GARVEREL.Systems.Setup.Adapter;
using GARVEREL.Systems.Setup.Class;
using MetroFramework;

namespace Garverel.Systems.Setup.Forms
{
    /// <summary>Warehouses (ssw00) and the branch each belongs to.</summary>
    public partial class frmWarehouse : MetroFramework.Forms.MetroForm
    {
        public frmWarehouse()
        {
            InitializeComponent();
        }

        private void frmWarehouse_Load(object sender, EventArgs e)
        {
            // Only the dictionary keys become items, so the branch stored on save is whatever text
            // the combo holds.
            cmbBranch.DataSource = new List<string>(new GlobalFunctions().getBranches().Keys);
            search(string.Empty);
        }

        /// <summary>Saves the record on screen; returns the error or null.</summary>
        internal string save()
        {
            if (txtWarehouseCode.Text.Trim() == string.Empty || txtDescription.Text.Trim() == string.Empty)
                return "Warehouse code and description are required.";
            // Both fields were trimmed for the check, but only the code is stored trimmed; the
            // description keeps its spaces.
            Warehouse warehouse = new Warehouse { warehouseCode = txtWarehouseCode.Text.Trim(), description = txtDescription.Text, branch = new Branch { branchCode = cmbBranch.Text } };
            // Any false result from registerNewWarehouse is reported as a duplicate code.
            return new WarehouseAdapter().registerNewWarehouse(warehouse) ? null : "Failed to Save. Warehouse code already exist.";
        }

        internal void search(string key)
        {
            dgvList.DataSource = new WarehouseAdapter().getsearch(key);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (MetroMessageBox.Show(this, "Are you sure you want to save this detail?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                string error = save();
                // A null error means success and shows "Saved." with an information icon;
                // otherwise the error text is shown with an error icon.
                MetroMessageBox.Show(this, error ?? "Saved.", Application.ProductName, MessageBoxButtons.OK, error == null ? MessageBoxIcon.Asterisk : MessageBoxIcon.Error);
                if (error == null)
                    search(string.Empty);
            }
            catch (Exception ex)
            {
                // Exceptions from save or the refresh are caught here and shown as their message.
                MetroMessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Search runs only on Enter, using the untrimmed text.
            if (e.KeyCode == Keys.Enter)
                search(txtSearch.Text);
        }
    }
}
