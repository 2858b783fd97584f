namespace GARVEREL.Purchasing.Forms
{
    partial class frmReceiptFromVendor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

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
            this.btnExcel = new MetroFramework.Controls.MetroButton();
            this.btnPrint = new MetroFramework.Controls.MetroButton();
            this.btnPrev = new MetroFramework.Controls.MetroButton();
            this.btnSave = new MetroFramework.Controls.MetroButton();
            this.txtTotal = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.txtRemarks = new MetroFramework.Controls.MetroTextBox();
            this.btnCancel = new MetroFramework.Controls.MetroButton();
            this.cmbTranstype = new MetroFramework.Controls.MetroComboBox();
            this.btnNext = new MetroFramework.Controls.MetroButton();
            this.btnNew = new MetroFramework.Controls.MetroButton();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.labelStatus = new MetroFramework.Controls.MetroLabel();
            this.lblStatus = new MetroFramework.Controls.MetroLabel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.metroPanel2 = new MetroFramework.Controls.MetroPanel();
            this.txtInvReqTransNum = new MetroFramework.Controls.MetroTextBox();
            this.txtInventoryReference = new MetroFramework.Controls.MetroTextBox();
            this.lblIRreference = new MetroFramework.Controls.MetroLabel();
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
            this.maxQTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.txtCrossReference = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.lblVendorName = new MetroFramework.Controls.MetroLabel();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.txtVendorCode = new MetroFramework.Controls.MetroTextBox();
            this.lblVendorCode = new MetroFramework.Controls.MetroLabel();
            this.lblReference = new MetroFramework.Controls.MetroLabel();
            this.lblTransNum = new MetroFramework.Controls.MetroLabel();
            this.metroPanel3 = new MetroFramework.Controls.MetroPanel();
            this.lblBranchCode = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.metroPanel4 = new MetroFramework.Controls.MetroPanel();
            this.btnClose = new MetroFramework.Controls.MetroButton();
            this.metroPanel5 = new MetroFramework.Controls.MetroPanel();
            this.dtRVSystemDate = new System.Windows.Forms.DateTimePicker();
            this.metroPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReceiving)).BeginInit();
            this.metroPanel3.SuspendLayout();
            this.metroPanel1.SuspendLayout();
            this.metroPanel4.SuspendLayout();
            this.metroPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExcel
            // 
            this.btnExcel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnExcel.Location = new System.Drawing.Point(300, 11);
            this.btnExcel.Margin = new System.Windows.Forms.Padding(4);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(88, 41);
            this.btnExcel.TabIndex = 156;
            this.btnExcel.Text = "Excel";
            this.btnExcel.UseSelectable = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnPrint.Location = new System.Drawing.Point(167, 11);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(88, 41);
            this.btnPrint.TabIndex = 60;
            this.btnPrint.Text = "PRINT";
            this.btnPrint.UseSelectable = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnPrev.Location = new System.Drawing.Point(-75, 7);
            this.btnPrev.Margin = new System.Windows.Forms.Padding(4);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(52, 41);
            this.btnPrev.TabIndex = 14;
            this.btnPrev.Text = "<-";
            this.btnPrev.UseSelectable = true;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(829, 68);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(88, 41);
            this.btnSave.TabIndex = 167;
            this.btnSave.Text = "SAVE";
            this.btnSave.UseSelectable = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtTotal
            // 
            this.txtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            this.txtTotal.Location = new System.Drawing.Point(783, 14);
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
            this.txtTotal.TabIndex = 180;
            this.txtTotal.Text = "0.00";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.UseSelectable = true;
            this.txtTotal.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtTotal.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel3
            // 
            this.metroLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel3.Location = new System.Drawing.Point(660, 14);
            this.metroLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(44, 20);
            this.metroLabel3.TabIndex = 179;
            this.metroLabel3.Text = "Total";
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(16, 14);
            this.metroLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(62, 20);
            this.metroLabel2.TabIndex = 178;
            this.metroLabel2.Text = "Remarks";
            // 
            // txtRemarks
            // 
            this.txtRemarks.CustomButton.Image = null;
            this.txtRemarks.CustomButton.Location = new System.Drawing.Point(445, 1);
            this.txtRemarks.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtRemarks.CustomButton.Name = "";
            this.txtRemarks.CustomButton.Size = new System.Drawing.Size(63, 63);
            this.txtRemarks.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtRemarks.CustomButton.TabIndex = 1;
            this.txtRemarks.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtRemarks.CustomButton.UseSelectable = true;
            this.txtRemarks.CustomButton.Visible = false;
            this.txtRemarks.Lines = new string[0];
            this.txtRemarks.Location = new System.Drawing.Point(16, 43);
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
            this.txtRemarks.Size = new System.Drawing.Size(509, 65);
            this.txtRemarks.TabIndex = 2;
            this.txtRemarks.UseSelectable = true;
            this.txtRemarks.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtRemarks.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnCancel.Enabled = false;
            this.btnCancel.Location = new System.Drawing.Point(-221, 7);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 41);
            this.btnCancel.TabIndex = 58;
            this.btnCancel.Text = "CANCEL";
            this.btnCancel.UseSelectable = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cmbTranstype
            // 
            this.cmbTranstype.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cmbTranstype.FormattingEnabled = true;
            this.cmbTranstype.ItemHeight = 21;
            this.cmbTranstype.Items.AddRange(new object[] {
            "Receiving",
            "Trade Deals"});
            this.cmbTranstype.Location = new System.Drawing.Point(168, 75);
            this.cmbTranstype.Margin = new System.Windows.Forms.Padding(4);
            this.cmbTranstype.Name = "cmbTranstype";
            this.cmbTranstype.Size = new System.Drawing.Size(200, 27);
            this.cmbTranstype.TabIndex = 157;
            this.cmbTranstype.UseSelectable = true;
            // 
            // btnNext
            // 
            this.btnNext.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnNext.Enabled = false;
            this.btnNext.Location = new System.Drawing.Point(-12, 7);
            this.btnNext.Margin = new System.Windows.Forms.Padding(4);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(52, 41);
            this.btnNext.TabIndex = 57;
            this.btnNext.Text = "->";
            this.btnNext.UseSelectable = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnNew.Location = new System.Drawing.Point(48, 7);
            this.btnNew.Margin = new System.Windows.Forms.Padding(4);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(88, 41);
            this.btnNew.TabIndex = 59;
            this.btnNew.Text = "NEW";
            this.btnNew.UseSelectable = true;
            this.btnNew.Visible = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // dtpDate
            // 
            this.dtpDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dtpDate.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(913, 30);
            this.dtpDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(159, 30);
            this.dtpDate.TabIndex = 2;
            // 
            // labelStatus
            // 
            this.labelStatus.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.labelStatus.ForeColor = System.Drawing.Color.Red;
            this.labelStatus.Location = new System.Drawing.Point(829, 14);
            this.labelStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(211, 26);
            this.labelStatus.TabIndex = 183;
            this.labelStatus.UseCustomForeColor = true;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(764, 16);
            this.lblStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(52, 20);
            this.lblStatus.TabIndex = 182;
            this.lblStatus.Text = "Status :";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // metroPanel2
            // 
            this.metroPanel2.Controls.Add(this.btnExcel);
            this.metroPanel2.Controls.Add(this.btnPrint);
            this.metroPanel2.Controls.Add(this.btnCancel);
            this.metroPanel2.Controls.Add(this.btnPrev);
            this.metroPanel2.Controls.Add(this.btnNext);
            this.metroPanel2.Controls.Add(this.btnNew);
            this.metroPanel2.HorizontalScrollbarBarColor = true;
            this.metroPanel2.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel2.HorizontalScrollbarSize = 12;
            this.metroPanel2.Location = new System.Drawing.Point(555, 57);
            this.metroPanel2.Margin = new System.Windows.Forms.Padding(4);
            this.metroPanel2.Name = "metroPanel2";
            this.metroPanel2.Size = new System.Drawing.Size(165, 52);
            this.metroPanel2.TabIndex = 189;
            this.metroPanel2.VerticalScrollbarBarColor = true;
            this.metroPanel2.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel2.VerticalScrollbarSize = 13;
            this.metroPanel2.Visible = false;
            // 
            // txtInvReqTransNum
            // 
            this.txtInvReqTransNum.CustomButton.Image = null;
            this.txtInvReqTransNum.CustomButton.Location = new System.Drawing.Point(175, 2);
            this.txtInvReqTransNum.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtInvReqTransNum.CustomButton.Name = "";
            this.txtInvReqTransNum.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtInvReqTransNum.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtInvReqTransNum.CustomButton.TabIndex = 1;
            this.txtInvReqTransNum.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtInvReqTransNum.CustomButton.UseSelectable = true;
            this.txtInvReqTransNum.CustomButton.Visible = false;
            this.txtInvReqTransNum.Enabled = false;
            this.txtInvReqTransNum.Lines = new string[] {
        "0"};
            this.txtInvReqTransNum.Location = new System.Drawing.Point(337, 39);
            this.txtInvReqTransNum.Margin = new System.Windows.Forms.Padding(4);
            this.txtInvReqTransNum.MaxLength = 32767;
            this.txtInvReqTransNum.Name = "txtInvReqTransNum";
            this.txtInvReqTransNum.PasswordChar = '\0';
            this.txtInvReqTransNum.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtInvReqTransNum.SelectedText = "";
            this.txtInvReqTransNum.SelectionLength = 0;
            this.txtInvReqTransNum.SelectionStart = 0;
            this.txtInvReqTransNum.ShortcutsEnabled = true;
            this.txtInvReqTransNum.Size = new System.Drawing.Size(201, 28);
            this.txtInvReqTransNum.TabIndex = 187;
            this.txtInvReqTransNum.Text = "0";
            this.txtInvReqTransNum.UseSelectable = true;
            this.txtInvReqTransNum.Visible = false;
            this.txtInvReqTransNum.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtInvReqTransNum.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtInventoryReference
            // 
            this.txtInventoryReference.CustomButton.Image = null;
            this.txtInventoryReference.CustomButton.Location = new System.Drawing.Point(175, 2);
            this.txtInventoryReference.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtInventoryReference.CustomButton.Name = "";
            this.txtInventoryReference.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtInventoryReference.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtInventoryReference.CustomButton.TabIndex = 1;
            this.txtInventoryReference.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtInventoryReference.CustomButton.UseSelectable = true;
            this.txtInventoryReference.CustomButton.Visible = false;
            this.txtInventoryReference.Enabled = false;
            this.txtInventoryReference.Lines = new string[0];
            this.txtInventoryReference.Location = new System.Drawing.Point(549, 11);
            this.txtInventoryReference.Margin = new System.Windows.Forms.Padding(4);
            this.txtInventoryReference.MaxLength = 12;
            this.txtInventoryReference.Name = "txtInventoryReference";
            this.txtInventoryReference.PasswordChar = '\0';
            this.txtInventoryReference.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtInventoryReference.SelectedText = "";
            this.txtInventoryReference.SelectionLength = 0;
            this.txtInventoryReference.SelectionStart = 0;
            this.txtInventoryReference.ShortcutsEnabled = true;
            this.txtInventoryReference.Size = new System.Drawing.Size(201, 28);
            this.txtInventoryReference.TabIndex = 2;
            this.txtInventoryReference.UseSelectable = true;
            this.txtInventoryReference.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtInventoryReference.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtInventoryReference.TextChanged += new System.EventHandler(this.txtInventoryReference_TextChanged);
            this.txtInventoryReference.Enter += new System.EventHandler(this.txtInventoryReference_Enter);
            this.txtInventoryReference.Leave += new System.EventHandler(this.txtInventoryReference_Leave);
            // 
            // lblIRreference
            // 
            this.lblIRreference.AutoSize = true;
            this.lblIRreference.Location = new System.Drawing.Point(399, 11);
            this.lblIRreference.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIRreference.Name = "lblIRreference";
            this.lblIRreference.Size = new System.Drawing.Size(90, 20);
            this.lblIRreference.TabIndex = 186;
            this.lblIRreference.Text = "PR reference";
            this.lblIRreference.UseCustomBackColor = true;
            this.lblIRreference.UseCustomForeColor = true;
            // 
            // dgvReceiving
            // 
            this.dgvReceiving.AllowUserToResizeRows = false;
            this.dgvReceiving.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvReceiving.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvReceiving.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvReceiving.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
            this.maxQTY});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReceiving.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvReceiving.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvReceiving.EnableHeadersVisualStyles = false;
            this.dgvReceiving.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dgvReceiving.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvReceiving.Location = new System.Drawing.Point(0, 0);
            this.dgvReceiving.Margin = new System.Windows.Forms.Padding(4);
            this.dgvReceiving.Name = "dgvReceiving";
            this.dgvReceiving.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvReceiving.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvReceiving.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvReceiving.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReceiving.Size = new System.Drawing.Size(1044, 326);
            this.dgvReceiving.Style = MetroFramework.MetroColorStyle.Silver;
            this.dgvReceiving.TabIndex = 0;
            this.dgvReceiving.TabStop = false;
            this.dgvReceiving.Theme = MetroFramework.MetroThemeStyle.Light;
            this.dgvReceiving.UseCustomBackColor = true;
            this.dgvReceiving.UseCustomForeColor = true;
            this.dgvReceiving.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReceiving_CellDoubleClick);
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
            this.num.MaxInputLength = 12;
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
            this.Barcode.ReadOnly = true;
            // 
            // ItemCode
            // 
            this.ItemCode.HeaderText = "Item Code";
            this.ItemCode.MaxInputLength = 20;
            this.ItemCode.Name = "ItemCode";
            this.ItemCode.ReadOnly = true;
            // 
            // itemDescription
            // 
            this.itemDescription.HeaderText = "Description";
            this.itemDescription.MaxInputLength = 100;
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.ReadOnly = true;
            // 
            // uomCode
            // 
            this.uomCode.HeaderText = "UOM Code";
            this.uomCode.MaxInputLength = 15;
            this.uomCode.Name = "uomCode";
            this.uomCode.ReadOnly = true;
            this.uomCode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // uomDescription
            // 
            this.uomDescription.HeaderText = "Name";
            this.uomDescription.MaxInputLength = 15;
            this.uomDescription.Name = "uomDescription";
            this.uomDescription.ReadOnly = true;
            this.uomDescription.Visible = false;
            // 
            // quantity
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.NullValue = null;
            this.quantity.DefaultCellStyle = dataGridViewCellStyle4;
            this.quantity.HeaderText = "Quantity";
            this.quantity.MaxInputLength = 12;
            this.quantity.Name = "quantity";
            // 
            // price
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.price.DefaultCellStyle = dataGridViewCellStyle5;
            this.price.HeaderText = "Item Cost";
            this.price.MaxInputLength = 12;
            this.price.Name = "price";
            // 
            // total
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.total.DefaultCellStyle = dataGridViewCellStyle6;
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
            this.warehouse.Visible = false;
            // 
            // conversion
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.conversion.DefaultCellStyle = dataGridViewCellStyle7;
            this.conversion.HeaderText = "Conversion";
            this.conversion.MaxInputLength = 12;
            this.conversion.Name = "conversion";
            // 
            // totalConversion
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.totalConversion.DefaultCellStyle = dataGridViewCellStyle8;
            this.totalConversion.HeaderText = "Total Conversion";
            this.totalConversion.MaxInputLength = 12;
            this.totalConversion.Name = "totalConversion";
            // 
            // maxQTY
            // 
            this.maxQTY.HeaderText = "maxQTY";
            this.maxQTY.MaxInputLength = 12;
            this.maxQTY.Name = "maxQTY";
            this.maxQTY.Visible = false;
            // 
            // metroLabel10
            // 
            this.metroLabel10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel10.AutoSize = true;
            this.metroLabel10.Location = new System.Drawing.Point(857, 37);
            this.metroLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(38, 20);
            this.metroLabel10.TabIndex = 174;
            this.metroLabel10.Text = "Date";
            // 
            // txtCrossReference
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
            this.txtCrossReference.Location = new System.Drawing.Point(169, 110);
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
            this.txtCrossReference.TabIndex = 1;
            this.txtCrossReference.UseSelectable = true;
            this.txtCrossReference.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtCrossReference.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtCrossReference.Leave += new System.EventHandler(this.txtCrossReference_Leave);
            // 
            // metroLabel8
            // 
            this.metroLabel8.AutoSize = true;
            this.metroLabel8.Location = new System.Drawing.Point(23, 110);
            this.metroLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(118, 20);
            this.metroLabel8.TabIndex = 173;
            this.metroLabel8.Text = "Cross Reference :";
            // 
            // metroLabel9
            // 
            this.metroLabel9.AutoSize = true;
            this.metroLabel9.Location = new System.Drawing.Point(21, 43);
            this.metroLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(80, 20);
            this.metroLabel9.TabIndex = 172;
            this.metroLabel9.Text = "Reference :";
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new System.Drawing.Point(21, 76);
            this.metroLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(39, 20);
            this.metroLabel5.TabIndex = 169;
            this.metroLabel5.Text = "Type";
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(21, 11);
            this.metroLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(111, 20);
            this.metroLabel4.TabIndex = 168;
            this.metroLabel4.Text = "Transaction No. :";
            // 
            // lblVendorName
            // 
            this.lblVendorName.Location = new System.Drawing.Point(548, 81);
            this.lblVendorName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblVendorName.Name = "lblVendorName";
            this.lblVendorName.Size = new System.Drawing.Size(395, 23);
            this.lblVendorName.TabIndex = 194;
            // 
            // metroLabel7
            // 
            this.metroLabel7.AutoSize = true;
            this.metroLabel7.Location = new System.Drawing.Point(399, 82);
            this.metroLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(103, 20);
            this.metroLabel7.TabIndex = 193;
            this.metroLabel7.Text = "Vendor Name :";
            this.metroLabel7.UseCustomBackColor = true;
            this.metroLabel7.UseCustomForeColor = true;
            // 
            // txtVendorCode
            // 
            this.txtVendorCode.CustomButton.Image = null;
            this.txtVendorCode.CustomButton.Location = new System.Drawing.Point(175, 2);
            this.txtVendorCode.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtVendorCode.CustomButton.Name = "";
            this.txtVendorCode.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtVendorCode.CustomButton.Style = MetroFramework.MetroColorStyle.Green;
            this.txtVendorCode.CustomButton.TabIndex = 1;
            this.txtVendorCode.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtVendorCode.CustomButton.UseSelectable = true;
            this.txtVendorCode.CustomButton.Visible = false;
            this.txtVendorCode.Enabled = false;
            this.txtVendorCode.Lines = new string[0];
            this.txtVendorCode.Location = new System.Drawing.Point(549, 43);
            this.txtVendorCode.Margin = new System.Windows.Forms.Padding(4);
            this.txtVendorCode.MaxLength = 25;
            this.txtVendorCode.Name = "txtVendorCode";
            this.txtVendorCode.PasswordChar = '\0';
            this.txtVendorCode.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtVendorCode.SelectedText = "";
            this.txtVendorCode.SelectionLength = 0;
            this.txtVendorCode.SelectionStart = 0;
            this.txtVendorCode.ShortcutsEnabled = true;
            this.txtVendorCode.Size = new System.Drawing.Size(201, 28);
            this.txtVendorCode.TabIndex = 4;
            this.txtVendorCode.UseSelectable = true;
            this.txtVendorCode.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtVendorCode.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtVendorCode.ButtonClick += new MetroFramework.Controls.MetroTextBox.ButClick(this.txtVendorCode_ButtonClick);
            this.txtVendorCode.Leave += new System.EventHandler(this.txtVendorCode_Leave);
            // 
            // lblVendorCode
            // 
            this.lblVendorCode.AutoSize = true;
            this.lblVendorCode.Location = new System.Drawing.Point(399, 43);
            this.lblVendorCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblVendorCode.Name = "lblVendorCode";
            this.lblVendorCode.Size = new System.Drawing.Size(98, 20);
            this.lblVendorCode.TabIndex = 192;
            this.lblVendorCode.Text = "Vendor Code :";
            this.lblVendorCode.UseCustomBackColor = true;
            this.lblVendorCode.UseCustomForeColor = true;
            // 
            // lblReference
            // 
            this.lblReference.AutoSize = true;
            this.lblReference.Location = new System.Drawing.Point(168, 43);
            this.lblReference.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblReference.Name = "lblReference";
            this.lblReference.Size = new System.Drawing.Size(15, 20);
            this.lblReference.TabIndex = 195;
            this.lblReference.Text = "-";
            // 
            // lblTransNum
            // 
            this.lblTransNum.Location = new System.Drawing.Point(168, 14);
            this.lblTransNum.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTransNum.Name = "lblTransNum";
            this.lblTransNum.Size = new System.Drawing.Size(201, 26);
            this.lblTransNum.TabIndex = 196;
            // 
            // metroPanel3
            // 
            this.metroPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel3.Controls.Add(this.lblBranchCode);
            this.metroPanel3.Controls.Add(this.metroLabel1);
            this.metroPanel3.Controls.Add(this.lblTransNum);
            this.metroPanel3.Controls.Add(this.metroLabel4);
            this.metroPanel3.Controls.Add(this.lblReference);
            this.metroPanel3.Controls.Add(this.metroLabel5);
            this.metroPanel3.Controls.Add(this.lblVendorName);
            this.metroPanel3.Controls.Add(this.metroLabel9);
            this.metroPanel3.Controls.Add(this.metroLabel7);
            this.metroPanel3.Controls.Add(this.metroLabel8);
            this.metroPanel3.Controls.Add(this.txtVendorCode);
            this.metroPanel3.Controls.Add(this.txtCrossReference);
            this.metroPanel3.Controls.Add(this.lblVendorCode);
            this.metroPanel3.Controls.Add(this.lblIRreference);
            this.metroPanel3.Controls.Add(this.txtInventoryReference);
            this.metroPanel3.Controls.Add(this.lblStatus);
            this.metroPanel3.Controls.Add(this.labelStatus);
            this.metroPanel3.Controls.Add(this.cmbTranstype);
            this.metroPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroPanel3.HorizontalScrollbarBarColor = true;
            this.metroPanel3.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel3.HorizontalScrollbarSize = 12;
            this.metroPanel3.Location = new System.Drawing.Point(0, 0);
            this.metroPanel3.Margin = new System.Windows.Forms.Padding(4);
            this.metroPanel3.Name = "metroPanel3";
            this.metroPanel3.Size = new System.Drawing.Size(1046, 150);
            this.metroPanel3.TabIndex = 197;
            this.metroPanel3.VerticalScrollbarBarColor = true;
            this.metroPanel3.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel3.VerticalScrollbarSize = 13;
            // 
            // lblBranchCode
            // 
            this.lblBranchCode.Location = new System.Drawing.Point(548, 115);
            this.lblBranchCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBranchCode.Name = "lblBranchCode";
            this.lblBranchCode.Size = new System.Drawing.Size(201, 23);
            this.lblBranchCode.TabIndex = 201;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(403, 115);
            this.metroLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(100, 20);
            this.metroLabel1.TabIndex = 200;
            this.metroLabel1.Text = "Branch Code : ";
            this.metroLabel1.UseCustomBackColor = true;
            this.metroLabel1.UseCustomForeColor = true;
            this.metroLabel1.UseStyleColors = true;
            // 
            // metroPanel1
            // 
            this.metroPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel1.Controls.Add(this.dgvReceiving);
            this.metroPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 12;
            this.metroPanel1.Location = new System.Drawing.Point(0, 150);
            this.metroPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(1046, 328);
            this.metroPanel1.TabIndex = 198;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 13;
            // 
            // metroPanel4
            // 
            this.metroPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel4.Controls.Add(this.btnClose);
            this.metroPanel4.Controls.Add(this.metroLabel2);
            this.metroPanel4.Controls.Add(this.txtRemarks);
            this.metroPanel4.Controls.Add(this.btnSave);
            this.metroPanel4.Controls.Add(this.metroPanel2);
            this.metroPanel4.Controls.Add(this.txtTotal);
            this.metroPanel4.Controls.Add(this.metroLabel3);
            this.metroPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.metroPanel4.HorizontalScrollbarBarColor = true;
            this.metroPanel4.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel4.HorizontalScrollbarSize = 12;
            this.metroPanel4.Location = new System.Drawing.Point(0, 478);
            this.metroPanel4.Margin = new System.Windows.Forms.Padding(4);
            this.metroPanel4.Name = "metroPanel4";
            this.metroPanel4.Size = new System.Drawing.Size(1046, 124);
            this.metroPanel4.TabIndex = 199;
            this.metroPanel4.VerticalScrollbarBarColor = true;
            this.metroPanel4.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel4.VerticalScrollbarSize = 13;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(933, 68);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(88, 41);
            this.btnClose.TabIndex = 190;
            this.btnClose.Text = "CLOSE";
            this.btnClose.UseSelectable = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click_1);
            // 
            // metroPanel5
            // 
            this.metroPanel5.Controls.Add(this.metroPanel1);
            this.metroPanel5.Controls.Add(this.metroPanel3);
            this.metroPanel5.Controls.Add(this.metroPanel4);
            this.metroPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroPanel5.HorizontalScrollbarBarColor = true;
            this.metroPanel5.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel5.HorizontalScrollbarSize = 12;
            this.metroPanel5.Location = new System.Drawing.Point(27, 74);
            this.metroPanel5.Margin = new System.Windows.Forms.Padding(4);
            this.metroPanel5.Name = "metroPanel5";
            this.metroPanel5.Size = new System.Drawing.Size(1046, 602);
            this.metroPanel5.TabIndex = 200;
            this.metroPanel5.VerticalScrollbarBarColor = true;
            this.metroPanel5.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel5.VerticalScrollbarSize = 13;
            // 
            // dtRVSystemDate
            // 
            this.dtRVSystemDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dtRVSystemDate.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtRVSystemDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtRVSystemDate.Location = new System.Drawing.Point(689, 28);
            this.dtRVSystemDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtRVSystemDate.Name = "dtRVSystemDate";
            this.dtRVSystemDate.Size = new System.Drawing.Size(159, 30);
            this.dtRVSystemDate.TabIndex = 1;
            this.dtRVSystemDate.Visible = false;
            // 
            // frmReceiptFromVendor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 701);
            this.Controls.Add(this.dtRVSystemDate);
            this.Controls.Add(this.metroPanel5);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.metroLabel10);
            this.Controls.Add(this.txtInvReqTransNum);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmReceiptFromVendor";
            this.Padding = new System.Windows.Forms.Padding(27, 74, 27, 25);
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Receipt From Vendor";
            this.Load += new System.EventHandler(this.frmReceiptFromVendor_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmReceiptFromVendor_KeyDown);
            this.metroPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReceiving)).EndInit();
            this.metroPanel3.ResumeLayout(false);
            this.metroPanel3.PerformLayout();
            this.metroPanel1.ResumeLayout(false);
            this.metroPanel4.ResumeLayout(false);
            this.metroPanel4.PerformLayout();
            this.metroPanel5.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroButton btnExcel;
        private MetroFramework.Controls.MetroButton btnPrint;
        private MetroFramework.Controls.MetroButton btnPrev;
        private MetroFramework.Controls.MetroButton btnSave;
        private MetroFramework.Controls.MetroTextBox txtTotal;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox txtRemarks;
        private MetroFramework.Controls.MetroButton btnCancel;
        private MetroFramework.Controls.MetroComboBox cmbTranstype;
        private MetroFramework.Controls.MetroButton btnNext;
        private MetroFramework.Controls.MetroButton btnNew;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private MetroFramework.Controls.MetroLabel labelStatus;
        private MetroFramework.Controls.MetroLabel lblStatus;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private MetroFramework.Controls.MetroPanel metroPanel2;
        public MetroFramework.Controls.MetroTextBox txtInvReqTransNum;
        public MetroFramework.Controls.MetroTextBox txtInventoryReference;
        private MetroFramework.Controls.MetroLabel lblIRreference;
        public MetroFramework.Controls.MetroGrid dgvReceiving;
        private MetroFramework.Controls.MetroLabel metroLabel10;
        private MetroFramework.Controls.MetroTextBox txtCrossReference;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroLabel lblVendorName;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroTextBox txtVendorCode;
        private MetroFramework.Controls.MetroLabel lblVendorCode;
        private MetroFramework.Controls.MetroLabel lblReference;
        private MetroFramework.Controls.MetroLabel lblTransNum;
        private MetroFramework.Controls.MetroPanel metroPanel3;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        private MetroFramework.Controls.MetroPanel metroPanel4;
        private MetroFramework.Controls.MetroButton btnClose;
        private MetroFramework.Controls.MetroPanel metroPanel5;
        private System.Windows.Forms.DateTimePicker dtRVSystemDate;
        private MetroFramework.Controls.MetroLabel lblBranchCode;
        private MetroFramework.Controls.MetroLabel metroLabel1;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn maxQTY;
    }
}
