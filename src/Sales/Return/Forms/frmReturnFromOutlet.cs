/*
 * Records goods a grower brings back against an earlier CG outlet sale, and browses the returns
 * already saved. When focus leaves the cross reference box, the sale is checked and loaded, its
 * lines fill the grid, and the values the save needs are kept in fields. Each quantity edit
 * recomputes its line and the running total. Save assembles the return from the kept sale and the
 * grid, registers it, and then shows it locked through display, the same method Back and Next use.
 * The sale field exists only between a successful lookup and the next shown record, and Save needs
 * it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GARVEREL.Accounting.Class;
using GARVEREL.Sales.POS.Adapter;
using GARVEREL.Sales.POS.Transactions;
using GARVEREL.Sales.Return.Adapter;
using GARVEREL.Sales.Return.Transactions;
using MetroFramework;

namespace GARVEREL.Sales.Return.Forms
{
    /// <summary>
    /// Goods a grower brings back against a CG outlet sale (cgo00): the sale's lines are listed,
    /// the quantities returned are entered, and the stock comes back. The toolbar's Back and Next
    /// call btnPrev_Click and btnNext_Click; New reopens the screen.
    /// </summary>
    public partial class frmReturnFromOutlet : MetroFramework.Forms.MetroForm
    {
        private AdapterReturnFromOutlet adapter = new AdapterReturnFromOutlet();
        private TransactionAdapterReturnOutlet transReturn = new TransactionAdapterReturnOutlet();
        /// <summary>
        /// Null until a lookup succeeds and reset by display, so Save works only on a sale just
        /// looked up.
        /// </summary>
        private PointOfSale sale;
        /// <summary>
        /// noEffect and accountNo are filled by the cross reference check, and lrBatch and lrType
        /// by loading the sale; the save copies them into the return as they stand.
        /// </summary>
        private bool noEffect;
        private string accountNo, lrBatch, lrType;

        public frmReturnFromOutlet()
        {
            InitializeComponent();
        }

        /// <summary>Loads the sale named by the cross reference; an unknown or cancelled one is refused.</summary>
        private void txtCrossReference_Leave(object sender, EventArgs e)
        {
            // The box is disabled while a saved return is shown, which keeps display's text from
            // starting a lookup.
            if (txtCrossReference.Text.Trim() == "" || !txtCrossReference.Enabled) return;
            // Leaving the box again on the sale already listed keeps the quantities entered.
            if (sale != null && sale.reference == txtCrossReference.Text.Trim()) return;
            int saleNum;
            // Reset before the check, so a refused reference leaves neither a sale nor old lines
            // behind.
            sale = null;
            dgvItems.Rows.Clear();
            if (!transReturn.checkCrossRefAndGetSale(txtCrossReference.Text.Trim(), out saleNum, out noEffect, out accountNo))
            {
                lblMemberName.Text = "";
                MetroMessageBox.Show(this, "Reference not found or cancelled.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            decimal paidToDate; string colaReference, signatory;
            // getTransaction loads the record before the number it is given.
            sale = new TransactionAdapterPointOfSale().getTransactionCGOutlet((saleNum + 1).ToString(), "", out paidToDate, out colaReference, out signatory, out lrBatch, out lrType);
            lblMemberName.Text = sale.customer.member.MemberId + " " + sale.customer.member.PersonName.FirstName;
            foreach (DataRow row in adapter.getContractGrowingOutletDetail(saleNum.ToString()).Rows)
            {
                // Cells are filled by position and must follow the grid's column order; the one
                // trailing column starts at zero.
                dgvItems.Rows.Add(row["barcode"], row["itemCode"], row["itemDescription"], row["uomCode"], row["quantity"], row["price"], row["Total"], row["conversion"], 0m);
            }
            // Shows the total of the sale's lines as listed.
            computeTotal();
        }

        private void dgvItems_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = dgvItems.Rows[e.RowIndex];
            decimal quantity;
            // An unparsable quantity keeps the old line total; 4 at a price of 20.25 gives 81.00.
            if (decimal.TryParse(Convert.ToString(row.Cells["quantity"].Value), out quantity))
                row.Cells["total"].Value = quantity * Convert.ToDecimal(row.Cells["price"].Value);
            computeTotal();
        }

        private decimal computeTotal()
        {
            decimal total = 0;
            // A null total cell counts as 0 through Convert.ToDecimal.
            foreach (DataGridViewRow row in dgvItems.Rows) total += Convert.ToDecimal(row.Cells["total"].Value);
            lblTotal.Text = total.ToString("N2");
            return total;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (sale == null)
            {
                MetroMessageBox.Show(this, "Enter the reference of the sale returned.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            List<ReturnFromOutlet> items = ReturnFromOutlet.transferItemsToList(dgvItems);
            // Returns silently when the list is null; only an empty list gets a message.
            if (items == null) return;
            if (items.Count == 0)
            {
                MetroMessageBox.Show(this, "No items.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The sale supplies customer, customer type and cross reference; the total is summed
            // from the grid again here.
            ReturnFromOutlet trans = new ReturnFromOutlet
            {
                transType = "Return From Outlet", crossReference = sale.reference, transDate = dtpTransDate.Value,
                customer = sale.customer, customerType = sale.customerType, coa = new ChartOfAccount(), accountNo = accountNo,
                paiwi = new GARVEREL.Sales.Paiwi.Class.Paiwi { batch = lrBatch, type = lrType }, segment = frmLogin.company.segment,
                warehouse = frmLogin.company.warehouse, NoEffectOnInventory = noEffect, total = computeTotal(), remarks = txtRemarks.Text
            };
            string error, transType; int transNum;
            if (adapter.registerReturnFromOutlet(trans, items, out error, out transNum, out transType))
            {
                MetroMessageBox.Show(this, "Saved.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // One past the new number, under the adapter's before-the-number rule, brings up
                // the return just saved in locked form.
                display((transNum + 1).ToString(), "");
            }
            else
            {
                MetroMessageBox.Show(this, "Transaction failed.\n" + error, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>Shows the saved return before transNum (the adapter's rule), or the first/last one when transNum is "".</summary>
        private void display(string transNum, string orderBy)
        {
            decimal paidToDate; string colaReference, signatory, batch, type;
            ReturnFromOutlet trans = transReturn.getTransactionReturnFromOutlet(transNum, orderBy, out paidToDate, out colaReference, out signatory, out batch, out type);
            // A lookup past either end finds nothing and leaves the screen as it was.
            if (trans.transNum == 0) return;
            // With no sale kept, the displayed return cannot be submitted again.
            sale = null;
            lblTransNum.Text = trans.transNum.ToString();
            lblReference.Text = trans.reference;
            txtCrossReference.Text = trans.crossReference;
            lblMemberName.Text = trans.customer.member.MemberId + " " + trans.customer.member.PersonName.FirstName;
            dtpTransDate.Value = trans.transDate;
            txtRemarks.Text = trans.remarks;
            lblStatus.Text = trans.cancelled ? "CANCELLED" : trans.status;
            dgvItems.Rows.Clear();
            foreach (DataRow row in transReturn.getTransactionDetail(trans.transNum.ToString()).Rows)
            {
                // The last column carries the stored discount, where a new return starts it at
                // zero.
                dgvItems.Rows.Add(row["barcode"], row["itemCode"], row["itemDescription"], row["uomCode"], row["quantity"], row["price"], row["Total"], row["conversion"], row["discount"]);
            }
            lblTotal.Text = trans.total.ToString("N2");
            // Editing stays off until the screen is reopened through New.
            txtCrossReference.Enabled = dtpTransDate.Enabled = txtRemarks.Enabled = btnSave.Enabled = false;
            dgvItems.ReadOnly = true;
        }

        public void btnPrev_Click(object sender, EventArgs e)
        {
            // Showing 7 asks for the record before 7 and gets 6; with no number shown, "desc"
            // brings up the last return.
            display(lblTransNum.Text, lblTransNum.Text == "" ? "desc" : "");
        }

        public void btnNext_Click(object sender, EventArgs e)
        {
            // Showing 7 asks for 9 and so gets 8; with no number shown, "asc" brings up the first
            // return.
            display(lblTransNum.Text == "" ? "" : (int.Parse(lblTransNum.Text) + 2).ToString(), "asc");
        }
    }
}
