/*
 * Holds the commands that change what the receiving screen holds. clearForm restores a blank,
 * editable entry. cancelDocument and menuCopyST_Click each turn a loaded receipt into a new,
 * unsaved document: its reference moves into txtCrossReference, lblReference and lblTransNum are
 * blanked, and btnSave is enabled. getInventoryRequest binds a request's detail table to
 * dgvReceiving, and CopyToST reads dgvReceiving's cells back into Issuance lines. Print and export
 * run only while lblTransNum holds a number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Forms;
using GARVEREL.Accounting.Class;
using GARVEREL.Inventory.Adapter;
using GARVEREL.Inventory.Class;
using GARVEREL.Inventory.Forms;
using GARVEREL.Inventory.Transactions;
using GARVEREL.Report;
using GARVEREL.Systems.Setup.Class;

namespace GARVEREL
{
    /// <summary>
    /// Reset, cancel, stock request lookup, print and export, and Copy to ST (the receiving side
    /// of the issuance form's Copy to RR).
    /// </summary>
    public partial class frmTransactionReceiving : MetroForm
    {
        /// <summary>
        /// Resets the form to an empty new receipt, editable again.
        /// </summary>
        private void clearForm()
        {
            // commandMode "New" with blank lblTransNum marks an unsaved document, so print and
            // export do nothing after this reset.
            commandMode = "New";
            editMode = true;
            forCorrection = false;
            txtTotal.Text = "0.00";
            lblTransNum.Text = "";
            lblReference.Text = "";
            labelStatus.Text = "";
            txtCrossReference.Text = "";
            txtFromWarehouse.Text = "";
            txtInventoryReference.Text = "";
            // "0" is the value getInventoryRequest never writes here, since it returns early when
            // the lookup gives 0.
            txtInvReqTransNum.Text = "0";
            txtVendorCode.Text = "";
            lblVendorName.Text = "";
            lblBranch.Text = "";
            txtRemarks.Text = "";
            chkDummyRR.Checked = false;
            chkManualRR.Checked = false;
            chkDummyRR.Enabled = true;
            chkManualRR.Enabled = true;
            txtCrossReference.Enabled = true;
            txtFromWarehouse.Enabled = true;
            txtInventoryReference.Enabled = true;
            // The date can be changed only when canBackDate is set; it is reset to now at the end.
            dtpDate.Enabled = canBackDate;
            // This filter leaves out Cancelled Document; cancelDocument uses the opposite filter
            // to offer only it.
            setTransTypeCMB("Receiving", "<> 'Cancelled Document'");
            // DataSource is cleared first because Rows.Clear throws InvalidOperationException on a
            // grid bound to a data source.
            dgvReceiving.DataSource = null;
            dgvReceiving.Rows.Clear();
            dtAll = new DataTable();
            // Unlocks every column, undoing the quantity/price-only locks of getInventoryRequest,
            // before readOnlyDatagridView sets its own.
            foreach (DataGridViewColumn column in dgvReceiving.Columns)
            {
                column.ReadOnly = false;
            }
            readOnlyDatagridView();
            dgvReceiving.AllowUserToAddRows = true;
            dgvReceiving.AllowUserToDeleteRows = true;
            btnSave.Text = "SAVE";
            btnSave.Enabled = true;
            btnPrev.Enabled = true;
            btnNext.Enabled = false;
            btnCancel.Enabled = false;
            setContextMenu("new");
            dtpDate.Value = DateTime.Now;
        }

        /// <summary>
        /// Cancellation is allowed only within the day of the receipt. The loaded reference then
        /// becomes the cross reference of a new "Cancelled Document", saved through btnSave.
        /// </summary>
        private void cancelDocument()
        {
            try
            {
                transAdapter = new TransactionAdapter();
                // The adapter decides from the receipt's reference and the shown date as
                // yyyy-MM-dd; on false only the warning shows and the form is left as it was.
                if (transAdapter.AllowCancelTodayWithinToday(ProcessModule.RR, lblReference.Text, dtpDate.Value.ToString("yyyy-MM-dd")))
                {
                    setContextMenuToNull();
                    setTransTypeCMB("Receiving", "= 'Cancelled Document'");
                    commandMode = "New";
                    // This must run before the next line blanks lblReference, or the cross
                    // reference would be empty.
                    txtCrossReference.Text = lblReference.Text;
                    lblReference.Text = "";
                    lblTransNum.Text = "";
                    // Cross reference and date are locked, so the cancellation can only point at
                    // the receipt just loaded; only remarks stay editable.
                    txtCrossReference.Enabled = false;
                    dtpDate.Enabled = false;
                    txtRemarks.Text = "";
                    txtRemarks.Enabled = true;
                    btnSave.Text = "SAVE";
                    btnSave.Enabled = true;
                    btnNext.Enabled = false;
                    btnPrev.Enabled = false;
                    btnCancel.Enabled = false;
                }
                else
                {
                    MetroMessageBox.Show(this, "Unable to proceed. Cancellation is allowed within the day only.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads an approved, open stock request by its reference: its remaining lines fill the
        /// grid with only quantity and price editable. An unknown reference clears the box and asks
        /// for another one.
        /// </summary>
        public void getInventoryRequest(string inventoryRequest)
        {
            string reqReference = "";
            transAdapterReceiving = new TransactionAdapterReceiving();
            // A result of 0 is treated as no match; any other value is used as the request's
            // number for both detail lookups below.
            int result = transAdapterReceiving.validateReference(inventoryRequest, out reqReference);
            if (result == 0)
            {
                txtInventoryReference.Text = "";
                // The dialog's result is not read; returning here leaves the grid as it was.
                new frmInputBox().ShowDialog();
                return;
            }
            txtInventoryReference.Text = reqReference;
            txtInvReqTransNum.Text = result.ToString();
            receiving = transAdapterReceiving.getInventoryRequest(result.ToString());
            txtFromWarehouse.Text = receiving.fromWarehouse;
            dt = transAdapterReceiving.getInvRequestTransactionDetail(result.ToString(), false);
            foreach (DataGridViewColumn column in dgvReceiving.Columns)
            {
                // Binding by column Name means only DataTable columns with a same-named grid
                // column are shown, since AutoGenerateColumns is off.
                column.DataPropertyName = column.Name;
                column.ReadOnly = !(column.Name == "quantity" || column.Name == "price");
            }
            dgvReceiving.DataSource = null;
            dgvReceiving.AutoGenerateColumns = false;
            dgvReceiving.DataSource = dt;
            // New rows are switched off, so the grid keeps only the request's own lines.
            dgvReceiving.AllowUserToAddRows = false;
            // Runs after binding so txtTotal reflects the loaded quantities and prices.
            computeTotal();
        }

        /// <summary>
        /// Prints only a saved receipt, with lblTransNum neither empty nor "-"; the report is
        /// looked up by lblReference and opens without blocking the form.
        /// </summary>
        public void btnPrint_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(lblTransNum.Text) && lblTransNum.Text != "-")
            {
                frmReport reports = new frmReport(lblReference.Text, @"inventory\Receiving.rpt");
                reports.Show();
            }
        }

        /// <summary>
        /// Uses the same guard and report as btnPrint_Click, but exports without showing the report
        /// form.
        /// </summary>
        private void exportToExcel()
        {
            if (!String.IsNullOrEmpty(lblTransNum.Text) && lblTransNum.Text != "-")
            {
                frmReport reports = new frmReport(lblReference.Text, @"inventory\Receiving.rpt");
                reports.exportToExcel();
            }
        }

        /// <summary>
        /// Copy to ST turns the loaded receipt into a new stock transfer: the receipt's reference
        /// becomes the cross reference, and the reference "ST" routes the save to CopyToST.
        /// </summary>
        private void menuCopyST_Click(object sender, EventArgs e)
        {
            // As in cancellation, the reference is copied before lblReference is overwritten.
            txtCrossReference.Text = lblReference.Text;
            lblTransNum.Text = "";
            lblReference.Text = "ST";
            btnSave.Text = "SAVE";
            btnSave.Enabled = true;
            disableGridView();
        }

        /// <summary>
        /// Saves the grid's lines as a Stock Transfer issuance out of the login warehouse to the
        /// receipt's source warehouse.
        /// </summary>
        private bool CopyToST()
        {
            Issuance header = null;
            List<Issuance> lines = new List<Issuance>();
            // Rows are read in order, and the first row with an empty ItemCode ends the loop. That
            // covers the new row, whose cells are null, and any rows after a blank one are
            // skipped.
            foreach (DataGridViewRow dr in dgvReceiving.Rows)
            {
                if (dr.Cells["ItemCode"].Value == null)
                {
                    break;
                }
                Issuance line = new Issuance();
                line.item = new Item();
                line.uom = new UnitOfMeasure();
                line.coa = new ChartOfAccount();
                line.iuom = new ItemUnitOfMeasure();
                line.SF = new StockFranchisee();
                line.segment = frmLogin.company.segment;
                // These cells are read with Value.ToString(), so a null one throws
                // NullReferenceException out of this method. Only uomDescription (Convert.ToString
                // gives "") and accountCode (becomes "0") accept null.
                line.iuom.barcode = dr.Cells["Barcode"].Value.ToString();
                line.item.itemCode = dr.Cells["ItemCode"].Value.ToString();
                line.item.description = dr.Cells["itemDescription"].Value.ToString();
                line.uom.uomCode = dr.Cells["uomCode"].Value.ToString();
                line.uom.uomdescription = Convert.ToString(dr.Cells["uomDescription"].Value);
                // decimal.Parse uses the current culture; text that is not a number throws
                // FormatException.
                line.quantity = decimal.Parse(dr.Cells["quantity"].Value.ToString());
                line.price = decimal.Parse(dr.Cells["price"].Value.ToString());
                line.detailTotal = decimal.Parse(dr.Cells["total"].Value.ToString());
                line.coa.accountCode = dr.Cells["accountCode"].Value == null ? "0" : dr.Cells["accountCode"].Value.ToString();
                line.iuom.conversion = decimal.Parse(dr.Cells["conversion"].Value.ToString());
                line.iuom.totalConversion = decimal.Parse(dr.Cells["totalConversion"].Value.ToString());
                line.transType = "Stock Transfer";
                line.crossReference = txtCrossReference.Text;
                // The direction is the reverse of the receipt: from the login warehouse to the
                // warehouse the goods came from.
                line.toWarehouse = txtFromWarehouse.Text;
                line.fromWarehouse = frmLogin.company.warehouse.warehouseCode;
                line.remarks = txtRemarks.Text;
                line.transDate = dtpDate.Value;
                // Each line carries the whole document total from txtTotal, while detailTotal is
                // the row's own amount.
                line.total = decimal.Parse(txtTotal.Text);
                line.status = "OPEN";
                lines.Add(line);
                // The last line read becomes the header passed to registerIssuance.
                header = line;
            }
            string errMsg;
            int transNum;
            // With no usable rows, header stays null, registerIssuance is not called and the
            // failure message shows; errMsg and transNum are not used.
            if (header != null && new TransactionAdapterIssuance().registerIssuance(header, lines, out errMsg, out transNum))
            {
                return true;
            }
            MetroMessageBox.Show(mainForm, "Failed to record transaction.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
    }
}
