namespace Garverel.Inventory.Forms
{
    partial class frmItem
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.cmbCategory = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.txtDescription = new MetroFramework.Controls.MetroTextBox();
            this.btnSave = new MetroFramework.Controls.MetroButton();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.txtItemCode = new MetroFramework.Controls.MetroTextBox();
            this.metroTabControl1 = new MetroFramework.Controls.MetroTabControl();
            this.metroTabPage1 = new MetroFramework.Controls.MetroTabPage();
            this.btnAddEdit = new MetroFramework.Controls.MetroButton();
            this.dgvUom = new MetroFramework.Controls.MetroGrid();
            this.metroTabPage2 = new MetroFramework.Controls.MetroTabPage();
            this.btnUpdate = new MetroFramework.Controls.MetroButton();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.txtBeginningStock = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.txtMaxQty = new MetroFramework.Controls.MetroTextBox();
            this.txtMinQty = new MetroFramework.Controls.MetroTextBox();
            this.btnNext = new MetroFramework.Controls.MetroButton();
            this.btnPrev = new MetroFramework.Controls.MetroButton();
            this.txtINum = new MetroFramework.Controls.MetroTextBox();
            this.btnNew = new MetroFramework.Controls.MetroButton();
            this.btnSearch = new MetroFramework.Controls.MetroButton();
            this.tglActive = new MetroFramework.Controls.MetroCheckBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.tglTaxable = new MetroFramework.Controls.MetroCheckBox();
            this.metroPanel2 = new MetroFramework.Controls.MetroPanel();
            this.lblRunningQty = new MetroFramework.Controls.MetroLabel();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel11 = new MetroFramework.Controls.MetroLabel();
            this.txtWholeSale = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.txtTrackingRebate = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.txtOutright = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.txtCash = new MetroFramework.Controls.MetroTextBox();
            this.tglSenior = new MetroFramework.Controls.MetroCheckBox();
            this.metroPanel3 = new MetroFramework.Controls.MetroPanel();
            this.tglIsCola = new MetroFramework.Controls.MetroCheckBox();
            this.tglSapactive = new MetroFramework.Controls.MetroCheckBox();
            this.tglAllowDecQty = new MetroFramework.Controls.MetroCheckBox();
            this.cmbPackaging = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel14 = new MetroFramework.Controls.MetroLabel();
            this.txtSeniorDiscount = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel12 = new MetroFramework.Controls.MetroLabel();
            this.cmbSubsubcategory = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel13 = new MetroFramework.Controls.MetroLabel();
            this.cmbSubcategory = new MetroFramework.Controls.MetroComboBox();
            this.btnClose = new MetroFramework.Controls.MetroButton();
            this.Barcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uomCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Conversion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sellingPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.markUP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.active = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.permaBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.permaUomCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.permaConversion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.metroTabControl1.SuspendLayout();
            this.metroTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUom)).BeginInit();
            this.metroTabPage2.SuspendLayout();
            this.metroPanel1.SuspendLayout();
            this.metroPanel2.SuspendLayout();
            this.metroPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroLabel3
            // 
            this.metroLabel3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(5, 15);
            this.metroLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(66, 20);
            this.metroLabel3.TabIndex = 85;
            this.metroLabel3.Text = "Category";
            // 
            // cmbCategory
            // 
            this.cmbCategory.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbCategory.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.ItemHeight = 21;
            this.cmbCategory.Location = new System.Drawing.Point(151, 15);
            this.cmbCategory.Margin = new System.Windows.Forms.Padding(4);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(435, 27);
            this.cmbCategory.TabIndex = 1;
            this.cmbCategory.UseSelectable = true;
            this.cmbCategory.SelectedIndexChanged += new System.EventHandler(this.cmbCategory_SelectedIndexChanged);
            // 
            // metroLabel2
            // 
            this.metroLabel2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(5, 123);
            this.metroLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(73, 20);
            this.metroLabel2.TabIndex = 83;
            this.metroLabel2.Text = "Item Code";
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = System.Windows.Forms.AnchorStyles.Top;
            // 
            // 
            // 
            this.txtDescription.CustomButton.Image = null;
            this.txtDescription.CustomButton.Location = new System.Drawing.Point(547, 2);
            this.txtDescription.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtDescription.CustomButton.Name = "";
            this.txtDescription.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtDescription.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtDescription.CustomButton.TabIndex = 1;
            this.txtDescription.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtDescription.CustomButton.UseSelectable = true;
            this.txtDescription.CustomButton.Visible = false;
            this.txtDescription.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtDescription.Lines = new string[0];
            this.txtDescription.Location = new System.Drawing.Point(151, 156);
            this.txtDescription.Margin = new System.Windows.Forms.Padding(4);
            this.txtDescription.MaxLength = 50;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.PasswordChar = '\0';
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDescription.SelectedText = "";
            this.txtDescription.SelectionLength = 0;
            this.txtDescription.SelectionStart = 0;
            this.txtDescription.ShortcutsEnabled = true;
            this.txtDescription.Size = new System.Drawing.Size(436, 28);
            this.txtDescription.TabIndex = 5;
            this.txtDescription.UseSelectable = true;
            this.txtDescription.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtDescription.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtDescription.TextChanged += new System.EventHandler(this.txtDescription_TextChanged);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSave.Location = new System.Drawing.Point(811, 703);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(88, 41);
            this.btnSave.TabIndex = 80;
            this.btnSave.Text = "SAVE";
            this.btnSave.UseSelectable = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // metroLabel1
            // 
            this.metroLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(5, 156);
            this.metroLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(86, 20);
            this.metroLabel1.TabIndex = 79;
            this.metroLabel1.Text = "Description :";
            // 
            // txtItemCode
            // 
            this.txtItemCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            // 
            // 
            // 
            this.txtItemCode.CustomButton.Image = null;
            this.txtItemCode.CustomButton.Location = new System.Drawing.Point(200, 2);
            this.txtItemCode.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtItemCode.CustomButton.Name = "";
            this.txtItemCode.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtItemCode.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtItemCode.CustomButton.TabIndex = 1;
            this.txtItemCode.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtItemCode.CustomButton.UseSelectable = true;
            this.txtItemCode.CustomButton.Visible = false;
            this.txtItemCode.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtItemCode.Lines = new string[0];
            this.txtItemCode.Location = new System.Drawing.Point(151, 123);
            this.txtItemCode.Margin = new System.Windows.Forms.Padding(4);
            this.txtItemCode.MaxLength = 9;
            this.txtItemCode.Name = "txtItemCode";
            this.txtItemCode.PasswordChar = '\0';
            this.txtItemCode.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtItemCode.SelectedText = "";
            this.txtItemCode.SelectionLength = 0;
            this.txtItemCode.SelectionStart = 0;
            this.txtItemCode.ShortcutsEnabled = true;
            this.txtItemCode.Size = new System.Drawing.Size(176, 28);
            this.txtItemCode.TabIndex = 4;
            this.txtItemCode.UseSelectable = true;
            this.txtItemCode.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtItemCode.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtItemCode.TextChanged += new System.EventHandler(this.txtItemCode_TextChanged);
            this.txtItemCode.Leave += new System.EventHandler(this.txtItemCode_Leave);
            // 
            // metroTabControl1
            // 
            this.metroTabControl1.Controls.Add(this.metroTabPage1);
            this.metroTabControl1.Controls.Add(this.metroTabPage2);
            this.metroTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroTabControl1.Location = new System.Drawing.Point(0, 0);
            this.metroTabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.metroTabControl1.Name = "metroTabControl1";
            this.metroTabControl1.SelectedIndex = 1;
            this.metroTabControl1.Size = new System.Drawing.Size(1012, 330);
            this.metroTabControl1.Style = MetroFramework.MetroColorStyle.Green;
            this.metroTabControl1.TabIndex = 107;
            this.metroTabControl1.UseSelectable = true;
            // 
            // metroTabPage1
            // 
            this.metroTabPage1.Controls.Add(this.btnAddEdit);
            this.metroTabPage1.Controls.Add(this.dgvUom);
            this.metroTabPage1.HorizontalScrollbarBarColor = true;
            this.metroTabPage1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabPage1.HorizontalScrollbarSize = 12;
            this.metroTabPage1.Location = new System.Drawing.Point(4, 38);
            this.metroTabPage1.Margin = new System.Windows.Forms.Padding(4);
            this.metroTabPage1.Name = "metroTabPage1";
            this.metroTabPage1.Size = new System.Drawing.Size(1004, 288);
            this.metroTabPage1.TabIndex = 0;
            this.metroTabPage1.Text = "Unit of Measure";
            this.metroTabPage1.VerticalScrollbarBarColor = true;
            this.metroTabPage1.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabPage1.VerticalScrollbarSize = 13;
            // 
            // btnAddEdit
            // 
            this.btnAddEdit.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnAddEdit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAddEdit.Enabled = false;
            this.btnAddEdit.Location = new System.Drawing.Point(20, 4);
            this.btnAddEdit.Margin = new System.Windows.Forms.Padding(4);
            this.btnAddEdit.Name = "btnAddEdit";
            this.btnAddEdit.Size = new System.Drawing.Size(84, 25);
            this.btnAddEdit.TabIndex = 112;
            this.btnAddEdit.Text = "Add/Edit";
            this.btnAddEdit.UseSelectable = true;
            this.btnAddEdit.Visible = false;
            this.btnAddEdit.Click += new System.EventHandler(this.btnAddEdit_Click);
            // 
            // dgvUom
            // 
            this.dgvUom.AllowUserToResizeRows = false;
            this.dgvUom.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvUom.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvUom.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvUom.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUom.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvUom.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUom.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Barcode,
            this.uomCode,
            this.Conversion,
            this.Cost,
            this.sellingPrice,
            this.markUP,
            this.active,
            this.num,
            this.permaBarcode,
            this.permaUomCode,
            this.permaConversion});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvUom.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvUom.EnableHeadersVisualStyles = false;
            this.dgvUom.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dgvUom.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvUom.Location = new System.Drawing.Point(4, 33);
            this.dgvUom.Margin = new System.Windows.Forms.Padding(4);
            this.dgvUom.Name = "dgvUom";
            this.dgvUom.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUom.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvUom.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvUom.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUom.Size = new System.Drawing.Size(971, 193);
            this.dgvUom.Style = MetroFramework.MetroColorStyle.Silver;
            this.dgvUom.TabIndex = 5;
            this.dgvUom.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvUom_CellBeginEdit);
            this.dgvUom.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUom_CellClick);
            this.dgvUom.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUom_CellLeave);
            this.dgvUom.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvUom_CellValidating);
            this.dgvUom.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvUom_EditingControlShowing);
            this.dgvUom.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvUom_RowPostPaint);
            this.dgvUom.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvUom_RowValidating);
            // 
            // metroTabPage2
            // 
            this.metroTabPage2.Controls.Add(this.btnUpdate);
            this.metroTabPage2.Controls.Add(this.metroLabel9);
            this.metroTabPage2.Controls.Add(this.txtBeginningStock);
            this.metroTabPage2.Controls.Add(this.metroLabel5);
            this.metroTabPage2.Controls.Add(this.metroLabel4);
            this.metroTabPage2.Controls.Add(this.txtMaxQty);
            this.metroTabPage2.Controls.Add(this.txtMinQty);
            this.metroTabPage2.HorizontalScrollbarBarColor = true;
            this.metroTabPage2.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabPage2.HorizontalScrollbarSize = 12;
            this.metroTabPage2.Location = new System.Drawing.Point(4, 38);
            this.metroTabPage2.Margin = new System.Windows.Forms.Padding(4);
            this.metroTabPage2.Name = "metroTabPage2";
            this.metroTabPage2.Size = new System.Drawing.Size(1004, 288);
            this.metroTabPage2.TabIndex = 1;
            this.metroTabPage2.Text = "Stock Replenisment Settings";
            this.metroTabPage2.VerticalScrollbarBarColor = true;
            this.metroTabPage2.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabPage2.VerticalScrollbarSize = 13;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnUpdate.Location = new System.Drawing.Point(231, 143);
            this.btnUpdate.Margin = new System.Windows.Forms.Padding(4);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(181, 41);
            this.btnUpdate.TabIndex = 4;
            this.btnUpdate.Text = "UPDATE SETTINGS";
            this.btnUpdate.UseSelectable = true;
            this.btnUpdate.Visible = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // metroLabel9
            // 
            this.metroLabel9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel9.AutoSize = true;
            this.metroLabel9.Location = new System.Drawing.Point(16, 107);
            this.metroLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(111, 20);
            this.metroLabel9.TabIndex = 127;
            this.metroLabel9.Text = "Beginning Stock:";
            // 
            // txtBeginningStock
            // 
            this.txtBeginningStock.Anchor = System.Windows.Forms.AnchorStyles.Top;
            // 
            // 
            // 
            this.txtBeginningStock.CustomButton.Image = null;
            this.txtBeginningStock.CustomButton.Location = new System.Drawing.Point(207, 2);
            this.txtBeginningStock.CustomButton.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txtBeginningStock.CustomButton.Name = "";
            this.txtBeginningStock.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtBeginningStock.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtBeginningStock.CustomButton.TabIndex = 1;
            this.txtBeginningStock.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtBeginningStock.CustomButton.UseSelectable = true;
            this.txtBeginningStock.CustomButton.Visible = false;
            this.txtBeginningStock.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtBeginningStock.Lines = new string[] {
        "0.00"};
            this.txtBeginningStock.Location = new System.Drawing.Point(231, 107);
            this.txtBeginningStock.Margin = new System.Windows.Forms.Padding(4);
            this.txtBeginningStock.MaxLength = 9;
            this.txtBeginningStock.Name = "txtBeginningStock";
            this.txtBeginningStock.PasswordChar = '\0';
            this.txtBeginningStock.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtBeginningStock.SelectedText = "";
            this.txtBeginningStock.SelectionLength = 0;
            this.txtBeginningStock.SelectionStart = 0;
            this.txtBeginningStock.ShortcutsEnabled = true;
            this.txtBeginningStock.Size = new System.Drawing.Size(181, 28);
            this.txtBeginningStock.TabIndex = 3;
            this.txtBeginningStock.Text = "0.00";
            this.txtBeginningStock.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBeginningStock.UseSelectable = true;
            this.txtBeginningStock.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtBeginningStock.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtBeginningStock.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBeginningStock_KeyPress);
            this.txtBeginningStock.Leave += new System.EventHandler(this.txtBeginningStock_Leave);
            // 
            // metroLabel5
            // 
            this.metroLabel5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new System.Drawing.Point(16, 74);
            this.metroLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(132, 20);
            this.metroLabel5.TabIndex = 125;
            this.metroLabel5.Text = "Maximum Stock Qty";
            // 
            // metroLabel4
            // 
            this.metroLabel4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(16, 38);
            this.metroLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(130, 20);
            this.metroLabel4.TabIndex = 123;
            this.metroLabel4.Text = "Minimum Stock Qty";
            // 
            // txtMaxQty
            // 
            this.txtMaxQty.Anchor = System.Windows.Forms.AnchorStyles.Top;
            // 
            // 
            // 
            this.txtMaxQty.CustomButton.Image = null;
            this.txtMaxQty.CustomButton.Location = new System.Drawing.Point(207, 2);
            this.txtMaxQty.CustomButton.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txtMaxQty.CustomButton.Name = "";
            this.txtMaxQty.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtMaxQty.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtMaxQty.CustomButton.TabIndex = 1;
            this.txtMaxQty.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtMaxQty.CustomButton.UseSelectable = true;
            this.txtMaxQty.CustomButton.Visible = false;
            this.txtMaxQty.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtMaxQty.Lines = new string[] {
        "0.00"};
            this.txtMaxQty.Location = new System.Drawing.Point(231, 71);
            this.txtMaxQty.Margin = new System.Windows.Forms.Padding(4);
            this.txtMaxQty.MaxLength = 9;
            this.txtMaxQty.Name = "txtMaxQty";
            this.txtMaxQty.PasswordChar = '\0';
            this.txtMaxQty.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMaxQty.SelectedText = "";
            this.txtMaxQty.SelectionLength = 0;
            this.txtMaxQty.SelectionStart = 0;
            this.txtMaxQty.ShortcutsEnabled = true;
            this.txtMaxQty.Size = new System.Drawing.Size(181, 28);
            this.txtMaxQty.TabIndex = 2;
            this.txtMaxQty.Text = "0.00";
            this.txtMaxQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMaxQty.UseSelectable = true;
            this.txtMaxQty.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtMaxQty.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtMaxQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMaxQty_KeyPress);
            this.txtMaxQty.Leave += new System.EventHandler(this.txtMaxQty_Leave);
            // 
            // txtMinQty
            // 
            this.txtMinQty.Anchor = System.Windows.Forms.AnchorStyles.Top;
            // 
            // 
            // 
            this.txtMinQty.CustomButton.Image = null;
            this.txtMinQty.CustomButton.Location = new System.Drawing.Point(207, 2);
            this.txtMinQty.CustomButton.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txtMinQty.CustomButton.Name = "";
            this.txtMinQty.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtMinQty.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtMinQty.CustomButton.TabIndex = 1;
            this.txtMinQty.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtMinQty.CustomButton.UseSelectable = true;
            this.txtMinQty.CustomButton.Visible = false;
            this.txtMinQty.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtMinQty.Lines = new string[] {
        "0.00"};
            this.txtMinQty.Location = new System.Drawing.Point(231, 36);
            this.txtMinQty.Margin = new System.Windows.Forms.Padding(4);
            this.txtMinQty.MaxLength = 9;
            this.txtMinQty.Name = "txtMinQty";
            this.txtMinQty.PasswordChar = '\0';
            this.txtMinQty.ReadOnly = true;
            this.txtMinQty.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMinQty.SelectedText = "";
            this.txtMinQty.SelectionLength = 0;
            this.txtMinQty.SelectionStart = 0;
            this.txtMinQty.ShortcutsEnabled = true;
            this.txtMinQty.Size = new System.Drawing.Size(181, 28);
            this.txtMinQty.TabIndex = 1;
            this.txtMinQty.Text = "0.00";
            this.txtMinQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMinQty.UseSelectable = true;
            this.txtMinQty.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtMinQty.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtMinQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMinQty_KeyPress);
            this.txtMinQty.Leave += new System.EventHandler(this.txtMinQty_Leave);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnNext.Enabled = false;
            this.btnNext.Location = new System.Drawing.Point(303, 703);
            this.btnNext.Margin = new System.Windows.Forms.Padding(4);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(52, 41);
            this.btnNext.TabIndex = 109;
            this.btnNext.Text = "->";
            this.btnNext.UseSelectable = true;
            this.btnNext.Visible = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnPrev.Location = new System.Drawing.Point(240, 703);
            this.btnPrev.Margin = new System.Windows.Forms.Padding(4);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(52, 41);
            this.btnPrev.TabIndex = 108;
            this.btnPrev.Text = "<-";
            this.btnPrev.UseSelectable = true;
            this.btnPrev.Visible = false;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // txtINum
            // 
            this.txtINum.Anchor = System.Windows.Forms.AnchorStyles.Top;
            // 
            // 
            // 
            this.txtINum.CustomButton.Image = null;
            this.txtINum.CustomButton.Location = new System.Drawing.Point(95, 2);
            this.txtINum.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtINum.CustomButton.Name = "";
            this.txtINum.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtINum.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtINum.CustomButton.TabIndex = 1;
            this.txtINum.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtINum.CustomButton.UseSelectable = true;
            this.txtINum.CustomButton.Visible = false;
            this.txtINum.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtINum.Lines = new string[0];
            this.txtINum.Location = new System.Drawing.Point(327, 32);
            this.txtINum.Margin = new System.Windows.Forms.Padding(4);
            this.txtINum.MaxLength = 25;
            this.txtINum.Name = "txtINum";
            this.txtINum.PasswordChar = '\0';
            this.txtINum.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtINum.SelectedText = "";
            this.txtINum.SelectionLength = 0;
            this.txtINum.SelectionStart = 0;
            this.txtINum.ShortcutsEnabled = true;
            this.txtINum.Size = new System.Drawing.Size(97, 28);
            this.txtINum.TabIndex = 110;
            this.txtINum.UseSelectable = true;
            this.txtINum.Visible = false;
            this.txtINum.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtINum.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnNew.Location = new System.Drawing.Point(129, 703);
            this.btnNew.Margin = new System.Windows.Forms.Padding(4);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(88, 41);
            this.btnNew.TabIndex = 111;
            this.btnNew.Text = "NEW";
            this.btnNew.UseSelectable = true;
            this.btnNew.Visible = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSearch.Location = new System.Drawing.Point(383, 703);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(83, 41);
            this.btnSearch.TabIndex = 112;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseSelectable = true;
            this.btnSearch.Visible = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // tglActive
            // 
            this.tglActive.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tglActive.AutoSize = true;
            this.tglActive.Location = new System.Drawing.Point(120, 192);
            this.tglActive.Margin = new System.Windows.Forms.Padding(4);
            this.tglActive.Name = "tglActive";
            this.tglActive.Size = new System.Drawing.Size(58, 17);
            this.tglActive.TabIndex = 6;
            this.tglActive.Text = "Active";
            this.tglActive.UseSelectable = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // metroPanel1
            // 
            this.metroPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel1.Controls.Add(this.metroTabControl1);
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 12;
            this.metroPanel1.Location = new System.Drawing.Point(47, 366);
            this.metroPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(1014, 332);
            this.metroPanel1.TabIndex = 114;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 13;
            // 
            // tglTaxable
            // 
            this.tglTaxable.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tglTaxable.AutoSize = true;
            this.tglTaxable.Location = new System.Drawing.Point(120, 244);
            this.tglTaxable.Margin = new System.Windows.Forms.Padding(4);
            this.tglTaxable.Name = "tglTaxable";
            this.tglTaxable.Size = new System.Drawing.Size(68, 17);
            this.tglTaxable.TabIndex = 8;
            this.tglTaxable.Text = "Taxable";
            this.tglTaxable.UseSelectable = true;
            // 
            // metroPanel2
            // 
            this.metroPanel2.Controls.Add(this.lblRunningQty);
            this.metroPanel2.Controls.Add(this.metroLabel10);
            this.metroPanel2.Controls.Add(this.metroLabel11);
            this.metroPanel2.Controls.Add(this.txtWholeSale);
            this.metroPanel2.Controls.Add(this.metroLabel8);
            this.metroPanel2.Controls.Add(this.txtTrackingRebate);
            this.metroPanel2.Controls.Add(this.metroLabel7);
            this.metroPanel2.Controls.Add(this.txtOutright);
            this.metroPanel2.Controls.Add(this.metroLabel6);
            this.metroPanel2.Controls.Add(this.txtCash);
            this.metroPanel2.HorizontalScrollbarBarColor = true;
            this.metroPanel2.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel2.HorizontalScrollbarSize = 12;
            this.metroPanel2.Location = new System.Drawing.Point(589, 15);
            this.metroPanel2.Margin = new System.Windows.Forms.Padding(4);
            this.metroPanel2.Name = "metroPanel2";
            this.metroPanel2.Size = new System.Drawing.Size(419, 175);
            this.metroPanel2.TabIndex = 117;
            this.metroPanel2.VerticalScrollbarBarColor = true;
            this.metroPanel2.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel2.VerticalScrollbarSize = 13;
            // 
            // lblRunningQty
            // 
            this.lblRunningQty.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblRunningQty.Location = new System.Drawing.Point(211, 140);
            this.lblRunningQty.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRunningQty.Name = "lblRunningQty";
            this.lblRunningQty.Size = new System.Drawing.Size(199, 23);
            this.lblRunningQty.TabIndex = 4;
            this.lblRunningQty.Text = "0.00";
            this.lblRunningQty.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // metroLabel10
            // 
            this.metroLabel10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel10.AutoSize = true;
            this.metroLabel10.Location = new System.Drawing.Point(13, 7);
            this.metroLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(73, 20);
            this.metroLabel10.TabIndex = 91;
            this.metroLabel10.Text = "Wholesale";
            // 
            // metroLabel11
            // 
            this.metroLabel11.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel11.AutoSize = true;
            this.metroLabel11.Location = new System.Drawing.Point(13, 137);
            this.metroLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel11.Name = "metroLabel11";
            this.metroLabel11.Size = new System.Drawing.Size(123, 20);
            this.metroLabel11.TabIndex = 120;
            this.metroLabel11.Text = "Running Quantity :";
            // 
            // txtWholeSale
            // 
            this.txtWholeSale.Anchor = System.Windows.Forms.AnchorStyles.Top;
            // 
            // 
            // 
            this.txtWholeSale.CustomButton.Image = null;
            this.txtWholeSale.CustomButton.Location = new System.Drawing.Point(207, 2);
            this.txtWholeSale.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtWholeSale.CustomButton.Name = "";
            this.txtWholeSale.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtWholeSale.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtWholeSale.CustomButton.TabIndex = 1;
            this.txtWholeSale.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtWholeSale.CustomButton.UseSelectable = true;
            this.txtWholeSale.CustomButton.Visible = false;
            this.txtWholeSale.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtWholeSale.Lines = new string[] {
        "0.00"};
            this.txtWholeSale.Location = new System.Drawing.Point(228, 10);
            this.txtWholeSale.Margin = new System.Windows.Forms.Padding(4);
            this.txtWholeSale.MaxLength = 9;
            this.txtWholeSale.Name = "txtWholeSale";
            this.txtWholeSale.PasswordChar = '\0';
            this.txtWholeSale.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtWholeSale.SelectedText = "";
            this.txtWholeSale.SelectionLength = 0;
            this.txtWholeSale.SelectionStart = 0;
            this.txtWholeSale.ShortcutsEnabled = true;
            this.txtWholeSale.Size = new System.Drawing.Size(181, 28);
            this.txtWholeSale.TabIndex = 0;
            this.txtWholeSale.Text = "0.00";
            this.txtWholeSale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWholeSale.UseSelectable = true;
            this.txtWholeSale.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtWholeSale.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtWholeSale.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWholeSale_KeyPress);
            this.txtWholeSale.Leave += new System.EventHandler(this.txtWholeSale_Leave);
            // 
            // metroLabel8
            // 
            this.metroLabel8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel8.AutoSize = true;
            this.metroLabel8.Location = new System.Drawing.Point(13, 108);
            this.metroLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(108, 20);
            this.metroLabel8.TabIndex = 89;
            this.metroLabel8.Text = "Trucking Rebate";
            // 
            // txtTrackingRebate
            // 
            this.txtTrackingRebate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            // 
            // 
            // 
            this.txtTrackingRebate.CustomButton.Image = null;
            this.txtTrackingRebate.CustomButton.Location = new System.Drawing.Point(207, 2);
            this.txtTrackingRebate.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtTrackingRebate.CustomButton.Name = "";
            this.txtTrackingRebate.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtTrackingRebate.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtTrackingRebate.CustomButton.TabIndex = 1;
            this.txtTrackingRebate.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtTrackingRebate.CustomButton.UseSelectable = true;
            this.txtTrackingRebate.CustomButton.Visible = false;
            this.txtTrackingRebate.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtTrackingRebate.Lines = new string[] {
        "0.00"};
            this.txtTrackingRebate.Location = new System.Drawing.Point(228, 108);
            this.txtTrackingRebate.Margin = new System.Windows.Forms.Padding(4);
            this.txtTrackingRebate.MaxLength = 9;
            this.txtTrackingRebate.Name = "txtTrackingRebate";
            this.txtTrackingRebate.PasswordChar = '\0';
            this.txtTrackingRebate.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTrackingRebate.SelectedText = "";
            this.txtTrackingRebate.SelectionLength = 0;
            this.txtTrackingRebate.SelectionStart = 0;
            this.txtTrackingRebate.ShortcutsEnabled = true;
            this.txtTrackingRebate.Size = new System.Drawing.Size(181, 28);
            this.txtTrackingRebate.TabIndex = 3;
            this.txtTrackingRebate.Text = "0.00";
            this.txtTrackingRebate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTrackingRebate.UseSelectable = true;
            this.txtTrackingRebate.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtTrackingRebate.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtTrackingRebate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTrackingRebate_KeyPress);
            this.txtTrackingRebate.Leave += new System.EventHandler(this.txtTrackingRebate_Leave);
            // 
            // metroLabel7
            // 
            this.metroLabel7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel7.AutoSize = true;
            this.metroLabel7.Location = new System.Drawing.Point(13, 75);
            this.metroLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(118, 20);
            this.metroLabel7.TabIndex = 87;
            this.metroLabel7.Text = "Outright Discount";
            // 
            // txtOutright
            // 
            this.txtOutright.Anchor = System.Windows.Forms.AnchorStyles.Top;
            // 
            // 
            // 
            this.txtOutright.CustomButton.Image = null;
            this.txtOutright.CustomButton.Location = new System.Drawing.Point(207, 2);
            this.txtOutright.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtOutright.CustomButton.Name = "";
            this.txtOutright.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtOutright.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtOutright.CustomButton.TabIndex = 1;
            this.txtOutright.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtOutright.CustomButton.UseSelectable = true;
            this.txtOutright.CustomButton.Visible = false;
            this.txtOutright.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtOutright.Lines = new string[] {
        "0.00"};
            this.txtOutright.Location = new System.Drawing.Point(228, 75);
            this.txtOutright.Margin = new System.Windows.Forms.Padding(4);
            this.txtOutright.MaxLength = 9;
            this.txtOutright.Name = "txtOutright";
            this.txtOutright.PasswordChar = '\0';
            this.txtOutright.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOutright.SelectedText = "";
            this.txtOutright.SelectionLength = 0;
            this.txtOutright.SelectionStart = 0;
            this.txtOutright.ShortcutsEnabled = true;
            this.txtOutright.Size = new System.Drawing.Size(181, 28);
            this.txtOutright.TabIndex = 2;
            this.txtOutright.Text = "0.00";
            this.txtOutright.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOutright.UseSelectable = true;
            this.txtOutright.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtOutright.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtOutright.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOutright_KeyPress);
            this.txtOutright.Leave += new System.EventHandler(this.txtOutright_Leave);
            // 
            // metroLabel6
            // 
            this.metroLabel6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new System.Drawing.Point(13, 42);
            this.metroLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(97, 20);
            this.metroLabel6.TabIndex = 85;
            this.metroLabel6.Text = "Cash Discount";
            // 
            // txtCash
            // 
            this.txtCash.Anchor = System.Windows.Forms.AnchorStyles.Top;
            // 
            // 
            // 
            this.txtCash.CustomButton.Image = null;
            this.txtCash.CustomButton.Location = new System.Drawing.Point(207, 2);
            this.txtCash.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtCash.CustomButton.Name = "";
            this.txtCash.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtCash.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtCash.CustomButton.TabIndex = 1;
            this.txtCash.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtCash.CustomButton.UseSelectable = true;
            this.txtCash.CustomButton.Visible = false;
            this.txtCash.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtCash.Lines = new string[] {
        "0.00"};
            this.txtCash.Location = new System.Drawing.Point(228, 42);
            this.txtCash.Margin = new System.Windows.Forms.Padding(4);
            this.txtCash.MaxLength = 9;
            this.txtCash.Name = "txtCash";
            this.txtCash.PasswordChar = '\0';
            this.txtCash.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCash.SelectedText = "";
            this.txtCash.SelectionLength = 0;
            this.txtCash.SelectionStart = 0;
            this.txtCash.ShortcutsEnabled = true;
            this.txtCash.Size = new System.Drawing.Size(181, 28);
            this.txtCash.TabIndex = 1;
            this.txtCash.Text = "0.00";
            this.txtCash.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCash.UseSelectable = true;
            this.txtCash.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtCash.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtCash.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCash_KeyPress);
            this.txtCash.Leave += new System.EventHandler(this.txtCash_Leave);
            // 
            // tglSenior
            // 
            this.tglSenior.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tglSenior.AutoSize = true;
            this.tglSenior.Location = new System.Drawing.Point(120, 218);
            this.tglSenior.Margin = new System.Windows.Forms.Padding(4);
            this.tglSenior.Name = "tglSenior";
            this.tglSenior.Size = new System.Drawing.Size(157, 17);
            this.tglSenior.TabIndex = 7;
            this.tglSenior.Text = "Senior Citizen Discount";
            this.tglSenior.UseSelectable = true;
            this.tglSenior.CheckedChanged += new System.EventHandler(this.tglSenior_CheckedChanged);
            // 
            // metroPanel3
            // 
            this.metroPanel3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel3.Controls.Add(this.tglIsCola);
            this.metroPanel3.Controls.Add(this.tglSapactive);
            this.metroPanel3.Controls.Add(this.tglAllowDecQty);
            this.metroPanel3.Controls.Add(this.cmbPackaging);
            this.metroPanel3.Controls.Add(this.metroLabel14);
            this.metroPanel3.Controls.Add(this.txtSeniorDiscount);
            this.metroPanel3.Controls.Add(this.metroLabel12);
            this.metroPanel3.Controls.Add(this.cmbSubsubcategory);
            this.metroPanel3.Controls.Add(this.metroLabel13);
            this.metroPanel3.Controls.Add(this.cmbSubcategory);
            this.metroPanel3.Controls.Add(this.tglTaxable);
            this.metroPanel3.Controls.Add(this.tglSenior);
            this.metroPanel3.Controls.Add(this.metroLabel3);
            this.metroPanel3.Controls.Add(this.metroPanel2);
            this.metroPanel3.Controls.Add(this.txtItemCode);
            this.metroPanel3.Controls.Add(this.metroLabel1);
            this.metroPanel3.Controls.Add(this.txtDescription);
            this.metroPanel3.Controls.Add(this.tglActive);
            this.metroPanel3.Controls.Add(this.metroLabel2);
            this.metroPanel3.Controls.Add(this.cmbCategory);
            this.metroPanel3.HorizontalScrollbarBarColor = true;
            this.metroPanel3.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel3.HorizontalScrollbarSize = 12;
            this.metroPanel3.Location = new System.Drawing.Point(47, 68);
            this.metroPanel3.Margin = new System.Windows.Forms.Padding(4);
            this.metroPanel3.Name = "metroPanel3";
            this.metroPanel3.Size = new System.Drawing.Size(1014, 291);
            this.metroPanel3.TabIndex = 120;
            this.metroPanel3.VerticalScrollbarBarColor = true;
            this.metroPanel3.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel3.VerticalScrollbarSize = 13;
            this.metroPanel3.Paint += new System.Windows.Forms.PaintEventHandler(this.metroPanel3_Paint);
            // 
            // tglIsCola
            // 
            this.tglIsCola.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tglIsCola.AutoSize = true;
            this.tglIsCola.Location = new System.Drawing.Point(335, 244);
            this.tglIsCola.Margin = new System.Windows.Forms.Padding(4);
            this.tglIsCola.Name = "tglIsCola";
            this.tglIsCola.Size = new System.Drawing.Size(59, 17);
            this.tglIsCola.TabIndex = 136;
            this.tglIsCola.Text = "isCola";
            this.tglIsCola.UseSelectable = true;
            // 
            // tglSapactive
            // 
            this.tglSapactive.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tglSapactive.AutoSize = true;
            this.tglSapactive.Location = new System.Drawing.Point(335, 192);
            this.tglSapactive.Margin = new System.Windows.Forms.Padding(4);
            this.tglSapactive.Name = "tglSapactive";
            this.tglSapactive.Size = new System.Drawing.Size(84, 17);
            this.tglSapactive.TabIndex = 135;
            this.tglSapactive.Text = "SAP Active";
            this.tglSapactive.UseSelectable = true;
            // 
            // tglAllowDecQty
            // 
            this.tglAllowDecQty.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tglAllowDecQty.AutoSize = true;
            this.tglAllowDecQty.Enabled = false;
            this.tglAllowDecQty.Location = new System.Drawing.Point(120, 268);
            this.tglAllowDecQty.Margin = new System.Windows.Forms.Padding(4);
            this.tglAllowDecQty.Name = "tglAllowDecQty";
            this.tglAllowDecQty.Size = new System.Drawing.Size(171, 17);
            this.tglAllowDecQty.TabIndex = 134;
            this.tglAllowDecQty.Text = "Allow Decimal in Quantity";
            this.tglAllowDecQty.UseSelectable = true;
            // 
            // cmbPackaging
            // 
            this.cmbPackaging.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbPackaging.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cmbPackaging.FormattingEnabled = true;
            this.cmbPackaging.ItemHeight = 21;
            this.cmbPackaging.Location = new System.Drawing.Point(433, 121);
            this.cmbPackaging.Margin = new System.Windows.Forms.Padding(4);
            this.cmbPackaging.Name = "cmbPackaging";
            this.cmbPackaging.Size = new System.Drawing.Size(152, 27);
            this.cmbPackaging.TabIndex = 133;
            this.cmbPackaging.UseSelectable = true;
            this.cmbPackaging.SelectedIndexChanged += new System.EventHandler(this.cmbPackaging_SelectedIndexChanged);
            // 
            // metroLabel14
            // 
            this.metroLabel14.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel14.AutoSize = true;
            this.metroLabel14.Location = new System.Drawing.Point(335, 123);
            this.metroLabel14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel14.Name = "metroLabel14";
            this.metroLabel14.Size = new System.Drawing.Size(71, 20);
            this.metroLabel14.TabIndex = 132;
            this.metroLabel14.Text = "Packaging";
            // 
            // txtSeniorDiscount
            // 
            this.txtSeniorDiscount.Anchor = System.Windows.Forms.AnchorStyles.Top;
            // 
            // 
            // 
            this.txtSeniorDiscount.CustomButton.Image = null;
            this.txtSeniorDiscount.CustomButton.Location = new System.Drawing.Point(207, 2);
            this.txtSeniorDiscount.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtSeniorDiscount.CustomButton.Name = "";
            this.txtSeniorDiscount.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtSeniorDiscount.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtSeniorDiscount.CustomButton.TabIndex = 1;
            this.txtSeniorDiscount.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtSeniorDiscount.CustomButton.UseSelectable = true;
            this.txtSeniorDiscount.CustomButton.Visible = false;
            this.txtSeniorDiscount.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtSeniorDiscount.Lines = new string[] {
        "0.00"};
            this.txtSeniorDiscount.Location = new System.Drawing.Point(335, 213);
            this.txtSeniorDiscount.Margin = new System.Windows.Forms.Padding(4);
            this.txtSeniorDiscount.MaxLength = 9;
            this.txtSeniorDiscount.Name = "txtSeniorDiscount";
            this.txtSeniorDiscount.PasswordChar = '\0';
            this.txtSeniorDiscount.ReadOnly = true;
            this.txtSeniorDiscount.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSeniorDiscount.SelectedText = "";
            this.txtSeniorDiscount.SelectionLength = 0;
            this.txtSeniorDiscount.SelectionStart = 0;
            this.txtSeniorDiscount.ShortcutsEnabled = true;
            this.txtSeniorDiscount.Size = new System.Drawing.Size(181, 28);
            this.txtSeniorDiscount.TabIndex = 131;
            this.txtSeniorDiscount.Text = "0.00";
            this.txtSeniorDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSeniorDiscount.UseSelectable = true;
            this.txtSeniorDiscount.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtSeniorDiscount.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel12
            // 
            this.metroLabel12.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel12.AutoSize = true;
            this.metroLabel12.Location = new System.Drawing.Point(5, 90);
            this.metroLabel12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel12.Name = "metroLabel12";
            this.metroLabel12.Size = new System.Drawing.Size(109, 20);
            this.metroLabel12.TabIndex = 130;
            this.metroLabel12.Text = "Subsubcategory";
            // 
            // cmbSubsubcategory
            // 
            this.cmbSubsubcategory.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbSubsubcategory.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cmbSubsubcategory.FormattingEnabled = true;
            this.cmbSubsubcategory.ItemHeight = 21;
            this.cmbSubsubcategory.Location = new System.Drawing.Point(151, 87);
            this.cmbSubsubcategory.Margin = new System.Windows.Forms.Padding(4);
            this.cmbSubsubcategory.Name = "cmbSubsubcategory";
            this.cmbSubsubcategory.Size = new System.Drawing.Size(435, 27);
            this.cmbSubsubcategory.TabIndex = 3;
            this.cmbSubsubcategory.UseSelectable = true;
            // 
            // metroLabel13
            // 
            this.metroLabel13.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel13.AutoSize = true;
            this.metroLabel13.Location = new System.Drawing.Point(5, 55);
            this.metroLabel13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel13.Name = "metroLabel13";
            this.metroLabel13.Size = new System.Drawing.Size(87, 20);
            this.metroLabel13.TabIndex = 128;
            this.metroLabel13.Text = "Subcategory";
            // 
            // cmbSubcategory
            // 
            this.cmbSubcategory.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbSubcategory.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cmbSubcategory.FormattingEnabled = true;
            this.cmbSubcategory.ItemHeight = 21;
            this.cmbSubcategory.Location = new System.Drawing.Point(151, 49);
            this.cmbSubcategory.Margin = new System.Windows.Forms.Padding(4);
            this.cmbSubcategory.Name = "cmbSubcategory";
            this.cmbSubcategory.Size = new System.Drawing.Size(435, 27);
            this.cmbSubcategory.TabIndex = 2;
            this.cmbSubcategory.UseSelectable = true;
            this.cmbSubcategory.SelectedIndexChanged += new System.EventHandler(this.cmbSubcategory_SelectedIndexChanged);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnClose.Location = new System.Drawing.Point(973, 705);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(88, 41);
            this.btnClose.TabIndex = 121;
            this.btnClose.Text = "CLOSE";
            this.btnClose.UseSelectable = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click_1);
            // 
            // Barcode
            // 
            this.Barcode.HeaderText = "Barcode";
            this.Barcode.MaxInputLength = 40;
            this.Barcode.Name = "Barcode";
            // 
            // uomCode
            // 
            this.uomCode.HeaderText = "UOM Code";
            this.uomCode.MaxInputLength = 15;
            this.uomCode.Name = "uomCode";
            this.uomCode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Conversion
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.NullValue = null;
            this.Conversion.DefaultCellStyle = dataGridViewCellStyle4;
            this.Conversion.HeaderText = "Conversion";
            this.Conversion.MaxInputLength = 12;
            this.Conversion.Name = "Conversion";
            // 
            // Cost
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.NullValue = null;
            this.Cost.DefaultCellStyle = dataGridViewCellStyle5;
            this.Cost.HeaderText = "Cost";
            this.Cost.MaxInputLength = 12;
            this.Cost.Name = "Cost";
            // 
            // sellingPrice
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.NullValue = null;
            this.sellingPrice.DefaultCellStyle = dataGridViewCellStyle6;
            this.sellingPrice.HeaderText = "Selling Price";
            this.sellingPrice.MaxInputLength = 12;
            this.sellingPrice.Name = "sellingPrice";
            // 
            // markUP
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.markUP.DefaultCellStyle = dataGridViewCellStyle7;
            this.markUP.HeaderText = "Mark Up";
            this.markUP.MaxInputLength = 12;
            this.markUP.Name = "markUP";
            // 
            // active
            // 
            this.active.HeaderText = "active";
            this.active.Name = "active";
            this.active.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.active.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // num
            // 
            dataGridViewCellStyle8.NullValue = "0";
            this.num.DefaultCellStyle = dataGridViewCellStyle8;
            this.num.HeaderText = "num";
            this.num.MaxInputLength = 12;
            this.num.Name = "num";
            this.num.ReadOnly = true;
            this.num.Visible = false;
            // 
            // permaBarcode
            // 
            this.permaBarcode.HeaderText = "permaBarcode";
            this.permaBarcode.MaxInputLength = 50;
            this.permaBarcode.Name = "permaBarcode";
            this.permaBarcode.Visible = false;
            // 
            // permaUomCode
            // 
            dataGridViewCellStyle9.NullValue = "0";
            this.permaUomCode.DefaultCellStyle = dataGridViewCellStyle9;
            this.permaUomCode.HeaderText = "permaUomCode";
            this.permaUomCode.MaxInputLength = 20;
            this.permaUomCode.Name = "permaUomCode";
            this.permaUomCode.ReadOnly = true;
            this.permaUomCode.Visible = false;
            // 
            // permaConversion
            // 
            this.permaConversion.HeaderText = "permaConversion";
            this.permaConversion.MaxInputLength = 20;
            this.permaConversion.Name = "permaConversion";
            this.permaConversion.Visible = false;
            // 
            // frmItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 782);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.metroPanel3);
            this.Controls.Add(this.metroPanel1);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.txtINum);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPrev);
            this.Controls.Add(this.btnSave);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmItem";
            this.Padding = new System.Windows.Forms.Padding(27, 74, 27, 25);
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Item Master Data";
            this.Activated += new System.EventHandler(this.frmItem_Activated);
            this.Load += new System.EventHandler(this.frmItem_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmItem_KeyUp);
            this.Resize += new System.EventHandler(this.frmItem_Resize);
            this.metroTabControl1.ResumeLayout(false);
            this.metroTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUom)).EndInit();
            this.metroTabPage2.ResumeLayout(false);
            this.metroTabPage2.PerformLayout();
            this.metroPanel1.ResumeLayout(false);
            this.metroPanel2.ResumeLayout(false);
            this.metroPanel2.PerformLayout();
            this.metroPanel3.ResumeLayout(false);
            this.metroPanel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroComboBox cmbCategory;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox txtDescription;
        private MetroFramework.Controls.MetroButton btnSave;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox txtItemCode;
        private MetroFramework.Controls.MetroTabControl metroTabControl1;
        private MetroFramework.Controls.MetroTabPage metroTabPage1;
        private MetroFramework.Controls.MetroGrid dgvUom;
        private MetroFramework.Controls.MetroButton btnNext;
        private MetroFramework.Controls.MetroButton btnPrev;
        private MetroFramework.Controls.MetroTextBox txtINum;
        private MetroFramework.Controls.MetroButton btnAddEdit;
        private MetroFramework.Controls.MetroButton btnNew;
        private MetroFramework.Controls.MetroButton btnSearch;
        private MetroFramework.Controls.MetroCheckBox tglActive;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        private MetroFramework.Controls.MetroCheckBox tglTaxable;
        private MetroFramework.Controls.MetroPanel metroPanel2;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroTextBox txtTrackingRebate;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroTextBox txtOutright;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroTextBox txtCash;
        private MetroFramework.Controls.MetroCheckBox tglSenior;
        private MetroFramework.Controls.MetroLabel metroLabel10;
        private MetroFramework.Controls.MetroTextBox txtWholeSale;
        private MetroFramework.Controls.MetroPanel metroPanel3;
        private MetroFramework.Controls.MetroLabel lblRunningQty;
        private MetroFramework.Controls.MetroLabel metroLabel11;
        private MetroFramework.Controls.MetroButton btnClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn Barcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn uomCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Conversion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cost;
        private System.Windows.Forms.DataGridViewTextBoxColumn sellingPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn markUP;
        private System.Windows.Forms.DataGridViewCheckBoxColumn active;
        private System.Windows.Forms.DataGridViewTextBoxColumn num;
        private System.Windows.Forms.DataGridViewTextBoxColumn permaBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn permaUomCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn permaConversion;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroTextBox txtMinQty;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroTextBox txtMaxQty;
        private MetroFramework.Controls.MetroButton btnUpdate;
        private MetroFramework.Controls.MetroTabPage metroTabPage2;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private MetroFramework.Controls.MetroTextBox txtBeginningStock;
        private MetroFramework.Controls.MetroLabel metroLabel12;
        private MetroFramework.Controls.MetroComboBox cmbSubsubcategory;
        private MetroFramework.Controls.MetroLabel metroLabel13;
        private MetroFramework.Controls.MetroComboBox cmbSubcategory;
        private MetroFramework.Controls.MetroTextBox txtSeniorDiscount;
        private MetroFramework.Controls.MetroComboBox cmbPackaging;
        private MetroFramework.Controls.MetroLabel metroLabel14;
        private MetroFramework.Controls.MetroCheckBox tglAllowDecQty;
        private MetroFramework.Controls.MetroCheckBox tglSapactive;
        private MetroFramework.Controls.MetroCheckBox tglIsCola;
    }
}
