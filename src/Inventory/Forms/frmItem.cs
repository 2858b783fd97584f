/*
 * Drives an item master data form. It fills category, subcategory, subsubcategory and packaging
 * combos, lets the user build a grid of units of measure with barcode, conversion, cost, selling
 * price and mark-up, and saves the header plus every grid row through ItemUomAdapter, either as a
 * new item or as an update. The string field commandMode holds the state the handlers share:
 * clearForm sets "New", getItem and addEditItemUOM set "Update", and btnSave_Click acts only in
 * those two modes. Loading goes through getItem, which binds the grid, fills every field and then
 * locks them until Edit Document or Add/Edit opens them again. Grid cells are checked as the user
 * leaves them: mark-up and selling price are derived from each other there, and duplicate barcodes
 * or UOM codes are cleared. Role flags read from Roles decide whether saving is allowed and which
 * context menu entries appear.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARVEREL;
using GARVEREL.Inventory.Class;
using GARVEREL.Inventory.Adapter;
using MetroFramework;
using GARVEREL.Systems.Administation.Class;
using System.Text.RegularExpressions;
using GARVEREL.Inventory.Forms;

namespace Garverel.Inventory.Forms
{
    public partial class frmItem : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Holds the ledger window opened from the context menu; each open replaces it with a new
        /// instance.
        /// </summary>
        frmItemLedger ledger;
        /// <summary>
        /// Filled with UOM codes by the adapter in frmItem_Load. It is the autocomplete source for
        /// the uomCode grid editor and the source that the UnitOfMeasure list is copied from.
        /// </summary>
        private AutoCompleteStringCollection DataCollection = new AutoCompleteStringCollection();

        /// <summary>
        /// Form mode read by the save, grid and key handlers. It is "New" for an unsaved item and
        /// "Update" after an item is loaded or opened for edit. It becomes "Search" when a save
        /// attempt on a loaded item fails the required-field checks.
        /// </summary>
        private string commandMode = "New";
        /// <summary>
        /// Browser dialog created once in init and reused by Ctrl+F; btnSearch_Click replaces it
        /// with a fresh instance on each search.
        /// </summary>
        frmSelectItem selectItem;
        private string module = "Inventory";
        private string formName = "frmItem";

        CategoryAdapter categoryAdapter;
        private SubcategoryAdapter SubcategoryAdapter;
        private SubsubcategoryAdapter SubsubcategoryAdapter;

        /// <summary>
        /// Full lookup tables are kept after the first load, so the subcategory and subsubcategory
        /// lists can be filtered in memory by the parent key instead of being fetched again.
        /// </summary>
        private DataTable dtCategory;
        private DataTable dtSubcategory;
        private DataTable dtSubsubcategory;

        private ItemUomAdapter iUomAdapter;
        /// <summary>
        /// Reassigned on every load and once for every grid row during save; after the save loop it
        /// is the object built for the last row.
        /// </summary>
        private GARVEREL.Inventory.Class.Item item;
        private ItemAdapter iAdapter;
        private UnitOfMeasureAdapter uomAdapter;
        DataTable dt;
        DataTable dtUom;
        /// <summary>
        /// Every item UOM known when the form loaded. VerifyBarcode searches it, so barcodes saved
        /// later in the same session are not in it.
        /// </summary>
        List<ItemUom> uomItems = new List<ItemUom>();
        /// <summary>
        /// Created in frmItem_Load and used here only as the owner of message boxes.
        /// </summary>
        Form2 mainForm;
        ItemReplenishment itemReplenish;
        /// <summary>
        /// Plain copy of DataCollection, built by suggestUomCode; getUom checks typed UOM codes
        /// against it.
        /// </summary>
        List<string> UnitOfMeasure = new List<string>();

        private PackagingAdapter PackagingAdapter;
        private DataTable dtPackaging;
        /// <summary>
        /// Raised before the item browser opens so that SelectedItem, which is fed by a static
        /// event, reacts only for this form; SelectedItem lowers it again.
        /// </summary>
        public bool activeForm = false;

        /// <summary>
        /// First three characters of the item code. setPrefix sets it from the category and
        /// enableFields sets it from a loaded code; checkPrefix forces typed codes back to it.
        /// </summary>
        string prefix;

        /// <summary>
        /// Static copy of the code of the item last loaded, shared by every frmItem instance.
        /// </summary>
        internal static string itemCode;
        /// <summary>
        /// When a caller sets this before the form loads, frmItem_Load loads that item, and getItem
        /// looks it up by code instead of by item number.
        /// </summary>
        public string ItemCode { get; set; }

        /// <summary>
        /// Role flags for this form, filled by setFormAccess; each stays false until that method
        /// runs.
        /// </summary>
        bool canAdd;
        bool canEdit;
        bool canCancel;
        bool canPrint;
        bool canApprove;
        /// <summary>
        /// Set only by the constructor that takes it; setUserAccess calls it whenever the form is
        /// activated in normal window state.
        /// </summary>
        Form2 form2;

        public frmItem()
        {
            init();
        }

        public frmItem(Form2 _form2)
        {
            init();
            form2 = _form2;
        }

        private void init()
        {
            // InitializeComponent must come first: every call below touches designer controls, and
            // this.Name reads "frmItem" only after it runs.
            InitializeComponent();
            // With KeyPreview set, the form sees key presses before the focused control does, so
            // Ctrl+F in KeyEvent works from any field.
            this.KeyPreview = true;
            this.KeyUp += new KeyEventHandler(KeyEvent);
            selectItem = new frmSelectItem(this.Name.ToString());
            // The event is static, so every frmSelectItem raises into this handler; activeForm
            // decides whether this form acts on it.
            frmSelectItem.OnCellClickItem += new frmSelectItem.ButtonClickedForItem(SelectedItem);
            // Lookups are bound before any item is loaded, so getItem can later set combo text
            // against full lists.
            setCategory();
            setSubcategory();
            setSubsubcategory();
            setPackaging();
            // setFormAccess runs after this call, so canAdd is still false here and the menu built
            // now holds only Next and Previous. A later setContextMenu("search") from getItem sees
            // the loaded flags.
            setContextMenu("new");
            setFormAccess();

            // Each stock field selects all its text on focus, so typing replaces the "0.00"
            // default instead of appending to it.
            txtMinQty.GotFocus += (o, e) =>
            {
                txtMinQty.SelectAll();
            };

            txtMaxQty.GotFocus += (o, e) =>
            {
                txtMaxQty.SelectAll();
            };

            txtBeginningStock.GotFocus += (o, e) =>
            {
                txtBeginningStock.SelectAll();
            };

        }

        private void setFormAccess()
        {
            // Each flag is looked up by formName and an action key; setContextMenu and
            // btnSave_Click read the results.
            canAdd = Roles.getAccessForForm(formName, "canAdd");
            canEdit = Roles.getAccessForForm(formName, "canEdit");
            canCancel = Roles.getAccessForForm(formName, "canCancel");
            canPrint = Roles.getAccessForForm(formName, "canPrint");
            canApprove = Roles.getAccessForForm(formName, "canApprove");
        }

        private void setContextMenu(string command)
        {
            // A fresh menu is built on every call and replaces the form's context menu, so entries
            // never pile up across loads.
            ContextMenuStrip m = new ContextMenuStrip();
            ToolStripMenuItem menuNext = new ToolStripMenuItem("Next");
            ToolStripMenuItem menuPrev = new ToolStripMenuItem("Previous");
            ToolStripMenuItem menuPrint = new ToolStripMenuItem("Print");
            ToolStripMenuItem menuEdit = new ToolStripMenuItem("Edit Document");
            ToolStripMenuItem menuOpenLedger = new ToolStripMenuItem("Open Ledger");
            ToolStripMenuItem menuImport = new ToolStripMenuItem("Import Template");

            menuNext.Click += new EventHandler(menuNext_Click);
            menuPrev.Click += new EventHandler(menuPrev_Click);
            menuPrint.Click += new EventHandler(menuPrint_Click);
            menuImport.Click += new EventHandler(menuImport_Click);
            menuEdit.Click += new EventHandler(menuEdit_Click);
            menuOpenLedger.Click += new EventHandler(menuOpenLedger_Click);

            // Branches are tried in order and the first match wins. "new" with add rights adds
            // Import. "search" adds Edit Document when canEdit holds and Open Ledger when canPrint
            // holds. Every other case gets navigation only. For example, "search" with canEdit
            // true and canPrint false gives Next, Previous and Edit Document.
            if (command == "new" && canAdd)
            {
                m.Items.AddRange(new ToolStripItem[] { menuNext, menuPrev ,menuImport});
            }
            else if (command == "search" && canEdit && canPrint)
            {
                m.Items.AddRange(new ToolStripItem[] { menuNext, menuPrev, menuEdit, menuOpenLedger});
            }
            else if (command == "search" && canEdit)
            {
                m.Items.AddRange(new ToolStripItem[] { menuNext, menuPrev, menuEdit});
            }
            else if (command == "search" && canPrint)
            {
                m.Items.AddRange(new ToolStripItem[] { menuNext, menuPrev, menuOpenLedger});
            }
            else
            {
                m.Items.AddRange(new ToolStripItem[] { menuNext, menuPrev});
            }

            this.ContextMenuStrip = m;
        }

        private bool ValidateStockRequirementSetup()
        {
            bool valid = false;

            // Checks run in order: the first failure shows its warning and returns false, and the
            // result is true only when all pass. With the defaults 0.00 and 0.00, 0 >= 0 holds, so
            // the maximum must be raised above the minimum before settings can be updated.
            // Convert.ToDecimal throws on non-numeric text, and btnUpdate_Click catches that and
            // shows it.
            if(string.IsNullOrEmpty(txtMinQty.Text))
            {
                MetroMessageBox.Show(this, "Please enter Minimum Qty.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                valid = false;
            }
            else if(string.IsNullOrEmpty(txtMaxQty.Text))
            {
                MetroMessageBox.Show(this, "Please enter Maximum Qty.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                valid = false;
            }
            else if (string.IsNullOrEmpty(txtBeginningStock.Text))
            {
                MetroMessageBox.Show(this, "Please enter Beginning Stock Qty.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                valid = false;
            }
            else if(Convert.ToDecimal(txtMinQty.Text) >= Convert.ToDecimal(txtMaxQty.Text))
            {
                MetroMessageBox.Show(this, "Minimum Qty should less than Maximum Qty.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                valid = false;
            }
            else
            {
                valid = true;
            }

            return valid;
        }

        private void menuImport_Click(object sender, EventArgs e)
        {
        }

        private void menuPrint_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens a new ledger window for the code, description and category text currently shown.
        /// </summary>
        private void menuOpenLedger_Click(object sender, EventArgs e)
        {
            ledger = new frmItemLedger();
            ledger.getLedger(txtItemCode.Text, txtDescription.Text, cmbCategory.Text);
            ledger.Show();
        }

        private void menuEdit_Click(object sender, EventArgs e)
        {
            // Edit Document opens the same fields as Add/Edit. It also makes the maximum and
            // beginning stock boxes editable, which getItem had made read-only.
            if(canEdit)
            {
                addEditItemUOM();
                dgvUom.AllowUserToAddRows = true;
                dgvUom.AllowUserToDeleteRows = true;
                txtMaxQty.ReadOnly = false;
                txtBeginningStock.ReadOnly = false;
            }
            
        }

        private void menuPrev_Click(object sender, EventArgs e)
        {
            btnPrev_Click(sender, e);
        }

        /// <summary>
        /// The menu entries reuse the button handlers, so both paths move through items the same
        /// way.
        /// </summary>
        private void menuNext_Click(object sender, EventArgs e)
        {
            btnNext_Click(sender, e);
        }
        private void KeyEvent(object sender, KeyEventArgs e)
        {
            // Ctrl+F opens, as a modal dialog, the browser created in init; activeForm is raised
            // first so the static selection event is handled here.
            if (e.KeyCode == Keys.F && e.Modifiers == Keys.Control)
            {
                activeForm = true;
                selectItem.ShowDialog();
            }
        }

        private void SelectedItem(object sender, EventArgs e, string itemNum)
        {
            // Acts only when this form opened the browser. The selected number is sent as itemNum
            // plus one with "DESC" ordering; for "41" the request is "42". Int32.Parse throws on
            // text that is not a number.
            if (activeForm)
            {
                getItem((Int32.Parse(itemNum) + 1).ToString(), "DESC");
            }
            // Lowered in every case, so a later event from another browser is ignored.
            activeForm = false;
        }

        public void SelectedItemFromBrowser(string itemNum)
        {
            // Called after btnSearch_Click's dialog returns OK; it applies the same plus-one
            // offset as SelectedItem before calling getItem.
            getItem((Int32.Parse(itemNum) + 1).ToString(), "DESC");
        }

        private void setCategory()
        {
            categoryAdapter = new CategoryAdapter();
            dtCategory = new DataTable();

            dtCategory = categoryAdapter.getCategory();

            // The display and value member names must match the adapter's column names. icNum is
            // the key that setPrefix later filters subcategories by.
            cmbCategory.DataSource = dtCategory;
            cmbCategory.DisplayMember = "category";
            cmbCategory.ValueMember = "icNum";
            // An index of -1 leaves the combo blank until the user or getItem picks a category.
            cmbCategory.SelectedIndex = -1;
        }

        private void setSubcategory(bool search = true)
        {
            SubcategoryAdapter = new SubcategoryAdapter();

            // With search false, the cached dtSubcategory is rebound without a database call;
            // getItem uses this to restore the full, unfiltered list before setting combo text.
            if(search)
            {
                dtSubcategory = new DataTable();
                dtSubcategory = SubcategoryAdapter.getSubcategory();
            }

            cmbSubcategory.DataSource = dtSubcategory;
            cmbSubcategory.DisplayMember = "subcategory";
            cmbSubcategory.ValueMember = "iscNum";
            cmbSubcategory.SelectedIndex = -1;
        }

        private void setSubsubcategory(bool search = true)
        {
            SubsubcategoryAdapter = new SubsubcategoryAdapter();

            // Same cache rule as setSubcategory, applied to the isscNum-keyed table that
            // cmbSubcategory_SelectedIndexChanged filters.
            if(search)
            { 
            dtSubsubcategory = new DataTable();
            dtSubsubcategory = SubsubcategoryAdapter.getSubsubcategory();
            }

            cmbSubsubcategory.DataSource = dtSubsubcategory;
            cmbSubsubcategory.DisplayMember = "subsubcategory";
            cmbSubsubcategory.ValueMember = "isscNum";
            cmbSubsubcategory.SelectedIndex = -1;
        }

        private void setPackaging(bool search = true)

        {
            PackagingAdapter = new PackagingAdapter();

            // Rebinding resets the selection to -1, so any call to this method drops a packaging
            // choice made earlier.
            if(search)
            { 
            dtPackaging = new DataTable();
            dtPackaging = PackagingAdapter.getPackaging();
            }

            cmbPackaging.DataSource = dtPackaging;
            cmbPackaging.DisplayMember = "packaging";
            cmbPackaging.ValueMember = "iipNum";
            cmbPackaging.SelectedIndex = -1;
        }

        public void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Rows with any empty key cell are dropped first, so the checks and the save loop
                // below see only filled rows.
                deleteInvalidRows();

                // checkItemCode shows its own message when it fails. The row count ignores rows
                // whose barcode cell holds no value.
                if (checkItemCode() && countRowsInDatagridView() != 0 && txtItemCode.Text != "" && txtDescription.Text != "")
                {
                    if (commandMode == "New" || commandMode == "Update")
                    {
                        // New needs canAdd and Update needs canEdit; otherwise the unauthorized
                        // message is shown and nothing is written.
                        if ((commandMode == "New" && canAdd) || (commandMode == "Update" && canEdit))
                        {
                            // At least one row must carry a conversion that reads exactly "1" or
                            // "1.00"; see WithSmallestUom.
                            if (!WithSmallestUom())
                            {
                                MetroMessageBox.Show(this, "Cannot save item. Should have smallest uom conversion.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            DialogResult _result = MetroMessageBox.Show(mainForm, "Are you sure you want to save?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                            if (_result != DialogResult.Yes) return;

                            // The new-row placeholder is switched off so the loops below do not
                            // read its empty cells.
                            dgvUom.AllowUserToAddRows = false;

                            iUomAdapter = new ItemUomAdapter();
                            List<Item> listUom = new List<Item>();

                            // Each list collects the barcodes of active rows that fail one rule.
                            // The lists are reported in the order below, and only the first
                            // non-empty one is shown.
                            List<string> conversion = new List<string>();
                            List<string> barcode = new List<string>();
                            List<string> cost = new List<string>();
                            List<string> uomCode = new List<string>();
                            List<string> sellingPrice = new List<string>();
                            List<string> markUP = new List<string>();

                            foreach (DataGridViewRow rows in dgvUom.Rows)
                            {
                                // Convert.ToDecimal throws on non-numeric text; the catch at the
                                // end of the method then shows that exception's message instead of
                                // a row list.
                                decimal _conversion = Convert.ToDecimal(rows.Cells["Conversion"].EditedFormattedValue.ToString());
                                decimal _cost = Convert.ToDecimal(rows.Cells["Cost"].EditedFormattedValue.ToString());
                                decimal _sellingPrice = Convert.ToDecimal(rows.Cells["sellingPrice"].EditedFormattedValue.ToString());
                                string _barcode = rows.Cells["Barcode"].Value.ToString();
                                string _uomCode = rows.Cells["uomCode"].Value.ToString();
                                bool active = Convert.ToBoolean(rows.Cells["active"].EditedFormattedValue);

                                // Inactive rows skip every rule. An active row lands in the first
                                // list whose test it meets: conversion below 1, then empty
                                // barcode, then empty UOM code, then negative cost with a positive
                                // price, then cost above price. For example, cost 12.00, price
                                // 10.00 and conversion 6 lands only in markUP.
                                if (active)
                                {
                                    if (_conversion < 1)
                                    {
                                        conversion.Add(rows.Cells["Barcode"].Value.ToString());
                                    }
                                    else if (string.IsNullOrEmpty(_barcode) || _barcode == null)
                                    {
                                        barcode.Add(rows.Cells["Barcode"].Value.ToString());
                                    }
                                    else if (string.IsNullOrEmpty(_uomCode) || _uomCode == null)
                                    {
                                        uomCode.Add(rows.Cells["Barcode"].Value.ToString());
                                    }
                                    else if (_cost < 0 && (_sellingPrice > 0))
                                    {
                                        cost.Add(rows.Cells["Barcode"].Value.ToString());
                                    }
                                    else if (_cost > _sellingPrice)
                                    {
                                        markUP.Add(rows.Cells["Barcode"].Value.ToString());
                                    }
                                }
                            }

                            // The first four lists stop the save. The mark-up case only asks, and
                            // the user may continue with a price below cost.
                            if (conversion.Count > 0)
                            {
                                MetroMessageBox.Show(mainForm, "Conversion is required for the below item(s):" + Environment.NewLine + string.Join(Environment.NewLine, conversion), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            else if (barcode.Count > 0)
                            {
                                MetroMessageBox.Show(mainForm, "Barcode is required for the below item(s):" + Environment.NewLine + string.Join(Environment.NewLine, barcode), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            else if (uomCode.Count > 0)
                            {
                                MetroMessageBox.Show(mainForm, "UOM Code is required for the below item(s):" + Environment.NewLine + string.Join(Environment.NewLine, uomCode), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            else if (cost.Count > 0)
                            {
                                MetroMessageBox.Show(mainForm, "Cost is required for the below item(s):" + Environment.NewLine + string.Join(Environment.NewLine, cost), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            else if (markUP.Count > 0)
                            {
                                DialogResult _res = MetroMessageBox.Show(mainForm, "The selling price for the item barcode listed below is lower than the cost. Do you want to continue?" + Environment.NewLine + string.Join(", ", markUP), "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                                if (_res != DialogResult.Yes)
                                {
                                    return;
                                }
                            }

                            // One Item object is built per grid row, carrying that row's barcode,
                            // UOM, prices, mark-up, active flag and stored row number.
                            foreach (DataGridViewRow row in dgvUom.Rows)
                            {
                                item = new Item();
                                item.iuom = new ItemUnitOfMeasure();
                                item.category = new Category();
                                item.subcategory = new Subcategory();
                                item.subsubcategory = new Subsubcategory();
                                item.uom = new UnitOfMeasure();
                                item.rpackaging = new Packaging();

                                item.iuom.barcode = row.Cells["Barcode"].EditedFormattedValue.ToString();
                                item.uom.uomCode = row.Cells["uomCode"].EditedFormattedValue.ToString();
                                item.iuom.conversion = decimal.Parse(row.Cells["Conversion"].EditedFormattedValue.ToString());
                                item.iuom.cost = decimal.Parse(row.Cells["Cost"].EditedFormattedValue.ToString());
                                item.iuom.sellingPrice = decimal.Parse(row.Cells["sellingPrice"].EditedFormattedValue.ToString());
                                item.iuom.markUp = decimal.Parse(row.Cells["markUP"].EditedFormattedValue.ToString());
                                // A bound row with a DBNull num gets 0; a row typed into the grid
                                // holds null, which Convert.ToInt32 also turns into 0.
                                item.iuom.num = Convert.IsDBNull(row.Cells["num"].Value) ? 0 : Convert.ToInt32(row.Cells["num"].Value);
                                item.iuom.active = Boolean.Parse(row.Cells["active"].EditedFormattedValue.ToString());
                                
                                listUom.Add(item);
                            }

                            // item now refers to the object built for the last grid row, so the
                            // header fields below are set on that object, which is also the last
                            // element of listUom.
                            item.active = tglActive.Checked;
                            item.category.category = cmbCategory.Text;
                            item.subcategory.subcategory = cmbSubcategory.Text;
                            item.subsubcategory.subsubcategory = cmbSubsubcategory.Text;
                            item.itemCode = txtItemCode.Text;
                            item.description = txtDescription.Text;
                            item.allowSrCitizenDiscount = tglSenior.Checked;
                            item.isTaxable = tglTaxable.Checked;
                            // These boxes are normalised by their Leave handlers to text such as
                            // "1,234.50", which decimal.Parse reads in the current culture.
                            item.wholeSalePrice = decimal.Parse(txtWholeSale.Text);
                            item.outrightDiscount = decimal.Parse(txtOutright.Text);
                            item.trackingRebate = decimal.Parse(txtTrackingRebate.Text);
                            item.cashDiscount = decimal.Parse(txtCash.Text);
                            // An empty senior discount box counts as zero.
                            item.SrDiscount = string.IsNullOrEmpty(txtSeniorDiscount.Text) ? (decimal)0.0 : Convert.ToDecimal(txtSeniorDiscount.Text);
                            // The packaging combo's displayed text is parsed as an integer. No
                            // text gives 0, and non-numeric text throws into the catch below.
                            item.rpackaging.rpackaging = string.IsNullOrEmpty(cmbPackaging.Text) ? 0 : Int32.Parse(cmbPackaging.Text.ToString());
                           item.MaximumQty = decimal.Parse(txtMaxQty.Text);
                            item.allowDecQty = tglAllowDecQty.Checked;
                            item.sapactive = tglSapactive.Checked;
                            item.isCola = tglIsCola.Checked;

                            //add num which is category num, and subcategory num
                            item.category.num = Int32.Parse(cmbCategory.SelectedValue != null ? cmbCategory.SelectedValue.ToString() : "0");
                            // A combo with nothing selected yields 0 for its key instead of
                            // throwing.
                            item.subcategory.num = cmbSubcategory.SelectedValue == null ? 0 : Int32.Parse(cmbSubcategory.SelectedValue != null ? cmbSubcategory.SelectedValue.ToString() : "0");
                            item.subsubcategory.num = cmbSubsubcategory.SelectedValue == null ? 0 : Int32.Parse(cmbSubsubcategory.SelectedValue != null ? cmbSubsubcategory.SelectedValue.ToString() : "0");
                            item.MaximumQty = Convert.ToDecimal(txtMaxQty.Text);
                            // The beginning quantity is taken from the stock settings tab and goes
                            // to the adapter with the rest of the header.
                            item.BeginningQty = Convert.ToDecimal(txtBeginningStock.Text);

                            //if item num is 0 is a new record
                            if (txtINum.Text == "0" || txtINum.Text == "")
                            {
                                string message = "";
                                // A blank or "0" item number means no stored item is loaded, so
                                // the item is registered; otherwise it is updated. The adapter's
                                // message output is not shown, and each outcome shows a fixed
                                // text.
                                var saving = iUomAdapter.registerItemWithUOM(item, listUom, out message);

                                if (saving)
                                {
                                    MetroMessageBox.Show(this, "Item saved successfully.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    // After a successful save, the form is reset to New mode with
                                    // an empty grid.
                                    clearForm();
                                }
                                else
                                {
                                    MetroMessageBox.Show(this, "Failed to save item. Please try again", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                            else
                            {
                                string message = "";

                                var saving = iUomAdapter.updateItemWithUOM(item, listUom, out message);

                                if (saving)
                                {
                                    MetroMessageBox.Show(this, "Item update successfully.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    clearForm();
                                }
                                else
                                {
                                    MetroMessageBox.Show(this, "Failed to save item. Please try again", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }
                        else
                        {
                            MetroMessageBox.Show(mainForm, "Unauthorized command." + "\n", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                    }

                }
                else
                {
                    // Reached when a required check fails. Outside New mode no message is shown,
                    // and the mode becomes "Search". The mode test above rejects that until
                    // getItem, addEditItemUOM or clearForm sets the mode again.
                    if (commandMode != "New")
                    {
                        commandMode = "Search";
                    }
                    else
                    {
                        MetroMessageBox.Show(mainForm, "Fill required fields." + "\n - Item Code , Description and atleast 1 uom", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {

                // Any parse or adapter exception ends the save here with its message; rows already
                // removed by deleteInvalidRows stay removed.
                MetroMessageBox.Show(mainForm, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void deleteInvalidRows()
        {
            // The new-row placeholder is hidden first, because it would match the empty-cell test
            // and cannot be removed.
            dgvUom.AllowUserToAddRows = false;
            string totalValue = "";

            // A row is dropped when any of its barcode, conversion, cost, selling price or mark-up
            // cells reads as empty text; EditedFormattedValue includes an edit still in progress.
            // The UOM code is not among the tested cells.
            var valuesToRemove = dgvUom.Rows.Cast<DataGridViewRow>().Where(a => a.Cells["Conversion"].EditedFormattedValue.ToString() == totalValue ||
                                                                                a.Cells["Barcode"].EditedFormattedValue.ToString() == totalValue ||
                                                                                a.Cells["Conversion"].EditedFormattedValue.ToString() == totalValue ||
                                                                                a.Cells["Cost"].EditedFormattedValue.ToString() == totalValue ||
                                                                                a.Cells["sellingPrice"].EditedFormattedValue.ToString() == totalValue ||
                                                                                a.Cells["markUP"].EditedFormattedValue.ToString() == totalValue).ToList();

            // Matches are captured in a list first. Each removal reads the row's current Index,
            // which stays correct as earlier removals shift later rows up.
            foreach (var rToRemove in valuesToRemove)
            {
                dgvUom.Rows.RemoveAt(rToRemove.Index);
            }

            // Adding rows is turned back on here, so btnSave_Click turns it off again before it
            // reads the grid.
            dgvUom.AllowUserToAddRows = true;

            dgvUom.EndEdit();
        }

        private AutoCompleteStringCollection suggestUomCode()
        {
            // Rebuilds UnitOfMeasure from DataCollection. It must run after the adapter call that
            // fills DataCollection, or getUom finds nothing.
            UnitOfMeasure.Clear();

            foreach (String itemResult in DataCollection)
            {
                UnitOfMeasure.Add(itemResult.ToString());
            }

            return DataCollection;
        }

        private void frmItem_Load(object sender, EventArgs e)
        {
            try
            {
                iAdapter = new ItemAdapter();
                uomAdapter = new UnitOfMeasureAdapter();
                // Every item UOM is loaded once here for the duplicate-barcode lookups in
                // VerifyBarcode.
                uomItems = iAdapter.GetAllItemsUom();

                // Fills the autocomplete collection in place; suggestUomCode copies it further
                // down.
                uomAdapter.getUomCode(DataCollection);
                dgvUom.DefaultCellStyle.SelectionBackColor = Color.LightGray;
                dgvUom.DefaultCellStyle.ForeColor = Color.Black;
                uomAdapter = new UnitOfMeasureAdapter();
                mainForm = new Form2();
                suggestUomCode();

                dtUom = uomAdapter.getUom();

                // The form opens on the UOM tab even though the designer selects the stock
                // settings tab.
                metroTabControl1.SelectedTab = metroTabPage1;

                // An ItemCode set by the caller is loaded at once; getItem ignores its number and
                // order arguments in that case.
                if(!string.IsNullOrEmpty(ItemCode))
                {
                    getItem(string.Empty, string.Empty);
                }

            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public bool getUom(string uom)
        {
            // Exact, case-sensitive match against the known codes; the uomCode editor upper-cases
            // what is typed.
            int check = UnitOfMeasure.Where(n => n == uom).Count();

            if (check > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private void dgvUom_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Writes below go through selectedIndex, taken from CurrentRow before any EndEdit;
                // reads go through e.RowIndex.
                int selectedIndex = dgvUom.CurrentRow.Index;

                string checkIfExists = "";
                // permaUomCode holds the UOM code the row was stored with; empty or "0" marks a
                // row not yet saved.
                checkIfExists = dgvUom.Rows[e.RowIndex].Cells["permaUomCode"].EditedFormattedValue.ToString();

                // A stored row's conversion cannot change: leaving the cell puts the
                // permaConversion value back whenever it is set and not "0". EndEdit commits the
                // pending edit first, so the pending text does not overwrite the restored value.
                if (dgvUom.CurrentCell != null && dgvUom.CurrentCell.ColumnIndex == Conversion.Index)
                {
                    string oldConversion = "";
                    oldConversion = dgvUom.Rows[e.RowIndex].Cells["permaConversion"].EditedFormattedValue.ToString();

                    if (oldConversion != "" && oldConversion != "0")
                    {
                        dgvUom.EndEdit();
                        dgvUom.Rows[e.RowIndex].Cells["Conversion"].Value = oldConversion;
                    }
                }

                try
                {
                    // Leaving the selling price derives mark-up as (price - cost) / cost * 100,
                    // rounded to two places away from zero. For cost 80 and price 100: 20 / 80 *
                    // 100 = 25.00. If either value is zero or below, the mark-up is left as it
                    // was.
                    if (dgvUom.CurrentCell != null && dgvUom.IsCurrentCellInEditMode && dgvUom.CurrentCell.ColumnIndex == sellingPrice.Index) //this code is for computing the markup from the selling price
                    {
                        decimal cost = decimal.Parse(dgvUom.Rows[e.RowIndex].Cells["Cost"].EditedFormattedValue.ToString());
                        decimal _sellingPrice = decimal.Zero;

                        // A blank price is written back as 0, and the mark-up test below is then
                        // skipped.
                        if (!string.IsNullOrWhiteSpace(dgvUom.Rows[e.RowIndex].Cells["sellingPrice"].EditedFormattedValue.ToString()))
                        {
                            _sellingPrice = decimal.Parse(dgvUom.Rows[e.RowIndex].Cells["sellingPrice"].EditedFormattedValue.ToString());
                            dgvUom.EndEdit();
                        }
                        else
                        {
                            _sellingPrice = decimal.Zero;
                            dgvUom.Rows[selectedIndex].Cells["sellingPrice"].Value = 0;
                        }

                        if (_sellingPrice > decimal.Zero && cost > decimal.Zero)
                        {
                            dgvUom.Rows[selectedIndex].Cells["markUP"].Value = Math.Round((_sellingPrice - cost) / cost * 100, 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else if (dgvUom.CurrentCell != null && dgvUom.IsCurrentCellInEditMode && dgvUom.CurrentCell.ColumnIndex == markUP.Index)//this code is for computing the selling price from the markup
                    {
                        // Leaving the mark-up derives the price as cost * markUp / 100 + cost,
                        // rounded to two places. For cost 80 and mark-up 25: 80 * 0.25 + 80 =
                        // 100.00. A blank or non-numeric mark-up throws, and the surrounding catch
                        // leaves the row unchanged.
                        decimal cost = decimal.Parse(dgvUom.Rows[e.RowIndex].Cells["Cost"].EditedFormattedValue.ToString());
                        decimal _markUp = decimal.Parse(dgvUom.Rows[e.RowIndex].Cells["markUP"].EditedFormattedValue.ToString());

                        dgvUom.EndEdit();

                        try
                        {
                            if (cost > decimal.Zero && _markUp > decimal.Zero)
                            {
                                var currValue = Math.Round((cost * (_markUp / 100)) + cost, 2, MidpointRounding.AwayFromZero);//calculate the selling price with the markup

                                dgvUom.Rows[selectedIndex].Cells["sellingPrice"].Value = currValue;
                            }
                        }
                        catch
                        {

                        }
                    }
                }
                catch
                {

                }

                // A UOM code must be one of the known codes; an unknown code is cleared and
                // nothing else is done.
                if (dgvUom.CurrentCell != null && dgvUom.CurrentCell.ColumnIndex == uomCode.Index)
                {
                    string _barcode = dgvUom.Rows[e.RowIndex].Cells["Barcode"].EditedFormattedValue.ToString();

                    if (getUom(dgvUom.Rows[e.RowIndex].Cells["uomCode"].EditedFormattedValue.ToString()) == true)
                    {
                        // A stored row keeps its stored UOM code, whatever was typed.
                        if (checkIfExists != "" && checkIfExists != "0")
                        {
                            dgvUom.EndEdit();
                            dgvUom.Rows[e.RowIndex].Cells["uomCode"].Value = checkIfExists;
                        }

                        // A second row with the same code counts as a duplicate. Only unsaved rows
                        // are cleared and warned, since a stored row was reset to its own code
                        // just above.
                        if (checkIfExist(dgvUom.Rows[e.RowIndex].Cells["uomCode"].EditedFormattedValue.ToString(), "uomCode"))
                        {
                            if (checkIfExists == "" || checkIfExists == "0")
                            {
                                dgvUom.EndEdit();
                                dgvUom.Rows[selectedIndex].Cells["uomCode"].Value = "";
                                MetroMessageBox.Show(mainForm, "Uom already exist", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }

                        // An empty barcode is filled with the item code, a dash and the UOM code;
                        // item ABC123456 with UOM PCS gets ABC123456-PCS.
                        if (_barcode.Length < 1)
                        {
                            dgvUom.Rows[selectedIndex].Cells["Barcode"].Value = string.Format("{0}-{1}", txtItemCode.Text, dgvUom.Rows[selectedIndex].Cells["uomCode"].EditedFormattedValue.ToString());
                        }
                    }
                    else
                    {
                        dgvUom.EndEdit();
                        dgvUom.Rows[selectedIndex].Cells["uomCode"].Value = "";
                        return;
                    }
                }
                else if (dgvUom.CurrentCell != null && dgvUom.IsCurrentCellInEditMode && dgvUom.CurrentCell.ColumnIndex == Barcode.Index)
                {
                    // This branch runs only while the barcode cell is in edit mode, so it checks
                    // text the user has just typed.
                    iUomAdapter = new ItemUomAdapter();
                    string _newBarcode = "";
                    _newBarcode = dgvUom.Rows[e.RowIndex].Cells["Barcode"].EditedFormattedValue.ToString();
                    string oldBarcode = "";
                    oldBarcode = dgvUom.Rows[e.RowIndex].Cells["permaBarcode"].EditedFormattedValue.ToString();

                    if (_newBarcode != "" && _newBarcode != "0")
                    {
                        // A barcode already present among the items loaded at startup is refused,
                        // unless it is the row's own stored barcode; the stored value is then put
                        // back.
                        if (VerifyBarcode(_newBarcode))
                        {
                            if (oldBarcode != _newBarcode)
                            {
                                MetroMessageBox.Show(mainForm, "Barcode already exist in database.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                dgvUom.EndEdit();
                                dgvUom.Rows[e.RowIndex].Cells["Barcode"].Value = oldBarcode;
                                return;
                            }
                        }

                        // A barcode repeated within the grid is cleared only on unsaved rows; a
                        // stored row keeps the duplicate text.
                        if (checkIfExist(_newBarcode, "Barcode"))
                        {
                            if (oldBarcode == "" || oldBarcode == "0")
                            {
                                dgvUom.EndEdit();
                                dgvUom.Rows[selectedIndex].Cells["Barcode"].Value = "";
                                MetroMessageBox.Show(mainForm, "Barcode already exist.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                }
            }
            catch
            {

            }
        }

        private void dgvUom_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            #region "Check if UOM Code"
            // Column 1 is uomCode, following the designer's column order. Its editor upper-cases
            // input and suggests codes from DataCollection.
            if (dgvUom.CurrentCell.ColumnIndex == 1)
            {
                TextBox editor = e.Control as TextBox;
                if (editor != null)
                {
                    editor.CharacterCasing = CharacterCasing.Upper;
                    editor.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    editor.AutoCompleteCustomSource = DataCollection;
                    editor.AutoCompleteSource = AutoCompleteSource.CustomSource;
                }
            }
            else
            {
                // The grid reuses one TextBox editor for every text column, so other columns must
                // switch autocomplete off again.
                TextBox editor = e.Control as TextBox;
                if (editor != null)
                {
                    editor.AutoCompleteMode = AutoCompleteMode.None;
                }
            }
            #endregion

            //NUMERIC ONLY COLUMNS
            e.Control.KeyPress -= new KeyPressEventHandler(itemID_KeyPress);
            // Handlers are removed before being added because the editor is reused; without the
            // removal, each edit would stack another copy. Conversion, cost, selling price and
            // mark-up accept digits, control keys and one point.
            if (dgvUom.CurrentCell.ColumnIndex == dgvUom.Columns["sellingPrice"].Index ||
                dgvUom.CurrentCell.ColumnIndex == dgvUom.Columns["Cost"].Index ||
                dgvUom.CurrentCell.ColumnIndex == dgvUom.Columns["markUP"].Index ||
                dgvUom.CurrentCell.ColumnIndex == dgvUom.Columns["Conversion"].Index)
            {
                TextBox _barcode = e.Control as TextBox;
                if (_barcode != null)
                {
                    _barcode.KeyPress += new KeyPressEventHandler(itemID_KeyPress);
                }
            }

            //BARCODE ONLY

            e.Control.KeyPress -= new KeyPressEventHandler(barcode_KeyPress);

            // Barcode keystrokes are limited by barcode_KeyPress.
            if (dgvUom.CurrentCell.ColumnIndex == dgvUom.Columns["Barcode"].Index)
            {
                TextBox _barcode = e.Control as TextBox;
                if (_barcode != null)
                {
                    _barcode.KeyPress += new KeyPressEventHandler(barcode_KeyPress);
                }
            }

            //NUMBER ONLY DECIMAL
            e.Control.KeyPress -= new KeyPressEventHandler(NumberOnly);
            // Selling price and mark-up also get NumberOnly, which applies the same digit and
            // single-point rule a second time.
            if (dgvUom.CurrentCell.ColumnIndex == dgvUom.Columns["markUP"].Index ||
                dgvUom.CurrentCell.ColumnIndex == dgvUom.Columns["sellingPrice"].Index)
            {
                TextBox _barcode = e.Control as TextBox;
                if (_barcode != null)
                {
                    _barcode.KeyPress += new KeyPressEventHandler(NumberOnly);
                }
            }
        }

        /// <summary>
        /// With "12.5" in the box, a second '.' is swallowed, while "125" still accepts one.
        /// </summary>
        private void NumberOnly(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.') // don't allow non numeric, comma or period
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Letters, digits and one dash are accepted; space and every other symbol are swallowed.
        /// Backspace is allowed again after the first test, which rejected it as a non-letter. With
        /// "AB-12" in the box a further '-' is swallowed, while "AB12" still accepts one.
        /// </summary>
        private void barcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // if spacebar or is dash is Not Pressed and character is Not a letter or Number then Supress
            if (e.KeyChar == ' ' || (e.KeyChar != '-' && !char.IsLetter(e.KeyChar) && !char.IsNumber(e.KeyChar)))
            {
                e.Handled = true;
            }
            if (e.KeyChar == '\b')
            {
                e.Handled = false;
            }
            if (e.KeyChar == '-' && (sender as TextBox).Text.IndexOf('-') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit and single-point filter as NumberOnly, attached to the four numeric grid
        /// columns.
        /// </summary>
        private void itemID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.') // don't allow non numeric, comma or period
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void dgvUom_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            // An empty barcode only shows a "Mandatory" error marker. Cancel stays false, so focus
            // can leave the row, and deleteInvalidRows removes the row at save time.
            if (dgvUom.Rows[e.RowIndex].Cells[0].FormattedValue.ToString() == string.Empty)
            {
                e.Cancel = false;
                dgvUom.Rows[e.RowIndex].Cells[0].ErrorText = "Mandatory";
            }
            else
            {
                dgvUom.Rows[e.RowIndex].Cells[0].ErrorText = string.Empty;
            }

        }

        private void dgvUom_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Column 0 is Barcode. The same marker is set on the cell while editing, and the edit
            // is not blocked.
            if (e.ColumnIndex == 0)
            {
                if (e.FormattedValue.ToString() == string.Empty)
                {
                    dgvUom[e.ColumnIndex, e.RowIndex].ErrorText = "Mandatory";
                    e.Cancel = false;
                }
                else
                {
                    dgvUom[e.ColumnIndex, e.RowIndex].ErrorText = string.Empty;
                }
            }
        }

        public void btnPrev_Click(object sender, EventArgs e)
        {
            // Requests the item with the current number and "DESC" ordering. btnNext_Click adds
            // two and the browser adds one to the same kind of request, so for item 10, Previous
            // sends "10" and Next sends "12".
            getItem(txtINum.Text, "DESC");
        }

        private void getItem(string iNum, string orderBy)
        {

            try
            {
                // Mode and button text switch to Update before the lookup, so they stay switched
                // even when no item is found and the method returns early.
                commandMode = "Update";
                btnSave.Text = "Update";
                btnSave.Enabled = true;

                iAdapter = new ItemAdapter();
                iUomAdapter = new ItemUomAdapter();

                item = new Item();
                item.category = new Category();
                item.subcategory = new Subcategory();
                item.subsubcategory = new Subsubcategory();
                item.rpackaging = new Packaging();

                // An ItemCode set by the caller takes precedence over the number and order
                // arguments.
                if (string.IsNullOrEmpty(ItemCode))
                {
                    item = iAdapter.getItem(iNum, orderBy, "");
                }
                else
                {
                    item = iAdapter.getItem(string.Empty, string.Empty, this.ItemCode);
                }

                // An itemNum of 0 means nothing was found; the form's fields are left as they
                // were.
                if (item.itemNum == 0)
                {
                    return;
                }

                dt = new DataTable();
                // Columns are not generated, and each designer column is bound by its own name.
                // The returned table's columns must therefore be named Barcode, uomCode,
                // Conversion and so on, and the hidden num and perma columns receive stored row
                // data the same way.
                dgvUom.AutoGenerateColumns = false;
                dt = iUomAdapter.getItemAndUOM(item.itemCode);

                foreach (DataGridViewColumn dc in dgvUom.Columns)
                {
                    dc.DataPropertyName = dc.Name;
                }

                // The combos are unbound and then rebound to the full cached tables, so setting
                // their Text below can find the item's values.
                cmbSubcategory.DataSource = null;
                cmbSubsubcategory.DataSource = null;
                cmbPackaging.DataSource = null;

                setSubcategory(false);
                setSubsubcategory(false);
                setPackaging(false);

                dgvUom.DataSource = dt;
                // txtINum is set before cmbCategory.Text, so the category change handler sees a
                // number and skips setPrefix, which would clear the form.
                txtINum.Text = item.itemNum.ToString();//this is the item Num
                setContextMenu("search");
                txtItemCode.Text = item.itemCode;
                itemCode = item.itemCode;

                //Set Category and Subcategory
                cmbCategory.Text = item.category.category;
                // Setting the subcategory text raises its change handler, which narrows the
                // subsubcategory list before the next line picks from it.
                cmbSubcategory.Text = item.subcategory.subcategory;
                cmbSubsubcategory.Text = item.subsubcategory.subsubcategory;
                txtDescription.Text = item.description;
                tglActive.Checked = item.active;
                cmbPackaging.Text = item.rpackaging.rpackaging.ToString();
                tglSapactive.Checked = item.sapactive;
                tglIsCola.Checked = item.isCola;

                tglSenior.Checked = item.allowSrCitizenDiscount;
                tglAllowDecQty.Checked = item.allowDecQty;
                tglTaxable.Checked = item.isTaxable;
                // The {0:C} format has no effect on a string argument; the text is the invariant
                // "N" form, so 1234.5 shows as "1,234.50".
                txtCash.Text = string.Format("{0:C}", item.cashDiscount.ToString("N", System.Globalization.CultureInfo.InvariantCulture));
                txtWholeSale.Text = string.Format("{0:C}", item.wholeSalePrice.ToString("N", System.Globalization.CultureInfo.InvariantCulture));
                txtOutright.Text = string.Format("{0:C}", item.outrightDiscount.ToString("N", System.Globalization.CultureInfo.InvariantCulture));
                txtTrackingRebate.Text = string.Format("{0:C}", item.trackingRebate.ToString("N", System.Globalization.CultureInfo.InvariantCulture));
                lblRunningQty.Text = string.Format("{0:C}", item.runningQuantity.ToString("N", System.Globalization.CultureInfo.InvariantCulture));
                // Stock quantities use "N2" in the current culture instead.
                txtMinQty.Text = item.MinimumQty.ToString("N2");
                txtMaxQty.Text = item.MaximumQty.ToString("N2");
                txtBeginningStock.Text = item.BeginningQty.ToString("N2");
                txtSeniorDiscount.Text = item.SrDiscount.ToString("N2");

                //Disable the item code field and category  field in edit mode
                txtItemCode.Enabled = false;
                // A loaded item is locked: code, category, packaging and decimal quantity cannot
                // change here, and enableFields(false) disables the main panel. addEditItemUOM or
                // Edit Document opens the fields again.
                cmbPackaging.Enabled = false;
                tglAllowDecQty.Enabled = false;
                cmbCategory.Enabled = false;
                btnNext.Enabled = true;
                btnAddEdit.Enabled = true;
                enableFields(false);
                // Rows cannot be added or deleted, and every editable column stays read-only until
                // Add/Edit.
                enableDatagridView(false, true, true);
                txtMaxQty.ReadOnly = true;
                txtBeginningStock.ReadOnly = true;
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void enableFields(bool v)
        {


            // Substring(0, 3) throws when the code has fewer than three characters. getItem sets
            // the code before calling this method, and the prefix kept here is the one checkPrefix
            // later enforces.
            var prefixCode = txtItemCode.Text;
            prefix = prefixCode.Substring(0, 3);

            // Packaging is switched only for the RCE prefix, and decimal quantity only for FRV,
            // MTP and GRO; for other prefixes neither control is touched here.
            if (prefix == "RCE")
            {
                cmbPackaging.Enabled = v;
            }
            else if (prefix == "FRV" || prefix == "MTP" || prefix == "GRO") //enable Allow Decimal Qty if the inventory code is FRV, MTP or GRO.
            {
                tglAllowDecQty.Enabled = v;
            }

            tglActive.Enabled = v;
            tglSapactive.Enabled = v;
            tglIsCola.Enabled = v;

            tglSenior.Enabled = v;
            tglTaxable.Enabled = v;
            txtWholeSale.Enabled = v;
            txtCash.Enabled = v;
            txtOutright.Enabled = v;
            txtTrackingRebate.Enabled = v;
            txtDescription.Enabled = v;
            // metroPanel3 holds every header control, so disabling it also disables the children
            // whose own Enabled flags are set above.
            metroPanel3.Enabled = v;
        }

        private void enableDatagridView(bool allow, bool readOnlyConversionUomCode, bool readOnlyUpdate)
        {
            // allow controls adding and deleting rows; readOnlyUpdate sets seven columns
            // read-only, while the hidden num and perma columns keep their designer settings.
            // getItem passes (false, true, true) to lock the grid, addEditItemUOM passes (true,
            // true, false) to open it, and clearForm passes (true, false, false).
            dgvUom.AllowUserToAddRows = allow;
            dgvUom.AllowUserToDeleteRows = allow;
            dgvUom.Columns["Conversion"].ReadOnly = readOnlyUpdate;
            dgvUom.Columns["uomCode"].ReadOnly = readOnlyUpdate;
            dgvUom.Columns["sellingPrice"].ReadOnly = readOnlyUpdate;
            dgvUom.Columns["Cost"].ReadOnly = readOnlyUpdate;
            dgvUom.Columns["markUP"].ReadOnly = readOnlyUpdate;
            dgvUom.Columns["Barcode"].ReadOnly = readOnlyUpdate;
            dgvUom.Columns["active"].ReadOnly = readOnlyUpdate;
        }

        public void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                // Sends the current number plus two with "DESC" ordering. An empty or non-numeric
                // number throws, and the fallback resends the text unchanged.
                getItem((Int32.Parse(txtINum.Text) + 2).ToString(), "DESC");
            }
            catch (Exception)
            {
                getItem(txtINum.Text, "DESC");
            }
        }

        private void btnAddEdit_Click(object sender, EventArgs e)
        {
            addEditItemUOM();
        }

        private void addEditItemUOM()
        {
            // A loaded item is required, so an empty item number and "0" are both excluded.
            if (txtINum.Text != "0" && txtINum.Text != "")
            {
                // Opens the grid and the header for editing and sets Update mode, so btnSave_Click
                // accepts the save when canEdit holds.
                enableDatagridView(true, true, false);
                btnSave.Enabled = true;
                commandMode = "Update";
                enableFields(true);
            }
        }

        private void dgvUom_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
        }

        public void btnNew_Click(object sender, EventArgs e)
        {
                clearForm();
        }

        public void clearForm()
        {
            // Grid rows can be added, and every column edited, again for a new item.
            enableDatagridView(true, false, false);
            commandMode = "New";
            //add as new item
            txtINum.Text = "";
            txtItemCode.Text = "";
            txtDescription.Text = "";
            txtWholeSale.Text = "0.00";
            txtOutright.Text = "0.00";
            txtTrackingRebate.Text = "0.00";
            txtCash.Text = "0.00";
            lblRunningQty.Text = "0.00";
            // txtINum was cleared above, so any category change raised while rebinding goes
            // through setPrefix.
            setCategory();
            setSubcategory(true);
            setSubsubcategory(true);
            btnSave.Enabled = true;
            txtItemCode.Enabled = true;
            txtDescription.Enabled = true;
            cmbCategory.Enabled = true;
            btnSave.Text = "SAVE";
            txtMinQty.Text = "0.00";
            txtMaxQty.Text = "0.00";
            txtSeniorDiscount.Text = "0.00";
            tglActive.Checked = false;
            tglSenior.Checked = false;
            tglTaxable.Checked = false;
            tglAllowDecQty.Checked = false;
            tglSapactive.Checked = false;
            tglIsCola.Checked = false;
            tglActive.Enabled = true;
            tglSenior.Enabled = true;
            tglTaxable.Enabled = true;
            // Decimal quantity stays disabled until setPrefix enables it for a matching prefix.
            tglAllowDecQty.Enabled = false;
            tglSapactive.Enabled = true;
            tglIsCola.Enabled = true;
            txtBeginningStock.Text = "0.00";
            txtMaxQty.Text = "0.00";
            clearDatagridView();
            metroPanel3.Enabled = true;
        }

        private void clearDatagridView()
        {
            try
            {
                // The table is unbound before the rows are cleared, because Rows.Clear is refused
                // on a bound grid; any failure here is swallowed.
                dgvUom.DataSource = null;
                dgvUom.Rows.Clear();
                dgvUom.Refresh();
            }
            catch (Exception)
            {

            }

        }

        private void txtItemCode_Leave(object sender, EventArgs e)
        {
            // checkItemCode shows its own message on a bad format. A valid code is then checked
            // against stored items, and only New mode refuses an existing one.
            if (checkItemCode())
            {

                iAdapter = new ItemAdapter();
                if (iAdapter.checkItemCodeIfExist(txtItemCode.Text) && commandMode == "New")
                {
                    string message = "Itemcode: '" + txtItemCode.Text + "' already exist in database.";
                    MetroMessageBox.Show(mainForm, message, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.screenShotError();
                    // Clearing the code and disabling save keep the duplicate from being saved;
                    // checkPrefix below then writes the prefix back into the empty box.
                    txtItemCode.Text = "";
                    btnSave.Enabled = false;
                }
                else
                {
                    btnSave.Enabled = true;
                }
            }
            else
            {
                btnSave.Enabled = false;
            }

            // Runs on every leave, so a code that does not start with the current prefix is
            // replaced by the prefix alone.
            checkPrefix(txtItemCode.Text);
        }

        private bool checkPrefix(string itemcode)
        {
            // With prefix GRO, leaving "FRV000001" gives "GRO" and leaving "GR" gives "GRO", while
            // "GRO000001" is kept.
            if (itemcode.ToString().Length >= 3)
            {
                if (itemcode.Substring(0, 3) != prefix)
                {
                    txtItemCode.Text = prefix;
                    return false;
                }

                return true;
            }

            txtItemCode.Text = prefix;
            return false;

        }

        private bool checkItemCode()
        {
            // The box's MaxLength is 9, so a passing code is three letters followed by six digits.
            // "ABC123456" passes, "AB1234567" fails the format test and "ABC12" fails the length
            // test; each failure shows its own message.
            if (txtItemCode.Text.ToString().Length >= 9)
            {
                if (Regex.IsMatch(txtItemCode.Text.Substring(0, 3), "^[a-zA-Z]+$") && Regex.IsMatch(txtItemCode.Text.Substring(3, 6), "^[0-9]+$"))//if first 3 characters are a-Z and next 6 characters are 0-9.
                {
                    return true;
                }
                MetroMessageBox.Show(mainForm, "Invalid format for Item code.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            MetroMessageBox.Show(mainForm, "Minimum of 9 Digits for Item code.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        private void txtItemCode_TextChanged(object sender, EventArgs e)
        {
            txtItemCode.CharacterCasing = CharacterCasing.Upper;
        }

        private void txtDescription_TextChanged(object sender, EventArgs e)
        {
            txtDescription.CharacterCasing = CharacterCasing.Upper;
        }

        private bool checkIfExist(string barcode, string cellName)
        {
            try
            {
                // The count includes the row being edited, so only more than one match is a
                // duplicate. EditedFormattedValue reads the uncommitted edit, and an empty cell
                // reads as an empty string.
                int exist = dgvUom.Rows.Cast<DataGridViewRow>().Where(n => n.Cells[cellName].EditedFormattedValue.ToString().Equals(barcode)).Count();

                if (exist > 1)
                {
                    return true;
                }

                return false;
            }
            catch
            {
                // A column name missing from the grid throws and is treated as no duplicate.
                return false;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void screenShotError()
        {
        }

        public void btnSearch_Click(object sender, EventArgs e)
        {
                // activeForm is raised so SelectedItem also accepts the browser's static event,
                // and a fresh browser is created on each search. On OK, the chosen number goes
                // through SelectedItemFromBrowser.
                activeForm = true;
                selectItem = new frmSelectItem(this.Name.ToString());
                selectItem.ShowDialog();

                if (selectItem.DialogResult == DialogResult.OK)
                {
                    SelectedItemFromBrowser(selectItem.ItemNum);
                }
        }

        private void frmItem_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void dgvUom_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // Row numbers are zero-padded to the digit count of RowCount; with 120 rows, row 5
            // shows "005".
            var number = (e.RowIndex + 1).ToString();
            while (number.Length < dgv.RowCount.ToString().Length)
            {
                number = "0" + number;
            }

            SizeF size = e.Graphics.MeasureString(number, this.Font);
            // The header only ever widens, to the text width plus 20 pixels, so numbers are not
            // clipped.
            if (dgv.RowHeadersWidth < (int)(size.Width + 20))
            {
                dgv.RowHeadersWidth = (int)(size.Width + 20);
            }

            Brush b = SystemBrushes.ControlText;

            // The number is drawn 15 pixels in from the row's left edge and centred vertically.
            e.Graphics.DrawString(number, dgv.Font, b, e.RowBounds.Location.X + 15,
                e.RowBounds.Location.Y + (e.RowBounds.Height - size.Height) / 2f);
        }

        private int countRowsInDatagridView()
        {
            // Only rows whose barcode cell holds a non-null Value are counted. Distinct works on
            // cell objects, one per row, so equal barcodes are still counted separately.
            int _rowCount = dgvUom.Rows.Cast<DataGridViewRow>().Where(row => row.Cells["Barcode"].Value != null).Select(row => row.Cells[0]).Distinct().Count();//count rows with value

            return _rowCount;
        }

        private bool WithSmallestUom()
        {
            int foundBaseUom = 0;

            foreach(DataGridViewRow row in dgvUom.Rows)
            {
                // The stored text is compared exactly: "1" and "1.00" pass, while "1.0", "1.000"
                // or any other number do not.
                string conversion = row.Cells["Conversion"].Value == null ? string.Empty : row.Cells["Conversion"].Value.ToString();

                if(conversion == "1" || conversion == "1.00")
                {
                    foundBaseUom = 1;
                    break;
                }
            }

            if(foundBaseUom > 0)
            {
                return true;
            }

            return false;
        }

        private void cmbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a form with no item number derives the prefix again; with a number present,
            // setPrefix, which clears the form, is skipped.
            if(string.IsNullOrWhiteSpace(txtINum.Text))
            {
                setPrefix();
            }
        }

        public void clearFormCategory()
        {
            // Clears the item fields but not the code, category or packaging; setPrefix calls it
            // after writing the prefix into the code box.
            txtINum.Text = "";
            txtDescription.Text = "";
            txtWholeSale.Text = "0.00";
            txtOutright.Text = "0.00";
            txtTrackingRebate.Text = "0.00";
            txtCash.Text = "0.00";
            lblRunningQty.Text = "0.00";
            txtMinQty.Text = "0.00";
            txtMaxQty.Text = "0.00";
            txtSeniorDiscount.Text = "0.00";

            cmbSubcategory.Text = "";
            cmbSubsubcategory.Text = "";
            clearDatagridView();
            tglActive.Checked = false;
            tglSenior.Checked = false;
            tglTaxable.Checked = false;
            tglAllowDecQty.Checked = false;
            tglSapactive.Checked = false;
            tglIsCola.Checked = false;
            txtBeginningStock.Text = "0.00";
            txtMaxQty.Text = "0.00";
        }

        private void setPrefix()
        {
            // The category's prefix, looked up by its display text, becomes both the code box's
            // text and the prefix that checkPrefix enforces.
            var _prefix = categoryAdapter.getPrefix(cmbCategory.Text);
            this.txtItemCode.Text = _prefix;

            prefix = _prefix;

            // RCE keeps the packaging list and enables it, MTP and FRV enable decimal quantity,
            // and every other prefix disables both. The branches other than RCE reload packaging,
            // which drops any selection.
            if (prefix == "RCE")
            {
                clearFormCategory();
                cmbPackaging.Enabled = true;
                tglAllowDecQty.Enabled = false;
            }
            else if(prefix == "MTP" || prefix == "FRV")
            {
                setPackaging();
                clearFormCategory();
                tglAllowDecQty.Enabled = true;
                cmbPackaging.Enabled = false;
            }
                else
            {
                setPackaging();
                clearFormCategory();
                cmbPackaging.Enabled = false;
                tglAllowDecQty.Enabled = false;
            }

            // A combo bound before its DisplayMember is set shows the text
            // "System.Data.DataRowView", so that text is skipped. Subcategories are filtered from
            // the cached table to rows whose icNum equals the selected category value, then bound
            // as a list of anonymous objects.
            if (!string.IsNullOrEmpty(cmbCategory.Text) && cmbCategory.Text != "System.Data.DataRowView" && dtSubcategory != null)
            {
                var _dtSubcategory = dtSubcategory.AsEnumerable().ToList().Where(n => n.Field<int>("icNum") == Convert.ToInt32(cmbCategory.SelectedValue)).Select(s => new
                {
                    iscNum = s.Field<int>("iscNum"),
                    subcategory = s.Field<string>("subcategory")
                }).ToList();

                // The data source is cleared before rebinding so the combo drops its old items.
                cmbSubcategory.DataSource = null;
                cmbSubcategory.DataSource = _dtSubcategory;
                cmbSubcategory.DisplayMember = "subcategory";
                cmbSubcategory.ValueMember = "iscNum";
                cmbSubcategory.SelectedIndex = -1;
            }
        }

        private void txtWholeSale_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The money boxes share allowNumbersOnly and pass their current text for the
            // single-point test.
            allowNumbersOnly(txtWholeSale.Text, sender, e);
        }

        private void txtCash_KeyPress(object sender, KeyPressEventArgs e)
        {
            allowNumbersOnly(txtCash.Text, sender, e);
        }

        private void txtOutright_KeyPress(object sender, KeyPressEventArgs e)
        {
            allowNumbersOnly(txtOutright.Text, sender, e);
        }

        private void txtTrackingRebate_KeyPress(object sender, KeyPressEventArgs e)
        {
            allowNumbersOnly(txtTrackingRebate.Text, sender, e);
        }

        /// <summary>
        /// Same digit and single-point rule as the grid filters, but the point test uses the text
        /// passed in rather than the sender; with "1.5" in the box, another '.' is refused.
        /// </summary>
        private void allowNumbersOnly(string text, object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.')) // don't allow non numeric, comma or period
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' && text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void txtWholeSale_Leave(object sender, EventArgs e)
        {
            // Valid numbers are rewritten in invariant two-decimal form, so "1234.5" becomes
            // "1,234.50"; empty or unparsable text becomes "0.00". The cash, outright and rebate
            // boxes below follow the same rule.
            if (!string.IsNullOrEmpty(txtWholeSale.Text) && checkIfNumeric(txtWholeSale.Text))
            {
                txtWholeSale.Text = convertToTwoDecimal(decimal.Parse(txtWholeSale.Text));
            }
            else
            {
                txtWholeSale.Text = "0.00";
            }
        }

        private void txtCash_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtCash.Text) && checkIfNumeric(txtCash.Text))
            {
                txtCash.Text = convertToTwoDecimal(decimal.Parse(txtCash.Text));
            }
            else
            {
                txtCash.Text = "0.00";
            }
        }

        private void txtOutright_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtOutright.Text) && checkIfNumeric(txtOutright.Text))
            {
                txtOutright.Text = convertToTwoDecimal(decimal.Parse(txtOutright.Text));
            }
            else
            {
                txtOutright.Text = "0.00";
            }
        }

        private void txtTrackingRebate_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtTrackingRebate.Text) && checkIfNumeric(txtTrackingRebate.Text))
            {
                txtTrackingRebate.Text = convertToTwoDecimal(decimal.Parse(txtTrackingRebate.Text));
            }
            else
            {
                txtTrackingRebate.Text = "0.00";
            }
        }

        private string convertToTwoDecimal(decimal number)
        {
            // The "N" format gives invariant text with group separators and two decimals; the
            // outer {0:C} leaves a string argument unchanged.
            return string.Format("{0:C}", number.ToString("N", System.Globalization.CultureInfo.InvariantCulture));
        }

        private bool checkIfNumeric(string num)
        {
            decimal number;

            // TryParse reads in the current culture, so whether grouped text such as "1,234.50"
            // counts as numeric depends on that culture.
            bool success = decimal.TryParse(num, out number);

            if (success)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private void frmItem_Activated(object sender, EventArgs e)
        {
            // Runs each time the form gains focus.
            setUserAccess();
        }

        private void frmItem_Resize(object sender, EventArgs e)
        {

        }

        private void setUserAccess()
        {
            // Only a window in normal state asks form2 to set its print button for this form.
            if (this.WindowState == FormWindowState.Normal)
            {
                form2.EnablePrintButton("Inventory", "frmItem");
            }
        }

        private void btnClose_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        private bool VerifyBarcode(string barcode)
        {
            bool _result = false;

            // True when any item UOM loaded at form start has exactly this barcode.
            var _barcode = uomItems.Where(n => n.Barcode == barcode).Select(b => b.Barcode).FirstOrDefault();

            if(_barcode != null)
            {
                _result = true;
            }
            else
            {
                _result = false;
            }

            return _result;
        }

        private void getItemFromCentralDummy(string iNum, string orderBy)
        {
            try
            {
                // Loads an item through a separate adapter lookup and fills the form much as
                // getItem does, but leaves the subcategory, packaging and stock fields untouched.
                // Any exception is swallowed without a message.
                commandMode = "Update";
                btnSave.Text = "Update";
                btnSave.Enabled = true;

                iAdapter = new ItemAdapter();
                iUomAdapter = new ItemUomAdapter();

                item = new Item();
                item.category = new Category();
                item = iAdapter.getItemFromCentralDummy(iNum, orderBy);

                // When nothing is found, it falls back to getItem with an empty number and "ASC"
                // ordering, then clears the shared itemCode.
                if (item.itemNum == 0)
                {
                    getItem("", "ASC");
                    itemCode = "";
                }
                else
                {
                    dt = new DataTable();
                    dgvUom.AutoGenerateColumns = false;
                    dt = iUomAdapter.getItemAndUOM(item.itemCode);

                    foreach (DataGridViewColumn dc in dgvUom.Columns)
                    {
                        dc.DataPropertyName = dc.Name;
                    }

                    dgvUom.DataSource = dt;
                    txtINum.Text = item.itemNum.ToString();//this is the item Num
                    setContextMenu("search");
                    txtItemCode.Text = item.itemCode;
                    itemCode = item.itemCode;

                    //Set Category and Subcategory
                    cmbCategory.Text = item.category.category;
                    txtDescription.Text = item.description;
                    tglActive.Checked = item.active;
                    tglSapactive.Checked = item.sapactive;
                    tglIsCola.Checked = item.isCola;
                    tglSenior.Checked = item.allowSrCitizenDiscount;
                    tglAllowDecQty.Checked = item.allowDecQty;
                    tglTaxable.Checked = item.isTaxable;
                    txtCash.Text = string.Format("{0:C}", item.cashDiscount.ToString("N", System.Globalization.CultureInfo.InvariantCulture));
                    txtWholeSale.Text = string.Format("{0:C}", item.wholeSalePrice.ToString("N", System.Globalization.CultureInfo.InvariantCulture));
                    txtOutright.Text = string.Format("{0:C}", item.outrightDiscount.ToString("N", System.Globalization.CultureInfo.InvariantCulture));
                    txtTrackingRebate.Text = string.Format("{0:C}", item.trackingRebate.ToString("N", System.Globalization.CultureInfo.InvariantCulture));
                    lblRunningQty.Text = string.Format("{0:C}", item.runningQuantity.ToString("N", System.Globalization.CultureInfo.InvariantCulture));

                    //Disable the item code field and category  field in edit mode
                    txtItemCode.Enabled = false;
                    txtDescription.Enabled = false;
                    cmbCategory.Enabled = false;
                    btnNext.Enabled = true;
                    btnAddEdit.Enabled = true;
                    enableFields(false);
                    enableDatagridView(false, true, true);
                }

            }
            catch (Exception)
            {
            }
        }

        private void dgvUom_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Cells are read through Value, so only committed contents count.
            string cost = dgvUom.CurrentRow.Cells["Cost"].Value == null ? string.Empty : dgvUom.CurrentRow.Cells["Cost"].Value.ToString();
            string uom = dgvUom.CurrentRow.Cells["uomCode"].Value == null ? string.Empty : dgvUom.CurrentRow.Cells["uomCode"].Value.ToString();

            // In New mode, a row without a UOM code gets cost, mark-up and selling price seeded
            // with "0.00"; Cells[3] is the Cost column. In Update mode the seed applies only when
            // the cost is not a number.
            if (commandMode == "New")
            {
                if (string.IsNullOrEmpty(uom))
                {
                    dgvUom.CurrentRow.Cells[3].Value = "0.00";
                    dgvUom.CurrentRow.Cells["markUP"].Value = "0.00";
                    dgvUom.CurrentRow.Cells["sellingPrice"].Value = "0.00";
                }
            }
            else if (commandMode == "Update")
            {
                decimal _cost;

                if (!decimal.TryParse(cost, out _cost))
                {
                    dgvUom.CurrentRow.Cells["Cost"].Value = "0.00";
                    dgvUom.CurrentRow.Cells["markUP"].Value = "0.00";
                    dgvUom.CurrentRow.Cells["sellingPrice"].Value = "0.00";
                }
            }

            // After any click, the clicked row's cost cell is made read-only, whatever the mode.
            dgvUom.CurrentRow.Cells[3].ReadOnly = true;
        }

        private void txtMinQty_KeyPress(object sender, KeyPressEventArgs e)
        {
            allowNumbersOnly(txtMinQty.Text, sender, e);
        }

        private void txtMaxQty_KeyPress(object sender, KeyPressEventArgs e)
        {
            allowNumbersOnly(txtMaxQty.Text, sender, e);
        }

        private void txtBeginningStock_KeyPress(object sender, KeyPressEventArgs e)
        {
            allowNumbersOnly(txtBeginningStock.Text, sender, e);
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // Confirmation comes before validation, so a user who confirms can still be
                // stopped by ValidateStockRequirementSetup.
                var _result = MetroMessageBox.Show(this, "Are you sure to update stock replenishment setup?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if(_result == DialogResult.Yes)
                {
                    if (ValidateStockRequirementSetup())
                    {
                        iAdapter = new ItemAdapter();
                        itemReplenish = new ItemReplenishment();
                        // Only the code, number, maximum and beginning quantities are sent; the
                        // read-only minimum is checked against the maximum but not sent.
                        itemReplenish.ItemCode = txtItemCode.Text;
                        itemReplenish.MaxQty = Convert.ToDecimal(txtMaxQty.Text);
                        itemReplenish.BeginningQty = Convert.ToDecimal(txtBeginningStock.Text);
                        itemReplenish.ItemNum = txtINum.Text;

                        if (iAdapter.UpdateStockSettings(itemReplenish))
                        {
                            MetroMessageBox.Show(this, "Item replenishment setup update successfully", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // A successful update resets the whole form to New mode.
                            clearForm();
                        }
                        else
                        {
                            MetroMessageBox.Show(this, "Failed to update stock replenishment setup.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    } 
                }
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtMinQty_Leave(object sender, EventArgs e)
        {
            // Formats the quantity in the current culture with two decimals; unparsable text
            // becomes "0.00". The maximum and beginning boxes below do the same.
            txtMinQty.Text = checkIfNumeric(txtMinQty.Text) ? Convert.ToDecimal(txtMinQty.Text).ToString("N2") : "0.00";
        }

        private void txtMaxQty_Leave(object sender, EventArgs e)
        {
            txtMaxQty.Text = checkIfNumeric(txtMaxQty.Text) ? Convert.ToDecimal(txtMaxQty.Text).ToString("N2") : "0.00";
        }

        private void txtBeginningStock_Leave(object sender, EventArgs e)
        {
            txtBeginningStock.Text = checkIfNumeric(txtBeginningStock.Text) ? Convert.ToDecimal(txtBeginningStock.Text).ToString("N2") : "0.00";
        }

        private void cmbSubcategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Narrows subsubcategories to the selected subcategory's iscNum. With nothing
            // selected, Convert.ToInt32 turns the null value into 0, so the list holds only rows
            // keyed 0, if any.
            if (cmbSubcategory.Text != "System.Data.DataRowView" && dtSubsubcategory != null)
            {
                var _dtSubsubcategory = dtSubsubcategory.AsEnumerable().ToList().Where(n => n.Field<int>("iscNum") == Convert.ToInt32(cmbSubcategory.SelectedValue)).Select(s => new
                {
                    isscNum = s.Field<int>("isscNum"),
                    subsubcategory = s.Field<string>("subsubcategory")
                }).ToList();

                cmbSubsubcategory.DataSource = null;
                cmbSubsubcategory.DataSource = _dtSubsubcategory;
                cmbSubsubcategory.DisplayMember = "subsubcategory";
                cmbSubsubcategory.ValueMember = "isscNum";
                cmbSubsubcategory.SelectedIndex = -1;
            }
        }

        private void tglSenior_CheckedChanged(object sender, EventArgs e)
        {
            // Checking opens the discount box and focuses it with its text selected. Unchecking
            // resets it to "0.00" and locks it, so btnSave_Click then sends zero.
            if(tglSenior.Checked)
            {
                txtSeniorDiscount.ReadOnly = false;
                txtSeniorDiscount.Focus();
                txtSeniorDiscount.SelectAll();
            }
            else
            {
                txtSeniorDiscount.Text = "0.00";
                txtSeniorDiscount.ReadOnly = true;
            }
        }

        private void cmbPackaging_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void metroPanel3_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
