namespace GARVEREL.BELNEZO.Loans.Forms
{
    partial class frmLoanPayment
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.txtTransNum = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.txtStatus = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.txtReference = new MetroFramework.Controls.MetroTextBox();
            this.txtMemberId = new MetroFramework.Controls.MetroTextBox();
            this.txtName = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.cmdPaymentMeans = new MetroFramework.Controls.MetroButton();
            this.txtRemarks = new MetroFramework.Controls.MetroTextBox();
            this.txtTotal = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.txtCrossReference = new MetroFramework.Controls.MetroTextBox();
            this.dgvPayment = new MetroFramework.Controls.MetroGrid();
            this.accountCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accountName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.appliedAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.crossReference = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ptype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.txtBalance = new MetroFramework.Controls.MetroTextBox();
            this.txtAccountNum = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel11 = new MetroFramework.Controls.MetroLabel();
            this.txtLoanAmount = new MetroFramework.Controls.MetroTextBox();
            this.lbl = new MetroFramework.Controls.MetroLabel();
            this.txtTerms = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel12 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel13 = new MetroFramework.Controls.MetroLabel();
            this.txtPaidBy = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel14 = new MetroFramework.Controls.MetroLabel();
            this.txtOutstandingBalance = new MetroFramework.Controls.MetroTextBox();
            this.dtAppDate = new System.Windows.Forms.DateTimePicker();
            this.dtTransDate = new System.Windows.Forms.DateTimePicker();
            this.tblPayment = new MetroFramework.Controls.MetroTabControl();
            this.tbPayment = new MetroFramework.Controls.MetroTabPage();
            this.tbReleases = new MetroFramework.Controls.MetroTabPage();
            this.dgvReleases = new MetroFramework.Controls.MetroGrid();
            this.transDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reference = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.paidtodate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.balance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lrReference = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.principalToPay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panTabLocker = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPayment)).BeginInit();
            this.tblPayment.SuspendLayout();
            this.tbPayment.SuspendLayout();
            this.tbReleases.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReleases)).BeginInit();
            this.SuspendLayout();
            // 
            // metroLabel8
            // 
            this.metroLabel8.AutoSize = true;
            this.metroLabel8.Location = new System.Drawing.Point(402, 126);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(128, 19);
            this.metroLabel8.TabIndex = 36;
            this.metroLabel8.Text = "Transaction Number";
            // 
            // txtTransNum
            // 
            // 
            // 
            // 
            this.txtTransNum.CustomButton.Image = null;
            this.txtTransNum.CustomButton.Location = new System.Drawing.Point(85, 1);
            this.txtTransNum.CustomButton.Name = "";
            this.txtTransNum.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtTransNum.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtTransNum.CustomButton.TabIndex = 1;
            this.txtTransNum.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtTransNum.CustomButton.UseSelectable = true;
            this.txtTransNum.CustomButton.Visible = false;
            this.txtTransNum.Enabled = false;
            this.txtTransNum.Lines = new string[0];
            this.txtTransNum.Location = new System.Drawing.Point(536, 126);
            this.txtTransNum.MaxLength = 32767;
            this.txtTransNum.Name = "txtTransNum";
            this.txtTransNum.PasswordChar = '\0';
            this.txtTransNum.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTransNum.SelectedText = "";
            this.txtTransNum.SelectionLength = 0;
            this.txtTransNum.SelectionStart = 0;
            this.txtTransNum.ShortcutsEnabled = true;
            this.txtTransNum.Size = new System.Drawing.Size(107, 23);
            this.txtTransNum.TabIndex = 35;
            this.txtTransNum.UseSelectable = true;
            this.txtTransNum.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtTransNum.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtTransNum.TextChanged += new System.EventHandler(this.txtTransNum_TextChanged);
            // 
            // metroLabel7
            // 
            this.metroLabel7.AutoSize = true;
            this.metroLabel7.Location = new System.Drawing.Point(494, 93);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(36, 19);
            this.metroLabel7.TabIndex = 34;
            this.metroLabel7.Text = "Date";
            // 
            // txtStatus
            // 
            // 
            // 
            // 
            this.txtStatus.CustomButton.Image = null;
            this.txtStatus.CustomButton.Location = new System.Drawing.Point(85, 1);
            this.txtStatus.CustomButton.Name = "";
            this.txtStatus.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtStatus.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtStatus.CustomButton.TabIndex = 1;
            this.txtStatus.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtStatus.CustomButton.UseSelectable = true;
            this.txtStatus.CustomButton.Visible = false;
            this.txtStatus.Enabled = false;
            this.txtStatus.Lines = new string[0];
            this.txtStatus.Location = new System.Drawing.Point(536, 67);
            this.txtStatus.MaxLength = 32767;
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.PasswordChar = '\0';
            this.txtStatus.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtStatus.SelectedText = "";
            this.txtStatus.SelectionLength = 0;
            this.txtStatus.SelectionStart = 0;
            this.txtStatus.ShortcutsEnabled = true;
            this.txtStatus.Size = new System.Drawing.Size(107, 23);
            this.txtStatus.TabIndex = 33;
            this.txtStatus.UseSelectable = true;
            this.txtStatus.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtStatus.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new System.Drawing.Point(487, 64);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(43, 19);
            this.metroLabel6.TabIndex = 32;
            this.metroLabel6.Text = "Status";
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new System.Drawing.Point(26, 121);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(67, 19);
            this.metroLabel5.TabIndex = 31;
            this.metroLabel5.Text = "Reference";
            // 
            // txtReference
            // 
            // 
            // 
            // 
            this.txtReference.CustomButton.Image = null;
            this.txtReference.CustomButton.Location = new System.Drawing.Point(114, 1);
            this.txtReference.CustomButton.Name = "";
            this.txtReference.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtReference.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtReference.CustomButton.TabIndex = 1;
            this.txtReference.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtReference.CustomButton.UseSelectable = true;
            this.txtReference.CustomButton.Visible = false;
            this.txtReference.Enabled = false;
            this.txtReference.Lines = new string[0];
            this.txtReference.Location = new System.Drawing.Point(148, 121);
            this.txtReference.MaxLength = 32767;
            this.txtReference.Name = "txtReference";
            this.txtReference.PasswordChar = '\0';
            this.txtReference.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtReference.SelectedText = "";
            this.txtReference.SelectionLength = 0;
            this.txtReference.SelectionStart = 0;
            this.txtReference.ShortcutsEnabled = true;
            this.txtReference.Size = new System.Drawing.Size(136, 23);
            this.txtReference.TabIndex = 30;
            this.txtReference.UseSelectable = true;
            this.txtReference.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtReference.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtReference.Leave += new System.EventHandler(this.txtReference_Leave);
            // 
            // txtMemberId
            // 
            // 
            // 
            // 
            this.txtMemberId.CustomButton.Image = null;
            this.txtMemberId.CustomButton.Location = new System.Drawing.Point(114, 1);
            this.txtMemberId.CustomButton.Name = "";
            this.txtMemberId.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtMemberId.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtMemberId.CustomButton.TabIndex = 1;
            this.txtMemberId.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtMemberId.CustomButton.UseSelectable = true;
            this.txtMemberId.CustomButton.Visible = false;
            this.txtMemberId.Lines = new string[0];
            this.txtMemberId.Location = new System.Drawing.Point(148, 62);
            this.txtMemberId.MaxLength = 32767;
            this.txtMemberId.Name = "txtMemberId";
            this.txtMemberId.PasswordChar = '\0';
            this.txtMemberId.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMemberId.SelectedText = "";
            this.txtMemberId.SelectionLength = 0;
            this.txtMemberId.SelectionStart = 0;
            this.txtMemberId.ShortcutsEnabled = true;
            this.txtMemberId.Size = new System.Drawing.Size(136, 23);
            this.txtMemberId.TabIndex = 1;
            this.txtMemberId.UseSelectable = true;
            this.txtMemberId.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtMemberId.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtMemberId.Click += new System.EventHandler(this.txtMemberId_Click);
            this.txtMemberId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMemberId_KeyDown);
            this.txtMemberId.Leave += new System.EventHandler(this.txtMemberId_Leave);
            // 
            // txtName
            // 
            // 
            // 
            // 
            this.txtName.CustomButton.Image = null;
            this.txtName.CustomButton.Location = new System.Drawing.Point(292, 1);
            this.txtName.CustomButton.Name = "";
            this.txtName.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtName.CustomButton.TabIndex = 1;
            this.txtName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtName.CustomButton.UseSelectable = true;
            this.txtName.CustomButton.Visible = false;
            this.txtName.Enabled = false;
            this.txtName.Lines = new string[0];
            this.txtName.Location = new System.Drawing.Point(148, 91);
            this.txtName.MaxLength = 32767;
            this.txtName.Name = "txtName";
            this.txtName.PasswordChar = '\0';
            this.txtName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtName.SelectedText = "";
            this.txtName.SelectionLength = 0;
            this.txtName.SelectionStart = 0;
            this.txtName.ShortcutsEnabled = true;
            this.txtName.Size = new System.Drawing.Size(314, 23);
            this.txtName.TabIndex = 2;
            this.txtName.UseSelectable = true;
            this.txtName.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(26, 66);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(94, 19);
            this.metroLabel2.TabIndex = 28;
            this.metroLabel2.Text = "Code Number";
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(26, 91);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(45, 19);
            this.metroLabel3.TabIndex = 27;
            this.metroLabel3.Text = "Name";
            // 
            // cmdPaymentMeans
            // 
            this.cmdPaymentMeans.Location = new System.Drawing.Point(536, 494);
            this.cmdPaymentMeans.Name = "cmdPaymentMeans";
            this.cmdPaymentMeans.Size = new System.Drawing.Size(113, 23);
            this.cmdPaymentMeans.TabIndex = 8;
            this.cmdPaymentMeans.Text = "Payment Means";
            this.cmdPaymentMeans.UseSelectable = true;
            this.cmdPaymentMeans.Click += new System.EventHandler(this.cmdPaymentMeans_Click);
            // 
            // txtRemarks
            // 
            // 
            // 
            // 
            this.txtRemarks.CustomButton.Image = null;
            this.txtRemarks.CustomButton.Location = new System.Drawing.Point(205, 2);
            this.txtRemarks.CustomButton.Name = "";
            this.txtRemarks.CustomButton.Size = new System.Drawing.Size(53, 53);
            this.txtRemarks.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtRemarks.CustomButton.TabIndex = 1;
            this.txtRemarks.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtRemarks.CustomButton.UseSelectable = true;
            this.txtRemarks.CustomButton.Visible = false;
            this.txtRemarks.Lines = new string[0];
            this.txtRemarks.Location = new System.Drawing.Point(148, 419);
            this.txtRemarks.MaxLength = 32767;
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.PasswordChar = '\0';
            this.txtRemarks.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtRemarks.SelectedText = "";
            this.txtRemarks.SelectionLength = 0;
            this.txtRemarks.SelectionStart = 0;
            this.txtRemarks.ShortcutsEnabled = true;
            this.txtRemarks.Size = new System.Drawing.Size(261, 58);
            this.txtRemarks.TabIndex = 7;
            this.txtRemarks.UseSelectable = true;
            this.txtRemarks.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtRemarks.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtTotal
            // 
            // 
            // 
            // 
            this.txtTotal.CustomButton.Image = null;
            this.txtTotal.CustomButton.Location = new System.Drawing.Point(114, 1);
            this.txtTotal.CustomButton.Name = "";
            this.txtTotal.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtTotal.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtTotal.CustomButton.TabIndex = 1;
            this.txtTotal.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtTotal.CustomButton.UseSelectable = true;
            this.txtTotal.CustomButton.Visible = false;
            this.txtTotal.Lines = new string[] {
        "0"};
            this.txtTotal.Location = new System.Drawing.Point(148, 177);
            this.txtTotal.MaxLength = 32767;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.PasswordChar = '\0';
            this.txtTotal.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTotal.SelectedText = "";
            this.txtTotal.SelectionLength = 0;
            this.txtTotal.SelectionStart = 0;
            this.txtTotal.ShortcutsEnabled = true;
            this.txtTotal.Size = new System.Drawing.Size(136, 23);
            this.txtTotal.TabIndex = 42;
            this.txtTotal.Text = "0";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.UseSelectable = true;
            this.txtTotal.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtTotal.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtTotal.Click += new System.EventHandler(this.txtTotal_Click);
            this.txtTotal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTotal_KeyPress);
            this.txtTotal.Leave += new System.EventHandler(this.txtTotal_Leave);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(25, 181);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(60, 19);
            this.metroLabel1.TabIndex = 43;
            this.metroLabel1.Text = "Payment";
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(26, 150);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(88, 19);
            this.metroLabel4.TabIndex = 45;
            this.metroLabel4.Text = "Loan Account";
            // 
            // txtCrossReference
            // 
            // 
            // 
            // 
            this.txtCrossReference.CustomButton.Image = null;
            this.txtCrossReference.CustomButton.Location = new System.Drawing.Point(114, 1);
            this.txtCrossReference.CustomButton.Name = "";
            this.txtCrossReference.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtCrossReference.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtCrossReference.CustomButton.TabIndex = 1;
            this.txtCrossReference.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtCrossReference.CustomButton.UseSelectable = true;
            this.txtCrossReference.CustomButton.Visible = false;
            this.txtCrossReference.Lines = new string[0];
            this.txtCrossReference.Location = new System.Drawing.Point(148, 150);
            this.txtCrossReference.MaxLength = 32767;
            this.txtCrossReference.Name = "txtCrossReference";
            this.txtCrossReference.PasswordChar = '\0';
            this.txtCrossReference.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCrossReference.SelectedText = "";
            this.txtCrossReference.SelectionLength = 0;
            this.txtCrossReference.SelectionStart = 0;
            this.txtCrossReference.ShortcutsEnabled = true;
            this.txtCrossReference.Size = new System.Drawing.Size(136, 23);
            this.txtCrossReference.TabIndex = 3;
            this.txtCrossReference.UseSelectable = true;
            this.txtCrossReference.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtCrossReference.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtCrossReference.Leave += new System.EventHandler(this.txtCrossReference_Leave);
            // 
            // dgvPayment
            // 
            this.dgvPayment.AllowUserToOrderColumns = true;
            this.dgvPayment.AllowUserToResizeRows = false;
            this.dgvPayment.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPayment.BackgroundColor = System.Drawing.Color.White;
            this.dgvPayment.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPayment.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvPayment.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPayment.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPayment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPayment.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.accountCode,
            this.accountName,
            this.appliedAmount,
            this.crossReference,
            this.ptype});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPayment.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPayment.EnableHeadersVisualStyles = false;
            this.dgvPayment.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dgvPayment.GridColor = System.Drawing.Color.White;
            this.dgvPayment.Location = new System.Drawing.Point(3, 3);
            this.dgvPayment.Name = "dgvPayment";
            this.dgvPayment.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPayment.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPayment.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvPayment.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPayment.Size = new System.Drawing.Size(599, 110);
            this.dgvPayment.Style = MetroFramework.MetroColorStyle.Silver;
            this.dgvPayment.TabIndex = 46;
            this.dgvPayment.Theme = MetroFramework.MetroThemeStyle.Light;
            this.dgvPayment.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPayment_CellEndEdit);
            this.dgvPayment.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPayment_CellLeave);
            this.dgvPayment.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvPayment_RowsRemoved);
            // 
            // accountCode
            // 
            this.accountCode.HeaderText = "Account Code";
            this.accountCode.Name = "accountCode";
            this.accountCode.ReadOnly = true;
            // 
            // accountName
            // 
            this.accountName.HeaderText = "Account Name";
            this.accountName.Name = "accountName";
            this.accountName.ReadOnly = true;
            // 
            // appliedAmount
            // 
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.appliedAmount.DefaultCellStyle = dataGridViewCellStyle4;
            this.appliedAmount.HeaderText = "Amount";
            this.appliedAmount.Name = "appliedAmount";
            // 
            // crossReference
            // 
            this.crossReference.HeaderText = "Crossreference";
            this.crossReference.Name = "crossReference";
            this.crossReference.ReadOnly = true;
            // 
            // ptype
            // 
            this.ptype.HeaderText = "ptype";
            this.ptype.Name = "ptype";
            this.ptype.ReadOnly = true;
            this.ptype.Visible = false;
            // 
            // metroLabel9
            // 
            this.metroLabel9.AutoSize = true;
            this.metroLabel9.Location = new System.Drawing.Point(38, 426);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(59, 19);
            this.metroLabel9.TabIndex = 47;
            this.metroLabel9.Text = "Remarks";
            // 
            // metroLabel10
            // 
            this.metroLabel10.AutoSize = true;
            this.metroLabel10.Location = new System.Drawing.Point(463, 241);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(54, 19);
            this.metroLabel10.TabIndex = 49;
            this.metroLabel10.Text = "Balance";
            this.metroLabel10.Visible = false;
            // 
            // txtBalance
            // 
            // 
            // 
            // 
            this.txtBalance.CustomButton.Image = null;
            this.txtBalance.CustomButton.Location = new System.Drawing.Point(85, 1);
            this.txtBalance.CustomButton.Name = "";
            this.txtBalance.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtBalance.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtBalance.CustomButton.TabIndex = 1;
            this.txtBalance.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtBalance.CustomButton.UseSelectable = true;
            this.txtBalance.CustomButton.Visible = false;
            this.txtBalance.Enabled = false;
            this.txtBalance.Lines = new string[] {
        "0"};
            this.txtBalance.Location = new System.Drawing.Point(536, 237);
            this.txtBalance.MaxLength = 32767;
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.PasswordChar = '\0';
            this.txtBalance.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtBalance.SelectedText = "";
            this.txtBalance.SelectionLength = 0;
            this.txtBalance.SelectionStart = 0;
            this.txtBalance.ShortcutsEnabled = true;
            this.txtBalance.Size = new System.Drawing.Size(107, 23);
            this.txtBalance.TabIndex = 48;
            this.txtBalance.Text = "0";
            this.txtBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBalance.UseSelectable = true;
            this.txtBalance.Visible = false;
            this.txtBalance.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtBalance.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtBalance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBalance_KeyPress);
            // 
            // txtAccountNum
            // 
            // 
            // 
            // 
            this.txtAccountNum.CustomButton.Image = null;
            this.txtAccountNum.CustomButton.Location = new System.Drawing.Point(85, 1);
            this.txtAccountNum.CustomButton.Name = "";
            this.txtAccountNum.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtAccountNum.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtAccountNum.CustomButton.TabIndex = 1;
            this.txtAccountNum.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtAccountNum.CustomButton.UseSelectable = true;
            this.txtAccountNum.CustomButton.Visible = false;
            this.txtAccountNum.Lines = new string[0];
            this.txtAccountNum.Location = new System.Drawing.Point(536, 38);
            this.txtAccountNum.MaxLength = 32767;
            this.txtAccountNum.Name = "txtAccountNum";
            this.txtAccountNum.PasswordChar = '\0';
            this.txtAccountNum.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAccountNum.SelectedText = "";
            this.txtAccountNum.SelectionLength = 0;
            this.txtAccountNum.SelectionStart = 0;
            this.txtAccountNum.ShortcutsEnabled = true;
            this.txtAccountNum.Size = new System.Drawing.Size(107, 23);
            this.txtAccountNum.TabIndex = 50;
            this.txtAccountNum.UseSelectable = true;
            this.txtAccountNum.Visible = false;
            this.txtAccountNum.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtAccountNum.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel11
            // 
            this.metroLabel11.AutoSize = true;
            this.metroLabel11.Location = new System.Drawing.Point(26, 209);
            this.metroLabel11.Name = "metroLabel11";
            this.metroLabel11.Size = new System.Drawing.Size(119, 19);
            this.metroLabel11.TabIndex = 52;
            this.metroLabel11.Text = "Approved Amount";
            this.metroLabel11.Visible = false;
            // 
            // txtLoanAmount
            // 
            // 
            // 
            // 
            this.txtLoanAmount.CustomButton.Image = null;
            this.txtLoanAmount.CustomButton.Location = new System.Drawing.Point(114, 1);
            this.txtLoanAmount.CustomButton.Name = "";
            this.txtLoanAmount.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtLoanAmount.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtLoanAmount.CustomButton.TabIndex = 1;
            this.txtLoanAmount.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtLoanAmount.CustomButton.UseSelectable = true;
            this.txtLoanAmount.CustomButton.Visible = false;
            this.txtLoanAmount.Enabled = false;
            this.txtLoanAmount.Lines = new string[] {
        "0"};
            this.txtLoanAmount.Location = new System.Drawing.Point(148, 205);
            this.txtLoanAmount.MaxLength = 32767;
            this.txtLoanAmount.Name = "txtLoanAmount";
            this.txtLoanAmount.PasswordChar = '\0';
            this.txtLoanAmount.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLoanAmount.SelectedText = "";
            this.txtLoanAmount.SelectionLength = 0;
            this.txtLoanAmount.SelectionStart = 0;
            this.txtLoanAmount.ShortcutsEnabled = true;
            this.txtLoanAmount.Size = new System.Drawing.Size(136, 23);
            this.txtLoanAmount.TabIndex = 51;
            this.txtLoanAmount.Text = "0";
            this.txtLoanAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLoanAmount.UseSelectable = true;
            this.txtLoanAmount.Visible = false;
            this.txtLoanAmount.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtLoanAmount.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtLoanAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLoanAmount_KeyPress);
            this.txtLoanAmount.Leave += new System.EventHandler(this.txtLoanAmount_Leave);
            // 
            // lbl
            // 
            this.lbl.AutoSize = true;
            this.lbl.Location = new System.Drawing.Point(486, 187);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(45, 19);
            this.lbl.TabIndex = 54;
            this.lbl.Text = "Terms";
            this.lbl.Visible = false;
            // 
            // txtTerms
            // 
            // 
            // 
            // 
            this.txtTerms.CustomButton.Image = null;
            this.txtTerms.CustomButton.Location = new System.Drawing.Point(85, 1);
            this.txtTerms.CustomButton.Name = "";
            this.txtTerms.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtTerms.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtTerms.CustomButton.TabIndex = 1;
            this.txtTerms.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtTerms.CustomButton.UseSelectable = true;
            this.txtTerms.CustomButton.Visible = false;
            this.txtTerms.Enabled = false;
            this.txtTerms.Lines = new string[0];
            this.txtTerms.Location = new System.Drawing.Point(535, 182);
            this.txtTerms.MaxLength = 32767;
            this.txtTerms.Name = "txtTerms";
            this.txtTerms.PasswordChar = '\0';
            this.txtTerms.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTerms.SelectedText = "";
            this.txtTerms.SelectionLength = 0;
            this.txtTerms.SelectionStart = 0;
            this.txtTerms.ShortcutsEnabled = true;
            this.txtTerms.Size = new System.Drawing.Size(107, 23);
            this.txtTerms.TabIndex = 53;
            this.txtTerms.UseSelectable = true;
            this.txtTerms.Visible = false;
            this.txtTerms.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtTerms.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtTerms.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTerms_KeyPress);
            // 
            // metroLabel12
            // 
            this.metroLabel12.AutoSize = true;
            this.metroLabel12.Location = new System.Drawing.Point(425, 214);
            this.metroLabel12.Name = "metroLabel12";
            this.metroLabel12.Size = new System.Drawing.Size(106, 19);
            this.metroLabel12.TabIndex = 56;
            this.metroLabel12.Text = "Application Date";
            this.metroLabel12.Visible = false;
            // 
            // metroLabel13
            // 
            this.metroLabel13.AutoSize = true;
            this.metroLabel13.Location = new System.Drawing.Point(35, 394);
            this.metroLabel13.Name = "metroLabel13";
            this.metroLabel13.Size = new System.Drawing.Size(53, 19);
            this.metroLabel13.TabIndex = 57;
            this.metroLabel13.Text = "Paid By";
            // 
            // txtPaidBy
            // 
            // 
            // 
            // 
            this.txtPaidBy.CustomButton.Image = null;
            this.txtPaidBy.CustomButton.Location = new System.Drawing.Point(239, 1);
            this.txtPaidBy.CustomButton.Name = "";
            this.txtPaidBy.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtPaidBy.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtPaidBy.CustomButton.TabIndex = 1;
            this.txtPaidBy.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtPaidBy.CustomButton.UseSelectable = true;
            this.txtPaidBy.CustomButton.Visible = false;
            this.txtPaidBy.Lines = new string[0];
            this.txtPaidBy.Location = new System.Drawing.Point(148, 390);
            this.txtPaidBy.MaxLength = 32767;
            this.txtPaidBy.Name = "txtPaidBy";
            this.txtPaidBy.PasswordChar = '\0';
            this.txtPaidBy.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPaidBy.SelectedText = "";
            this.txtPaidBy.SelectionLength = 0;
            this.txtPaidBy.SelectionStart = 0;
            this.txtPaidBy.ShortcutsEnabled = true;
            this.txtPaidBy.Size = new System.Drawing.Size(261, 23);
            this.txtPaidBy.TabIndex = 6;
            this.txtPaidBy.UseSelectable = true;
            this.txtPaidBy.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtPaidBy.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel14
            // 
            this.metroLabel14.AutoSize = true;
            this.metroLabel14.Location = new System.Drawing.Point(401, 158);
            this.metroLabel14.Name = "metroLabel14";
            this.metroLabel14.Size = new System.Drawing.Size(129, 19);
            this.metroLabel14.TabIndex = 64;
            this.metroLabel14.Text = "Outstanding Balance";
            // 
            // txtOutstandingBalance
            // 
            // 
            // 
            // 
            this.txtOutstandingBalance.CustomButton.Image = null;
            this.txtOutstandingBalance.CustomButton.Location = new System.Drawing.Point(85, 1);
            this.txtOutstandingBalance.CustomButton.Name = "";
            this.txtOutstandingBalance.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtOutstandingBalance.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtOutstandingBalance.CustomButton.TabIndex = 1;
            this.txtOutstandingBalance.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtOutstandingBalance.CustomButton.UseSelectable = true;
            this.txtOutstandingBalance.CustomButton.Visible = false;
            this.txtOutstandingBalance.Enabled = false;
            this.txtOutstandingBalance.Lines = new string[] {
        "0"};
            this.txtOutstandingBalance.Location = new System.Drawing.Point(536, 155);
            this.txtOutstandingBalance.MaxLength = 32767;
            this.txtOutstandingBalance.Name = "txtOutstandingBalance";
            this.txtOutstandingBalance.PasswordChar = '\0';
            this.txtOutstandingBalance.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOutstandingBalance.SelectedText = "";
            this.txtOutstandingBalance.SelectionLength = 0;
            this.txtOutstandingBalance.SelectionStart = 0;
            this.txtOutstandingBalance.ShortcutsEnabled = true;
            this.txtOutstandingBalance.Size = new System.Drawing.Size(107, 23);
            this.txtOutstandingBalance.TabIndex = 63;
            this.txtOutstandingBalance.Text = "0";
            this.txtOutstandingBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOutstandingBalance.UseSelectable = true;
            this.txtOutstandingBalance.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtOutstandingBalance.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // dtAppDate
            // 
            this.dtAppDate.Enabled = false;
            this.dtAppDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtAppDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtAppDate.Location = new System.Drawing.Point(534, 209);
            this.dtAppDate.Name = "dtAppDate";
            this.dtAppDate.Size = new System.Drawing.Size(108, 24);
            this.dtAppDate.TabIndex = 65;
            this.dtAppDate.Visible = false;
            // 
            // dtTransDate
            // 
            this.dtTransDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtTransDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtTransDate.Location = new System.Drawing.Point(535, 96);
            this.dtTransDate.Name = "dtTransDate";
            this.dtTransDate.Size = new System.Drawing.Size(108, 24);
            this.dtTransDate.TabIndex = 4;
            this.dtTransDate.ValueChanged += new System.EventHandler(this.dtTransDate_ValueChanged);
            this.dtTransDate.Leave += new System.EventHandler(this.dtTransDate_Leave);
            // 
            // tblPayment
            // 
            this.tblPayment.Controls.Add(this.tbPayment);
            this.tblPayment.Controls.Add(this.tbReleases);
            this.tblPayment.Location = new System.Drawing.Point(31, 206);
            this.tblPayment.Name = "tblPayment";
            this.tblPayment.SelectedIndex = 0;
            this.tblPayment.ShowToolTips = true;
            this.tblPayment.Size = new System.Drawing.Size(613, 173);
            this.tblPayment.Style = MetroFramework.MetroColorStyle.Green;
            this.tblPayment.TabIndex = 66;
            this.tblPayment.UseSelectable = true;
            // 
            // tbPayment
            // 
            this.tbPayment.BackColor = System.Drawing.SystemColors.Control;
            this.tbPayment.Controls.Add(this.dgvPayment);
            this.tbPayment.HorizontalScrollbarBarColor = true;
            this.tbPayment.HorizontalScrollbarHighlightOnWheel = false;
            this.tbPayment.HorizontalScrollbarSize = 10;
            this.tbPayment.Location = new System.Drawing.Point(4, 38);
            this.tbPayment.Name = "tbPayment";
            this.tbPayment.Size = new System.Drawing.Size(605, 131);
            this.tbPayment.TabIndex = 0;
            this.tbPayment.Text = "Payment";
            this.tbPayment.VerticalScrollbarBarColor = true;
            this.tbPayment.VerticalScrollbarHighlightOnWheel = false;
            this.tbPayment.VerticalScrollbarSize = 10;
            // 
            // tbReleases
            // 
            this.tbReleases.Controls.Add(this.dgvReleases);
            this.tbReleases.HorizontalScrollbarBarColor = true;
            this.tbReleases.HorizontalScrollbarHighlightOnWheel = false;
            this.tbReleases.HorizontalScrollbarSize = 10;
            this.tbReleases.Location = new System.Drawing.Point(4, 38);
            this.tbReleases.Name = "tbReleases";
            this.tbReleases.Size = new System.Drawing.Size(605, 131);
            this.tbReleases.TabIndex = 1;
            this.tbReleases.Text = "Releases";
            this.tbReleases.VerticalScrollbarBarColor = true;
            this.tbReleases.VerticalScrollbarHighlightOnWheel = false;
            this.tbReleases.VerticalScrollbarSize = 10;
            // 
            // dgvReleases
            // 
            this.dgvReleases.AllowUserToDeleteRows = false;
            this.dgvReleases.AllowUserToOrderColumns = true;
            this.dgvReleases.AllowUserToResizeRows = false;
            this.dgvReleases.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvReleases.BackgroundColor = System.Drawing.Color.White;
            this.dgvReleases.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvReleases.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvReleases.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvReleases.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvReleases.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReleases.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.transDate,
            this.reference,
            this.amount,
            this.paidtodate,
            this.balance,
            this.lrReference,
            this.principalToPay,
            this.type});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReleases.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvReleases.EnableHeadersVisualStyles = false;
            this.dgvReleases.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dgvReleases.GridColor = System.Drawing.Color.White;
            this.dgvReleases.Location = new System.Drawing.Point(3, 3);
            this.dgvReleases.Name = "dgvReleases";
            this.dgvReleases.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvReleases.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvReleases.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvReleases.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReleases.Size = new System.Drawing.Size(599, 110);
            this.dgvReleases.Style = MetroFramework.MetroColorStyle.Silver;
            this.dgvReleases.TabIndex = 47;
            this.dgvReleases.Theme = MetroFramework.MetroThemeStyle.Light;
            // 
            // transDate
            // 
            this.transDate.HeaderText = "Transaction Date";
            this.transDate.Name = "transDate";
            this.transDate.ReadOnly = true;
            // 
            // reference
            // 
            this.reference.HeaderText = "Reference";
            this.reference.Name = "reference";
            this.reference.ReadOnly = true;
            // 
            // amount
            // 
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.amount.DefaultCellStyle = dataGridViewCellStyle8;
            this.amount.HeaderText = "Amount";
            this.amount.Name = "amount";
            this.amount.ReadOnly = true;
            // 
            // paidtodate
            // 
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.paidtodate.DefaultCellStyle = dataGridViewCellStyle9;
            this.paidtodate.HeaderText = "Paid to Date";
            this.paidtodate.Name = "paidtodate";
            this.paidtodate.ReadOnly = true;
            // 
            // balance
            // 
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.balance.DefaultCellStyle = dataGridViewCellStyle10;
            this.balance.HeaderText = "Balance";
            this.balance.Name = "balance";
            this.balance.ReadOnly = true;
            this.balance.Visible = false;
            // 
            // lrReference
            // 
            this.lrReference.HeaderText = "LR Reference";
            this.lrReference.Name = "lrReference";
            this.lrReference.ReadOnly = true;
            this.lrReference.Visible = false;
            // 
            // principalToPay
            // 
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = "0";
            this.principalToPay.DefaultCellStyle = dataGridViewCellStyle11;
            this.principalToPay.HeaderText = "Principal to Pay";
            this.principalToPay.Name = "principalToPay";
            this.principalToPay.ReadOnly = true;
            // 
            // type
            // 
            this.type.HeaderText = "Type";
            this.type.Name = "type";
            this.type.ReadOnly = true;
            this.type.Visible = false;
            // 
            // panTabLocker
            // 
            this.panTabLocker.Location = new System.Drawing.Point(11, 247);
            this.panTabLocker.Name = "panTabLocker";
            this.panTabLocker.Size = new System.Drawing.Size(21, 18);
            this.panTabLocker.TabIndex = 79;
            this.panTabLocker.Visible = false;
            // 
            // frmLoanPayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(667, 534);
            this.Controls.Add(this.panTabLocker);
            this.Controls.Add(this.tblPayment);
            this.Controls.Add(this.dtTransDate);
            this.Controls.Add(this.dtAppDate);
            this.Controls.Add(this.metroLabel14);
            this.Controls.Add(this.txtOutstandingBalance);
            this.Controls.Add(this.txtPaidBy);
            this.Controls.Add(this.metroLabel13);
            this.Controls.Add(this.metroLabel12);
            this.Controls.Add(this.lbl);
            this.Controls.Add(this.txtTerms);
            this.Controls.Add(this.metroLabel11);
            this.Controls.Add(this.txtLoanAmount);
            this.Controls.Add(this.txtAccountNum);
            this.Controls.Add(this.metroLabel9);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.txtCrossReference);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.cmdPaymentMeans);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.metroLabel8);
            this.Controls.Add(this.txtTransNum);
            this.Controls.Add(this.metroLabel7);
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.metroLabel6);
            this.Controls.Add(this.metroLabel5);
            this.Controls.Add(this.txtReference);
            this.Controls.Add(this.txtMemberId);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.metroLabel10);
            this.Controls.Add(this.txtBalance);
            this.Name = "frmLoanPayment";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Loan Payment";
            this.Load += new System.EventHandler(this.frmLoanPayment_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPayment)).EndInit();
            this.tblPayment.ResumeLayout(false);
            this.tbPayment.ResumeLayout(false);
            this.tbReleases.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReleases)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroTextBox txtTransNum;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroTextBox txtStatus;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroTextBox txtReference;
        private MetroFramework.Controls.MetroTextBox txtMemberId;
        private MetroFramework.Controls.MetroTextBox txtName;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroButton cmdPaymentMeans;
        private MetroFramework.Controls.MetroTextBox txtRemarks;
        private MetroFramework.Controls.MetroTextBox txtTotal;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroTextBox txtCrossReference;
        private MetroFramework.Controls.MetroGrid dgvPayment;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private MetroFramework.Controls.MetroLabel metroLabel10;
        private MetroFramework.Controls.MetroTextBox txtBalance;
        private MetroFramework.Controls.MetroTextBox txtAccountNum;
        private MetroFramework.Controls.MetroLabel metroLabel11;
        private MetroFramework.Controls.MetroTextBox txtLoanAmount;
        private MetroFramework.Controls.MetroLabel lbl;
        private MetroFramework.Controls.MetroTextBox txtTerms;
        private MetroFramework.Controls.MetroLabel metroLabel12;
        private MetroFramework.Controls.MetroLabel metroLabel13;
        private MetroFramework.Controls.MetroTextBox txtPaidBy;
        private MetroFramework.Controls.MetroLabel metroLabel14;
        private MetroFramework.Controls.MetroTextBox txtOutstandingBalance;
        private System.Windows.Forms.DateTimePicker dtAppDate;
        private System.Windows.Forms.DateTimePicker dtTransDate;
        private MetroFramework.Controls.MetroTabControl tblPayment;
        private MetroFramework.Controls.MetroTabPage tbPayment;
        private MetroFramework.Controls.MetroTabPage tbReleases;
        private MetroFramework.Controls.MetroGrid dgvReleases;
        private System.Windows.Forms.DataGridViewTextBoxColumn transDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn reference;
        private System.Windows.Forms.DataGridViewTextBoxColumn amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn paidtodate;
        private System.Windows.Forms.DataGridViewTextBoxColumn balance;
        private System.Windows.Forms.DataGridViewTextBoxColumn lrReference;
        private System.Windows.Forms.DataGridViewTextBoxColumn principalToPay;
        private System.Windows.Forms.DataGridViewTextBoxColumn type;
        private System.Windows.Forms.Panel panTabLocker;
        private System.Windows.Forms.DataGridViewTextBoxColumn accountCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn accountName;
        private System.Windows.Forms.DataGridViewTextBoxColumn appliedAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn crossReference;
        private System.Windows.Forms.DataGridViewTextBoxColumn ptype;
    }
}
