namespace GARVEREL.BELNEZO.Loans.Forms
{
    partial class frmLoanTypeSetup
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtLoanDesc = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.txtInterest = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.txtPenalty = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.txtGracePeriod = new MetroFramework.Controls.MetroTextBox();
            this.cmbInterestType = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.cmdSave = new MetroFramework.Controls.MetroButton();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.txtltNum = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.cmbStatus = new MetroFramework.Controls.MetroComboBox();
            this.tbLoanAccount = new MetroFramework.Controls.MetroTabControl();
            this.tbRequirements = new MetroFramework.Controls.MetroTabPage();
            this.dgvRequirements = new MetroFramework.Controls.MetroGrid();
            this.num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.requirementNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.requirementDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkWithCashComponent = new MetroFramework.Controls.MetroCheckBox();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.txtServiceFee = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.txtNotarialFee = new MetroFramework.Controls.MetroTextBox();
            this.lblTransType = new MetroFramework.Controls.MetroLabel();
            this.cmbTransType = new MetroFramework.Controls.MetroComboBox();
            this.lblItem = new MetroFramework.Controls.MetroLabel();
            this.cmbItem = new MetroFramework.Controls.MetroComboBox();
            this.mnuPrevious = new MetroFramework.Controls.MetroButton();
            this.mnuNext = new MetroFramework.Controls.MetroButton();
            this.chkInterestOnCashComponent = new MetroFramework.Controls.MetroCheckBox();
            this.chkWithMonthlyPayment = new MetroFramework.Controls.MetroCheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbLoanReceivableC = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel18 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel17 = new MetroFramework.Controls.MetroLabel();
            this.cmbInterestIncomeC = new MetroFramework.Controls.MetroComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbLoanReceivableP = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel12 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel13 = new MetroFramework.Controls.MetroLabel();
            this.cmbInterestIncomeP = new MetroFramework.Controls.MetroComboBox();
            this.lblCeilingAmount = new MetroFramework.Controls.MetroLabel();
            this.txtCeilingAmount = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel15 = new MetroFramework.Controls.MetroLabel();
            this.txtTerms = new MetroFramework.Controls.MetroTextBox();
            this.lblCategory = new MetroFramework.Controls.MetroLabel();
            this.cmbCategory = new MetroFramework.Controls.MetroComboBox();
            this.cmbSecurity = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel19 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.txtFilingFee = new MetroFramework.Controls.MetroTextBox();
            this.tbLoanAccount.SuspendLayout();
            this.tbRequirements.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequirements)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtLoanDesc
            // 
            this.txtLoanDesc.CustomButton.Image = null;
            this.txtLoanDesc.CustomButton.Location = new System.Drawing.Point(595, 1);
            this.txtLoanDesc.CustomButton.Name = "";
            this.txtLoanDesc.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtLoanDesc.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtLoanDesc.CustomButton.TabIndex = 1;
            this.txtLoanDesc.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtLoanDesc.CustomButton.UseSelectable = true;
            this.txtLoanDesc.CustomButton.Visible = false;
            this.txtLoanDesc.Lines = new string[0];
            this.txtLoanDesc.Location = new System.Drawing.Point(178, 61);
            this.txtLoanDesc.MaxLength = 32767;
            this.txtLoanDesc.Name = "txtLoanDesc";
            this.txtLoanDesc.PasswordChar = '\0';
            this.txtLoanDesc.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLoanDesc.SelectedText = "";
            this.txtLoanDesc.SelectionLength = 0;
            this.txtLoanDesc.SelectionStart = 0;
            this.txtLoanDesc.ShortcutsEnabled = true;
            this.txtLoanDesc.Size = new System.Drawing.Size(617, 23);
            this.txtLoanDesc.TabIndex = 0;
            this.txtLoanDesc.UseSelectable = true;
            this.txtLoanDesc.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtLoanDesc.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(23, 61);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(112, 19);
            this.metroLabel1.TabIndex = 1;
            this.metroLabel1.Text = "*Loan Description";
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(23, 93);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(87, 19);
            this.metroLabel2.TabIndex = 3;
            this.metroLabel2.Text = "*Interest Rate";
            // 
            // txtInterest
            // 
            this.txtInterest.CustomButton.Image = null;
            this.txtInterest.CustomButton.Location = new System.Drawing.Point(100, 1);
            this.txtInterest.CustomButton.Name = "";
            this.txtInterest.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtInterest.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtInterest.CustomButton.TabIndex = 1;
            this.txtInterest.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtInterest.CustomButton.UseSelectable = true;
            this.txtInterest.CustomButton.Visible = false;
            this.txtInterest.Lines = new string[] {
        "0.00"};
            this.txtInterest.Location = new System.Drawing.Point(178, 93);
            this.txtInterest.MaxLength = 32767;
            this.txtInterest.Name = "txtInterest";
            this.txtInterest.PasswordChar = '\0';
            this.txtInterest.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtInterest.SelectedText = "";
            this.txtInterest.SelectionLength = 0;
            this.txtInterest.SelectionStart = 0;
            this.txtInterest.ShortcutsEnabled = true;
            this.txtInterest.Size = new System.Drawing.Size(122, 23);
            this.txtInterest.TabIndex = 2;
            this.txtInterest.Text = "0.00";
            this.txtInterest.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInterest.UseSelectable = true;
            this.txtInterest.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtInterest.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtInterest.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInterest_KeyPress);
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(335, 125);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(87, 19);
            this.metroLabel3.TabIndex = 5;
            this.metroLabel3.Text = "*Penalty Rate";
            // 
            // txtPenalty
            // 
            this.txtPenalty.CustomButton.Image = null;
            this.txtPenalty.CustomButton.Location = new System.Drawing.Point(100, 1);
            this.txtPenalty.CustomButton.Name = "";
            this.txtPenalty.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtPenalty.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtPenalty.CustomButton.TabIndex = 1;
            this.txtPenalty.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtPenalty.CustomButton.UseSelectable = true;
            this.txtPenalty.CustomButton.Visible = false;
            this.txtPenalty.Lines = new string[] {
        "0.00"};
            this.txtPenalty.Location = new System.Drawing.Point(477, 123);
            this.txtPenalty.MaxLength = 32767;
            this.txtPenalty.Name = "txtPenalty";
            this.txtPenalty.PasswordChar = '\0';
            this.txtPenalty.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPenalty.SelectedText = "";
            this.txtPenalty.SelectionLength = 0;
            this.txtPenalty.SelectionStart = 0;
            this.txtPenalty.ShortcutsEnabled = true;
            this.txtPenalty.Size = new System.Drawing.Size(122, 23);
            this.txtPenalty.TabIndex = 4;
            this.txtPenalty.Text = "0.00";
            this.txtPenalty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPenalty.UseSelectable = true;
            this.txtPenalty.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtPenalty.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtPenalty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPenalty_KeyPress);
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(335, 238);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(136, 19);
            this.metroLabel4.TabIndex = 7;
            this.metroLabel4.Text = "*Grace Period in days";
            this.metroLabel4.Visible = false;
            // 
            // txtGracePeriod
            // 
            this.txtGracePeriod.CustomButton.Image = null;
            this.txtGracePeriod.CustomButton.Location = new System.Drawing.Point(100, 1);
            this.txtGracePeriod.CustomButton.Name = "";
            this.txtGracePeriod.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtGracePeriod.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtGracePeriod.CustomButton.TabIndex = 1;
            this.txtGracePeriod.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtGracePeriod.CustomButton.UseSelectable = true;
            this.txtGracePeriod.CustomButton.Visible = false;
            this.txtGracePeriod.Lines = new string[] {
        "0"};
            this.txtGracePeriod.Location = new System.Drawing.Point(476, 238);
            this.txtGracePeriod.MaxLength = 32767;
            this.txtGracePeriod.Name = "txtGracePeriod";
            this.txtGracePeriod.PasswordChar = '\0';
            this.txtGracePeriod.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtGracePeriod.SelectedText = "";
            this.txtGracePeriod.SelectionLength = 0;
            this.txtGracePeriod.SelectionStart = 0;
            this.txtGracePeriod.ShortcutsEnabled = true;
            this.txtGracePeriod.Size = new System.Drawing.Size(122, 23);
            this.txtGracePeriod.TabIndex = 6;
            this.txtGracePeriod.Text = "0";
            this.txtGracePeriod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGracePeriod.UseSelectable = true;
            this.txtGracePeriod.Visible = false;
            this.txtGracePeriod.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtGracePeriod.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtGracePeriod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGracePeriod_KeyPress);
            // 
            // cmbInterestType
            // 
            this.cmbInterestType.FormattingEnabled = true;
            this.cmbInterestType.ItemHeight = 23;
            this.cmbInterestType.Items.AddRange(new object[] {
            "Flat",
            "Diminishing"});
            this.cmbInterestType.Location = new System.Drawing.Point(178, 122);
            this.cmbInterestType.Name = "cmbInterestType";
            this.cmbInterestType.Size = new System.Drawing.Size(121, 29);
            this.cmbInterestType.TabIndex = 8;
            this.cmbInterestType.UseSelectable = true;
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new System.Drawing.Point(24, 122);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(89, 19);
            this.metroLabel5.TabIndex = 9;
            this.metroLabel5.Text = "*Interest Type";
            // 
            // cmdSave
            // 
            this.cmdSave.Location = new System.Drawing.Point(714, 601);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(75, 23);
            this.cmdSave.TabIndex = 55;
            this.cmdSave.Text = "Save";
            this.cmdSave.UseSelectable = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new System.Drawing.Point(634, 33);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(48, 19);
            this.metroLabel6.TabIndex = 57;
            this.metroLabel6.Text = "LtNum";
            this.metroLabel6.Visible = false;
            // 
            // txtltNum
            // 
            this.txtltNum.CustomButton.Image = null;
            this.txtltNum.CustomButton.Location = new System.Drawing.Point(84, 1);
            this.txtltNum.CustomButton.Name = "";
            this.txtltNum.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtltNum.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtltNum.CustomButton.TabIndex = 1;
            this.txtltNum.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtltNum.CustomButton.UseSelectable = true;
            this.txtltNum.CustomButton.Visible = false;
            this.txtltNum.Lines = new string[] {
        "0"};
            this.txtltNum.Location = new System.Drawing.Point(689, 30);
            this.txtltNum.MaxLength = 32767;
            this.txtltNum.Name = "txtltNum";
            this.txtltNum.PasswordChar = '\0';
            this.txtltNum.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtltNum.SelectedText = "";
            this.txtltNum.SelectionLength = 0;
            this.txtltNum.SelectionStart = 0;
            this.txtltNum.ShortcutsEnabled = true;
            this.txtltNum.Size = new System.Drawing.Size(106, 23);
            this.txtltNum.TabIndex = 56;
            this.txtltNum.Text = "0";
            this.txtltNum.UseSelectable = true;
            this.txtltNum.Visible = false;
            this.txtltNum.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtltNum.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel7
            // 
            this.metroLabel7.AutoSize = true;
            this.metroLabel7.Location = new System.Drawing.Point(615, 231);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(49, 19);
            this.metroLabel7.TabIndex = 59;
            this.metroLabel7.Text = "*Status";
            // 
            // cmbStatus
            // 
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.ItemHeight = 23;
            this.cmbStatus.Items.AddRange(new object[] {
            "Active",
            "Inactive"});
            this.cmbStatus.Location = new System.Drawing.Point(670, 230);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(119, 29);
            this.cmbStatus.TabIndex = 58;
            this.cmbStatus.UseSelectable = true;
            // 
            // tbLoanAccount
            // 
            this.tbLoanAccount.Controls.Add(this.tbRequirements);
            this.tbLoanAccount.Location = new System.Drawing.Point(19, 443);
            this.tbLoanAccount.Name = "tbLoanAccount";
            this.tbLoanAccount.SelectedIndex = 0;
            this.tbLoanAccount.ShowToolTips = true;
            this.tbLoanAccount.Size = new System.Drawing.Size(771, 152);
            this.tbLoanAccount.Style = MetroFramework.MetroColorStyle.Green;
            this.tbLoanAccount.TabIndex = 60;
            this.tbLoanAccount.UseSelectable = true;
            // 
            // tbRequirements
            // 
            this.tbRequirements.Controls.Add(this.dgvRequirements);
            this.tbRequirements.HorizontalScrollbarBarColor = true;
            this.tbRequirements.HorizontalScrollbarHighlightOnWheel = false;
            this.tbRequirements.HorizontalScrollbarSize = 10;
            this.tbRequirements.Location = new System.Drawing.Point(4, 38);
            this.tbRequirements.Name = "tbRequirements";
            this.tbRequirements.Size = new System.Drawing.Size(763, 110);
            this.tbRequirements.TabIndex = 2;
            this.tbRequirements.Text = "Requirements";
            this.tbRequirements.VerticalScrollbarBarColor = true;
            this.tbRequirements.VerticalScrollbarHighlightOnWheel = false;
            this.tbRequirements.VerticalScrollbarSize = 10;
            // 
            // dgvRequirements
            // 
            this.dgvRequirements.AllowUserToOrderColumns = true;
            this.dgvRequirements.AllowUserToResizeRows = false;
            this.dgvRequirements.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRequirements.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvRequirements.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvRequirements.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvRequirements.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRequirements.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRequirements.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRequirements.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.num,
            this.requirementNum,
            this.requirementDesc});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRequirements.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRequirements.EnableHeadersVisualStyles = false;
            this.dgvRequirements.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dgvRequirements.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvRequirements.Location = new System.Drawing.Point(3, 3);
            this.dgvRequirements.Name = "dgvRequirements";
            this.dgvRequirements.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRequirements.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRequirements.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvRequirements.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRequirements.Size = new System.Drawing.Size(745, 107);
            this.dgvRequirements.Style = MetroFramework.MetroColorStyle.Silver;
            this.dgvRequirements.TabIndex = 105;
            this.dgvRequirements.TabStop = false;
            this.dgvRequirements.Theme = MetroFramework.MetroThemeStyle.Light;
            this.dgvRequirements.UseCustomBackColor = true;
            this.dgvRequirements.UseCustomForeColor = true;
            this.dgvRequirements.UseStyleColors = true;
            this.dgvRequirements.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRequirements_CellEndEdit);
            this.dgvRequirements.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgvRequirements_UserDeletingRow);
            // 
            // num
            // 
            dataGridViewCellStyle4.NullValue = "0";
            this.num.DefaultCellStyle = dataGridViewCellStyle4;
            this.num.HeaderText = "num";
            this.num.Name = "num";
            this.num.Visible = false;
            // 
            // requirementNum
            // 
            this.requirementNum.HeaderText = "Requirement Num";
            this.requirementNum.MaxInputLength = 20;
            this.requirementNum.Name = "requirementNum";
            this.requirementNum.Visible = false;
            // 
            // requirementDesc
            // 
            this.requirementDesc.HeaderText = "Requirement";
            this.requirementDesc.MaxInputLength = 100;
            this.requirementDesc.Name = "requirementDesc";
            // 
            // chkWithCashComponent
            // 
            this.chkWithCashComponent.AutoSize = true;
            this.chkWithCashComponent.Location = new System.Drawing.Point(635, 96);
            this.chkWithCashComponent.Name = "chkWithCashComponent";
            this.chkWithCashComponent.Size = new System.Drawing.Size(116, 15);
            this.chkWithCashComponent.TabIndex = 61;
            this.chkWithCashComponent.Text = "Cash Component";
            this.chkWithCashComponent.UseSelectable = true;
            this.chkWithCashComponent.CheckedChanged += new System.EventHandler(this.chkWithCashComponent_CheckedChanged);
            this.chkWithCashComponent.Click += new System.EventHandler(this.chkWithCashComponent_Click);
            // 
            // metroLabel8
            // 
            this.metroLabel8.AutoSize = true;
            this.metroLabel8.Location = new System.Drawing.Point(23, 154);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(151, 19);
            this.metroLabel8.TabIndex = 63;
            this.metroLabel8.Text = "*Service Fee (in percent)";
            // 
            // txtServiceFee
            // 
            this.txtServiceFee.CustomButton.Image = null;
            this.txtServiceFee.CustomButton.Location = new System.Drawing.Point(100, 1);
            this.txtServiceFee.CustomButton.Name = "";
            this.txtServiceFee.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtServiceFee.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtServiceFee.CustomButton.TabIndex = 1;
            this.txtServiceFee.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtServiceFee.CustomButton.UseSelectable = true;
            this.txtServiceFee.CustomButton.Visible = false;
            this.txtServiceFee.Lines = new string[] {
        "0.00"};
            this.txtServiceFee.Location = new System.Drawing.Point(178, 158);
            this.txtServiceFee.MaxLength = 32767;
            this.txtServiceFee.Name = "txtServiceFee";
            this.txtServiceFee.PasswordChar = '\0';
            this.txtServiceFee.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtServiceFee.SelectedText = "";
            this.txtServiceFee.SelectionLength = 0;
            this.txtServiceFee.SelectionStart = 0;
            this.txtServiceFee.ShortcutsEnabled = true;
            this.txtServiceFee.Size = new System.Drawing.Size(122, 23);
            this.txtServiceFee.TabIndex = 62;
            this.txtServiceFee.Text = "0.00";
            this.txtServiceFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtServiceFee.UseSelectable = true;
            this.txtServiceFee.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtServiceFee.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtServiceFee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtServiceFee_KeyPress);
            // 
            // metroLabel9
            // 
            this.metroLabel9.AutoSize = true;
            this.metroLabel9.Location = new System.Drawing.Point(26, 191);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(87, 19);
            this.metroLabel9.TabIndex = 65;
            this.metroLabel9.Text = "*Notarial Fee";
            // 
            // txtNotarialFee
            // 
            this.txtNotarialFee.CustomButton.Image = null;
            this.txtNotarialFee.CustomButton.Location = new System.Drawing.Point(100, 1);
            this.txtNotarialFee.CustomButton.Name = "";
            this.txtNotarialFee.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtNotarialFee.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtNotarialFee.CustomButton.TabIndex = 1;
            this.txtNotarialFee.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtNotarialFee.CustomButton.UseSelectable = true;
            this.txtNotarialFee.CustomButton.Visible = false;
            this.txtNotarialFee.Lines = new string[] {
        "0"};
            this.txtNotarialFee.Location = new System.Drawing.Point(177, 191);
            this.txtNotarialFee.MaxLength = 32767;
            this.txtNotarialFee.Name = "txtNotarialFee";
            this.txtNotarialFee.PasswordChar = '\0';
            this.txtNotarialFee.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtNotarialFee.SelectedText = "";
            this.txtNotarialFee.SelectionLength = 0;
            this.txtNotarialFee.SelectionStart = 0;
            this.txtNotarialFee.ShortcutsEnabled = true;
            this.txtNotarialFee.Size = new System.Drawing.Size(122, 23);
            this.txtNotarialFee.TabIndex = 64;
            this.txtNotarialFee.Text = "0";
            this.txtNotarialFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNotarialFee.UseSelectable = true;
            this.txtNotarialFee.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtNotarialFee.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtNotarialFee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNotarialFee_KeyPress);
            // 
            // lblTransType
            // 
            this.lblTransType.AutoSize = true;
            this.lblTransType.Location = new System.Drawing.Point(335, 157);
            this.lblTransType.Name = "lblTransType";
            this.lblTransType.Size = new System.Drawing.Size(113, 19);
            this.lblTransType.TabIndex = 67;
            this.lblTransType.Text = "*Transaction Type";
            // 
            // cmbTransType
            // 
            this.cmbTransType.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cmbTransType.FormattingEnabled = true;
            this.cmbTransType.ItemHeight = 19;
            this.cmbTransType.Items.AddRange(new object[] {
            "",
            "AP",
            "EC"});
            this.cmbTransType.Location = new System.Drawing.Point(477, 151);
            this.cmbTransType.Name = "cmbTransType";
            this.cmbTransType.Size = new System.Drawing.Size(121, 25);
            this.cmbTransType.TabIndex = 66;
            this.cmbTransType.UseSelectable = true;
            // 
            // lblItem
            // 
            this.lblItem.AutoSize = true;
            this.lblItem.Location = new System.Drawing.Point(629, 196);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(35, 19);
            this.lblItem.TabIndex = 69;
            this.lblItem.Text = "Item";
            // 
            // cmbItem
            // 
            this.cmbItem.FormattingEnabled = true;
            this.cmbItem.ItemHeight = 23;
            this.cmbItem.Items.AddRange(new object[] {
            "",
            "Rice",
            "Yellow Corn",
            "Cassava"});
            this.cmbItem.Location = new System.Drawing.Point(668, 196);
            this.cmbItem.Name = "cmbItem";
            this.cmbItem.Size = new System.Drawing.Size(121, 29);
            this.cmbItem.TabIndex = 68;
            this.cmbItem.UseSelectable = true;
            // 
            // mnuPrevious
            // 
            this.mnuPrevious.Location = new System.Drawing.Point(18, 601);
            this.mnuPrevious.Name = "mnuPrevious";
            this.mnuPrevious.Size = new System.Drawing.Size(75, 23);
            this.mnuPrevious.TabIndex = 70;
            this.mnuPrevious.Text = "Prev";
            this.mnuPrevious.UseSelectable = true;
            this.mnuPrevious.Visible = false;
            this.mnuPrevious.Click += new System.EventHandler(this.mnuPrevious_Click);
            // 
            // mnuNext
            // 
            this.mnuNext.Location = new System.Drawing.Point(99, 601);
            this.mnuNext.Name = "mnuNext";
            this.mnuNext.Size = new System.Drawing.Size(75, 23);
            this.mnuNext.TabIndex = 71;
            this.mnuNext.Text = "Next";
            this.mnuNext.UseSelectable = true;
            this.mnuNext.Visible = false;
            this.mnuNext.Click += new System.EventHandler(this.mnuNext_Click);
            // 
            // chkInterestOnCashComponent
            // 
            this.chkInterestOnCashComponent.AutoSize = true;
            this.chkInterestOnCashComponent.Location = new System.Drawing.Point(635, 117);
            this.chkInterestOnCashComponent.Name = "chkInterestOnCashComponent";
            this.chkInterestOnCashComponent.Size = new System.Drawing.Size(108, 15);
            this.chkInterestOnCashComponent.TabIndex = 72;
            this.chkInterestOnCashComponent.Text = "Interest on Cash";
            this.chkInterestOnCashComponent.UseSelectable = true;
            this.chkInterestOnCashComponent.Click += new System.EventHandler(this.chkInterestOnCashComponent_Click);
            // 
            // chkWithMonthlyPayment
            // 
            this.chkWithMonthlyPayment.AutoSize = true;
            this.chkWithMonthlyPayment.Location = new System.Drawing.Point(635, 139);
            this.chkWithMonthlyPayment.Name = "chkWithMonthlyPayment";
            this.chkWithMonthlyPayment.Size = new System.Drawing.Size(140, 15);
            this.chkWithMonthlyPayment.TabIndex = 73;
            this.chkWithMonthlyPayment.Text = "Monthly Amortization";
            this.chkWithMonthlyPayment.UseSelectable = true;
            this.chkWithMonthlyPayment.Click += new System.EventHandler(this.chkWithMonthlyPayment_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbLoanReceivableC);
            this.groupBox1.Controls.Add(this.metroLabel18);
            this.groupBox1.Controls.Add(this.metroLabel17);
            this.groupBox1.Controls.Add(this.cmbInterestIncomeC);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Location = new System.Drawing.Point(19, 260);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(772, 92);
            this.groupBox1.TabIndex = 81;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Current Account";
            // 
            // cmbLoanReceivableC
            // 
            this.cmbLoanReceivableC.FormattingEnabled = true;
            this.cmbLoanReceivableC.ItemHeight = 23;
            this.cmbLoanReceivableC.Location = new System.Drawing.Point(124, 16);
            this.cmbLoanReceivableC.Name = "cmbLoanReceivableC";
            this.cmbLoanReceivableC.Size = new System.Drawing.Size(628, 29);
            this.cmbLoanReceivableC.TabIndex = 81;
            this.cmbLoanReceivableC.UseSelectable = true;
            // 
            // metroLabel18
            // 
            this.metroLabel18.AutoSize = true;
            this.metroLabel18.Location = new System.Drawing.Point(15, 58);
            this.metroLabel18.Name = "metroLabel18";
            this.metroLabel18.Size = new System.Drawing.Size(104, 19);
            this.metroLabel18.TabIndex = 84;
            this.metroLabel18.Text = "*Interest Income";
            // 
            // metroLabel17
            // 
            this.metroLabel17.AutoSize = true;
            this.metroLabel17.Location = new System.Drawing.Point(15, 18);
            this.metroLabel17.Name = "metroLabel17";
            this.metroLabel17.Size = new System.Drawing.Size(109, 19);
            this.metroLabel17.TabIndex = 82;
            this.metroLabel17.Text = "*Loan Receivable";
            // 
            // cmbInterestIncomeC
            // 
            this.cmbInterestIncomeC.FormattingEnabled = true;
            this.cmbInterestIncomeC.ItemHeight = 23;
            this.cmbInterestIncomeC.Location = new System.Drawing.Point(124, 52);
            this.cmbInterestIncomeC.Name = "cmbInterestIncomeC";
            this.cmbInterestIncomeC.Size = new System.Drawing.Size(628, 29);
            this.cmbInterestIncomeC.TabIndex = 83;
            this.cmbInterestIncomeC.UseSelectable = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbLoanReceivableP);
            this.groupBox2.Controls.Add(this.metroLabel12);
            this.groupBox2.Controls.Add(this.metroLabel13);
            this.groupBox2.Controls.Add(this.cmbInterestIncomeP);
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox2.Location = new System.Drawing.Point(18, 358);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(773, 92);
            this.groupBox2.TabIndex = 82;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Past Due Account";
            // 
            // cmbLoanReceivableP
            // 
            this.cmbLoanReceivableP.FormattingEnabled = true;
            this.cmbLoanReceivableP.ItemHeight = 23;
            this.cmbLoanReceivableP.Location = new System.Drawing.Point(124, 16);
            this.cmbLoanReceivableP.Name = "cmbLoanReceivableP";
            this.cmbLoanReceivableP.Size = new System.Drawing.Size(629, 29);
            this.cmbLoanReceivableP.TabIndex = 81;
            this.cmbLoanReceivableP.UseSelectable = true;
            // 
            // metroLabel12
            // 
            this.metroLabel12.AutoSize = true;
            this.metroLabel12.Location = new System.Drawing.Point(15, 58);
            this.metroLabel12.Name = "metroLabel12";
            this.metroLabel12.Size = new System.Drawing.Size(104, 19);
            this.metroLabel12.TabIndex = 84;
            this.metroLabel12.Text = "*Interest Income";
            // 
            // metroLabel13
            // 
            this.metroLabel13.AutoSize = true;
            this.metroLabel13.Location = new System.Drawing.Point(15, 18);
            this.metroLabel13.Name = "metroLabel13";
            this.metroLabel13.Size = new System.Drawing.Size(109, 19);
            this.metroLabel13.TabIndex = 82;
            this.metroLabel13.Text = "*Loan Receivable";
            // 
            // cmbInterestIncomeP
            // 
            this.cmbInterestIncomeP.FormattingEnabled = true;
            this.cmbInterestIncomeP.ItemHeight = 23;
            this.cmbInterestIncomeP.Location = new System.Drawing.Point(124, 52);
            this.cmbInterestIncomeP.Name = "cmbInterestIncomeP";
            this.cmbInterestIncomeP.Size = new System.Drawing.Size(629, 29);
            this.cmbInterestIncomeP.TabIndex = 83;
            this.cmbInterestIncomeP.UseSelectable = true;
            // 
            // lblCeilingAmount
            // 
            this.lblCeilingAmount.AutoSize = true;
            this.lblCeilingAmount.Location = new System.Drawing.Point(335, 183);
            this.lblCeilingAmount.Name = "lblCeilingAmount";
            this.lblCeilingAmount.Size = new System.Drawing.Size(106, 19);
            this.lblCeilingAmount.TabIndex = 84;
            this.lblCeilingAmount.Text = "*Ceiling Amount";
            // 
            // txtCeilingAmount
            // 
            this.txtCeilingAmount.CustomButton.Image = null;
            this.txtCeilingAmount.CustomButton.Location = new System.Drawing.Point(100, 1);
            this.txtCeilingAmount.CustomButton.Name = "";
            this.txtCeilingAmount.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtCeilingAmount.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtCeilingAmount.CustomButton.TabIndex = 1;
            this.txtCeilingAmount.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtCeilingAmount.CustomButton.UseSelectable = true;
            this.txtCeilingAmount.CustomButton.Visible = false;
            this.txtCeilingAmount.Lines = new string[] {
        "0"};
            this.txtCeilingAmount.Location = new System.Drawing.Point(477, 181);
            this.txtCeilingAmount.MaxLength = 32767;
            this.txtCeilingAmount.Name = "txtCeilingAmount";
            this.txtCeilingAmount.PasswordChar = '\0';
            this.txtCeilingAmount.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCeilingAmount.SelectedText = "";
            this.txtCeilingAmount.SelectionLength = 0;
            this.txtCeilingAmount.SelectionStart = 0;
            this.txtCeilingAmount.ShortcutsEnabled = true;
            this.txtCeilingAmount.Size = new System.Drawing.Size(122, 23);
            this.txtCeilingAmount.TabIndex = 83;
            this.txtCeilingAmount.Text = "0";
            this.txtCeilingAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCeilingAmount.UseSelectable = true;
            this.txtCeilingAmount.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtCeilingAmount.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel15
            // 
            this.metroLabel15.AutoSize = true;
            this.metroLabel15.Location = new System.Drawing.Point(335, 211);
            this.metroLabel15.Name = "metroLabel15";
            this.metroLabel15.Size = new System.Drawing.Size(51, 19);
            this.metroLabel15.TabIndex = 86;
            this.metroLabel15.Text = "*Terms";
            // 
            // txtTerms
            // 
            this.txtTerms.CustomButton.Image = null;
            this.txtTerms.CustomButton.Location = new System.Drawing.Point(100, 1);
            this.txtTerms.CustomButton.Name = "";
            this.txtTerms.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtTerms.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtTerms.CustomButton.TabIndex = 1;
            this.txtTerms.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtTerms.CustomButton.UseSelectable = true;
            this.txtTerms.CustomButton.Visible = false;
            this.txtTerms.Lines = new string[] {
        "0"};
            this.txtTerms.Location = new System.Drawing.Point(477, 209);
            this.txtTerms.MaxLength = 32767;
            this.txtTerms.Name = "txtTerms";
            this.txtTerms.PasswordChar = '\0';
            this.txtTerms.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTerms.SelectedText = "";
            this.txtTerms.SelectionLength = 0;
            this.txtTerms.SelectionStart = 0;
            this.txtTerms.ShortcutsEnabled = true;
            this.txtTerms.Size = new System.Drawing.Size(122, 23);
            this.txtTerms.TabIndex = 85;
            this.txtTerms.Text = "0";
            this.txtTerms.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTerms.UseSelectable = true;
            this.txtTerms.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtTerms.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Location = new System.Drawing.Point(335, 96);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(73, 19);
            this.lblCategory.TabIndex = 88;
            this.lblCategory.Text = "* Category";
            // 
            // cmbCategory
            // 
            this.cmbCategory.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.ItemHeight = 19;
            this.cmbCategory.Location = new System.Drawing.Point(476, 92);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(123, 25);
            this.cmbCategory.TabIndex = 87;
            this.cmbCategory.UseSelectable = true;
            // 
            // cmbSecurity
            // 
            this.cmbSecurity.FormattingEnabled = true;
            this.cmbSecurity.ItemHeight = 23;
            this.cmbSecurity.Items.AddRange(new object[] {
            "",
            "SECURED",
            "UNSECURED"});
            this.cmbSecurity.Location = new System.Drawing.Point(669, 162);
            this.cmbSecurity.Name = "cmbSecurity";
            this.cmbSecurity.Size = new System.Drawing.Size(119, 29);
            this.cmbSecurity.TabIndex = 90;
            this.cmbSecurity.UseSelectable = true;
            // 
            // metroLabel19
            // 
            this.metroLabel19.AutoSize = true;
            this.metroLabel19.Location = new System.Drawing.Point(607, 167);
            this.metroLabel19.Name = "metroLabel19";
            this.metroLabel19.Size = new System.Drawing.Size(64, 19);
            this.metroLabel19.TabIndex = 89;
            this.metroLabel19.Text = "* Security";
            // 
            // metroLabel10
            // 
            this.metroLabel10.AutoSize = true;
            this.metroLabel10.Location = new System.Drawing.Point(24, 225);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(71, 19);
            this.metroLabel10.TabIndex = 92;
            this.metroLabel10.Text = "*Filing Fee";
            // 
            // txtFilingFee
            // 
            this.txtFilingFee.CustomButton.Image = null;
            this.txtFilingFee.CustomButton.Location = new System.Drawing.Point(100, 1);
            this.txtFilingFee.CustomButton.Name = "";
            this.txtFilingFee.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtFilingFee.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtFilingFee.CustomButton.TabIndex = 1;
            this.txtFilingFee.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtFilingFee.CustomButton.UseSelectable = true;
            this.txtFilingFee.CustomButton.Visible = false;
            this.txtFilingFee.Lines = new string[] {
        "0"};
            this.txtFilingFee.Location = new System.Drawing.Point(177, 225);
            this.txtFilingFee.MaxLength = 32767;
            this.txtFilingFee.Name = "txtFilingFee";
            this.txtFilingFee.PasswordChar = '\0';
            this.txtFilingFee.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtFilingFee.SelectedText = "";
            this.txtFilingFee.SelectionLength = 0;
            this.txtFilingFee.SelectionStart = 0;
            this.txtFilingFee.ShortcutsEnabled = true;
            this.txtFilingFee.Size = new System.Drawing.Size(122, 23);
            this.txtFilingFee.TabIndex = 91;
            this.txtFilingFee.Text = "0";
            this.txtFilingFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFilingFee.UseSelectable = true;
            this.txtFilingFee.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtFilingFee.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // frmLoanTypeSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(805, 631);
            this.Controls.Add(this.metroLabel10);
            this.Controls.Add(this.txtFilingFee);
            this.Controls.Add(this.cmbSecurity);
            this.Controls.Add(this.metroLabel19);
            this.Controls.Add(this.lblCategory);
            this.Controls.Add(this.cmbCategory);
            this.Controls.Add(this.metroLabel15);
            this.Controls.Add(this.txtTerms);
            this.Controls.Add(this.lblCeilingAmount);
            this.Controls.Add(this.txtCeilingAmount);
            this.Controls.Add(this.txtGracePeriod);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.chkWithMonthlyPayment);
            this.Controls.Add(this.chkInterestOnCashComponent);
            this.Controls.Add(this.metroLabel6);
            this.Controls.Add(this.txtltNum);
            this.Controls.Add(this.mnuNext);
            this.Controls.Add(this.mnuPrevious);
            this.Controls.Add(this.lblItem);
            this.Controls.Add(this.cmbItem);
            this.Controls.Add(this.lblTransType);
            this.Controls.Add(this.cmbTransType);
            this.Controls.Add(this.metroLabel9);
            this.Controls.Add(this.txtNotarialFee);
            this.Controls.Add(this.metroLabel8);
            this.Controls.Add(this.txtServiceFee);
            this.Controls.Add(this.chkWithCashComponent);
            this.Controls.Add(this.tbLoanAccount);
            this.Controls.Add(this.metroLabel7);
            this.Controls.Add(this.cmbStatus);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.metroLabel5);
            this.Controls.Add(this.cmbInterestType);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.txtPenalty);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.txtInterest);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.txtLoanDesc);
            this.Name = "frmLoanTypeSetup";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Loan Type Setup";
            this.Load += new System.EventHandler(this.frmLoanTypeSetup_Load);
            this.tbLoanAccount.ResumeLayout(false);
            this.tbRequirements.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequirements)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MetroFramework.Controls.MetroTextBox txtLoanDesc;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox txtInterest;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroTextBox txtPenalty;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroTextBox txtGracePeriod;
        private MetroFramework.Controls.MetroComboBox cmbInterestType;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroButton cmdSave;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroTextBox txtltNum;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroComboBox cmbStatus;
        private MetroFramework.Controls.MetroTabControl tbLoanAccount;
        private MetroFramework.Controls.MetroTabPage tbRequirements;
        private MetroFramework.Controls.MetroCheckBox chkWithCashComponent;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroTextBox txtServiceFee;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private MetroFramework.Controls.MetroTextBox txtNotarialFee;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroLabel lblTransType;
        private MetroFramework.Controls.MetroComboBox cmbTransType;
        private MetroFramework.Controls.MetroLabel lblItem;
        private MetroFramework.Controls.MetroComboBox cmbItem;
        private MetroFramework.Controls.MetroButton mnuPrevious;
        private MetroFramework.Controls.MetroButton mnuNext;
        private MetroFramework.Controls.MetroCheckBox chkInterestOnCashComponent;
        private MetroFramework.Controls.MetroCheckBox chkWithMonthlyPayment;
        public MetroFramework.Controls.MetroGrid dgvRequirements;
        private System.Windows.Forms.GroupBox groupBox1;
        private MetroFramework.Controls.MetroComboBox cmbLoanReceivableC;
        private MetroFramework.Controls.MetroLabel metroLabel18;
        private MetroFramework.Controls.MetroLabel metroLabel17;
        private MetroFramework.Controls.MetroComboBox cmbInterestIncomeC;
        private System.Windows.Forms.GroupBox groupBox2;
        private MetroFramework.Controls.MetroComboBox cmbLoanReceivableP;
        private MetroFramework.Controls.MetroLabel metroLabel12;
        private MetroFramework.Controls.MetroLabel metroLabel13;
        private MetroFramework.Controls.MetroComboBox cmbInterestIncomeP;
        private System.Windows.Forms.DataGridViewTextBoxColumn num;
        private System.Windows.Forms.DataGridViewTextBoxColumn requirementNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn requirementDesc;
        private MetroFramework.Controls.MetroLabel lblCeilingAmount;
        private MetroFramework.Controls.MetroTextBox txtCeilingAmount;
        private MetroFramework.Controls.MetroLabel metroLabel15;
        private MetroFramework.Controls.MetroTextBox txtTerms;
        private MetroFramework.Controls.MetroLabel lblCategory;
        private MetroFramework.Controls.MetroComboBox cmbCategory;
        private MetroFramework.Controls.MetroComboBox cmbSecurity;
        private MetroFramework.Controls.MetroLabel metroLabel19;
        private MetroFramework.Controls.MetroLabel metroLabel10;
        private MetroFramework.Controls.MetroTextBox txtFilingFee;
    }
}
