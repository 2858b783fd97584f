/*
 * Records what a grower takes at an outlet. Leaving the member code looks up the member and fills
 * the LR types; choosing a type fills the batches. A barcode typed into the grid fills an item
 * row, and row totals add up into lblTotal. Save builds a ContractGrowing from the header and the
 * grid and registers it through the adapter. After a save, and on Back or Next, display loads a
 * stored document and locks the header and grid, leaving only Cancel. customerInfo is shared
 * state: it is null until a member code resolves, and both the type combo and Save depend on it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GARVEREL.Accounting.Class;
using GARVEREL.Customer.Adapter;
using GARVEREL.Customer.Class;
using GARVEREL.Customer.Forms;
using GARVEREL.Inventory.Adapter;
using GARVEREL.Inventory.Class;
using GARVEREL.Sales.Paiwi.Adapter;
using GARVEREL.Sales.Paiwi.Transaction;
using MetroFramework;

namespace GARVEREL.Sales.Paiwi.Forms
{
    /// <summary>
    /// Feeds and supplies a contract grower takes at an outlet (cgo00/cgo10), under the outlet's
    /// own document number. The toolbar's Back, Next and Print call btnPrev_Click, btnNext_Click
    /// and PrintReceipt; New reopens the screen.
    /// </summary>
    public partial class frmCGOutlet : MetroFramework.Forms.MetroForm
    {
        private TransactionAdapterCGOutlet adapter = new TransactionAdapterCGOutlet();
        private ItemAdapter iAdapter = new ItemAdapter();
        /// <summary>
        /// Set by the member lookup and reset to null when the code is unknown; Save refuses to run
        /// while it is null.
        /// </summary>
        private Customers customerInfo;

        public frmCGOutlet()
        {
            InitializeComponent();
        }

        private void txtMemberCode_Leave(object sender, EventArgs e)
        {
            // A disabled code box means display is showing a stored document, so no lookup runs.
            if (txtMemberCode.Text.Trim() == "" || !txtMemberCode.Enabled) return;
            bool active;
            // The out flag reports whether the code matched an active customer; the other
            // arguments are passed as they stand.
            customerInfo = new CustomerAdapter().getCustomerInfo("", "Paiwi", txtMemberCode.Text.Trim(), "Paiwi", false, false, out active, false);
            if (!active)
            {
                // As on the contract-growing screen, an unknown code opens the customer browser.
                customerInfo = null;
                lblMemberName.Text = "";
                frmCustomerBrowser frm = new frmCustomerBrowser("frmCGOutlet");
                // The browser opens already searching on the typed code.
                frm.getName("memberid", txtMemberCode.Text.Trim());
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    txtMemberCode.Text = frm.memberId;
                    // The lookup runs again with the picked id, so a failed pick reopens the
                    // browser. Cancelling the browser leaves customerInfo null and the name blank.
                    txtMemberCode_Leave(sender, e);
                }
                return;
            }
            lblMemberName.Text = customerInfo.member.PersonName.FirstName + " " + customerInfo.member.PersonName.LastName;
            cmbLrType.DisplayMember = "lrType";
            // Binding the list selects its first type, which raises SelectedIndexChanged and fills
            // the batches for that type.
            cmbLrType.DataSource = AdapterPaiwi.getPaiwiLrType(customerInfo.member.MemberId);
        }

        private void cmbLrType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Batches are queried by member id, so nothing is loaded until a member has resolved.
            if (customerInfo == null) return;
            cmbBatch.DisplayMember = "lrBatch";
            cmbBatch.DataSource = AdapterPaiwi.getPaiwiLrBatch(customerInfo.member.MemberId, cmbLrType.Text);
        }

        /// <summary>A barcode typed on a row fills the item; an unknown one clears the row.</summary>
        private void dgvItems_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = dgvItems.Rows[e.RowIndex];
            // The lookup runs only for a non-empty Barcode cell; edits to other cells only
            // recompute the totals below.
            if (dgvItems.Columns[e.ColumnIndex].Name == "Barcode" && row.Cells["Barcode"].Value != null)
            {
                bool active, multiple;
                Item item = iAdapter.getItemForCG(null, row.Cells["Barcode"].Value.ToString(), out active, "barcode", out multiple);
                if (!active)
                {
                    // Only the Barcode cell is cleared, and the return skips both the line total
                    // and the grand total.
                    row.Cells["Barcode"].Value = null;
                    MetroMessageBox.Show(this, "Item not found.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                row.Cells["ItemCode"].Value = item.itemCode;
                row.Cells["itemDescription"].Value = item.description;
                row.Cells["uomCode"].Value = item.uom.uomCode;
                // Price, cost and conversion come from the item's unit-of-measure record (iuom).
                row.Cells["price"].Value = item.iuom.sellingPrice;
                row.Cells["Cost"].Value = item.iuom.cost;
                row.Cells["conversion"].Value = item.iuom.conversion;
            }
            decimal quantity, price;
            // A line total is set only when a price is present and both quantity and price parse.
            // For example, quantity "3" at price 12.50 gives 37.50; a blank or non-numeric
            // quantity leaves the old total in place.
            if (row.Cells["price"].Value != null && decimal.TryParse(Convert.ToString(row.Cells["quantity"].Value), out quantity)
                && decimal.TryParse(row.Cells["price"].Value.ToString(), out price))
            {
                row.Cells["total"].Value = quantity * price;
            }
            // The grand total is recomputed after every cell edit.
            computeTotal();
        }

        private decimal computeTotal()
        {
            decimal total = 0;
            foreach (DataGridViewRow row in dgvItems.Rows)
            {
                // Rows with an empty total, such as the new-row line, are skipped. For example,
                // 37.50 and 10 display as "47.50".
                if (row.Cells["total"].Value != null) total += Convert.ToDecimal(row.Cells["total"].Value);
            }
            lblTotal.Text = total.ToString("N2");
            return total;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // All four header values are required before the grid is read.
            if (txtReference.Text.Trim() == "" || customerInfo == null || cmbBatch.Text == "" || txtOutletCode.Text.Trim() == "")
            {
                MetroMessageBox.Show(this, "Reference, member, batch and outlet are required.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            string error;
            List<ContractGrowing> items = ContractGrowing.transferItemsToList(dgvItems, out error);
            if (items == null || items.Count == 0)
            {
                // A null list means a row could not be read, and error names what failed, shown as
                // "Invalid <error>."; an empty list means there are no rows.
                MetroMessageBox.Show(this, items == null ? "Invalid " + error + "." : "No items.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The cross reference fills both crossReference and cgoReference. The segment comes
            // from the logged-in company, and the total is summed again from the grid rather than
            // read from the label.
            ContractGrowing trans = new ContractGrowing
            {
                reference = txtReference.Text.Trim(), crossReference = txtCrossReference.Text.Trim(), cgoReference = txtCrossReference.Text.Trim(),
                transDate = dtpTransDate.Value, customer = customerInfo, customerType = "Member", coa = new ChartOfAccount(),
                paiwi = new Class.Paiwi { type = cmbLrType.Text, batch = cmbBatch.Text },
                segment = frmLogin.company.segment, outletCode = txtOutletCode.Text.Trim(), outletName = txtOutletName.Text.Trim(),
                remarks = txtRemarks.Text, total = computeTotal()
            };
            int transNum;
            if (adapter.registerContractGrowing(trans, items, out error, out transNum))
            {
                MetroMessageBox.Show(this, "Saved.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // On success the screen shows the document returned by the "desc" lookup with no
                // number, the same call Back makes from a blank screen.
                display(adapter.getContractGrowingOutletTransaction("", "desc", ""));
            }
            else
            {
                MetroMessageBox.Show(this, "Transaction failed.\n" + error, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void display(ContractGrowingOutlet trans)
        {
            // A transNum of 0 means no document came back, for example when Next passes the last
            // one, so the screen is left as it was.
            if (trans.transNum == 0) return;
            lblTransNum.Text = trans.transNum.ToString();
            txtReference.Text = trans.reference;
            txtCrossReference.Text = trans.crossReference;
            txtMemberCode.Text = trans.customer.member.MemberId;
            lblMemberName.Text = trans.customer.member.PersonName.FirstName;
            // The list is unbound before Text is set to the stored value.
            cmbLrType.DataSource = null;
            cmbLrType.Text = trans.paiwi.type;
            // The batch list is unbound after the type change, so any batch list that change bound
            // is dropped before the stored batch text is set.
            cmbBatch.DataSource = null;
            cmbBatch.Text = trans.paiwi.batch;
            txtOutletCode.Text = trans.outletCode;
            txtOutletName.Text = trans.outletName;
            dtpTransDate.Value = trans.transDate;
            txtRemarks.Text = trans.remarks;
            lblStatus.Text = trans.cancelled ? "CANCELLED" : trans.status;
            dgvItems.Rows.Clear();
            foreach (DataRow row in adapter.getContractGrowingOutletDetail(trans.transNum.ToString()).Rows)
            {
                // Values are added by position, so this order must match the grid's column order.
                dgvItems.Rows.Add(row["barcode"], row["itemCode"], row["itemDescription"], row["uomCode"], row["quantity"], row["price"], row["cost"], row["Total"], row["conversion"]);
            }
            lblTotal.Text = trans.total.ToString("N2");
            // The document is read-only once shown; only Cancel stays usable, and only while the
            // document is not cancelled.
            foreach (Control c in new Control[] { txtReference, txtCrossReference, txtMemberCode, cmbLrType, cmbBatch, txtOutletCode, txtOutletName, dtpTransDate, txtRemarks, btnSave })
                c.Enabled = false;
            dgvItems.ReadOnly = true;
            btnCancel.Enabled = !trans.cancelled;
        }

        public void btnPrev_Click(object sender, EventArgs e)
        {
            // From a blank screen Back fetches with sort "desc" and no number; otherwise it
            // fetches the document before the current number ("<"). Next mirrors this with "asc"
            // and ">".
            display(lblTransNum.Text == "" ? adapter.getContractGrowingOutletTransaction("", "desc", "") : adapter.getContractGrowingOutletTransaction(lblTransNum.Text, "", "<"));
        }

        public void btnNext_Click(object sender, EventArgs e)
        {
            display(lblTransNum.Text == "" ? adapter.getContractGrowingOutletTransaction("", "asc", "") : adapter.getContractGrowingOutletTransaction(lblTransNum.Text, "", ">"));
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (MetroMessageBox.Show(this, "Cancel this document?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            string error;
            // On success only the status label and the Cancel button change; the other fields stay
            // as displayed.
            if (adapter.cancelDocuments(int.Parse(lblTransNum.Text), out error))
            {
                lblStatus.Text = "CANCELLED";
                btnCancel.Enabled = false;
            }
            else
            {
                MetroMessageBox.Show(this, error, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
