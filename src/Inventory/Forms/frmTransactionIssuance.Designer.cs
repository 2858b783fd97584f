namespace Garverel.Inventory.Forms
{
    partial class frmTransactionIssuance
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
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.btnNew = new MetroFramework.Controls.MetroButton();
            this.btnCancel = new MetroFramework.Controls.MetroButton();
            this.btnNext = new MetroFramework.Controls.MetroButton();
            this.btnPrev = new MetroFramework.Controls.MetroButton();
            this.btnSave = new MetroFramework.Controls.MetroButton();
            this.txtTotal = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.txtRemarks = new MetroFramework.Controls.MetroTextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dgvReceiving = new MetroFramework.Controls.MetroGrid();
            this.num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Barcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uomCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uomDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accountCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.warehouse = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.conversion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalConversion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.runningVal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.maxQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.metroPanel2 = new MetroFramework.Controls.MetroPanel();
            this.btnExcel = new MetroFramework.Controls.MetroButton();
            this.btnPrint = new MetroFramework.Controls.MetroButton();
            this.metroPanel3 = new MetroFramework.Controls.MetroPanel();
            this.lblBranchCode = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.lblCreditLimit = new MetroFramework.Controls.MetroLabel();
            this.lblBranchName = new MetroFramework.Controls.MetroLabel();
            this.lblDept = new MetroFramework.Controls.MetroLabel();
            this.txtEmpName = new MetroFramework.Controls.MetroTextBox();
            this.lblSrTransNum = new MetroFramework.Controls.MetroLabel();
            this.lblTransNum = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.lblReference = new MetroFramework.Controls.MetroLabel();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.lblToWarehouse = new MetroFramework.Controls.MetroLabel();
            this.txtToWarehouse = new MetroFramework.Controls.MetroTextBox();
            this.labelStatus = new MetroFramework.Controls.MetroLabel();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.lblStatus = new MetroFramework.Controls.MetroLabel();
            this.lblCrossReference = new MetroFramework.Controls.MetroLabel();
            this.cmbTranstype = new MetroFramework.Controls.MetroComboBox();
            this.txtCrossReference = new MetroFramework.Controls.MetroTextBox();
            this.lblCreditLimitValue = new MetroFramework.Controls.MetroLabel();
            this.txtDepartment = new MetroFramework.Controls.MetroTextBox();
            this.lblName = new MetroFramework.Controls.MetroLabel();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.metroPanel4 = new MetroFramework.Controls.MetroPanel();
            this.btnGet = new MetroFramework.Controls.MetroButton();
            this.btnClose = new MetroFramework.Controls.MetroButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblSTTransNum = new MetroFramework.Controls.MetroLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReceiving)).BeginInit();
            this.metroPanel2.SuspendLayout();
            this.metroPanel3.SuspendLayout();
            this.metroPanel1.SuspendLayout();
            this.metroPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtpDate
            this.dtpDate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dtpDate.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(867, 50);
            this.dtpDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(165, 30);
            this.dtpDate.TabIndex = 99;
            // 
            // btnNew
            // 
            this.btnNew.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnNew.Location = new System.Drawing.Point(-56, 2);
            this.btnNew.Margin = new System.Windows.Forms.Padding(4);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(88, 41);
            this.btnNew.TabIndex = 96;
            this.btnNew.Text = "NEW";
            this.btnNew.UseSelectable = true;
            this.btnNew.Visible = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnCancel.Enabled = false;
            this.btnCancel.Location = new System.Drawing.Point(-276, 4);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 41);
            this.btnCancel.TabIndex = 95;
            this.btnCancel.Text = "CANCEL";
            this.btnCancel.UseSelectable = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnNext.Enabled = false;
            this.btnNext.Location = new System.Drawing.Point(-116, 4);
            this.btnNext.Margin = new System.Windows.Forms.Padding(4);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(52, 41);
            this.btnNext.TabIndex = 94;
            this.btnNext.Text = "->";
            this.btnNext.UseSelectable = true;
            this.btnNext.Visible = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnPrev.Location = new System.Drawing.Point(-179, 4);
            this.btnPrev.Margin = new System.Windows.Forms.Padding(4);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(52, 41);
            this.btnPrev.TabIndex = 78;
            this.btnPrev.Text = "<-";
            this.btnPrev.UseSelectable = true;
            this.btnPrev.Visible = false;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSave.Location = new System.Drawing.Point(785, 69);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(88, 41);
            this.btnSave.TabIndex = 77;
            this.btnSave.Text = "SAVE";
            this.btnSave.UseSelectable = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtTotal
            // 
            this.txtTotal.Anchor = System.Windows.Forms.AnchorStyles.Top;
            // 
            // 
            // 
            this.txtTotal.CustomButton.Image = null;
            this.txtTotal.CustomButton.Location = new System.Drawing.Point(222, 2);
            this.txtTotal.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtTotal.CustomButton.Name = "";
            this.txtTotal.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtTotal.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtTotal.CustomButton.TabIndex = 1;
            this.txtTotal.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtTotal.CustomButton.UseSelectable = true;
            this.txtTotal.CustomButton.Visible = false;
            this.txtTotal.Enabled = false;
            this.txtTotal.Lines = new string[] {
        "0.00"};
            this.txtTotal.Location = new System.Drawing.Point(733, 10);
            this.txtTotal.Margin = new System.Windows.Forms.Padding(4);
            this.txtTotal.MaxLength = 32767;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.PasswordChar = '\0';
            this.txtTotal.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTotal.SelectedText = "";
            this.txtTotal.SelectionLength = 0;
            this.txtTotal.SelectionStart = 0;
            this.txtTotal.ShortcutsEnabled = true;
            this.txtTotal.Size = new System.Drawing.Size(248, 28);
            this.txtTotal.TabIndex = 92;
            this.txtTotal.Text = "0.00";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.UseSelectable = true;
            this.txtTotal.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtTotal.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel3
            // 
            this.metroLabel3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel3.Location = new System.Drawing.Point(644, 10);
            this.metroLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(44, 20);
            this.metroLabel3.TabIndex = 91;
            this.metroLabel3.Text = "Total";
            // 
            // metroLabel2
            // 
            this.metroLabel2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(12, 10);
            this.metroLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(62, 20);
            this.metroLabel2.TabIndex = 90;
            this.metroLabel2.Text = "Remarks";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Anchor = System.Windows.Forms.AnchorStyles.Top;
            // 
            // 
            // 
            this.txtRemarks.CustomButton.Image = null;
            this.txtRemarks.CustomButton.Location = new System.Drawing.Point(437, 2);
            this.txtRemarks.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtRemarks.CustomButton.Name = "";
            this.txtRemarks.CustomButton.Size = new System.Drawing.Size(69, 69);
            this.txtRemarks.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtRemarks.CustomButton.TabIndex = 1;
            this.txtRemarks.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtRemarks.CustomButton.UseSelectable = true;
            this.txtRemarks.CustomButton.Visible = false;
            this.txtRemarks.Lines = new string[0];
            this.txtRemarks.Location = new System.Drawing.Point(12, 36);
            this.txtRemarks.Margin = new System.Windows.Forms.Padding(4);
            this.txtRemarks.MaxLength = 100;
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.PasswordChar = '\0';
            this.txtRemarks.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtRemarks.SelectedText = "";
            this.txtRemarks.SelectionLength = 0;
            this.txtRemarks.SelectionStart = 0;
            this.txtRemarks.ShortcutsEnabled = true;
            this.txtRemarks.Size = new System.Drawing.Size(509, 74);
            this.txtRemarks.TabIndex = 76;
            this.txtRemarks.UseSelectable = true;
            this.txtRemarks.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtRemarks.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // contextMenuStrip1
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // dgvReceiving
            // 
            this.dgvReceiving.AllowUserToResizeRows = false;
            this.dgvReceiving.BackgroundColor = System.Drawing.Color.White;
            this.dgvReceiving.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvReceiving.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvReceiving.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvReceiving.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvReceiving.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReceiving.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.num,
            this.Barcode,
            this.ItemCode,
            this.itemDescription,
            this.uomCode,
            this.uomDescription,
            this.quantity,
            this.price,
            this.total,
            this.accountCode,
            this.warehouse,
            this.conversion,
            this.totalConversion,
            this.runningVal,
            this.maxQty});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReceiving.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvReceiving.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvReceiving.EnableHeadersVisualStyles = false;
            this.dgvReceiving.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dgvReceiving.GridColor = System.Drawing.Color.White;
            this.dgvReceiving.Location = new System.Drawing.Point(0, 0);
            this.dgvReceiving.Margin = new System.Windows.Forms.Padding(4);
            this.dgvReceiving.Name = "dgvReceiving";
            this.dgvReceiving.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvReceiving.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvReceiving.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvReceiving.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReceiving.Size = new System.Drawing.Size(997, 293);
            this.dgvReceiving.Style = MetroFramework.MetroColorStyle.Silver;
            this.dgvReceiving.TabIndex = 75;
            this.dgvReceiving.TabStop = false;
            this.dgvReceiving.Theme = MetroFramework.MetroThemeStyle.Light;
            this.dgvReceiving.UseCustomBackColor = true;
            this.dgvReceiving.UseCustomForeColor = true;
            this.dgvReceiving.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReceiving_CellEndEdit);
            this.dgvReceiving.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReceiving_CellLeave);
            this.dgvReceiving.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvReceiving_EditingControlShowing);
            this.dgvReceiving.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvReceiving_RowPostPaint);
            this.dgvReceiving.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvReceiving_UserAddedRow);
            this.dgvReceiving.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvReceiving_UserDeletedRow);
            // 
            // num
            // 
            this.num.HeaderText = "#";
            this.num.Name = "num";
            this.num.ReadOnly = true;
            this.num.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.num.Width = 30;
            // 
            // Barcode
            // 
            this.Barcode.HeaderText = "Barcode";
            this.Barcode.MaxInputLength = 40;
            this.Barcode.Name = "Barcode";
            // 
            // ItemCode
            // 
            this.ItemCode.HeaderText = "Item Code";
            this.ItemCode.MaxInputLength = 40;
            this.ItemCode.Name = "ItemCode";
            // 
            // itemDescription
            // 
            this.itemDescription.HeaderText = "Description";
            this.itemDescription.MaxInputLength = 100;
            this.itemDescription.Name = "itemDescription";
            // 
            // uomCode
            // 
            this.uomCode.HeaderText = "UOM Code";
            this.uomCode.MaxInputLength = 15;
            this.uomCode.Name = "uomCode";
            this.uomCode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // uomDescription
            // 
            this.uomDescription.HeaderText = "Name";
            this.uomDescription.MaxInputLength = 15;
            this.uomDescription.Name = "uomDescription";
            this.uomDescription.Visible = false;
            // 
            // quantity
            // 
            this.quantity.HeaderText = "Quantity";
            this.quantity.MaxInputLength = 12;
            this.quantity.Name = "quantity";
            // 
            // price
            // 
            this.price.HeaderText = "Item Cost";
            this.price.MaxInputLength = 12;
            this.price.Name = "price";
            // 
            // total
            // 
            this.total.HeaderText = "Total";
            this.total.MaxInputLength = 12;
            this.total.Name = "total";
            // 
            // accountCode
            // 
            this.accountCode.HeaderText = "Account";
            this.accountCode.MaxInputLength = 25;
            this.accountCode.Name = "accountCode";
            this.accountCode.Visible = false;
            // 
            // warehouse
            // 
            this.warehouse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.warehouse.HeaderText = "Warehouse";
            this.warehouse.Name = "warehouse";
            this.warehouse.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.warehouse.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // conversion
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            this.conversion.DefaultCellStyle = dataGridViewCellStyle4;
            this.conversion.HeaderText = "Conversion";
            this.conversion.MaxInputLength = 12;
            this.conversion.Name = "conversion";
            // 
            // totalConversion
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            this.totalConversion.DefaultCellStyle = dataGridViewCellStyle5;
            this.totalConversion.HeaderText = "Total Conversion";
            this.totalConversion.MaxInputLength = 12;
            this.totalConversion.Name = "totalConversion";
            // 
            // runningVal
            // 
            this.runningVal.HeaderText = "runningVal";
            this.runningVal.Name = "runningVal";
            this.runningVal.Visible = false;
            // 
            // maxQty
            // 
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = "0.00";
            this.maxQty.DefaultCellStyle = dataGridViewCellStyle6;
            this.maxQty.HeaderText = "Max Qty";
            this.maxQty.Name = "maxQty";
            // 
            // metroLabel10
            // 
            this.metroLabel10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.metroLabel10.AutoSize = true;
            this.metroLabel10.Location = new System.Drawing.Point(788, 57);
            this.metroLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(38, 20);
            this.metroLabel10.TabIndex = 86;
            this.metroLabel10.Text = "Date";
            // 
            // metroPanel2
            // 
            this.metroPanel2.Controls.Add(this.btnExcel);
            this.metroPanel2.Controls.Add(this.btnPrint);
            this.metroPanel2.Controls.Add(this.btnNext);
            this.metroPanel2.Controls.Add(this.btnPrev);
            this.metroPanel2.Controls.Add(this.btnCancel);
            this.metroPanel2.Controls.Add(this.btnNew);
            this.metroPanel2.HorizontalScrollbarBarColor = true;
            this.metroPanel2.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel2.HorizontalScrollbarSize = 12;
            this.metroPanel2.Location = new System.Drawing.Point(497, 10);
            this.metroPanel2.Margin = new System.Windows.Forms.Padding(4);
            this.metroPanel2.Name = "metroPanel2";
            this.metroPanel2.Size = new System.Drawing.Size(119, 49);
            this.metroPanel2.TabIndex = 101;
            this.metroPanel2.VerticalScrollbarBarColor = true;
            this.metroPanel2.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel2.VerticalScrollbarSize = 13;
            this.metroPanel2.Visible = false;
            // 
            // btnExcel
            // 
            this.btnExcel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnExcel.Location = new System.Drawing.Point(252, 2);
            this.btnExcel.Margin = new System.Windows.Forms.Padding(4);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(88, 41);
            this.btnExcel.TabIndex = 158;
            this.btnExcel.Text = "Excel";
            this.btnExcel.UseSelectable = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnPrint.Location = new System.Drawing.Point(61, 2);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(88, 41);
            this.btnPrint.TabIndex = 157;
            this.btnPrint.Text = "PRINT";
            this.btnPrint.UseSelectable = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // metroPanel3
            // 
            this.metroPanel3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.metroPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel3.Controls.Add(this.lblBranchCode);
            this.metroPanel3.Controls.Add(this.metroLabel1);
            this.metroPanel3.Controls.Add(this.lblCreditLimit);
            this.metroPanel3.Controls.Add(this.lblBranchName);
            this.metroPanel3.Controls.Add(this.lblDept);
            this.metroPanel3.Controls.Add(this.txtEmpName);
            this.metroPanel3.Controls.Add(this.lblSrTransNum);
            this.metroPanel3.Controls.Add(this.lblTransNum);
            this.metroPanel3.Controls.Add(this.metroLabel4);
            this.metroPanel3.Controls.Add(this.lblReference);
            this.metroPanel3.Controls.Add(this.metroLabel5);
            this.metroPanel3.Controls.Add(this.lblToWarehouse);
            this.metroPanel3.Controls.Add(this.txtToWarehouse);
            this.metroPanel3.Controls.Add(this.labelStatus);
            this.metroPanel3.Controls.Add(this.metroLabel9);
            this.metroPanel3.Controls.Add(this.lblStatus);
            this.metroPanel3.Controls.Add(this.lblCrossReference);
            this.metroPanel3.Controls.Add(this.cmbTranstype);
            this.metroPanel3.Controls.Add(this.txtCrossReference);
            this.metroPanel3.Controls.Add(this.lblCreditLimitValue);
            this.metroPanel3.Controls.Add(this.txtDepartment);
            this.metroPanel3.Controls.Add(this.lblName);
            this.metroPanel3.HorizontalScrollbarBarColor = true;
            this.metroPanel3.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel3.HorizontalScrollbarSize = 12;
            this.metroPanel3.Location = new System.Drawing.Point(33, 89);
            this.metroPanel3.Margin = new System.Windows.Forms.Padding(4);
            this.metroPanel3.Name = "metroPanel3";
            this.metroPanel3.Size = new System.Drawing.Size(999, 161);
            this.metroPanel3.TabIndex = 159;
            this.metroPanel3.VerticalScrollbarBarColor = true;
            this.metroPanel3.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel3.VerticalScrollbarSize = 13;
            // 
            // lblBranchCode
            // 
            this.lblBranchCode.Location = new System.Drawing.Point(156, 111);
            this.lblBranchCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBranchCode.Name = "lblBranchCode";
            this.lblBranchCode.Size = new System.Drawing.Size(201, 23);
            this.lblBranchCode.TabIndex = 205;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(11, 111);
            this.metroLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(100, 20);
            this.metroLabel1.TabIndex = 204;
            this.metroLabel1.Text = "Branch Code : ";
            this.metroLabel1.UseCustomBackColor = true;
            this.metroLabel1.UseCustomForeColor = true;
            this.metroLabel1.UseStyleColors = true;
            // 
            // lblCreditLimit
            // 
            this.lblCreditLimit.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblCreditLimit.AutoSize = true;
            this.lblCreditLimit.Location = new System.Drawing.Point(382, 119);
            this.lblCreditLimit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCreditLimit.Name = "lblCreditLimit";
            this.lblCreditLimit.Size = new System.Drawing.Size(82, 20);
            this.lblCreditLimit.TabIndex = 166;
            this.lblCreditLimit.Text = "Credit Limit:";
            this.lblCreditLimit.Visible = false;
            // 
            // lblBranchName
            // 
            this.lblBranchName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblBranchName.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblBranchName.Location = new System.Drawing.Point(532, 82);
            this.lblBranchName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBranchName.Name = "lblBranchName";
            this.lblBranchName.Size = new System.Drawing.Size(269, 25);
            this.lblBranchName.TabIndex = 164;
            this.lblBranchName.Visible = false;
            // 
            // lblDept
            // 
            this.lblDept.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblDept.AutoSize = true;
            this.lblDept.Location = new System.Drawing.Point(382, 116);
            this.lblDept.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDept.Name = "lblDept";
            this.lblDept.Size = new System.Drawing.Size(87, 20);
            this.lblDept.TabIndex = 163;
            this.lblDept.Text = "Department:";
            this.lblDept.Visible = false;
            // 
            // txtEmpName
            // 
            this.txtEmpName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            // 
            // 
            // 
            this.txtEmpName.CustomButton.Image = null;
            this.txtEmpName.CustomButton.Location = new System.Drawing.Point(175, 2);
            this.txtEmpName.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtEmpName.CustomButton.Name = "";
            this.txtEmpName.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtEmpName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtEmpName.CustomButton.TabIndex = 1;
            this.txtEmpName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtEmpName.CustomButton.UseSelectable = true;
            this.txtEmpName.CustomButton.Visible = false;
            this.txtEmpName.Lines = new string[0];
            this.txtEmpName.Location = new System.Drawing.Point(532, 75);
            this.txtEmpName.Margin = new System.Windows.Forms.Padding(4);
            this.txtEmpName.MaxLength = 1000;
            this.txtEmpName.Name = "txtEmpName";
            this.txtEmpName.PasswordChar = '\0';
            this.txtEmpName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtEmpName.SelectedText = "";
            this.txtEmpName.SelectionLength = 0;
            this.txtEmpName.SelectionStart = 0;
            this.txtEmpName.ShortcutsEnabled = true;
            this.txtEmpName.Size = new System.Drawing.Size(201, 28);
            this.txtEmpName.TabIndex = 160;
            this.txtEmpName.UseSelectable = true;
            this.txtEmpName.Visible = false;
            this.txtEmpName.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtEmpName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtEmpName.Leave += new System.EventHandler(this.txtEmpName_Leave);
            // 
            // lblSrTransNum
            // 
            this.lblSrTransNum.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblSrTransNum.Location = new System.Drawing.Point(763, 78);
            this.lblSrTransNum.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSrTransNum.Name = "lblSrTransNum";
            this.lblSrTransNum.Size = new System.Drawing.Size(191, 25);
            this.lblSrTransNum.TabIndex = 159;
            this.lblSrTransNum.Visible = false;
            // 
            // lblTransNum
            // 
            this.lblTransNum.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblTransNum.Location = new System.Drawing.Point(157, 11);
            this.lblTransNum.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTransNum.Name = "lblTransNum";
            this.lblTransNum.Size = new System.Drawing.Size(191, 25);
            this.lblTransNum.TabIndex = 158;
            // 
            // metroLabel4
            // 
            this.metroLabel4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(11, 12);
            this.metroLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(111, 20);
            this.metroLabel4.TabIndex = 80;
            this.metroLabel4.Text = "Transaction No. :";
            // 
            // lblReference
            // 
            this.lblReference.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblReference.AutoSize = true;
            this.lblReference.Location = new System.Drawing.Point(157, 44);
            this.lblReference.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblReference.Name = "lblReference";
            this.lblReference.Size = new System.Drawing.Size(15, 20);
            this.lblReference.TabIndex = 157;
            this.lblReference.Text = "-";
            // 
            // metroLabel5
            // 
            this.metroLabel5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new System.Drawing.Point(11, 73);
            this.metroLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(39, 20);
            this.metroLabel5.TabIndex = 81;
            this.metroLabel5.Text = "Type";
            // 
            // lblToWarehouse
            // 
            this.lblToWarehouse.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblToWarehouse.AutoSize = true;
            this.lblToWarehouse.Location = new System.Drawing.Point(382, 44);
            this.lblToWarehouse.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblToWarehouse.Name = "lblToWarehouse";
            this.lblToWarehouse.Size = new System.Drawing.Size(100, 20);
            this.lblToWarehouse.TabIndex = 82;
            this.lblToWarehouse.Text = "To Warehouse:";
            // 
            // txtToWarehouse
            // 
            this.txtToWarehouse.Anchor = System.Windows.Forms.AnchorStyles.Top;
            // 
            // 
            // 
            this.txtToWarehouse.CustomButton.Image = null;
            this.txtToWarehouse.CustomButton.Location = new System.Drawing.Point(175, 2);
            this.txtToWarehouse.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtToWarehouse.CustomButton.Name = "";
            this.txtToWarehouse.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtToWarehouse.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtToWarehouse.CustomButton.TabIndex = 1;
            this.txtToWarehouse.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtToWarehouse.CustomButton.UseSelectable = true;
            this.txtToWarehouse.CustomButton.Visible = false;
            this.txtToWarehouse.Lines = new string[0];
            this.txtToWarehouse.Location = new System.Drawing.Point(532, 39);
            this.txtToWarehouse.Margin = new System.Windows.Forms.Padding(4);
            this.txtToWarehouse.MaxLength = 10;
            this.txtToWarehouse.Name = "txtToWarehouse";
            this.txtToWarehouse.PasswordChar = '\0';
            this.txtToWarehouse.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtToWarehouse.SelectedText = "";
            this.txtToWarehouse.SelectionLength = 0;
            this.txtToWarehouse.SelectionStart = 0;
            this.txtToWarehouse.ShortcutsEnabled = true;
            this.txtToWarehouse.Size = new System.Drawing.Size(201, 28);
            this.txtToWarehouse.TabIndex = 70;
            this.txtToWarehouse.UseSelectable = true;
            this.txtToWarehouse.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtToWarehouse.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtToWarehouse.Leave += new System.EventHandler(this.txtToWarehouse_Leave);
            // 
            // labelStatus
            // 
            this.labelStatus.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelStatus.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.labelStatus.ForeColor = System.Drawing.Color.Red;
            this.labelStatus.Location = new System.Drawing.Point(753, 41);
            this.labelStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(228, 25);
            this.labelStatus.TabIndex = 98;
            this.labelStatus.UseCustomForeColor = true;
            // 
            // metroLabel9
            // 
            this.metroLabel9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel9.AutoSize = true;
            this.metroLabel9.Location = new System.Drawing.Point(11, 41);
            this.metroLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(80, 20);
            this.metroLabel9.TabIndex = 84;
            this.metroLabel9.Text = "Reference :";
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(753, 12);
            this.lblStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(52, 20);
            this.lblStatus.TabIndex = 97;
            this.lblStatus.Text = "Status :";
            // 
            // lblCrossReference
            // 
            this.lblCrossReference.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblCrossReference.AutoSize = true;
            this.lblCrossReference.Location = new System.Drawing.Point(382, 7);
            this.lblCrossReference.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCrossReference.Name = "lblCrossReference";
            this.lblCrossReference.Size = new System.Drawing.Size(118, 20);
            this.lblCrossReference.TabIndex = 85;
            this.lblCrossReference.Text = "Cross Reference :";
            // 
            // cmbTranstype
            // 
            this.cmbTranstype.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbTranstype.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cmbTranstype.FormattingEnabled = true;
            this.cmbTranstype.ItemHeight = 21;
            this.cmbTranstype.Items.AddRange(new object[] {
            "Receiving",
            "Trade Deals"});
            this.cmbTranstype.Location = new System.Drawing.Point(157, 71);
            this.cmbTranstype.Margin = new System.Windows.Forms.Padding(4);
            this.cmbTranstype.Name = "cmbTranstype";
            this.cmbTranstype.Size = new System.Drawing.Size(217, 27);
            this.cmbTranstype.TabIndex = 67;
            this.cmbTranstype.UseSelectable = true;
            this.cmbTranstype.SelectedIndexChanged += new System.EventHandler(this.cmbTranstype_SelectedIndexChanged);
            this.cmbTranstype.SelectionChangeCommitted += new System.EventHandler(this.cmbTranstype_SelectionChangeCommitted);
            // 
            // txtCrossReference
            // 
            this.txtCrossReference.Anchor = System.Windows.Forms.AnchorStyles.Top;
            // 
            // 
            // 
            this.txtCrossReference.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCrossReference.CustomButton.Image = null;
            this.txtCrossReference.CustomButton.Location = new System.Drawing.Point(175, 2);
            this.txtCrossReference.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtCrossReference.CustomButton.Name = "";
            this.txtCrossReference.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtCrossReference.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtCrossReference.CustomButton.TabIndex = 1;
            this.txtCrossReference.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtCrossReference.CustomButton.UseSelectable = true;
            this.txtCrossReference.CustomButton.Visible = false;
            this.txtCrossReference.Lines = new string[0];
            this.txtCrossReference.Location = new System.Drawing.Point(532, 7);
            this.txtCrossReference.Margin = new System.Windows.Forms.Padding(4);
            this.txtCrossReference.MaxLength = 12;
            this.txtCrossReference.Name = "txtCrossReference";
            this.txtCrossReference.PasswordChar = '\0';
            this.txtCrossReference.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCrossReference.SelectedText = "";
            this.txtCrossReference.SelectionLength = 0;
            this.txtCrossReference.SelectionStart = 0;
            this.txtCrossReference.ShortcutsEnabled = true;
            this.txtCrossReference.Size = new System.Drawing.Size(201, 28);
            this.txtCrossReference.TabIndex = 69;
            this.txtCrossReference.UseSelectable = true;
            this.txtCrossReference.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtCrossReference.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtCrossReference.Leave += new System.EventHandler(this.txtCrossReference_Leave);
            // 
            // lblCreditLimitValue
            // 
            this.lblCreditLimitValue.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblCreditLimitValue.Location = new System.Drawing.Point(535, 118);
            this.lblCreditLimitValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCreditLimitValue.Name = "lblCreditLimitValue";
            this.lblCreditLimitValue.Size = new System.Drawing.Size(269, 25);
            this.lblCreditLimitValue.TabIndex = 165;
            this.lblCreditLimitValue.Visible = false;
            // 
            // txtDepartment
            // 
            this.txtDepartment.Anchor = System.Windows.Forms.AnchorStyles.Top;
            // 
            // 
            // 
            this.txtDepartment.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDepartment.CustomButton.Image = null;
            this.txtDepartment.CustomButton.Location = new System.Drawing.Point(175, 2);
            this.txtDepartment.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtDepartment.CustomButton.Name = "";
            this.txtDepartment.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtDepartment.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtDepartment.CustomButton.TabIndex = 1;
            this.txtDepartment.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtDepartment.CustomButton.UseSelectable = true;
            this.txtDepartment.CustomButton.Visible = false;
            this.txtDepartment.Lines = new string[0];
            this.txtDepartment.Location = new System.Drawing.Point(532, 111);
            this.txtDepartment.Margin = new System.Windows.Forms.Padding(4);
            this.txtDepartment.MaxLength = 1000;
            this.txtDepartment.Name = "txtDepartment";
            this.txtDepartment.PasswordChar = '\0';
            this.txtDepartment.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDepartment.SelectedText = "";
            this.txtDepartment.SelectionLength = 0;
            this.txtDepartment.SelectionStart = 0;
            this.txtDepartment.ShortcutsEnabled = true;
            this.txtDepartment.Size = new System.Drawing.Size(201, 28);
            this.txtDepartment.TabIndex = 162;
            this.txtDepartment.UseSelectable = true;
            this.txtDepartment.Visible = false;
            this.txtDepartment.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtDepartment.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblName
            // 
            this.lblName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(382, 80);
            this.lblName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(116, 20);
            this.lblName.TabIndex = 161;
            this.lblName.Text = "Employee Name:";
            this.lblName.Visible = false;
            // 
            // metroPanel1
            // 
            this.metroPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.metroPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel1.Controls.Add(this.dgvReceiving);
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 12;
            this.metroPanel1.Location = new System.Drawing.Point(33, 249);
            this.metroPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(999, 295);
            this.metroPanel1.TabIndex = 160;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 13;
            // 
            // metroPanel4
            // 
            this.metroPanel4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.metroPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel4.Controls.Add(this.btnGet);
            this.metroPanel4.Controls.Add(this.btnClose);
            this.metroPanel4.Controls.Add(this.metroLabel2);
            this.metroPanel4.Controls.Add(this.metroPanel2);
            this.metroPanel4.Controls.Add(this.txtRemarks);
            this.metroPanel4.Controls.Add(this.metroLabel3);
            this.metroPanel4.Controls.Add(this.txtTotal);
            this.metroPanel4.Controls.Add(this.btnSave);
            this.metroPanel4.HorizontalScrollbarBarColor = true;
            this.metroPanel4.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel4.HorizontalScrollbarSize = 12;
            this.metroPanel4.Location = new System.Drawing.Point(33, 543);
            this.metroPanel4.Margin = new System.Windows.Forms.Padding(4);
            this.metroPanel4.Name = "metroPanel4";
            this.metroPanel4.Size = new System.Drawing.Size(999, 128);
            this.metroPanel4.TabIndex = 161;
            this.metroPanel4.VerticalScrollbarBarColor = true;
            this.metroPanel4.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel4.VerticalScrollbarSize = 13;
            // 
            // btnGet
            // 
            this.btnGet.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnGet.Location = new System.Drawing.Point(676, 69);
            this.btnGet.Margin = new System.Windows.Forms.Padding(4);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(88, 41);
            this.btnGet.TabIndex = 105;
            this.btnGet.Text = "GET";
            this.btnGet.UseSelectable = true;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnClose.Location = new System.Drawing.Point(893, 69);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(88, 41);
            this.btnClose.TabIndex = 104;
            this.btnClose.Text = "CLOSE";
            this.btnClose.UseSelectable = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click_1);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lblSTTransNum
            // 
            this.lblSTTransNum.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblSTTransNum.Location = new System.Drawing.Point(181, 60);
            this.lblSTTransNum.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSTTransNum.Name = "lblSTTransNum";
            this.lblSTTransNum.Size = new System.Drawing.Size(191, 25);
            this.lblSTTransNum.TabIndex = 162;
            this.lblSTTransNum.Text = "0";
            this.lblSTTransNum.Visible = false;
            // 
            // frmTransactionIssuance
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1067, 768);
            this.Controls.Add(this.lblSTTransNum);
            this.Controls.Add(this.metroPanel4);
            this.Controls.Add(this.metroPanel1);
            this.Controls.Add(this.metroPanel3);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.metroLabel10);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximumSize = new System.Drawing.Size(1067, 768);
            this.MinimumSize = new System.Drawing.Size(1067, 638);
            this.Name = "frmTransactionIssuance";
            this.Padding = new System.Windows.Forms.Padding(27, 74, 27, 25);
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Issuance Form";
            this.Load += new System.EventHandler(this.frmTransactionIssuance_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTransactionIssuance_KeyDown);
            this.Resize += new System.EventHandler(this.frmTransactionIssuance_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReceiving)).EndInit();
            this.metroPanel2.ResumeLayout(false);
            this.metroPanel3.ResumeLayout(false);
            this.metroPanel3.PerformLayout();
            this.metroPanel1.ResumeLayout(false);
            this.metroPanel4.ResumeLayout(false);
            this.metroPanel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.DateTimePicker dtpDate;
        private MetroFramework.Controls.MetroButton btnNew;
        private MetroFramework.Controls.MetroButton btnCancel;
        private MetroFramework.Controls.MetroButton btnNext;
        private MetroFramework.Controls.MetroButton btnPrev;
        private MetroFramework.Controls.MetroButton btnSave;
        private MetroFramework.Controls.MetroTextBox txtTotal;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox txtRemarks;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        public MetroFramework.Controls.MetroGrid dgvReceiving;
        private MetroFramework.Controls.MetroLabel metroLabel10;
        private MetroFramework.Controls.MetroPanel metroPanel2;
        private MetroFramework.Controls.MetroButton btnExcel;
        private MetroFramework.Controls.MetroButton btnPrint;
        private MetroFramework.Controls.MetroPanel metroPanel3;
        private MetroFramework.Controls.MetroLabel lblTransNum;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroLabel lblReference;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroLabel lblToWarehouse;
        private MetroFramework.Controls.MetroTextBox txtToWarehouse;
        private MetroFramework.Controls.MetroLabel labelStatus;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private MetroFramework.Controls.MetroLabel lblStatus;
        private MetroFramework.Controls.MetroLabel lblCrossReference;
        private MetroFramework.Controls.MetroComboBox cmbTranstype;
        private MetroFramework.Controls.MetroTextBox txtCrossReference;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        private MetroFramework.Controls.MetroPanel metroPanel4;
        private System.Windows.Forms.Timer timer1;
        private MetroFramework.Controls.MetroButton btnClose;
        private MetroFramework.Controls.MetroButton btnGet;
        private MetroFramework.Controls.MetroLabel lblSrTransNum;
        private MetroFramework.Controls.MetroLabel lblDept;
        private MetroFramework.Controls.MetroTextBox txtDepartment;
        private MetroFramework.Controls.MetroLabel lblName;
        private MetroFramework.Controls.MetroTextBox txtEmpName;
        private MetroFramework.Controls.MetroLabel lblCreditLimit;
        private MetroFramework.Controls.MetroLabel lblCreditLimitValue;
        private MetroFramework.Controls.MetroLabel lblBranchName;
        private MetroFramework.Controls.MetroLabel lblBranchCode;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroLabel lblSTTransNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn num;
        private System.Windows.Forms.DataGridViewTextBoxColumn Barcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn uomCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn uomDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn price;
        private System.Windows.Forms.DataGridViewTextBoxColumn total;
        private System.Windows.Forms.DataGridViewTextBoxColumn accountCode;
        private System.Windows.Forms.DataGridViewComboBoxColumn warehouse;
        private System.Windows.Forms.DataGridViewTextBoxColumn conversion;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalConversion;
        private System.Windows.Forms.DataGridViewTextBoxColumn runningVal;
        private System.Windows.Forms.DataGridViewTextBoxColumn maxQty;
    }
}
