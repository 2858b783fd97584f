/*
 * Lets staff enter new unit costs for items, save them under one reference, and browse saved
 * references read-only. ClearForm loads every item with its current cost into an editable grid.
 * cmdSave_Click collects the rows that have a positive new cost and saves them. showReference
 * reloads a saved reference and locks the grid. The canAdd permission, read once in the
 * constructor, decides whether the form opens on a new entry or on a saved reference, and it also
 * gates saving.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GARVEREL.Accounting.Adapter;
using GARVEREL.Accounting.Class;

namespace GARVEREL.Accounting.Forms
{
    /// <summary>
    /// Sets a new cost on item units; each save is one revaluation reference (RP series).
    /// </summary>
    public partial class frmRevalue : MetroFramework.Forms.MetroForm
    {
        RevalueCostAdapter rca;
        private String formName = "frmRevalue";
        /// <summary>
        /// Stays false unless the role lookup grants add rights; it gates cmdSave in ClearForm and
        /// is checked again inside the save handler.
        /// </summary>
        private Boolean canAdd = false;

        public frmRevalue()
        {
            InitializeComponent();
            canAdd = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(formName, "canAdd");
        }

        private void frmRevalue_Load(object sender, EventArgs e)
        {
            if (canAdd)
            {
                ClearForm();
            }
            else
            {
                // Without add rights the form opens on a saved revaluation: when the current
                // reference is not in the list, NavigateRecords(true) shows the first one, and it
                // shows nothing when no references are saved.
                NavigateRecords(true);
            }
        }

        /// <summary>
        /// A new revaluation: every item unit with its current cost, and the next reference.
        /// </summary>
        public void ClearForm()
        {
            try
            {
                rca = new RevalueCostAdapter();
                txtReference.Text = rca.GetLatestReference();
                dgvItems.Rows.Clear();
                foreach (ItemsForRevalue item in rca.GetItems())
                {
                    // The last two values leave the new Cost and Remarks cells blank for the user
                    // to fill.
                    dgvItems.Rows.Add(item.ItemCode, item.Description, item.Uom, item.CurrentCost, "", "");
                }
                dgvItems.ReadOnly = false;
                cmdSave.Enabled = canAdd;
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
                List<RevalueItems> details = new List<RevalueItems>();
                // One timestamp is taken for the whole save, so every row of this reference
                // carries the same DateAdded.
                string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                foreach (DataGridViewRow row in dgvItems.Rows)
                {
                    decimal cost;
                    // A row is left out when its Cost is blank, unparsable, zero or negative:
                    // "abc" or "0" skips the row, while "12.50" keeps it. The grid's empty entry
                    // row has a null Cost, which converts to an empty string, so it is skipped
                    // too.
                    if (!decimal.TryParse(Convert.ToString(row.Cells["Cost"].Value), out cost) || cost <= 0) continue;
                    details.Add(new RevalueItems
                    {
                        Reference = txtReference.Text,
                        ItemCode = row.Cells["ItemCode"].Value.ToString(),
                        Description = Convert.ToString(row.Cells["Description"].Value),
                        Uom = Convert.ToString(row.Cells["Uom"].Value),
                        CurrentCost = Convert.ToDecimal(row.Cells["CurrentCost"].Value),
                        Cost = cost,
                        Remarks = Convert.ToString(row.Cells["Remarks"].Value),
                        DateAdded = now
                    });
                }
                if (!canAdd || details.Count == 0)
                {
                    displayMessageBox(canAdd ? "Enter the new cost of at least one item." : "You are not allowed to create new transaction. Contact your administrator.", MessageBoxIcon.Error);
                    return;
                }
                rca = new RevalueCostAdapter();
                rca.SaveAndUpdateData(details);
                displayMessageBox("Revalued cost saved.", MessageBoxIcon.Information);
                // Reloads the reference just saved, which locks the grid and disables Save so the
                // same rows cannot be saved twice.
                showReference(txtReference.Text);
            }
            catch (Exception ex)
            {
                displayMessageBox(ex.Message, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Steps through the saved references in order and wraps around at either end.
        /// </summary>
        public void NavigateRecords(bool next)
        {
            rca = new RevalueCostAdapter();
            List<string> references = rca.GetReference().AsEnumerable().Select(r => r["reference"].ToString()).ToList();
            if (references.Count == 0) return;
            int index = references.IndexOf(txtReference.Text);
            if (index < 0)
            {
                index = next ? 0 : references.Count - 1;
            }
            else
            {
                // Adding Count-1 is one step back modulo Count: with 3 references and the current
                // one at index 0, going back gives (0+2)%3 = 2.
                index = (index + (next ? 1 : references.Count - 1)) % references.Count;
            }
            showReference(references[index]);
        }

        public void GetTransaction()
        {
            rca = new RevalueCostAdapter();
            string reference = GARVEREL.Finance.Forms.RecordBrowser.Pick(this, "Revalue Cost Browser", key =>
            {
                DataTable dt = rca.GetReference();
                // A table with no columns is returned unfiltered, since a row filter that names
                // the missing reference column would fail.
                if (dt.Columns.Count == 0) return dt;
                // Quotes are doubled, and [, % and * are wrapped in brackets so they match
                // literally inside LIKE; the key 50% becomes reference LIKE '%50[%]%'.
                dt.DefaultView.RowFilter = "reference LIKE '%" + key.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]") + "%'";
                return dt.DefaultView.ToTable();
            });
            if (reference != "")
            {
                showReference(reference);
            }
        }

        private void showReference(string reference)
        {
            rca = new RevalueCostAdapter();
            txtReference.Text = reference;
            dgvItems.Rows.Clear();
            foreach (RevalueItems item in rca.GetItemsPerReference(reference))
            {
                dgvItems.Rows.Add(item.ItemCode, item.Description, item.Uom, item.CurrentCost, item.Cost, item.Remarks);
            }
            dgvItems.ReadOnly = true;
            cmdSave.Enabled = false;
        }

        void displayMessageBox(string message, MessageBoxIcon msgIcon)
        {
            MetroFramework.MetroMessageBox.Show(this, message, "Revalue Cost", MessageBoxButtons.OK, msgIcon);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
    }
}
