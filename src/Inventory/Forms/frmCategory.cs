/*
 * Maintains item categories and adds sub-category and sub-sub-category names. Records are walked
 * one at a time through the shared adapter, and lblNum holds the number of the loaded category.
 * That label decides between insert and update on save, and a loaded category has its prefix
 * locked. A lookup that yields a category with number 0 leaves the form as it is.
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
    /// Item categories (ic000), keyed by their item-code prefix, and the sub-category and
    /// sub-sub-category names (isc00, issc0).
    /// </summary>
    public partial class frmCategory : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Shared by navigation, search and save, so every lookup goes through one adapter
        /// instance.
        /// </summary>
        private CategoryAdapter categoryAdapter = new CategoryAdapter();

        public frmCategory()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resets to an empty entry. Clearing lblNum makes the next save an insert, and the prefix
        /// box is unlocked again so a new prefix can be typed.
        /// </summary>
        public void NewItem()
        {
            lblNum.Text = "";
            txtPrefix.Text = "";
            txtCategory.Text = "";
            chkGatepass.Checked = false;
            chkTaxable.Checked = false;
            chkDiscountable.Checked = false;
            txtPrefix.Enabled = true;
            txtPrefix.Focus();
        }

        private void showCategory(Category category)
        {
            // A number of 0 means no category came back, for example when moving past either end,
            // so the current record stays on screen.
            if (category.num == 0) { return; }
            lblNum.Text = category.num.ToString();
            txtPrefix.Text = category.prefix;
            txtCategory.Text = category.category;
            chkGatepass.Checked = category.gatepass;
            chkTaxable.Checked = category.taxable;
            chkDiscountable.Checked = category.discountable;
            // The prefix of a saved category cannot be edited, because it is the key the update
            // uses.
            txtPrefix.Enabled = false;
        }

        public void btnPrev_Click(object sender, EventArgs e)
        {
            // Passes the current number with DESC. When nothing is loaded, the empty label is
            // passed as is.
            showCategory(categoryAdapter.getCategory(lblNum.Text, "DESC"));
        }

        public void btnNext_Click(object sender, EventArgs e)
        {
            // With nothing loaded, an empty number with ASC is sent. Otherwise the current number
            // plus two is sent with DESC; for example, a lblNum of 5 sends "7".
            showCategory(categoryAdapter.getCategory(lblNum.Text == "" ? "" : (int.Parse(lblNum.Text) + 2).ToString(), lblNum.Text == "" ? "ASC" : "DESC"));
        }

        /// <summary>
        /// Finds the first category whose name contains the text in the category box.
        /// </summary>
        public void showSelectCategory()
        {
            // Only the first matching row is used, even when several names contain the text.
            DataTable found = categoryAdapter.getCategory(txtCategory.Text);
            if (found.Rows.Count == 0)
            {
                MetroMessageBox.Show(this, "No category found.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Reloads the full record by giving the DESC lookup one above the found number; for
            // example, Num 12 is sent as "13".
            showCategory(categoryAdapter.getCategory((int.Parse(found.Rows[0]["Num"].ToString()) + 1).ToString(), "DESC"));
        }

        /// <summary>
        /// A new category is added only under a prefix not used yet; a loaded one is updated by its
        /// prefix.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtPrefix.Text.Trim() == "" || txtCategory.Text.Trim() == "")
            {
                MetroMessageBox.Show(this, "Prefix and category required.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The prefix is stored upper-cased and both texts are trimmed, so " ab " is saved as
            // "AB".
            Category category = new Category() { prefix = txtPrefix.Text.Trim().ToUpper(), category = txtCategory.Text.Trim(), gatepass = chkGatepass.Checked, taxable = chkTaxable.Checked, discountable = chkDiscountable.Checked };
            // An empty lblNum means a new entry, and registerCategory's result is used directly.
            // For a loaded entry, success means at least one row was updated.
            bool saved = lblNum.Text == "" ? categoryAdapter.registerCategory(category) : categoryAdapter.UpdateCategory(category) > 0;
            if (saved)
            {
                MetroMessageBox.Show(this, "Saved.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                NewItem();
            }
            else
            {
                MetroMessageBox.Show(this, "Failed to Save. Prefix already exist.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnSaveSub_Click(object sender, EventArgs e)
        {
            // Either box alone is enough; only when both are blank is the save refused.
            if (txtSubcategory.Text.Trim() == "" && txtSubsubcategory.Text.Trim() == "")
            {
                MetroMessageBox.Show(this, "Sub-category required.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Each non-empty box is registered on its own, so one click may add a sub-category, a
            // sub-sub-category or both.
            if (txtSubcategory.Text.Trim() != "")
            {
                new SubcategoryAdapter().registerSubcategory(new Subcategory() { subcategory = txtSubcategory.Text.Trim() });
            }
            if (txtSubsubcategory.Text.Trim() != "")
            {
                new SubsubcategoryAdapter().registerSubsubcategory(new Subsubcategory() { subsubcategory = txtSubsubcategory.Text.Trim() });
            }
            txtSubcategory.Text = "";
            txtSubsubcategory.Text = "";
            MetroMessageBox.Show(this, "Saved.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}
