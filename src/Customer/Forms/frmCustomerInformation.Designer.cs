using MetroFramework.Controls;

namespace GARVEREL.Customer.Forms
{
    partial class frmCustomerInformation
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MetroTabControl metroTabControl1;
        private MetroTabPage tpPersonalInfo;
        private MetroLabel lblMaritalStatus;
        private MetroLabel lblGender;
        private MetroComboBox cmbMaritalStatus;
        private MetroPanel pnlGender;
        private MetroRadioButton rdoFemale;
        private MetroRadioButton rdoMale;
        private MetroDateTime dtpBirthDate;
        private MetroLabel lblBirthDate;
        private MetroLabel lblLandline;
        private MetroTextBox txtLandLine;
        private MetroLabel lblMobileNo;
        private MetroTextBox txtMobileNo;
        private MetroLabel lblMiddleName;
        private MetroTextBox txtMiddleName;
        private MetroLabel lblFirstName;
        private MetroTextBox txtFirstName;
        private MetroLabel lblLastName;
        private MetroTextBox txtLastName;
        private MetroComboBox cmbMemberType;
        private MetroLabel lblMemberType;
        private MetroLabel lblMemberID;
        private MetroTextBox txtMemberID;
        private MetroTabPage metroTabPage2;
        private MetroLabel lblMailingAddress;
        private MetroLabel lblPermanentAddress;
        private MetroLabel lblZipCode;
        private MetroTextBox txtZipCode;
        private MetroLabel lblCountry;
        private MetroTextBox txtCountry;
        private MetroLabel lblProvince;
        private MetroTextBox txtProvince;
        private MetroLabel lblCity;
        private MetroTextBox txtCity;
        private MetroLabel lblBarangay;
        private MetroTextBox txtBarangay;
        private MetroLabel lblStreet;
        private MetroTextBox txtStreet;
        private MetroLabel lblHouseNo;
        private MetroTextBox txtHouseNo;
        private MetroLabel lblMAZipcode;
        private MetroTextBox txtMAZipcode;
        private MetroLabel lblMACountry;
        private MetroTextBox txtMACountry;
        private MetroLabel lblMAProvince;
        private MetroTextBox txtMAProvince;
        private MetroLabel lblMACity;
        private MetroTextBox txtMACity;
        private MetroLabel lblMABarangay;
        private MetroTextBox txtMABarangay;
        private MetroLabel lblMAStreet;
        private MetroTextBox txtMAStreet;
        private MetroLabel lblMAHouseNo;
        private MetroTextBox txtMAHouseno;
        private MetroTabPage metroTabPage3;
        private MetroToggle tglMemberStatus;
        private MetroLabel lblMemberStatus;
        private MetroLabel lblBranchCode;
        private MetroTextBox txtBranchCode;
        private MetroDateTime dtpMembershipDate;
        private MetroLabel lblMembershipDate;
        private MetroToggle tglOFW;
        private MetroLabel lblOFW;
        private MetroLabel lblPagIbig;
        private MetroTextBox txtPagIbig;
        private MetroLabel lblPhilHealth;
        private MetroTextBox txtPhilHealth;
        private MetroLabel lblSSSNo;
        private MetroTextBox txtSSSNo;
        private MetroLabel lblTinNo;
        private MetroTextBox txtTinNo;
        private MetroToggle tglCopyPermanent;
        private MetroLabel lblCopyPermanent;
        private System.Windows.Forms.OpenFileDialog openPic;
        private MetroLabel lblCreditLimit;
        private MetroTextBox txtCreditLimit;
        private MetroComboBox cmbEducationLevel;
        private MetroLabel lblEducationLevel;
        private MetroLabel lblSchool;
        private MetroComboBox cmbEducationStatus;
        private MetroLabel lblEducationStatus;
        private MetroTextBox txtSchool;
        private MetroTextBox txtTo;
        private MetroLabel lblTo;
        private MetroTextBox txtFrom;
        private MetroLabel lblFrom;
        private MetroTextBox txtSchoolAddress;
        private MetroLabel lblSchoolAddress;
        private System.Windows.Forms.PictureBox pcbAttach;
        private MetroButton btnBrowse;
        private MetroTextBox txtPictureName;
        private MetroLabel lblPicture;
        private MetroDateTime dtpSpouseBirthDate;
        private MetroLabel lblSpouseBirthDate;
        private MetroTextBox txtSpouseName;
        private MetroLabel lblSpouseName;
        private MetroButton btnSave;
        private Form2 mainForm = new Form2();
        private MetroPanel metroPanel1;
        private MetroButton btnNext;
        private MetroButton btnPrevious;
        private MetroButton btnNew;
        private MetroLabel lblMemberNum;
        private MetroLabel dispMemberNum;
        private MetroLabel lblSuffixName;
        private MetroTextBox txtSuffixName;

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
            this.metroTabControl1 = new MetroFramework.Controls.MetroTabControl();
            this.tpPersonalInfo = new MetroFramework.Controls.MetroTabPage();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.btnNext = new MetroFramework.Controls.MetroButton();
            this.btnPrevious = new MetroFramework.Controls.MetroButton();
            this.btnNew = new MetroFramework.Controls.MetroButton();
            this.lblSuffixName = new MetroFramework.Controls.MetroLabel();
            this.txtPictureName = new MetroFramework.Controls.MetroTextBox();
            this.txtSuffixName = new MetroFramework.Controls.MetroTextBox();
            this.lblPicture = new MetroFramework.Controls.MetroLabel();
            this.pcbAttach = new System.Windows.Forms.PictureBox();
            this.lblMiddleName = new MetroFramework.Controls.MetroLabel();
            this.btnBrowse = new MetroFramework.Controls.MetroButton();
            this.lblMaritalStatus = new MetroFramework.Controls.MetroLabel();
            this.lblGender = new MetroFramework.Controls.MetroLabel();
            this.cmbMaritalStatus = new MetroFramework.Controls.MetroComboBox();
            this.pnlGender = new MetroFramework.Controls.MetroPanel();
            this.rdoFemale = new MetroFramework.Controls.MetroRadioButton();
            this.rdoMale = new MetroFramework.Controls.MetroRadioButton();
            this.dtpBirthDate = new MetroFramework.Controls.MetroDateTime();
            this.lblBirthDate = new MetroFramework.Controls.MetroLabel();
            this.lblLandline = new MetroFramework.Controls.MetroLabel();
            this.txtLandLine = new MetroFramework.Controls.MetroTextBox();
            this.lblMobileNo = new MetroFramework.Controls.MetroLabel();
            this.txtMobileNo = new MetroFramework.Controls.MetroTextBox();
            this.txtMiddleName = new MetroFramework.Controls.MetroTextBox();
            this.lblFirstName = new MetroFramework.Controls.MetroLabel();
            this.txtFirstName = new MetroFramework.Controls.MetroTextBox();
            this.lblLastName = new MetroFramework.Controls.MetroLabel();
            this.txtLastName = new MetroFramework.Controls.MetroTextBox();
            this.cmbMemberType = new MetroFramework.Controls.MetroComboBox();
            this.lblMemberType = new MetroFramework.Controls.MetroLabel();
            this.lblMemberID = new MetroFramework.Controls.MetroLabel();
            this.txtMemberID = new MetroFramework.Controls.MetroTextBox();
            this.metroTabPage2 = new MetroFramework.Controls.MetroTabPage();
            this.lblCopyPermanent = new MetroFramework.Controls.MetroLabel();
            this.tglCopyPermanent = new MetroFramework.Controls.MetroToggle();
            this.lblMailingAddress = new MetroFramework.Controls.MetroLabel();
            this.lblPermanentAddress = new MetroFramework.Controls.MetroLabel();
            this.lblZipCode = new MetroFramework.Controls.MetroLabel();
            this.txtZipCode = new MetroFramework.Controls.MetroTextBox();
            this.lblCountry = new MetroFramework.Controls.MetroLabel();
            this.txtCountry = new MetroFramework.Controls.MetroTextBox();
            this.lblProvince = new MetroFramework.Controls.MetroLabel();
            this.txtProvince = new MetroFramework.Controls.MetroTextBox();
            this.lblCity = new MetroFramework.Controls.MetroLabel();
            this.txtCity = new MetroFramework.Controls.MetroTextBox();
            this.lblBarangay = new MetroFramework.Controls.MetroLabel();
            this.txtBarangay = new MetroFramework.Controls.MetroTextBox();
            this.lblStreet = new MetroFramework.Controls.MetroLabel();
            this.txtStreet = new MetroFramework.Controls.MetroTextBox();
            this.lblHouseNo = new MetroFramework.Controls.MetroLabel();
            this.txtHouseNo = new MetroFramework.Controls.MetroTextBox();
            this.lblMAZipcode = new MetroFramework.Controls.MetroLabel();
            this.txtMAZipcode = new MetroFramework.Controls.MetroTextBox();
            this.lblMACountry = new MetroFramework.Controls.MetroLabel();
            this.txtMACountry = new MetroFramework.Controls.MetroTextBox();
            this.lblMAProvince = new MetroFramework.Controls.MetroLabel();
            this.txtMAProvince = new MetroFramework.Controls.MetroTextBox();
            this.lblMACity = new MetroFramework.Controls.MetroLabel();
            this.txtMACity = new MetroFramework.Controls.MetroTextBox();
            this.lblMABarangay = new MetroFramework.Controls.MetroLabel();
            this.txtMABarangay = new MetroFramework.Controls.MetroTextBox();
            this.lblMAStreet = new MetroFramework.Controls.MetroLabel();
            this.txtMAStreet = new MetroFramework.Controls.MetroTextBox();
            this.lblMAHouseNo = new MetroFramework.Controls.MetroLabel();
            this.txtMAHouseno = new MetroFramework.Controls.MetroTextBox();
            this.metroTabPage3 = new MetroFramework.Controls.MetroTabPage();
            this.dtpSpouseBirthDate = new MetroFramework.Controls.MetroDateTime();
            this.lblSpouseBirthDate = new MetroFramework.Controls.MetroLabel();
            this.txtSpouseName = new MetroFramework.Controls.MetroTextBox();
            this.lblSpouseName = new MetroFramework.Controls.MetroLabel();
            this.txtTo = new MetroFramework.Controls.MetroTextBox();
            this.lblTo = new MetroFramework.Controls.MetroLabel();
            this.txtFrom = new MetroFramework.Controls.MetroTextBox();
            this.lblFrom = new MetroFramework.Controls.MetroLabel();
            this.txtSchoolAddress = new MetroFramework.Controls.MetroTextBox();
            this.lblSchoolAddress = new MetroFramework.Controls.MetroLabel();
            this.txtSchool = new MetroFramework.Controls.MetroTextBox();
            this.lblSchool = new MetroFramework.Controls.MetroLabel();
            this.cmbEducationStatus = new MetroFramework.Controls.MetroComboBox();
            this.lblEducationStatus = new MetroFramework.Controls.MetroLabel();
            this.cmbEducationLevel = new MetroFramework.Controls.MetroComboBox();
            this.lblEducationLevel = new MetroFramework.Controls.MetroLabel();
            this.lblCreditLimit = new MetroFramework.Controls.MetroLabel();
            this.txtCreditLimit = new MetroFramework.Controls.MetroTextBox();
            this.tglMemberStatus = new MetroFramework.Controls.MetroToggle();
            this.lblMemberStatus = new MetroFramework.Controls.MetroLabel();
            this.lblBranchCode = new MetroFramework.Controls.MetroLabel();
            this.txtBranchCode = new MetroFramework.Controls.MetroTextBox();
            this.dtpMembershipDate = new MetroFramework.Controls.MetroDateTime();
            this.lblMembershipDate = new MetroFramework.Controls.MetroLabel();
            this.tglOFW = new MetroFramework.Controls.MetroToggle();
            this.lblOFW = new MetroFramework.Controls.MetroLabel();
            this.lblPagIbig = new MetroFramework.Controls.MetroLabel();
            this.txtPagIbig = new MetroFramework.Controls.MetroTextBox();
            this.lblPhilHealth = new MetroFramework.Controls.MetroLabel();
            this.txtPhilHealth = new MetroFramework.Controls.MetroTextBox();
            this.lblSSSNo = new MetroFramework.Controls.MetroLabel();
            this.txtSSSNo = new MetroFramework.Controls.MetroTextBox();
            this.lblTinNo = new MetroFramework.Controls.MetroLabel();
            this.txtTinNo = new MetroFramework.Controls.MetroTextBox();
            this.openPic = new System.Windows.Forms.OpenFileDialog();
            this.btnSave = new MetroFramework.Controls.MetroButton();
            this.lblMemberNum = new MetroFramework.Controls.MetroLabel();
            this.dispMemberNum = new MetroFramework.Controls.MetroLabel();
            this.metroTabControl1.SuspendLayout();
            this.tpPersonalInfo.SuspendLayout();
            this.metroPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbAttach)).BeginInit();
            this.pnlGender.SuspendLayout();
            this.metroTabPage2.SuspendLayout();
            this.metroTabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroTabControl1
            // 
            this.metroTabControl1.Controls.Add(this.tpPersonalInfo);
            this.metroTabControl1.Controls.Add(this.metroTabPage2);
            this.metroTabControl1.Controls.Add(this.metroTabPage3);
            this.metroTabControl1.Location = new System.Drawing.Point(31, 78);
            this.metroTabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.metroTabControl1.Name = "metroTabControl1";
            this.metroTabControl1.SelectedIndex = 2;
            this.metroTabControl1.Size = new System.Drawing.Size(991, 421);
            this.metroTabControl1.Style = MetroFramework.MetroColorStyle.Green;
            this.metroTabControl1.TabIndex = 132;
            this.metroTabControl1.UseSelectable = true;
            // 
            // tpPersonalInfo
            // 
            this.tpPersonalInfo.Controls.Add(this.metroPanel1);
            this.tpPersonalInfo.Controls.Add(this.lblSuffixName);
            this.tpPersonalInfo.Controls.Add(this.txtPictureName);
            this.tpPersonalInfo.Controls.Add(this.txtSuffixName);
            this.tpPersonalInfo.Controls.Add(this.lblPicture);
            this.tpPersonalInfo.Controls.Add(this.pcbAttach);
            this.tpPersonalInfo.Controls.Add(this.lblMiddleName);
            this.tpPersonalInfo.Controls.Add(this.btnBrowse);
            this.tpPersonalInfo.Controls.Add(this.lblMaritalStatus);
            this.tpPersonalInfo.Controls.Add(this.lblGender);
            this.tpPersonalInfo.Controls.Add(this.cmbMaritalStatus);
            this.tpPersonalInfo.Controls.Add(this.pnlGender);
            this.tpPersonalInfo.Controls.Add(this.dtpBirthDate);
            this.tpPersonalInfo.Controls.Add(this.lblBirthDate);
            this.tpPersonalInfo.Controls.Add(this.lblLandline);
            this.tpPersonalInfo.Controls.Add(this.txtLandLine);
            this.tpPersonalInfo.Controls.Add(this.lblMobileNo);
            this.tpPersonalInfo.Controls.Add(this.txtMobileNo);
            this.tpPersonalInfo.Controls.Add(this.txtMiddleName);
            this.tpPersonalInfo.Controls.Add(this.lblFirstName);
            this.tpPersonalInfo.Controls.Add(this.txtFirstName);
            this.tpPersonalInfo.Controls.Add(this.lblLastName);
            this.tpPersonalInfo.Controls.Add(this.txtLastName);
            this.tpPersonalInfo.Controls.Add(this.cmbMemberType);
            this.tpPersonalInfo.Controls.Add(this.lblMemberType);
            this.tpPersonalInfo.Controls.Add(this.lblMemberID);
            this.tpPersonalInfo.Controls.Add(this.txtMemberID);
            this.tpPersonalInfo.HorizontalScrollbarBarColor = true;
            this.tpPersonalInfo.HorizontalScrollbarHighlightOnWheel = false;
            this.tpPersonalInfo.HorizontalScrollbarSize = 12;
            this.tpPersonalInfo.Location = new System.Drawing.Point(4, 38);
            this.tpPersonalInfo.Margin = new System.Windows.Forms.Padding(4);
            this.tpPersonalInfo.Name = "tpPersonalInfo";
            this.tpPersonalInfo.Size = new System.Drawing.Size(983, 379);
            this.tpPersonalInfo.TabIndex = 0;
            this.tpPersonalInfo.Text = "Personal ";
            this.tpPersonalInfo.VerticalScrollbarBarColor = true;
            this.tpPersonalInfo.VerticalScrollbarHighlightOnWheel = false;
            this.tpPersonalInfo.VerticalScrollbarSize = 13;
            // 
            // metroPanel1
            // 
            this.metroPanel1.Controls.Add(this.btnNext);
            this.metroPanel1.Controls.Add(this.btnPrevious);
            this.metroPanel1.Controls.Add(this.btnNew);
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 12;
            this.metroPanel1.Location = new System.Drawing.Point(135, 372);
            this.metroPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(187, 42);
            this.metroPanel1.TabIndex = 137;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 13;
            this.metroPanel1.Visible = false;
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(132, 7);
            this.btnNext.Margin = new System.Windows.Forms.Padding(4);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(40, 28);
            this.btnNext.TabIndex = 65;
            this.btnNext.Text = "->";
            this.btnNext.UseSelectable = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Location = new System.Drawing.Point(88, 7);
            this.btnPrevious.Margin = new System.Windows.Forms.Padding(4);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(40, 28);
            this.btnPrevious.TabIndex = 64;
            this.btnPrevious.Text = "<-";
            this.btnPrevious.UseSelectable = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(12, 7);
            this.btnNew.Margin = new System.Windows.Forms.Padding(4);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(71, 28);
            this.btnNew.TabIndex = 63;
            this.btnNew.Text = "New";
            this.btnNew.UseSelectable = true;
            // 
            // lblSuffixName
            // 
            this.lblSuffixName.AutoSize = true;
            this.lblSuffixName.Location = new System.Drawing.Point(891, 251);
            this.lblSuffixName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSuffixName.Name = "lblSuffixName";
            this.lblSuffixName.Size = new System.Drawing.Size(41, 20);
            this.lblSuffixName.TabIndex = 221;
            this.lblSuffixName.Text = "Suffix";
            // 
            // txtPictureName
            // 
            // 
            // 
            // 
            this.txtPictureName.CustomButton.Image = null;
            this.txtPictureName.CustomButton.Location = new System.Drawing.Point(287, 2);
            this.txtPictureName.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtPictureName.CustomButton.Name = "";
            this.txtPictureName.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtPictureName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtPictureName.CustomButton.TabIndex = 1;
            this.txtPictureName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtPictureName.CustomButton.UseSelectable = true;
            this.txtPictureName.CustomButton.Visible = false;
            this.txtPictureName.Lines = new string[0];
            this.txtPictureName.Location = new System.Drawing.Point(451, 372);
            this.txtPictureName.Margin = new System.Windows.Forms.Padding(4);
            this.txtPictureName.MaxLength = 32767;
            this.txtPictureName.Name = "txtPictureName";
            this.txtPictureName.PasswordChar = '\0';
            this.txtPictureName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPictureName.SelectedText = "";
            this.txtPictureName.SelectionLength = 0;
            this.txtPictureName.SelectionStart = 0;
            this.txtPictureName.ShortcutsEnabled = true;
            this.txtPictureName.Size = new System.Drawing.Size(313, 28);
            this.txtPictureName.TabIndex = 217;
            this.txtPictureName.UseSelectable = true;
            this.txtPictureName.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtPictureName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtSuffixName
            // 
            // 
            // 
            // 
            this.txtSuffixName.CustomButton.Image = null;
            this.txtSuffixName.CustomButton.Location = new System.Drawing.Point(62, 2);
            this.txtSuffixName.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtSuffixName.CustomButton.Name = "";
            this.txtSuffixName.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtSuffixName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtSuffixName.CustomButton.TabIndex = 1;
            this.txtSuffixName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtSuffixName.CustomButton.UseSelectable = true;
            this.txtSuffixName.CustomButton.Visible = false;
            this.txtSuffixName.Lines = new string[0];
            this.txtSuffixName.Location = new System.Drawing.Point(871, 222);
            this.txtSuffixName.Margin = new System.Windows.Forms.Padding(4);
            this.txtSuffixName.MaxLength = 32767;
            this.txtSuffixName.Name = "txtSuffixName";
            this.txtSuffixName.PasswordChar = '\0';
            this.txtSuffixName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSuffixName.SelectedText = "";
            this.txtSuffixName.SelectionLength = 0;
            this.txtSuffixName.SelectionStart = 0;
            this.txtSuffixName.ShortcutsEnabled = true;
            this.txtSuffixName.Size = new System.Drawing.Size(88, 28);
            this.txtSuffixName.TabIndex = 220;
            this.txtSuffixName.UseSelectable = true;
            this.txtSuffixName.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtSuffixName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblPicture
            // 
            this.lblPicture.AutoSize = true;
            this.lblPicture.Location = new System.Drawing.Point(363, 372);
            this.lblPicture.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPicture.Name = "lblPicture";
            this.lblPicture.Size = new System.Drawing.Size(55, 20);
            this.lblPicture.TabIndex = 216;
            this.lblPicture.Text = "Picture:";
            // 
            // pcbAttach
            // 
            this.pcbAttach.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pcbAttach.Location = new System.Drawing.Point(764, 30);
            this.pcbAttach.Margin = new System.Windows.Forms.Padding(4);
            this.pcbAttach.Name = "pcbAttach";
            this.pcbAttach.Size = new System.Drawing.Size(195, 155);
            this.pcbAttach.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcbAttach.TabIndex = 219;
            this.pcbAttach.TabStop = false;
            // 
            // lblMiddleName
            // 
            this.lblMiddleName.AutoSize = true;
            this.lblMiddleName.Location = new System.Drawing.Point(687, 251);
            this.lblMiddleName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMiddleName.Name = "lblMiddleName";
            this.lblMiddleName.Size = new System.Drawing.Size(96, 20);
            this.lblMiddleName.TabIndex = 141;
            this.lblMiddleName.Text = "Middle Name:";
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(764, 187);
            this.btnBrowse.Margin = new System.Windows.Forms.Padding(4);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(195, 20);
            this.btnBrowse.TabIndex = 218;
            this.btnBrowse.Text = "...";
            this.btnBrowse.UseSelectable = true;
            this.btnBrowse.Click += new System.EventHandler(this.txtBrowse_Click);
            // 
            // lblMaritalStatus
            // 
            this.lblMaritalStatus.AutoSize = true;
            this.lblMaritalStatus.Location = new System.Drawing.Point(353, 288);
            this.lblMaritalStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMaritalStatus.Name = "lblMaritalStatus";
            this.lblMaritalStatus.Size = new System.Drawing.Size(93, 20);
            this.lblMaritalStatus.TabIndex = 165;
            this.lblMaritalStatus.Text = "Marital Status:";
            // 
            // lblGender
            // 
            this.lblGender.AutoSize = true;
            this.lblGender.Location = new System.Drawing.Point(57, 284);
            this.lblGender.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblGender.Name = "lblGender";
            this.lblGender.Size = new System.Drawing.Size(60, 20);
            this.lblGender.TabIndex = 164;
            this.lblGender.Text = "Gender:";
            // 
            // cmbMaritalStatus
            // 
            this.cmbMaritalStatus.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cmbMaritalStatus.FormattingEnabled = true;
            this.cmbMaritalStatus.ItemHeight = 21;
            this.cmbMaritalStatus.Items.AddRange(new object[] {
            "Single",
            "Married",
            "Widowed",
            "Divorced/Separated"});
            this.cmbMaritalStatus.Location = new System.Drawing.Point(483, 288);
            this.cmbMaritalStatus.Margin = new System.Windows.Forms.Padding(4);
            this.cmbMaritalStatus.Name = "cmbMaritalStatus";
            this.cmbMaritalStatus.Size = new System.Drawing.Size(191, 27);
            this.cmbMaritalStatus.TabIndex = 163;
            this.cmbMaritalStatus.UseSelectable = true;
            // 
            // pnlGender
            // 
            this.pnlGender.Controls.Add(this.rdoFemale);
            this.pnlGender.Controls.Add(this.rdoMale);
            this.pnlGender.HorizontalScrollbarBarColor = true;
            this.pnlGender.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlGender.HorizontalScrollbarSize = 12;
            this.pnlGender.Location = new System.Drawing.Point(140, 286);
            this.pnlGender.Margin = new System.Windows.Forms.Padding(4);
            this.pnlGender.Name = "pnlGender";
            this.pnlGender.Size = new System.Drawing.Size(205, 28);
            this.pnlGender.TabIndex = 162;
            this.pnlGender.VerticalScrollbarBarColor = true;
            this.pnlGender.VerticalScrollbarHighlightOnWheel = false;
            this.pnlGender.VerticalScrollbarSize = 13;
            // 
            // rdoFemale
            // 
            this.rdoFemale.AutoSize = true;
            this.rdoFemale.Location = new System.Drawing.Point(109, 6);
            this.rdoFemale.Margin = new System.Windows.Forms.Padding(4);
            this.rdoFemale.Name = "rdoFemale";
            this.rdoFemale.Size = new System.Drawing.Size(65, 17);
            this.rdoFemale.TabIndex = 3;
            this.rdoFemale.Text = "Female";
            this.rdoFemale.UseSelectable = true;
            // 
            // rdoMale
            // 
            this.rdoMale.AutoSize = true;
            this.rdoMale.Location = new System.Drawing.Point(5, 4);
            this.rdoMale.Margin = new System.Windows.Forms.Padding(4);
            this.rdoMale.Name = "rdoMale";
            this.rdoMale.Size = new System.Drawing.Size(53, 17);
            this.rdoMale.TabIndex = 2;
            this.rdoMale.Text = "Male";
            this.rdoMale.UseSelectable = true;
            // 
            // dtpBirthDate
            // 
            this.dtpBirthDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBirthDate.Location = new System.Drawing.Point(785, 283);
            this.dtpBirthDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtpBirthDate.MinimumSize = new System.Drawing.Size(4, 30);
            this.dtpBirthDate.Name = "dtpBirthDate";
            this.dtpBirthDate.Size = new System.Drawing.Size(172, 30);
            this.dtpBirthDate.TabIndex = 161;
            // 
            // lblBirthDate
            // 
            this.lblBirthDate.AutoSize = true;
            this.lblBirthDate.Location = new System.Drawing.Point(684, 289);
            this.lblBirthDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBirthDate.Name = "lblBirthDate";
            this.lblBirthDate.Size = new System.Drawing.Size(74, 20);
            this.lblBirthDate.TabIndex = 160;
            this.lblBirthDate.Text = "Birth Date:";
            // 
            // lblLandline
            // 
            this.lblLandline.AutoSize = true;
            this.lblLandline.Location = new System.Drawing.Point(352, 331);
            this.lblLandline.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLandline.Name = "lblLandline";
            this.lblLandline.Size = new System.Drawing.Size(90, 20);
            this.lblLandline.TabIndex = 159;
            this.lblLandline.Text = "Landline No.:";
            // 
            // txtLandLine
            // 
            // 
            // 
            // 
            this.txtLandLine.CustomButton.Image = null;
            this.txtLandLine.CustomButton.Location = new System.Drawing.Point(166, 2);
            this.txtLandLine.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtLandLine.CustomButton.Name = "";
            this.txtLandLine.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtLandLine.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtLandLine.CustomButton.TabIndex = 1;
            this.txtLandLine.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtLandLine.CustomButton.UseSelectable = true;
            this.txtLandLine.CustomButton.Visible = false;
            this.txtLandLine.Lines = new string[0];
            this.txtLandLine.Location = new System.Drawing.Point(483, 326);
            this.txtLandLine.Margin = new System.Windows.Forms.Padding(4);
            this.txtLandLine.MaxLength = 32767;
            this.txtLandLine.Name = "txtLandLine";
            this.txtLandLine.PasswordChar = '\0';
            this.txtLandLine.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLandLine.SelectedText = "";
            this.txtLandLine.SelectionLength = 0;
            this.txtLandLine.SelectionStart = 0;
            this.txtLandLine.ShortcutsEnabled = true;
            this.txtLandLine.Size = new System.Drawing.Size(192, 28);
            this.txtLandLine.TabIndex = 158;
            this.txtLandLine.UseSelectable = true;
            this.txtLandLine.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtLandLine.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblMobileNo
            // 
            this.lblMobileNo.AutoSize = true;
            this.lblMobileNo.Location = new System.Drawing.Point(27, 326);
            this.lblMobileNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMobileNo.Name = "lblMobileNo";
            this.lblMobileNo.Size = new System.Drawing.Size(80, 20);
            this.lblMobileNo.TabIndex = 157;
            this.lblMobileNo.Text = "Mobile No.:";
            // 
            // txtMobileNo
            // 
            // 
            // 
            // 
            this.txtMobileNo.CustomButton.Image = null;
            this.txtMobileNo.CustomButton.Location = new System.Drawing.Point(179, 2);
            this.txtMobileNo.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtMobileNo.CustomButton.Name = "";
            this.txtMobileNo.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtMobileNo.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtMobileNo.CustomButton.TabIndex = 1;
            this.txtMobileNo.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtMobileNo.CustomButton.UseSelectable = true;
            this.txtMobileNo.CustomButton.Visible = false;
            this.txtMobileNo.Lines = new string[0];
            this.txtMobileNo.Location = new System.Drawing.Point(140, 326);
            this.txtMobileNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtMobileNo.MaxLength = 32767;
            this.txtMobileNo.Name = "txtMobileNo";
            this.txtMobileNo.PasswordChar = '\0';
            this.txtMobileNo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMobileNo.SelectedText = "";
            this.txtMobileNo.SelectionLength = 0;
            this.txtMobileNo.SelectionStart = 0;
            this.txtMobileNo.ShortcutsEnabled = true;
            this.txtMobileNo.Size = new System.Drawing.Size(205, 28);
            this.txtMobileNo.TabIndex = 156;
            this.txtMobileNo.UseSelectable = true;
            this.txtMobileNo.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtMobileNo.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtMiddleName
            // 
            // 
            // 
            // 
            this.txtMiddleName.CustomButton.Image = null;
            this.txtMiddleName.CustomButton.Location = new System.Drawing.Point(210, 2);
            this.txtMiddleName.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtMiddleName.CustomButton.Name = "";
            this.txtMiddleName.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtMiddleName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtMiddleName.CustomButton.TabIndex = 1;
            this.txtMiddleName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtMiddleName.CustomButton.UseSelectable = true;
            this.txtMiddleName.CustomButton.Visible = false;
            this.txtMiddleName.Lines = new string[0];
            this.txtMiddleName.Location = new System.Drawing.Point(627, 222);
            this.txtMiddleName.Margin = new System.Windows.Forms.Padding(4);
            this.txtMiddleName.MaxLength = 32767;
            this.txtMiddleName.Name = "txtMiddleName";
            this.txtMiddleName.PasswordChar = '\0';
            this.txtMiddleName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMiddleName.SelectedText = "";
            this.txtMiddleName.SelectionLength = 0;
            this.txtMiddleName.SelectionStart = 0;
            this.txtMiddleName.ShortcutsEnabled = true;
            this.txtMiddleName.Size = new System.Drawing.Size(236, 28);
            this.txtMiddleName.TabIndex = 140;
            this.txtMiddleName.UseSelectable = true;
            this.txtMiddleName.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtMiddleName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblFirstName
            // 
            this.lblFirstName.AutoSize = true;
            this.lblFirstName.Location = new System.Drawing.Point(440, 251);
            this.lblFirstName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.Size = new System.Drawing.Size(79, 20);
            this.lblFirstName.TabIndex = 139;
            this.lblFirstName.Text = "First Name:";
            // 
            // txtFirstName
            // 
            // 
            // 
            // 
            this.txtFirstName.CustomButton.Image = null;
            this.txtFirstName.CustomButton.Location = new System.Drawing.Point(210, 2);
            this.txtFirstName.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtFirstName.CustomButton.Name = "";
            this.txtFirstName.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtFirstName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtFirstName.CustomButton.TabIndex = 1;
            this.txtFirstName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtFirstName.CustomButton.UseSelectable = true;
            this.txtFirstName.CustomButton.Visible = false;
            this.txtFirstName.Lines = new string[0];
            this.txtFirstName.Location = new System.Drawing.Point(383, 222);
            this.txtFirstName.Margin = new System.Windows.Forms.Padding(4);
            this.txtFirstName.MaxLength = 32767;
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.PasswordChar = '\0';
            this.txtFirstName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtFirstName.SelectedText = "";
            this.txtFirstName.SelectionLength = 0;
            this.txtFirstName.SelectionStart = 0;
            this.txtFirstName.ShortcutsEnabled = true;
            this.txtFirstName.Size = new System.Drawing.Size(236, 28);
            this.txtFirstName.TabIndex = 138;
            this.txtFirstName.UseSelectable = true;
            this.txtFirstName.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtFirstName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblLastName
            // 
            this.lblLastName.AutoSize = true;
            this.lblLastName.Location = new System.Drawing.Point(185, 251);
            this.lblLastName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.Size = new System.Drawing.Size(78, 20);
            this.lblLastName.TabIndex = 137;
            this.lblLastName.Text = "Last Name:";
            // 
            // txtLastName
            // 
            // 
            // 
            // 
            this.txtLastName.CustomButton.Image = null;
            this.txtLastName.CustomButton.Location = new System.Drawing.Point(210, 2);
            this.txtLastName.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtLastName.CustomButton.Name = "";
            this.txtLastName.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtLastName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtLastName.CustomButton.TabIndex = 1;
            this.txtLastName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtLastName.CustomButton.UseSelectable = true;
            this.txtLastName.CustomButton.Visible = false;
            this.txtLastName.Lines = new string[0];
            this.txtLastName.Location = new System.Drawing.Point(139, 219);
            this.txtLastName.Margin = new System.Windows.Forms.Padding(4);
            this.txtLastName.MaxLength = 32767;
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.PasswordChar = '\0';
            this.txtLastName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLastName.SelectedText = "";
            this.txtLastName.SelectionLength = 0;
            this.txtLastName.SelectionStart = 0;
            this.txtLastName.ShortcutsEnabled = true;
            this.txtLastName.Size = new System.Drawing.Size(236, 28);
            this.txtLastName.TabIndex = 136;
            this.txtLastName.UseSelectable = true;
            this.txtLastName.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtLastName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // cmbMemberType
            // 
            this.cmbMemberType.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cmbMemberType.FormattingEnabled = true;
            this.cmbMemberType.ItemHeight = 21;
            this.cmbMemberType.Items.AddRange(new object[] {
            "Regular",
            "Associate"});
            this.cmbMemberType.Location = new System.Drawing.Point(515, 176);
            this.cmbMemberType.Margin = new System.Windows.Forms.Padding(4);
            this.cmbMemberType.Name = "cmbMemberType";
            this.cmbMemberType.Size = new System.Drawing.Size(235, 27);
            this.cmbMemberType.TabIndex = 135;
            this.cmbMemberType.UseSelectable = true;
            // 
            // lblMemberType
            // 
            this.lblMemberType.AutoSize = true;
            this.lblMemberType.Location = new System.Drawing.Point(385, 176);
            this.lblMemberType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMemberType.Name = "lblMemberType";
            this.lblMemberType.Size = new System.Drawing.Size(95, 20);
            this.lblMemberType.TabIndex = 134;
            this.lblMemberType.Text = "MemberType:";
            // 
            // lblMemberID
            // 
            this.lblMemberID.AutoSize = true;
            this.lblMemberID.Location = new System.Drawing.Point(27, 183);
            this.lblMemberID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMemberID.Name = "lblMemberID";
            this.lblMemberID.Size = new System.Drawing.Size(82, 20);
            this.lblMemberID.TabIndex = 133;
            this.lblMemberID.Text = "Member ID:";
            // 
            // txtMemberID
            // 
            // 
            // 
            // 
            this.txtMemberID.CustomButton.Image = null;
            this.txtMemberID.CustomButton.Location = new System.Drawing.Point(210, 2);
            this.txtMemberID.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtMemberID.CustomButton.Name = "";
            this.txtMemberID.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtMemberID.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtMemberID.CustomButton.TabIndex = 1;
            this.txtMemberID.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtMemberID.CustomButton.UseSelectable = true;
            this.txtMemberID.CustomButton.Visible = false;
            this.txtMemberID.Lines = new string[0];
            this.txtMemberID.Location = new System.Drawing.Point(140, 176);
            this.txtMemberID.Margin = new System.Windows.Forms.Padding(4);
            this.txtMemberID.MaxLength = 32767;
            this.txtMemberID.Name = "txtMemberID";
            this.txtMemberID.PasswordChar = '\0';
            this.txtMemberID.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMemberID.SelectedText = "";
            this.txtMemberID.SelectionLength = 0;
            this.txtMemberID.SelectionStart = 0;
            this.txtMemberID.ShortcutsEnabled = true;
            this.txtMemberID.Size = new System.Drawing.Size(236, 28);
            this.txtMemberID.TabIndex = 132;
            this.txtMemberID.UseSelectable = true;
            this.txtMemberID.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtMemberID.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroTabPage2
            // 
            this.metroTabPage2.Controls.Add(this.lblCopyPermanent);
            this.metroTabPage2.Controls.Add(this.tglCopyPermanent);
            this.metroTabPage2.Controls.Add(this.lblMailingAddress);
            this.metroTabPage2.Controls.Add(this.lblPermanentAddress);
            this.metroTabPage2.Controls.Add(this.lblZipCode);
            this.metroTabPage2.Controls.Add(this.txtZipCode);
            this.metroTabPage2.Controls.Add(this.lblCountry);
            this.metroTabPage2.Controls.Add(this.txtCountry);
            this.metroTabPage2.Controls.Add(this.lblProvince);
            this.metroTabPage2.Controls.Add(this.txtProvince);
            this.metroTabPage2.Controls.Add(this.lblCity);
            this.metroTabPage2.Controls.Add(this.txtCity);
            this.metroTabPage2.Controls.Add(this.lblBarangay);
            this.metroTabPage2.Controls.Add(this.txtBarangay);
            this.metroTabPage2.Controls.Add(this.lblStreet);
            this.metroTabPage2.Controls.Add(this.txtStreet);
            this.metroTabPage2.Controls.Add(this.lblHouseNo);
            this.metroTabPage2.Controls.Add(this.txtHouseNo);
            this.metroTabPage2.Controls.Add(this.lblMAZipcode);
            this.metroTabPage2.Controls.Add(this.txtMAZipcode);
            this.metroTabPage2.Controls.Add(this.lblMACountry);
            this.metroTabPage2.Controls.Add(this.txtMACountry);
            this.metroTabPage2.Controls.Add(this.lblMAProvince);
            this.metroTabPage2.Controls.Add(this.txtMAProvince);
            this.metroTabPage2.Controls.Add(this.lblMACity);
            this.metroTabPage2.Controls.Add(this.txtMACity);
            this.metroTabPage2.Controls.Add(this.lblMABarangay);
            this.metroTabPage2.Controls.Add(this.txtMABarangay);
            this.metroTabPage2.Controls.Add(this.lblMAStreet);
            this.metroTabPage2.Controls.Add(this.txtMAStreet);
            this.metroTabPage2.Controls.Add(this.lblMAHouseNo);
            this.metroTabPage2.Controls.Add(this.txtMAHouseno);
            this.metroTabPage2.HorizontalScrollbarBarColor = true;
            this.metroTabPage2.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabPage2.HorizontalScrollbarSize = 12;
            this.metroTabPage2.Location = new System.Drawing.Point(4, 38);
            this.metroTabPage2.Margin = new System.Windows.Forms.Padding(4);
            this.metroTabPage2.Name = "metroTabPage2";
            this.metroTabPage2.Size = new System.Drawing.Size(983, 379);
            this.metroTabPage2.TabIndex = 1;
            this.metroTabPage2.Text = "Mailing Address";
            this.metroTabPage2.VerticalScrollbarBarColor = true;
            this.metroTabPage2.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabPage2.VerticalScrollbarSize = 13;
            // 
            // lblCopyPermanent
            // 
            this.lblCopyPermanent.AutoSize = true;
            this.lblCopyPermanent.Location = new System.Drawing.Point(604, 11);
            this.lblCopyPermanent.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCopyPermanent.Name = "lblCopyPermanent";
            this.lblCopyPermanent.Size = new System.Drawing.Size(116, 20);
            this.lblCopyPermanent.TabIndex = 219;
            this.lblCopyPermanent.Text = "Copy Permament";
            // 
            // tglCopyPermanent
            // 
            this.tglCopyPermanent.AutoSize = true;
            this.tglCopyPermanent.Location = new System.Drawing.Point(763, 11);
            this.tglCopyPermanent.Margin = new System.Windows.Forms.Padding(4);
            this.tglCopyPermanent.Name = "tglCopyPermanent";
            this.tglCopyPermanent.Size = new System.Drawing.Size(80, 21);
            this.tglCopyPermanent.TabIndex = 218;
            this.tglCopyPermanent.Text = "Off";
            this.tglCopyPermanent.UseSelectable = true;
            this.tglCopyPermanent.CheckedChanged += new System.EventHandler(this.tglCopyPermanent_CheckedChanged);
            // 
            // lblMailingAddress
            // 
            this.lblMailingAddress.AutoSize = true;
            this.lblMailingAddress.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblMailingAddress.Location = new System.Drawing.Point(417, 5);
            this.lblMailingAddress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMailingAddress.Name = "lblMailingAddress";
            this.lblMailingAddress.Size = new System.Drawing.Size(139, 25);
            this.lblMailingAddress.TabIndex = 217;
            this.lblMailingAddress.Text = "Mailing Address";
            // 
            // lblPermanentAddress
            // 
            this.lblPermanentAddress.AutoSize = true;
            this.lblPermanentAddress.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblPermanentAddress.Location = new System.Drawing.Point(27, 6);
            this.lblPermanentAddress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPermanentAddress.Name = "lblPermanentAddress";
            this.lblPermanentAddress.Size = new System.Drawing.Size(167, 25);
            this.lblPermanentAddress.TabIndex = 216;
            this.lblPermanentAddress.Text = "Permanent Address";
            // 
            // lblZipCode
            // 
            this.lblZipCode.AutoSize = true;
            this.lblZipCode.Location = new System.Drawing.Point(24, 255);
            this.lblZipCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblZipCode.Name = "lblZipCode";
            this.lblZipCode.Size = new System.Drawing.Size(69, 20);
            this.lblZipCode.TabIndex = 215;
            this.lblZipCode.Text = "Zip Code:";
            // 
            // txtZipCode
            // 
            // 
            // 
            // 
            this.txtZipCode.CustomButton.Image = null;
            this.txtZipCode.CustomButton.Location = new System.Drawing.Point(155, 2);
            this.txtZipCode.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtZipCode.CustomButton.Name = "";
            this.txtZipCode.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtZipCode.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtZipCode.CustomButton.TabIndex = 1;
            this.txtZipCode.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtZipCode.CustomButton.UseSelectable = true;
            this.txtZipCode.CustomButton.Visible = false;
            this.txtZipCode.Lines = new string[0];
            this.txtZipCode.Location = new System.Drawing.Point(147, 255);
            this.txtZipCode.Margin = new System.Windows.Forms.Padding(4);
            this.txtZipCode.MaxLength = 32767;
            this.txtZipCode.Name = "txtZipCode";
            this.txtZipCode.PasswordChar = '\0';
            this.txtZipCode.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtZipCode.SelectedText = "";
            this.txtZipCode.SelectionLength = 0;
            this.txtZipCode.SelectionStart = 0;
            this.txtZipCode.ShortcutsEnabled = true;
            this.txtZipCode.Size = new System.Drawing.Size(181, 28);
            this.txtZipCode.TabIndex = 214;
            this.txtZipCode.UseSelectable = true;
            this.txtZipCode.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtZipCode.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblCountry
            // 
            this.lblCountry.AutoSize = true;
            this.lblCountry.Location = new System.Drawing.Point(24, 219);
            this.lblCountry.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(62, 20);
            this.lblCountry.TabIndex = 213;
            this.lblCountry.Text = "Country:";
            // 
            // txtCountry
            // 
            // 
            // 
            // 
            this.txtCountry.CustomButton.Image = null;
            this.txtCountry.CustomButton.Location = new System.Drawing.Point(155, 2);
            this.txtCountry.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtCountry.CustomButton.Name = "";
            this.txtCountry.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtCountry.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtCountry.CustomButton.TabIndex = 1;
            this.txtCountry.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtCountry.CustomButton.UseSelectable = true;
            this.txtCountry.CustomButton.Visible = false;
            this.txtCountry.Lines = new string[0];
            this.txtCountry.Location = new System.Drawing.Point(147, 219);
            this.txtCountry.Margin = new System.Windows.Forms.Padding(4);
            this.txtCountry.MaxLength = 32767;
            this.txtCountry.Name = "txtCountry";
            this.txtCountry.PasswordChar = '\0';
            this.txtCountry.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCountry.SelectedText = "";
            this.txtCountry.SelectionLength = 0;
            this.txtCountry.SelectionStart = 0;
            this.txtCountry.ShortcutsEnabled = true;
            this.txtCountry.Size = new System.Drawing.Size(181, 28);
            this.txtCountry.TabIndex = 212;
            this.txtCountry.UseSelectable = true;
            this.txtCountry.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtCountry.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblProvince
            // 
            this.lblProvince.AutoSize = true;
            this.lblProvince.Location = new System.Drawing.Point(24, 183);
            this.lblProvince.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblProvince.Name = "lblProvince";
            this.lblProvince.Size = new System.Drawing.Size(66, 20);
            this.lblProvince.TabIndex = 211;
            this.lblProvince.Text = "Province:";
            // 
            // txtProvince
            // 
            // 
            // 
            // 
            this.txtProvince.CustomButton.Image = null;
            this.txtProvince.CustomButton.Location = new System.Drawing.Point(155, 2);
            this.txtProvince.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtProvince.CustomButton.Name = "";
            this.txtProvince.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtProvince.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtProvince.CustomButton.TabIndex = 1;
            this.txtProvince.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtProvince.CustomButton.UseSelectable = true;
            this.txtProvince.CustomButton.Visible = false;
            this.txtProvince.Lines = new string[0];
            this.txtProvince.Location = new System.Drawing.Point(147, 183);
            this.txtProvince.Margin = new System.Windows.Forms.Padding(4);
            this.txtProvince.MaxLength = 32767;
            this.txtProvince.Name = "txtProvince";
            this.txtProvince.PasswordChar = '\0';
            this.txtProvince.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtProvince.SelectedText = "";
            this.txtProvince.SelectionLength = 0;
            this.txtProvince.SelectionStart = 0;
            this.txtProvince.ShortcutsEnabled = true;
            this.txtProvince.Size = new System.Drawing.Size(181, 28);
            this.txtProvince.TabIndex = 210;
            this.txtProvince.UseSelectable = true;
            this.txtProvince.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtProvince.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(24, 148);
            this.lblCity.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(35, 20);
            this.lblCity.TabIndex = 209;
            this.lblCity.Text = "City:";
            // 
            // txtCity
            // 
            // 
            // 
            // 
            this.txtCity.CustomButton.Image = null;
            this.txtCity.CustomButton.Location = new System.Drawing.Point(155, 2);
            this.txtCity.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtCity.CustomButton.Name = "";
            this.txtCity.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtCity.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtCity.CustomButton.TabIndex = 1;
            this.txtCity.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtCity.CustomButton.UseSelectable = true;
            this.txtCity.CustomButton.Visible = false;
            this.txtCity.Lines = new string[0];
            this.txtCity.Location = new System.Drawing.Point(147, 148);
            this.txtCity.Margin = new System.Windows.Forms.Padding(4);
            this.txtCity.MaxLength = 32767;
            this.txtCity.Name = "txtCity";
            this.txtCity.PasswordChar = '\0';
            this.txtCity.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCity.SelectedText = "";
            this.txtCity.SelectionLength = 0;
            this.txtCity.SelectionStart = 0;
            this.txtCity.ShortcutsEnabled = true;
            this.txtCity.Size = new System.Drawing.Size(181, 28);
            this.txtCity.TabIndex = 208;
            this.txtCity.UseSelectable = true;
            this.txtCity.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtCity.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblBarangay
            // 
            this.lblBarangay.AutoSize = true;
            this.lblBarangay.Location = new System.Drawing.Point(24, 111);
            this.lblBarangay.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBarangay.Name = "lblBarangay";
            this.lblBarangay.Size = new System.Drawing.Size(69, 20);
            this.lblBarangay.TabIndex = 207;
            this.lblBarangay.Text = "Barangay:";
            // 
            // txtBarangay
            // 
            // 
            // 
            // 
            this.txtBarangay.CustomButton.Image = null;
            this.txtBarangay.CustomButton.Location = new System.Drawing.Point(155, 2);
            this.txtBarangay.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtBarangay.CustomButton.Name = "";
            this.txtBarangay.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtBarangay.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtBarangay.CustomButton.TabIndex = 1;
            this.txtBarangay.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtBarangay.CustomButton.UseSelectable = true;
            this.txtBarangay.CustomButton.Visible = false;
            this.txtBarangay.Lines = new string[0];
            this.txtBarangay.Location = new System.Drawing.Point(147, 111);
            this.txtBarangay.Margin = new System.Windows.Forms.Padding(4);
            this.txtBarangay.MaxLength = 32767;
            this.txtBarangay.Name = "txtBarangay";
            this.txtBarangay.PasswordChar = '\0';
            this.txtBarangay.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtBarangay.SelectedText = "";
            this.txtBarangay.SelectionLength = 0;
            this.txtBarangay.SelectionStart = 0;
            this.txtBarangay.ShortcutsEnabled = true;
            this.txtBarangay.Size = new System.Drawing.Size(181, 28);
            this.txtBarangay.TabIndex = 206;
            this.txtBarangay.UseSelectable = true;
            this.txtBarangay.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtBarangay.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblStreet
            // 
            this.lblStreet.AutoSize = true;
            this.lblStreet.Location = new System.Drawing.Point(24, 75);
            this.lblStreet.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStreet.Name = "lblStreet";
            this.lblStreet.Size = new System.Drawing.Size(48, 20);
            this.lblStreet.TabIndex = 205;
            this.lblStreet.Text = "Street:";
            // 
            // txtStreet
            // 
            // 
            // 
            // 
            this.txtStreet.CustomButton.Image = null;
            this.txtStreet.CustomButton.Location = new System.Drawing.Point(155, 2);
            this.txtStreet.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtStreet.CustomButton.Name = "";
            this.txtStreet.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtStreet.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtStreet.CustomButton.TabIndex = 1;
            this.txtStreet.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtStreet.CustomButton.UseSelectable = true;
            this.txtStreet.CustomButton.Visible = false;
            this.txtStreet.Lines = new string[0];
            this.txtStreet.Location = new System.Drawing.Point(147, 76);
            this.txtStreet.Margin = new System.Windows.Forms.Padding(4);
            this.txtStreet.MaxLength = 32767;
            this.txtStreet.Name = "txtStreet";
            this.txtStreet.PasswordChar = '\0';
            this.txtStreet.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtStreet.SelectedText = "";
            this.txtStreet.SelectionLength = 0;
            this.txtStreet.SelectionStart = 0;
            this.txtStreet.ShortcutsEnabled = true;
            this.txtStreet.Size = new System.Drawing.Size(181, 28);
            this.txtStreet.TabIndex = 204;
            this.txtStreet.UseSelectable = true;
            this.txtStreet.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtStreet.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblHouseNo
            // 
            this.lblHouseNo.AutoSize = true;
            this.lblHouseNo.Location = new System.Drawing.Point(24, 46);
            this.lblHouseNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHouseNo.Name = "lblHouseNo";
            this.lblHouseNo.Size = new System.Drawing.Size(78, 20);
            this.lblHouseNo.TabIndex = 203;
            this.lblHouseNo.Text = "House No.:";
            // 
            // txtHouseNo
            // 
            // 
            // 
            // 
            this.txtHouseNo.CustomButton.Image = null;
            this.txtHouseNo.CustomButton.Location = new System.Drawing.Point(155, 2);
            this.txtHouseNo.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtHouseNo.CustomButton.Name = "";
            this.txtHouseNo.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtHouseNo.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtHouseNo.CustomButton.TabIndex = 1;
            this.txtHouseNo.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtHouseNo.CustomButton.UseSelectable = true;
            this.txtHouseNo.CustomButton.Visible = false;
            this.txtHouseNo.Lines = new string[0];
            this.txtHouseNo.Location = new System.Drawing.Point(147, 41);
            this.txtHouseNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtHouseNo.MaxLength = 32767;
            this.txtHouseNo.Name = "txtHouseNo";
            this.txtHouseNo.PasswordChar = '\0';
            this.txtHouseNo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtHouseNo.SelectedText = "";
            this.txtHouseNo.SelectionLength = 0;
            this.txtHouseNo.SelectionStart = 0;
            this.txtHouseNo.ShortcutsEnabled = true;
            this.txtHouseNo.Size = new System.Drawing.Size(181, 28);
            this.txtHouseNo.TabIndex = 202;
            this.txtHouseNo.UseSelectable = true;
            this.txtHouseNo.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtHouseNo.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblMAZipcode
            // 
            this.lblMAZipcode.AutoSize = true;
            this.lblMAZipcode.Location = new System.Drawing.Point(417, 255);
            this.lblMAZipcode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMAZipcode.Name = "lblMAZipcode";
            this.lblMAZipcode.Size = new System.Drawing.Size(69, 20);
            this.lblMAZipcode.TabIndex = 201;
            this.lblMAZipcode.Text = "Zip Code:";
            // 
            // txtMAZipcode
            // 
            // 
            // 
            // 
            this.txtMAZipcode.CustomButton.Image = null;
            this.txtMAZipcode.CustomButton.Location = new System.Drawing.Point(210, 2);
            this.txtMAZipcode.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtMAZipcode.CustomButton.Name = "";
            this.txtMAZipcode.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtMAZipcode.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtMAZipcode.CustomButton.TabIndex = 1;
            this.txtMAZipcode.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtMAZipcode.CustomButton.UseSelectable = true;
            this.txtMAZipcode.CustomButton.Visible = false;
            this.txtMAZipcode.Lines = new string[0];
            this.txtMAZipcode.Location = new System.Drawing.Point(584, 255);
            this.txtMAZipcode.Margin = new System.Windows.Forms.Padding(4);
            this.txtMAZipcode.MaxLength = 32767;
            this.txtMAZipcode.Name = "txtMAZipcode";
            this.txtMAZipcode.PasswordChar = '\0';
            this.txtMAZipcode.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMAZipcode.SelectedText = "";
            this.txtMAZipcode.SelectionLength = 0;
            this.txtMAZipcode.SelectionStart = 0;
            this.txtMAZipcode.ShortcutsEnabled = true;
            this.txtMAZipcode.Size = new System.Drawing.Size(236, 28);
            this.txtMAZipcode.TabIndex = 200;
            this.txtMAZipcode.UseSelectable = true;
            this.txtMAZipcode.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtMAZipcode.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblMACountry
            // 
            this.lblMACountry.AutoSize = true;
            this.lblMACountry.Location = new System.Drawing.Point(417, 219);
            this.lblMACountry.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMACountry.Name = "lblMACountry";
            this.lblMACountry.Size = new System.Drawing.Size(62, 20);
            this.lblMACountry.TabIndex = 199;
            this.lblMACountry.Text = "Country:";
            // 
            // txtMACountry
            // 
            // 
            // 
            // 
            this.txtMACountry.CustomButton.Image = null;
            this.txtMACountry.CustomButton.Location = new System.Drawing.Point(210, 2);
            this.txtMACountry.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtMACountry.CustomButton.Name = "";
            this.txtMACountry.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtMACountry.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtMACountry.CustomButton.TabIndex = 1;
            this.txtMACountry.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtMACountry.CustomButton.UseSelectable = true;
            this.txtMACountry.CustomButton.Visible = false;
            this.txtMACountry.Lines = new string[0];
            this.txtMACountry.Location = new System.Drawing.Point(584, 219);
            this.txtMACountry.Margin = new System.Windows.Forms.Padding(4);
            this.txtMACountry.MaxLength = 32767;
            this.txtMACountry.Name = "txtMACountry";
            this.txtMACountry.PasswordChar = '\0';
            this.txtMACountry.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMACountry.SelectedText = "";
            this.txtMACountry.SelectionLength = 0;
            this.txtMACountry.SelectionStart = 0;
            this.txtMACountry.ShortcutsEnabled = true;
            this.txtMACountry.Size = new System.Drawing.Size(236, 28);
            this.txtMACountry.TabIndex = 198;
            this.txtMACountry.UseSelectable = true;
            this.txtMACountry.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtMACountry.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblMAProvince
            // 
            this.lblMAProvince.AutoSize = true;
            this.lblMAProvince.Location = new System.Drawing.Point(417, 183);
            this.lblMAProvince.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMAProvince.Name = "lblMAProvince";
            this.lblMAProvince.Size = new System.Drawing.Size(66, 20);
            this.lblMAProvince.TabIndex = 197;
            this.lblMAProvince.Text = "Province:";
            // 
            // txtMAProvince
            // 
            // 
            // 
            // 
            this.txtMAProvince.CustomButton.Image = null;
            this.txtMAProvince.CustomButton.Location = new System.Drawing.Point(210, 2);
            this.txtMAProvince.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtMAProvince.CustomButton.Name = "";
            this.txtMAProvince.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtMAProvince.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtMAProvince.CustomButton.TabIndex = 1;
            this.txtMAProvince.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtMAProvince.CustomButton.UseSelectable = true;
            this.txtMAProvince.CustomButton.Visible = false;
            this.txtMAProvince.Lines = new string[0];
            this.txtMAProvince.Location = new System.Drawing.Point(584, 182);
            this.txtMAProvince.Margin = new System.Windows.Forms.Padding(4);
            this.txtMAProvince.MaxLength = 32767;
            this.txtMAProvince.Name = "txtMAProvince";
            this.txtMAProvince.PasswordChar = '\0';
            this.txtMAProvince.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMAProvince.SelectedText = "";
            this.txtMAProvince.SelectionLength = 0;
            this.txtMAProvince.SelectionStart = 0;
            this.txtMAProvince.ShortcutsEnabled = true;
            this.txtMAProvince.Size = new System.Drawing.Size(236, 28);
            this.txtMAProvince.TabIndex = 196;
            this.txtMAProvince.UseSelectable = true;
            this.txtMAProvince.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtMAProvince.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblMACity
            // 
            this.lblMACity.AutoSize = true;
            this.lblMACity.Location = new System.Drawing.Point(417, 148);
            this.lblMACity.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMACity.Name = "lblMACity";
            this.lblMACity.Size = new System.Drawing.Size(35, 20);
            this.lblMACity.TabIndex = 195;
            this.lblMACity.Text = "City:";
            // 
            // txtMACity
            // 
            // 
            // 
            // 
            this.txtMACity.CustomButton.Image = null;
            this.txtMACity.CustomButton.Location = new System.Drawing.Point(210, 2);
            this.txtMACity.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtMACity.CustomButton.Name = "";
            this.txtMACity.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtMACity.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtMACity.CustomButton.TabIndex = 1;
            this.txtMACity.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtMACity.CustomButton.UseSelectable = true;
            this.txtMACity.CustomButton.Visible = false;
            this.txtMACity.Lines = new string[0];
            this.txtMACity.Location = new System.Drawing.Point(584, 146);
            this.txtMACity.Margin = new System.Windows.Forms.Padding(4);
            this.txtMACity.MaxLength = 32767;
            this.txtMACity.Name = "txtMACity";
            this.txtMACity.PasswordChar = '\0';
            this.txtMACity.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMACity.SelectedText = "";
            this.txtMACity.SelectionLength = 0;
            this.txtMACity.SelectionStart = 0;
            this.txtMACity.ShortcutsEnabled = true;
            this.txtMACity.Size = new System.Drawing.Size(236, 28);
            this.txtMACity.TabIndex = 194;
            this.txtMACity.UseSelectable = true;
            this.txtMACity.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtMACity.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblMABarangay
            // 
            this.lblMABarangay.AutoSize = true;
            this.lblMABarangay.Location = new System.Drawing.Point(417, 111);
            this.lblMABarangay.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMABarangay.Name = "lblMABarangay";
            this.lblMABarangay.Size = new System.Drawing.Size(69, 20);
            this.lblMABarangay.TabIndex = 193;
            this.lblMABarangay.Text = "Barangay:";
            // 
            // txtMABarangay
            // 
            // 
            // 
            // 
            this.txtMABarangay.CustomButton.Image = null;
            this.txtMABarangay.CustomButton.Location = new System.Drawing.Point(210, 2);
            this.txtMABarangay.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtMABarangay.CustomButton.Name = "";
            this.txtMABarangay.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtMABarangay.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtMABarangay.CustomButton.TabIndex = 1;
            this.txtMABarangay.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtMABarangay.CustomButton.UseSelectable = true;
            this.txtMABarangay.CustomButton.Visible = false;
            this.txtMABarangay.Lines = new string[0];
            this.txtMABarangay.Location = new System.Drawing.Point(584, 111);
            this.txtMABarangay.Margin = new System.Windows.Forms.Padding(4);
            this.txtMABarangay.MaxLength = 32767;
            this.txtMABarangay.Name = "txtMABarangay";
            this.txtMABarangay.PasswordChar = '\0';
            this.txtMABarangay.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMABarangay.SelectedText = "";
            this.txtMABarangay.SelectionLength = 0;
            this.txtMABarangay.SelectionStart = 0;
            this.txtMABarangay.ShortcutsEnabled = true;
            this.txtMABarangay.Size = new System.Drawing.Size(236, 28);
            this.txtMABarangay.TabIndex = 192;
            this.txtMABarangay.UseSelectable = true;
            this.txtMABarangay.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtMABarangay.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtMABarangay.Click += new System.EventHandler(this.txtMABarangay_Click);
            // 
            // lblMAStreet
            // 
            this.lblMAStreet.AutoSize = true;
            this.lblMAStreet.Location = new System.Drawing.Point(417, 75);
            this.lblMAStreet.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMAStreet.Name = "lblMAStreet";
            this.lblMAStreet.Size = new System.Drawing.Size(48, 20);
            this.lblMAStreet.TabIndex = 191;
            this.lblMAStreet.Text = "Street:";
            // 
            // txtMAStreet
            // 
            // 
            // 
            // 
            this.txtMAStreet.CustomButton.Image = null;
            this.txtMAStreet.CustomButton.Location = new System.Drawing.Point(210, 2);
            this.txtMAStreet.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtMAStreet.CustomButton.Name = "";
            this.txtMAStreet.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtMAStreet.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtMAStreet.CustomButton.TabIndex = 1;
            this.txtMAStreet.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtMAStreet.CustomButton.UseSelectable = true;
            this.txtMAStreet.CustomButton.Visible = false;
            this.txtMAStreet.Lines = new string[0];
            this.txtMAStreet.Location = new System.Drawing.Point(584, 75);
            this.txtMAStreet.Margin = new System.Windows.Forms.Padding(4);
            this.txtMAStreet.MaxLength = 32767;
            this.txtMAStreet.Name = "txtMAStreet";
            this.txtMAStreet.PasswordChar = '\0';
            this.txtMAStreet.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMAStreet.SelectedText = "";
            this.txtMAStreet.SelectionLength = 0;
            this.txtMAStreet.SelectionStart = 0;
            this.txtMAStreet.ShortcutsEnabled = true;
            this.txtMAStreet.Size = new System.Drawing.Size(236, 28);
            this.txtMAStreet.TabIndex = 190;
            this.txtMAStreet.UseSelectable = true;
            this.txtMAStreet.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtMAStreet.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblMAHouseNo
            // 
            this.lblMAHouseNo.AutoSize = true;
            this.lblMAHouseNo.Location = new System.Drawing.Point(417, 46);
            this.lblMAHouseNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMAHouseNo.Name = "lblMAHouseNo";
            this.lblMAHouseNo.Size = new System.Drawing.Size(78, 20);
            this.lblMAHouseNo.TabIndex = 189;
            this.lblMAHouseNo.Text = "House No.:";
            // 
            // txtMAHouseno
            // 
            // 
            // 
            // 
            this.txtMAHouseno.CustomButton.Image = null;
            this.txtMAHouseno.CustomButton.Location = new System.Drawing.Point(210, 2);
            this.txtMAHouseno.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtMAHouseno.CustomButton.Name = "";
            this.txtMAHouseno.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtMAHouseno.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtMAHouseno.CustomButton.TabIndex = 1;
            this.txtMAHouseno.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtMAHouseno.CustomButton.UseSelectable = true;
            this.txtMAHouseno.CustomButton.Visible = false;
            this.txtMAHouseno.Lines = new string[0];
            this.txtMAHouseno.Location = new System.Drawing.Point(584, 39);
            this.txtMAHouseno.Margin = new System.Windows.Forms.Padding(4);
            this.txtMAHouseno.MaxLength = 32767;
            this.txtMAHouseno.Name = "txtMAHouseno";
            this.txtMAHouseno.PasswordChar = '\0';
            this.txtMAHouseno.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMAHouseno.SelectedText = "";
            this.txtMAHouseno.SelectionLength = 0;
            this.txtMAHouseno.SelectionStart = 0;
            this.txtMAHouseno.ShortcutsEnabled = true;
            this.txtMAHouseno.Size = new System.Drawing.Size(236, 28);
            this.txtMAHouseno.TabIndex = 188;
            this.txtMAHouseno.UseSelectable = true;
            this.txtMAHouseno.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtMAHouseno.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroTabPage3
            // 
            this.metroTabPage3.Controls.Add(this.dtpSpouseBirthDate);
            this.metroTabPage3.Controls.Add(this.lblSpouseBirthDate);
            this.metroTabPage3.Controls.Add(this.txtSpouseName);
            this.metroTabPage3.Controls.Add(this.lblSpouseName);
            this.metroTabPage3.Controls.Add(this.txtTo);
            this.metroTabPage3.Controls.Add(this.lblTo);
            this.metroTabPage3.Controls.Add(this.txtFrom);
            this.metroTabPage3.Controls.Add(this.lblFrom);
            this.metroTabPage3.Controls.Add(this.txtSchoolAddress);
            this.metroTabPage3.Controls.Add(this.lblSchoolAddress);
            this.metroTabPage3.Controls.Add(this.txtSchool);
            this.metroTabPage3.Controls.Add(this.lblSchool);
            this.metroTabPage3.Controls.Add(this.cmbEducationStatus);
            this.metroTabPage3.Controls.Add(this.lblEducationStatus);
            this.metroTabPage3.Controls.Add(this.cmbEducationLevel);
            this.metroTabPage3.Controls.Add(this.lblEducationLevel);
            this.metroTabPage3.Controls.Add(this.lblCreditLimit);
            this.metroTabPage3.Controls.Add(this.txtCreditLimit);
            this.metroTabPage3.Controls.Add(this.tglMemberStatus);
            this.metroTabPage3.Controls.Add(this.lblMemberStatus);
            this.metroTabPage3.Controls.Add(this.lblBranchCode);
            this.metroTabPage3.Controls.Add(this.txtBranchCode);
            this.metroTabPage3.Controls.Add(this.dtpMembershipDate);
            this.metroTabPage3.Controls.Add(this.lblMembershipDate);
            this.metroTabPage3.Controls.Add(this.tglOFW);
            this.metroTabPage3.Controls.Add(this.lblOFW);
            this.metroTabPage3.Controls.Add(this.lblPagIbig);
            this.metroTabPage3.Controls.Add(this.txtPagIbig);
            this.metroTabPage3.Controls.Add(this.lblPhilHealth);
            this.metroTabPage3.Controls.Add(this.txtPhilHealth);
            this.metroTabPage3.Controls.Add(this.lblSSSNo);
            this.metroTabPage3.Controls.Add(this.txtSSSNo);
            this.metroTabPage3.Controls.Add(this.lblTinNo);
            this.metroTabPage3.Controls.Add(this.txtTinNo);
            this.metroTabPage3.HorizontalScrollbarBarColor = true;
            this.metroTabPage3.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabPage3.HorizontalScrollbarSize = 12;
            this.metroTabPage3.Location = new System.Drawing.Point(4, 38);
            this.metroTabPage3.Margin = new System.Windows.Forms.Padding(4);
            this.metroTabPage3.Name = "metroTabPage3";
            this.metroTabPage3.Size = new System.Drawing.Size(983, 379);
            this.metroTabPage3.TabIndex = 2;
            this.metroTabPage3.Text = " Other";
            this.metroTabPage3.VerticalScrollbarBarColor = true;
            this.metroTabPage3.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabPage3.VerticalScrollbarSize = 13;
            // 
            // dtpSpouseBirthDate
            // 
            this.dtpSpouseBirthDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSpouseBirthDate.Location = new System.Drawing.Point(548, 260);
            this.dtpSpouseBirthDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtpSpouseBirthDate.MinimumSize = new System.Drawing.Size(0, 30);
            this.dtpSpouseBirthDate.Name = "dtpSpouseBirthDate";
            this.dtpSpouseBirthDate.Size = new System.Drawing.Size(159, 30);
            this.dtpSpouseBirthDate.TabIndex = 233;
            // 
            // lblSpouseBirthDate
            // 
            this.lblSpouseBirthDate.AutoSize = true;
            this.lblSpouseBirthDate.Location = new System.Drawing.Point(389, 266);
            this.lblSpouseBirthDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSpouseBirthDate.Name = "lblSpouseBirthDate";
            this.lblSpouseBirthDate.Size = new System.Drawing.Size(123, 20);
            this.lblSpouseBirthDate.TabIndex = 232;
            this.lblSpouseBirthDate.Text = "Spouse Birth Date:";
            // 
            // txtSpouseName
            // 
            // 
            // 
            // 
            this.txtSpouseName.CustomButton.Image = null;
            this.txtSpouseName.CustomButton.Location = new System.Drawing.Point(134, 2);
            this.txtSpouseName.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtSpouseName.CustomButton.Name = "";
            this.txtSpouseName.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtSpouseName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtSpouseName.CustomButton.TabIndex = 1;
            this.txtSpouseName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtSpouseName.CustomButton.UseSelectable = true;
            this.txtSpouseName.CustomButton.Visible = false;
            this.txtSpouseName.Lines = new string[0];
            this.txtSpouseName.Location = new System.Drawing.Point(548, 225);
            this.txtSpouseName.Margin = new System.Windows.Forms.Padding(4);
            this.txtSpouseName.MaxLength = 32767;
            this.txtSpouseName.Name = "txtSpouseName";
            this.txtSpouseName.PasswordChar = '\0';
            this.txtSpouseName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSpouseName.SelectedText = "";
            this.txtSpouseName.SelectionLength = 0;
            this.txtSpouseName.SelectionStart = 0;
            this.txtSpouseName.ShortcutsEnabled = true;
            this.txtSpouseName.Size = new System.Drawing.Size(160, 28);
            this.txtSpouseName.TabIndex = 231;
            this.txtSpouseName.UseSelectable = true;
            this.txtSpouseName.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtSpouseName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblSpouseName
            // 
            this.lblSpouseName.AutoSize = true;
            this.lblSpouseName.Location = new System.Drawing.Point(389, 230);
            this.lblSpouseName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSpouseName.Name = "lblSpouseName";
            this.lblSpouseName.Size = new System.Drawing.Size(99, 20);
            this.lblSpouseName.TabIndex = 230;
            this.lblSpouseName.Text = "Spouse Name:";
            // 
            // txtTo
            // 
            // 
            // 
            // 
            this.txtTo.CustomButton.Image = null;
            this.txtTo.CustomButton.Location = new System.Drawing.Point(42, 2);
            this.txtTo.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtTo.CustomButton.Name = "";
            this.txtTo.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtTo.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtTo.CustomButton.TabIndex = 1;
            this.txtTo.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtTo.CustomButton.UseSelectable = true;
            this.txtTo.CustomButton.Visible = false;
            this.txtTo.Lines = new string[0];
            this.txtTo.Location = new System.Drawing.Point(676, 190);
            this.txtTo.Margin = new System.Windows.Forms.Padding(4);
            this.txtTo.MaxLength = 32767;
            this.txtTo.Name = "txtTo";
            this.txtTo.PasswordChar = '\0';
            this.txtTo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTo.SelectedText = "";
            this.txtTo.SelectionLength = 0;
            this.txtTo.SelectionStart = 0;
            this.txtTo.ShortcutsEnabled = true;
            this.txtTo.Size = new System.Drawing.Size(68, 28);
            this.txtTo.TabIndex = 229;
            this.txtTo.UseSelectable = true;
            this.txtTo.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtTo.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(632, 194);
            this.lblTo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(26, 20);
            this.lblTo.TabIndex = 228;
            this.lblTo.Text = "To:";
            // 
            // txtFrom
            // 
            // 
            // 
            // 
            this.txtFrom.CustomButton.Image = null;
            this.txtFrom.CustomButton.Location = new System.Drawing.Point(42, 2);
            this.txtFrom.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtFrom.CustomButton.Name = "";
            this.txtFrom.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtFrom.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtFrom.CustomButton.TabIndex = 1;
            this.txtFrom.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtFrom.CustomButton.UseSelectable = true;
            this.txtFrom.CustomButton.Visible = false;
            this.txtFrom.Lines = new string[0];
            this.txtFrom.Location = new System.Drawing.Point(548, 190);
            this.txtFrom.Margin = new System.Windows.Forms.Padding(4);
            this.txtFrom.MaxLength = 32767;
            this.txtFrom.Name = "txtFrom";
            this.txtFrom.PasswordChar = '\0';
            this.txtFrom.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtFrom.SelectedText = "";
            this.txtFrom.SelectionLength = 0;
            this.txtFrom.SelectionStart = 0;
            this.txtFrom.ShortcutsEnabled = true;
            this.txtFrom.Size = new System.Drawing.Size(68, 28);
            this.txtFrom.TabIndex = 227;
            this.txtFrom.UseSelectable = true;
            this.txtFrom.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtFrom.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(461, 194);
            this.lblFrom.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(44, 20);
            this.lblFrom.TabIndex = 226;
            this.lblFrom.Text = "From:";
            // 
            // txtSchoolAddress
            // 
            // 
            // 
            // 
            this.txtSchoolAddress.CustomButton.Image = null;
            this.txtSchoolAddress.CustomButton.Location = new System.Drawing.Point(275, 2);
            this.txtSchoolAddress.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtSchoolAddress.CustomButton.Name = "";
            this.txtSchoolAddress.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtSchoolAddress.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtSchoolAddress.CustomButton.TabIndex = 1;
            this.txtSchoolAddress.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtSchoolAddress.CustomButton.UseSelectable = true;
            this.txtSchoolAddress.CustomButton.Visible = false;
            this.txtSchoolAddress.Lines = new string[0];
            this.txtSchoolAddress.Location = new System.Drawing.Point(548, 154);
            this.txtSchoolAddress.Margin = new System.Windows.Forms.Padding(4);
            this.txtSchoolAddress.MaxLength = 32767;
            this.txtSchoolAddress.Name = "txtSchoolAddress";
            this.txtSchoolAddress.PasswordChar = '\0';
            this.txtSchoolAddress.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSchoolAddress.SelectedText = "";
            this.txtSchoolAddress.SelectionLength = 0;
            this.txtSchoolAddress.SelectionStart = 0;
            this.txtSchoolAddress.ShortcutsEnabled = true;
            this.txtSchoolAddress.Size = new System.Drawing.Size(301, 28);
            this.txtSchoolAddress.TabIndex = 225;
            this.txtSchoolAddress.UseSelectable = true;
            this.txtSchoolAddress.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtSchoolAddress.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblSchoolAddress
            // 
            this.lblSchoolAddress.AutoSize = true;
            this.lblSchoolAddress.Location = new System.Drawing.Point(389, 159);
            this.lblSchoolAddress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSchoolAddress.Name = "lblSchoolAddress";
            this.lblSchoolAddress.Size = new System.Drawing.Size(107, 20);
            this.lblSchoolAddress.TabIndex = 224;
            this.lblSchoolAddress.Text = "School Address:";
            // 
            // txtSchool
            // 
            // 
            // 
            // 
            this.txtSchool.CustomButton.Image = null;
            this.txtSchool.CustomButton.Location = new System.Drawing.Point(134, 2);
            this.txtSchool.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtSchool.CustomButton.Name = "";
            this.txtSchool.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtSchool.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtSchool.CustomButton.TabIndex = 1;
            this.txtSchool.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtSchool.CustomButton.UseSelectable = true;
            this.txtSchool.CustomButton.Visible = false;
            this.txtSchool.Lines = new string[0];
            this.txtSchool.Location = new System.Drawing.Point(548, 123);
            this.txtSchool.Margin = new System.Windows.Forms.Padding(4);
            this.txtSchool.MaxLength = 32767;
            this.txtSchool.Name = "txtSchool";
            this.txtSchool.PasswordChar = '\0';
            this.txtSchool.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSchool.SelectedText = "";
            this.txtSchool.SelectionLength = 0;
            this.txtSchool.SelectionStart = 0;
            this.txtSchool.ShortcutsEnabled = true;
            this.txtSchool.Size = new System.Drawing.Size(160, 28);
            this.txtSchool.TabIndex = 223;
            this.txtSchool.UseSelectable = true;
            this.txtSchool.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtSchool.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblSchool
            // 
            this.lblSchool.AutoSize = true;
            this.lblSchool.Location = new System.Drawing.Point(389, 128);
            this.lblSchool.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSchool.Name = "lblSchool";
            this.lblSchool.Size = new System.Drawing.Size(53, 20);
            this.lblSchool.TabIndex = 222;
            this.lblSchool.Text = "School:";
            // 
            // cmbEducationStatus
            // 
            this.cmbEducationStatus.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cmbEducationStatus.FormattingEnabled = true;
            this.cmbEducationStatus.ItemHeight = 21;
            this.cmbEducationStatus.Items.AddRange(new object[] {
            "Graduated",
            "Undergrad"});
            this.cmbEducationStatus.Location = new System.Drawing.Point(548, 87);
            this.cmbEducationStatus.Margin = new System.Windows.Forms.Padding(4);
            this.cmbEducationStatus.Name = "cmbEducationStatus";
            this.cmbEducationStatus.Size = new System.Drawing.Size(159, 27);
            this.cmbEducationStatus.TabIndex = 221;
            this.cmbEducationStatus.UseSelectable = true;
            // 
            // lblEducationStatus
            // 
            this.lblEducationStatus.AutoSize = true;
            this.lblEducationStatus.Location = new System.Drawing.Point(388, 96);
            this.lblEducationStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEducationStatus.Name = "lblEducationStatus";
            this.lblEducationStatus.Size = new System.Drawing.Size(110, 20);
            this.lblEducationStatus.TabIndex = 220;
            this.lblEducationStatus.Text = "Education Status";
            // 
            // cmbEducationLevel
            // 
            this.cmbEducationLevel.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cmbEducationLevel.FormattingEnabled = true;
            this.cmbEducationLevel.ItemHeight = 21;
            this.cmbEducationLevel.Items.AddRange(new object[] {
            "Elementary",
            "Junior High School",
            "Senior High School",
            "Vocational",
            "Associate Degree",
            "Bachelor\'s Degree",
            "Master\'s Degree",
            "Doctorate Degree"});
            this.cmbEducationLevel.Location = new System.Drawing.Point(548, 49);
            this.cmbEducationLevel.Margin = new System.Windows.Forms.Padding(4);
            this.cmbEducationLevel.Name = "cmbEducationLevel";
            this.cmbEducationLevel.Size = new System.Drawing.Size(159, 27);
            this.cmbEducationLevel.TabIndex = 219;
            this.cmbEducationLevel.UseSelectable = true;
            // 
            // lblEducationLevel
            // 
            this.lblEducationLevel.AutoSize = true;
            this.lblEducationLevel.Location = new System.Drawing.Point(388, 57);
            this.lblEducationLevel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEducationLevel.Name = "lblEducationLevel";
            this.lblEducationLevel.Size = new System.Drawing.Size(107, 20);
            this.lblEducationLevel.TabIndex = 218;
            this.lblEducationLevel.Text = "Education Level";
            // 
            // lblCreditLimit
            // 
            this.lblCreditLimit.AutoSize = true;
            this.lblCreditLimit.Location = new System.Drawing.Point(388, 21);
            this.lblCreditLimit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCreditLimit.Name = "lblCreditLimit";
            this.lblCreditLimit.Size = new System.Drawing.Size(82, 20);
            this.lblCreditLimit.TabIndex = 217;
            this.lblCreditLimit.Text = "Credit Limit:";
            // 
            // txtCreditLimit
            // 
            // 
            // 
            // 
            this.txtCreditLimit.CustomButton.Image = null;
            this.txtCreditLimit.CustomButton.Location = new System.Drawing.Point(134, 2);
            this.txtCreditLimit.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtCreditLimit.CustomButton.Name = "";
            this.txtCreditLimit.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtCreditLimit.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtCreditLimit.CustomButton.TabIndex = 1;
            this.txtCreditLimit.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtCreditLimit.CustomButton.UseSelectable = true;
            this.txtCreditLimit.CustomButton.Visible = false;
            this.txtCreditLimit.Enabled = false;
            this.txtCreditLimit.Lines = new string[0];
            this.txtCreditLimit.Location = new System.Drawing.Point(548, 16);
            this.txtCreditLimit.Margin = new System.Windows.Forms.Padding(4);
            this.txtCreditLimit.MaxLength = 32767;
            this.txtCreditLimit.Name = "txtCreditLimit";
            this.txtCreditLimit.PasswordChar = '\0';
            this.txtCreditLimit.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCreditLimit.SelectedText = "";
            this.txtCreditLimit.SelectionLength = 0;
            this.txtCreditLimit.SelectionStart = 0;
            this.txtCreditLimit.ShortcutsEnabled = true;
            this.txtCreditLimit.Size = new System.Drawing.Size(160, 28);
            this.txtCreditLimit.TabIndex = 216;
            this.txtCreditLimit.UseSelectable = true;
            this.txtCreditLimit.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtCreditLimit.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // tglMemberStatus
            // 
            this.tglMemberStatus.AutoSize = true;
            this.tglMemberStatus.Location = new System.Drawing.Point(208, 266);
            this.tglMemberStatus.Margin = new System.Windows.Forms.Padding(4);
            this.tglMemberStatus.Name = "tglMemberStatus";
            this.tglMemberStatus.Size = new System.Drawing.Size(80, 21);
            this.tglMemberStatus.TabIndex = 211;
            this.tglMemberStatus.Text = "Off";
            this.tglMemberStatus.UseSelectable = true;
            // 
            // lblMemberStatus
            // 
            this.lblMemberStatus.AutoSize = true;
            this.lblMemberStatus.Location = new System.Drawing.Point(44, 266);
            this.lblMemberStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMemberStatus.Name = "lblMemberStatus";
            this.lblMemberStatus.Size = new System.Drawing.Size(102, 20);
            this.lblMemberStatus.TabIndex = 210;
            this.lblMemberStatus.Text = "Member Status";
            // 
            // lblBranchCode
            // 
            this.lblBranchCode.AutoSize = true;
            this.lblBranchCode.Location = new System.Drawing.Point(44, 164);
            this.lblBranchCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBranchCode.Name = "lblBranchCode";
            this.lblBranchCode.Size = new System.Drawing.Size(92, 20);
            this.lblBranchCode.TabIndex = 209;
            this.lblBranchCode.Text = "Branch Code:";
            // 
            // txtBranchCode
            // 
            // 
            // 
            // 
            this.txtBranchCode.CustomButton.Image = null;
            this.txtBranchCode.CustomButton.Location = new System.Drawing.Point(134, 2);
            this.txtBranchCode.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtBranchCode.CustomButton.Name = "";
            this.txtBranchCode.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtBranchCode.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtBranchCode.CustomButton.TabIndex = 1;
            this.txtBranchCode.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtBranchCode.CustomButton.UseSelectable = true;
            this.txtBranchCode.CustomButton.Visible = false;
            this.txtBranchCode.Lines = new string[0];
            this.txtBranchCode.Location = new System.Drawing.Point(208, 159);
            this.txtBranchCode.Margin = new System.Windows.Forms.Padding(4);
            this.txtBranchCode.MaxLength = 32767;
            this.txtBranchCode.Name = "txtBranchCode";
            this.txtBranchCode.PasswordChar = '\0';
            this.txtBranchCode.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtBranchCode.SelectedText = "";
            this.txtBranchCode.SelectionLength = 0;
            this.txtBranchCode.SelectionStart = 0;
            this.txtBranchCode.ShortcutsEnabled = true;
            this.txtBranchCode.Size = new System.Drawing.Size(160, 28);
            this.txtBranchCode.TabIndex = 208;
            this.txtBranchCode.UseSelectable = true;
            this.txtBranchCode.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtBranchCode.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // dtpMembershipDate
            // 
            this.dtpMembershipDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpMembershipDate.Location = new System.Drawing.Point(208, 218);
            this.dtpMembershipDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtpMembershipDate.MinimumSize = new System.Drawing.Size(0, 30);
            this.dtpMembershipDate.Name = "dtpMembershipDate";
            this.dtpMembershipDate.Size = new System.Drawing.Size(159, 30);
            this.dtpMembershipDate.TabIndex = 207;
            // 
            // lblMembershipDate
            // 
            this.lblMembershipDate.AutoSize = true;
            this.lblMembershipDate.Location = new System.Drawing.Point(44, 230);
            this.lblMembershipDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMembershipDate.Name = "lblMembershipDate";
            this.lblMembershipDate.Size = new System.Drawing.Size(123, 20);
            this.lblMembershipDate.TabIndex = 206;
            this.lblMembershipDate.Text = "Membership Date:";
            // 
            // tglOFW
            // 
            this.tglOFW.AutoSize = true;
            this.tglOFW.Location = new System.Drawing.Point(208, 194);
            this.tglOFW.Margin = new System.Windows.Forms.Padding(4);
            this.tglOFW.Name = "tglOFW";
            this.tglOFW.Size = new System.Drawing.Size(80, 21);
            this.tglOFW.TabIndex = 205;
            this.tglOFW.Text = "Off";
            this.tglOFW.UseSelectable = true;
            // 
            // lblOFW
            // 
            this.lblOFW.AutoSize = true;
            this.lblOFW.Location = new System.Drawing.Point(44, 194);
            this.lblOFW.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOFW.Name = "lblOFW";
            this.lblOFW.Size = new System.Drawing.Size(49, 20);
            this.lblOFW.TabIndex = 204;
            this.lblOFW.Text = "OFW?:";
            // 
            // lblPagIbig
            // 
            this.lblPagIbig.AutoSize = true;
            this.lblPagIbig.Location = new System.Drawing.Point(44, 128);
            this.lblPagIbig.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPagIbig.Name = "lblPagIbig";
            this.lblPagIbig.Size = new System.Drawing.Size(86, 20);
            this.lblPagIbig.TabIndex = 203;
            this.lblPagIbig.Text = "Pag Ibig No.:";
            // 
            // txtPagIbig
            // 
            // 
            // 
            // 
            this.txtPagIbig.CustomButton.Image = null;
            this.txtPagIbig.CustomButton.Location = new System.Drawing.Point(134, 2);
            this.txtPagIbig.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtPagIbig.CustomButton.Name = "";
            this.txtPagIbig.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtPagIbig.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtPagIbig.CustomButton.TabIndex = 1;
            this.txtPagIbig.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtPagIbig.CustomButton.UseSelectable = true;
            this.txtPagIbig.CustomButton.Visible = false;
            this.txtPagIbig.Lines = new string[0];
            this.txtPagIbig.Location = new System.Drawing.Point(208, 123);
            this.txtPagIbig.Margin = new System.Windows.Forms.Padding(4);
            this.txtPagIbig.MaxLength = 32767;
            this.txtPagIbig.Name = "txtPagIbig";
            this.txtPagIbig.PasswordChar = '\0';
            this.txtPagIbig.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPagIbig.SelectedText = "";
            this.txtPagIbig.SelectionLength = 0;
            this.txtPagIbig.SelectionStart = 0;
            this.txtPagIbig.ShortcutsEnabled = true;
            this.txtPagIbig.Size = new System.Drawing.Size(160, 28);
            this.txtPagIbig.TabIndex = 202;
            this.txtPagIbig.UseSelectable = true;
            this.txtPagIbig.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtPagIbig.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblPhilHealth
            // 
            this.lblPhilHealth.AutoSize = true;
            this.lblPhilHealth.Location = new System.Drawing.Point(44, 92);
            this.lblPhilHealth.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPhilHealth.Name = "lblPhilHealth";
            this.lblPhilHealth.Size = new System.Drawing.Size(106, 20);
            this.lblPhilHealth.TabIndex = 201;
            this.lblPhilHealth.Text = "Phil-Health No.:";
            // 
            // txtPhilHealth
            // 
            // 
            // 
            // 
            this.txtPhilHealth.CustomButton.Image = null;
            this.txtPhilHealth.CustomButton.Location = new System.Drawing.Point(134, 2);
            this.txtPhilHealth.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtPhilHealth.CustomButton.Name = "";
            this.txtPhilHealth.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtPhilHealth.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtPhilHealth.CustomButton.TabIndex = 1;
            this.txtPhilHealth.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtPhilHealth.CustomButton.UseSelectable = true;
            this.txtPhilHealth.CustomButton.Visible = false;
            this.txtPhilHealth.Lines = new string[0];
            this.txtPhilHealth.Location = new System.Drawing.Point(208, 87);
            this.txtPhilHealth.Margin = new System.Windows.Forms.Padding(4);
            this.txtPhilHealth.MaxLength = 32767;
            this.txtPhilHealth.Name = "txtPhilHealth";
            this.txtPhilHealth.PasswordChar = '\0';
            this.txtPhilHealth.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPhilHealth.SelectedText = "";
            this.txtPhilHealth.SelectionLength = 0;
            this.txtPhilHealth.SelectionStart = 0;
            this.txtPhilHealth.ShortcutsEnabled = true;
            this.txtPhilHealth.Size = new System.Drawing.Size(160, 28);
            this.txtPhilHealth.TabIndex = 200;
            this.txtPhilHealth.UseSelectable = true;
            this.txtPhilHealth.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtPhilHealth.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblSSSNo
            // 
            this.lblSSSNo.AutoSize = true;
            this.lblSSSNo.Location = new System.Drawing.Point(44, 57);
            this.lblSSSNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSSSNo.Name = "lblSSSNo";
            this.lblSSSNo.Size = new System.Drawing.Size(59, 20);
            this.lblSSSNo.TabIndex = 199;
            this.lblSSSNo.Text = "SSS No.:";
            // 
            // txtSSSNo
            // 
            // 
            // 
            // 
            this.txtSSSNo.CustomButton.Image = null;
            this.txtSSSNo.CustomButton.Location = new System.Drawing.Point(134, 2);
            this.txtSSSNo.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtSSSNo.CustomButton.Name = "";
            this.txtSSSNo.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtSSSNo.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtSSSNo.CustomButton.TabIndex = 1;
            this.txtSSSNo.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtSSSNo.CustomButton.UseSelectable = true;
            this.txtSSSNo.CustomButton.Visible = false;
            this.txtSSSNo.Lines = new string[0];
            this.txtSSSNo.Location = new System.Drawing.Point(208, 52);
            this.txtSSSNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtSSSNo.MaxLength = 32767;
            this.txtSSSNo.Name = "txtSSSNo";
            this.txtSSSNo.PasswordChar = '\0';
            this.txtSSSNo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSSSNo.SelectedText = "";
            this.txtSSSNo.SelectionLength = 0;
            this.txtSSSNo.SelectionStart = 0;
            this.txtSSSNo.ShortcutsEnabled = true;
            this.txtSSSNo.Size = new System.Drawing.Size(160, 28);
            this.txtSSSNo.TabIndex = 198;
            this.txtSSSNo.UseSelectable = true;
            this.txtSSSNo.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtSSSNo.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblTinNo
            // 
            this.lblTinNo.AutoSize = true;
            this.lblTinNo.Location = new System.Drawing.Point(44, 21);
            this.lblTinNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTinNo.Name = "lblTinNo";
            this.lblTinNo.Size = new System.Drawing.Size(60, 20);
            this.lblTinNo.TabIndex = 197;
            this.lblTinNo.Text = "TIN No.:";
            // 
            // txtTinNo
            // 
            // 
            // 
            // 
            this.txtTinNo.CustomButton.Image = null;
            this.txtTinNo.CustomButton.Location = new System.Drawing.Point(134, 2);
            this.txtTinNo.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtTinNo.CustomButton.Name = "";
            this.txtTinNo.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtTinNo.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtTinNo.CustomButton.TabIndex = 1;
            this.txtTinNo.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtTinNo.CustomButton.UseSelectable = true;
            this.txtTinNo.CustomButton.Visible = false;
            this.txtTinNo.Lines = new string[0];
            this.txtTinNo.Location = new System.Drawing.Point(208, 16);
            this.txtTinNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtTinNo.MaxLength = 32767;
            this.txtTinNo.Name = "txtTinNo";
            this.txtTinNo.PasswordChar = '\0';
            this.txtTinNo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTinNo.SelectedText = "";
            this.txtTinNo.SelectionLength = 0;
            this.txtTinNo.SelectionStart = 0;
            this.txtTinNo.ShortcutsEnabled = true;
            this.txtTinNo.Size = new System.Drawing.Size(160, 28);
            this.txtTinNo.TabIndex = 196;
            this.txtTinNo.UseSelectable = true;
            this.txtTinNo.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtTinNo.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // openPic
            // 
            this.openPic.FileName = "openFileDialog1";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(895, 510);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 28);
            this.btnSave.TabIndex = 133;
            this.btnSave.Text = "Save";
            this.btnSave.UseSelectable = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblMemberNum
            // 
            this.lblMemberNum.AutoSize = true;
            this.lblMemberNum.Location = new System.Drawing.Point(604, 26);
            this.lblMemberNum.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMemberNum.Name = "lblMemberNum";
            this.lblMemberNum.Size = new System.Drawing.Size(91, 20);
            this.lblMemberNum.TabIndex = 138;
            this.lblMemberNum.Text = "Member No.:";
            // 
            // dispMemberNum
            // 
            this.dispMemberNum.AutoSize = true;
            this.dispMemberNum.Location = new System.Drawing.Point(731, 25);
            this.dispMemberNum.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.dispMemberNum.Name = "dispMemberNum";
            this.dispMemberNum.Size = new System.Drawing.Size(17, 20);
            this.dispMemberNum.TabIndex = 139;
            this.dispMemberNum.Text = "0";
            // 
            // frmCustomerInformation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1049, 566);
            this.Controls.Add(this.dispMemberNum);
            this.Controls.Add(this.lblMemberNum);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.metroTabControl1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmCustomerInformation";
            this.Padding = new System.Windows.Forms.Padding(27, 74, 27, 25);
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Customer Information";
            this.Load += new System.EventHandler(this.frmCustomerInformation_Load);
            this.metroTabControl1.ResumeLayout(false);
            this.tpPersonalInfo.ResumeLayout(false);
            this.tpPersonalInfo.PerformLayout();
            this.metroPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbAttach)).EndInit();
            this.pnlGender.ResumeLayout(false);
            this.pnlGender.PerformLayout();
            this.metroTabPage2.ResumeLayout(false);
            this.metroTabPage2.PerformLayout();
            this.metroTabPage3.ResumeLayout(false);
            this.metroTabPage3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion
    }
}
