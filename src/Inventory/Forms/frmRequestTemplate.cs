/*
 * Edits request templates: a title, remarks and a grid of item lines with a running total. A
 * template is loaded by navigation or by picking it in a browser dialog. Loading clears the form
 * and copies each detail row into the grid by column name, then recomputes totals. Detail numbers
 * of stored lines that are deleted in the grid are collected in deletedLines and sent with the
 * update. lblTransNum being empty decides whether the save registers a new template or updates the
 * loaded one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GARVEREL.Accounting.Class;
using GARVEREL.Inventory.Adapter;
using GARVEREL.Inventory.Class;
using GARVEREL.Inventory.Transactions;
using MetroFramework;

namespace GARVEREL.Inventory.Forms
{
    /// <summary>
    /// A named list of items and quantities that the stock and purchase request forms copy in
    /// through frmBrowserRequestTemplate. A barcode typed in the grid fills its line.
    /// </summary>
    public partial class frmRequestTemplate : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Owner for every message box this form shows.
        /// </summary>
        private Form2 mainForm;
        private TransactionAdapterRequestTemplate templateAdapter = new TransactionAdapterRequestTemplate();
        /// <summary>
        /// Holds the detailNum of stored lines removed in the grid. It is cleared with the form, so
        /// it only ever covers the template currently loaded.
        /// </summary>
        private List<int> deletedLines = new List<int>();

        public frmRequestTemplate(Form2 _mainForm)
        {
            InitializeComponent();
            mainForm = _mainForm;
        }

        private void clearForm()
        {
            lblTransNum.Text = "";
            txtTitle.Text = "";
            txtRemarks.Text = "";
            txtTotal.Text = "0.00";
            dgvItems.Rows.Clear();
            deletedLines.Clear();
        }

        private void showTemplate(RequestTemplate template)
        {
            // A transNum of 0 means nothing was found, so the form keeps what it shows.
            if (template.transNum == 0) { return; }
            // Clearing first drops the previous lines and pending deletions before the new
            // template's lines are added.
            clearForm();
            lblTransNum.Text = template.transNum.ToString();
            txtTitle.Text = template.templateTitle;
            txtRemarks.Text = template.remarks;
            foreach (DataRow row in templateAdapter.getRequestTemplateDetail(lblTransNum.Text).Rows)
            {
                int i = dgvItems.Rows.Add();
                foreach (DataGridViewColumn column in dgvItems.Columns)
                {
                    // Every grid column, including detailNum and total, is read from the detail
                    // row by the same name, so each grid column needs a same-named column in that
                    // table.
                    dgvItems.Rows[i].Cells[column.Name].Value = row[column.Name].ToString();
                }
            }
            // Line totals are not read from the stored row's meaning; they are recomputed here
            // from quantity times price.
            computeTotal();
        }

        public void btnPrev_Click(object sender, EventArgs e)
        {
            showTemplate(templateAdapter.getRequestTemplate(lblTransNum.Text, "DESC"));
        }

        public void btnNext_Click(object sender, EventArgs e)
        {
            // Same pattern as in the category form: the current number plus two with DESC, or an
            // empty number with ASC when nothing is loaded.
            showTemplate(templateAdapter.getRequestTemplate(lblTransNum.Text == "" ? "" : (int.Parse(lblTransNum.Text) + 2).ToString(), lblTransNum.Text == "" ? "ASC" : "DESC"));
        }

        public void showSelectedTransaction()
        {
            // The browser raises a static event, so the handler is attached only for the life of
            // the modal dialog. The finally block detaches it even if the dialog throws, so later
            // browsers opened elsewhere will not call into this form.
            frmBrowserRequestTemplate.OnCellClickStockRequest += SelectedTemplate;
            try
            {
                new frmBrowserRequestTemplate(Name).ShowDialog();
            }
            finally
            {
                frmBrowserRequestTemplate.OnCellClickStockRequest -= SelectedTemplate;
            }
        }

        private void SelectedTemplate(int transNum)
        {
            // The chosen number plus one with DESC reloads that template; for example, pick 4 and
            // "5" is sent.
            showTemplate(templateAdapter.getRequestTemplate((transNum + 1).ToString(), "DESC"));
        }

        /// <summary>
        /// A barcode fills the line from the item master (cost as price); a quantity recomputes the
        /// line and document totals. An unknown barcode is reported and cleared.
        /// </summary>
        private void dgvItems_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = dgvItems.Rows[e.RowIndex];
            // Only an edit of a non-empty Barcode cell triggers the item lookup; edits to other
            // columns just recompute totals.
            if (dgvItems.Columns[e.ColumnIndex].Name == "Barcode" && row.Cells["Barcode"].Value != null)
            {
                bool hasRow, moreThanOne;
                Item item = new ItemAdapter().getItem(row.Cells["Barcode"].Value.ToString(), out hasRow, "barcode", out moreThanOne);
                if (!hasRow)
                {
                    row.Cells["Barcode"].Value = null;
                    MetroMessageBox.Show(mainForm, "Item not found.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Returning here skips computeTotal for an unknown barcode.
                    return;
                }
                row.Cells["ItemCode"].Value = item.itemCode;
                row.Cells["itemDescription"].Value = item.description;
                row.Cells["uomCode"].Value = item.uom.uomCode;
                row.Cells["uomDescription"].Value = item.uom.uomCode;
                row.Cells["price"].Value = item.iuom.cost.ToString("0.00");
                row.Cells["conversion"].Value = item.iuom.conversion.ToString("0.00");
                // A quantity already typed is kept when the barcode changes; an empty one starts
                // at 1.
                row.Cells["quantity"].Value = row.Cells["quantity"].Value ?? "1";
            }
            computeTotal();
        }

        private void dgvItems_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            int detailNum;
            // Only lines loaded from storage carry a numeric detailNum. New lines have none and
            // are simply dropped from the grid.
            if (e.Row.Cells["detailNum"].Value != null && int.TryParse(e.Row.Cells["detailNum"].Value.ToString(), out detailNum))
            {
                deletedLines.Add(detailNum);
            }
        }

        private void computeTotal()
        {
            decimal total = 0;
            foreach (DataGridViewRow row in dgvItems.Rows)
            {
                decimal quantity, price;
                // Rows without an item code, or with a quantity or price that does not parse, add
                // nothing and keep whatever total cell they had.
                if (row.Cells["ItemCode"].Value != null && decimal.TryParse(Convert.ToString(row.Cells["quantity"].Value), out quantity) && decimal.TryParse(Convert.ToString(row.Cells["price"].Value), out price))
                {
                    // For example, a quantity of 3 at a price of 12.50 gives "37.50" on the line
                    // and adds 37.50 to the document.
                    row.Cells["total"].Value = (quantity * price).ToString("0.00");
                    total += quantity * price;
                }
            }
            txtTotal.Text = total.ToString("0.00");
        }

        /// <summary>
        /// Saves a new template, or the loaded one with its added, changed and deleted lines.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Refreshes txtTotal first, because its text becomes the template total below.
            computeTotal();
            List<RequestTemplate> lines = new List<RequestTemplate>();
            foreach (DataGridViewRow row in dgvItems.Rows)
            {
                decimal quantity;
                // Lines without an item code, such as the grid's blank entry row, are skipped
                // rather than rejected.
                if (row.Cells["ItemCode"].Value == null) { continue; }
                // A single line with a quantity that is missing, not numeric, or zero or below
                // cancels the whole save.
                if (!decimal.TryParse(Convert.ToString(row.Cells["quantity"].Value), out quantity) || quantity <= 0)
                {
                    MetroMessageBox.Show(mainForm, "Zero quantity detected. It cannot proceed with the transaction.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                int detailNum;
                // A failed parse leaves 0, which marks a line not yet stored.
                int.TryParse(Convert.ToString(row.Cells["detailNum"].Value), out detailNum);
                lines.Add(new RequestTemplate()
                {
                    detailNum = detailNum,
                    item = new Item() { itemCode = row.Cells["ItemCode"].Value.ToString(), description = Convert.ToString(row.Cells["itemDescription"].Value) },
                    uom = new UnitOfMeasure() { uomCode = Convert.ToString(row.Cells["uomCode"].Value), uomdescription = Convert.ToString(row.Cells["uomDescription"].Value) },
                    iuom = new ItemUnitOfMeasure() { barcode = Convert.ToString(row.Cells["Barcode"].Value), conversion = decimal.Parse(row.Cells["conversion"].Value.ToString()) },
                    coa = new ChartOfAccount() { accountCode = Convert.ToString(row.Cells["accountCode"].Value) },
                    quantity = quantity,
                    price = decimal.Parse(row.Cells["price"].Value.ToString())
                });
            }
            // The title is checked after the lines are gathered, so a bad quantity is reported
            // before a missing title.
            if (txtTitle.Text.Trim() == "" || lines.Count == 0)
            {
                MetroMessageBox.Show(mainForm, "Title and at least one item required.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            RequestTemplate template = new RequestTemplate() { templateTitle = txtTitle.Text.Trim(), remarks = txtRemarks.Text, total = decimal.Parse(txtTotal.Text), status = "OPEN", transDate = DateTime.Now };
            string errorMessage;
            int transNum;
            bool saved;
            // An empty lblTransNum means a new template; otherwise the loaded number is updated
            // together with the collected deletions.
            if (lblTransNum.Text == "")
            {
                saved = templateAdapter.registerRequestTemplate(template, lines, out errorMessage, out transNum);
            }
            else
            {
                template.transNum = int.Parse(lblTransNum.Text);
                saved = templateAdapter.updateRequestTemplate(template, lines, deletedLines, out errorMessage, out transNum);
            }
            if (saved)
            {
                MetroMessageBox.Show(mainForm, "Transaction saved.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Clearing after success also empties deletedLines and returns the form to
                // new-entry mode.
                clearForm();
            }
            else
            {
                MetroMessageBox.Show(mainForm, "Failed to record transaction.\n" + errorMessage, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
