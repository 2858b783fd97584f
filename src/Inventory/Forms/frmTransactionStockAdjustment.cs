/*
 * Loads the variance lines of an approved stock count into the grid and saves them as an
 * adjustment. It also pages through saved adjustments, or opens one from the transaction browser,
 * to print it or cancel it. An empty lblTransNum marks a new entry: only then can a count be
 * loaded or saved. A filled lblTransNum means a saved adjustment is on screen, which disables Save
 * and may enable Cancel. Grid cells hold text, so readLines and readHeader parse that text back
 * into numbers with the invariant culture. Saving and cancelling send the same header and lines to
 * the adapter, and cancelling only changes the status and the references.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using GARVEREL.Inventory.Adapter;
using GARVEREL.Inventory.Class;
using GARVEREL.Inventory.Transactions;
using GARVEREL.Report;
using GARVEREL.Systems.Setup.Class;
using MetroFramework;

namespace GARVEREL.Inventory.Forms
{
    /// <summary>
    /// Posts the variances of an approved stock count to the on-hand quantities (iia00/iia10), and
    /// browses, prints and cancels saved adjustments.
    /// </summary>
    public partial class frmTransactionStockAdjustment : MetroFramework.Forms.MetroForm
    {
        private TransactionAdapterAdjustment adjustmentAdapter = new TransactionAdapterAdjustment();
        private TransactionAdapterStockCount stockCountAdapter = new TransactionAdapterStockCount();

        public frmTransactionStockAdjustment()
        {
            InitializeComponent();
            // The handler sits on a static event that every instance shares, which is why
            // SelectedTransaction checks IsDisposed before touching the form.
            frmBrowserTransactions.OnCellClickAdjustment += SelectedTransaction;
            btnCancel.Enabled = false;
        }

        /// <summary>
        /// Puts the form back into new-entry mode; the empty lblTransNum is the flag that
        /// btnSave_Click and txtStockCountNum_Leave test.
        /// </summary>
        private void clearForm()
        {
            lblTransNum.Text = "";
            lblReference.Text = "";
            txtStockCountNum.Text = "";
            txtStockCountNum.Enabled = true;
            lblWarehouseCode.Text = "";
            labelStatus.Text = "";
            txtRemarks.Text = "";
            txtTotal.Text = "0.00";
            dgvItems.Rows.Clear();
            btnSave.Enabled = true;
            btnCancel.Enabled = false;
        }

        /// <summary>
        /// Copies each row by grid column name, so every grid column must also exist in the table,
        /// or row[column.Name] throws. The "total" column must hold a number.
        /// </summary>
        private void fillGrid(DataTable lines)
        {
            dgvItems.Rows.Clear();
            decimal total = 0;
            foreach (DataRow row in lines.Rows)
            {
                int i = dgvItems.Rows.Add();
                foreach (DataGridViewColumn column in dgvItems.Columns)
                {
                    dgvItems.Rows[i].Cells[column.Name].Value = row[column.Name].ToString();
                }
                // NumberStyles.Any with the invariant culture accepts a sign and comma thousands
                // separators, so lines of "1,250.50" and "-300" add up to 950.50.
                total += decimal.Parse(row["total"].ToString(), NumberStyles.Any, CultureInfo.InvariantCulture);
            }
            // readHeader parses this text back as the header total, so the header total always
            // equals the sum that this method computed.
            txtTotal.Text = total.ToString("0.00");
        }

        /// <summary>
        /// Loads the count's lines that have a variance. Only an approved count can be adjusted.
        /// </summary>
        private void loadStockCount(string transNum)
        {
            int number;
            // Text that is empty or not a whole number returns silently and leaves the grid as it
            // is.
            if (!int.TryParse(transNum, out number)) { return; }
            StockCount count = stockCountAdapter.getStockCount(number);
            // A transNum of 0 is how the adapter reports that no count was found.
            if (count.transNum == 0 || !count.status.StartsWith("APPROVED"))
            {
                MetroMessageBox.Show(this, "Stock count not found or not approved.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtStockCountNum.Text = "";
                return;
            }
            // readHeader takes the adjustment's warehouse from this label.
            lblWarehouseCode.Text = count.warehouse.warehouseCode;
            fillGrid(stockCountAdapter.getStockCountDetailWithZeroVariance(transNum));
        }

        private void txtStockCountNum_Leave(object sender, EventArgs e)
        {
            // Skipped while a saved adjustment is shown, so leaving the box cannot replace its
            // lines.
            if (lblTransNum.Text == "")
            {
                loadStockCount(txtStockCountNum.Text);
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // The handler is attached only while the dialog is open. The finally block detaches it
            // even if the dialog throws, so repeated clicks never stack handlers.
            frmBrowserStockCount.OnCellClickStockAdjustment += loadSelectedCount;
            try
            {
                new frmBrowserStockCount(Name).ShowDialog();
            }
            finally
            {
                frmBrowserStockCount.OnCellClickStockAdjustment -= loadSelectedCount;
            }
        }

        private void loadSelectedCount(string transNum)
        {
            txtStockCountNum.Text = transNum;
            loadStockCount(transNum);
        }

        /// <summary>
        /// The grid's lines as adjustment lines. The running value each line leaves is the item's
        /// present running value plus the line total.
        /// </summary>
        private List<Adjustment> readLines()
        {
            List<Adjustment> lines = new List<Adjustment>();
            // For each row, the item's present running value is looked up by item code and UOM.
            // The quantities and the cost come from the grid cells.
            ItemAdapter itemAdapter = new ItemAdapter();
            foreach (DataGridViewRow row in dgvItems.Rows)
            {
                // Parses a named cell with the invariant culture; an empty cell (null Value)
                // throws here.
                Func<string, decimal> value = name => decimal.Parse(row.Cells[name].Value.ToString(), NumberStyles.Any, CultureInfo.InvariantCulture);
                decimal runningQuantity, runningValue, cost;
                itemAdapter.getRunningQtyAndValue(row.Cells["itemCode"].Value.ToString(), row.Cells["uomCode"].Value.ToString(), out runningQuantity, out runningValue, out cost);
                Adjustment line = new Adjustment();
                // Category uses Convert.ToString, so an empty category cell becomes "" instead of
                // throwing.
                line.item = new Item() { itemCode = row.Cells["itemCode"].Value.ToString(), description = row.Cells["itemDescription"].Value.ToString(), category = new Category() { category = Convert.ToString(row.Cells["category"].Value) } };
                line.item.runningQuantity = value("runningQuantity");
                line.item.actualCount = value("Count");
                line.item.variance = value("variance");
                // For example, a running value of 1,000.00 and a line total of -150.00 give
                // 850.00.
                line.item.runningValue = runningValue + value("total");
                line.uom = new UnitOfMeasure() { uomCode = row.Cells["uomCode"].Value.ToString() };
                // The grid's cost fills the cost, the last purchase price and, on the next line,
                // the price.
                line.iuom = new ItemUnitOfMeasure() { conversion = value("conversion"), cost = value("cost"), lastPurchasePrice = value("cost") };
                line.price = value("cost");
                line.detailTotal = value("total");
                lines.Add(line);
            }
            return lines;
        }

        /// <summary>
        /// Depends on txtTotal and lblWarehouseCode having been filled by loadStockCount or
        /// getAdjustmentTransaction.
        /// </summary>
        private Adjustment readHeader()
        {
            Adjustment trans = new Adjustment();
            trans.transType = "Adjustment";
            trans.warehouse = new Warehouse() { warehouseCode = lblWarehouseCode.Text };
            trans.segment = frmLogin.company.segment;
            trans.remarks = txtRemarks.Text;
            trans.total = decimal.Parse(txtTotal.Text, NumberStyles.Any, CultureInfo.InvariantCulture);
            trans.transDate = dtpDate.Value;
            trans.status = "CLOSED";
            trans.scStat = "CLOSED";
            // If the count number is not a whole number, stockCountNum stays 0.
            int.TryParse(txtStockCountNum.Text, out int stockCountNum);
            trans.stockCountNum = stockCountNum;
            return trans;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Saving is refused while a saved adjustment is loaded or when the grid is empty.
            if (lblTransNum.Text != "" || dgvItems.Rows.Count == 0)
            {
                MetroMessageBox.Show(this, "Select an approved stock count with variances first.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string errorMessage;
            if (adjustmentAdapter.registerAdjustment(readHeader(), readLines(), out errorMessage))
            {
                MetroMessageBox.Show(this, "Transaction saved.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The form is cleared only on success, so after a failure the same lines can be
                // saved again.
                clearForm();
            }
            else
            {
                MetroMessageBox.Show(this, "Failed to record transaction.\n" + errorMessage, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Cancelling saves a "Cancelled Document" that reverses the loaded adjustment's lines.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (MetroMessageBox.Show(this, "Cancel adjustment " + lblReference.Text + "?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            // The header is rebuilt from the loaded adjustment's fields. txtStockCountNum then
            // holds its crossreference, which becomes stockCountNum.
            Adjustment trans = readHeader();
            trans.transNum = int.Parse(lblTransNum.Text);
            trans.crossreference = lblReference.Text;
            trans.status = "CANCELLED";
            string errorMessage;
            // readLines fetches the items' present running values again, so each reversing line's
            // running value is based on the stock as it is now.
            if (adjustmentAdapter.cancelAdjustment(trans, readLines(), out errorMessage))
            {
                MetroMessageBox.Show(this, "Transaction cancelled.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                clearForm();
            }
            else
            {
                MetroMessageBox.Show(this, "Failed to cancel.\n" + errorMessage, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void getAdjustmentTransaction(string transNum, string orderBy)
        {
            Adjustment trans = adjustmentAdapter.getAdjustmentTransaction(transNum, orderBy);
            // A transNum of 0 means nothing was found in that direction, and the form stays as it
            // was.
            if (trans.transNum == 0) { return; }
            lblTransNum.Text = trans.transNum.ToString();
            lblReference.Text = trans.reference;
            txtStockCountNum.Text = trans.crossreference;
            // The count box is locked so that leaving it cannot load a count over a saved
            // adjustment.
            txtStockCountNum.Enabled = false;
            lblWarehouseCode.Text = trans.warehouse.warehouseCode;
            txtRemarks.Text = trans.remarks;
            labelStatus.Text = trans.status;
            dtpDate.Value = trans.transDate;
            fillGrid(adjustmentAdapter.getAdjustmentTransactionDetail(lblTransNum.Text));
            btnSave.Enabled = false;
            // Cancel is offered only for a live adjustment whose reference does not begin with
            // "CD".
            btnCancel.Enabled = trans.status != "CANCELLED" && !trans.reference.StartsWith("CD");
        }

        public void btnPrev_Click(object sender, EventArgs e)
        {
            // With an empty label, an empty number is passed with DESC.
            getAdjustmentTransaction(lblTransNum.Text, "DESC");
        }

        public void btnNext_Click(object sender, EventArgs e)
        {
            // From an empty form, an empty number with ASC is passed. Otherwise the current number
            // + 2 goes with DESC, matching SelectedTransaction, which passes n + 1 with DESC to
            // show n. On 41, for example, this asks with 43.
            getAdjustmentTransaction(lblTransNum.Text == "" ? "" : (int.Parse(lblTransNum.Text) + 2).ToString(), lblTransNum.Text == "" ? "ASC" : "DESC");
        }

        public void showSelectedTransaction()
        {
            // The row picked in the browser comes back through the static event attached in the
            // constructor.
            new frmBrowserTransactions("iia00", "Adjustment").ShowDialog();
        }

        private void SelectedTransaction(string transNum)
        {
            // "0" means nothing was picked. The + 1 with DESC is the same convention btnNext_Click
            // uses.
            if (transNum != "0" && !IsDisposed)
            {
                getAdjustmentTransaction((int.Parse(transNum) + 1).ToString(), "DESC");
            }
        }

        public void btnPrint_Click(object sender, EventArgs e)
        {
            if (lblTransNum.Text != "")
            {
                // The report is found by the adjustment's reference, not by its number.
                new frmReport(lblReference.Text, @"inventory\Adjustment.rpt").Show();
            }
        }
    }
}
