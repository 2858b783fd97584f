namespace GARVEREL.Sales.Paiwi.Forms
{
    partial class frmWeightSlip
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
            this.metroLabel24 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel23 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel22 = new MetroFramework.Controls.MetroLabel();
            this.metroPanel2 = new MetroFramework.Controls.MetroPanel();
            this.btnEdit = new MetroFramework.Controls.MetroButton();
            this.btnPrint = new MetroFramework.Controls.MetroButton();
            this.btnCancel = new MetroFramework.Controls.MetroButton();
            this.btnPrev = new MetroFramework.Controls.MetroButton();
            this.btnNext = new MetroFramework.Controls.MetroButton();
            this.btnNew = new MetroFramework.Controls.MetroButton();
            this.btnSave = new MetroFramework.Controls.MetroButton();
            this.metroLabel21 = new MetroFramework.Controls.MetroLabel();
            this.txtRemarks = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel14 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel15 = new MetroFramework.Controls.MetroLabel();
            this.lblMemberName = new MetroFramework.Controls.MetroLabel();
            this.lblName = new MetroFramework.Controls.MetroLabel();
            this.lblIRreference = new MetroFramework.Controls.MetroLabel();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.lblStatus = new MetroFramework.Controls.MetroLabel();
            this.cmbTranstype = new MetroFramework.Controls.MetroComboBox();
            this.lblLrType = new MetroFramework.Controls.MetroLabel();
            this.txtMemberCode = new MetroFramework.Controls.MetroTextBox();
            this.lblMemberCode = new MetroFramework.Controls.MetroLabel();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.cmblrType = new MetroFramework.Controls.MetroComboBox();
            this.cmbBatch = new MetroFramework.Controls.MetroComboBox();
            this.lblReference = new MetroFramework.Controls.MetroLabel();
            this.lblTransNum = new MetroFramework.Controls.MetroLabel();
            this.lblGweight = new MetroFramework.Controls.MetroLabel();
            this.txtNetWeight = new MetroFramework.Controls.MetroTextBox();
            this.lblCommision = new MetroFramework.Controls.MetroLabel();
            this.txtCommision = new MetroFramework.Controls.MetroTextBox();
            this.lblAmount = new MetroFramework.Controls.MetroLabel();
            this.txtGrossSales = new MetroFramework.Controls.MetroTextBox();
            this.lblCost = new MetroFramework.Controls.MetroLabel();
            this.txtPricePerKilo = new MetroFramework.Controls.MetroTextBox();
            this.lblPricePerHead = new MetroFramework.Controls.MetroLabel();
            this.txtPricePerHead = new MetroFramework.Controls.MetroTextBox();
            this.lblUnit = new MetroFramework.Controls.MetroLabel();
            this.txtUnit = new MetroFramework.Controls.MetroTextBox();
            this.lblWeigth = new MetroFramework.Controls.MetroLabel();
            this.txtGWeight = new MetroFramework.Controls.MetroTextBox();
            this.lblHeads = new MetroFramework.Controls.MetroLabel();
            this.txtHeads = new MetroFramework.Controls.MetroTextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.txtWsReference = new MetroFramework.Controls.MetroTextBox();
            this.btnClose = new MetroFramework.Controls.MetroButton();
            this.lblPenFee = new MetroFramework.Controls.MetroLabel();
            this.txtPenFee = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.chkTisisi = new MetroFramework.Controls.MetroCheckBox();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.txtNetSales = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.txtDiscount = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.txtHaulerID = new MetroFramework.Controls.MetroTextBox();
            this.pnlAccount = new MetroFramework.Controls.MetroPanel();
            this.lblInterestRate = new MetroFramework.Controls.MetroLabel();
            this.metroLabel17 = new MetroFramework.Controls.MetroLabel();
            this.lblAccountNumber = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.lblWSTerm = new MetroFramework.Controls.MetroLabel();
            this.metroLabel13 = new MetroFramework.Controls.MetroLabel();
            this.lblIntAfter = new MetroFramework.Controls.MetroLabel();
            this.lblCreditBalance = new MetroFramework.Controls.MetroLabel();
            this.lblPenRate = new MetroFramework.Controls.MetroLabel();
            this.metroLabel26 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel27 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel28 = new MetroFramework.Controls.MetroLabel();
            this.lblWSAmount = new MetroFramework.Controls.MetroLabel();
            this.lblPenaltyAccount = new MetroFramework.Controls.MetroLabel();
            this.lblCreditLimit = new MetroFramework.Controls.MetroLabel();
            this.metroLabel29 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel30 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel31 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel12 = new MetroFramework.Controls.MetroLabel();
            this.txtDevFund = new MetroFramework.Controls.MetroTextBox();
            this.lblHaulerName = new MetroFramework.Controls.MetroLabel();
            this.lblCustomerName = new MetroFramework.Controls.MetroLabel();
            this.txtCustomerName = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel16 = new MetroFramework.Controls.MetroLabel();
            this.txtOtherCharges = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel11 = new MetroFramework.Controls.MetroLabel();
            this.chkBulk = new MetroFramework.Controls.MetroCheckBox();
            this.metroPanel2.SuspendLayout();
            this.pnlAccount.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroLabel24
            // 
            this.metroLabel24.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.metroLabel24.Location = new System.Drawing.Point(28, 65);
            this.metroLabel24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel24.Name = "metroLabel24";
            this.metroLabel24.Size = new System.Drawing.Size(1011, 2);
            this.metroLabel24.Style = MetroFramework.MetroColorStyle.White;
            this.metroLabel24.TabIndex = 1046;
            // 
            // metroLabel23
            // 
            this.metroLabel23.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.metroLabel23.Location = new System.Drawing.Point(776, 74);
            this.metroLabel23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel23.Name = "metroLabel23";
            this.metroLabel23.Size = new System.Drawing.Size(3, 353);
            this.metroLabel23.TabIndex = 1045;
            this.metroLabel23.Visible = false;
            // 
            // metroLabel22
            // 
            this.metroLabel22.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.metroLabel22.Location = new System.Drawing.Point(404, 73);
            this.metroLabel22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel22.Name = "metroLabel22";
            this.metroLabel22.Size = new System.Drawing.Size(3, 353);
            this.metroLabel22.Style = MetroFramework.MetroColorStyle.White;
            this.metroLabel22.TabIndex = 1044;
            this.metroLabel22.Visible = false;
            // 
            // metroPanel2
            // 
            this.metroPanel2.Controls.Add(this.btnEdit);
            this.metroPanel2.Controls.Add(this.btnPrint);
            this.metroPanel2.Controls.Add(this.btnCancel);
            this.metroPanel2.Controls.Add(this.btnPrev);
            this.metroPanel2.Controls.Add(this.btnNext);
            this.metroPanel2.Controls.Add(this.btnNew);
            this.metroPanel2.HorizontalScrollbarBarColor = true;
            this.metroPanel2.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel2.HorizontalScrollbarSize = 12;
            this.metroPanel2.Location = new System.Drawing.Point(780, 362);
            this.metroPanel2.Margin = new System.Windows.Forms.Padding(4);
            this.metroPanel2.Name = "metroPanel2";
            this.metroPanel2.Size = new System.Drawing.Size(307, 100);
            this.metroPanel2.TabIndex = 1043;
            this.metroPanel2.VerticalScrollbarBarColor = true;
            this.metroPanel2.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel2.VerticalScrollbarSize = 13;
            this.metroPanel2.Visible = false;
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnEdit.Location = new System.Drawing.Point(233, 4);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(4);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(63, 41);
            this.btnEdit.TabIndex = 61;
            this.btnEdit.Text = "EDIT";
            this.btnEdit.UseSelectable = true;
            this.btnEdit.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnPrint.Location = new System.Drawing.Point(137, 52);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(88, 41);
            this.btnPrint.TabIndex = 60;
            this.btnPrint.Text = "PRINT";
            this.btnPrint.UseSelectable = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnCancel.Enabled = false;
            this.btnCancel.Location = new System.Drawing.Point(15, 52);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 41);
            this.btnCancel.TabIndex = 58;
            this.btnCancel.Text = "CANCEL";
            this.btnCancel.UseSelectable = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnPrev.Location = new System.Drawing.Point(15, 4);
            this.btnPrev.Margin = new System.Windows.Forms.Padding(4);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(52, 41);
            this.btnPrev.TabIndex = 14;
            this.btnPrev.Text = "<-";
            this.btnPrev.UseSelectable = true;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnNext.Location = new System.Drawing.Point(77, 4);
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
            this.btnNew.Location = new System.Drawing.Point(137, 4);
            this.btnNew.Margin = new System.Windows.Forms.Padding(4);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(88, 41);
            this.btnNew.TabIndex = 59;
            this.btnNew.Text = "NEW";
            this.btnNew.UseSelectable = true;
            this.btnNew.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSave.Location = new System.Drawing.Point(819, 574);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(88, 41);
            this.btnSave.TabIndex = 23;
            this.btnSave.Text = "SAVE";
            this.btnSave.UseSelectable = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // metroLabel21
            // 
            this.metroLabel21.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel21.AutoSize = true;
            this.metroLabel21.Location = new System.Drawing.Point(29, 689);
            this.metroLabel21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel21.Name = "metroLabel21";
            this.metroLabel21.Size = new System.Drawing.Size(62, 20);
            this.metroLabel21.TabIndex = 1042;
            this.metroLabel21.Text = "Remarks";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtRemarks.CustomButton.Image = null;
            this.txtRemarks.CustomButton.Location = new System.Drawing.Point(645, 1);
            this.txtRemarks.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtRemarks.CustomButton.Name = "";
            this.txtRemarks.CustomButton.Size = new System.Drawing.Size(73, 73);
            this.txtRemarks.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtRemarks.CustomButton.TabIndex = 1;
            this.txtRemarks.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtRemarks.CustomButton.UseSelectable = true;
            this.txtRemarks.CustomButton.Visible = false;
            this.txtRemarks.Lines = new string[0];
            this.txtRemarks.Location = new System.Drawing.Point(28, 718);
            this.txtRemarks.Margin = new System.Windows.Forms.Padding(4);
            this.txtRemarks.MaxLength = 1000;
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.PasswordChar = '\0';
            this.txtRemarks.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtRemarks.SelectedText = "";
            this.txtRemarks.SelectionLength = 0;
            this.txtRemarks.SelectionStart = 0;
            this.txtRemarks.ShortcutsEnabled = true;
            this.txtRemarks.Size = new System.Drawing.Size(719, 75);
            this.txtRemarks.TabIndex = 22;
            this.txtRemarks.UseSelectable = true;
            this.txtRemarks.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtRemarks.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel14
            // 
            this.metroLabel14.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel14.AutoSize = true;
            this.metroLabel14.Location = new System.Drawing.Point(28, 102);
            this.metroLabel14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel14.Name = "metroLabel14";
            this.metroLabel14.Size = new System.Drawing.Size(73, 20);
            this.metroLabel14.TabIndex = 1031;
            this.metroLabel14.Text = "Reference";
            this.metroLabel14.UseCustomForeColor = true;
            // 
            // metroLabel15
            // 
            this.metroLabel15.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel15.AutoSize = true;
            this.metroLabel15.Location = new System.Drawing.Point(781, 37);
            this.metroLabel15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel15.Name = "metroLabel15";
            this.metroLabel15.Size = new System.Drawing.Size(41, 20);
            this.metroLabel15.TabIndex = 1030;
            this.metroLabel15.Text = "Date:";
            // 
            // lblMemberName
            // 
            this.lblMemberName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblMemberName.Location = new System.Drawing.Point(173, 206);
            this.lblMemberName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.Size = new System.Drawing.Size(225, 59);
            this.lblMemberName.TabIndex = 1029;
            this.lblMemberName.Text = "-";
            this.lblMemberName.WrapToLine = true;
            // 
            // lblName
            // 
            this.lblName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(28, 206);
            this.lblName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(54, 20);
            this.lblName.TabIndex = 1028;
            this.lblName.Text = "Name :";
            this.lblName.UseCustomBackColor = true;
            this.lblName.UseCustomForeColor = true;
            // 
            // lblIRreference
            // 
            this.lblIRreference.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblIRreference.AutoSize = true;
            this.lblIRreference.Location = new System.Drawing.Point(28, 314);
            this.lblIRreference.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIRreference.Name = "lblIRreference";
            this.lblIRreference.Size = new System.Drawing.Size(80, 20);
            this.lblIRreference.TabIndex = 1027;
            this.lblIRreference.Text = "Paiwi Batch:";
            this.lblIRreference.UseCustomBackColor = true;
            this.lblIRreference.UseCustomForeColor = true;
            // 
            // dtpDate
            // 
            this.dtpDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dtpDate.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(877, 30);
            this.dtpDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(157, 30);
            this.dtpDate.TabIndex = 1026;
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblStatus.Location = new System.Drawing.Point(867, 74);
            this.lblStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(227, 23);
            this.lblStatus.TabIndex = 1025;
            // 
            // cmbTranstype
            // 
            this.cmbTranstype.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbTranstype.Enabled = false;
            this.cmbTranstype.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cmbTranstype.FormattingEnabled = true;
            this.cmbTranstype.ItemHeight = 21;
            this.cmbTranstype.Items.AddRange(new object[] {
            "Weight Slip"});
            this.cmbTranstype.Location = new System.Drawing.Point(173, 135);
            this.cmbTranstype.Margin = new System.Windows.Forms.Padding(4);
            this.cmbTranstype.Name = "cmbTranstype";
            this.cmbTranstype.Size = new System.Drawing.Size(225, 27);
            this.cmbTranstype.TabIndex = 1;
            this.cmbTranstype.UseSelectable = true;
            // 
            // lblLrType
            // 
            this.lblLrType.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblLrType.AutoSize = true;
            this.lblLrType.Location = new System.Drawing.Point(28, 275);
            this.lblLrType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLrType.Name = "lblLrType";
            this.lblLrType.Size = new System.Drawing.Size(73, 20);
            this.lblLrType.TabIndex = 1021;
            this.lblLrType.Text = "Paiwi Type";
            this.lblLrType.UseCustomBackColor = true;
            this.lblLrType.UseCustomForeColor = true;
            // 
            // txtMemberCode
            // 
            this.txtMemberCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtMemberCode.CustomButton.Image = null;
            this.txtMemberCode.CustomButton.Location = new System.Drawing.Point(201, 2);
            this.txtMemberCode.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtMemberCode.CustomButton.Name = "";
            this.txtMemberCode.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtMemberCode.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtMemberCode.CustomButton.TabIndex = 1;
            this.txtMemberCode.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtMemberCode.CustomButton.UseSelectable = true;
            this.txtMemberCode.CustomButton.Visible = false;
            this.txtMemberCode.Lines = new string[0];
            this.txtMemberCode.Location = new System.Drawing.Point(173, 174);
            this.txtMemberCode.Margin = new System.Windows.Forms.Padding(4);
            this.txtMemberCode.MaxLength = 20;
            this.txtMemberCode.Name = "txtMemberCode";
            this.txtMemberCode.PasswordChar = '\0';
            this.txtMemberCode.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMemberCode.SelectedText = "";
            this.txtMemberCode.SelectionLength = 0;
            this.txtMemberCode.SelectionStart = 0;
            this.txtMemberCode.ShortcutsEnabled = true;
            this.txtMemberCode.Size = new System.Drawing.Size(227, 28);
            this.txtMemberCode.TabIndex = 2;
            this.txtMemberCode.UseSelectable = true;
            this.txtMemberCode.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtMemberCode.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtMemberCode.Leave += new System.EventHandler(this.txtMemberCode_Leave);
            // 
            // lblMemberCode
            // 
            this.lblMemberCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblMemberCode.AutoSize = true;
            this.lblMemberCode.Location = new System.Drawing.Point(28, 174);
            this.lblMemberCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMemberCode.Name = "lblMemberCode";
            this.lblMemberCode.Size = new System.Drawing.Size(102, 20);
            this.lblMemberCode.TabIndex = 1020;
            this.lblMemberCode.Text = "Member Code:";
            this.lblMemberCode.UseCustomBackColor = true;
            this.lblMemberCode.UseCustomForeColor = true;
            // 
            // metroLabel5
            // 
            this.metroLabel5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new System.Drawing.Point(28, 135);
            this.metroLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(39, 20);
            this.metroLabel5.TabIndex = 1019;
            this.metroLabel5.Text = "Type";
            this.metroLabel5.UseCustomBackColor = true;
            this.metroLabel5.UseCustomForeColor = true;
            // 
            // metroLabel4
            // 
            this.metroLabel4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(28, 70);
            this.metroLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(111, 20);
            this.metroLabel4.TabIndex = 1018;
            this.metroLabel4.Text = "Transaction No. :";
            // 
            // cmblrType
            // 
            this.cmblrType.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmblrType.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cmblrType.FormattingEnabled = true;
            this.cmblrType.ItemHeight = 21;
            this.cmblrType.Location = new System.Drawing.Point(173, 269);
            this.cmblrType.Margin = new System.Windows.Forms.Padding(4);
            this.cmblrType.Name = "cmblrType";
            this.cmblrType.Size = new System.Drawing.Size(225, 27);
            this.cmblrType.TabIndex = 3;
            this.cmblrType.UseSelectable = true;
            this.cmblrType.SelectionChangeCommitted += new System.EventHandler(this.cmblrType_SelectionChangeCommitted);
            // 
            // cmbBatch
            // 
            this.cmbBatch.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbBatch.DropDownHeight = 110;
            this.cmbBatch.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cmbBatch.FormattingEnabled = true;
            this.cmbBatch.IntegralHeight = false;
            this.cmbBatch.ItemHeight = 21;
            this.cmbBatch.Location = new System.Drawing.Point(173, 307);
            this.cmbBatch.Margin = new System.Windows.Forms.Padding(4);
            this.cmbBatch.Name = "cmbBatch";
            this.cmbBatch.Size = new System.Drawing.Size(225, 27);
            this.cmbBatch.TabIndex = 4;
            this.cmbBatch.UseSelectable = true;
            this.cmbBatch.SelectedValueChanged += new System.EventHandler(this.cmbBatch_SelectedValueChanged);
            // 
            // lblReference
            // 
            this.lblReference.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblReference.AutoSize = true;
            this.lblReference.Location = new System.Drawing.Point(173, 102);
            this.lblReference.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblReference.Name = "lblReference";
            this.lblReference.Size = new System.Drawing.Size(15, 20);
            this.lblReference.TabIndex = 1104;
            this.lblReference.Text = "-";
            this.lblReference.UseCustomForeColor = true;
            // 
            // lblTransNum
            // 
            this.lblTransNum.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblTransNum.AutoSize = true;
            this.lblTransNum.Location = new System.Drawing.Point(173, 74);
            this.lblTransNum.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTransNum.Name = "lblTransNum";
            this.lblTransNum.Size = new System.Drawing.Size(0, 0);
            this.lblTransNum.TabIndex = 1105;
            this.lblTransNum.UseCustomForeColor = true;
            // 
            // lblGweight
            // 
            this.lblGweight.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblGweight.AutoSize = true;
            this.lblGweight.Location = new System.Drawing.Point(409, 139);
            this.lblGweight.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblGweight.Name = "lblGweight";
            this.lblGweight.Size = new System.Drawing.Size(84, 20);
            this.lblGweight.TabIndex = 1125;
            this.lblGweight.Text = "Net weight :";
            this.lblGweight.UseCustomBackColor = true;
            this.lblGweight.UseCustomForeColor = true;
            // 
            // txtNetWeight
            // 
            this.txtNetWeight.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtNetWeight.CustomButton.Image = null;
            this.txtNetWeight.CustomButton.Location = new System.Drawing.Point(175, 2);
            this.txtNetWeight.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtNetWeight.CustomButton.Name = "";
            this.txtNetWeight.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtNetWeight.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtNetWeight.CustomButton.TabIndex = 1;
            this.txtNetWeight.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtNetWeight.CustomButton.UseSelectable = true;
            this.txtNetWeight.CustomButton.Visible = false;
            this.txtNetWeight.Lines = new string[] {
        "0.00"};
            this.txtNetWeight.Location = new System.Drawing.Point(573, 139);
            this.txtNetWeight.Margin = new System.Windows.Forms.Padding(4);
            this.txtNetWeight.MaxLength = 10;
            this.txtNetWeight.Name = "txtNetWeight";
            this.txtNetWeight.PasswordChar = '\0';
            this.txtNetWeight.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtNetWeight.SelectedText = "";
            this.txtNetWeight.SelectionLength = 0;
            this.txtNetWeight.SelectionStart = 0;
            this.txtNetWeight.ShortcutsEnabled = true;
            this.txtNetWeight.Size = new System.Drawing.Size(201, 28);
            this.txtNetWeight.TabIndex = 9;
            this.txtNetWeight.Text = "0.00";
            this.txtNetWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNetWeight.UseSelectable = true;
            this.txtNetWeight.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtNetWeight.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtNetWeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGrossWeight_KeyPress);
            this.txtNetWeight.Leave += new System.EventHandler(this.txtGrossWeight_Leave);
            // 
            // lblCommision
            // 
            this.lblCommision.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblCommision.AutoSize = true;
            this.lblCommision.Location = new System.Drawing.Point(411, 474);
            this.lblCommision.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCommision.Name = "lblCommision";
            this.lblCommision.Size = new System.Drawing.Size(85, 20);
            this.lblCommision.TabIndex = 1123;
            this.lblCommision.Text = "Commision :";
            this.lblCommision.UseCustomBackColor = true;
            this.lblCommision.UseCustomForeColor = true;
            // 
            // txtCommision
            // 
            this.txtCommision.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtCommision.CustomButton.Image = null;
            this.txtCommision.CustomButton.Location = new System.Drawing.Point(175, 2);
            this.txtCommision.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtCommision.CustomButton.Name = "";
            this.txtCommision.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtCommision.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtCommision.CustomButton.TabIndex = 1;
            this.txtCommision.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtCommision.CustomButton.UseSelectable = true;
            this.txtCommision.CustomButton.Visible = false;
            this.txtCommision.Lines = new string[] {
        "0.00"};
            this.txtCommision.Location = new System.Drawing.Point(573, 475);
            this.txtCommision.Margin = new System.Windows.Forms.Padding(4);
            this.txtCommision.MaxLength = 10;
            this.txtCommision.Name = "txtCommision";
            this.txtCommision.PasswordChar = '\0';
            this.txtCommision.ReadOnly = true;
            this.txtCommision.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCommision.SelectedText = "";
            this.txtCommision.SelectionLength = 0;
            this.txtCommision.SelectionStart = 0;
            this.txtCommision.ShortcutsEnabled = true;
            this.txtCommision.Size = new System.Drawing.Size(201, 28);
            this.txtCommision.TabIndex = 18;
            this.txtCommision.Text = "0.00";
            this.txtCommision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCommision.UseSelectable = true;
            this.txtCommision.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtCommision.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtCommision.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommision_KeyPress);
            this.txtCommision.Leave += new System.EventHandler(this.txtCommision_Leave);
            // 
            // lblAmount
            // 
            this.lblAmount.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(409, 270);
            this.lblAmount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(86, 20);
            this.lblAmount.TabIndex = 1122;
            this.lblAmount.Text = "Gross Sales :";
            this.lblAmount.UseCustomBackColor = true;
            this.lblAmount.UseCustomForeColor = true;
            // 
            // txtGrossSales
            // 
            this.txtGrossSales.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtGrossSales.CustomButton.Image = null;
            this.txtGrossSales.CustomButton.Location = new System.Drawing.Point(175, 2);
            this.txtGrossSales.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtGrossSales.CustomButton.Name = "";
            this.txtGrossSales.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtGrossSales.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtGrossSales.CustomButton.TabIndex = 1;
            this.txtGrossSales.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtGrossSales.CustomButton.UseSelectable = true;
            this.txtGrossSales.CustomButton.Visible = false;
            this.txtGrossSales.Lines = new string[] {
        "0.00"};
            this.txtGrossSales.Location = new System.Drawing.Point(573, 270);
            this.txtGrossSales.Margin = new System.Windows.Forms.Padding(4);
            this.txtGrossSales.MaxLength = 10;
            this.txtGrossSales.Name = "txtGrossSales";
            this.txtGrossSales.PasswordChar = '\0';
            this.txtGrossSales.ReadOnly = true;
            this.txtGrossSales.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtGrossSales.SelectedText = "";
            this.txtGrossSales.SelectionLength = 0;
            this.txtGrossSales.SelectionStart = 0;
            this.txtGrossSales.ShortcutsEnabled = true;
            this.txtGrossSales.Size = new System.Drawing.Size(201, 28);
            this.txtGrossSales.TabIndex = 12;
            this.txtGrossSales.TabStop = false;
            this.txtGrossSales.Text = "0.00";
            this.txtGrossSales.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGrossSales.UseSelectable = true;
            this.txtGrossSales.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtGrossSales.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtGrossSales.TextChanged += new System.EventHandler(this.txtGrossSales_TextChanged);
            this.txtGrossSales.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmount_KeyPress);
            this.txtGrossSales.Leave += new System.EventHandler(this.txtAmount_Leave);
            // 
            // lblCost
            // 
            this.lblCost.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblCost.AutoSize = true;
            this.lblCost.Location = new System.Drawing.Point(409, 236);
            this.lblCost.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCost.Name = "lblCost";
            this.lblCost.Size = new System.Drawing.Size(94, 20);
            this.lblCost.TabIndex = 1121;
            this.lblCost.Text = "Price per Kilo:";
            this.lblCost.UseCustomBackColor = true;
            this.lblCost.UseCustomForeColor = true;
            // 
            // txtPricePerKilo
            // 
            this.txtPricePerKilo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtPricePerKilo.CustomButton.Image = null;
            this.txtPricePerKilo.CustomButton.Location = new System.Drawing.Point(175, 2);
            this.txtPricePerKilo.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtPricePerKilo.CustomButton.Name = "";
            this.txtPricePerKilo.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtPricePerKilo.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtPricePerKilo.CustomButton.TabIndex = 1;
            this.txtPricePerKilo.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtPricePerKilo.CustomButton.UseSelectable = true;
            this.txtPricePerKilo.CustomButton.Visible = false;
            this.txtPricePerKilo.Lines = new string[] {
        "0.00"};
            this.txtPricePerKilo.Location = new System.Drawing.Point(573, 236);
            this.txtPricePerKilo.Margin = new System.Windows.Forms.Padding(4);
            this.txtPricePerKilo.MaxLength = 10;
            this.txtPricePerKilo.Name = "txtPricePerKilo";
            this.txtPricePerKilo.PasswordChar = '\0';
            this.txtPricePerKilo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPricePerKilo.SelectedText = "";
            this.txtPricePerKilo.SelectionLength = 0;
            this.txtPricePerKilo.SelectionStart = 0;
            this.txtPricePerKilo.ShortcutsEnabled = true;
            this.txtPricePerKilo.Size = new System.Drawing.Size(201, 28);
            this.txtPricePerKilo.TabIndex = 11;
            this.txtPricePerKilo.Text = "0.00";
            this.txtPricePerKilo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPricePerKilo.UseSelectable = true;
            this.txtPricePerKilo.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtPricePerKilo.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtPricePerKilo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCost_KeyPress);
            this.txtPricePerKilo.Leave += new System.EventHandler(this.txtCost_Leave);
            // 
            // lblPricePerHead
            // 
            this.lblPricePerHead.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblPricePerHead.AutoSize = true;
            this.lblPricePerHead.Location = new System.Drawing.Point(409, 307);
            this.lblPricePerHead.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPricePerHead.Name = "lblPricePerHead";
            this.lblPricePerHead.Size = new System.Drawing.Size(105, 20);
            this.lblPricePerHead.TabIndex = 1120;
            this.lblPricePerHead.Text = "Price per Head:";
            this.lblPricePerHead.UseCustomBackColor = true;
            this.lblPricePerHead.UseCustomForeColor = true;
            // 
            // txtPricePerHead
            // 
            this.txtPricePerHead.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtPricePerHead.CustomButton.Image = null;
            this.txtPricePerHead.CustomButton.Location = new System.Drawing.Point(175, 2);
            this.txtPricePerHead.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtPricePerHead.CustomButton.Name = "";
            this.txtPricePerHead.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtPricePerHead.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtPricePerHead.CustomButton.TabIndex = 1;
            this.txtPricePerHead.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtPricePerHead.CustomButton.UseSelectable = true;
            this.txtPricePerHead.CustomButton.Visible = false;
            this.txtPricePerHead.Lines = new string[] {
        "0.00"};
            this.txtPricePerHead.Location = new System.Drawing.Point(573, 308);
            this.txtPricePerHead.Margin = new System.Windows.Forms.Padding(4);
            this.txtPricePerHead.MaxLength = 100;
            this.txtPricePerHead.Name = "txtPricePerHead";
            this.txtPricePerHead.PasswordChar = '\0';
            this.txtPricePerHead.ReadOnly = true;
            this.txtPricePerHead.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPricePerHead.SelectedText = "";
            this.txtPricePerHead.SelectionLength = 0;
            this.txtPricePerHead.SelectionStart = 0;
            this.txtPricePerHead.ShortcutsEnabled = true;
            this.txtPricePerHead.Size = new System.Drawing.Size(201, 28);
            this.txtPricePerHead.TabIndex = 13;
            this.txtPricePerHead.TabStop = false;
            this.txtPricePerHead.Text = "0.00";
            this.txtPricePerHead.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPricePerHead.UseSelectable = true;
            this.txtPricePerHead.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtPricePerHead.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtPricePerHead.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPricePerHead_KeyPress);
            this.txtPricePerHead.Leave += new System.EventHandler(this.txtPricePerHead_Leave);
            // 
            // lblUnit
            // 
            this.lblUnit.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new System.Drawing.Point(409, 174);
            this.lblUnit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(41, 20);
            this.lblUnit.TabIndex = 1119;
            this.lblUnit.Text = "Unit :";
            this.lblUnit.UseCustomBackColor = true;
            this.lblUnit.UseCustomForeColor = true;
            // 
            // txtUnit
            // 
            this.txtUnit.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtUnit.CustomButton.Image = null;
            this.txtUnit.CustomButton.Location = new System.Drawing.Point(175, 2);
            this.txtUnit.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtUnit.CustomButton.Name = "";
            this.txtUnit.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtUnit.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtUnit.CustomButton.TabIndex = 1;
            this.txtUnit.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtUnit.CustomButton.UseSelectable = true;
            this.txtUnit.CustomButton.Visible = false;
            this.txtUnit.Lines = new string[] {
        "Head"};
            this.txtUnit.Location = new System.Drawing.Point(573, 174);
            this.txtUnit.Margin = new System.Windows.Forms.Padding(4);
            this.txtUnit.MaxLength = 10;
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.PasswordChar = '\0';
            this.txtUnit.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtUnit.SelectedText = "";
            this.txtUnit.SelectionLength = 0;
            this.txtUnit.SelectionStart = 0;
            this.txtUnit.ShortcutsEnabled = true;
            this.txtUnit.Size = new System.Drawing.Size(201, 28);
            this.txtUnit.TabIndex = 10;
            this.txtUnit.Text = "Head";
            this.txtUnit.UseSelectable = true;
            this.txtUnit.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtUnit.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblWeigth
            // 
            this.lblWeigth.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblWeigth.AutoSize = true;
            this.lblWeigth.Location = new System.Drawing.Point(409, 106);
            this.lblWeigth.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblWeigth.Name = "lblWeigth";
            this.lblWeigth.Size = new System.Drawing.Size(98, 20);
            this.lblWeigth.TabIndex = 1118;
            this.lblWeigth.Text = "Gross Weight :";
            this.lblWeigth.UseCustomBackColor = true;
            this.lblWeigth.UseCustomForeColor = true;
            // 
            // txtGWeight
            // 
            this.txtGWeight.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtGWeight.CustomButton.Image = null;
            this.txtGWeight.CustomButton.Location = new System.Drawing.Point(175, 2);
            this.txtGWeight.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtGWeight.CustomButton.Name = "";
            this.txtGWeight.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtGWeight.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtGWeight.CustomButton.TabIndex = 1;
            this.txtGWeight.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtGWeight.CustomButton.UseSelectable = true;
            this.txtGWeight.CustomButton.Visible = false;
            this.txtGWeight.Lines = new string[] {
        "0.00"};
            this.txtGWeight.Location = new System.Drawing.Point(573, 106);
            this.txtGWeight.Margin = new System.Windows.Forms.Padding(4);
            this.txtGWeight.MaxLength = 10;
            this.txtGWeight.Name = "txtGWeight";
            this.txtGWeight.PasswordChar = '\0';
            this.txtGWeight.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtGWeight.SelectedText = "";
            this.txtGWeight.SelectionLength = 0;
            this.txtGWeight.SelectionStart = 0;
            this.txtGWeight.ShortcutsEnabled = true;
            this.txtGWeight.Size = new System.Drawing.Size(201, 28);
            this.txtGWeight.TabIndex = 8;
            this.txtGWeight.Text = "0.00";
            this.txtGWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGWeight.UseSelectable = true;
            this.txtGWeight.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtGWeight.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtGWeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWeight_KeyPress);
            this.txtGWeight.Leave += new System.EventHandler(this.txtWeight_Leave);
            // 
            // lblHeads
            // 
            this.lblHeads.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblHeads.AutoSize = true;
            this.lblHeads.Location = new System.Drawing.Point(409, 74);
            this.lblHeads.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHeads.Name = "lblHeads";
            this.lblHeads.Size = new System.Drawing.Size(90, 20);
            this.lblHeads.TabIndex = 1116;
            this.lblHeads.Text = "No. of Heads";
            this.lblHeads.UseCustomBackColor = true;
            this.lblHeads.UseCustomForeColor = true;
            // 
            // txtHeads
            // 
            this.txtHeads.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtHeads.CustomButton.Image = null;
            this.txtHeads.CustomButton.Location = new System.Drawing.Point(175, 2);
            this.txtHeads.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtHeads.CustomButton.Name = "";
            this.txtHeads.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtHeads.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtHeads.CustomButton.TabIndex = 1;
            this.txtHeads.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtHeads.CustomButton.UseSelectable = true;
            this.txtHeads.CustomButton.Visible = false;
            this.txtHeads.Lines = new string[] {
        "0"};
            this.txtHeads.Location = new System.Drawing.Point(573, 74);
            this.txtHeads.Margin = new System.Windows.Forms.Padding(4);
            this.txtHeads.MaxLength = 10;
            this.txtHeads.Name = "txtHeads";
            this.txtHeads.PasswordChar = '\0';
            this.txtHeads.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtHeads.SelectedText = "";
            this.txtHeads.SelectionLength = 0;
            this.txtHeads.SelectionStart = 0;
            this.txtHeads.ShortcutsEnabled = true;
            this.txtHeads.Size = new System.Drawing.Size(201, 28);
            this.txtHeads.TabIndex = 7;
            this.txtHeads.Tag = "0";
            this.txtHeads.Text = "0";
            this.txtHeads.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHeads.UseSelectable = true;
            this.txtHeads.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtHeads.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtHeads.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHeads_KeyPress);
            this.txtHeads.Leave += new System.EventHandler(this.txtHeads_Leave);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // metroLabel1
            // 
            this.metroLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(791, 116);
            this.metroLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(97, 20);
            this.metroLabel1.TabIndex = 1127;
            this.metroLabel1.Text = "WS Reference";
            // 
            // txtWsReference
            // 
            this.txtWsReference.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtWsReference.CustomButton.Image = null;
            this.txtWsReference.CustomButton.Location = new System.Drawing.Point(139, 2);
            this.txtWsReference.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtWsReference.CustomButton.Name = "";
            this.txtWsReference.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtWsReference.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtWsReference.CustomButton.TabIndex = 1;
            this.txtWsReference.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtWsReference.CustomButton.UseSelectable = true;
            this.txtWsReference.CustomButton.Visible = false;
            this.txtWsReference.Lines = new string[0];
            this.txtWsReference.Location = new System.Drawing.Point(928, 116);
            this.txtWsReference.Margin = new System.Windows.Forms.Padding(4);
            this.txtWsReference.MaxLength = 20;
            this.txtWsReference.Name = "txtWsReference";
            this.txtWsReference.PasswordChar = '\0';
            this.txtWsReference.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtWsReference.SelectedText = "";
            this.txtWsReference.SelectionLength = 0;
            this.txtWsReference.SelectionStart = 0;
            this.txtWsReference.ShortcutsEnabled = true;
            this.txtWsReference.Size = new System.Drawing.Size(165, 28);
            this.txtWsReference.TabIndex = 21;
            this.txtWsReference.UseSelectable = true;
            this.txtWsReference.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtWsReference.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnClose.Location = new System.Drawing.Point(949, 573);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(88, 41);
            this.btnClose.TabIndex = 24;
            this.btnClose.Text = "CLOSE";
            this.btnClose.UseSelectable = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblPenFee
            // 
            this.lblPenFee.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblPenFee.AutoSize = true;
            this.lblPenFee.Location = new System.Drawing.Point(409, 372);
            this.lblPenFee.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPenFee.Name = "lblPenFee";
            this.lblPenFee.Size = new System.Drawing.Size(110, 20);
            this.lblPenFee.TabIndex = 1130;
            this.lblPenFee.Text = "Selling Pen Fee :";
            this.lblPenFee.UseCustomBackColor = true;
            this.lblPenFee.UseCustomForeColor = true;
            // 
            // txtPenFee
            // 
            this.txtPenFee.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtPenFee.CustomButton.Image = null;
            this.txtPenFee.CustomButton.Location = new System.Drawing.Point(175, 2);
            this.txtPenFee.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtPenFee.CustomButton.Name = "";
            this.txtPenFee.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtPenFee.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtPenFee.CustomButton.TabIndex = 1;
            this.txtPenFee.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtPenFee.CustomButton.UseSelectable = true;
            this.txtPenFee.CustomButton.Visible = false;
            this.txtPenFee.Lines = new string[] {
        "0.00"};
            this.txtPenFee.Location = new System.Drawing.Point(573, 368);
            this.txtPenFee.Margin = new System.Windows.Forms.Padding(4);
            this.txtPenFee.MaxLength = 10;
            this.txtPenFee.Name = "txtPenFee";
            this.txtPenFee.PasswordChar = '\0';
            this.txtPenFee.ReadOnly = true;
            this.txtPenFee.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPenFee.SelectedText = "";
            this.txtPenFee.SelectionLength = 0;
            this.txtPenFee.SelectionStart = 0;
            this.txtPenFee.ShortcutsEnabled = true;
            this.txtPenFee.Size = new System.Drawing.Size(201, 28);
            this.txtPenFee.TabIndex = 15;
            this.txtPenFee.Text = "0.00";
            this.txtPenFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPenFee.UseSelectable = true;
            this.txtPenFee.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtPenFee.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtPenFee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPenFee_KeyPress);
            this.txtPenFee.Leave += new System.EventHandler(this.txtPenFee_Leave);
            // 
            // metroLabel2
            // 
            this.metroLabel2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(789, 74);
            this.metroLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(52, 20);
            this.metroLabel2.TabIndex = 1131;
            this.metroLabel2.Text = "Status :";
            // 
            // chkTisisi
            // 
            this.chkTisisi.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkTisisi.AutoSize = true;
            this.chkTisisi.Location = new System.Drawing.Point(573, 344);
            this.chkTisisi.Margin = new System.Windows.Forms.Padding(4);
            this.chkTisisi.Name = "chkTisisi";
            this.chkTisisi.Size = new System.Drawing.Size(52, 17);
            this.chkTisisi.TabIndex = 14;
            this.chkTisisi.Text = "       ";
            this.chkTisisi.UseSelectable = true;
            this.chkTisisi.CheckedChanged += new System.EventHandler(this.chkTisisi_CheckedChanged);
            // 
            // metroLabel6
            // 
            this.metroLabel6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new System.Drawing.Point(409, 337);
            this.metroLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(83, 20);
            this.metroLabel6.TabIndex = 1133;
            this.metroLabel6.Text = "Inside TISISI:";
            this.metroLabel6.UseCustomBackColor = true;
            this.metroLabel6.UseCustomForeColor = true;
            // 
            // metroLabel7
            // 
            this.metroLabel7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel7.AutoSize = true;
            this.metroLabel7.Location = new System.Drawing.Point(409, 404);
            this.metroLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(70, 20);
            this.metroLabel7.TabIndex = 1135;
            this.metroLabel7.Text = "Net Sales:";
            this.metroLabel7.UseCustomBackColor = true;
            this.metroLabel7.UseCustomForeColor = true;
            // 
            // txtNetSales
            // 
            this.txtNetSales.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtNetSales.CustomButton.Image = null;
            this.txtNetSales.CustomButton.Location = new System.Drawing.Point(175, 2);
            this.txtNetSales.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtNetSales.CustomButton.Name = "";
            this.txtNetSales.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtNetSales.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtNetSales.CustomButton.TabIndex = 1;
            this.txtNetSales.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtNetSales.CustomButton.UseSelectable = true;
            this.txtNetSales.CustomButton.Visible = false;
            this.txtNetSales.Lines = new string[] {
        "0.00"};
            this.txtNetSales.Location = new System.Drawing.Point(573, 404);
            this.txtNetSales.Margin = new System.Windows.Forms.Padding(4);
            this.txtNetSales.MaxLength = 10;
            this.txtNetSales.Name = "txtNetSales";
            this.txtNetSales.PasswordChar = '\0';
            this.txtNetSales.ReadOnly = true;
            this.txtNetSales.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtNetSales.SelectedText = "";
            this.txtNetSales.SelectionLength = 0;
            this.txtNetSales.SelectionStart = 0;
            this.txtNetSales.ShortcutsEnabled = true;
            this.txtNetSales.Size = new System.Drawing.Size(201, 28);
            this.txtNetSales.TabIndex = 16;
            this.txtNetSales.TabStop = false;
            this.txtNetSales.Text = "0.00";
            this.txtNetSales.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNetSales.UseSelectable = true;
            this.txtNetSales.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtNetSales.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtNetSales.TextChanged += new System.EventHandler(this.txtNetSales_TextChanged);
            // 
            // metroLabel8
            // 
            this.metroLabel8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel8.AutoSize = true;
            this.metroLabel8.Location = new System.Drawing.Point(409, 441);
            this.metroLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(128, 20);
            this.metroLabel8.TabIndex = 1137;
            this.metroLabel8.Text = "Discount per Head:";
            this.metroLabel8.UseCustomBackColor = true;
            this.metroLabel8.UseCustomForeColor = true;
            // 
            // txtDiscount
            // 
            this.txtDiscount.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtDiscount.CustomButton.Image = null;
            this.txtDiscount.CustomButton.Location = new System.Drawing.Point(175, 2);
            this.txtDiscount.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtDiscount.CustomButton.Name = "";
            this.txtDiscount.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtDiscount.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtDiscount.CustomButton.TabIndex = 1;
            this.txtDiscount.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtDiscount.CustomButton.UseSelectable = true;
            this.txtDiscount.CustomButton.Visible = false;
            this.txtDiscount.Lines = new string[] {
        "0.00"};
            this.txtDiscount.Location = new System.Drawing.Point(573, 440);
            this.txtDiscount.Margin = new System.Windows.Forms.Padding(4);
            this.txtDiscount.MaxLength = 10;
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.PasswordChar = '\0';
            this.txtDiscount.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDiscount.SelectedText = "";
            this.txtDiscount.SelectionLength = 0;
            this.txtDiscount.SelectionStart = 0;
            this.txtDiscount.ShortcutsEnabled = true;
            this.txtDiscount.Size = new System.Drawing.Size(201, 28);
            this.txtDiscount.TabIndex = 17;
            this.txtDiscount.Text = "0.00";
            this.txtDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscount.UseSelectable = true;
            this.txtDiscount.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtDiscount.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtDiscount.Leave += new System.EventHandler(this.txtDiscount_Leave);
            // 
            // metroLabel9
            // 
            this.metroLabel9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel9.AutoSize = true;
            this.metroLabel9.Location = new System.Drawing.Point(29, 379);
            this.metroLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(92, 20);
            this.metroLabel9.TabIndex = 1141;
            this.metroLabel9.Text = "Hauler Name";
            this.metroLabel9.UseCustomBackColor = true;
            this.metroLabel9.UseCustomForeColor = true;
            // 
            // metroLabel10
            // 
            this.metroLabel10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel10.AutoSize = true;
            this.metroLabel10.Location = new System.Drawing.Point(29, 347);
            this.metroLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(70, 20);
            this.metroLabel10.TabIndex = 1140;
            this.metroLabel10.Text = "Hauler ID:";
            this.metroLabel10.UseCustomBackColor = true;
            this.metroLabel10.UseCustomForeColor = true;
            // 
            // txtHaulerID
            // 
            this.txtHaulerID.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtHaulerID.CustomButton.Image = null;
            this.txtHaulerID.CustomButton.Location = new System.Drawing.Point(201, 2);
            this.txtHaulerID.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtHaulerID.CustomButton.Name = "";
            this.txtHaulerID.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtHaulerID.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtHaulerID.CustomButton.TabIndex = 1;
            this.txtHaulerID.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtHaulerID.CustomButton.UseSelectable = true;
            this.txtHaulerID.CustomButton.Visible = false;
            this.txtHaulerID.Lines = new string[0];
            this.txtHaulerID.Location = new System.Drawing.Point(173, 347);
            this.txtHaulerID.Margin = new System.Windows.Forms.Padding(4);
            this.txtHaulerID.MaxLength = 10;
            this.txtHaulerID.Name = "txtHaulerID";
            this.txtHaulerID.PasswordChar = '\0';
            this.txtHaulerID.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtHaulerID.SelectedText = "";
            this.txtHaulerID.SelectionLength = 0;
            this.txtHaulerID.SelectionStart = 0;
            this.txtHaulerID.ShortcutsEnabled = true;
            this.txtHaulerID.Size = new System.Drawing.Size(227, 28);
            this.txtHaulerID.TabIndex = 5;
            this.txtHaulerID.Tag = "0";
            this.txtHaulerID.UseSelectable = true;
            this.txtHaulerID.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtHaulerID.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtHaulerID.Leave += new System.EventHandler(this.txtHaulerID_Leave);
            // 
            // pnlAccount
            // 
            this.pnlAccount.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pnlAccount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnlAccount.Controls.Add(this.lblInterestRate);
            this.pnlAccount.Controls.Add(this.metroLabel17);
            this.pnlAccount.Controls.Add(this.lblAccountNumber);
            this.pnlAccount.Controls.Add(this.metroLabel3);
            this.pnlAccount.Controls.Add(this.lblWSTerm);
            this.pnlAccount.Controls.Add(this.metroLabel13);
            this.pnlAccount.Controls.Add(this.lblIntAfter);
            this.pnlAccount.Controls.Add(this.lblCreditBalance);
            this.pnlAccount.Controls.Add(this.lblPenRate);
            this.pnlAccount.Controls.Add(this.metroLabel26);
            this.pnlAccount.Controls.Add(this.metroLabel27);
            this.pnlAccount.Controls.Add(this.metroLabel28);
            this.pnlAccount.Controls.Add(this.lblWSAmount);
            this.pnlAccount.Controls.Add(this.lblPenaltyAccount);
            this.pnlAccount.Controls.Add(this.lblCreditLimit);
            this.pnlAccount.Controls.Add(this.metroLabel29);
            this.pnlAccount.Controls.Add(this.metroLabel30);
            this.pnlAccount.Controls.Add(this.metroLabel31);
            this.pnlAccount.HorizontalScrollbarBarColor = true;
            this.pnlAccount.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlAccount.HorizontalScrollbarSize = 12;
            this.pnlAccount.Location = new System.Drawing.Point(37, 492);
            this.pnlAccount.Margin = new System.Windows.Forms.Padding(4);
            this.pnlAccount.Name = "pnlAccount";
            this.pnlAccount.Size = new System.Drawing.Size(363, 180);
            this.pnlAccount.TabIndex = 1142;
            this.pnlAccount.UseCustomBackColor = true;
            this.pnlAccount.VerticalScrollbarBarColor = true;
            this.pnlAccount.VerticalScrollbarHighlightOnWheel = false;
            this.pnlAccount.VerticalScrollbarSize = 13;
            // 
            // lblInterestRate
            // 
            this.lblInterestRate.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblInterestRate.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblInterestRate.Location = new System.Drawing.Point(175, 152);
            this.lblInterestRate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblInterestRate.Name = "lblInterestRate";
            this.lblInterestRate.Size = new System.Drawing.Size(160, 23);
            this.lblInterestRate.TabIndex = 85;
            this.lblInterestRate.Text = "0";
            this.lblInterestRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblInterestRate.UseCustomBackColor = true;
            // 
            // metroLabel17
            // 
            this.metroLabel17.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel17.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel17.ForeColor = System.Drawing.Color.DarkGreen;
            this.metroLabel17.Location = new System.Drawing.Point(25, 153);
            this.metroLabel17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel17.Name = "metroLabel17";
            this.metroLabel17.Size = new System.Drawing.Size(148, 23);
            this.metroLabel17.TabIndex = 84;
            this.metroLabel17.Text = "Interest Rate";
            this.metroLabel17.UseCustomBackColor = true;
            this.metroLabel17.UseCustomForeColor = true;
            // 
            // lblAccountNumber
            // 
            this.lblAccountNumber.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblAccountNumber.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblAccountNumber.Location = new System.Drawing.Point(179, 26);
            this.lblAccountNumber.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAccountNumber.Name = "lblAccountNumber";
            this.lblAccountNumber.Size = new System.Drawing.Size(156, 23);
            this.lblAccountNumber.TabIndex = 83;
            this.lblAccountNumber.Text = "0.00";
            this.lblAccountNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAccountNumber.UseCustomBackColor = true;
            // 
            // metroLabel3
            // 
            this.metroLabel3.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel3.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel3.ForeColor = System.Drawing.Color.DarkGreen;
            this.metroLabel3.Location = new System.Drawing.Point(23, 33);
            this.metroLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(148, 23);
            this.metroLabel3.TabIndex = 82;
            this.metroLabel3.Text = "Account Number";
            this.metroLabel3.UseCustomBackColor = true;
            this.metroLabel3.UseCustomForeColor = true;
            // 
            // lblWSTerm
            // 
            this.lblWSTerm.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblWSTerm.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblWSTerm.Location = new System.Drawing.Point(175, 131);
            this.lblWSTerm.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblWSTerm.Name = "lblWSTerm";
            this.lblWSTerm.Size = new System.Drawing.Size(160, 23);
            this.lblWSTerm.TabIndex = 81;
            this.lblWSTerm.Text = "0";
            this.lblWSTerm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblWSTerm.UseCustomBackColor = true;
            // 
            // metroLabel13
            // 
            this.metroLabel13.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel13.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel13.ForeColor = System.Drawing.Color.DarkGreen;
            this.metroLabel13.Location = new System.Drawing.Point(23, 132);
            this.metroLabel13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel13.Name = "metroLabel13";
            this.metroLabel13.Size = new System.Drawing.Size(148, 23);
            this.metroLabel13.TabIndex = 80;
            this.metroLabel13.Text = "Payment Term";
            this.metroLabel13.UseCustomBackColor = true;
            this.metroLabel13.UseCustomForeColor = true;
            // 
            // lblIntAfter
            // 
            this.lblIntAfter.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblIntAfter.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblIntAfter.Location = new System.Drawing.Point(184, 226);
            this.lblIntAfter.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIntAfter.Name = "lblIntAfter";
            this.lblIntAfter.Size = new System.Drawing.Size(155, 23);
            this.lblIntAfter.TabIndex = 77;
            this.lblIntAfter.Text = "0.00";
            this.lblIntAfter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblIntAfter.UseCustomBackColor = true;
            this.lblIntAfter.Visible = false;
            // 
            // lblCreditBalance
            // 
            this.lblCreditBalance.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblCreditBalance.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblCreditBalance.Location = new System.Drawing.Point(175, 105);
            this.lblCreditBalance.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCreditBalance.Name = "lblCreditBalance";
            this.lblCreditBalance.Size = new System.Drawing.Size(160, 23);
            this.lblCreditBalance.TabIndex = 75;
            this.lblCreditBalance.Text = "0.00";
            this.lblCreditBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCreditBalance.UseCustomBackColor = true;
            // 
            // lblPenRate
            // 
            this.lblPenRate.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblPenRate.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblPenRate.Location = new System.Drawing.Point(177, 177);
            this.lblPenRate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPenRate.Name = "lblPenRate";
            this.lblPenRate.Size = new System.Drawing.Size(160, 23);
            this.lblPenRate.TabIndex = 74;
            this.lblPenRate.Text = "0.00";
            this.lblPenRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPenRate.UseCustomBackColor = true;
            // 
            // metroLabel26
            // 
            this.metroLabel26.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel26.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel26.ForeColor = System.Drawing.Color.DarkGreen;
            this.metroLabel26.Location = new System.Drawing.Point(23, 106);
            this.metroLabel26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel26.Name = "metroLabel26";
            this.metroLabel26.Size = new System.Drawing.Size(148, 23);
            this.metroLabel26.TabIndex = 73;
            this.metroLabel26.Text = "Credit Balance";
            this.metroLabel26.UseCustomBackColor = true;
            this.metroLabel26.UseCustomForeColor = true;
            // 
            // metroLabel27
            // 
            this.metroLabel27.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel27.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel27.ForeColor = System.Drawing.Color.DarkGreen;
            this.metroLabel27.Location = new System.Drawing.Point(25, 177);
            this.metroLabel27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel27.Name = "metroLabel27";
            this.metroLabel27.Size = new System.Drawing.Size(153, 23);
            this.metroLabel27.TabIndex = 72;
            this.metroLabel27.Text = "Penalty Rate";
            this.metroLabel27.UseCustomBackColor = true;
            this.metroLabel27.UseCustomForeColor = true;
            // 
            // metroLabel28
            // 
            this.metroLabel28.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel28.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel28.Location = new System.Drawing.Point(23, 2);
            this.metroLabel28.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel28.Name = "metroLabel28";
            this.metroLabel28.Size = new System.Drawing.Size(208, 23);
            this.metroLabel28.TabIndex = 59;
            this.metroLabel28.Text = "Credit Information";
            this.metroLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroLabel28.UseCustomBackColor = true;
            // 
            // lblWSAmount
            // 
            this.lblWSAmount.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblWSAmount.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblWSAmount.Location = new System.Drawing.Point(179, 55);
            this.lblWSAmount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblWSAmount.Name = "lblWSAmount";
            this.lblWSAmount.Size = new System.Drawing.Size(156, 23);
            this.lblWSAmount.TabIndex = 71;
            this.lblWSAmount.Text = "0.00";
            this.lblWSAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblWSAmount.UseCustomBackColor = true;
            // 
            // lblPenaltyAccount
            // 
            this.lblPenaltyAccount.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblPenaltyAccount.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblPenaltyAccount.Location = new System.Drawing.Point(179, 114);
            this.lblPenaltyAccount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPenaltyAccount.Name = "lblPenaltyAccount";
            this.lblPenaltyAccount.Size = new System.Drawing.Size(160, 23);
            this.lblPenaltyAccount.TabIndex = 70;
            this.lblPenaltyAccount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPenaltyAccount.UseCustomBackColor = true;
            // 
            // lblCreditLimit
            // 
            this.lblCreditLimit.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblCreditLimit.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblCreditLimit.Location = new System.Drawing.Point(175, 82);
            this.lblCreditLimit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCreditLimit.Name = "lblCreditLimit";
            this.lblCreditLimit.Size = new System.Drawing.Size(160, 23);
            this.lblCreditLimit.TabIndex = 69;
            this.lblCreditLimit.Text = "0.00";
            this.lblCreditLimit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCreditLimit.UseCustomBackColor = true;
            // 
            // metroLabel29
            // 
            this.metroLabel29.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel29.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel29.ForeColor = System.Drawing.Color.DarkGreen;
            this.metroLabel29.Location = new System.Drawing.Point(23, 56);
            this.metroLabel29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel29.Name = "metroLabel29";
            this.metroLabel29.Size = new System.Drawing.Size(148, 23);
            this.metroLabel29.TabIndex = 62;
            this.metroLabel29.Text = "WS amount";
            this.metroLabel29.UseCustomBackColor = true;
            this.metroLabel29.UseCustomForeColor = true;
            // 
            // metroLabel30
            // 
            this.metroLabel30.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel30.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel30.ForeColor = System.Drawing.Color.DarkGreen;
            this.metroLabel30.Location = new System.Drawing.Point(17, 223);
            this.metroLabel30.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel30.Name = "metroLabel30";
            this.metroLabel30.Size = new System.Drawing.Size(153, 23);
            this.metroLabel30.TabIndex = 61;
            this.metroLabel30.Text = "Penalty Account";
            this.metroLabel30.UseCustomBackColor = true;
            this.metroLabel30.UseCustomForeColor = true;
            // 
            // metroLabel31
            // 
            this.metroLabel31.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel31.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel31.ForeColor = System.Drawing.Color.DarkGreen;
            this.metroLabel31.Location = new System.Drawing.Point(23, 82);
            this.metroLabel31.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel31.Name = "metroLabel31";
            this.metroLabel31.Size = new System.Drawing.Size(148, 23);
            this.metroLabel31.TabIndex = 60;
            this.metroLabel31.Text = "Credit Limit";
            this.metroLabel31.UseCustomBackColor = true;
            this.metroLabel31.UseCustomForeColor = true;
            // 
            // metroLabel12
            // 
            this.metroLabel12.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel12.AutoSize = true;
            this.metroLabel12.Location = new System.Drawing.Point(404, 511);
            this.metroLabel12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel12.Name = "metroLabel12";
            this.metroLabel12.Size = new System.Drawing.Size(135, 20);
            this.metroLabel12.TabIndex = 1144;
            this.metroLabel12.Text = "Development Fund :";
            this.metroLabel12.UseCustomBackColor = true;
            this.metroLabel12.UseCustomForeColor = true;
            // 
            // txtDevFund
            // 
            this.txtDevFund.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtDevFund.CustomButton.Image = null;
            this.txtDevFund.CustomButton.Location = new System.Drawing.Point(175, 2);
            this.txtDevFund.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtDevFund.CustomButton.Name = "";
            this.txtDevFund.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtDevFund.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtDevFund.CustomButton.TabIndex = 1;
            this.txtDevFund.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtDevFund.CustomButton.UseSelectable = true;
            this.txtDevFund.CustomButton.Visible = false;
            this.txtDevFund.Lines = new string[] {
        "0.00"};
            this.txtDevFund.Location = new System.Drawing.Point(573, 511);
            this.txtDevFund.Margin = new System.Windows.Forms.Padding(4);
            this.txtDevFund.MaxLength = 10;
            this.txtDevFund.Name = "txtDevFund";
            this.txtDevFund.PasswordChar = '\0';
            this.txtDevFund.ReadOnly = true;
            this.txtDevFund.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDevFund.SelectedText = "";
            this.txtDevFund.SelectionLength = 0;
            this.txtDevFund.SelectionStart = 0;
            this.txtDevFund.ShortcutsEnabled = true;
            this.txtDevFund.Size = new System.Drawing.Size(201, 28);
            this.txtDevFund.TabIndex = 1143;
            this.txtDevFund.TabStop = false;
            this.txtDevFund.Text = "0.00";
            this.txtDevFund.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDevFund.UseSelectable = true;
            this.txtDevFund.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtDevFund.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblHaulerName
            // 
            this.lblHaulerName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblHaulerName.Location = new System.Drawing.Point(173, 381);
            this.lblHaulerName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHaulerName.Name = "lblHaulerName";
            this.lblHaulerName.Size = new System.Drawing.Size(225, 74);
            this.lblHaulerName.TabIndex = 1145;
            this.lblHaulerName.Text = "-";
            this.lblHaulerName.WrapToLine = true;
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblCustomerName.AutoSize = true;
            this.lblCustomerName.Location = new System.Drawing.Point(29, 418);
            this.lblCustomerName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new System.Drawing.Size(111, 20);
            this.lblCustomerName.TabIndex = 1146;
            this.lblCustomerName.Text = "Customer Name";
            this.lblCustomerName.UseCustomBackColor = true;
            this.lblCustomerName.UseCustomForeColor = true;
            this.lblCustomerName.Visible = false;
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtCustomerName.CustomButton.Image = null;
            this.txtCustomerName.CustomButton.Location = new System.Drawing.Point(201, 2);
            this.txtCustomerName.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtCustomerName.CustomButton.Name = "";
            this.txtCustomerName.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtCustomerName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtCustomerName.CustomButton.TabIndex = 1;
            this.txtCustomerName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtCustomerName.CustomButton.UseSelectable = true;
            this.txtCustomerName.CustomButton.Visible = false;
            this.txtCustomerName.Lines = new string[0];
            this.txtCustomerName.Location = new System.Drawing.Point(173, 415);
            this.txtCustomerName.Margin = new System.Windows.Forms.Padding(4);
            this.txtCustomerName.MaxLength = 150;
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.PasswordChar = '\0';
            this.txtCustomerName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCustomerName.SelectedText = "";
            this.txtCustomerName.SelectionLength = 0;
            this.txtCustomerName.SelectionStart = 0;
            this.txtCustomerName.ShortcutsEnabled = true;
            this.txtCustomerName.Size = new System.Drawing.Size(227, 28);
            this.txtCustomerName.TabIndex = 6;
            this.txtCustomerName.Tag = "0";
            this.txtCustomerName.UseSelectable = true;
            this.txtCustomerName.Visible = false;
            this.txtCustomerName.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtCustomerName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtCustomerName.Leave += new System.EventHandler(this.txtCustomerName_Leave);
            // 
            // metroLabel16
            // 
            this.metroLabel16.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel16.AutoSize = true;
            this.metroLabel16.Location = new System.Drawing.Point(409, 552);
            this.metroLabel16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel16.Name = "metroLabel16";
            this.metroLabel16.Size = new System.Drawing.Size(107, 20);
            this.metroLabel16.TabIndex = 1148;
            this.metroLabel16.Text = "Other Charges :";
            this.metroLabel16.UseCustomBackColor = true;
            this.metroLabel16.UseCustomForeColor = true;
            // 
            // txtOtherCharges
            // 
            this.txtOtherCharges.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtOtherCharges.CustomButton.Image = null;
            this.txtOtherCharges.CustomButton.Location = new System.Drawing.Point(175, 2);
            this.txtOtherCharges.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtOtherCharges.CustomButton.Name = "";
            this.txtOtherCharges.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtOtherCharges.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtOtherCharges.CustomButton.TabIndex = 1;
            this.txtOtherCharges.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtOtherCharges.CustomButton.UseSelectable = true;
            this.txtOtherCharges.CustomButton.Visible = false;
            this.txtOtherCharges.Lines = new string[] {
        "0.00"};
            this.txtOtherCharges.Location = new System.Drawing.Point(573, 550);
            this.txtOtherCharges.Margin = new System.Windows.Forms.Padding(4);
            this.txtOtherCharges.MaxLength = 10;
            this.txtOtherCharges.Name = "txtOtherCharges";
            this.txtOtherCharges.PasswordChar = '\0';
            this.txtOtherCharges.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOtherCharges.SelectedText = "";
            this.txtOtherCharges.SelectionLength = 0;
            this.txtOtherCharges.SelectionStart = 0;
            this.txtOtherCharges.ShortcutsEnabled = true;
            this.txtOtherCharges.Size = new System.Drawing.Size(201, 28);
            this.txtOtherCharges.TabIndex = 1149;
            this.txtOtherCharges.Text = "0.00";
            this.txtOtherCharges.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOtherCharges.UseSelectable = true;
            this.txtOtherCharges.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtOtherCharges.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel11
            // 
            this.metroLabel11.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel11.AutoSize = true;
            this.metroLabel11.Location = new System.Drawing.Point(410, 206);
            this.metroLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel11.Name = "metroLabel11";
            this.metroLabel11.Size = new System.Drawing.Size(38, 20);
            this.metroLabel11.TabIndex = 1150;
            this.metroLabel11.Text = "Bulk:";
            this.metroLabel11.UseCustomBackColor = true;
            this.metroLabel11.UseCustomForeColor = true;
            // 
            // chkBulk
            // 
            this.chkBulk.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkBulk.AutoSize = true;
            this.chkBulk.Location = new System.Drawing.Point(573, 209);
            this.chkBulk.Margin = new System.Windows.Forms.Padding(4);
            this.chkBulk.Name = "chkBulk";
            this.chkBulk.Size = new System.Drawing.Size(52, 17);
            this.chkBulk.TabIndex = 1151;
            this.chkBulk.Text = "       ";
            this.chkBulk.UseSelectable = true;
            this.chkBulk.CheckedChanged += new System.EventHandler(this.chkBulk_CheckedChanged);
            // 
            // frmWeightSlip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1111, 911);
            this.Controls.Add(this.chkBulk);
            this.Controls.Add(this.metroLabel11);
            this.Controls.Add(this.txtOtherCharges);
            this.Controls.Add(this.metroLabel16);
            this.Controls.Add(this.txtCustomerName);
            this.Controls.Add(this.lblCustomerName);
            this.Controls.Add(this.lblHaulerName);
            this.Controls.Add(this.metroLabel12);
            this.Controls.Add(this.txtDevFund);
            this.Controls.Add(this.pnlAccount);
            this.Controls.Add(this.metroLabel9);
            this.Controls.Add(this.metroLabel10);
            this.Controls.Add(this.txtHaulerID);
            this.Controls.Add(this.metroLabel8);
            this.Controls.Add(this.txtDiscount);
            this.Controls.Add(this.metroLabel7);
            this.Controls.Add(this.txtNetSales);
            this.Controls.Add(this.metroLabel6);
            this.Controls.Add(this.chkTisisi);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.lblPenFee);
            this.Controls.Add(this.txtPenFee);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.txtWsReference);
            this.Controls.Add(this.lblGweight);
            this.Controls.Add(this.txtNetWeight);
            this.Controls.Add(this.lblCommision);
            this.Controls.Add(this.txtCommision);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.txtGrossSales);
            this.Controls.Add(this.lblCost);
            this.Controls.Add(this.txtPricePerKilo);
            this.Controls.Add(this.lblPricePerHead);
            this.Controls.Add(this.txtPricePerHead);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.txtUnit);
            this.Controls.Add(this.lblWeigth);
            this.Controls.Add(this.txtGWeight);
            this.Controls.Add(this.lblHeads);
            this.Controls.Add(this.txtHeads);
            this.Controls.Add(this.lblTransNum);
            this.Controls.Add(this.lblReference);
            this.Controls.Add(this.cmblrType);
            this.Controls.Add(this.cmbBatch);
            this.Controls.Add(this.metroLabel24);
            this.Controls.Add(this.metroLabel23);
            this.Controls.Add(this.metroLabel22);
            this.Controls.Add(this.metroPanel2);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.metroLabel21);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.metroLabel14);
            this.Controls.Add(this.metroLabel15);
            this.Controls.Add(this.lblMemberName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblIRreference);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.cmbTranstype);
            this.Controls.Add(this.lblLrType);
            this.Controls.Add(this.txtMemberCode);
            this.Controls.Add(this.lblMemberCode);
            this.Controls.Add(this.metroLabel5);
            this.Controls.Add(this.metroLabel4);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmWeightSlip";
            this.Padding = new System.Windows.Forms.Padding(27, 74, 27, 25);
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Weight Slip";
            this.Load += new System.EventHandler(this.frmWeightSlip_Load);
            this.metroPanel2.ResumeLayout(false);
            this.pnlAccount.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroLabel metroLabel24;
        private MetroFramework.Controls.MetroLabel metroLabel23;
        private MetroFramework.Controls.MetroLabel metroLabel22;
        private MetroFramework.Controls.MetroPanel metroPanel2;
        private MetroFramework.Controls.MetroButton btnEdit;
        private MetroFramework.Controls.MetroButton btnPrint;
        private MetroFramework.Controls.MetroButton btnCancel;
        private MetroFramework.Controls.MetroButton btnPrev;
        private MetroFramework.Controls.MetroButton btnNext;
        private MetroFramework.Controls.MetroButton btnNew;
        private MetroFramework.Controls.MetroButton btnSave;
        private MetroFramework.Controls.MetroLabel metroLabel21;
        private MetroFramework.Controls.MetroTextBox txtRemarks;
        private MetroFramework.Controls.MetroLabel metroLabel14;
        private MetroFramework.Controls.MetroLabel metroLabel15;
        private MetroFramework.Controls.MetroLabel lblMemberName;
        private MetroFramework.Controls.MetroLabel lblName;
        private MetroFramework.Controls.MetroLabel lblIRreference;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private MetroFramework.Controls.MetroLabel lblStatus;
        private MetroFramework.Controls.MetroComboBox cmbTranstype;
        private MetroFramework.Controls.MetroLabel lblLrType;
        private MetroFramework.Controls.MetroTextBox txtMemberCode;
        private MetroFramework.Controls.MetroLabel lblMemberCode;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroComboBox cmblrType;
        private MetroFramework.Controls.MetroComboBox cmbBatch;
        private MetroFramework.Controls.MetroLabel lblReference;
        private MetroFramework.Controls.MetroLabel lblTransNum;
        private MetroFramework.Controls.MetroLabel lblGweight;
        private MetroFramework.Controls.MetroTextBox txtNetWeight;
        private MetroFramework.Controls.MetroLabel lblCommision;
        private MetroFramework.Controls.MetroTextBox txtCommision;
        private MetroFramework.Controls.MetroLabel lblAmount;
        private MetroFramework.Controls.MetroTextBox txtGrossSales;
        private MetroFramework.Controls.MetroLabel lblCost;
        private MetroFramework.Controls.MetroTextBox txtPricePerKilo;
        private MetroFramework.Controls.MetroLabel lblPricePerHead;
        private MetroFramework.Controls.MetroTextBox txtPricePerHead;
        private MetroFramework.Controls.MetroLabel lblUnit;
        private MetroFramework.Controls.MetroTextBox txtUnit;
        private MetroFramework.Controls.MetroLabel lblWeigth;
        private MetroFramework.Controls.MetroTextBox txtGWeight;
        private MetroFramework.Controls.MetroLabel lblHeads;
        private MetroFramework.Controls.MetroTextBox txtHeads;
        private System.Windows.Forms.Timer timer1;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox txtWsReference;
        private MetroFramework.Controls.MetroButton btnClose;
        private MetroFramework.Controls.MetroLabel lblPenFee;
        private MetroFramework.Controls.MetroTextBox txtPenFee;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroCheckBox chkTisisi;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroTextBox txtNetSales;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroTextBox txtDiscount;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private MetroFramework.Controls.MetroLabel metroLabel10;
        private MetroFramework.Controls.MetroTextBox txtHaulerID;
        private MetroFramework.Controls.MetroPanel pnlAccount;
        private MetroFramework.Controls.MetroLabel lblIntAfter;
        private MetroFramework.Controls.MetroLabel lblCreditBalance;
        private MetroFramework.Controls.MetroLabel lblPenRate;
        private MetroFramework.Controls.MetroLabel metroLabel26;
        private MetroFramework.Controls.MetroLabel metroLabel27;
        private MetroFramework.Controls.MetroLabel metroLabel28;
        private MetroFramework.Controls.MetroLabel lblWSAmount;
        private MetroFramework.Controls.MetroLabel lblPenaltyAccount;
        private MetroFramework.Controls.MetroLabel lblCreditLimit;
        private MetroFramework.Controls.MetroLabel metroLabel29;
        private MetroFramework.Controls.MetroLabel metroLabel30;
        private MetroFramework.Controls.MetroLabel metroLabel31;
        private MetroFramework.Controls.MetroLabel metroLabel12;
        private MetroFramework.Controls.MetroTextBox txtDevFund;
        private MetroFramework.Controls.MetroLabel lblHaulerName;
        private MetroFramework.Controls.MetroLabel lblWSTerm;
        private MetroFramework.Controls.MetroLabel metroLabel13;
        private MetroFramework.Controls.MetroLabel lblAccountNumber;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel lblInterestRate;
        private MetroFramework.Controls.MetroLabel metroLabel17;
        private MetroFramework.Controls.MetroLabel lblCustomerName;
        private MetroFramework.Controls.MetroTextBox txtCustomerName;
        private MetroFramework.Controls.MetroLabel metroLabel16;
        private MetroFramework.Controls.MetroTextBox txtOtherCharges;
        private MetroFramework.Controls.MetroLabel metroLabel11;
        private MetroFramework.Controls.MetroCheckBox chkBulk;
    }
}
