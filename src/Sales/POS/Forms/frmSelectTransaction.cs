/*
 * Lists the POS transaction types in a read-only, single-row grid and hands the chosen row's
 * fields to whatever handlers are attached to the static OnSelectTransaction event, then closes
 * the dialog with OK. A double-click on a data row takes the same path as the Select button.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Garverel.Systems.Setup.Adapter;

namespace GARVEREL.Sales.POS.Forms
{
    /// <summary>
    /// Lists the active POS transaction types (TransactionTypeAdapter.getTranstype("POS")) and
    /// hands the chosen one, with its flags, to the till through OnSelectTransaction.
    /// </summary>
    public partial class frmSelectTransaction : MetroFramework.Forms.MetroForm
    {
        public delegate void SelectedTransaction(string transaction, string posType, string transCode, bool employeeOnly, bool isKanego,
            bool withCreditLimit, bool withOrderSlip, string itemToFilter, string uomFilter, bool withOverride, bool withSignatory, bool allowNEI, bool signatoryOnly);
        /// <summary>
        /// Being static, a handler attached here stays attached across every instance of the form
        /// until it is removed.
        /// </summary>
        public static event SelectedTransaction OnSelectTransaction;

        public frmSelectTransaction(int rowCount)
        {
            InitializeComponent();
            dgvTransactions.DataSource = new TransactionTypeAdapter().getTranstype("POS");
        }

        private static bool Flag(DataRow r, string column)
        {
            // A DBNull flag counts as false; any other value goes through Convert.ToBoolean, so a
            // bit value of 1 gives true.
            return r[column] != DBNull.Value && Convert.ToBoolean(r[column]);
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // With no current row, for example an empty grid, nothing is raised and the dialog
            // stays open.
            if (dgvTransactions.CurrentRow == null) return;
            DataRow r = ((DataRowView)dgvTransactions.CurrentRow.DataBoundItem).Row;
            // Arguments follow the delegate's order; allowNEI is filled from the
            // noEffectInInventory column.
            OnSelectTransaction?.Invoke(r["description"].ToString(), r["posType"].ToString(), r["transType"].ToString(), Flag(r, "employeeOnly"), Flag(r, "isKanego"),
                Flag(r, "withCreditLimit"), Flag(r, "withOrderSlip"), r["itemToFilter"].ToString(), r["uomFilter"].ToString(), Flag(r, "WithOverride"),
                Flag(r, "withSignatory"), Flag(r, "noEffectInInventory"), Flag(r, "signatoryOnly"));
            DialogResult = DialogResult.OK;
        }

        private void dgvTransactions_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header double-click, which is ignored.
            if (e.RowIndex >= 0) btnSelect_Click(sender, e);
        }
    }
}
