namespace GARVEREL.Investment.Forms
{
    partial class frmInvestmentAccount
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.txtInvestmentNumber = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.cmdSave = new MetroFramework.Controls.MetroButton();
            this.cmbProjects = new System.Windows.Forms.ComboBox();
            this.cmbOptions = new System.Windows.Forms.ComboBox();
            this.dtInvestmentDate = new System.Windows.Forms.DateTimePicker();
            this.chkPartial = new MetroFramework.Controls.MetroCheckBox();
            this.lblNumber = new MetroFramework.Controls.MetroLabel();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.txtMemberId = new MetroFramework.Controls.MetroTextBox();
            this.txtName = new MetroFramework.Controls.MetroTextBox();
            this.txtinaNum = new MetroFramework.Controls.MetroTextBox();
            this.lblStatus = new MetroFramework.Controls.MetroLabel();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.txtOrigin = new MetroFramework.Controls.MetroTextBox();
            this.tbInvestmentAccount = new MetroFramework.Controls.MetroTabControl();
            this.tbBeneficiaries = new MetroFramework.Controls.MetroTabPage();
            this.dgvBeneficiaries = new MetroFramework.Controls.MetroGrid();
            this.benNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lastName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.firstName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.middleName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.birthday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.relationship = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbPortfolio = new MetroFramework.Controls.MetroTabPage();
            this.dgvPortfolio = new MetroFramework.Controls.MetroGrid();
            this.portfolioNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accountBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contractStart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.maturityDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.txtAccountBalance = new MetroFramework.Controls.MetroTextBox();
            this.cmdAddPortfolio = new MetroFramework.Controls.MetroButton();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.tbInvestmentAccount.SuspendLayout();
            this.tbBeneficiaries.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBeneficiaries)).BeginInit();
            this.tbPortfolio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPortfolio)).BeginInit();
            this.SuspendLayout();
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(33, 68);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(94, 19);
            this.metroLabel1.TabIndex = 7;
            this.metroLabel1.Text = "Code Number";
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(33, 96);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(45, 19);
            this.metroLabel2.TabIndex = 6;
            this.metroLabel2.Text = "Name";
            // 
            // txtInvestmentNumber
            // 
            this.txtInvestmentNumber.CustomButton.Image = null;
            this.txtInvestmentNumber.CustomButton.Location = new System.Drawing.Point(99, 1);
            this.txtInvestmentNumber.CustomButton.Name = "";
            this.txtInvestmentNumber.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtInvestmentNumber.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtInvestmentNumber.CustomButton.TabIndex = 1;
            this.txtInvestmentNumber.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtInvestmentNumber.CustomButton.UseSelectable = true;
            this.txtInvestmentNumber.CustomButton.Visible = false;
            this.txtInvestmentNumber.Enabled = false;
            this.txtInvestmentNumber.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtInvestmentNumber.Lines = new string[0];
            this.txtInvestmentNumber.Location = new System.Drawing.Point(214, 157);
            this.txtInvestmentNumber.MaxLength = 32767;
            this.txtInvestmentNumber.Name = "txtInvestmentNumber";
            this.txtInvestmentNumber.PasswordChar = '\0';
            this.txtInvestmentNumber.ReadOnly = true;
            this.txtInvestmentNumber.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtInvestmentNumber.SelectedText = "";
            this.txtInvestmentNumber.SelectionLength = 0;
            this.txtInvestmentNumber.SelectionStart = 0;
            this.txtInvestmentNumber.ShortcutsEnabled = true;
            this.txtInvestmentNumber.Size = new System.Drawing.Size(121, 23);
            this.txtInvestmentNumber.TabIndex = 10;
            this.txtInvestmentNumber.UseSelectable = true;
            this.txtInvestmentNumber.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtInvestmentNumber.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtInvestmentNumber.TextChanged += new System.EventHandler(this.txtInvestmentNumber_TextChanged);
            this.txtInvestmentNumber.Click += new System.EventHandler(this.txtInvestmentNumber_Click);
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(32, 186);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(124, 19);
            this.metroLabel3.TabIndex = 11;
            this.metroLabel3.Text = "Investment Package";
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(380, 186);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(116, 19);
            this.metroLabel4.TabIndex = 12;
            this.metroLabel4.Text = "Investment Option";
            // 
            // cmdSave
            // 
            this.cmdSave.Location = new System.Drawing.Point(550, 458);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(72, 23);
            this.cmdSave.TabIndex = 16;
            this.cmdSave.Text = "Save";
            this.cmdSave.UseSelectable = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmbProjects
            // 
            this.cmbProjects.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProjects.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbProjects.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbProjects.FormattingEnabled = true;
            this.cmbProjects.Location = new System.Drawing.Point(214, 186);
            this.cmbProjects.Name = "cmbProjects";
            this.cmbProjects.Size = new System.Drawing.Size(121, 24);
            this.cmbProjects.TabIndex = 5;
            // 
            // cmbOptions
            // 
            this.cmbOptions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOptions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbOptions.FormattingEnabled = true;
            this.cmbOptions.Location = new System.Drawing.Point(502, 186);
            this.cmbOptions.Name = "cmbOptions";
            this.cmbOptions.Size = new System.Drawing.Size(116, 24);
            this.cmbOptions.TabIndex = 6;
            this.cmbOptions.Leave += new System.EventHandler(this.cmbOptions_Leave);
            // 
            // dtInvestmentDate
            // 
            this.dtInvestmentDate.CustomFormat = "yyyy-mm-dd";
            this.dtInvestmentDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtInvestmentDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtInvestmentDate.Location = new System.Drawing.Point(502, 157);
            this.dtInvestmentDate.Name = "dtInvestmentDate";
            this.dtInvestmentDate.Size = new System.Drawing.Size(116, 23);
            this.dtInvestmentDate.TabIndex = 4;
            // 
            // chkPartial
            // 
            this.chkPartial.AutoSize = true;
            this.chkPartial.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkPartial.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
            this.chkPartial.Location = new System.Drawing.Point(37, 125);
            this.chkPartial.Name = "chkPartial";
            this.chkPartial.Size = new System.Drawing.Size(71, 19);
            this.chkPartial.TabIndex = 3;
            this.chkPartial.Text = "Savings";
            this.chkPartial.UseSelectable = true;
            this.chkPartial.CheckedChanged += new System.EventHandler(this.chkPartial_CheckedChanged);
            // 
            // lblNumber
            // 
            this.lblNumber.AutoSize = true;
            this.lblNumber.Location = new System.Drawing.Point(33, 155);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(175, 19);
            this.lblNumber.TabIndex = 21;
            this.lblNumber.Text = "Investment Account Number";
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new System.Drawing.Point(380, 155);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(102, 19);
            this.metroLabel6.TabIndex = 22;
            this.metroLabel6.Text = "Investment Date";
            // 
            // txtMemberId
            // 
            this.txtMemberId.CustomButton.Image = null;
            this.txtMemberId.CustomButton.Location = new System.Drawing.Point(94, 1);
            this.txtMemberId.CustomButton.Name = "";
            this.txtMemberId.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtMemberId.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtMemberId.CustomButton.TabIndex = 1;
            this.txtMemberId.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtMemberId.CustomButton.UseSelectable = true;
            this.txtMemberId.CustomButton.Visible = false;
            this.txtMemberId.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtMemberId.Lines = new string[0];
            this.txtMemberId.Location = new System.Drawing.Point(133, 68);
            this.txtMemberId.MaxLength = 32767;
            this.txtMemberId.Name = "txtMemberId";
            this.txtMemberId.PasswordChar = '\0';
            this.txtMemberId.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMemberId.SelectedText = "";
            this.txtMemberId.SelectionLength = 0;
            this.txtMemberId.SelectionStart = 0;
            this.txtMemberId.ShortcutsEnabled = true;
            this.txtMemberId.Size = new System.Drawing.Size(116, 23);
            this.txtMemberId.TabIndex = 1;
            this.txtMemberId.UseSelectable = true;
            this.txtMemberId.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtMemberId.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtMemberId.TextChanged += new System.EventHandler(this.txtMemberId_TextChanged);
            this.txtMemberId.Click += new System.EventHandler(this.txtMemberId_Click);
            this.txtMemberId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMemberId_KeyDown);
            this.txtMemberId.Leave += new System.EventHandler(this.txtMemberId_Leave);
            // 
            // txtName
            // 
            this.txtName.CustomButton.Image = null;
            this.txtName.CustomButton.Location = new System.Drawing.Point(218, 1);
            this.txtName.CustomButton.Name = "";
            this.txtName.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtName.CustomButton.TabIndex = 1;
            this.txtName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtName.CustomButton.UseSelectable = true;
            this.txtName.CustomButton.Visible = false;
            this.txtName.Enabled = false;
            this.txtName.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtName.Lines = new string[0];
            this.txtName.Location = new System.Drawing.Point(133, 96);
            this.txtName.MaxLength = 32767;
            this.txtName.Name = "txtName";
            this.txtName.PasswordChar = '\0';
            this.txtName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtName.SelectedText = "";
            this.txtName.SelectionLength = 0;
            this.txtName.SelectionStart = 0;
            this.txtName.ShortcutsEnabled = true;
            this.txtName.Size = new System.Drawing.Size(240, 23);
            this.txtName.TabIndex = 2;
            this.txtName.UseSelectable = true;
            this.txtName.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtName_KeyDown);
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // txtinaNum
            // 
            this.txtinaNum.CustomButton.Image = null;
            this.txtinaNum.CustomButton.Location = new System.Drawing.Point(94, 1);
            this.txtinaNum.CustomButton.Name = "";
            this.txtinaNum.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtinaNum.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtinaNum.CustomButton.TabIndex = 1;
            this.txtinaNum.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtinaNum.CustomButton.UseSelectable = true;
            this.txtinaNum.CustomButton.Visible = false;
            this.txtinaNum.Enabled = false;
            this.txtinaNum.Lines = new string[0];
            this.txtinaNum.Location = new System.Drawing.Point(502, 26);
            this.txtinaNum.MaxLength = 32767;
            this.txtinaNum.Name = "txtinaNum";
            this.txtinaNum.PasswordChar = '\0';
            this.txtinaNum.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtinaNum.SelectedText = "";
            this.txtinaNum.SelectionLength = 0;
            this.txtinaNum.SelectionStart = 0;
            this.txtinaNum.ShortcutsEnabled = true;
            this.txtinaNum.Size = new System.Drawing.Size(116, 23);
            this.txtinaNum.TabIndex = 27;
            this.txtinaNum.UseSelectable = true;
            this.txtinaNum.Visible = false;
            this.txtinaNum.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtinaNum.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtinaNum.TextChanged += new System.EventHandler(this.txtinaNum_TextChanged);
            this.txtinaNum.Click += new System.EventHandler(this.txtinaNum_Click);
            this.txtinaNum.Leave += new System.EventHandler(this.txtinaNum_Leave);
            // 
            // lblStatus
            // 
            this.lblStatus.ForeColor = System.Drawing.Color.Red;
            this.lblStatus.Location = new System.Drawing.Point(502, 68);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(116, 23);
            this.lblStatus.TabIndex = 28;
            // 
            // metroLabel7
            // 
            this.metroLabel7.AutoSize = true;
            this.metroLabel7.Location = new System.Drawing.Point(382, 68);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(43, 19);
            this.metroLabel7.TabIndex = 29;
            this.metroLabel7.Text = "Status";
            // 
            // metroLabel9
            // 
            this.metroLabel9.AutoSize = true;
            this.metroLabel9.Location = new System.Drawing.Point(380, 213);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(46, 19);
            this.metroLabel9.TabIndex = 31;
            this.metroLabel9.Text = "Origin";
            // 
            // txtOrigin
            // 
            this.txtOrigin.CustomButton.Image = null;
            this.txtOrigin.CustomButton.Location = new System.Drawing.Point(169, 1);
            this.txtOrigin.CustomButton.Name = "";
            this.txtOrigin.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtOrigin.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtOrigin.CustomButton.TabIndex = 1;
            this.txtOrigin.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtOrigin.CustomButton.UseSelectable = true;
            this.txtOrigin.CustomButton.Visible = false;
            this.txtOrigin.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtOrigin.Lines = new string[0];
            this.txtOrigin.Location = new System.Drawing.Point(427, 216);
            this.txtOrigin.MaxLength = 32767;
            this.txtOrigin.Name = "txtOrigin";
            this.txtOrigin.PasswordChar = '\0';
            this.txtOrigin.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOrigin.SelectedText = "";
            this.txtOrigin.SelectionLength = 0;
            this.txtOrigin.SelectionStart = 0;
            this.txtOrigin.ShortcutsEnabled = true;
            this.txtOrigin.Size = new System.Drawing.Size(191, 23);
            this.txtOrigin.TabIndex = 32;
            this.txtOrigin.UseSelectable = true;
            this.txtOrigin.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtOrigin.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtOrigin.TextChanged += new System.EventHandler(this.txtOrigin_TextChanged);
            this.txtOrigin.Click += new System.EventHandler(this.txtOrigin_Click);
            // 
            // tbInvestmentAccount
            // 
            this.tbInvestmentAccount.Controls.Add(this.tbBeneficiaries);
            this.tbInvestmentAccount.Controls.Add(this.tbPortfolio);
            this.tbInvestmentAccount.Location = new System.Drawing.Point(33, 257);
            this.tbInvestmentAccount.Name = "tbInvestmentAccount";
            this.tbInvestmentAccount.SelectedIndex = 0;
            this.tbInvestmentAccount.ShowToolTips = true;
            this.tbInvestmentAccount.Size = new System.Drawing.Size(593, 187);
            this.tbInvestmentAccount.Style = MetroFramework.MetroColorStyle.Green;
            this.tbInvestmentAccount.TabIndex = 33;
            this.tbInvestmentAccount.UseSelectable = true;
            // 
            // tbBeneficiaries
            // 
            this.tbBeneficiaries.Controls.Add(this.dgvBeneficiaries);
            this.tbBeneficiaries.HorizontalScrollbarBarColor = true;
            this.tbBeneficiaries.HorizontalScrollbarHighlightOnWheel = false;
            this.tbBeneficiaries.HorizontalScrollbarSize = 10;
            this.tbBeneficiaries.Location = new System.Drawing.Point(4, 38);
            this.tbBeneficiaries.Name = "tbBeneficiaries";
            this.tbBeneficiaries.Size = new System.Drawing.Size(585, 145);
            this.tbBeneficiaries.TabIndex = 0;
            this.tbBeneficiaries.Text = "Beneficiaries";
            this.tbBeneficiaries.VerticalScrollbarBarColor = true;
            this.tbBeneficiaries.VerticalScrollbarHighlightOnWheel = false;
            this.tbBeneficiaries.VerticalScrollbarSize = 10;
            // 
            // dgvBeneficiaries
            // 
            this.dgvBeneficiaries.AllowUserToResizeRows = false;
            this.dgvBeneficiaries.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvBeneficiaries.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvBeneficiaries.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvBeneficiaries.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBeneficiaries.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBeneficiaries.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBeneficiaries.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.benNum,
            this.lastName,
            this.firstName,
            this.middleName,
            this.birthday,
            this.relationship});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBeneficiaries.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBeneficiaries.EnableHeadersVisualStyles = false;
            this.dgvBeneficiaries.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dgvBeneficiaries.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvBeneficiaries.Location = new System.Drawing.Point(20, 13);
            this.dgvBeneficiaries.Name = "dgvBeneficiaries";
            this.dgvBeneficiaries.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBeneficiaries.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvBeneficiaries.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvBeneficiaries.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBeneficiaries.Size = new System.Drawing.Size(545, 132);
            this.dgvBeneficiaries.Style = MetroFramework.MetroColorStyle.Silver;
            this.dgvBeneficiaries.TabIndex = 9;
            this.dgvBeneficiaries.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBeneficiaries_CellClick);
            this.dgvBeneficiaries.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBeneficiaries_CellEndEdit);
            this.dgvBeneficiaries.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvBeneficiaries_CellValidating);
            this.dgvBeneficiaries.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvBeneficiaries_EditingControlShowing);
            this.dgvBeneficiaries.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBeneficiaries_RowLeave);
            this.dgvBeneficiaries.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvBeneficiaries_RowPostPaint);
            this.dgvBeneficiaries.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvBeneficiaries_RowValidating);
            this.dgvBeneficiaries.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvBeneficiaries_KeyPress);
            // 
            // benNum
            // 
            this.benNum.HeaderText = "Series";
            this.benNum.Name = "benNum";
            this.benNum.Visible = false;
            // 
            // lastName
            // 
            this.lastName.HeaderText = "Last Name";
            this.lastName.Name = "lastName";
            // 
            // firstName
            // 
            this.firstName.HeaderText = "FirstName";
            this.firstName.Name = "firstName";
            // 
            // middleName
            // 
            this.middleName.HeaderText = "Middle Name";
            this.middleName.Name = "middleName";
            // 
            // birthday
            // 
            this.birthday.HeaderText = "Birthday";
            this.birthday.Name = "birthday";
            this.birthday.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.birthday.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // relationship
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.relationship.DefaultCellStyle = dataGridViewCellStyle4;
            this.relationship.HeaderText = "Relationship";
            this.relationship.Name = "relationship";
            // 
            // tbPortfolio
            // 
            this.tbPortfolio.Controls.Add(this.dgvPortfolio);
            this.tbPortfolio.HorizontalScrollbarBarColor = true;
            this.tbPortfolio.HorizontalScrollbarHighlightOnWheel = false;
            this.tbPortfolio.HorizontalScrollbarSize = 10;
            this.tbPortfolio.Location = new System.Drawing.Point(4, 38);
            this.tbPortfolio.Name = "tbPortfolio";
            this.tbPortfolio.Size = new System.Drawing.Size(585, 145);
            this.tbPortfolio.TabIndex = 1;
            this.tbPortfolio.Text = "Portfolio";
            this.tbPortfolio.ToolTipText = "Portfolio is sytem generated.";
            this.tbPortfolio.VerticalScrollbarBarColor = true;
            this.tbPortfolio.VerticalScrollbarHighlightOnWheel = false;
            this.tbPortfolio.VerticalScrollbarSize = 10;
            // 
            // dgvPortfolio
            // 
            this.dgvPortfolio.AllowUserToAddRows = false;
            this.dgvPortfolio.AllowUserToDeleteRows = false;
            this.dgvPortfolio.AllowUserToResizeRows = false;
            this.dgvPortfolio.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvPortfolio.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPortfolio.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvPortfolio.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPortfolio.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvPortfolio.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPortfolio.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.portfolioNumber,
            this.accountBalance,
            this.contractStart,
            this.maturityDate});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPortfolio.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvPortfolio.EnableHeadersVisualStyles = false;
            this.dgvPortfolio.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dgvPortfolio.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvPortfolio.Location = new System.Drawing.Point(21, 22);
            this.dgvPortfolio.Name = "dgvPortfolio";
            this.dgvPortfolio.ReadOnly = true;
            this.dgvPortfolio.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPortfolio.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvPortfolio.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvPortfolio.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPortfolio.Size = new System.Drawing.Size(542, 106);
            this.dgvPortfolio.Style = MetroFramework.MetroColorStyle.Silver;
            this.dgvPortfolio.TabIndex = 9;
            // 
            // portfolioNumber
            // 
            this.portfolioNumber.HeaderText = "Portfolio Number";
            this.portfolioNumber.Name = "portfolioNumber";
            this.portfolioNumber.ReadOnly = true;
            // 
            // accountBalance
            // 
            this.accountBalance.HeaderText = "Account Balance";
            this.accountBalance.Name = "accountBalance";
            this.accountBalance.ReadOnly = true;
            // 
            // contractStart
            // 
            this.contractStart.HeaderText = "Contract Start";
            this.contractStart.Name = "contractStart";
            this.contractStart.ReadOnly = true;
            // 
            // maturityDate
            // 
            this.maturityDate.HeaderText = "Maturity Date";
            this.maturityDate.Name = "maturityDate";
            this.maturityDate.ReadOnly = true;
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new System.Drawing.Point(382, 99);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(105, 19);
            this.metroLabel5.TabIndex = 34;
            this.metroLabel5.Text = "Account Balance";
            // 
            // txtAccountBalance
            // 
            this.txtAccountBalance.CustomButton.Image = null;
            this.txtAccountBalance.CustomButton.Location = new System.Drawing.Point(94, 1);
            this.txtAccountBalance.CustomButton.Name = "";
            this.txtAccountBalance.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtAccountBalance.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtAccountBalance.CustomButton.TabIndex = 1;
            this.txtAccountBalance.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtAccountBalance.CustomButton.UseSelectable = true;
            this.txtAccountBalance.CustomButton.Visible = false;
            this.txtAccountBalance.Enabled = false;
            this.txtAccountBalance.Lines = new string[0];
            this.txtAccountBalance.Location = new System.Drawing.Point(502, 96);
            this.txtAccountBalance.MaxLength = 32767;
            this.txtAccountBalance.Name = "txtAccountBalance";
            this.txtAccountBalance.PasswordChar = '\0';
            this.txtAccountBalance.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAccountBalance.SelectedText = "";
            this.txtAccountBalance.SelectionLength = 0;
            this.txtAccountBalance.SelectionStart = 0;
            this.txtAccountBalance.ShortcutsEnabled = true;
            this.txtAccountBalance.Size = new System.Drawing.Size(116, 23);
            this.txtAccountBalance.TabIndex = 35;
            this.txtAccountBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAccountBalance.UseSelectable = true;
            this.txtAccountBalance.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtAccountBalance.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // cmdAddPortfolio
            // 
            this.cmdAddPortfolio.Enabled = false;
            this.cmdAddPortfolio.Location = new System.Drawing.Point(451, 458);
            this.cmdAddPortfolio.Name = "cmdAddPortfolio";
            this.cmdAddPortfolio.Size = new System.Drawing.Size(93, 23);
            this.cmdAddPortfolio.TabIndex = 36;
            this.cmdAddPortfolio.Text = "Add Portfolio";
            this.cmdAddPortfolio.UseSelectable = true;
            this.cmdAddPortfolio.Click += new System.EventHandler(this.cmdAddPortfolio_Click);
            // 
            // metroLabel8
            // 
            this.metroLabel8.AutoSize = true;
            this.metroLabel8.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel8.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel8.Location = new System.Drawing.Point(12, 10);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(170, 25);
            this.metroLabel8.TabIndex = 43;
            this.metroLabel8.Text = "Investment Account";
            // 
            // frmInvestmentAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(653, 510);
            this.Controls.Add(this.metroLabel8);
            this.Controls.Add(this.cmdAddPortfolio);
            this.Controls.Add(this.txtAccountBalance);
            this.Controls.Add(this.metroLabel5);
            this.Controls.Add(this.tbInvestmentAccount);
            this.Controls.Add(this.txtOrigin);
            this.Controls.Add(this.metroLabel9);
            this.Controls.Add(this.metroLabel7);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.txtinaNum);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtMemberId);
            this.Controls.Add(this.metroLabel6);
            this.Controls.Add(this.lblNumber);
            this.Controls.Add(this.chkPartial);
            this.Controls.Add(this.dtInvestmentDate);
            this.Controls.Add(this.cmbOptions);
            this.Controls.Add(this.cmbProjects);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.txtInvestmentNumber);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.metroLabel2);
            this.KeyPreview = true;
            this.Name = "frmInvestmentAccount";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Load += new System.EventHandler(this.frmInvestmentAccount_Load);
            this.tbInvestmentAccount.ResumeLayout(false);
            this.tbBeneficiaries.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBeneficiaries)).EndInit();
            this.tbPortfolio.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPortfolio)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox txtInvestmentNumber;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroButton cmdSave;
        private System.Windows.Forms.ComboBox cmbProjects;
        private System.Windows.Forms.ComboBox cmbOptions;
        private System.Windows.Forms.DateTimePicker dtInvestmentDate;
        private MetroFramework.Controls.MetroCheckBox chkPartial;
        private MetroFramework.Controls.MetroLabel lblNumber;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroTextBox txtMemberId;
        private MetroFramework.Controls.MetroTextBox txtName;
        private MetroFramework.Controls.MetroTextBox txtinaNum;
        private MetroFramework.Controls.MetroLabel lblStatus;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private MetroFramework.Controls.MetroTextBox txtOrigin;
        private MetroFramework.Controls.MetroTabControl tbInvestmentAccount;
        private MetroFramework.Controls.MetroTabPage tbBeneficiaries;
        private MetroFramework.Controls.MetroTabPage tbPortfolio;
        private MetroFramework.Controls.MetroGrid dgvBeneficiaries;
        private System.Windows.Forms.DataGridViewTextBoxColumn benNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn lastName;
        private System.Windows.Forms.DataGridViewTextBoxColumn firstName;
        private System.Windows.Forms.DataGridViewTextBoxColumn middleName;
        private System.Windows.Forms.DataGridViewTextBoxColumn birthday;
        private System.Windows.Forms.DataGridViewTextBoxColumn relationship;
        private MetroFramework.Controls.MetroGrid dgvPortfolio;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroTextBox txtAccountBalance;
        private MetroFramework.Controls.MetroButton cmdAddPortfolio;
        private System.Windows.Forms.DataGridViewTextBoxColumn portfolioNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn accountBalance;
        private System.Windows.Forms.DataGridViewTextBoxColumn contractStart;
        private System.Windows.Forms.DataGridViewTextBoxColumn maturityDate;
        private MetroFramework.Controls.MetroLabel metroLabel8;
    }
}
