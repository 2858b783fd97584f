namespace GARVEREL.Sales.POS.Forms
{
    partial class frmInvoiceBrowser
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MetroFramework.Controls.MetroButton cmdSelect;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroTextBox txtMemberId;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox txtName;
        private MetroFramework.Controls.MetroLabel PaymentType;
        private MetroFramework.Controls.MetroComboBox cmbTransaction;
        private MetroFramework.Controls.MetroButton cmdFind;
        private MetroFramework.Controls.MetroPanel pnlAccount;
        private MetroFramework.Controls.MetroLabel lblPenAfter;
        private MetroFramework.Controls.MetroLabel metroLabel12;
        private MetroFramework.Controls.MetroLabel lblIntAfter;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private MetroFramework.Controls.MetroLabel lblIntRate;
        private MetroFramework.Controls.MetroLabel lblPenRate;
        private MetroFramework.Controls.MetroLabel metroLabel10;
        private MetroFramework.Controls.MetroLabel metroLabel11;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel lblInterestAccount;
        private MetroFramework.Controls.MetroLabel lblPenaltyAccount;
        private MetroFramework.Controls.MetroLabel lblPrincipalAccount;
        private MetroFramework.Controls.MetroLabel metroLabel16;
        private MetroFramework.Controls.MetroLabel metroLabel15;
        private MetroFramework.Controls.MetroLabel metroLabel14;
        private System.Windows.Forms.DateTimePicker dtTransDate;
        private MetroFramework.Controls.MetroLabel lblInterestBalance;
        private MetroFramework.Controls.MetroGrid dgvPayment;
        private MetroFramework.Controls.MetroTextBox txtPrincipalPayment;
        private MetroFramework.Controls.MetroLabel lblPrincipalBalance;
        private MetroFramework.Controls.MetroLabel metroLabel17;
        private MetroFramework.Controls.MetroLabel lblAmountDue;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel lblTotal;
        private MetroFramework.Controls.MetroTextBox txtTotal;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroLabel lblInterest;
        private MetroFramework.Controls.MetroTextBox txtInterestPayment;
        private System.Windows.Forms.DataGridViewCheckBoxColumn check;
        private System.Windows.Forms.DataGridViewTextBoxColumn transDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn reference;
        private System.Windows.Forms.DataGridViewTextBoxColumn amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn paidToDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn balance;
        private System.Windows.Forms.DataGridViewTextBoxColumn appliedAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn accountCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn accountName;
        private System.Windows.Forms.DataGridViewTextBoxColumn intcomputed;
        private System.Windows.Forms.DataGridViewTextBoxColumn refTransType;
        private MetroFramework.Controls.MetroLabel lblTerms;
        private MetroFramework.Controls.MetroLabel metroLabel13;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroComboBox cmbAccountNumber;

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
            this.cmdSelect = new MetroFramework.Controls.MetroButton();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.txtMemberId = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.txtName = new MetroFramework.Controls.MetroTextBox();
            this.PaymentType = new MetroFramework.Controls.MetroLabel();
            this.cmbTransaction = new MetroFramework.Controls.MetroComboBox();
            this.cmdFind = new MetroFramework.Controls.MetroButton();
            this.pnlAccount = new MetroFramework.Controls.MetroPanel();
            this.lblTerms = new MetroFramework.Controls.MetroLabel();
            this.metroLabel13 = new MetroFramework.Controls.MetroLabel();
            this.lblPenAfter = new MetroFramework.Controls.MetroLabel();
            this.metroLabel12 = new MetroFramework.Controls.MetroLabel();
            this.lblIntAfter = new MetroFramework.Controls.MetroLabel();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.lblIntRate = new MetroFramework.Controls.MetroLabel();
            this.lblPenRate = new MetroFramework.Controls.MetroLabel();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel11 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.lblInterestAccount = new MetroFramework.Controls.MetroLabel();
            this.lblPenaltyAccount = new MetroFramework.Controls.MetroLabel();
            this.lblPrincipalAccount = new MetroFramework.Controls.MetroLabel();
            this.metroLabel16 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel15 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel14 = new MetroFramework.Controls.MetroLabel();
            this.dtTransDate = new System.Windows.Forms.DateTimePicker();
            this.lblInterestBalance = new MetroFramework.Controls.MetroLabel();
            this.dgvPayment = new MetroFramework.Controls.MetroGrid();
            this.check = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.transDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reference = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.paidToDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.balance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.appliedAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accountCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accountName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.intcomputed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.refTransType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtPrincipalPayment = new MetroFramework.Controls.MetroTextBox();
            this.lblPrincipalBalance = new MetroFramework.Controls.MetroLabel();
            this.metroLabel17 = new MetroFramework.Controls.MetroLabel();
            this.lblAmountDue = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.lblTotal = new MetroFramework.Controls.MetroLabel();
            this.txtTotal = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.lblInterest = new MetroFramework.Controls.MetroLabel();
            this.txtInterestPayment = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.cmbAccountNumber = new MetroFramework.Controls.MetroComboBox();
            this.pnlAccount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPayment)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdSelect
            // 
            this.cmdSelect.Location = new System.Drawing.Point(864, 517);
            this.cmdSelect.Margin = new System.Windows.Forms.Padding(4);
            this.cmdSelect.Name = "cmdSelect";
            this.cmdSelect.Size = new System.Drawing.Size(100, 28);
            this.cmdSelect.TabIndex = 6;
            this.cmdSelect.Text = "Select";
            this.cmdSelect.UseSelectable = true;
            this.cmdSelect.Click += new System.EventHandler(this.cmdSelect_Click);
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new System.Drawing.Point(39, 78);
            this.metroLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(98, 20);
            this.metroLabel5.TabIndex = 31;
            this.metroLabel5.Text = "Code Number";
            // 
            // txtMemberId
            // 
            // 
            // 
            // 
            this.txtMemberId.CustomButton.Image = null;
            this.txtMemberId.CustomButton.Location = new System.Drawing.Point(155, 2);
            this.txtMemberId.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtMemberId.CustomButton.Name = "";
            this.txtMemberId.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtMemberId.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtMemberId.CustomButton.TabIndex = 1;
            this.txtMemberId.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtMemberId.CustomButton.UseSelectable = true;
            this.txtMemberId.CustomButton.Visible = false;
            this.txtMemberId.Lines = new string[0];
            this.txtMemberId.Location = new System.Drawing.Point(191, 78);
            this.txtMemberId.Margin = new System.Windows.Forms.Padding(4);
            this.txtMemberId.MaxLength = 32767;
            this.txtMemberId.Name = "txtMemberId";
            this.txtMemberId.PasswordChar = '\0';
            this.txtMemberId.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMemberId.SelectedText = "";
            this.txtMemberId.SelectionLength = 0;
            this.txtMemberId.SelectionStart = 0;
            this.txtMemberId.ShortcutsEnabled = true;
            this.txtMemberId.Size = new System.Drawing.Size(181, 28);
            this.txtMemberId.TabIndex = 30;
            this.txtMemberId.UseSelectable = true;
            this.txtMemberId.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtMemberId.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtMemberId.Leave += new System.EventHandler(this.txtMemberID_Leave);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(39, 113);
            this.metroLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(47, 20);
            this.metroLabel1.TabIndex = 33;
            this.metroLabel1.Text = "Name";
            // 
            // txtName
            // 
            // 
            // 
            // 
            this.txtName.CustomButton.Image = null;
            this.txtName.CustomButton.Location = new System.Drawing.Point(349, 2);
            this.txtName.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtName.CustomButton.Name = "";
            this.txtName.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtName.CustomButton.TabIndex = 1;
            this.txtName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtName.CustomButton.UseSelectable = true;
            this.txtName.CustomButton.Visible = false;
            this.txtName.Enabled = false;
            this.txtName.Lines = new string[0];
            this.txtName.Location = new System.Drawing.Point(191, 113);
            this.txtName.Margin = new System.Windows.Forms.Padding(4);
            this.txtName.MaxLength = 32767;
            this.txtName.Name = "txtName";
            this.txtName.PasswordChar = '\0';
            this.txtName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtName.SelectedText = "";
            this.txtName.SelectionLength = 0;
            this.txtName.SelectionStart = 0;
            this.txtName.ShortcutsEnabled = true;
            this.txtName.Size = new System.Drawing.Size(375, 28);
            this.txtName.TabIndex = 32;
            this.txtName.UseSelectable = true;
            this.txtName.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // PaymentType
            // 
            this.PaymentType.AutoSize = true;
            this.PaymentType.Location = new System.Drawing.Point(41, 157);
            this.PaymentType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.PaymentType.Name = "PaymentType";
            this.PaymentType.Size = new System.Drawing.Size(78, 20);
            this.PaymentType.TabIndex = 40;
            this.PaymentType.Text = "Transaction";
            // 
            // cmbTransaction
            // 
            this.cmbTransaction.AutoCompleteCustomSource.AddRange(new string[] {
            "Accounts Receivable",
            "Others"});
            this.cmbTransaction.Enabled = false;
            this.cmbTransaction.FormattingEnabled = true;
            this.cmbTransaction.ItemHeight = 24;
            this.cmbTransaction.Items.AddRange(new object[] {
            "CHARGE INVOICE",
            "LOAN",
            "SAVINGS"});
            this.cmbTransaction.Location = new System.Drawing.Point(191, 149);
            this.cmbTransaction.Margin = new System.Windows.Forms.Padding(4);
            this.cmbTransaction.Name = "cmbTransaction";
            this.cmbTransaction.Size = new System.Drawing.Size(223, 30);
            this.cmbTransaction.TabIndex = 39;
            this.cmbTransaction.UseSelectable = true;
            this.cmbTransaction.Leave += new System.EventHandler(this.cmbTransaction_Leave);
            // 
            // cmdFind
            // 
            this.cmdFind.Location = new System.Drawing.Point(422, 149);
            this.cmdFind.Margin = new System.Windows.Forms.Padding(4);
            this.cmdFind.Name = "cmdFind";
            this.cmdFind.Size = new System.Drawing.Size(44, 36);
            this.cmdFind.TabIndex = 41;
            this.cmdFind.Text = "Find";
            this.cmdFind.UseSelectable = true;
            this.cmdFind.Visible = false;
            this.cmdFind.Click += new System.EventHandler(this.cmdFind_Click);
            // 
            // pnlAccount
            // 
            this.pnlAccount.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.pnlAccount.Controls.Add(this.lblTerms);
            this.pnlAccount.Controls.Add(this.metroLabel13);
            this.pnlAccount.Controls.Add(this.lblPenAfter);
            this.pnlAccount.Controls.Add(this.metroLabel12);
            this.pnlAccount.Controls.Add(this.lblIntAfter);
            this.pnlAccount.Controls.Add(this.metroLabel9);
            this.pnlAccount.Controls.Add(this.lblIntRate);
            this.pnlAccount.Controls.Add(this.lblPenRate);
            this.pnlAccount.Controls.Add(this.metroLabel10);
            this.pnlAccount.Controls.Add(this.metroLabel11);
            this.pnlAccount.Controls.Add(this.metroLabel2);
            this.pnlAccount.Controls.Add(this.lblInterestAccount);
            this.pnlAccount.Controls.Add(this.lblPenaltyAccount);
            this.pnlAccount.Controls.Add(this.lblPrincipalAccount);
            this.pnlAccount.Controls.Add(this.metroLabel16);
            this.pnlAccount.Controls.Add(this.metroLabel15);
            this.pnlAccount.Controls.Add(this.metroLabel14);
            this.pnlAccount.HorizontalScrollbarBarColor = true;
            this.pnlAccount.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlAccount.HorizontalScrollbarSize = 12;
            this.pnlAccount.Location = new System.Drawing.Point(603, 171);
            this.pnlAccount.Margin = new System.Windows.Forms.Padding(4);
            this.pnlAccount.Name = "pnlAccount";
            this.pnlAccount.Size = new System.Drawing.Size(335, 136);
            this.pnlAccount.TabIndex = 82;
            this.pnlAccount.UseCustomBackColor = true;
            this.pnlAccount.VerticalScrollbarBarColor = true;
            this.pnlAccount.VerticalScrollbarHighlightOnWheel = false;
            this.pnlAccount.VerticalScrollbarSize = 13;
            // 
            // lblTerms
            // 
            this.lblTerms.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblTerms.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblTerms.Location = new System.Drawing.Point(179, 110);
            this.lblTerms.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTerms.Name = "lblTerms";
            this.lblTerms.Size = new System.Drawing.Size(160, 23);
            this.lblTerms.TabIndex = 81;
            this.lblTerms.Text = "0.00";
            this.lblTerms.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTerms.UseCustomBackColor = true;
            // 
            // metroLabel13
            // 
            this.metroLabel13.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel13.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel13.ForeColor = System.Drawing.Color.DarkGreen;
            this.metroLabel13.Location = new System.Drawing.Point(9, 109);
            this.metroLabel13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel13.Name = "metroLabel13";
            this.metroLabel13.Size = new System.Drawing.Size(148, 23);
            this.metroLabel13.TabIndex = 80;
            this.metroLabel13.Text = "Terms";
            this.metroLabel13.UseCustomBackColor = true;
            this.metroLabel13.UseCustomForeColor = true;
            // 
            // lblPenAfter
            // 
            this.lblPenAfter.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblPenAfter.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblPenAfter.Location = new System.Drawing.Point(179, 198);
            this.lblPenAfter.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPenAfter.Name = "lblPenAfter";
            this.lblPenAfter.Size = new System.Drawing.Size(160, 23);
            this.lblPenAfter.TabIndex = 79;
            this.lblPenAfter.Text = "0.00";
            this.lblPenAfter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPenAfter.UseCustomBackColor = true;
            // 
            // metroLabel12
            // 
            this.metroLabel12.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel12.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel12.ForeColor = System.Drawing.Color.DarkGreen;
            this.metroLabel12.Location = new System.Drawing.Point(23, 199);
            this.metroLabel12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel12.Name = "metroLabel12";
            this.metroLabel12.Size = new System.Drawing.Size(153, 23);
            this.metroLabel12.TabIndex = 78;
            this.metroLabel12.Text = "Penalty After";
            this.metroLabel12.UseCustomBackColor = true;
            this.metroLabel12.UseCustomForeColor = true;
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
            // metroLabel9
            // 
            this.metroLabel9.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel9.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel9.ForeColor = System.Drawing.Color.DarkGreen;
            this.metroLabel9.Location = new System.Drawing.Point(23, 198);
            this.metroLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(148, 23);
            this.metroLabel9.TabIndex = 76;
            this.metroLabel9.Text = "Interest After";
            this.metroLabel9.UseCustomBackColor = true;
            this.metroLabel9.UseCustomForeColor = true;
            // 
            // lblIntRate
            // 
            this.lblIntRate.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblIntRate.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblIntRate.Location = new System.Drawing.Point(179, 83);
            this.lblIntRate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIntRate.Name = "lblIntRate";
            this.lblIntRate.Size = new System.Drawing.Size(160, 23);
            this.lblIntRate.TabIndex = 75;
            this.lblIntRate.Text = "0.00";
            this.lblIntRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblIntRate.UseCustomBackColor = true;
            // 
            // lblPenRate
            // 
            this.lblPenRate.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblPenRate.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblPenRate.Location = new System.Drawing.Point(175, 162);
            this.lblPenRate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPenRate.Name = "lblPenRate";
            this.lblPenRate.Size = new System.Drawing.Size(160, 23);
            this.lblPenRate.TabIndex = 74;
            this.lblPenRate.Text = "0.00";
            this.lblPenRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPenRate.UseCustomBackColor = true;
            // 
            // metroLabel10
            // 
            this.metroLabel10.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel10.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel10.ForeColor = System.Drawing.Color.DarkGreen;
            this.metroLabel10.Location = new System.Drawing.Point(9, 83);
            this.metroLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(148, 23);
            this.metroLabel10.TabIndex = 73;
            this.metroLabel10.Text = "Interest Rate";
            this.metroLabel10.UseCustomBackColor = true;
            this.metroLabel10.UseCustomForeColor = true;
            // 
            // metroLabel11
            // 
            this.metroLabel11.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel11.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel11.ForeColor = System.Drawing.Color.DarkGreen;
            this.metroLabel11.Location = new System.Drawing.Point(23, 162);
            this.metroLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel11.Name = "metroLabel11";
            this.metroLabel11.Size = new System.Drawing.Size(153, 23);
            this.metroLabel11.TabIndex = 72;
            this.metroLabel11.Text = "Penalty Rate";
            this.metroLabel11.UseCustomBackColor = true;
            this.metroLabel11.UseCustomForeColor = true;
            // 
            // metroLabel2
            // 
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel2.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel2.Location = new System.Drawing.Point(9, 5);
            this.metroLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(208, 23);
            this.metroLabel2.TabIndex = 59;
            this.metroLabel2.Text = "Accounts and rates";
            this.metroLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroLabel2.UseCustomBackColor = true;
            // 
            // lblInterestAccount
            // 
            this.lblInterestAccount.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblInterestAccount.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblInterestAccount.Location = new System.Drawing.Point(179, 55);
            this.lblInterestAccount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblInterestAccount.Name = "lblInterestAccount";
            this.lblInterestAccount.Size = new System.Drawing.Size(160, 23);
            this.lblInterestAccount.TabIndex = 71;
            this.lblInterestAccount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInterestAccount.UseCustomBackColor = true;
            // 
            // lblPenaltyAccount
            // 
            this.lblPenaltyAccount.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblPenaltyAccount.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblPenaltyAccount.Location = new System.Drawing.Point(179, 89);
            this.lblPenaltyAccount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPenaltyAccount.Name = "lblPenaltyAccount";
            this.lblPenaltyAccount.Size = new System.Drawing.Size(160, 23);
            this.lblPenaltyAccount.TabIndex = 70;
            this.lblPenaltyAccount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPenaltyAccount.UseCustomBackColor = true;
            // 
            // lblPrincipalAccount
            // 
            this.lblPrincipalAccount.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblPrincipalAccount.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblPrincipalAccount.Location = new System.Drawing.Point(179, 28);
            this.lblPrincipalAccount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPrincipalAccount.Name = "lblPrincipalAccount";
            this.lblPrincipalAccount.Size = new System.Drawing.Size(160, 23);
            this.lblPrincipalAccount.TabIndex = 69;
            this.lblPrincipalAccount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPrincipalAccount.UseCustomBackColor = true;
            // 
            // metroLabel16
            // 
            this.metroLabel16.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel16.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel16.ForeColor = System.Drawing.Color.DarkGreen;
            this.metroLabel16.Location = new System.Drawing.Point(9, 57);
            this.metroLabel16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel16.Name = "metroLabel16";
            this.metroLabel16.Size = new System.Drawing.Size(148, 23);
            this.metroLabel16.TabIndex = 62;
            this.metroLabel16.Text = "Interest Account";
            this.metroLabel16.UseCustomBackColor = true;
            this.metroLabel16.UseCustomForeColor = true;
            // 
            // metroLabel15
            // 
            this.metroLabel15.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel15.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel15.ForeColor = System.Drawing.Color.DarkGreen;
            this.metroLabel15.Location = new System.Drawing.Point(17, 223);
            this.metroLabel15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel15.Name = "metroLabel15";
            this.metroLabel15.Size = new System.Drawing.Size(153, 23);
            this.metroLabel15.TabIndex = 61;
            this.metroLabel15.Text = "Penalty Account";
            this.metroLabel15.UseCustomBackColor = true;
            this.metroLabel15.UseCustomForeColor = true;
            // 
            // metroLabel14
            // 
            this.metroLabel14.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel14.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel14.ForeColor = System.Drawing.Color.DarkGreen;
            this.metroLabel14.Location = new System.Drawing.Point(9, 28);
            this.metroLabel14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel14.Name = "metroLabel14";
            this.metroLabel14.Size = new System.Drawing.Size(148, 23);
            this.metroLabel14.TabIndex = 60;
            this.metroLabel14.Text = "Principal Account";
            this.metroLabel14.UseCustomBackColor = true;
            this.metroLabel14.UseCustomForeColor = true;
            // 
            // dtTransDate
            // 
            this.dtTransDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtTransDate.Location = new System.Drawing.Point(404, 69);
            this.dtTransDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtTransDate.Name = "dtTransDate";
            this.dtTransDate.Size = new System.Drawing.Size(141, 22);
            this.dtTransDate.TabIndex = 83;
            // 
            // lblInterestBalance
            // 
            this.lblInterestBalance.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblInterestBalance.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblInterestBalance.Location = new System.Drawing.Point(777, 138);
            this.lblInterestBalance.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblInterestBalance.Name = "lblInterestBalance";
            this.lblInterestBalance.Size = new System.Drawing.Size(159, 18);
            this.lblInterestBalance.TabIndex = 96;
            this.lblInterestBalance.Text = "0.00";
            this.lblInterestBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblInterestBalance.UseCustomBackColor = true;
            this.lblInterestBalance.UseCustomForeColor = true;
            // 
            // dgvPayment
            // 
            this.dgvPayment.AllowUserToAddRows = false;
            this.dgvPayment.AllowUserToDeleteRows = false;
            this.dgvPayment.AllowUserToResizeRows = false;
            this.dgvPayment.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvPayment.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPayment.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvPayment.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPayment.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPayment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPayment.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.check,
            this.transDate,
            this.reference,
            this.amount,
            this.paidToDate,
            this.balance,
            this.appliedAmount,
            this.accountCode,
            this.accountName,
            this.intcomputed,
            this.refTransType});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPayment.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPayment.EnableHeadersVisualStyles = false;
            this.dgvPayment.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dgvPayment.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvPayment.Location = new System.Drawing.Point(55, 343);
            this.dgvPayment.Margin = new System.Windows.Forms.Padding(4);
            this.dgvPayment.MultiSelect = false;
            this.dgvPayment.Name = "dgvPayment";
            this.dgvPayment.ReadOnly = true;
            this.dgvPayment.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPayment.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPayment.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvPayment.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPayment.Size = new System.Drawing.Size(909, 166);
            this.dgvPayment.Style = MetroFramework.MetroColorStyle.Silver;
            this.dgvPayment.TabIndex = 97;
            this.dgvPayment.Theme = MetroFramework.MetroThemeStyle.Light;
            // 
            // check
            // 
            this.check.HeaderText = "";
            this.check.Name = "check";
            this.check.ReadOnly = true;
            this.check.Width = 20;
            // 
            // transDate
            // 
            this.transDate.HeaderText = "Date";
            this.transDate.MinimumWidth = 3;
            this.transDate.Name = "transDate";
            this.transDate.ReadOnly = true;
            // 
            // reference
            // 
            this.reference.HeaderText = "Reference";
            this.reference.Name = "reference";
            this.reference.ReadOnly = true;
            this.reference.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // amount
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.amount.DefaultCellStyle = dataGridViewCellStyle4;
            this.amount.HeaderText = "Amount";
            this.amount.Name = "amount";
            this.amount.ReadOnly = true;
            this.amount.Width = 60;
            // 
            // paidToDate
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.paidToDate.DefaultCellStyle = dataGridViewCellStyle5;
            this.paidToDate.HeaderText = "Paid To Date";
            this.paidToDate.Name = "paidToDate";
            this.paidToDate.ReadOnly = true;
            // 
            // balance
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.balance.DefaultCellStyle = dataGridViewCellStyle6;
            this.balance.HeaderText = "Balance";
            this.balance.Name = "balance";
            this.balance.ReadOnly = true;
            // 
            // appliedAmount
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.appliedAmount.DefaultCellStyle = dataGridViewCellStyle7;
            this.appliedAmount.HeaderText = "Amount to pay";
            this.appliedAmount.Name = "appliedAmount";
            this.appliedAmount.ReadOnly = true;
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
            this.accountName.Width = 200;
            // 
            // intcomputed
            // 
            this.intcomputed.HeaderText = "intcomputed";
            this.intcomputed.Name = "intcomputed";
            this.intcomputed.ReadOnly = true;
            this.intcomputed.Visible = false;
            // 
            // refTransType
            // 
            this.refTransType.HeaderText = "refTransType";
            this.refTransType.Name = "refTransType";
            this.refTransType.ReadOnly = true;
            this.refTransType.Visible = false;
            // 
            // txtPrincipalPayment
            // 
            // 
            // 
            // 
            this.txtPrincipalPayment.CustomButton.Image = null;
            this.txtPrincipalPayment.CustomButton.Location = new System.Drawing.Point(198, 2);
            this.txtPrincipalPayment.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtPrincipalPayment.CustomButton.Name = "";
            this.txtPrincipalPayment.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtPrincipalPayment.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtPrincipalPayment.CustomButton.TabIndex = 1;
            this.txtPrincipalPayment.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtPrincipalPayment.CustomButton.UseSelectable = true;
            this.txtPrincipalPayment.CustomButton.Visible = false;
            this.txtPrincipalPayment.Enabled = false;
            this.txtPrincipalPayment.Lines = new string[] {
        "0.00"};
            this.txtPrincipalPayment.Location = new System.Drawing.Point(191, 263);
            this.txtPrincipalPayment.Margin = new System.Windows.Forms.Padding(4);
            this.txtPrincipalPayment.MaxLength = 32767;
            this.txtPrincipalPayment.Name = "txtPrincipalPayment";
            this.txtPrincipalPayment.PasswordChar = '\0';
            this.txtPrincipalPayment.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPrincipalPayment.SelectedText = "";
            this.txtPrincipalPayment.SelectionLength = 0;
            this.txtPrincipalPayment.SelectionStart = 0;
            this.txtPrincipalPayment.ShortcutsEnabled = true;
            this.txtPrincipalPayment.Size = new System.Drawing.Size(224, 28);
            this.txtPrincipalPayment.TabIndex = 98;
            this.txtPrincipalPayment.Text = "0.00";
            this.txtPrincipalPayment.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrincipalPayment.UseSelectable = true;
            this.txtPrincipalPayment.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtPrincipalPayment.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblPrincipalBalance
            // 
            this.lblPrincipalBalance.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblPrincipalBalance.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblPrincipalBalance.Location = new System.Drawing.Point(777, 113);
            this.lblPrincipalBalance.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPrincipalBalance.Name = "lblPrincipalBalance";
            this.lblPrincipalBalance.Size = new System.Drawing.Size(159, 18);
            this.lblPrincipalBalance.TabIndex = 100;
            this.lblPrincipalBalance.Text = "0.00";
            this.lblPrincipalBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPrincipalBalance.UseCustomBackColor = true;
            this.lblPrincipalBalance.UseCustomForeColor = true;
            // 
            // metroLabel17
            // 
            this.metroLabel17.AutoSize = true;
            this.metroLabel17.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel17.Location = new System.Drawing.Point(603, 138);
            this.metroLabel17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel17.Name = "metroLabel17";
            this.metroLabel17.Size = new System.Drawing.Size(95, 17);
            this.metroLabel17.TabIndex = 99;
            this.metroLabel17.Text = "Interest Balance";
            this.metroLabel17.UseCustomBackColor = true;
            // 
            // lblAmountDue
            // 
            this.lblAmountDue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblAmountDue.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblAmountDue.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lblAmountDue.ForeColor = System.Drawing.Color.Red;
            this.lblAmountDue.Location = new System.Drawing.Point(779, 64);
            this.lblAmountDue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAmountDue.Name = "lblAmountDue";
            this.lblAmountDue.Size = new System.Drawing.Size(159, 42);
            this.lblAmountDue.TabIndex = 102;
            this.lblAmountDue.Text = "0.00";
            this.lblAmountDue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAmountDue.UseCustomBackColor = true;
            this.lblAmountDue.UseCustomForeColor = true;
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel3.Location = new System.Drawing.Point(591, 69);
            this.metroLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(142, 20);
            this.metroLabel3.TabIndex = 101;
            this.metroLabel3.Text = "Total Amount Due:";
            this.metroLabel3.UseCustomBackColor = true;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(44, 232);
            this.lblTotal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(99, 20);
            this.lblTotal.TabIndex = 103;
            this.lblTotal.Text = "Amount to Pay";
            // 
            // txtTotal
            // 
            // 
            // 
            // 
            this.txtTotal.CustomButton.Image = null;
            this.txtTotal.CustomButton.Location = new System.Drawing.Point(198, 2);
            this.txtTotal.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtTotal.CustomButton.Name = "";
            this.txtTotal.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtTotal.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtTotal.CustomButton.TabIndex = 1;
            this.txtTotal.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtTotal.CustomButton.UseSelectable = true;
            this.txtTotal.CustomButton.Visible = false;
            this.txtTotal.Lines = new string[] {
        "0.00"};
            this.txtTotal.Location = new System.Drawing.Point(191, 227);
            this.txtTotal.Margin = new System.Windows.Forms.Padding(4);
            this.txtTotal.MaxLength = 32767;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.PasswordChar = '\0';
            this.txtTotal.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTotal.SelectedText = "";
            this.txtTotal.SelectionLength = 0;
            this.txtTotal.SelectionStart = 0;
            this.txtTotal.ShortcutsEnabled = true;
            this.txtTotal.Size = new System.Drawing.Size(224, 28);
            this.txtTotal.TabIndex = 104;
            this.txtTotal.Text = "0.00";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.UseSelectable = true;
            this.txtTotal.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtTotal.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtTotal.Leave += new System.EventHandler(this.txtTotal_Leave);
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(44, 263);
            this.metroLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(61, 20);
            this.metroLabel4.TabIndex = 105;
            this.metroLabel4.Text = "Principal";
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel6.Location = new System.Drawing.Point(603, 113);
            this.metroLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(97, 17);
            this.metroLabel6.TabIndex = 106;
            this.metroLabel6.Text = "Unpaid Charges:";
            this.metroLabel6.UseCustomBackColor = true;
            // 
            // lblInterest
            // 
            this.lblInterest.AutoSize = true;
            this.lblInterest.Location = new System.Drawing.Point(44, 303);
            this.lblInterest.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblInterest.Name = "lblInterest";
            this.lblInterest.Size = new System.Drawing.Size(55, 20);
            this.lblInterest.TabIndex = 108;
            this.lblInterest.Text = "Interest";
            // 
            // txtInterestPayment
            // 
            // 
            // 
            // 
            this.txtInterestPayment.CustomButton.Image = null;
            this.txtInterestPayment.CustomButton.Location = new System.Drawing.Point(198, 2);
            this.txtInterestPayment.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtInterestPayment.CustomButton.Name = "";
            this.txtInterestPayment.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtInterestPayment.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtInterestPayment.CustomButton.TabIndex = 1;
            this.txtInterestPayment.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtInterestPayment.CustomButton.UseSelectable = true;
            this.txtInterestPayment.CustomButton.Visible = false;
            this.txtInterestPayment.Lines = new string[] {
        "0.00"};
            this.txtInterestPayment.Location = new System.Drawing.Point(191, 298);
            this.txtInterestPayment.Margin = new System.Windows.Forms.Padding(4);
            this.txtInterestPayment.MaxLength = 32767;
            this.txtInterestPayment.Name = "txtInterestPayment";
            this.txtInterestPayment.PasswordChar = '\0';
            this.txtInterestPayment.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtInterestPayment.SelectedText = "";
            this.txtInterestPayment.SelectionLength = 0;
            this.txtInterestPayment.SelectionStart = 0;
            this.txtInterestPayment.ShortcutsEnabled = true;
            this.txtInterestPayment.Size = new System.Drawing.Size(224, 28);
            this.txtInterestPayment.TabIndex = 107;
            this.txtInterestPayment.Text = "0.00";
            this.txtInterestPayment.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInterestPayment.UseSelectable = true;
            this.txtInterestPayment.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtInterestPayment.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtInterestPayment.Leave += new System.EventHandler(this.txtInterestPayment_Leave);
            // 
            // metroLabel7
            // 
            this.metroLabel7.AutoSize = true;
            this.metroLabel7.Location = new System.Drawing.Point(41, 196);
            this.metroLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(116, 20);
            this.metroLabel7.TabIndex = 110;
            this.metroLabel7.Text = "Account Number";
            // 
            // cmbAccountNumber
            // 
            this.cmbAccountNumber.AutoCompleteCustomSource.AddRange(new string[] {
            "Accounts Receivable",
            "Others"});
            this.cmbAccountNumber.Enabled = false;
            this.cmbAccountNumber.FormattingEnabled = true;
            this.cmbAccountNumber.ItemHeight = 24;
            this.cmbAccountNumber.Items.AddRange(new object[] {
            "CHARGE INVOICE",
            "LOAN",
            "SAVINGS"});
            this.cmbAccountNumber.Location = new System.Drawing.Point(191, 189);
            this.cmbAccountNumber.Margin = new System.Windows.Forms.Padding(4);
            this.cmbAccountNumber.Name = "cmbAccountNumber";
            this.cmbAccountNumber.Size = new System.Drawing.Size(223, 30);
            this.cmbAccountNumber.TabIndex = 109;
            this.cmbAccountNumber.UseSelectable = true;
            this.cmbAccountNumber.Leave += new System.EventHandler(this.cmbAccountNumber_Leave);
            // 
            // frmInvoiceBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(995, 594);
            this.Controls.Add(this.metroLabel7);
            this.Controls.Add(this.cmbAccountNumber);
            this.Controls.Add(this.lblInterest);
            this.Controls.Add(this.txtInterestPayment);
            this.Controls.Add(this.metroLabel6);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.lblAmountDue);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.lblPrincipalBalance);
            this.Controls.Add(this.metroLabel17);
            this.Controls.Add(this.txtPrincipalPayment);
            this.Controls.Add(this.dgvPayment);
            this.Controls.Add(this.lblInterestBalance);
            this.Controls.Add(this.dtTransDate);
            this.Controls.Add(this.pnlAccount);
            this.Controls.Add(this.cmdFind);
            this.Controls.Add(this.PaymentType);
            this.Controls.Add(this.cmbTransaction);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.metroLabel5);
            this.Controls.Add(this.txtMemberId);
            this.Controls.Add(this.cmdSelect);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmInvoiceBrowser";
            this.Padding = new System.Windows.Forms.Padding(27, 74, 27, 25);
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Invoice Browser";
            this.Load += new System.EventHandler(this.frmInvoiceBrowser_Load);
            this.pnlAccount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPayment)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
