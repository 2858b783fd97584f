namespace GARVEREL.HumanResource.View
{
    partial class frmEmployeeInformation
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlMain = new MetroFramework.Controls.MetroPanel();
            this.pnlBody = new MetroFramework.Controls.MetroPanel();
            this.tabControl = new MetroFramework.Controls.MetroTabControl();
            this.tabPersonalInformation = new MetroFramework.Controls.MetroTabPage();
            this.metroPanel2 = new MetroFramework.Controls.MetroPanel();
            this.cmbMaritalStatus = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel11 = new MetroFramework.Controls.MetroLabel();
            this.dtpSpouseBday = new System.Windows.Forms.DateTimePicker();
            this.txtSpouseName = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.pnlSole = new MetroFramework.Controls.MetroPanel();
            this.txtID = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.txtemployeeID = new MetroFramework.Controls.MetroTextBox();
            this.cmbGender = new MetroFramework.Controls.MetroComboBox();
            this.txtSuffixName = new MetroFramework.Controls.MetroTextBox();
            this.txtZipcode = new MetroFramework.Controls.MetroTextBox();
            this.lblHomeAddress = new MetroFramework.Controls.MetroLabel();
            this.txtHomeMobile = new MetroFramework.Controls.MetroTextBox();
            this.txtHomeContact = new MetroFramework.Controls.MetroTextBox();
            this.lblHomeContact = new MetroFramework.Controls.MetroLabel();
            this.dtpBday = new System.Windows.Forms.DateTimePicker();
            this.lblBirthday = new MetroFramework.Controls.MetroLabel();
            this.txtProvince = new MetroFramework.Controls.MetroTextBox();
            this.txtCity = new MetroFramework.Controls.MetroTextBox();
            this.txtBarangay = new MetroFramework.Controls.MetroTextBox();
            this.txtStreet = new MetroFramework.Controls.MetroTextBox();
            this.txtHouseNo = new MetroFramework.Controls.MetroTextBox();
            this.txtMiddleName = new MetroFramework.Controls.MetroTextBox();
            this.txtFirstName = new MetroFramework.Controls.MetroTextBox();
            this.lblName = new MetroFramework.Controls.MetroLabel();
            this.txtLastName = new MetroFramework.Controls.MetroTextBox();
            this.mtbEmployment = new MetroFramework.Controls.MetroTabPage();
            this.metroPanel4 = new MetroFramework.Controls.MetroPanel();
            this.txtEmployeeStatus = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel15 = new MetroFramework.Controls.MetroLabel();
            this.dtpRegularization = new System.Windows.Forms.DateTimePicker();
            this.metroLabel14 = new MetroFramework.Controls.MetroLabel();
            this.dtpProbationary = new System.Windows.Forms.DateTimePicker();
            this.metroLabel16 = new MetroFramework.Controls.MetroLabel();
            this.metroPanel3 = new MetroFramework.Controls.MetroPanel();
            this.metroLabel17 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel13 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel12 = new MetroFramework.Controls.MetroLabel();
            this.txtPhilhealth = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.txtTin = new MetroFramework.Controls.MetroTextBox();
            this.txtSSS = new MetroFramework.Controls.MetroTextBox();
            this.txtPagIbig = new MetroFramework.Controls.MetroTextBox();
            this.tabBeneficiaries = new MetroFramework.Controls.MetroTabPage();
            this.pnlforDgvBeneficiary = new MetroFramework.Controls.MetroPanel();
            this.dgvBenefiaciary = new MetroFramework.Controls.MetroGrid();
            this.lastName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.firstName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.middleName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.birthday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.relationship = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabDocuments = new MetroFramework.Controls.MetroTabPage();
            this.btnDownload = new MetroFramework.Controls.MetroButton();
            this.btnUpload = new MetroFramework.Controls.MetroButton();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.dgvFiles = new MetroFramework.Controls.MetroGrid();
            this.filename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.displayname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.path = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.metroTabPage2 = new MetroFramework.Controls.MetroTabPage();
            this.metroPanel5 = new MetroFramework.Controls.MetroPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.metroLabel21 = new MetroFramework.Controls.MetroLabel();
            this.txtRunningColaLimit = new MetroFramework.Controls.MetroTextBox();
            this.tglCola = new MetroFramework.Controls.MetroCheckBox();
            this.metroLabel22 = new MetroFramework.Controls.MetroLabel();
            this.txtColaLimit = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel19 = new MetroFramework.Controls.MetroLabel();
            this.txtRunningChitLimit = new MetroFramework.Controls.MetroTextBox();
            this.tglChit = new MetroFramework.Controls.MetroCheckBox();
            this.txtTransactionID = new MetroFramework.Controls.MetroTextBox();
            this.txtMemberCode = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel20 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel18 = new MetroFramework.Controls.MetroLabel();
            this.txtChitLimit = new MetroFramework.Controls.MetroTextBox();
            this.metroTabPage1 = new MetroFramework.Controls.MetroTabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSave = new MetroFramework.Controls.MetroButton();
            this.lblEmployeeName = new MetroFramework.Controls.MetroLabel();
            this.lblStype = new MetroFramework.Controls.MetroLabel();
            this.btnClear = new MetroFramework.Controls.MetroButton();
            this.lblEmployeeID = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.pnlTop = new MetroFramework.Controls.MetroPanel();
            this.pnlBot = new MetroFramework.Controls.MetroPanel();
            this.lnkPrevious = new MetroFramework.Controls.MetroLink();
            this.lnkNext = new MetroFramework.Controls.MetroLink();
            this.tabPersonalInformation.SuspendLayout();
            this.metroPanel2.SuspendLayout();
            this.pnlSole.SuspendLayout();
            this.metroTabPage1.SuspendLayout();
            this.tabDocuments.SuspendLayout();
            this.metroPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFiles)).BeginInit();
            this.metroTabPage2.SuspendLayout();
            this.metroPanel5.SuspendLayout();
            this.pnlBot.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlBody.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabBeneficiaries.SuspendLayout();
            this.pnlforDgvBeneficiary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBenefiaciary)).BeginInit();
            this.mtbEmployment.SuspendLayout();
            this.metroPanel4.SuspendLayout();
            this.metroPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.White;
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.Controls.Add(this.pnlBody);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Controls.Add(this.pnlBot);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.HorizontalScrollbarBarColor = true;
            this.pnlMain.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlMain.HorizontalScrollbarSize = 12;
            this.pnlMain.Location = new System.Drawing.Point(27, 74);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(4);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1006, 466);
            this.pnlMain.Style = MetroFramework.MetroColorStyle.Green;
            this.pnlMain.TabIndex = 41;
            this.pnlMain.UseCustomBackColor = true;
            this.pnlMain.VerticalScrollbarBarColor = true;
            this.pnlMain.VerticalScrollbarHighlightOnWheel = false;
            this.pnlMain.VerticalScrollbarSize = 13;
            // 
            // pnlBody
            // 
            this.pnlBody.Controls.Add(this.tabControl);
            this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBody.HorizontalScrollbarBarColor = true;
            this.pnlBody.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlBody.HorizontalScrollbarSize = 12;
            this.pnlBody.Location = new System.Drawing.Point(0, 12);
            this.pnlBody.Margin = new System.Windows.Forms.Padding(4);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new System.Drawing.Size(1004, 404);
            this.pnlBody.TabIndex = 3;
            this.pnlBody.VerticalScrollbarBarColor = true;
            this.pnlBody.VerticalScrollbarHighlightOnWheel = false;
            this.pnlBody.VerticalScrollbarSize = 13;
            // 
            // tabControl
            // 
            this.tabControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl.Controls.Add(this.tabPersonalInformation);
            this.tabControl.Controls.Add(this.mtbEmployment);
            this.tabControl.Controls.Add(this.tabBeneficiaries);
            this.tabControl.Controls.Add(this.tabDocuments);
            this.tabControl.Controls.Add(this.metroTabPage2);
            this.tabControl.Controls.Add(this.metroTabPage1);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.FontWeight = MetroFramework.MetroTabControlWeight.Regular;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Margin = new System.Windows.Forms.Padding(4);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 5;
            this.tabControl.Size = new System.Drawing.Size(1004, 404);
            this.tabControl.Style = MetroFramework.MetroColorStyle.Black;
            this.tabControl.TabIndex = 1;
            this.tabControl.Theme = MetroFramework.MetroThemeStyle.Light;
            this.tabControl.UseSelectable = true;
            // 
            // tabPersonalInformation
            // 
            this.tabPersonalInformation.Controls.Add(this.metroPanel2);
            this.tabPersonalInformation.Controls.Add(this.pnlSole);
            this.tabPersonalInformation.HorizontalScrollbarBarColor = true;
            this.tabPersonalInformation.HorizontalScrollbarHighlightOnWheel = false;
            this.tabPersonalInformation.HorizontalScrollbarSize = 12;
            this.tabPersonalInformation.Location = new System.Drawing.Point(4, 41);
            this.tabPersonalInformation.Margin = new System.Windows.Forms.Padding(4);
            this.tabPersonalInformation.Name = "tabPersonalInformation";
            this.tabPersonalInformation.Size = new System.Drawing.Size(996, 359);
            this.tabPersonalInformation.TabIndex = 1;
            this.tabPersonalInformation.Text = "Personal";
            this.tabPersonalInformation.VerticalScrollbarBarColor = true;
            this.tabPersonalInformation.VerticalScrollbarHighlightOnWheel = false;
            this.tabPersonalInformation.VerticalScrollbarSize = 13;
            // 
            // metroPanel2
            // 
            this.metroPanel2.Controls.Add(this.cmbMaritalStatus);
            this.metroPanel2.Controls.Add(this.metroLabel8);
            this.metroPanel2.Controls.Add(this.metroLabel11);
            this.metroPanel2.Controls.Add(this.dtpSpouseBday);
            this.metroPanel2.Controls.Add(this.txtSpouseName);
            this.metroPanel2.Controls.Add(this.metroLabel10);
            this.metroPanel2.HorizontalScrollbarBarColor = true;
            this.metroPanel2.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel2.HorizontalScrollbarSize = 12;
            this.metroPanel2.Location = new System.Drawing.Point(4, 249);
            this.metroPanel2.Margin = new System.Windows.Forms.Padding(4);
            this.metroPanel2.Name = "metroPanel2";
            this.metroPanel2.Size = new System.Drawing.Size(975, 95);
            this.metroPanel2.TabIndex = 259;
            this.metroPanel2.VerticalScrollbarBarColor = true;
            this.metroPanel2.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel2.VerticalScrollbarSize = 13;
            // 
            // cmbMaritalStatus
            // 
            this.cmbMaritalStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbMaritalStatus.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cmbMaritalStatus.FormattingEnabled = true;
            this.cmbMaritalStatus.ItemHeight = 21;
            this.cmbMaritalStatus.Items.AddRange(new object[] {
            "Single",
            "Married",
            "Widow"});
            this.cmbMaritalStatus.Location = new System.Drawing.Point(153, 15);
            this.cmbMaritalStatus.Margin = new System.Windows.Forms.Padding(4);
            this.cmbMaritalStatus.Name = "cmbMaritalStatus";
            this.cmbMaritalStatus.Size = new System.Drawing.Size(200, 27);
            this.cmbMaritalStatus.TabIndex = 16;
            this.cmbMaritalStatus.UseSelectable = true;
            // 
            // metroLabel8
            // 
            this.metroLabel8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.metroLabel8.AutoSize = true;
            this.metroLabel8.Location = new System.Drawing.Point(15, 15);
            this.metroLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(97, 20);
            this.metroLabel8.TabIndex = 251;
            this.metroLabel8.Text = "Marital Status :";
            // 
            // metroLabel11
            // 
            this.metroLabel11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.metroLabel11.AutoSize = true;
            this.metroLabel11.Location = new System.Drawing.Point(12, 52);
            this.metroLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel11.Name = "metroLabel11";
            this.metroLabel11.Size = new System.Drawing.Size(103, 20);
            this.metroLabel11.TabIndex = 247;
            this.metroLabel11.Text = "Spouse Name :";
            // 
            // dtpSpouseBday
            // 
            this.dtpSpouseBday.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dtpSpouseBday.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpSpouseBday.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSpouseBday.Location = new System.Drawing.Point(781, 49);
            this.dtpSpouseBday.Margin = new System.Windows.Forms.Padding(4);
            this.dtpSpouseBday.Name = "dtpSpouseBday";
            this.dtpSpouseBday.Size = new System.Drawing.Size(180, 30);
            this.dtpSpouseBday.TabIndex = 18;
            // 
            // txtSpouseName
            // 
            this.txtSpouseName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSpouseName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtSpouseName.CustomButton.Image = null;
            this.txtSpouseName.CustomButton.Location = new System.Drawing.Point(511, 2);
            this.txtSpouseName.CustomButton.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txtSpouseName.CustomButton.Name = "";
            this.txtSpouseName.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtSpouseName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtSpouseName.CustomButton.TabIndex = 1;
            this.txtSpouseName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtSpouseName.CustomButton.UseSelectable = true;
            this.txtSpouseName.CustomButton.Visible = false;
            this.txtSpouseName.Lines = new string[0];
            this.txtSpouseName.Location = new System.Drawing.Point(153, 52);
            this.txtSpouseName.Margin = new System.Windows.Forms.Padding(4);
            this.txtSpouseName.MaxLength = 100;
            this.txtSpouseName.Name = "txtSpouseName";
            this.txtSpouseName.PasswordChar = '\0';
            this.txtSpouseName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSpouseName.SelectedText = "";
            this.txtSpouseName.SelectionLength = 0;
            this.txtSpouseName.SelectionStart = 0;
            this.txtSpouseName.ShortcutsEnabled = true;
            this.txtSpouseName.Size = new System.Drawing.Size(409, 28);
            this.txtSpouseName.TabIndex = 17;
            this.txtSpouseName.UseSelectable = true;
            this.txtSpouseName.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtSpouseName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel10
            // 
            this.metroLabel10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.metroLabel10.AutoSize = true;
            this.metroLabel10.Location = new System.Drawing.Point(627, 52);
            this.metroLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(116, 20);
            this.metroLabel10.TabIndex = 250;
            this.metroLabel10.Text = "Spouse Birthday :";
            // 
            // pnlSole
            // 
            this.pnlSole.Controls.Add(this.txtID);
            this.pnlSole.Controls.Add(this.metroLabel6);
            this.pnlSole.Controls.Add(this.metroLabel1);
            this.pnlSole.Controls.Add(this.txtemployeeID);
            this.pnlSole.Controls.Add(this.cmbGender);
            this.pnlSole.Controls.Add(this.txtSuffixName);
            this.pnlSole.Controls.Add(this.txtZipcode);
            this.pnlSole.Controls.Add(this.lblHomeAddress);
            this.pnlSole.Controls.Add(this.txtHomeMobile);
            this.pnlSole.Controls.Add(this.txtHomeContact);
            this.pnlSole.Controls.Add(this.lblHomeContact);
            this.pnlSole.Controls.Add(this.dtpBday);
            this.pnlSole.Controls.Add(this.lblBirthday);
            this.pnlSole.Controls.Add(this.txtProvince);
            this.pnlSole.Controls.Add(this.txtCity);
            this.pnlSole.Controls.Add(this.txtBarangay);
            this.pnlSole.Controls.Add(this.txtStreet);
            this.pnlSole.Controls.Add(this.txtHouseNo);
            this.pnlSole.Controls.Add(this.txtMiddleName);
            this.pnlSole.Controls.Add(this.txtFirstName);
            this.pnlSole.Controls.Add(this.lblName);
            this.pnlSole.Controls.Add(this.txtLastName);
            this.pnlSole.HorizontalScrollbarBarColor = true;
            this.pnlSole.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlSole.HorizontalScrollbarSize = 12;
            this.pnlSole.Location = new System.Drawing.Point(4, 4);
            this.pnlSole.Margin = new System.Windows.Forms.Padding(4);
            this.pnlSole.Name = "pnlSole";
            this.pnlSole.Size = new System.Drawing.Size(975, 238);
            this.pnlSole.TabIndex = 258;
            this.pnlSole.VerticalScrollbarBarColor = true;
            this.pnlSole.VerticalScrollbarHighlightOnWheel = false;
            this.pnlSole.VerticalScrollbarSize = 13;
            // 
            // txtID
            // 
            this.txtID.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            // 
            // 
            this.txtID.CustomButton.Image = null;
            this.txtID.CustomButton.Location = new System.Drawing.Point(207, 2);
            this.txtID.CustomButton.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txtID.CustomButton.Name = "";
            this.txtID.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtID.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtID.CustomButton.TabIndex = 1;
            this.txtID.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtID.CustomButton.UseSelectable = true;
            this.txtID.CustomButton.Visible = false;
            this.txtID.Enabled = false;
            this.txtID.Lines = new string[0];
            this.txtID.Location = new System.Drawing.Point(781, 7);
            this.txtID.Margin = new System.Windows.Forms.Padding(4);
            this.txtID.MaxLength = 10;
            this.txtID.Name = "txtID";
            this.txtID.PasswordChar = '\0';
            this.txtID.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtID.SelectedText = "";
            this.txtID.SelectionLength = 0;
            this.txtID.SelectionStart = 0;
            this.txtID.ShortcutsEnabled = true;
            this.txtID.Size = new System.Drawing.Size(181, 28);
            this.txtID.TabIndex = 261;
            this.txtID.Tag = "";
            this.txtID.UseSelectable = true;
            this.txtID.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtID.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel6
            // 
            this.metroLabel6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new System.Drawing.Point(443, 84);
            this.metroLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(67, 20);
            this.metroLabel6.TabIndex = 260;
            this.metroLabel6.Text = "Gender : ";
            this.metroLabel6.UseCustomForeColor = true;
            // 
            // metroLabel1
            // 
            this.metroLabel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(15, 7);
            this.metroLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(95, 20);
            this.metroLabel1.TabIndex = 252;
            this.metroLabel1.Text = "Employee ID :";
            this.metroLabel1.UseCustomForeColor = true;
            // 
            // txtemployeeID
            // 
            this.txtemployeeID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtemployeeID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtemployeeID.CustomButton.Image = null;
            this.txtemployeeID.CustomButton.Location = new System.Drawing.Point(233, 2);
            this.txtemployeeID.CustomButton.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txtemployeeID.CustomButton.Name = "";
            this.txtemployeeID.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtemployeeID.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtemployeeID.CustomButton.TabIndex = 1;
            this.txtemployeeID.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtemployeeID.CustomButton.UseSelectable = true;
            this.txtemployeeID.CustomButton.Visible = false;
            this.txtemployeeID.Lines = new string[0];
            this.txtemployeeID.Location = new System.Drawing.Point(153, 7);
            this.txtemployeeID.Margin = new System.Windows.Forms.Padding(4);
            this.txtemployeeID.MaxLength = 10;
            this.txtemployeeID.Name = "txtemployeeID";
            this.txtemployeeID.PasswordChar = '\0';
            this.txtemployeeID.PromptText = "Employee ID";
            this.txtemployeeID.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtemployeeID.SelectedText = "";
            this.txtemployeeID.SelectionLength = 0;
            this.txtemployeeID.SelectionStart = 0;
            this.txtemployeeID.ShortcutsEnabled = true;
            this.txtemployeeID.Size = new System.Drawing.Size(201, 28);
            this.txtemployeeID.TabIndex = 1;
            this.txtemployeeID.Tag = "";
            this.txtemployeeID.UseSelectable = true;
            this.txtemployeeID.WaterMark = "Employee ID";
            this.txtemployeeID.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtemployeeID.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtemployeeID.TextChanged += new System.EventHandler(this.txtemployeeID_TextChanged);
            // 
            // cmbGender
            // 
            this.cmbGender.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbGender.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cmbGender.FormattingEnabled = true;
            this.cmbGender.ItemHeight = 21;
            this.cmbGender.Items.AddRange(new object[] {
            "MALE",
            "FEMALE"});
            this.cmbGender.Location = new System.Drawing.Point(572, 84);
            this.cmbGender.Margin = new System.Windows.Forms.Padding(4);
            this.cmbGender.Name = "cmbGender";
            this.cmbGender.Size = new System.Drawing.Size(200, 27);
            this.cmbGender.TabIndex = 7;
            this.cmbGender.UseSelectable = true;
            // 
            // txtSuffixName
            // 
            this.txtSuffixName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSuffixName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtSuffixName.CustomButton.Image = null;
            this.txtSuffixName.CustomButton.Location = new System.Drawing.Point(207, 2);
            this.txtSuffixName.CustomButton.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txtSuffixName.CustomButton.Name = "";
            this.txtSuffixName.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtSuffixName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtSuffixName.CustomButton.TabIndex = 1;
            this.txtSuffixName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtSuffixName.CustomButton.UseSelectable = true;
            this.txtSuffixName.CustomButton.Visible = false;
            this.txtSuffixName.Lines = new string[0];
            this.txtSuffixName.Location = new System.Drawing.Point(781, 43);
            this.txtSuffixName.Margin = new System.Windows.Forms.Padding(4);
            this.txtSuffixName.MaxLength = 5;
            this.txtSuffixName.Name = "txtSuffixName";
            this.txtSuffixName.PasswordChar = '\0';
            this.txtSuffixName.PromptText = "Suffix name";
            this.txtSuffixName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSuffixName.SelectedText = "";
            this.txtSuffixName.SelectionLength = 0;
            this.txtSuffixName.SelectionStart = 0;
            this.txtSuffixName.ShortcutsEnabled = true;
            this.txtSuffixName.Size = new System.Drawing.Size(181, 28);
            this.txtSuffixName.TabIndex = 5;
            this.txtSuffixName.UseSelectable = true;
            this.txtSuffixName.WaterMark = "Suffix name";
            this.txtSuffixName.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtSuffixName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtSuffixName.TextChanged += new System.EventHandler(this.txtSuffixName_TextChanged);
            // 
            // txtZipcode
            // 
            this.txtZipcode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtZipcode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtZipcode.CustomButton.Image = null;
            this.txtZipcode.CustomButton.Location = new System.Drawing.Point(233, 2);
            this.txtZipcode.CustomButton.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txtZipcode.CustomButton.Name = "";
            this.txtZipcode.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtZipcode.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtZipcode.CustomButton.TabIndex = 1;
            this.txtZipcode.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtZipcode.CustomButton.UseSelectable = true;
            this.txtZipcode.CustomButton.Visible = false;
            this.txtZipcode.Lines = new string[0];
            this.txtZipcode.Location = new System.Drawing.Point(361, 164);
            this.txtZipcode.Margin = new System.Windows.Forms.Padding(4);
            this.txtZipcode.MaxLength = 45;
            this.txtZipcode.Name = "txtZipcode";
            this.txtZipcode.PasswordChar = '\0';
            this.txtZipcode.PromptText = "Zipcode";
            this.txtZipcode.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtZipcode.SelectedText = "";
            this.txtZipcode.SelectionLength = 0;
            this.txtZipcode.SelectionStart = 0;
            this.txtZipcode.ShortcutsEnabled = true;
            this.txtZipcode.Size = new System.Drawing.Size(201, 28);
            this.txtZipcode.TabIndex = 13;
            this.txtZipcode.UseSelectable = true;
            this.txtZipcode.WaterMark = "Zipcode";
            this.txtZipcode.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtZipcode.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblHomeAddress
            // 
            this.lblHomeAddress.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblHomeAddress.AutoSize = true;
            this.lblHomeAddress.Location = new System.Drawing.Point(13, 132);
            this.lblHomeAddress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHomeAddress.Name = "lblHomeAddress";
            this.lblHomeAddress.Size = new System.Drawing.Size(104, 20);
            this.lblHomeAddress.TabIndex = 234;
            this.lblHomeAddress.Text = "Home Address:";
            this.lblHomeAddress.UseCustomForeColor = true;
            // 
            // txtHomeMobile
            // 
            this.txtHomeMobile.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            // 
            // 
            this.txtHomeMobile.CustomButton.Image = null;
            this.txtHomeMobile.CustomButton.Location = new System.Drawing.Point(233, 2);
            this.txtHomeMobile.CustomButton.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txtHomeMobile.CustomButton.Name = "";
            this.txtHomeMobile.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtHomeMobile.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtHomeMobile.CustomButton.TabIndex = 1;
            this.txtHomeMobile.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtHomeMobile.CustomButton.UseSelectable = true;
            this.txtHomeMobile.CustomButton.Visible = false;
            this.txtHomeMobile.Lines = new string[0];
            this.txtHomeMobile.Location = new System.Drawing.Point(363, 199);
            this.txtHomeMobile.Margin = new System.Windows.Forms.Padding(4);
            this.txtHomeMobile.MaxLength = 25;
            this.txtHomeMobile.Name = "txtHomeMobile";
            this.txtHomeMobile.PasswordChar = '\0';
            this.txtHomeMobile.PromptText = "Mobile number";
            this.txtHomeMobile.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtHomeMobile.SelectedText = "";
            this.txtHomeMobile.SelectionLength = 0;
            this.txtHomeMobile.SelectionStart = 0;
            this.txtHomeMobile.ShortcutsEnabled = true;
            this.txtHomeMobile.Size = new System.Drawing.Size(201, 28);
            this.txtHomeMobile.TabIndex = 15;
            this.txtHomeMobile.UseSelectable = true;
            this.txtHomeMobile.WaterMark = "Mobile number";
            this.txtHomeMobile.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtHomeMobile.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtHomeContact
            // 
            this.txtHomeContact.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            // 
            // 
            this.txtHomeContact.CustomButton.Image = null;
            this.txtHomeContact.CustomButton.Location = new System.Drawing.Point(233, 2);
            this.txtHomeContact.CustomButton.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txtHomeContact.CustomButton.Name = "";
            this.txtHomeContact.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtHomeContact.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtHomeContact.CustomButton.TabIndex = 1;
            this.txtHomeContact.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtHomeContact.CustomButton.UseSelectable = true;
            this.txtHomeContact.CustomButton.Visible = false;
            this.txtHomeContact.Lines = new string[0];
            this.txtHomeContact.Location = new System.Drawing.Point(153, 199);
            this.txtHomeContact.Margin = new System.Windows.Forms.Padding(4);
            this.txtHomeContact.MaxLength = 25;
            this.txtHomeContact.Name = "txtHomeContact";
            this.txtHomeContact.PasswordChar = '\0';
            this.txtHomeContact.PromptText = "Home #";
            this.txtHomeContact.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtHomeContact.SelectedText = "";
            this.txtHomeContact.SelectionLength = 0;
            this.txtHomeContact.SelectionStart = 0;
            this.txtHomeContact.ShortcutsEnabled = true;
            this.txtHomeContact.Size = new System.Drawing.Size(201, 28);
            this.txtHomeContact.TabIndex = 14;
            this.txtHomeContact.UseSelectable = true;
            this.txtHomeContact.WaterMark = "Home #";
            this.txtHomeContact.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtHomeContact.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblHomeContact
            // 
            this.lblHomeContact.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblHomeContact.AutoSize = true;
            this.lblHomeContact.Location = new System.Drawing.Point(12, 199);
            this.lblHomeContact.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHomeContact.Name = "lblHomeContact";
            this.lblHomeContact.Size = new System.Drawing.Size(63, 20);
            this.lblHomeContact.TabIndex = 226;
            this.lblHomeContact.Text = "Contact :";
            this.lblHomeContact.UseCustomForeColor = true;
            // 
            // dtpBday
            // 
            this.dtpBday.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dtpBday.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpBday.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBday.Location = new System.Drawing.Point(153, 84);
            this.dtpBday.Margin = new System.Windows.Forms.Padding(4);
            this.dtpBday.Name = "dtpBday";
            this.dtpBday.Size = new System.Drawing.Size(200, 30);
            this.dtpBday.TabIndex = 6;
            // 
            // lblBirthday
            // 
            this.lblBirthday.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblBirthday.AutoSize = true;
            this.lblBirthday.Location = new System.Drawing.Point(12, 91);
            this.lblBirthday.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBirthday.Name = "lblBirthday";
            this.lblBirthday.Size = new System.Drawing.Size(67, 20);
            this.lblBirthday.TabIndex = 223;
            this.lblBirthday.Text = "Birthday :";
            this.lblBirthday.UseCustomForeColor = true;
            // 
            // txtProvince
            // 
            this.txtProvince.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtProvince.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtProvince.CustomButton.Image = null;
            this.txtProvince.CustomButton.Location = new System.Drawing.Point(232, 2);
            this.txtProvince.CustomButton.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txtProvince.CustomButton.Name = "";
            this.txtProvince.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtProvince.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtProvince.CustomButton.TabIndex = 1;
            this.txtProvince.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtProvince.CustomButton.UseSelectable = true;
            this.txtProvince.CustomButton.Visible = false;
            this.txtProvince.Lines = new string[0];
            this.txtProvince.Location = new System.Drawing.Point(153, 164);
            this.txtProvince.Margin = new System.Windows.Forms.Padding(4);
            this.txtProvince.MaxLength = 45;
            this.txtProvince.Name = "txtProvince";
            this.txtProvince.PasswordChar = '\0';
            this.txtProvince.PromptText = "Province";
            this.txtProvince.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtProvince.SelectedText = "";
            this.txtProvince.SelectionLength = 0;
            this.txtProvince.SelectionStart = 0;
            this.txtProvince.ShortcutsEnabled = true;
            this.txtProvince.Size = new System.Drawing.Size(200, 28);
            this.txtProvince.TabIndex = 12;
            this.txtProvince.UseSelectable = true;
            this.txtProvince.WaterMark = "Province";
            this.txtProvince.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtProvince.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtCity
            // 
            this.txtCity.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCity.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtCity.CustomButton.Image = null;
            this.txtCity.CustomButton.Location = new System.Drawing.Point(487, 2);
            this.txtCity.CustomButton.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txtCity.CustomButton.Name = "";
            this.txtCity.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtCity.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtCity.CustomButton.TabIndex = 1;
            this.txtCity.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtCity.CustomButton.UseSelectable = true;
            this.txtCity.CustomButton.Visible = false;
            this.txtCity.Lines = new string[0];
            this.txtCity.Location = new System.Drawing.Point(572, 127);
            this.txtCity.Margin = new System.Windows.Forms.Padding(4);
            this.txtCity.MaxLength = 45;
            this.txtCity.Name = "txtCity";
            this.txtCity.PasswordChar = '\0';
            this.txtCity.PromptText = "City";
            this.txtCity.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCity.SelectedText = "";
            this.txtCity.SelectionLength = 0;
            this.txtCity.SelectionStart = 0;
            this.txtCity.ShortcutsEnabled = true;
            this.txtCity.Size = new System.Drawing.Size(391, 28);
            this.txtCity.TabIndex = 11;
            this.txtCity.UseSelectable = true;
            this.txtCity.WaterMark = "City";
            this.txtCity.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtCity.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtBarangay
            // 
            this.txtBarangay.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtBarangay.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtBarangay.CustomButton.Image = null;
            this.txtBarangay.CustomButton.Location = new System.Drawing.Point(233, 2);
            this.txtBarangay.CustomButton.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txtBarangay.CustomButton.Name = "";
            this.txtBarangay.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtBarangay.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtBarangay.CustomButton.TabIndex = 1;
            this.txtBarangay.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtBarangay.CustomButton.UseSelectable = true;
            this.txtBarangay.CustomButton.Visible = false;
            this.txtBarangay.Lines = new string[0];
            this.txtBarangay.Location = new System.Drawing.Point(361, 127);
            this.txtBarangay.Margin = new System.Windows.Forms.Padding(4);
            this.txtBarangay.MaxLength = 45;
            this.txtBarangay.Name = "txtBarangay";
            this.txtBarangay.PasswordChar = '\0';
            this.txtBarangay.PromptText = "Barangay";
            this.txtBarangay.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtBarangay.SelectedText = "";
            this.txtBarangay.SelectionLength = 0;
            this.txtBarangay.SelectionStart = 0;
            this.txtBarangay.ShortcutsEnabled = true;
            this.txtBarangay.Size = new System.Drawing.Size(201, 28);
            this.txtBarangay.TabIndex = 10;
            this.txtBarangay.UseSelectable = true;
            this.txtBarangay.WaterMark = "Barangay";
            this.txtBarangay.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtBarangay.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtStreet
            // 
            this.txtStreet.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtStreet.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtStreet.CustomButton.Image = null;
            this.txtStreet.CustomButton.Location = new System.Drawing.Point(119, 2);
            this.txtStreet.CustomButton.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txtStreet.CustomButton.Name = "";
            this.txtStreet.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtStreet.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtStreet.CustomButton.TabIndex = 1;
            this.txtStreet.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtStreet.CustomButton.UseSelectable = true;
            this.txtStreet.CustomButton.Visible = false;
            this.txtStreet.Lines = new string[0];
            this.txtStreet.Location = new System.Drawing.Point(240, 127);
            this.txtStreet.Margin = new System.Windows.Forms.Padding(4);
            this.txtStreet.MaxLength = 15;
            this.txtStreet.Name = "txtStreet";
            this.txtStreet.PasswordChar = '\0';
            this.txtStreet.PromptText = "Street";
            this.txtStreet.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtStreet.SelectedText = "";
            this.txtStreet.SelectionLength = 0;
            this.txtStreet.SelectionStart = 0;
            this.txtStreet.ShortcutsEnabled = true;
            this.txtStreet.Size = new System.Drawing.Size(115, 28);
            this.txtStreet.TabIndex = 9;
            this.txtStreet.UseSelectable = true;
            this.txtStreet.WaterMark = "Street";
            this.txtStreet.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtStreet.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtHouseNo
            // 
            this.txtHouseNo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtHouseNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtHouseNo.CustomButton.Image = null;
            this.txtHouseNo.CustomButton.Location = new System.Drawing.Point(68, 2);
            this.txtHouseNo.CustomButton.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txtHouseNo.CustomButton.Name = "";
            this.txtHouseNo.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtHouseNo.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtHouseNo.CustomButton.TabIndex = 1;
            this.txtHouseNo.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtHouseNo.CustomButton.UseSelectable = true;
            this.txtHouseNo.CustomButton.Visible = false;
            this.txtHouseNo.Lines = new string[0];
            this.txtHouseNo.Location = new System.Drawing.Point(153, 127);
            this.txtHouseNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtHouseNo.MaxLength = 10;
            this.txtHouseNo.Name = "txtHouseNo";
            this.txtHouseNo.PasswordChar = '\0';
            this.txtHouseNo.PromptText = "House #";
            this.txtHouseNo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtHouseNo.SelectedText = "";
            this.txtHouseNo.SelectionLength = 0;
            this.txtHouseNo.SelectionStart = 0;
            this.txtHouseNo.ShortcutsEnabled = true;
            this.txtHouseNo.Size = new System.Drawing.Size(77, 28);
            this.txtHouseNo.TabIndex = 8;
            this.txtHouseNo.Tag = "";
            this.txtHouseNo.UseSelectable = true;
            this.txtHouseNo.WaterMark = "House #";
            this.txtHouseNo.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtHouseNo.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtMiddleName
            // 
            this.txtMiddleName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtMiddleName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtMiddleName.CustomButton.Image = null;
            this.txtMiddleName.CustomButton.Location = new System.Drawing.Point(233, 2);
            this.txtMiddleName.CustomButton.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txtMiddleName.CustomButton.Name = "";
            this.txtMiddleName.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtMiddleName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtMiddleName.CustomButton.TabIndex = 1;
            this.txtMiddleName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtMiddleName.CustomButton.UseSelectable = true;
            this.txtMiddleName.CustomButton.Visible = false;
            this.txtMiddleName.Lines = new string[0];
            this.txtMiddleName.Location = new System.Drawing.Point(572, 43);
            this.txtMiddleName.Margin = new System.Windows.Forms.Padding(4);
            this.txtMiddleName.MaxLength = 60;
            this.txtMiddleName.Name = "txtMiddleName";
            this.txtMiddleName.PasswordChar = '\0';
            this.txtMiddleName.PromptText = "Middle name";
            this.txtMiddleName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMiddleName.SelectedText = "";
            this.txtMiddleName.SelectionLength = 0;
            this.txtMiddleName.SelectionStart = 0;
            this.txtMiddleName.ShortcutsEnabled = true;
            this.txtMiddleName.Size = new System.Drawing.Size(201, 28);
            this.txtMiddleName.TabIndex = 4;
            this.txtMiddleName.UseSelectable = true;
            this.txtMiddleName.WaterMark = "Middle name";
            this.txtMiddleName.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtMiddleName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtFirstName
            // 
            this.txtFirstName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtFirstName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtFirstName.CustomButton.Image = null;
            this.txtFirstName.CustomButton.Location = new System.Drawing.Point(233, 2);
            this.txtFirstName.CustomButton.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txtFirstName.CustomButton.Name = "";
            this.txtFirstName.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtFirstName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtFirstName.CustomButton.TabIndex = 1;
            this.txtFirstName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtFirstName.CustomButton.UseSelectable = true;
            this.txtFirstName.CustomButton.Visible = false;
            this.txtFirstName.Lines = new string[0];
            this.txtFirstName.Location = new System.Drawing.Point(363, 43);
            this.txtFirstName.Margin = new System.Windows.Forms.Padding(4);
            this.txtFirstName.MaxLength = 60;
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.PasswordChar = '\0';
            this.txtFirstName.PromptText = "First Name";
            this.txtFirstName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtFirstName.SelectedText = "";
            this.txtFirstName.SelectionLength = 0;
            this.txtFirstName.SelectionStart = 0;
            this.txtFirstName.ShortcutsEnabled = true;
            this.txtFirstName.Size = new System.Drawing.Size(201, 28);
            this.txtFirstName.TabIndex = 3;
            this.txtFirstName.UseSelectable = true;
            this.txtFirstName.WaterMark = "First Name";
            this.txtFirstName.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtFirstName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtFirstName.TextChanged += new System.EventHandler(this.txtFirstName_TextChanged);
            // 
            // lblName
            // 
            this.lblName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 43);
            this.lblName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(54, 20);
            this.lblName.TabIndex = 34;
            this.lblName.Text = "Name :";
            this.lblName.UseCustomForeColor = true;
            // 
            // txtLastName
            // 
            this.txtLastName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtLastName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtLastName.CustomButton.Image = null;
            this.txtLastName.CustomButton.Location = new System.Drawing.Point(233, 2);
            this.txtLastName.CustomButton.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txtLastName.CustomButton.Name = "";
            this.txtLastName.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtLastName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtLastName.CustomButton.TabIndex = 1;
            this.txtLastName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtLastName.CustomButton.UseSelectable = true;
            this.txtLastName.CustomButton.Visible = false;
            this.txtLastName.Lines = new string[0];
            this.txtLastName.Location = new System.Drawing.Point(153, 43);
            this.txtLastName.Margin = new System.Windows.Forms.Padding(4);
            this.txtLastName.MaxLength = 60;
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.PasswordChar = '\0';
            this.txtLastName.PromptText = "Last Name";
            this.txtLastName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLastName.SelectedText = "";
            this.txtLastName.SelectionLength = 0;
            this.txtLastName.SelectionStart = 0;
            this.txtLastName.ShortcutsEnabled = true;
            this.txtLastName.Size = new System.Drawing.Size(201, 28);
            this.txtLastName.TabIndex = 2;
            this.txtLastName.Tag = "";
            this.txtLastName.UseSelectable = true;
            this.txtLastName.WaterMark = "Last Name";
            this.txtLastName.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtLastName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtLastName.TextChanged += new System.EventHandler(this.txtLastName_TextChanged);
            // 
            // mtbEmployment
            // 
            this.mtbEmployment.Controls.Add(this.metroPanel4);
            this.mtbEmployment.Controls.Add(this.metroPanel3);
            this.mtbEmployment.HorizontalScrollbarBarColor = true;
            this.mtbEmployment.HorizontalScrollbarHighlightOnWheel = false;
            this.mtbEmployment.HorizontalScrollbarSize = 12;
            this.mtbEmployment.Location = new System.Drawing.Point(4, 41);
            this.mtbEmployment.Margin = new System.Windows.Forms.Padding(4);
            this.mtbEmployment.Name = "mtbEmployment";
            this.mtbEmployment.Size = new System.Drawing.Size(996, 359);
            this.mtbEmployment.TabIndex = 8;
            this.mtbEmployment.Text = "Employment";
            this.mtbEmployment.VerticalScrollbarBarColor = true;
            this.mtbEmployment.VerticalScrollbarHighlightOnWheel = false;
            this.mtbEmployment.VerticalScrollbarSize = 13;
            // 
            // metroPanel4
            // 
            this.metroPanel4.Controls.Add(this.txtEmployeeStatus);
            this.metroPanel4.Controls.Add(this.metroLabel15);
            this.metroPanel4.Controls.Add(this.dtpRegularization);
            this.metroPanel4.Controls.Add(this.metroLabel14);
            this.metroPanel4.Controls.Add(this.dtpProbationary);
            this.metroPanel4.Controls.Add(this.metroLabel16);
            this.metroPanel4.HorizontalScrollbarBarColor = true;
            this.metroPanel4.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel4.HorizontalScrollbarSize = 12;
            this.metroPanel4.Location = new System.Drawing.Point(4, 9);
            this.metroPanel4.Margin = new System.Windows.Forms.Padding(4);
            this.metroPanel4.Name = "metroPanel4";
            this.metroPanel4.Size = new System.Drawing.Size(975, 106);
            this.metroPanel4.TabIndex = 261;
            this.metroPanel4.VerticalScrollbarBarColor = true;
            this.metroPanel4.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel4.VerticalScrollbarSize = 13;
            // 
            // txtEmployeeStatus
            // 
            this.txtEmployeeStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtEmployeeStatus.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.txtEmployeeStatus.FormattingEnabled = true;
            this.txtEmployeeStatus.ItemHeight = 21;
            this.txtEmployeeStatus.Items.AddRange(new object[] {
            "Project",
            "Seasonal",
            "Contractual",
            "Casual",
            "Probationary",
            "Regular",
            "InActive",
            "Terminated"});
            this.txtEmployeeStatus.Location = new System.Drawing.Point(179, 54);
            this.txtEmployeeStatus.Margin = new System.Windows.Forms.Padding(4);
            this.txtEmployeeStatus.Name = "txtEmployeeStatus";
            this.txtEmployeeStatus.Size = new System.Drawing.Size(200, 27);
            this.txtEmployeeStatus.TabIndex = 21;
            this.txtEmployeeStatus.UseSelectable = true;
            // 
            // metroLabel15
            // 
            this.metroLabel15.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.metroLabel15.AutoSize = true;
            this.metroLabel15.Location = new System.Drawing.Point(32, 49);
            this.metroLabel15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel15.Name = "metroLabel15";
            this.metroLabel15.Size = new System.Drawing.Size(99, 40);
            this.metroLabel15.TabIndex = 262;
            this.metroLabel15.Text = "Employement \r\nStatus :";
            // 
            // dtpRegularization
            // 
            this.dtpRegularization.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dtpRegularization.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpRegularization.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpRegularization.Location = new System.Drawing.Point(649, 14);
            this.dtpRegularization.Margin = new System.Windows.Forms.Padding(4);
            this.dtpRegularization.Name = "dtpRegularization";
            this.dtpRegularization.Size = new System.Drawing.Size(200, 30);
            this.dtpRegularization.TabIndex = 20;
            // 
            // metroLabel14
            // 
            this.metroLabel14.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.metroLabel14.AutoSize = true;
            this.metroLabel14.Location = new System.Drawing.Point(436, 14);
            this.metroLabel14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel14.Name = "metroLabel14";
            this.metroLabel14.Size = new System.Drawing.Size(152, 20);
            this.metroLabel14.TabIndex = 252;
            this.metroLabel14.Text = "Date of Regularization :";
            // 
            // dtpProbationary
            // 
            this.dtpProbationary.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dtpProbationary.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpProbationary.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpProbationary.Location = new System.Drawing.Point(179, 11);
            this.dtpProbationary.Margin = new System.Windows.Forms.Padding(4);
            this.dtpProbationary.Name = "dtpProbationary";
            this.dtpProbationary.Size = new System.Drawing.Size(200, 30);
            this.dtpProbationary.TabIndex = 19;
            // 
            // metroLabel16
            // 
            this.metroLabel16.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.metroLabel16.AutoSize = true;
            this.metroLabel16.Location = new System.Drawing.Point(32, 14);
            this.metroLabel16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel16.Name = "metroLabel16";
            this.metroLabel16.Size = new System.Drawing.Size(85, 20);
            this.metroLabel16.TabIndex = 250;
            this.metroLabel16.Text = "Proba Date :";
            // 
            // metroPanel3
            // 
            this.metroPanel3.Controls.Add(this.metroLabel17);
            this.metroPanel3.Controls.Add(this.metroLabel13);
            this.metroPanel3.Controls.Add(this.metroLabel12);
            this.metroPanel3.Controls.Add(this.txtPhilhealth);
            this.metroPanel3.Controls.Add(this.metroLabel9);
            this.metroPanel3.Controls.Add(this.metroLabel7);
            this.metroPanel3.Controls.Add(this.txtTin);
            this.metroPanel3.Controls.Add(this.txtSSS);
            this.metroPanel3.Controls.Add(this.txtPagIbig);
            this.metroPanel3.HorizontalScrollbarBarColor = true;
            this.metroPanel3.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel3.HorizontalScrollbarSize = 12;
            this.metroPanel3.Location = new System.Drawing.Point(4, 123);
            this.metroPanel3.Margin = new System.Windows.Forms.Padding(4);
            this.metroPanel3.Name = "metroPanel3";
            this.metroPanel3.Size = new System.Drawing.Size(975, 132);
            this.metroPanel3.TabIndex = 260;
            this.metroPanel3.VerticalScrollbarBarColor = true;
            this.metroPanel3.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel3.VerticalScrollbarSize = 13;
            // 
            // metroLabel17
            // 
            this.metroLabel17.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.metroLabel17.AutoSize = true;
            this.metroLabel17.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel17.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel17.Location = new System.Drawing.Point(7, 7);
            this.metroLabel17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel17.Name = "metroLabel17";
            this.metroLabel17.Size = new System.Drawing.Size(144, 25);
            this.metroLabel17.TabIndex = 255;
            this.metroLabel17.Text = "Government ID ";
            // 
            // metroLabel13
            // 
            this.metroLabel13.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.metroLabel13.AutoSize = true;
            this.metroLabel13.Location = new System.Drawing.Point(453, 50);
            this.metroLabel13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel13.Name = "metroLabel13";
            this.metroLabel13.Size = new System.Drawing.Size(79, 20);
            this.metroLabel13.TabIndex = 254;
            this.metroLabel13.Text = "PagIbig No.";
            // 
            // metroLabel12
            // 
            this.metroLabel12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.metroLabel12.AutoSize = true;
            this.metroLabel12.Location = new System.Drawing.Point(453, 86);
            this.metroLabel12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel12.Name = "metroLabel12";
            this.metroLabel12.Size = new System.Drawing.Size(99, 20);
            this.metroLabel12.TabIndex = 253;
            this.metroLabel12.Text = "Philhealth No. ";
            // 
            // txtPhilhealth
            // 
            this.txtPhilhealth.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtPhilhealth.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtPhilhealth.CustomButton.Image = null;
            this.txtPhilhealth.CustomButton.Location = new System.Drawing.Point(233, 2);
            this.txtPhilhealth.CustomButton.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txtPhilhealth.CustomButton.Name = "";
            this.txtPhilhealth.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtPhilhealth.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtPhilhealth.CustomButton.TabIndex = 1;
            this.txtPhilhealth.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtPhilhealth.CustomButton.UseSelectable = true;
            this.txtPhilhealth.CustomButton.Visible = false;
            this.txtPhilhealth.Lines = new string[0];
            this.txtPhilhealth.Location = new System.Drawing.Point(649, 86);
            this.txtPhilhealth.Margin = new System.Windows.Forms.Padding(4);
            this.txtPhilhealth.MaxLength = 20;
            this.txtPhilhealth.Name = "txtPhilhealth";
            this.txtPhilhealth.PasswordChar = '\0';
            this.txtPhilhealth.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPhilhealth.SelectedText = "";
            this.txtPhilhealth.SelectionLength = 0;
            this.txtPhilhealth.SelectionStart = 0;
            this.txtPhilhealth.ShortcutsEnabled = true;
            this.txtPhilhealth.Size = new System.Drawing.Size(201, 28);
            this.txtPhilhealth.TabIndex = 25;
            this.txtPhilhealth.UseSelectable = true;
            this.txtPhilhealth.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtPhilhealth.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel9
            // 
            this.metroLabel9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.metroLabel9.AutoSize = true;
            this.metroLabel9.Location = new System.Drawing.Point(21, 86);
            this.metroLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(60, 20);
            this.metroLabel9.TabIndex = 251;
            this.metroLabel9.Text = "SSS No. ";
            // 
            // metroLabel7
            // 
            this.metroLabel7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.metroLabel7.AutoSize = true;
            this.metroLabel7.Location = new System.Drawing.Point(21, 50);
            this.metroLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(58, 20);
            this.metroLabel7.TabIndex = 247;
            this.metroLabel7.Text = "Tin No. ";
            // 
            // txtTin
            // 
            this.txtTin.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtTin.CustomButton.Image = null;
            this.txtTin.CustomButton.Location = new System.Drawing.Point(233, 2);
            this.txtTin.CustomButton.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txtTin.CustomButton.Name = "";
            this.txtTin.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtTin.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtTin.CustomButton.TabIndex = 1;
            this.txtTin.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtTin.CustomButton.UseSelectable = true;
            this.txtTin.CustomButton.Visible = false;
            this.txtTin.Lines = new string[0];
            this.txtTin.Location = new System.Drawing.Point(179, 50);
            this.txtTin.Margin = new System.Windows.Forms.Padding(4);
            this.txtTin.MaxLength = 20;
            this.txtTin.Name = "txtTin";
            this.txtTin.PasswordChar = '\0';
            this.txtTin.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTin.SelectedText = "";
            this.txtTin.SelectionLength = 0;
            this.txtTin.SelectionStart = 0;
            this.txtTin.ShortcutsEnabled = true;
            this.txtTin.Size = new System.Drawing.Size(201, 28);
            this.txtTin.TabIndex = 22;
            this.txtTin.UseSelectable = true;
            this.txtTin.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtTin.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtSSS
            // 
            this.txtSSS.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSSS.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtSSS.CustomButton.Image = null;
            this.txtSSS.CustomButton.Location = new System.Drawing.Point(233, 2);
            this.txtSSS.CustomButton.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txtSSS.CustomButton.Name = "";
            this.txtSSS.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtSSS.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtSSS.CustomButton.TabIndex = 1;
            this.txtSSS.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtSSS.CustomButton.UseSelectable = true;
            this.txtSSS.CustomButton.Visible = false;
            this.txtSSS.Lines = new string[0];
            this.txtSSS.Location = new System.Drawing.Point(179, 86);
            this.txtSSS.Margin = new System.Windows.Forms.Padding(4);
            this.txtSSS.MaxLength = 20;
            this.txtSSS.Name = "txtSSS";
            this.txtSSS.PasswordChar = '\0';
            this.txtSSS.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSSS.SelectedText = "";
            this.txtSSS.SelectionLength = 0;
            this.txtSSS.SelectionStart = 0;
            this.txtSSS.ShortcutsEnabled = true;
            this.txtSSS.Size = new System.Drawing.Size(201, 28);
            this.txtSSS.TabIndex = 24;
            this.txtSSS.UseSelectable = true;
            this.txtSSS.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtSSS.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtPagIbig
            // 
            this.txtPagIbig.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtPagIbig.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtPagIbig.CustomButton.Image = null;
            this.txtPagIbig.CustomButton.Location = new System.Drawing.Point(233, 2);
            this.txtPagIbig.CustomButton.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txtPagIbig.CustomButton.Name = "";
            this.txtPagIbig.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtPagIbig.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtPagIbig.CustomButton.TabIndex = 1;
            this.txtPagIbig.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtPagIbig.CustomButton.UseSelectable = true;
            this.txtPagIbig.CustomButton.Visible = false;
            this.txtPagIbig.Lines = new string[0];
            this.txtPagIbig.Location = new System.Drawing.Point(649, 46);
            this.txtPagIbig.Margin = new System.Windows.Forms.Padding(4);
            this.txtPagIbig.MaxLength = 20;
            this.txtPagIbig.Name = "txtPagIbig";
            this.txtPagIbig.PasswordChar = '\0';
            this.txtPagIbig.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPagIbig.SelectedText = "";
            this.txtPagIbig.SelectionLength = 0;
            this.txtPagIbig.SelectionStart = 0;
            this.txtPagIbig.ShortcutsEnabled = true;
            this.txtPagIbig.Size = new System.Drawing.Size(201, 28);
            this.txtPagIbig.TabIndex = 23;
            this.txtPagIbig.UseSelectable = true;
            this.txtPagIbig.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtPagIbig.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // tabBeneficiaries
            // 
            this.tabBeneficiaries.Controls.Add(this.pnlforDgvBeneficiary);
            this.tabBeneficiaries.HorizontalScrollbarBarColor = true;
            this.tabBeneficiaries.HorizontalScrollbarHighlightOnWheel = false;
            this.tabBeneficiaries.HorizontalScrollbarSize = 12;
            this.tabBeneficiaries.Location = new System.Drawing.Point(4, 41);
            this.tabBeneficiaries.Margin = new System.Windows.Forms.Padding(4);
            this.tabBeneficiaries.Name = "tabBeneficiaries";
            this.tabBeneficiaries.Size = new System.Drawing.Size(996, 359);
            this.tabBeneficiaries.TabIndex = 2;
            this.tabBeneficiaries.Text = "Beneficiaries";
            this.tabBeneficiaries.VerticalScrollbarBarColor = true;
            this.tabBeneficiaries.VerticalScrollbarHighlightOnWheel = false;
            this.tabBeneficiaries.VerticalScrollbarSize = 13;
            // 
            // pnlforDgvBeneficiary
            // 
            this.pnlforDgvBeneficiary.Controls.Add(this.dgvBenefiaciary);
            this.pnlforDgvBeneficiary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlforDgvBeneficiary.HorizontalScrollbarBarColor = true;
            this.pnlforDgvBeneficiary.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlforDgvBeneficiary.HorizontalScrollbarSize = 12;
            this.pnlforDgvBeneficiary.Location = new System.Drawing.Point(0, 0);
            this.pnlforDgvBeneficiary.Margin = new System.Windows.Forms.Padding(4);
            this.pnlforDgvBeneficiary.Name = "pnlforDgvBeneficiary";
            this.pnlforDgvBeneficiary.Padding = new System.Windows.Forms.Padding(13, 12, 13, 12);
            this.pnlforDgvBeneficiary.Size = new System.Drawing.Size(996, 359);
            this.pnlforDgvBeneficiary.TabIndex = 33;
            this.pnlforDgvBeneficiary.VerticalScrollbarBarColor = true;
            this.pnlforDgvBeneficiary.VerticalScrollbarHighlightOnWheel = false;
            this.pnlforDgvBeneficiary.VerticalScrollbarSize = 13;
            // 
            // dgvBenefiaciary
            // 
            this.dgvBenefiaciary.AllowUserToResizeRows = false;
            this.dgvBenefiaciary.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBenefiaciary.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dgvBenefiaciary.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvBenefiaciary.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvBenefiaciary.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(85, 85, 85);
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBenefiaciary.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvBenefiaciary.ColumnHeadersHeight = 25;
            this.dgvBenefiaciary.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.lastName,
            this.firstName,
            this.middleName,
            this.birthday,
            this.relationship});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.FromArgb(136, 136, 136);
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBenefiaciary.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvBenefiaciary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBenefiaciary.EnableHeadersVisualStyles = false;
            this.dgvBenefiaciary.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dgvBenefiaciary.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dgvBenefiaciary.Location = new System.Drawing.Point(13, 12);
            this.dgvBenefiaciary.Margin = new System.Windows.Forms.Padding(4);
            this.dgvBenefiaciary.Name = "dgvBenefiaciary";
            this.dgvBenefiaciary.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(85, 85, 85);
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBenefiaciary.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvBenefiaciary.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvBenefiaciary.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBenefiaciary.Size = new System.Drawing.Size(970, 335);
            this.dgvBenefiaciary.Style = MetroFramework.MetroColorStyle.Silver;
            this.dgvBenefiaciary.TabIndex = 32;
            this.dgvBenefiaciary.TabStop = false;
            this.dgvBenefiaciary.Theme = MetroFramework.MetroThemeStyle.Light;
            this.dgvBenefiaciary.UseCustomBackColor = true;
            this.dgvBenefiaciary.UseCustomForeColor = true;
            // 
            // lastName
            // 
            this.lastName.HeaderText = "Last name";
            this.lastName.MaxInputLength = 50;
            this.lastName.MinimumWidth = 30;
            this.lastName.Name = "lastName";
            // 
            // firstName
            // 
            this.firstName.HeaderText = "First Name";
            this.firstName.MaxInputLength = 50;
            this.firstName.Name = "firstName";
            // 
            // middleName
            // 
            this.middleName.HeaderText = "Middle Name";
            this.middleName.MaxInputLength = 50;
            this.middleName.Name = "middleName";
            // 
            // birthday
            // 
            this.birthday.HeaderText = "Birthday";
            this.birthday.MaxInputLength = 50;
            this.birthday.Name = "birthday";
            // 
            // relationship
            // 
            this.relationship.HeaderText = "Relationship";
            this.relationship.MaxInputLength = 50;
            this.relationship.Name = "relationship";
            // 
            // tabDocuments
            // 
            this.tabDocuments.Controls.Add(this.btnDownload);
            this.tabDocuments.Controls.Add(this.btnUpload);
            this.tabDocuments.Controls.Add(this.metroPanel1);
            this.tabDocuments.HorizontalScrollbarBarColor = true;
            this.tabDocuments.HorizontalScrollbarHighlightOnWheel = false;
            this.tabDocuments.HorizontalScrollbarSize = 12;
            this.tabDocuments.Location = new System.Drawing.Point(4, 41);
            this.tabDocuments.Margin = new System.Windows.Forms.Padding(4);
            this.tabDocuments.Name = "tabDocuments";
            this.tabDocuments.Size = new System.Drawing.Size(996, 359);
            this.tabDocuments.TabIndex = 7;
            this.tabDocuments.Text = "Documents";
            this.tabDocuments.VerticalScrollbarBarColor = true;
            this.tabDocuments.VerticalScrollbarHighlightOnWheel = false;
            this.tabDocuments.VerticalScrollbarSize = 13;
            // 
            // btnDownload
            // 
            this.btnDownload.Location = new System.Drawing.Point(829, 222);
            this.btnDownload.Margin = new System.Windows.Forms.Padding(4);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(136, 43);
            this.btnDownload.TabIndex = 39;
            this.btnDownload.Text = "Download";
            this.btnDownload.UseSelectable = true;
            // 
            // btnUpload
            // 
            this.btnUpload.Location = new System.Drawing.Point(829, 153);
            this.btnUpload.Margin = new System.Windows.Forms.Padding(4);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(136, 43);
            this.btnUpload.TabIndex = 38;
            this.btnUpload.Text = "Upload";
            this.btnUpload.UseSelectable = true;
            // 
            // metroPanel1
            // 
            this.metroPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel1.Controls.Add(this.dgvFiles);
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 12;
            this.metroPanel1.Location = new System.Drawing.Point(20, 27);
            this.metroPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(786, 272);
            this.metroPanel1.TabIndex = 34;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 13;
            // 
            // dgvFiles
            // 
            this.dgvFiles.AllowUserToResizeRows = false;
            this.dgvFiles.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvFiles.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dgvFiles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvFiles.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvFiles.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(85, 85, 85);
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFiles.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvFiles.ColumnHeadersHeight = 25;
            this.dgvFiles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.filename,
            this.displayname,
            this.path});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.FromArgb(136, 136, 136);
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFiles.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFiles.EnableHeadersVisualStyles = false;
            this.dgvFiles.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dgvFiles.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dgvFiles.Location = new System.Drawing.Point(0, 0);
            this.dgvFiles.Margin = new System.Windows.Forms.Padding(4);
            this.dgvFiles.MultiSelect = false;
            this.dgvFiles.Name = "dgvFiles";
            this.dgvFiles.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(85, 85, 85);
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFiles.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvFiles.RowHeadersVisible = false;
            this.dgvFiles.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvFiles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFiles.Size = new System.Drawing.Size(784, 270);
            this.dgvFiles.Style = MetroFramework.MetroColorStyle.Silver;
            this.dgvFiles.TabIndex = 33;
            this.dgvFiles.TabStop = false;
            this.dgvFiles.Theme = MetroFramework.MetroThemeStyle.Light;
            this.dgvFiles.UseCustomBackColor = true;
            this.dgvFiles.UseCustomForeColor = true;
            // 
            // filename
            // 
            this.filename.HeaderText = "File Name";
            this.filename.MaxInputLength = 50;
            this.filename.MinimumWidth = 30;
            this.filename.Name = "filename";
            this.filename.ReadOnly = true;
            this.filename.Visible = false;
            // 
            // displayname
            // 
            this.displayname.HeaderText = "File Name";
            this.displayname.Name = "displayname";
            this.displayname.ReadOnly = true;
            // 
            // path
            // 
            this.path.HeaderText = "Path";
            this.path.Name = "path";
            this.path.ReadOnly = true;
            this.path.Visible = false;
            // 
            // metroTabPage2
            // 
            this.metroTabPage2.Controls.Add(this.metroPanel5);
            this.metroTabPage2.HorizontalScrollbarBarColor = true;
            this.metroTabPage2.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabPage2.HorizontalScrollbarSize = 12;
            this.metroTabPage2.Location = new System.Drawing.Point(4, 41);
            this.metroTabPage2.Margin = new System.Windows.Forms.Padding(4);
            this.metroTabPage2.Name = "metroTabPage2";
            this.metroTabPage2.Size = new System.Drawing.Size(996, 359);
            this.metroTabPage2.TabIndex = 9;
            this.metroTabPage2.Text = "Transaction";
            this.metroTabPage2.VerticalScrollbarBarColor = true;
            this.metroTabPage2.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabPage2.VerticalScrollbarSize = 13;
            // 
            // metroPanel5
            // 
            this.metroPanel5.Controls.Add(this.label2);
            this.metroPanel5.Controls.Add(this.metroLabel21);
            this.metroPanel5.Controls.Add(this.txtRunningColaLimit);
            this.metroPanel5.Controls.Add(this.tglCola);
            this.metroPanel5.Controls.Add(this.metroLabel22);
            this.metroPanel5.Controls.Add(this.txtColaLimit);
            this.metroPanel5.Controls.Add(this.metroLabel19);
            this.metroPanel5.Controls.Add(this.txtRunningChitLimit);
            this.metroPanel5.Controls.Add(this.tglChit);
            this.metroPanel5.Controls.Add(this.txtTransactionID);
            this.metroPanel5.Controls.Add(this.txtMemberCode);
            this.metroPanel5.Controls.Add(this.metroLabel20);
            this.metroPanel5.Controls.Add(this.metroLabel2);
            this.metroPanel5.Controls.Add(this.metroLabel18);
            this.metroPanel5.Controls.Add(this.txtChitLimit);
            this.metroPanel5.HorizontalScrollbarBarColor = true;
            this.metroPanel5.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel5.HorizontalScrollbarSize = 12;
            this.metroPanel5.Location = new System.Drawing.Point(4, 4);
            this.metroPanel5.Margin = new System.Windows.Forms.Padding(4);
            this.metroPanel5.Name = "metroPanel5";
            this.metroPanel5.Size = new System.Drawing.Size(975, 217);
            this.metroPanel5.TabIndex = 260;
            this.metroPanel5.VerticalScrollbarBarColor = true;
            this.metroPanel5.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel5.VerticalScrollbarSize = 13;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Location = new System.Drawing.Point(15, 94);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(941, 1);
            this.label2.TabIndex = 273;
            // 
            // metroLabel21
            // 
            this.metroLabel21.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.metroLabel21.AutoSize = true;
            this.metroLabel21.Location = new System.Drawing.Point(600, 154);
            this.metroLabel21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel21.Name = "metroLabel21";
            this.metroLabel21.Size = new System.Drawing.Size(76, 40);
            this.metroLabel21.TabIndex = 272;
            this.metroLabel21.Text = "Running \r\nCola Limit :";
            // 
            // txtRunningColaLimit
            // 
            this.txtRunningColaLimit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtRunningColaLimit.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtRunningColaLimit.CustomButton.Image = null;
            this.txtRunningColaLimit.CustomButton.Location = new System.Drawing.Point(233, 2);
            this.txtRunningColaLimit.CustomButton.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txtRunningColaLimit.CustomButton.Name = "";
            this.txtRunningColaLimit.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtRunningColaLimit.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtRunningColaLimit.CustomButton.TabIndex = 1;
            this.txtRunningColaLimit.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtRunningColaLimit.CustomButton.UseSelectable = true;
            this.txtRunningColaLimit.CustomButton.Visible = false;
            this.txtRunningColaLimit.Enabled = false;
            this.txtRunningColaLimit.Lines = new string[] {
        "0.00"};
            this.txtRunningColaLimit.Location = new System.Drawing.Point(739, 166);
            this.txtRunningColaLimit.Margin = new System.Windows.Forms.Padding(4);
            this.txtRunningColaLimit.MaxLength = 60;
            this.txtRunningColaLimit.Name = "txtRunningColaLimit";
            this.txtRunningColaLimit.PasswordChar = '\0';
            this.txtRunningColaLimit.PromptText = "Last Name";
            this.txtRunningColaLimit.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtRunningColaLimit.SelectedText = "";
            this.txtRunningColaLimit.SelectionLength = 0;
            this.txtRunningColaLimit.SelectionStart = 0;
            this.txtRunningColaLimit.ShortcutsEnabled = true;
            this.txtRunningColaLimit.Size = new System.Drawing.Size(201, 28);
            this.txtRunningColaLimit.TabIndex = 271;
            this.txtRunningColaLimit.Text = "0.00";
            this.txtRunningColaLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRunningColaLimit.UseSelectable = true;
            this.txtRunningColaLimit.WaterMark = "Last Name";
            this.txtRunningColaLimit.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtRunningColaLimit.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // tglCola
            // 
            this.tglCola.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tglCola.AutoSize = true;
            this.tglCola.Location = new System.Drawing.Point(739, 105);
            this.tglCola.Margin = new System.Windows.Forms.Padding(4);
            this.tglCola.Name = "tglCola";
            this.tglCola.Size = new System.Drawing.Size(85, 17);
            this.tglCola.TabIndex = 30;
            this.tglCola.Text = "Allow Cola";
            this.tglCola.UseSelectable = true;
            // 
            // metroLabel22
            // 
            this.metroLabel22.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.metroLabel22.AutoSize = true;
            this.metroLabel22.Location = new System.Drawing.Point(600, 130);
            this.metroLabel22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel22.Name = "metroLabel22";
            this.metroLabel22.Size = new System.Drawing.Size(76, 20);
            this.metroLabel22.TabIndex = 269;
            this.metroLabel22.Text = "Cola Limit :";
            // 
            // txtColaLimit
            // 
            this.txtColaLimit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtColaLimit.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtColaLimit.CustomButton.Image = null;
            this.txtColaLimit.CustomButton.Location = new System.Drawing.Point(233, 2);
            this.txtColaLimit.CustomButton.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txtColaLimit.CustomButton.Name = "";
            this.txtColaLimit.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtColaLimit.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtColaLimit.CustomButton.TabIndex = 1;
            this.txtColaLimit.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtColaLimit.CustomButton.UseSelectable = true;
            this.txtColaLimit.CustomButton.Visible = false;
            this.txtColaLimit.Lines = new string[] {
        "0.00"};
            this.txtColaLimit.Location = new System.Drawing.Point(739, 130);
            this.txtColaLimit.Margin = new System.Windows.Forms.Padding(4);
            this.txtColaLimit.MaxLength = 12;
            this.txtColaLimit.Name = "txtColaLimit";
            this.txtColaLimit.PasswordChar = '\0';
            this.txtColaLimit.PromptText = "Last Name";
            this.txtColaLimit.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtColaLimit.SelectedText = "";
            this.txtColaLimit.SelectionLength = 0;
            this.txtColaLimit.SelectionStart = 0;
            this.txtColaLimit.ShortcutsEnabled = true;
            this.txtColaLimit.Size = new System.Drawing.Size(201, 28);
            this.txtColaLimit.TabIndex = 31;
            this.txtColaLimit.Text = "0.00";
            this.txtColaLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtColaLimit.UseSelectable = true;
            this.txtColaLimit.WaterMark = "Last Name";
            this.txtColaLimit.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtColaLimit.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel19
            // 
            this.metroLabel19.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.metroLabel19.AutoSize = true;
            this.metroLabel19.Location = new System.Drawing.Point(15, 154);
            this.metroLabel19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel19.Name = "metroLabel19";
            this.metroLabel19.Size = new System.Drawing.Size(73, 40);
            this.metroLabel19.TabIndex = 267;
            this.metroLabel19.Text = "Running \r\nChit Limit :";
            // 
            // txtRunningChitLimit
            // 
            this.txtRunningChitLimit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtRunningChitLimit.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtRunningChitLimit.CustomButton.Image = null;
            this.txtRunningChitLimit.CustomButton.Location = new System.Drawing.Point(233, 2);
            this.txtRunningChitLimit.CustomButton.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txtRunningChitLimit.CustomButton.Name = "";
            this.txtRunningChitLimit.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtRunningChitLimit.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtRunningChitLimit.CustomButton.TabIndex = 1;
            this.txtRunningChitLimit.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtRunningChitLimit.CustomButton.UseSelectable = true;
            this.txtRunningChitLimit.CustomButton.Visible = false;
            this.txtRunningChitLimit.Enabled = false;
            this.txtRunningChitLimit.Lines = new string[] {
        "0.00"};
            this.txtRunningChitLimit.Location = new System.Drawing.Point(153, 166);
            this.txtRunningChitLimit.Margin = new System.Windows.Forms.Padding(4);
            this.txtRunningChitLimit.MaxLength = 12;
            this.txtRunningChitLimit.Name = "txtRunningChitLimit";
            this.txtRunningChitLimit.PasswordChar = '\0';
            this.txtRunningChitLimit.PromptText = "Last Name";
            this.txtRunningChitLimit.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtRunningChitLimit.SelectedText = "";
            this.txtRunningChitLimit.SelectionLength = 0;
            this.txtRunningChitLimit.SelectionStart = 0;
            this.txtRunningChitLimit.ShortcutsEnabled = true;
            this.txtRunningChitLimit.Size = new System.Drawing.Size(201, 28);
            this.txtRunningChitLimit.TabIndex = 266;
            this.txtRunningChitLimit.Text = "0.00";
            this.txtRunningChitLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRunningChitLimit.UseSelectable = true;
            this.txtRunningChitLimit.WaterMark = "Last Name";
            this.txtRunningChitLimit.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtRunningChitLimit.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // tglChit
            // 
            this.tglChit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tglChit.AutoSize = true;
            this.tglChit.Location = new System.Drawing.Point(153, 105);
            this.tglChit.Margin = new System.Windows.Forms.Padding(4);
            this.tglChit.Name = "tglChit";
            this.tglChit.Size = new System.Drawing.Size(81, 17);
            this.tglChit.TabIndex = 28;
            this.tglChit.Text = "Allow Chit";
            this.tglChit.UseSelectable = true;
            // 
            // txtTransactionID
            // 
            this.txtTransactionID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTransactionID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtTransactionID.CustomButton.Image = null;
            this.txtTransactionID.CustomButton.Location = new System.Drawing.Point(233, 2);
            this.txtTransactionID.CustomButton.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txtTransactionID.CustomButton.Name = "";
            this.txtTransactionID.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtTransactionID.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtTransactionID.CustomButton.TabIndex = 1;
            this.txtTransactionID.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtTransactionID.CustomButton.UseSelectable = true;
            this.txtTransactionID.CustomButton.Visible = false;
            this.txtTransactionID.Lines = new string[0];
            this.txtTransactionID.Location = new System.Drawing.Point(153, 52);
            this.txtTransactionID.Margin = new System.Windows.Forms.Padding(4);
            this.txtTransactionID.MaxLength = 10;
            this.txtTransactionID.Name = "txtTransactionID";
            this.txtTransactionID.PasswordChar = '\0';
            this.txtTransactionID.PromptText = "e.g. 26999";
            this.txtTransactionID.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTransactionID.SelectedText = "";
            this.txtTransactionID.SelectionLength = 0;
            this.txtTransactionID.SelectionStart = 0;
            this.txtTransactionID.ShortcutsEnabled = true;
            this.txtTransactionID.Size = new System.Drawing.Size(201, 28);
            this.txtTransactionID.TabIndex = 27;
            this.txtTransactionID.UseSelectable = true;
            this.txtTransactionID.WaterMark = "e.g. 26999";
            this.txtTransactionID.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtTransactionID.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtMemberCode
            // 
            this.txtMemberCode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtMemberCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtMemberCode.CustomButton.Image = null;
            this.txtMemberCode.CustomButton.Location = new System.Drawing.Point(233, 2);
            this.txtMemberCode.CustomButton.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txtMemberCode.CustomButton.Name = "";
            this.txtMemberCode.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtMemberCode.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtMemberCode.CustomButton.TabIndex = 1;
            this.txtMemberCode.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtMemberCode.CustomButton.UseSelectable = true;
            this.txtMemberCode.CustomButton.Visible = false;
            this.txtMemberCode.Lines = new string[0];
            this.txtMemberCode.Location = new System.Drawing.Point(153, 16);
            this.txtMemberCode.Margin = new System.Windows.Forms.Padding(4);
            this.txtMemberCode.MaxLength = 10;
            this.txtMemberCode.Name = "txtMemberCode";
            this.txtMemberCode.PasswordChar = '\0';
            this.txtMemberCode.PromptText = "e.g. 26300";
            this.txtMemberCode.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMemberCode.SelectedText = "";
            this.txtMemberCode.SelectionLength = 0;
            this.txtMemberCode.SelectionStart = 0;
            this.txtMemberCode.ShortcutsEnabled = true;
            this.txtMemberCode.Size = new System.Drawing.Size(201, 28);
            this.txtMemberCode.TabIndex = 26;
            this.txtMemberCode.UseSelectable = true;
            this.txtMemberCode.WaterMark = "e.g. 26300";
            this.txtMemberCode.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtMemberCode.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel20
            // 
            this.metroLabel20.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.metroLabel20.AutoSize = true;
            this.metroLabel20.Location = new System.Drawing.Point(15, 16);
            this.metroLabel20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel20.Name = "metroLabel20";
            this.metroLabel20.Size = new System.Drawing.Size(82, 20);
            this.metroLabel20.TabIndex = 262;
            this.metroLabel20.Text = "BRIMEVAN Code :";
            // 
            // metroLabel2
            // 
            this.metroLabel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(15, 55);
            this.metroLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(102, 20);
            this.metroLabel2.TabIndex = 251;
            this.metroLabel2.Text = "Transaction ID :";
            // 
            // metroLabel18
            // 
            this.metroLabel18.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.metroLabel18.AutoSize = true;
            this.metroLabel18.Location = new System.Drawing.Point(15, 130);
            this.metroLabel18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel18.Name = "metroLabel18";
            this.metroLabel18.Size = new System.Drawing.Size(73, 20);
            this.metroLabel18.TabIndex = 247;
            this.metroLabel18.Text = "Chit Limit :";
            // 
            // txtChitLimit
            // 
            this.txtChitLimit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtChitLimit.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtChitLimit.CustomButton.Image = null;
            this.txtChitLimit.CustomButton.Location = new System.Drawing.Point(233, 2);
            this.txtChitLimit.CustomButton.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txtChitLimit.CustomButton.Name = "";
            this.txtChitLimit.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtChitLimit.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtChitLimit.CustomButton.TabIndex = 1;
            this.txtChitLimit.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtChitLimit.CustomButton.UseSelectable = true;
            this.txtChitLimit.CustomButton.Visible = false;
            this.txtChitLimit.Lines = new string[] {
        "0.00"};
            this.txtChitLimit.Location = new System.Drawing.Point(153, 130);
            this.txtChitLimit.Margin = new System.Windows.Forms.Padding(4);
            this.txtChitLimit.MaxLength = 12;
            this.txtChitLimit.Name = "txtChitLimit";
            this.txtChitLimit.PasswordChar = '\0';
            this.txtChitLimit.PromptText = "Last Name";
            this.txtChitLimit.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtChitLimit.SelectedText = "";
            this.txtChitLimit.SelectionLength = 0;
            this.txtChitLimit.SelectionStart = 0;
            this.txtChitLimit.ShortcutsEnabled = true;
            this.txtChitLimit.Size = new System.Drawing.Size(201, 28);
            this.txtChitLimit.TabIndex = 29;
            this.txtChitLimit.Text = "0.00";
            this.txtChitLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtChitLimit.UseSelectable = true;
            this.txtChitLimit.WaterMark = "Last Name";
            this.txtChitLimit.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtChitLimit.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroTabPage1
            // 
            this.metroTabPage1.Controls.Add(this.label1);
            this.metroTabPage1.Controls.Add(this.btnSave);
            this.metroTabPage1.Controls.Add(this.lblEmployeeName);
            this.metroTabPage1.Controls.Add(this.lblStype);
            this.metroTabPage1.Controls.Add(this.btnClear);
            this.metroTabPage1.Controls.Add(this.lblEmployeeID);
            this.metroTabPage1.Controls.Add(this.metroLabel3);
            this.metroTabPage1.Controls.Add(this.metroLabel4);
            this.metroTabPage1.HorizontalScrollbarBarColor = true;
            this.metroTabPage1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabPage1.HorizontalScrollbarSize = 12;
            this.metroTabPage1.Location = new System.Drawing.Point(4, 41);
            this.metroTabPage1.Margin = new System.Windows.Forms.Padding(4);
            this.metroTabPage1.Name = "metroTabPage1";
            this.metroTabPage1.Size = new System.Drawing.Size(996, 359);
            this.metroTabPage1.TabIndex = 6;
            this.metroTabPage1.Text = "Submit";
            this.metroTabPage1.VerticalScrollbarBarColor = true;
            this.metroTabPage1.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabPage1.VerticalScrollbarSize = 13;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Location = new System.Drawing.Point(12, 210);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(971, 1);
            this.label1.TabIndex = 263;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(333, 241);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(136, 43);
            this.btnSave.TabIndex = 37;
            this.btnSave.Text = "Register";
            this.btnSave.UseSelectable = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblEmployeeName
            // 
            this.lblEmployeeName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblEmployeeName.Location = new System.Drawing.Point(181, 81);
            this.lblEmployeeName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEmployeeName.Name = "lblEmployeeName";
            this.lblEmployeeName.Size = new System.Drawing.Size(651, 23);
            this.lblEmployeeName.TabIndex = 261;
            this.lblEmployeeName.UseCustomForeColor = true;
            // 
            // lblStype
            // 
            this.lblStype.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblStype.Location = new System.Drawing.Point(181, 81);
            this.lblStype.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStype.Name = "lblStype";
            this.lblStype.Size = new System.Drawing.Size(449, 23);
            this.lblStype.TabIndex = 260;
            this.lblStype.UseCustomForeColor = true;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(520, 241);
            this.btnClear.Margin = new System.Windows.Forms.Padding(4);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(136, 43);
            this.btnClear.TabIndex = 38;
            this.btnClear.Text = "Clear";
            this.btnClear.UseSelectable = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblEmployeeID
            // 
            this.lblEmployeeID.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblEmployeeID.Location = new System.Drawing.Point(181, 47);
            this.lblEmployeeID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEmployeeID.Name = "lblEmployeeID";
            this.lblEmployeeID.Size = new System.Drawing.Size(449, 23);
            this.lblEmployeeID.TabIndex = 259;
            this.lblEmployeeID.UseCustomForeColor = true;
            // 
            // metroLabel3
            // 
            this.metroLabel3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(33, 47);
            this.metroLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(95, 20);
            this.metroLabel3.TabIndex = 258;
            this.metroLabel3.Text = "Employee ID :";
            this.metroLabel3.UseCustomForeColor = true;
            // 
            // metroLabel4
            // 
            this.metroLabel4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(88, 81);
            this.metroLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(54, 20);
            this.metroLabel4.TabIndex = 257;
            this.metroLabel4.Text = "Name :";
            this.metroLabel4.UseCustomForeColor = true;
            // 
            // pnlTop
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.HorizontalScrollbarBarColor = true;
            this.pnlTop.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlTop.HorizontalScrollbarSize = 12;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(4);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1004, 12);
            this.pnlTop.TabIndex = 2;
            this.pnlTop.VerticalScrollbarBarColor = true;
            this.pnlTop.VerticalScrollbarHighlightOnWheel = false;
            this.pnlTop.VerticalScrollbarSize = 13;
            // 
            // pnlBot
            // 
            this.pnlBot.Controls.Add(this.lnkPrevious);
            this.pnlBot.Controls.Add(this.lnkNext);
            this.pnlBot.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBot.HorizontalScrollbarBarColor = true;
            this.pnlBot.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlBot.HorizontalScrollbarSize = 12;
            this.pnlBot.Location = new System.Drawing.Point(0, 416);
            this.pnlBot.Margin = new System.Windows.Forms.Padding(4);
            this.pnlBot.Name = "pnlBot";
            this.pnlBot.Size = new System.Drawing.Size(1004, 48);
            this.pnlBot.TabIndex = 4;
            this.pnlBot.VerticalScrollbarBarColor = true;
            this.pnlBot.VerticalScrollbarHighlightOnWheel = false;
            this.pnlBot.VerticalScrollbarSize = 13;
            // 
            // lnkPrevious
            // 
            this.lnkPrevious.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lnkPrevious.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.lnkPrevious.Image = global::GARVEREL.Properties.Resources.arrowLeft;
            this.lnkPrevious.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkPrevious.ImageSize = 24;
            this.lnkPrevious.Location = new System.Drawing.Point(395, 2);
            this.lnkPrevious.Margin = new System.Windows.Forms.Padding(4);
            this.lnkPrevious.Name = "lnkPrevious";
            this.lnkPrevious.NoFocusImage = global::GARVEREL.Properties.Resources.arrowLeft2;
            this.lnkPrevious.Size = new System.Drawing.Size(123, 43);
            this.lnkPrevious.TabIndex = 41;
            this.lnkPrevious.Text = "Previous";
            this.lnkPrevious.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnkPrevious.UseSelectable = true;
            this.lnkPrevious.Click += new System.EventHandler(this.lnkPrevious_Click);
            // 
            // lnkNext
            // 
            this.lnkNext.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lnkNext.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.lnkNext.Image = global::GARVEREL.Properties.Resources.arrowright;
            this.lnkNext.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnkNext.ImageSize = 24;
            this.lnkNext.Location = new System.Drawing.Point(525, 2);
            this.lnkNext.Margin = new System.Windows.Forms.Padding(4);
            this.lnkNext.Name = "lnkNext";
            this.lnkNext.NoFocusImage = global::GARVEREL.Properties.Resources.arrowright2;
            this.lnkNext.Size = new System.Drawing.Size(83, 43);
            this.lnkNext.TabIndex = 2;
            this.lnkNext.Text = "Next";
            this.lnkNext.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkNext.UseSelectable = true;
            this.lnkNext.Click += new System.EventHandler(this.lnkNext_Click);
            // 
            // frmEmployeeInformation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1060, 565);
            this.Controls.Add(this.pnlMain);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmEmployeeInformation";
            this.Padding = new System.Windows.Forms.Padding(27, 74, 27, 25);
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Employee Information";
            this.Load += new System.EventHandler(this.frmEmployeeInformation_Load);
            this.tabPersonalInformation.ResumeLayout(false);
            this.metroPanel2.ResumeLayout(false);
            this.metroPanel2.PerformLayout();
            this.pnlSole.ResumeLayout(false);
            this.pnlSole.PerformLayout();
            this.metroTabPage1.ResumeLayout(false);
            this.metroTabPage1.PerformLayout();
            this.tabDocuments.ResumeLayout(false);
            this.metroPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFiles)).EndInit();
            this.metroTabPage2.ResumeLayout(false);
            this.metroPanel5.ResumeLayout(false);
            this.metroPanel5.PerformLayout();
            this.pnlBot.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlBody.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabBeneficiaries.ResumeLayout(false);
            this.pnlforDgvBeneficiary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBenefiaciary)).EndInit();
            this.mtbEmployment.ResumeLayout(false);
            this.metroPanel4.ResumeLayout(false);
            this.metroPanel4.PerformLayout();
            this.metroPanel3.ResumeLayout(false);
            this.metroPanel3.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private MetroFramework.Controls.MetroPanel pnlMain;
        private MetroFramework.Controls.MetroPanel pnlBody;
        private MetroFramework.Controls.MetroTabControl tabControl;
        private MetroFramework.Controls.MetroTabPage tabDocuments;
        private MetroFramework.Controls.MetroTabPage metroTabPage1;
        private System.Windows.Forms.Label label1;
        private MetroFramework.Controls.MetroLabel lblHomeAddress;
        private MetroFramework.Controls.MetroTextBox txtHomeMobile;
        private MetroFramework.Controls.MetroTextBox txtHomeContact;
        private MetroFramework.Controls.MetroLabel lblHomeContact;
        private System.Windows.Forms.DateTimePicker dtpBday;
        private MetroFramework.Controls.MetroLabel lblBirthday;
        private MetroFramework.Controls.MetroTextBox txtZipcode;
        private MetroFramework.Controls.MetroTextBox txtProvince;
        private MetroFramework.Controls.MetroTextBox txtCity;
        private MetroFramework.Controls.MetroTextBox txtBarangay;
        private MetroFramework.Controls.MetroTextBox txtStreet;
        private MetroFramework.Controls.MetroTextBox txtHouseNo;
        private MetroFramework.Controls.MetroTextBox txtSuffixName;
        private MetroFramework.Controls.MetroTextBox txtMiddleName;
        private MetroFramework.Controls.MetroTextBox txtFirstName;
        private MetroFramework.Controls.MetroLabel lblName;
        private MetroFramework.Controls.MetroTextBox txtLastName;
        private MetroFramework.Controls.MetroTabPage tabBeneficiaries;
        private MetroFramework.Controls.MetroPanel pnlforDgvBeneficiary;
        public MetroFramework.Controls.MetroGrid dgvBenefiaciary;
        private System.Windows.Forms.DataGridViewTextBoxColumn lastName;
        private System.Windows.Forms.DataGridViewTextBoxColumn firstName;
        private System.Windows.Forms.DataGridViewTextBoxColumn middleName;
        private System.Windows.Forms.DataGridViewTextBoxColumn birthday;
        private System.Windows.Forms.DataGridViewTextBoxColumn relationship;
        private MetroFramework.Controls.MetroButton btnDownload;
        private MetroFramework.Controls.MetroButton btnUpload;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        public MetroFramework.Controls.MetroGrid dgvFiles;
        private System.Windows.Forms.DataGridViewTextBoxColumn filename;
        private System.Windows.Forms.DataGridViewTextBoxColumn path;
        private MetroFramework.Controls.MetroButton btnSave;
        private MetroFramework.Controls.MetroLabel lblEmployeeName;
        private MetroFramework.Controls.MetroLabel lblStype;
        private MetroFramework.Controls.MetroButton btnClear;
        private MetroFramework.Controls.MetroLabel lblEmployeeID;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroPanel pnlTop;
        private MetroFramework.Controls.MetroPanel pnlBot;
        private MetroFramework.Controls.MetroLink lnkPrevious;
        private MetroFramework.Controls.MetroLink lnkNext;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox txtemployeeID;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroComboBox cmbGender;
        private MetroFramework.Controls.MetroPanel pnlSole;
        private MetroFramework.Controls.MetroTabPage mtbEmployment;
        private MetroFramework.Controls.MetroPanel metroPanel3;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroTextBox txtTin;
        private MetroFramework.Controls.MetroTextBox txtSSS;
        private MetroFramework.Controls.MetroTextBox txtPagIbig;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private MetroFramework.Controls.MetroLabel metroLabel13;
        private MetroFramework.Controls.MetroLabel metroLabel12;
        private MetroFramework.Controls.MetroTextBox txtPhilhealth;
        private MetroFramework.Controls.MetroTabPage tabPersonalInformation;
        private MetroFramework.Controls.MetroPanel metroPanel2;
        private MetroFramework.Controls.MetroComboBox cmbMaritalStatus;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroLabel metroLabel11;
        private System.Windows.Forms.DateTimePicker dtpSpouseBday;
        private MetroFramework.Controls.MetroTextBox txtSpouseName;
        private MetroFramework.Controls.MetroLabel metroLabel10;
        private MetroFramework.Controls.MetroPanel metroPanel4;
        private System.Windows.Forms.DateTimePicker dtpRegularization;
        private MetroFramework.Controls.MetroLabel metroLabel14;
        private System.Windows.Forms.DateTimePicker dtpProbationary;
        private MetroFramework.Controls.MetroLabel metroLabel16;
        private MetroFramework.Controls.MetroComboBox txtEmployeeStatus;
        private MetroFramework.Controls.MetroLabel metroLabel15;
        private MetroFramework.Controls.MetroLabel metroLabel17;
        private System.Windows.Forms.DataGridViewTextBoxColumn displayname;
        private MetroFramework.Controls.MetroTabPage metroTabPage2;
        private MetroFramework.Controls.MetroPanel metroPanel5;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel metroLabel18;
        private MetroFramework.Controls.MetroTextBox txtChitLimit;
        private MetroFramework.Controls.MetroTextBox txtTransactionID;
        private MetroFramework.Controls.MetroTextBox txtMemberCode;
        private MetroFramework.Controls.MetroLabel metroLabel20;
        private MetroFramework.Controls.MetroCheckBox tglChit;
        private MetroFramework.Controls.MetroLabel metroLabel19;
        private MetroFramework.Controls.MetroTextBox txtRunningChitLimit;
        private MetroFramework.Controls.MetroLabel metroLabel21;
        private MetroFramework.Controls.MetroTextBox txtRunningColaLimit;
        private MetroFramework.Controls.MetroCheckBox tglCola;
        private MetroFramework.Controls.MetroLabel metroLabel22;
        private MetroFramework.Controls.MetroTextBox txtColaLimit;
        private System.Windows.Forms.Label label2;
        private MetroFramework.Controls.MetroTextBox txtID;
    }
}
