/*
 * Edits one unit of measure at a time. An empty lblNum means a new unit, and AddNew resets the
 * form to that state. showUom fills the fields from a found unit and locks the code box. Paging
 * and search pass a number and a direction to the adapter, using the same + 1 and + 2 offsets as
 * the transaction forms. Saving checks the input, uppercases the code, then inserts or updates
 * depending on lblNum and returns to a blank form on success.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARVEREL.Inventory.Adapter;
using GARVEREL.Inventory.Class;
using MetroFramework;

namespace Garverel.Inventory.Forms
{
    /// <summary>
    /// Units of measure (iuom0): code, description, conversion and the posted flag.
    /// </summary>
    public partial class frmUnitOfMeasure : MetroFramework.Forms.MetroForm
    {
        private UnitOfMeasureAdapter uomAdapter = new UnitOfMeasureAdapter();

        public frmUnitOfMeasure()
        {
            InitializeComponent();
        }

        public void AddNew()
        {
            lblNum.Text = "";
            txtUomCode.Text = "";
            txtDescription.Text = "";
            txtConversion.Text = "1";
            chkPosted.Checked = true;
            txtUomCode.Enabled = true;
            txtUomCode.Focus();
        }

        private void showUom(UnitOfMeasure uom)
        {
            // A uomNum of 0 means nothing was found, and the form keeps what it showed.
            if (uom.uomNum == 0) { return; }
            lblNum.Text = uom.uomNum.ToString();
            txtUomCode.Text = uom.uomCode;
            txtDescription.Text = uom.uomdescription;
            // Shows up to four decimals with no trailing zeros, so 12 shows as "12" and 2.5 as
            // "2.5".
            txtConversion.Text = uom.uomconversion.ToString("0.####");
            // The posted flag is read as the text "True" or "1"; saving writes "1" or "0".
            chkPosted.Checked = uom.uomPosted == "True" || uom.uomPosted == "1";
            txtUomCode.Enabled = false;
        }

        public void btnPrev_Click(object sender, EventArgs e)
        {
            showUom(uomAdapter.getUom(lblNum.Text, "DESC"));
        }

        public void btnNext_Click(object sender, EventArgs e)
        {
            // Asks with the current number + 2 and DESC; from an empty form, it asks with an empty
            // number and ASC.
            showUom(uomAdapter.getUom(lblNum.Text == "" ? "" : (int.Parse(lblNum.Text) + 2).ToString(), lblNum.Text == "" ? "ASC" : "DESC"));
        }

        /// <summary>
        /// Finds the first unit whose code or description contains the text in the code box.
        /// </summary>
        public void showSelectedUOM()
        {
            DataTable found = uomAdapter.getUom(txtUomCode.Text);
            if (found.Rows.Count == 0)
            {
                MetroMessageBox.Show(this, "No unit of measure found.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Passing the first match's Num + 1 with DESC loads that match. A Num that is not a
            // whole number throws in int.Parse.
            showUom(uomAdapter.getUom((int.Parse(found.Rows[0]["Num"].ToString()) + 1).ToString(), "DESC"));
        }

        /// <summary>
        /// A new unit is added only when no unit has the same code and conversion; a loaded one is
        /// updated by its code.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            decimal conversion;
            // TryParse uses the current culture, and a conversion of zero or less is rejected.
            if (txtUomCode.Text.Trim() == "" || txtDescription.Text.Trim() == "" || !decimal.TryParse(txtConversion.Text, out conversion) || conversion <= 0)
            {
                MetroMessageBox.Show(this, "UOM code, description and a conversion above zero required.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            UnitOfMeasure uom = new UnitOfMeasure() { uomCode = txtUomCode.Text.Trim().ToUpper(), uomdescription = txtDescription.Text.Trim(), uomconversion = conversion, uomPosted = chkPosted.Checked ? "1" : "0" };
            // An update counts as saved only if it affected at least one row.
            bool saved = lblNum.Text == "" ? uomAdapter.registerNewUOM(uom) : uomAdapter.UpdateUomMasterData(uom) > 0;
            if (saved)
            {
                MetroMessageBox.Show(this, "Saved.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                AddNew();
            }
            else
            {
                MetroMessageBox.Show(this, "Failed to Save. UOM code already exist.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
