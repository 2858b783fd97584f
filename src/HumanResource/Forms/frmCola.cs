/*
 * Records goods issued to one employee as a COLA. Load fills the employee list, each scanned
 * barcode adds a grid line, editing a quantity re-prices that line, and computeTotal keeps
 * lblTotal equal to the sum of the total column. On save the inputs are checked, then saveCola
 * builds the header from the employee, date, company segment and lblTotal, collects the grid
 * lines, registers both through AdapterCola and shows the reference.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Forms;
using GARVEREL.Customer.Adapter;
using GARVEREL.HumanResource.Adapter;
using GARVEREL.Inventory.Adapter;
using GARVEREL.Inventory.Class;
using GARVEREL.Sales.POS.Transactions;

namespace GARVEREL.HumanResource.Forms
{
    /// <summary>
    /// COLA registration: the items issued to one employee are saved under a COLA reference,
    /// which the till later redeems (AdapterCola.getColaFromReference).
    /// </summary>
    public partial class frmCola : MetroForm
    {
        public frmCola()
        {
            InitializeComponent();
        }

        private void frmCola_Load(object sender, EventArgs e)
        {
            cmbEmployee.DataSource = new CustomerAdapter().getEmployees();
            cmbEmployee.DisplayMember = "name";
            cmbEmployee.ValueMember = "employeeId";
            // No employee starts selected, and btnSave_Click refuses to save while the index is
            // still -1.
            cmbEmployee.SelectedIndex = -1;
        }

        /// <summary>
        /// Enter adds the item with that barcode as one line of quantity 1.
        /// </summary>
        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter || txtBarcode.Text == "")
                return;
            bool hasRow, moreThanOne;
            Item item = new ItemAdapter().getItem(txtBarcode.Text, out hasRow, "barcode", out moreThanOne);
            if (!hasRow)
            {
                MetroMessageBox.Show(this, "Item not found.", "COLA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Values follow the designer's column order, and the line total is one unit's price
            // less discount, e.g. price 50 and discount 5 give 45. Scanning the same barcode again
            // adds another line rather than raising the quantity.
            dgvItems.Rows.Add(item.iuom.barcode, item.itemCode, item.description, item.uom.uomCode, 1, item.iuom.discount,
                item.iuom.sellingPrice, item.iuom.cost, item.iuom.sellingPrice - item.iuom.discount, item.iuom.conversion);
            txtBarcode.Text = "";
            computeTotal();
        }

        private void dgvItems_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = dgvItems.Rows[e.RowIndex];
            decimal quantity;
            // A quantity that is not a number becomes 0 and is written back as a decimal; the
            // total is then quantity times price less discount, e.g. 3 × (50 − 5) = 135.
            if (!decimal.TryParse(Convert.ToString(row.Cells["quantity"].Value), out quantity))
                quantity = 0;
            row.Cells["quantity"].Value = quantity;
            row.Cells["total"].Value = quantity * (Convert.ToDecimal(row.Cells["price"].Value) - Convert.ToDecimal(row.Cells["discount"].Value));
            computeTotal();
        }

        private void computeTotal()
        {
            decimal total = 0;
            foreach (DataGridViewRow row in dgvItems.Rows)
                total += Convert.ToDecimal(row.Cells["total"].Value);
            lblTotal.Text = total.ToString("N2");
        }

        internal bool saveCola(out string errorMessage)
        {
            Cola cola = new Cola();
            cola.transDate = dtpDate.Value;
            // The total is parsed back from the N2 text of lblTotal, so computeTotal must have run
            // after the last grid change.
            cola.total = decimal.Parse(lblTotal.Text);
            cola.segment = frmLogin.company.segment;
            cola.customer = new Customer.Class.Member();
            cola.customer.employee = new Class.Employee();
            cola.customer.employee.employeeId = cmbEmployee.SelectedValue.ToString();
            List<Cola> items = Cola.transferItemsToList(dgvItems);
            int transNum;
            // On failure errorMessage carries the adapter's text and lblReference keeps its old
            // value; transNum is not used here.
            if (!new AdapterCola().registerCola(cola, items, out errorMessage, out transNum))
                return false;
            lblReference.Text = cola.reference;
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cmbEmployee.SelectedIndex == -1 || dgvItems.Rows.Count == 0)
            {
                MetroMessageBox.Show(this, "Please select an employee and add items.", "COLA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string msg;
            if (saveCola(out msg))
            {
                MetroMessageBox.Show(this, "COLA saved. Reference: " + lblReference.Text, "COLA", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Only a successful save clears the lines; the employee, date and shown reference
                // stay for the next entry.
                dgvItems.Rows.Clear();
                computeTotal();
            }
            else
                MetroMessageBox.Show(this, "Saving failed.\n" + msg, "COLA", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
