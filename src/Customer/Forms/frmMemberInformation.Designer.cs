using DPFP;
using DPFP.Capture;
using MetroFramework.Controls;
using MetroFramework.Forms;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GARVEREL.Customer.Forms
{
  public partial class frmMemberInformation : MetroForm, DPFP.Capture.EventHandler
  {
    /// <summary>
    /// Holds designer-created components such as the context menu strip, so they are disposed
    /// together with the form.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Designer-generated layout; layout is suspended while controls are added, then resumed at the
    /// end.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      this.mtMemberInformation = new MetroFramework.Controls.MetroTabControl();
      this.tpPersonalInfo = new MetroFramework.Controls.MetroTabPage();
      this.chkisHauler = new MetroFramework.Controls.MetroCheckBox();
      this.lblCodeBranch = new MetroFramework.Controls.MetroLabel();
      this.chkisOfw = new MetroFramework.Controls.MetroCheckBox();
      this.chkKanego = new MetroFramework.Controls.MetroCheckBox();
      this.chkYoungCoop = new MetroFramework.Controls.MetroCheckBox();
      this.dtpSpouseBirthDate = new System.Windows.Forms.DateTimePicker();
      this.dtpBirthDate = new System.Windows.Forms.DateTimePicker();
      this.dtpMembershipDate = new System.Windows.Forms.DateTimePicker();
      this.pcbAttach = new System.Windows.Forms.PictureBox();
      this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
      this.lblCardNumber = new MetroFramework.Controls.MetroTextBox();
      this.txtCardNumber = new MetroFramework.Controls.MetroTextBox();
      this.lblBranchCode = new MetroFramework.Controls.MetroLabel();
      this.txtBranchCode = new MetroFramework.Controls.MetroTextBox();
      this.lblMembershipDate = new MetroFramework.Controls.MetroLabel();
      this.cmbMemberStatus = new MetroFramework.Controls.MetroComboBox();
      this.lblMemberStatus = new MetroFramework.Controls.MetroLabel();
      this.lblSpouseBirthDate = new MetroFramework.Controls.MetroLabel();
      this.txtSpouseName = new MetroFramework.Controls.MetroTextBox();
      this.lblSpouseName = new MetroFramework.Controls.MetroLabel();
      this.lblPagIbig = new MetroFramework.Controls.MetroLabel();
      this.txtPagIbig = new MetroFramework.Controls.MetroTextBox();
      this.lblPhilHealth = new MetroFramework.Controls.MetroLabel();
      this.txtPhilHealth = new MetroFramework.Controls.MetroTextBox();
      this.lblSSSNo = new MetroFramework.Controls.MetroLabel();
      this.txtSSSNo = new MetroFramework.Controls.MetroTextBox();
      this.lblTinNo = new MetroFramework.Controls.MetroLabel();
      this.txtTinNo = new MetroFramework.Controls.MetroTextBox();
      this.btnBrowse = new MetroFramework.Controls.MetroButton();
      this.lblMaritalStatus = new MetroFramework.Controls.MetroLabel();
      this.lblGender = new MetroFramework.Controls.MetroLabel();
      this.cmbMaritalStatus = new MetroFramework.Controls.MetroComboBox();
      this.pnlGender = new MetroFramework.Controls.MetroPanel();
      this.rdoFemale = new MetroFramework.Controls.MetroRadioButton();
      this.rdoMale = new MetroFramework.Controls.MetroRadioButton();
      this.lblBirthDate = new MetroFramework.Controls.MetroLabel();
      this.lblLandline = new MetroFramework.Controls.MetroLabel();
      this.txtLandLine = new MetroFramework.Controls.MetroTextBox();
      this.lblMobileNo = new MetroFramework.Controls.MetroLabel();
      this.txtMobileNo = new MetroFramework.Controls.MetroTextBox();
      this.txtMiddleName = new MetroFramework.Controls.MetroTextBox();
      this.lblFirstName = new MetroFramework.Controls.MetroLabel();
      this.txtFirstName = new MetroFramework.Controls.MetroTextBox();
      this.txtLastName = new MetroFramework.Controls.MetroTextBox();
      this.cmbMemberType = new MetroFramework.Controls.MetroComboBox();
      this.lblMemberType = new MetroFramework.Controls.MetroLabel();
      this.lblMemberID = new MetroFramework.Controls.MetroLabel();
      this.txtMemberID = new MetroFramework.Controls.MetroTextBox();
      this.tpOtherInfo = new MetroFramework.Controls.MetroTabPage();
      this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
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
      this.tglCopyPermanent = new MetroFramework.Controls.MetroCheckBox();
      this.lblMailingAddress = new MetroFramework.Controls.MetroLabel();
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
      this.tpSignatory = new MetroFramework.Controls.MetroTabPage();
      this.lblDateAdded = new MetroFramework.Controls.MetroLabel();
      this.txtDateAdded = new MetroFramework.Controls.MetroTextBox();
      this.metroLabel14 = new MetroFramework.Controls.MetroLabel();
      this.cboTransType = new MetroFramework.Controls.MetroComboBox();
      this.btnClearFP = new MetroFramework.Controls.MetroButton();
      this.btnSaveFP = new MetroFramework.Controls.MetroButton();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.txtStatus = new MetroFramework.Controls.MetroTextBox();
      this.txtRICount = new MetroFramework.Controls.MetroTextBox();
      this.txtRTCount = new MetroFramework.Controls.MetroTextBox();
      this.metroLabel13 = new MetroFramework.Controls.MetroLabel();
      this.metroLabel11 = new MetroFramework.Controls.MetroLabel();
      this.pbThumb = new System.Windows.Forms.PictureBox();
      this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
      this.pbIndex = new System.Windows.Forms.PictureBox();
      this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
      this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
      this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
      this.txtSigMname = new MetroFramework.Controls.MetroTextBox();
      this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
      this.txtSigFname = new MetroFramework.Controls.MetroTextBox();
      this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
      this.txtSigLname = new MetroFramework.Controls.MetroTextBox();
      this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
      this.txtCodeNo = new MetroFramework.Controls.MetroTextBox();
      this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
      this.tpAccountNumber = new MetroFramework.Controls.MetroTabPage();
      this.dgvView = new MetroFramework.Controls.MetroGrid();
      this.TRANS_TYPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.CHARGE_TYPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.BRANCH = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.ACCOUNT_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.ACCOUNT_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.INTEREST_RATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.TERMS = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.CREDIT_LIMIT = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.STATUS = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.HAULING_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.txtPictureName = new MetroFramework.Controls.MetroTextBox();
      this.tglMemberStatus = new MetroFramework.Controls.MetroToggle();
      this.openPic = new System.Windows.Forms.OpenFileDialog();
      this.btnSave = new MetroFramework.Controls.MetroButton();
      this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
      this.btnNext = new MetroFramework.Controls.MetroButton();
      this.btnPrevious = new MetroFramework.Controls.MetroButton();
      this.btnNew = new MetroFramework.Controls.MetroButton();
      this.lblMemberNum = new MetroFramework.Controls.MetroLabel();
      this.dispMemberNum = new MetroFramework.Controls.MetroLabel();
      this.btnEdit = new MetroFramework.Controls.MetroButton();
      this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.btnClose = new MetroFramework.Controls.MetroButton();
      this.mtMemberInformation.SuspendLayout();
      this.tpPersonalInfo.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pcbAttach)).BeginInit();
      this.pnlGender.SuspendLayout();
      this.tpOtherInfo.SuspendLayout();
      this.tpSignatory.SuspendLayout();
      this.groupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbThumb)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbIndex)).BeginInit();
      this.tpAccountNumber.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvView)).BeginInit();
      this.metroPanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // mtMemberInformation
      // 
      this.mtMemberInformation.Controls.Add(this.tpPersonalInfo);
      this.mtMemberInformation.Controls.Add(this.tpOtherInfo);
      this.mtMemberInformation.Controls.Add(this.tpSignatory);
      this.mtMemberInformation.Controls.Add(this.tpAccountNumber);
      this.mtMemberInformation.Location = new System.Drawing.Point(31, 78);
      this.mtMemberInformation.Margin = new System.Windows.Forms.Padding(4);
      this.mtMemberInformation.Name = "mtMemberInformation";
      this.mtMemberInformation.SelectedIndex = 3;
      this.mtMemberInformation.Size = new System.Drawing.Size(1201, 534);
      this.mtMemberInformation.Style = MetroFramework.MetroColorStyle.Green;
      this.mtMemberInformation.TabIndex = 132;
      this.mtMemberInformation.UseSelectable = true;
      // 
      // tpPersonalInfo
      // 
      this.tpPersonalInfo.Controls.Add(this.chkisHauler);
      this.tpPersonalInfo.Controls.Add(this.lblCodeBranch);
      this.tpPersonalInfo.Controls.Add(this.chkisOfw);
      this.tpPersonalInfo.Controls.Add(this.chkKanego);
      this.tpPersonalInfo.Controls.Add(this.chkYoungCoop);
      this.tpPersonalInfo.Controls.Add(this.dtpSpouseBirthDate);
      this.tpPersonalInfo.Controls.Add(this.dtpBirthDate);
      this.tpPersonalInfo.Controls.Add(this.dtpMembershipDate);
      this.tpPersonalInfo.Controls.Add(this.pcbAttach);
      this.tpPersonalInfo.Controls.Add(this.metroLabel1);
      this.tpPersonalInfo.Controls.Add(this.lblCardNumber);
      this.tpPersonalInfo.Controls.Add(this.txtCardNumber);
      this.tpPersonalInfo.Controls.Add(this.lblBranchCode);
      this.tpPersonalInfo.Controls.Add(this.txtBranchCode);
      this.tpPersonalInfo.Controls.Add(this.lblMembershipDate);
      this.tpPersonalInfo.Controls.Add(this.cmbMemberStatus);
      this.tpPersonalInfo.Controls.Add(this.lblMemberStatus);
      this.tpPersonalInfo.Controls.Add(this.lblSpouseBirthDate);
      this.tpPersonalInfo.Controls.Add(this.txtSpouseName);
      this.tpPersonalInfo.Controls.Add(this.lblSpouseName);
      this.tpPersonalInfo.Controls.Add(this.lblPagIbig);
      this.tpPersonalInfo.Controls.Add(this.txtPagIbig);
      this.tpPersonalInfo.Controls.Add(this.lblPhilHealth);
      this.tpPersonalInfo.Controls.Add(this.txtPhilHealth);
      this.tpPersonalInfo.Controls.Add(this.lblSSSNo);
      this.tpPersonalInfo.Controls.Add(this.txtSSSNo);
      this.tpPersonalInfo.Controls.Add(this.lblTinNo);
      this.tpPersonalInfo.Controls.Add(this.txtTinNo);
      this.tpPersonalInfo.Controls.Add(this.btnBrowse);
      this.tpPersonalInfo.Controls.Add(this.lblMaritalStatus);
      this.tpPersonalInfo.Controls.Add(this.lblGender);
      this.tpPersonalInfo.Controls.Add(this.cmbMaritalStatus);
      this.tpPersonalInfo.Controls.Add(this.pnlGender);
      this.tpPersonalInfo.Controls.Add(this.lblBirthDate);
      this.tpPersonalInfo.Controls.Add(this.lblLandline);
      this.tpPersonalInfo.Controls.Add(this.txtLandLine);
      this.tpPersonalInfo.Controls.Add(this.lblMobileNo);
      this.tpPersonalInfo.Controls.Add(this.txtMobileNo);
      this.tpPersonalInfo.Controls.Add(this.txtMiddleName);
      this.tpPersonalInfo.Controls.Add(this.lblFirstName);
      this.tpPersonalInfo.Controls.Add(this.txtFirstName);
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
      this.tpPersonalInfo.Size = new System.Drawing.Size(1193, 492);
      this.tpPersonalInfo.TabIndex = 0;
      this.tpPersonalInfo.Text = "Personal";
      this.tpPersonalInfo.VerticalScrollbarBarColor = true;
      this.tpPersonalInfo.VerticalScrollbarHighlightOnWheel = false;
      this.tpPersonalInfo.VerticalScrollbarSize = 13;
      this.tpPersonalInfo.Click += new System.EventHandler(this.tpPersonalInfo_Click);
      // 
      // chkisHauler
      // 
      this.chkisHauler.AutoSize = true;
      this.chkisHauler.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
      this.chkisHauler.Location = new System.Drawing.Point(1089, 271);
      this.chkisHauler.Margin = new System.Windows.Forms.Padding(4);
      this.chkisHauler.Name = "chkisHauler";
      this.chkisHauler.Size = new System.Drawing.Size(83, 20);
      this.chkisHauler.TabIndex = 259;
      this.chkisHauler.Text = "Is Hauler";
      this.chkisHauler.UseSelectable = true;
      // 
      // lblCodeBranch
      // 
      this.lblCodeBranch.Location = new System.Drawing.Point(760, 39);
      this.lblCodeBranch.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblCodeBranch.Name = "lblCodeBranch";
      this.lblCodeBranch.Size = new System.Drawing.Size(160, 28);
      this.lblCodeBranch.TabIndex = 258;
      // 
      // chkisOfw
      // 
      this.chkisOfw.AutoSize = true;
      this.chkisOfw.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
      this.chkisOfw.Location = new System.Drawing.Point(985, 271);
      this.chkisOfw.Margin = new System.Windows.Forms.Padding(4);
      this.chkisOfw.Name = "chkisOfw";
      this.chkisOfw.Size = new System.Drawing.Size(71, 20);
      this.chkisOfw.TabIndex = 257;
      this.chkisOfw.Text = "Is OFW";
      this.chkisOfw.UseSelectable = true;
      // 
      // chkKanego
      // 
      this.chkKanego.AutoSize = true;
      this.chkKanego.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
      this.chkKanego.Location = new System.Drawing.Point(468, 105);
      this.chkKanego.Margin = new System.Windows.Forms.Padding(4);
      this.chkKanego.Name = "chkKanego";
      this.chkKanego.Size = new System.Drawing.Size(204, 20);
      this.chkKanego.TabIndex = 256;
      this.chkKanego.Text = "Kanego-sosyo Card Holder";
      this.chkKanego.UseSelectable = true;
      this.chkKanego.CheckStateChanged += new System.EventHandler(this.chkKanego_CheckStateChanged);
      this.chkKanego.Click += new System.EventHandler(this.chkKanego_Click);
      // 
      // chkYoungCoop
      // 
      this.chkYoungCoop.AutoSize = true;
      this.chkYoungCoop.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
      this.chkYoungCoop.Location = new System.Drawing.Point(467, 74);
      this.chkYoungCoop.Margin = new System.Windows.Forms.Padding(4);
      this.chkYoungCoop.Name = "chkYoungCoop";
      this.chkYoungCoop.Size = new System.Drawing.Size(208, 20);
      this.chkYoungCoop.TabIndex = 255;
      this.chkYoungCoop.Text = "Young Coop Representative";
      this.chkYoungCoop.UseSelectable = true;
      // 
      // dtpSpouseBirthDate
      // 
      this.dtpSpouseBirthDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.dtpSpouseBirthDate.Location = new System.Drawing.Point(715, 426);
      this.dtpSpouseBirthDate.Margin = new System.Windows.Forms.Padding(4);
      this.dtpSpouseBirthDate.Name = "dtpSpouseBirthDate";
      this.dtpSpouseBirthDate.Size = new System.Drawing.Size(141, 22);
      this.dtpSpouseBirthDate.TabIndex = 26;
      // 
      // dtpBirthDate
      // 
      this.dtpBirthDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.dtpBirthDate.Location = new System.Drawing.Point(805, 270);
      this.dtpBirthDate.Margin = new System.Windows.Forms.Padding(4);
      this.dtpBirthDate.Name = "dtpBirthDate";
      this.dtpBirthDate.Size = new System.Drawing.Size(161, 22);
      this.dtpBirthDate.TabIndex = 15;
      // 
      // dtpMembershipDate
      // 
      this.dtpMembershipDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.dtpMembershipDate.Location = new System.Drawing.Point(203, 81);
      this.dtpMembershipDate.Margin = new System.Windows.Forms.Padding(4);
      this.dtpMembershipDate.Name = "dtpMembershipDate";
      this.dtpMembershipDate.Size = new System.Drawing.Size(201, 22);
      this.dtpMembershipDate.TabIndex = 2;
      // 
      // pcbAttach
      // 
      this.pcbAttach.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.pcbAttach.Location = new System.Drawing.Point(951, 16);
      this.pcbAttach.Margin = new System.Windows.Forms.Padding(4);
      this.pcbAttach.Name = "pcbAttach";
      this.pcbAttach.Size = new System.Drawing.Size(227, 169);
      this.pcbAttach.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pcbAttach.TabIndex = 219;
      this.pcbAttach.TabStop = false;
      // 
      // metroLabel1
      // 
      this.metroLabel1.AutoSize = true;
      this.metroLabel1.Location = new System.Drawing.Point(465, 149);
      this.metroLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.metroLabel1.Name = "metroLabel1";
      this.metroLabel1.Size = new System.Drawing.Size(94, 20);
      this.metroLabel1.TabIndex = 253;
      this.metroLabel1.Text = "Card Number";
      this.metroLabel1.UseCustomForeColor = true;
      // 
      // lblCardNumber
      // 
      // 
      // 
      // 
      this.lblCardNumber.CustomButton.Image = null;
      this.lblCardNumber.CustomButton.Location = new System.Drawing.Point(233, 2);
      this.lblCardNumber.CustomButton.Margin = new System.Windows.Forms.Padding(5);
      this.lblCardNumber.CustomButton.Name = "";
      this.lblCardNumber.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.lblCardNumber.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.lblCardNumber.CustomButton.TabIndex = 1;
      this.lblCardNumber.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.lblCardNumber.CustomButton.UseSelectable = true;
      this.lblCardNumber.CustomButton.Visible = false;
      this.lblCardNumber.Lines = new string[0];
      this.lblCardNumber.Location = new System.Drawing.Point(917, 215);
      this.lblCardNumber.Margin = new System.Windows.Forms.Padding(4);
      this.lblCardNumber.MaxLength = 32767;
      this.lblCardNumber.Name = "lblCardNumber";
      this.lblCardNumber.PasswordChar = '\0';
      this.lblCardNumber.PromptText = "Suffix Name";
      this.lblCardNumber.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.lblCardNumber.SelectedText = "";
      this.lblCardNumber.SelectionLength = 0;
      this.lblCardNumber.SelectionStart = 0;
      this.lblCardNumber.ShortcutsEnabled = true;
      this.lblCardNumber.Size = new System.Drawing.Size(259, 28);
      this.lblCardNumber.TabIndex = 12;
      this.lblCardNumber.UseSelectable = true;
      this.lblCardNumber.WaterMark = "Suffix Name";
      this.lblCardNumber.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
      this.lblCardNumber.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      // 
      // txtCardNumber
      // 
      // 
      // 
      // 
      this.txtCardNumber.CustomButton.Image = null;
      this.txtCardNumber.CustomButton.Location = new System.Drawing.Point(121, 2);
      this.txtCardNumber.CustomButton.Margin = new System.Windows.Forms.Padding(5);
      this.txtCardNumber.CustomButton.Name = "";
      this.txtCardNumber.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.txtCardNumber.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.txtCardNumber.CustomButton.TabIndex = 1;
      this.txtCardNumber.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.txtCardNumber.CustomButton.UseSelectable = true;
      this.txtCardNumber.CustomButton.Visible = false;
      this.txtCardNumber.Lines = new string[0];
      this.txtCardNumber.Location = new System.Drawing.Point(595, 149);
      this.txtCardNumber.Margin = new System.Windows.Forms.Padding(4);
      this.txtCardNumber.MaxLength = 32767;
      this.txtCardNumber.Name = "txtCardNumber";
      this.txtCardNumber.PasswordChar = '\0';
      this.txtCardNumber.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.txtCardNumber.SelectedText = "";
      this.txtCardNumber.SelectionLength = 0;
      this.txtCardNumber.SelectionStart = 0;
      this.txtCardNumber.ShortcutsEnabled = true;
      this.txtCardNumber.Size = new System.Drawing.Size(147, 28);
      this.txtCardNumber.TabIndex = 7;
      this.txtCardNumber.UseSelectable = true;
      this.txtCardNumber.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
      this.txtCardNumber.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      this.txtCardNumber.Leave += new System.EventHandler(this.metroTextBox1_Leave);
      // 
      // lblBranchCode
      // 
      this.lblBranchCode.AutoSize = true;
      this.lblBranchCode.Location = new System.Drawing.Point(460, 39);
      this.lblBranchCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblBranchCode.Name = "lblBranchCode";
      this.lblBranchCode.Size = new System.Drawing.Size(55, 20);
      this.lblBranchCode.TabIndex = 251;
      this.lblBranchCode.Text = "Branch:";
      this.lblBranchCode.UseCustomForeColor = true;
      // 
      // txtBranchCode
      // 
      // 
      // 
      // 
      this.txtBranchCode.CustomButton.Image = null;
      this.txtBranchCode.CustomButton.Location = new System.Drawing.Point(190, 2);
      this.txtBranchCode.CustomButton.Margin = new System.Windows.Forms.Padding(5);
      this.txtBranchCode.CustomButton.Name = "";
      this.txtBranchCode.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.txtBranchCode.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.txtBranchCode.CustomButton.TabIndex = 1;
      this.txtBranchCode.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.txtBranchCode.CustomButton.UseSelectable = true;
      this.txtBranchCode.CustomButton.Visible = false;
      this.txtBranchCode.Lines = new string[0];
      this.txtBranchCode.Location = new System.Drawing.Point(537, 39);
      this.txtBranchCode.Margin = new System.Windows.Forms.Padding(4);
      this.txtBranchCode.MaxLength = 32767;
      this.txtBranchCode.Name = "txtBranchCode";
      this.txtBranchCode.PasswordChar = '\0';
      this.txtBranchCode.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.txtBranchCode.SelectedText = "";
      this.txtBranchCode.SelectionLength = 0;
      this.txtBranchCode.SelectionStart = 0;
      this.txtBranchCode.ShortcutsEnabled = true;
      this.txtBranchCode.Size = new System.Drawing.Size(216, 28);
      this.txtBranchCode.TabIndex = 4;
      this.txtBranchCode.UseSelectable = true;
      this.txtBranchCode.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
      this.txtBranchCode.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      this.txtBranchCode.Leave += new System.EventHandler(this.txtBranchCode_Leave);
      // 
      // lblMembershipDate
      // 
      this.lblMembershipDate.AutoSize = true;
      this.lblMembershipDate.Location = new System.Drawing.Point(15, 81);
      this.lblMembershipDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblMembershipDate.Name = "lblMembershipDate";
      this.lblMembershipDate.Size = new System.Drawing.Size(123, 20);
      this.lblMembershipDate.TabIndex = 244;
      this.lblMembershipDate.Text = "Membership Date:";
      this.lblMembershipDate.UseCustomForeColor = true;
      // 
      // cmbMemberStatus
      // 
      this.cmbMemberStatus.FontSize = MetroFramework.MetroComboBoxSize.Small;
      this.cmbMemberStatus.FormattingEnabled = true;
      this.cmbMemberStatus.ItemHeight = 21;
      this.cmbMemberStatus.Items.AddRange(new object[] {
            "Regular",
            "Associate"});
      this.cmbMemberStatus.Location = new System.Drawing.Point(205, 154);
      this.cmbMemberStatus.Margin = new System.Windows.Forms.Padding(4);
      this.cmbMemberStatus.Name = "cmbMemberStatus";
      this.cmbMemberStatus.Size = new System.Drawing.Size(199, 27);
      this.cmbMemberStatus.TabIndex = 3;
      this.cmbMemberStatus.UseSelectable = true;
      // 
      // lblMemberStatus
      // 
      this.lblMemberStatus.AutoSize = true;
      this.lblMemberStatus.Location = new System.Drawing.Point(17, 154);
      this.lblMemberStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblMemberStatus.Name = "lblMemberStatus";
      this.lblMemberStatus.Size = new System.Drawing.Size(130, 20);
      this.lblMemberStatus.TabIndex = 242;
      this.lblMemberStatus.Text = "Membership Status:";
      this.lblMemberStatus.UseCustomForeColor = true;
      // 
      // lblSpouseBirthDate
      // 
      this.lblSpouseBirthDate.AutoSize = true;
      this.lblSpouseBirthDate.Location = new System.Drawing.Point(552, 427);
      this.lblSpouseBirthDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblSpouseBirthDate.Name = "lblSpouseBirthDate";
      this.lblSpouseBirthDate.Size = new System.Drawing.Size(123, 20);
      this.lblSpouseBirthDate.TabIndex = 236;
      this.lblSpouseBirthDate.Text = "Spouse Birth Date:";
      this.lblSpouseBirthDate.UseCustomForeColor = true;
      // 
      // txtSpouseName
      // 
      this.txtSpouseName.BackColor = System.Drawing.Color.White;
      // 
      // 
      // 
      this.txtSpouseName.CustomButton.Image = null;
      this.txtSpouseName.CustomButton.Location = new System.Drawing.Point(345, 2);
      this.txtSpouseName.CustomButton.Margin = new System.Windows.Forms.Padding(5);
      this.txtSpouseName.CustomButton.Name = "";
      this.txtSpouseName.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.txtSpouseName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.txtSpouseName.CustomButton.TabIndex = 1;
      this.txtSpouseName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.txtSpouseName.CustomButton.UseSelectable = true;
      this.txtSpouseName.CustomButton.Visible = false;
      this.txtSpouseName.Lines = new string[0];
      this.txtSpouseName.Location = new System.Drawing.Point(173, 422);
      this.txtSpouseName.Margin = new System.Windows.Forms.Padding(4);
      this.txtSpouseName.MaxLength = 32767;
      this.txtSpouseName.Name = "txtSpouseName";
      this.txtSpouseName.PasswordChar = '\0';
      this.txtSpouseName.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.txtSpouseName.SelectedText = "";
      this.txtSpouseName.SelectionLength = 0;
      this.txtSpouseName.SelectionStart = 0;
      this.txtSpouseName.ShortcutsEnabled = true;
      this.txtSpouseName.Size = new System.Drawing.Size(371, 28);
      this.txtSpouseName.TabIndex = 23;
      this.txtSpouseName.UseCustomBackColor = true;
      this.txtSpouseName.UseSelectable = true;
      this.txtSpouseName.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
      this.txtSpouseName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      // 
      // lblSpouseName
      // 
      this.lblSpouseName.AutoSize = true;
      this.lblSpouseName.Location = new System.Drawing.Point(15, 422);
      this.lblSpouseName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblSpouseName.Name = "lblSpouseName";
      this.lblSpouseName.Size = new System.Drawing.Size(99, 20);
      this.lblSpouseName.TabIndex = 234;
      this.lblSpouseName.Text = "Spouse Name:";
      this.lblSpouseName.UseCustomForeColor = true;
      // 
      // lblPagIbig
      // 
      this.lblPagIbig.AutoSize = true;
      this.lblPagIbig.Location = new System.Drawing.Point(457, 377);
      this.lblPagIbig.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblPagIbig.Name = "lblPagIbig";
      this.lblPagIbig.Size = new System.Drawing.Size(86, 20);
      this.lblPagIbig.TabIndex = 229;
      this.lblPagIbig.Text = "Pag Ibig No.:";
      this.lblPagIbig.UseCustomForeColor = true;
      // 
      // txtPagIbig
      // 
      // 
      // 
      // 
      this.txtPagIbig.CustomButton.Image = null;
      this.txtPagIbig.CustomButton.Location = new System.Drawing.Point(249, 2);
      this.txtPagIbig.CustomButton.Margin = new System.Windows.Forms.Padding(5);
      this.txtPagIbig.CustomButton.Name = "";
      this.txtPagIbig.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.txtPagIbig.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.txtPagIbig.CustomButton.TabIndex = 1;
      this.txtPagIbig.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.txtPagIbig.CustomButton.UseSelectable = true;
      this.txtPagIbig.CustomButton.Visible = false;
      this.txtPagIbig.Lines = new string[0];
      this.txtPagIbig.Location = new System.Drawing.Point(584, 382);
      this.txtPagIbig.Margin = new System.Windows.Forms.Padding(4);
      this.txtPagIbig.MaxLength = 32767;
      this.txtPagIbig.Name = "txtPagIbig";
      this.txtPagIbig.PasswordChar = '\0';
      this.txtPagIbig.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.txtPagIbig.SelectedText = "";
      this.txtPagIbig.SelectionLength = 0;
      this.txtPagIbig.SelectionStart = 0;
      this.txtPagIbig.ShortcutsEnabled = true;
      this.txtPagIbig.Size = new System.Drawing.Size(275, 28);
      this.txtPagIbig.TabIndex = 21;
      this.txtPagIbig.UseSelectable = true;
      this.txtPagIbig.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
      this.txtPagIbig.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      // 
      // lblPhilHealth
      // 
      this.lblPhilHealth.AutoSize = true;
      this.lblPhilHealth.Location = new System.Drawing.Point(15, 382);
      this.lblPhilHealth.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblPhilHealth.Name = "lblPhilHealth";
      this.lblPhilHealth.Size = new System.Drawing.Size(106, 20);
      this.lblPhilHealth.TabIndex = 227;
      this.lblPhilHealth.Text = "Phil-Health No.:";
      this.lblPhilHealth.UseCustomForeColor = true;
      // 
      // txtPhilHealth
      // 
      // 
      // 
      // 
      this.txtPhilHealth.CustomButton.Image = null;
      this.txtPhilHealth.CustomButton.Location = new System.Drawing.Point(253, 2);
      this.txtPhilHealth.CustomButton.Margin = new System.Windows.Forms.Padding(5);
      this.txtPhilHealth.CustomButton.Name = "";
      this.txtPhilHealth.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.txtPhilHealth.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.txtPhilHealth.CustomButton.TabIndex = 1;
      this.txtPhilHealth.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.txtPhilHealth.CustomButton.UseSelectable = true;
      this.txtPhilHealth.CustomButton.Visible = false;
      this.txtPhilHealth.Lines = new string[0];
      this.txtPhilHealth.Location = new System.Drawing.Point(173, 382);
      this.txtPhilHealth.Margin = new System.Windows.Forms.Padding(4);
      this.txtPhilHealth.MaxLength = 32767;
      this.txtPhilHealth.Name = "txtPhilHealth";
      this.txtPhilHealth.PasswordChar = '\0';
      this.txtPhilHealth.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.txtPhilHealth.SelectedText = "";
      this.txtPhilHealth.SelectionLength = 0;
      this.txtPhilHealth.SelectionStart = 0;
      this.txtPhilHealth.ShortcutsEnabled = true;
      this.txtPhilHealth.Size = new System.Drawing.Size(279, 28);
      this.txtPhilHealth.TabIndex = 20;
      this.txtPhilHealth.UseSelectable = true;
      this.txtPhilHealth.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
      this.txtPhilHealth.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      // 
      // lblSSSNo
      // 
      this.lblSSSNo.AutoSize = true;
      this.lblSSSNo.Location = new System.Drawing.Point(496, 341);
      this.lblSSSNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblSSSNo.Name = "lblSSSNo";
      this.lblSSSNo.Size = new System.Drawing.Size(59, 20);
      this.lblSSSNo.TabIndex = 225;
      this.lblSSSNo.Text = "SSS No.:";
      this.lblSSSNo.UseCustomForeColor = true;
      // 
      // txtSSSNo
      // 
      // 
      // 
      // 
      this.txtSSSNo.CustomButton.Image = null;
      this.txtSSSNo.CustomButton.Location = new System.Drawing.Point(250, 2);
      this.txtSSSNo.CustomButton.Margin = new System.Windows.Forms.Padding(5);
      this.txtSSSNo.CustomButton.Name = "";
      this.txtSSSNo.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.txtSSSNo.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.txtSSSNo.CustomButton.TabIndex = 1;
      this.txtSSSNo.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.txtSSSNo.CustomButton.UseSelectable = true;
      this.txtSSSNo.CustomButton.Visible = false;
      this.txtSSSNo.Lines = new string[0];
      this.txtSSSNo.Location = new System.Drawing.Point(583, 346);
      this.txtSSSNo.Margin = new System.Windows.Forms.Padding(4);
      this.txtSSSNo.MaxLength = 32767;
      this.txtSSSNo.Name = "txtSSSNo";
      this.txtSSSNo.PasswordChar = '\0';
      this.txtSSSNo.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.txtSSSNo.SelectedText = "";
      this.txtSSSNo.SelectionLength = 0;
      this.txtSSSNo.SelectionStart = 0;
      this.txtSSSNo.ShortcutsEnabled = true;
      this.txtSSSNo.Size = new System.Drawing.Size(276, 28);
      this.txtSSSNo.TabIndex = 19;
      this.txtSSSNo.UseSelectable = true;
      this.txtSSSNo.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
      this.txtSSSNo.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      // 
      // lblTinNo
      // 
      this.lblTinNo.AutoSize = true;
      this.lblTinNo.Location = new System.Drawing.Point(15, 346);
      this.lblTinNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblTinNo.Name = "lblTinNo";
      this.lblTinNo.Size = new System.Drawing.Size(60, 20);
      this.lblTinNo.TabIndex = 223;
      this.lblTinNo.Text = "TIN No.:";
      this.lblTinNo.UseCustomForeColor = true;
      // 
      // txtTinNo
      // 
      // 
      // 
      // 
      this.txtTinNo.CustomButton.Image = null;
      this.txtTinNo.CustomButton.Location = new System.Drawing.Point(253, 2);
      this.txtTinNo.CustomButton.Margin = new System.Windows.Forms.Padding(5);
      this.txtTinNo.CustomButton.Name = "";
      this.txtTinNo.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.txtTinNo.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.txtTinNo.CustomButton.TabIndex = 1;
      this.txtTinNo.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.txtTinNo.CustomButton.UseSelectable = true;
      this.txtTinNo.CustomButton.Visible = false;
      this.txtTinNo.Lines = new string[0];
      this.txtTinNo.Location = new System.Drawing.Point(173, 346);
      this.txtTinNo.Margin = new System.Windows.Forms.Padding(4);
      this.txtTinNo.MaxLength = 32767;
      this.txtTinNo.Name = "txtTinNo";
      this.txtTinNo.PasswordChar = '\0';
      this.txtTinNo.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.txtTinNo.SelectedText = "";
      this.txtTinNo.SelectionLength = 0;
      this.txtTinNo.SelectionStart = 0;
      this.txtTinNo.ShortcutsEnabled = true;
      this.txtTinNo.Size = new System.Drawing.Size(279, 28);
      this.txtTinNo.TabIndex = 18;
      this.txtTinNo.UseSelectable = true;
      this.txtTinNo.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
      this.txtTinNo.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      // 
      // btnBrowse
      // 
      this.btnBrowse.Location = new System.Drawing.Point(951, 185);
      this.btnBrowse.Margin = new System.Windows.Forms.Padding(4);
      this.btnBrowse.Name = "btnBrowse";
      this.btnBrowse.Size = new System.Drawing.Size(227, 23);
      this.btnBrowse.TabIndex = 8;
      this.btnBrowse.Text = "...";
      this.btnBrowse.UseSelectable = true;
      this.btnBrowse.Click += new System.EventHandler(this.txtBrowse_Click);
      // 
      // lblMaritalStatus
      // 
      this.lblMaritalStatus.AutoSize = true;
      this.lblMaritalStatus.Location = new System.Drawing.Point(297, 270);
      this.lblMaritalStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblMaritalStatus.Name = "lblMaritalStatus";
      this.lblMaritalStatus.Size = new System.Drawing.Size(93, 20);
      this.lblMaritalStatus.TabIndex = 165;
      this.lblMaritalStatus.Text = "Marital Status:";
      this.lblMaritalStatus.UseCustomForeColor = true;
      // 
      // lblGender
      // 
      this.lblGender.AutoSize = true;
      this.lblGender.Location = new System.Drawing.Point(15, 265);
      this.lblGender.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblGender.Name = "lblGender";
      this.lblGender.Size = new System.Drawing.Size(60, 20);
      this.lblGender.TabIndex = 164;
      this.lblGender.Text = "Gender:";
      this.lblGender.UseCustomForeColor = true;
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
      this.cmbMaritalStatus.Location = new System.Drawing.Point(421, 267);
      this.cmbMaritalStatus.Margin = new System.Windows.Forms.Padding(4);
      this.cmbMaritalStatus.Name = "cmbMaritalStatus";
      this.cmbMaritalStatus.Size = new System.Drawing.Size(256, 27);
      this.cmbMaritalStatus.TabIndex = 14;
      this.cmbMaritalStatus.UseSelectable = true;
      this.cmbMaritalStatus.Leave += new System.EventHandler(this.cmbMaritalStatus_Leave);
      // 
      // pnlGender
      // 
      this.pnlGender.Controls.Add(this.rdoFemale);
      this.pnlGender.Controls.Add(this.rdoMale);
      this.pnlGender.HorizontalScrollbarBarColor = true;
      this.pnlGender.HorizontalScrollbarHighlightOnWheel = false;
      this.pnlGender.HorizontalScrollbarSize = 12;
      this.pnlGender.Location = new System.Drawing.Point(89, 265);
      this.pnlGender.Margin = new System.Windows.Forms.Padding(4);
      this.pnlGender.Name = "pnlGender";
      this.pnlGender.Size = new System.Drawing.Size(185, 28);
      this.pnlGender.TabIndex = 13;
      this.pnlGender.VerticalScrollbarBarColor = true;
      this.pnlGender.VerticalScrollbarHighlightOnWheel = false;
      this.pnlGender.VerticalScrollbarSize = 13;
      // 
      // rdoFemale
      // 
      this.rdoFemale.AutoSize = true;
      this.rdoFemale.Location = new System.Drawing.Point(97, 6);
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
      this.rdoMale.Location = new System.Drawing.Point(7, 5);
      this.rdoMale.Margin = new System.Windows.Forms.Padding(4);
      this.rdoMale.Name = "rdoMale";
      this.rdoMale.Size = new System.Drawing.Size(53, 17);
      this.rdoMale.TabIndex = 2;
      this.rdoMale.Text = "Male";
      this.rdoMale.UseSelectable = true;
      // 
      // lblBirthDate
      // 
      this.lblBirthDate.AutoSize = true;
      this.lblBirthDate.Location = new System.Drawing.Point(703, 270);
      this.lblBirthDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblBirthDate.Name = "lblBirthDate";
      this.lblBirthDate.Size = new System.Drawing.Size(74, 20);
      this.lblBirthDate.TabIndex = 160;
      this.lblBirthDate.Text = "Birth Date:";
      this.lblBirthDate.UseCustomForeColor = true;
      // 
      // lblLandline
      // 
      this.lblLandline.AutoSize = true;
      this.lblLandline.Location = new System.Drawing.Point(460, 305);
      this.lblLandline.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblLandline.Name = "lblLandline";
      this.lblLandline.Size = new System.Drawing.Size(90, 20);
      this.lblLandline.TabIndex = 159;
      this.lblLandline.Text = "Landline No.:";
      this.lblLandline.UseCustomForeColor = true;
      // 
      // txtLandLine
      // 
      // 
      // 
      // 
      this.txtLandLine.CustomButton.Image = null;
      this.txtLandLine.CustomButton.Location = new System.Drawing.Point(250, 2);
      this.txtLandLine.CustomButton.Margin = new System.Windows.Forms.Padding(5);
      this.txtLandLine.CustomButton.Name = "";
      this.txtLandLine.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.txtLandLine.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.txtLandLine.CustomButton.TabIndex = 1;
      this.txtLandLine.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.txtLandLine.CustomButton.UseSelectable = true;
      this.txtLandLine.CustomButton.Visible = false;
      this.txtLandLine.Lines = new string[0];
      this.txtLandLine.Location = new System.Drawing.Point(581, 310);
      this.txtLandLine.Margin = new System.Windows.Forms.Padding(4);
      this.txtLandLine.MaxLength = 32767;
      this.txtLandLine.Name = "txtLandLine";
      this.txtLandLine.PasswordChar = '\0';
      this.txtLandLine.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.txtLandLine.SelectedText = "";
      this.txtLandLine.SelectionLength = 0;
      this.txtLandLine.SelectionStart = 0;
      this.txtLandLine.ShortcutsEnabled = true;
      this.txtLandLine.Size = new System.Drawing.Size(276, 28);
      this.txtLandLine.TabIndex = 17;
      this.txtLandLine.UseSelectable = true;
      this.txtLandLine.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
      this.txtLandLine.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      // 
      // lblMobileNo
      // 
      this.lblMobileNo.AutoSize = true;
      this.lblMobileNo.Location = new System.Drawing.Point(16, 310);
      this.lblMobileNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblMobileNo.Name = "lblMobileNo";
      this.lblMobileNo.Size = new System.Drawing.Size(80, 20);
      this.lblMobileNo.TabIndex = 157;
      this.lblMobileNo.Text = "Mobile No.:";
      this.lblMobileNo.UseCustomForeColor = true;
      // 
      // txtMobileNo
      // 
      // 
      // 
      // 
      this.txtMobileNo.CustomButton.Image = null;
      this.txtMobileNo.CustomButton.Location = new System.Drawing.Point(253, 2);
      this.txtMobileNo.CustomButton.Margin = new System.Windows.Forms.Padding(5);
      this.txtMobileNo.CustomButton.Name = "";
      this.txtMobileNo.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.txtMobileNo.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.txtMobileNo.CustomButton.TabIndex = 1;
      this.txtMobileNo.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.txtMobileNo.CustomButton.UseSelectable = true;
      this.txtMobileNo.CustomButton.Visible = false;
      this.txtMobileNo.Lines = new string[0];
      this.txtMobileNo.Location = new System.Drawing.Point(173, 310);
      this.txtMobileNo.Margin = new System.Windows.Forms.Padding(4);
      this.txtMobileNo.MaxLength = 32767;
      this.txtMobileNo.Name = "txtMobileNo";
      this.txtMobileNo.PasswordChar = '\0';
      this.txtMobileNo.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.txtMobileNo.SelectedText = "";
      this.txtMobileNo.SelectionLength = 0;
      this.txtMobileNo.SelectionStart = 0;
      this.txtMobileNo.ShortcutsEnabled = true;
      this.txtMobileNo.Size = new System.Drawing.Size(279, 28);
      this.txtMobileNo.TabIndex = 16;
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
      this.txtMiddleName.CustomButton.Location = new System.Drawing.Point(249, 2);
      this.txtMiddleName.CustomButton.Margin = new System.Windows.Forms.Padding(5);
      this.txtMiddleName.CustomButton.Name = "";
      this.txtMiddleName.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.txtMiddleName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.txtMiddleName.CustomButton.TabIndex = 1;
      this.txtMiddleName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.txtMiddleName.CustomButton.UseSelectable = true;
      this.txtMiddleName.CustomButton.Visible = false;
      this.txtMiddleName.Lines = new string[0];
      this.txtMiddleName.Location = new System.Drawing.Point(636, 217);
      this.txtMiddleName.Margin = new System.Windows.Forms.Padding(4);
      this.txtMiddleName.MaxLength = 32767;
      this.txtMiddleName.Name = "txtMiddleName";
      this.txtMiddleName.PasswordChar = '\0';
      this.txtMiddleName.PromptText = "Middle Name";
      this.txtMiddleName.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.txtMiddleName.SelectedText = "";
      this.txtMiddleName.SelectionLength = 0;
      this.txtMiddleName.SelectionStart = 0;
      this.txtMiddleName.ShortcutsEnabled = true;
      this.txtMiddleName.Size = new System.Drawing.Size(275, 28);
      this.txtMiddleName.TabIndex = 11;
      this.txtMiddleName.UseSelectable = true;
      this.txtMiddleName.WaterMark = "Middle Name";
      this.txtMiddleName.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
      this.txtMiddleName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      // 
      // lblFirstName
      // 
      this.lblFirstName.AutoSize = true;
      this.lblFirstName.Location = new System.Drawing.Point(13, 222);
      this.lblFirstName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblFirstName.Name = "lblFirstName";
      this.lblFirstName.Size = new System.Drawing.Size(50, 20);
      this.lblFirstName.TabIndex = 139;
      this.lblFirstName.Text = "Name:";
      this.lblFirstName.UseCustomForeColor = true;
      // 
      // txtFirstName
      // 
      // 
      // 
      // 
      this.txtFirstName.CustomButton.Image = null;
      this.txtFirstName.CustomButton.Location = new System.Drawing.Point(250, 2);
      this.txtFirstName.CustomButton.Margin = new System.Windows.Forms.Padding(5);
      this.txtFirstName.CustomButton.Name = "";
      this.txtFirstName.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.txtFirstName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.txtFirstName.CustomButton.TabIndex = 1;
      this.txtFirstName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.txtFirstName.CustomButton.UseSelectable = true;
      this.txtFirstName.CustomButton.Visible = false;
      this.txtFirstName.Lines = new string[0];
      this.txtFirstName.Location = new System.Drawing.Point(352, 217);
      this.txtFirstName.Margin = new System.Windows.Forms.Padding(4);
      this.txtFirstName.MaxLength = 32767;
      this.txtFirstName.Name = "txtFirstName";
      this.txtFirstName.PasswordChar = '\0';
      this.txtFirstName.PromptText = "First Name";
      this.txtFirstName.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.txtFirstName.SelectedText = "";
      this.txtFirstName.SelectionLength = 0;
      this.txtFirstName.SelectionStart = 0;
      this.txtFirstName.ShortcutsEnabled = true;
      this.txtFirstName.Size = new System.Drawing.Size(276, 28);
      this.txtFirstName.TabIndex = 10;
      this.txtFirstName.UseSelectable = true;
      this.txtFirstName.WaterMark = "First Name";
      this.txtFirstName.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
      this.txtFirstName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      this.txtFirstName.Leave += new System.EventHandler(this.txtFirstName_Leave);
      // 
      // txtLastName
      // 
      // 
      // 
      // 
      this.txtLastName.CustomButton.Image = null;
      this.txtLastName.CustomButton.Location = new System.Drawing.Point(233, 2);
      this.txtLastName.CustomButton.Margin = new System.Windows.Forms.Padding(5);
      this.txtLastName.CustomButton.Name = "";
      this.txtLastName.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.txtLastName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.txtLastName.CustomButton.TabIndex = 1;
      this.txtLastName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.txtLastName.CustomButton.UseSelectable = true;
      this.txtLastName.CustomButton.Visible = false;
      this.txtLastName.Lines = new string[0];
      this.txtLastName.Location = new System.Drawing.Point(85, 217);
      this.txtLastName.Margin = new System.Windows.Forms.Padding(4);
      this.txtLastName.MaxLength = 32767;
      this.txtLastName.Name = "txtLastName";
      this.txtLastName.PasswordChar = '\0';
      this.txtLastName.PromptText = "Last Name";
      this.txtLastName.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.txtLastName.SelectedText = "";
      this.txtLastName.SelectionLength = 0;
      this.txtLastName.SelectionStart = 0;
      this.txtLastName.ShortcutsEnabled = true;
      this.txtLastName.Size = new System.Drawing.Size(259, 28);
      this.txtLastName.TabIndex = 9;
      this.txtLastName.UseSelectable = true;
      this.txtLastName.WaterMark = "Last Name";
      this.txtLastName.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
      this.txtLastName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      this.txtLastName.Leave += new System.EventHandler(this.txtLastName_Leave);
      // 
      // cmbMemberType
      // 
      this.cmbMemberType.FontSize = MetroFramework.MetroComboBoxSize.Small;
      this.cmbMemberType.FormattingEnabled = true;
      this.cmbMemberType.ItemHeight = 21;
      this.cmbMemberType.Items.AddRange(new object[] {
            "Regular",
            "Associate"});
      this.cmbMemberType.Location = new System.Drawing.Point(205, 116);
      this.cmbMemberType.Margin = new System.Windows.Forms.Padding(4);
      this.cmbMemberType.Name = "cmbMemberType";
      this.cmbMemberType.Size = new System.Drawing.Size(199, 27);
      this.cmbMemberType.TabIndex = 1;
      this.cmbMemberType.UseSelectable = true;
      this.cmbMemberType.Leave += new System.EventHandler(this.cmbMemberType_Leave);
      // 
      // lblMemberType
      // 
      this.lblMemberType.AutoSize = true;
      this.lblMemberType.Location = new System.Drawing.Point(13, 123);
      this.lblMemberType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblMemberType.Name = "lblMemberType";
      this.lblMemberType.Size = new System.Drawing.Size(95, 20);
      this.lblMemberType.TabIndex = 134;
      this.lblMemberType.Text = "MemberType:";
      this.lblMemberType.UseCustomForeColor = true;
      // 
      // lblMemberID
      // 
      this.lblMemberID.AutoSize = true;
      this.lblMemberID.Location = new System.Drawing.Point(16, 39);
      this.lblMemberID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblMemberID.Name = "lblMemberID";
      this.lblMemberID.Size = new System.Drawing.Size(102, 20);
      this.lblMemberID.TabIndex = 133;
      this.lblMemberID.Text = "Code Number:";
      this.lblMemberID.UseCustomForeColor = true;
      // 
      // txtMemberID
      // 
      this.txtMemberID.BackColor = System.Drawing.Color.White;
      // 
      // 
      // 
      this.txtMemberID.CustomButton.Image = null;
      this.txtMemberID.CustomButton.Location = new System.Drawing.Point(174, 2);
      this.txtMemberID.CustomButton.Margin = new System.Windows.Forms.Padding(5);
      this.txtMemberID.CustomButton.Name = "";
      this.txtMemberID.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.txtMemberID.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.txtMemberID.CustomButton.TabIndex = 1;
      this.txtMemberID.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.txtMemberID.CustomButton.UseSelectable = true;
      this.txtMemberID.CustomButton.Visible = false;
      this.txtMemberID.Lines = new string[0];
      this.txtMemberID.Location = new System.Drawing.Point(205, 39);
      this.txtMemberID.Margin = new System.Windows.Forms.Padding(4);
      this.txtMemberID.MaxLength = 32767;
      this.txtMemberID.Name = "txtMemberID";
      this.txtMemberID.PasswordChar = '\0';
      this.txtMemberID.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.txtMemberID.SelectedText = "";
      this.txtMemberID.SelectionLength = 0;
      this.txtMemberID.SelectionStart = 0;
      this.txtMemberID.ShortcutsEnabled = true;
      this.txtMemberID.Size = new System.Drawing.Size(200, 28);
      this.txtMemberID.TabIndex = 0;
      this.txtMemberID.UseCustomBackColor = true;
      this.txtMemberID.UseSelectable = true;
      this.txtMemberID.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
      this.txtMemberID.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      this.txtMemberID.TextChanged += new System.EventHandler(this.txtMemberID_TextChanged);
      this.txtMemberID.Click += new System.EventHandler(this.txtMemberID_Click);
      this.txtMemberID.Leave += new System.EventHandler(this.txtMemberID_Leave);
      // 
      // tpOtherInfo
      // 
      this.tpOtherInfo.Controls.Add(this.metroLabel2);
      this.tpOtherInfo.Controls.Add(this.txtTo);
      this.tpOtherInfo.Controls.Add(this.lblTo);
      this.tpOtherInfo.Controls.Add(this.txtFrom);
      this.tpOtherInfo.Controls.Add(this.lblFrom);
      this.tpOtherInfo.Controls.Add(this.txtSchoolAddress);
      this.tpOtherInfo.Controls.Add(this.lblSchoolAddress);
      this.tpOtherInfo.Controls.Add(this.txtSchool);
      this.tpOtherInfo.Controls.Add(this.lblSchool);
      this.tpOtherInfo.Controls.Add(this.cmbEducationStatus);
      this.tpOtherInfo.Controls.Add(this.lblEducationStatus);
      this.tpOtherInfo.Controls.Add(this.cmbEducationLevel);
      this.tpOtherInfo.Controls.Add(this.lblEducationLevel);
      this.tpOtherInfo.Controls.Add(this.tglCopyPermanent);
      this.tpOtherInfo.Controls.Add(this.lblMailingAddress);
      this.tpOtherInfo.Controls.Add(this.lblMAZipcode);
      this.tpOtherInfo.Controls.Add(this.txtMAZipcode);
      this.tpOtherInfo.Controls.Add(this.lblMACountry);
      this.tpOtherInfo.Controls.Add(this.txtMACountry);
      this.tpOtherInfo.Controls.Add(this.lblMAProvince);
      this.tpOtherInfo.Controls.Add(this.txtMAProvince);
      this.tpOtherInfo.Controls.Add(this.lblMACity);
      this.tpOtherInfo.Controls.Add(this.txtMACity);
      this.tpOtherInfo.Controls.Add(this.lblMABarangay);
      this.tpOtherInfo.Controls.Add(this.txtMABarangay);
      this.tpOtherInfo.Controls.Add(this.lblMAStreet);
      this.tpOtherInfo.Controls.Add(this.txtMAStreet);
      this.tpOtherInfo.Controls.Add(this.lblMAHouseNo);
      this.tpOtherInfo.Controls.Add(this.txtMAHouseno);
      this.tpOtherInfo.Controls.Add(this.lblPermanentAddress);
      this.tpOtherInfo.Controls.Add(this.lblZipCode);
      this.tpOtherInfo.Controls.Add(this.txtZipCode);
      this.tpOtherInfo.Controls.Add(this.lblCountry);
      this.tpOtherInfo.Controls.Add(this.txtCountry);
      this.tpOtherInfo.Controls.Add(this.lblProvince);
      this.tpOtherInfo.Controls.Add(this.txtProvince);
      this.tpOtherInfo.Controls.Add(this.lblCity);
      this.tpOtherInfo.Controls.Add(this.txtCity);
      this.tpOtherInfo.Controls.Add(this.lblBarangay);
      this.tpOtherInfo.Controls.Add(this.txtBarangay);
      this.tpOtherInfo.Controls.Add(this.lblStreet);
      this.tpOtherInfo.Controls.Add(this.txtStreet);
      this.tpOtherInfo.Controls.Add(this.lblHouseNo);
      this.tpOtherInfo.Controls.Add(this.txtHouseNo);
      this.tpOtherInfo.HorizontalScrollbarBarColor = true;
      this.tpOtherInfo.HorizontalScrollbarHighlightOnWheel = false;
      this.tpOtherInfo.HorizontalScrollbarSize = 12;
      this.tpOtherInfo.Location = new System.Drawing.Point(4, 38);
      this.tpOtherInfo.Margin = new System.Windows.Forms.Padding(4);
      this.tpOtherInfo.Name = "tpOtherInfo";
      this.tpOtherInfo.Size = new System.Drawing.Size(1193, 492);
      this.tpOtherInfo.TabIndex = 2;
      this.tpOtherInfo.Text = "Other";
      this.tpOtherInfo.VerticalScrollbarBarColor = true;
      this.tpOtherInfo.VerticalScrollbarHighlightOnWheel = false;
      this.tpOtherInfo.VerticalScrollbarSize = 13;
      // 
      // metroLabel2
      // 
      this.metroLabel2.AutoSize = true;
      this.metroLabel2.FontWeight = MetroFramework.MetroLabelWeight.Bold;
      this.metroLabel2.Location = new System.Drawing.Point(67, 286);
      this.metroLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.metroLabel2.Name = "metroLabel2";
      this.metroLabel2.Size = new System.Drawing.Size(178, 20);
      this.metroLabel2.TabIndex = 328;
      this.metroLabel2.Text = "Educational Background";
      // 
      // txtTo
      // 
      // 
      // 
      // 
      this.txtTo.CustomButton.Image = null;
      this.txtTo.CustomButton.Location = new System.Drawing.Point(70, 2);
      this.txtTo.CustomButton.Margin = new System.Windows.Forms.Padding(5);
      this.txtTo.CustomButton.Name = "";
      this.txtTo.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.txtTo.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.txtTo.CustomButton.TabIndex = 1;
      this.txtTo.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.txtTo.CustomButton.UseSelectable = true;
      this.txtTo.CustomButton.Visible = false;
      this.txtTo.Lines = new string[0];
      this.txtTo.Location = new System.Drawing.Point(367, 433);
      this.txtTo.Margin = new System.Windows.Forms.Padding(4);
      this.txtTo.MaxLength = 32767;
      this.txtTo.Name = "txtTo";
      this.txtTo.PasswordChar = '\0';
      this.txtTo.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.txtTo.SelectedText = "";
      this.txtTo.SelectionLength = 0;
      this.txtTo.SelectionStart = 0;
      this.txtTo.ShortcutsEnabled = true;
      this.txtTo.Size = new System.Drawing.Size(96, 28);
      this.txtTo.TabIndex = 321;
      this.txtTo.UseSelectable = true;
      this.txtTo.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
      this.txtTo.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      // 
      // lblTo
      // 
      this.lblTo.AutoSize = true;
      this.lblTo.Location = new System.Drawing.Point(323, 438);
      this.lblTo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblTo.Name = "lblTo";
      this.lblTo.Size = new System.Drawing.Size(26, 20);
      this.lblTo.TabIndex = 327;
      this.lblTo.Text = "To:";
      this.lblTo.UseCustomForeColor = true;
      // 
      // txtFrom
      // 
      // 
      // 
      // 
      this.txtFrom.CustomButton.Image = null;
      this.txtFrom.CustomButton.Location = new System.Drawing.Point(70, 2);
      this.txtFrom.CustomButton.Margin = new System.Windows.Forms.Padding(5);
      this.txtFrom.CustomButton.Name = "";
      this.txtFrom.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.txtFrom.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.txtFrom.CustomButton.TabIndex = 1;
      this.txtFrom.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.txtFrom.CustomButton.UseSelectable = true;
      this.txtFrom.CustomButton.Visible = false;
      this.txtFrom.Lines = new string[0];
      this.txtFrom.Location = new System.Drawing.Point(219, 433);
      this.txtFrom.Margin = new System.Windows.Forms.Padding(4);
      this.txtFrom.MaxLength = 32767;
      this.txtFrom.Name = "txtFrom";
      this.txtFrom.PasswordChar = '\0';
      this.txtFrom.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.txtFrom.SelectedText = "";
      this.txtFrom.SelectionLength = 0;
      this.txtFrom.SelectionStart = 0;
      this.txtFrom.ShortcutsEnabled = true;
      this.txtFrom.Size = new System.Drawing.Size(96, 28);
      this.txtFrom.TabIndex = 320;
      this.txtFrom.UseSelectable = true;
      this.txtFrom.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
      this.txtFrom.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      // 
      // lblFrom
      // 
      this.lblFrom.AutoSize = true;
      this.lblFrom.Location = new System.Drawing.Point(67, 433);
      this.lblFrom.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblFrom.Name = "lblFrom";
      this.lblFrom.Size = new System.Drawing.Size(44, 20);
      this.lblFrom.TabIndex = 326;
      this.lblFrom.Text = "From:";
      this.lblFrom.UseCustomForeColor = true;
      // 
      // txtSchoolAddress
      // 
      // 
      // 
      // 
      this.txtSchoolAddress.CustomButton.Image = null;
      this.txtSchoolAddress.CustomButton.Location = new System.Drawing.Point(494, 2);
      this.txtSchoolAddress.CustomButton.Margin = new System.Windows.Forms.Padding(5);
      this.txtSchoolAddress.CustomButton.Name = "";
      this.txtSchoolAddress.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.txtSchoolAddress.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.txtSchoolAddress.CustomButton.TabIndex = 1;
      this.txtSchoolAddress.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.txtSchoolAddress.CustomButton.UseSelectable = true;
      this.txtSchoolAddress.CustomButton.Visible = false;
      this.txtSchoolAddress.Lines = new string[0];
      this.txtSchoolAddress.Location = new System.Drawing.Point(219, 398);
      this.txtSchoolAddress.Margin = new System.Windows.Forms.Padding(4);
      this.txtSchoolAddress.MaxLength = 32767;
      this.txtSchoolAddress.Name = "txtSchoolAddress";
      this.txtSchoolAddress.PasswordChar = '\0';
      this.txtSchoolAddress.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.txtSchoolAddress.SelectedText = "";
      this.txtSchoolAddress.SelectionLength = 0;
      this.txtSchoolAddress.SelectionStart = 0;
      this.txtSchoolAddress.ShortcutsEnabled = true;
      this.txtSchoolAddress.Size = new System.Drawing.Size(520, 28);
      this.txtSchoolAddress.TabIndex = 319;
      this.txtSchoolAddress.UseSelectable = true;
      this.txtSchoolAddress.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
      this.txtSchoolAddress.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      // 
      // lblSchoolAddress
      // 
      this.lblSchoolAddress.AutoSize = true;
      this.lblSchoolAddress.Location = new System.Drawing.Point(65, 398);
      this.lblSchoolAddress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblSchoolAddress.Name = "lblSchoolAddress";
      this.lblSchoolAddress.Size = new System.Drawing.Size(107, 20);
      this.lblSchoolAddress.TabIndex = 325;
      this.lblSchoolAddress.Text = "School Address:";
      this.lblSchoolAddress.UseCustomForeColor = true;
      // 
      // txtSchool
      // 
      // 
      // 
      // 
      this.txtSchool.CustomButton.Image = null;
      this.txtSchool.CustomButton.Location = new System.Drawing.Point(494, 2);
      this.txtSchool.CustomButton.Margin = new System.Windows.Forms.Padding(5);
      this.txtSchool.CustomButton.Name = "";
      this.txtSchool.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.txtSchool.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.txtSchool.CustomButton.TabIndex = 1;
      this.txtSchool.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.txtSchool.CustomButton.UseSelectable = true;
      this.txtSchool.CustomButton.Visible = false;
      this.txtSchool.Lines = new string[0];
      this.txtSchool.Location = new System.Drawing.Point(219, 362);
      this.txtSchool.Margin = new System.Windows.Forms.Padding(4);
      this.txtSchool.MaxLength = 32767;
      this.txtSchool.Name = "txtSchool";
      this.txtSchool.PasswordChar = '\0';
      this.txtSchool.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.txtSchool.SelectedText = "";
      this.txtSchool.SelectionLength = 0;
      this.txtSchool.SelectionStart = 0;
      this.txtSchool.ShortcutsEnabled = true;
      this.txtSchool.Size = new System.Drawing.Size(520, 28);
      this.txtSchool.TabIndex = 318;
      this.txtSchool.UseSelectable = true;
      this.txtSchool.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
      this.txtSchool.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      // 
      // lblSchool
      // 
      this.lblSchool.AutoSize = true;
      this.lblSchool.Location = new System.Drawing.Point(67, 362);
      this.lblSchool.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblSchool.Name = "lblSchool";
      this.lblSchool.Size = new System.Drawing.Size(53, 20);
      this.lblSchool.TabIndex = 324;
      this.lblSchool.Text = "School:";
      this.lblSchool.UseCustomForeColor = true;
      // 
      // cmbEducationStatus
      // 
      this.cmbEducationStatus.FontSize = MetroFramework.MetroComboBoxSize.Small;
      this.cmbEducationStatus.FormattingEnabled = true;
      this.cmbEducationStatus.ItemHeight = 21;
      this.cmbEducationStatus.Items.AddRange(new object[] {
            "Graduated",
            "Undergrad"});
      this.cmbEducationStatus.Location = new System.Drawing.Point(579, 324);
      this.cmbEducationStatus.Margin = new System.Windows.Forms.Padding(4);
      this.cmbEducationStatus.Name = "cmbEducationStatus";
      this.cmbEducationStatus.Size = new System.Drawing.Size(159, 27);
      this.cmbEducationStatus.TabIndex = 317;
      this.cmbEducationStatus.UseSelectable = true;
      // 
      // lblEducationStatus
      // 
      this.lblEducationStatus.AutoSize = true;
      this.lblEducationStatus.Location = new System.Drawing.Point(427, 324);
      this.lblEducationStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblEducationStatus.Name = "lblEducationStatus";
      this.lblEducationStatus.Size = new System.Drawing.Size(110, 20);
      this.lblEducationStatus.TabIndex = 323;
      this.lblEducationStatus.Text = "Education Status";
      this.lblEducationStatus.UseCustomForeColor = true;
      // 
      // cmbEducationLevel
      // 
      this.cmbEducationLevel.FontSize = MetroFramework.MetroComboBoxSize.Small;
      this.cmbEducationLevel.FormattingEnabled = true;
      this.cmbEducationLevel.ItemHeight = 21;
      this.cmbEducationLevel.Items.AddRange(new object[] {
            "None",
            "Pre-Elementary",
            "Elementary",
            "Junior High School",
            "Senior High School",
            "Vocational",
            "Associate Degree",
            "Bachelor\'s Degree",
            "Master\'s Degree",
            "Doctorate Degree"});
      this.cmbEducationLevel.Location = new System.Drawing.Point(219, 324);
      this.cmbEducationLevel.Margin = new System.Windows.Forms.Padding(4);
      this.cmbEducationLevel.Name = "cmbEducationLevel";
      this.cmbEducationLevel.Size = new System.Drawing.Size(199, 27);
      this.cmbEducationLevel.TabIndex = 316;
      this.cmbEducationLevel.UseSelectable = true;
      // 
      // lblEducationLevel
      // 
      this.lblEducationLevel.AutoSize = true;
      this.lblEducationLevel.Location = new System.Drawing.Point(67, 324);
      this.lblEducationLevel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblEducationLevel.Name = "lblEducationLevel";
      this.lblEducationLevel.Size = new System.Drawing.Size(110, 20);
      this.lblEducationLevel.TabIndex = 322;
      this.lblEducationLevel.Text = "Education Level:";
      this.lblEducationLevel.UseCustomForeColor = true;
      // 
      // tglCopyPermanent
      // 
      this.tglCopyPermanent.AutoSize = true;
      this.tglCopyPermanent.Cursor = System.Windows.Forms.Cursors.Arrow;
      this.tglCopyPermanent.Location = new System.Drawing.Point(235, 162);
      this.tglCopyPermanent.Margin = new System.Windows.Forms.Padding(4);
      this.tglCopyPermanent.Name = "tglCopyPermanent";
      this.tglCopyPermanent.Size = new System.Drawing.Size(172, 17);
      this.tglCopyPermanent.TabIndex = 35;
      this.tglCopyPermanent.Text = "Copy Permanent Address";
      this.tglCopyPermanent.UseSelectable = true;
      this.tglCopyPermanent.CheckedChanged += new System.EventHandler(this.tglCopyPermanent_CheckedChanged);
      // 
      // lblMailingAddress
      // 
      this.lblMailingAddress.AutoSize = true;
      this.lblMailingAddress.FontWeight = MetroFramework.MetroLabelWeight.Bold;
      this.lblMailingAddress.Location = new System.Drawing.Point(65, 158);
      this.lblMailingAddress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblMailingAddress.Name = "lblMailingAddress";
      this.lblMailingAddress.Size = new System.Drawing.Size(122, 20);
      this.lblMailingAddress.TabIndex = 315;
      this.lblMailingAddress.Text = "Mailing Address";
      // 
      // lblMAZipcode
      // 
      this.lblMAZipcode.AutoSize = true;
      this.lblMAZipcode.Location = new System.Drawing.Point(869, 242);
      this.lblMAZipcode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblMAZipcode.Name = "lblMAZipcode";
      this.lblMAZipcode.Size = new System.Drawing.Size(69, 20);
      this.lblMAZipcode.TabIndex = 314;
      this.lblMAZipcode.Text = "Zip Code:";
      this.lblMAZipcode.UseCustomForeColor = true;
      // 
      // txtMAZipcode
      // 
      // 
      // 
      // 
      this.txtMAZipcode.CustomButton.Image = null;
      this.txtMAZipcode.CustomButton.Location = new System.Drawing.Point(121, 2);
      this.txtMAZipcode.CustomButton.Margin = new System.Windows.Forms.Padding(5);
      this.txtMAZipcode.CustomButton.Name = "";
      this.txtMAZipcode.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.txtMAZipcode.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.txtMAZipcode.CustomButton.TabIndex = 1;
      this.txtMAZipcode.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.txtMAZipcode.CustomButton.UseSelectable = true;
      this.txtMAZipcode.CustomButton.Visible = false;
      this.txtMAZipcode.Lines = new string[0];
      this.txtMAZipcode.Location = new System.Drawing.Point(976, 238);
      this.txtMAZipcode.Margin = new System.Windows.Forms.Padding(4);
      this.txtMAZipcode.MaxLength = 32767;
      this.txtMAZipcode.Name = "txtMAZipcode";
      this.txtMAZipcode.PasswordChar = '\0';
      this.txtMAZipcode.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.txtMAZipcode.SelectedText = "";
      this.txtMAZipcode.SelectionLength = 0;
      this.txtMAZipcode.SelectionStart = 0;
      this.txtMAZipcode.ShortcutsEnabled = true;
      this.txtMAZipcode.Size = new System.Drawing.Size(147, 28);
      this.txtMAZipcode.TabIndex = 42;
      this.txtMAZipcode.UseSelectable = true;
      this.txtMAZipcode.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
      this.txtMAZipcode.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      // 
      // lblMACountry
      // 
      this.lblMACountry.AutoSize = true;
      this.lblMACountry.Location = new System.Drawing.Point(483, 242);
      this.lblMACountry.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblMACountry.Name = "lblMACountry";
      this.lblMACountry.Size = new System.Drawing.Size(62, 20);
      this.lblMACountry.TabIndex = 312;
      this.lblMACountry.Text = "Country:";
      this.lblMACountry.UseCustomForeColor = true;
      // 
      // txtMACountry
      // 
      // 
      // 
      // 
      this.txtMACountry.CustomButton.Image = null;
      this.txtMACountry.CustomButton.Location = new System.Drawing.Point(267, 2);
      this.txtMACountry.CustomButton.Margin = new System.Windows.Forms.Padding(5);
      this.txtMACountry.CustomButton.Name = "";
      this.txtMACountry.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.txtMACountry.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.txtMACountry.CustomButton.TabIndex = 1;
      this.txtMACountry.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.txtMACountry.CustomButton.UseSelectable = true;
      this.txtMACountry.CustomButton.Visible = false;
      this.txtMACountry.Lines = new string[0];
      this.txtMACountry.Location = new System.Drawing.Point(568, 238);
      this.txtMACountry.Margin = new System.Windows.Forms.Padding(4);
      this.txtMACountry.MaxLength = 32767;
      this.txtMACountry.Name = "txtMACountry";
      this.txtMACountry.PasswordChar = '\0';
      this.txtMACountry.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.txtMACountry.SelectedText = "";
      this.txtMACountry.SelectionLength = 0;
      this.txtMACountry.SelectionStart = 0;
      this.txtMACountry.ShortcutsEnabled = true;
      this.txtMACountry.Size = new System.Drawing.Size(293, 28);
      this.txtMACountry.TabIndex = 41;
      this.txtMACountry.UseSelectable = true;
      this.txtMACountry.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
      this.txtMACountry.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      // 
      // lblMAProvince
      // 
      this.lblMAProvince.AutoSize = true;
      this.lblMAProvince.Location = new System.Drawing.Point(67, 238);
      this.lblMAProvince.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblMAProvince.Name = "lblMAProvince";
      this.lblMAProvince.Size = new System.Drawing.Size(66, 20);
      this.lblMAProvince.TabIndex = 310;
      this.lblMAProvince.Text = "Province:";
      this.lblMAProvince.UseCustomForeColor = true;
      // 
      // txtMAProvince
      // 
      // 
      // 
      // 
      this.txtMAProvince.CustomButton.Image = null;
      this.txtMAProvince.CustomButton.Location = new System.Drawing.Point(262, 2);
      this.txtMAProvince.CustomButton.Margin = new System.Windows.Forms.Padding(5);
      this.txtMAProvince.CustomButton.Name = "";
      this.txtMAProvince.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.txtMAProvince.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.txtMAProvince.CustomButton.TabIndex = 1;
      this.txtMAProvince.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.txtMAProvince.CustomButton.UseSelectable = true;
      this.txtMAProvince.CustomButton.Visible = false;
      this.txtMAProvince.Lines = new string[0];
      this.txtMAProvince.Location = new System.Drawing.Point(173, 238);
      this.txtMAProvince.Margin = new System.Windows.Forms.Padding(4);
      this.txtMAProvince.MaxLength = 32767;
      this.txtMAProvince.Name = "txtMAProvince";
      this.txtMAProvince.PasswordChar = '\0';
      this.txtMAProvince.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.txtMAProvince.SelectedText = "";
      this.txtMAProvince.SelectionLength = 0;
      this.txtMAProvince.SelectionStart = 0;
      this.txtMAProvince.ShortcutsEnabled = true;
      this.txtMAProvince.Size = new System.Drawing.Size(288, 28);
      this.txtMAProvince.TabIndex = 40;
      this.txtMAProvince.UseSelectable = true;
      this.txtMAProvince.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
      this.txtMAProvince.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      // 
      // lblMACity
      // 
      this.lblMACity.AutoSize = true;
      this.lblMACity.Location = new System.Drawing.Point(867, 207);
      this.lblMACity.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblMACity.Name = "lblMACity";
      this.lblMACity.Size = new System.Drawing.Size(35, 20);
      this.lblMACity.TabIndex = 308;
      this.lblMACity.Text = "City:";
      this.lblMACity.UseCustomForeColor = true;
      // 
      // txtMACity
      // 
      // 
      // 
      // 
      this.txtMACity.CustomButton.Image = null;
      this.txtMACity.CustomButton.Location = new System.Drawing.Point(177, 2);
      this.txtMACity.CustomButton.Margin = new System.Windows.Forms.Padding(5);
      this.txtMACity.CustomButton.Name = "";
      this.txtMACity.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.txtMACity.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.txtMACity.CustomButton.TabIndex = 1;
      this.txtMACity.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.txtMACity.CustomButton.UseSelectable = true;
      this.txtMACity.CustomButton.Visible = false;
      this.txtMACity.Lines = new string[0];
      this.txtMACity.Location = new System.Drawing.Point(920, 202);
      this.txtMACity.Margin = new System.Windows.Forms.Padding(4);
      this.txtMACity.MaxLength = 32767;
      this.txtMACity.Name = "txtMACity";
      this.txtMACity.PasswordChar = '\0';
      this.txtMACity.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.txtMACity.SelectedText = "";
      this.txtMACity.SelectionLength = 0;
      this.txtMACity.SelectionStart = 0;
      this.txtMACity.ShortcutsEnabled = true;
      this.txtMACity.Size = new System.Drawing.Size(203, 28);
      this.txtMACity.TabIndex = 39;
      this.txtMACity.UseSelectable = true;
      this.txtMACity.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
      this.txtMACity.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      // 
      // lblMABarangay
      // 
      this.lblMABarangay.AutoSize = true;
      this.lblMABarangay.Location = new System.Drawing.Point(559, 202);
      this.lblMABarangay.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblMABarangay.Name = "lblMABarangay";
      this.lblMABarangay.Size = new System.Drawing.Size(69, 20);
      this.lblMABarangay.TabIndex = 306;
      this.lblMABarangay.Text = "Barangay:";
      this.lblMABarangay.UseCustomForeColor = true;
      // 
      // txtMABarangay
      // 
      // 
      // 
      // 
      this.txtMABarangay.CustomButton.Image = null;
      this.txtMABarangay.CustomButton.Location = new System.Drawing.Point(185, 2);
      this.txtMABarangay.CustomButton.Margin = new System.Windows.Forms.Padding(5);
      this.txtMABarangay.CustomButton.Name = "";
      this.txtMABarangay.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.txtMABarangay.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.txtMABarangay.CustomButton.TabIndex = 1;
      this.txtMABarangay.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.txtMABarangay.CustomButton.UseSelectable = true;
      this.txtMABarangay.CustomButton.Visible = false;
      this.txtMABarangay.Lines = new string[0];
      this.txtMABarangay.Location = new System.Drawing.Point(651, 202);
      this.txtMABarangay.Margin = new System.Windows.Forms.Padding(4);
      this.txtMABarangay.MaxLength = 32767;
      this.txtMABarangay.Name = "txtMABarangay";
      this.txtMABarangay.PasswordChar = '\0';
      this.txtMABarangay.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.txtMABarangay.SelectedText = "";
      this.txtMABarangay.SelectionLength = 0;
      this.txtMABarangay.SelectionStart = 0;
      this.txtMABarangay.ShortcutsEnabled = true;
      this.txtMABarangay.Size = new System.Drawing.Size(211, 28);
      this.txtMABarangay.TabIndex = 38;
      this.txtMABarangay.UseSelectable = true;
      this.txtMABarangay.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
      this.txtMABarangay.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      // 
      // lblMAStreet
      // 
      this.lblMAStreet.AutoSize = true;
      this.lblMAStreet.Location = new System.Drawing.Point(307, 202);
      this.lblMAStreet.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblMAStreet.Name = "lblMAStreet";
      this.lblMAStreet.Size = new System.Drawing.Size(48, 20);
      this.lblMAStreet.TabIndex = 304;
      this.lblMAStreet.Text = "Street:";
      this.lblMAStreet.UseCustomForeColor = true;
      // 
      // txtMAStreet
      // 
      // 
      // 
      // 
      this.txtMAStreet.CustomButton.Image = null;
      this.txtMAStreet.CustomButton.Location = new System.Drawing.Point(137, 2);
      this.txtMAStreet.CustomButton.Margin = new System.Windows.Forms.Padding(5);
      this.txtMAStreet.CustomButton.Name = "";
      this.txtMAStreet.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.txtMAStreet.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.txtMAStreet.CustomButton.TabIndex = 1;
      this.txtMAStreet.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.txtMAStreet.CustomButton.UseSelectable = true;
      this.txtMAStreet.CustomButton.Visible = false;
      this.txtMAStreet.Lines = new string[0];
      this.txtMAStreet.Location = new System.Drawing.Point(376, 197);
      this.txtMAStreet.Margin = new System.Windows.Forms.Padding(4);
      this.txtMAStreet.MaxLength = 32767;
      this.txtMAStreet.Name = "txtMAStreet";
      this.txtMAStreet.PasswordChar = '\0';
      this.txtMAStreet.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.txtMAStreet.SelectedText = "";
      this.txtMAStreet.SelectionLength = 0;
      this.txtMAStreet.SelectionStart = 0;
      this.txtMAStreet.ShortcutsEnabled = true;
      this.txtMAStreet.Size = new System.Drawing.Size(163, 28);
      this.txtMAStreet.TabIndex = 37;
      this.txtMAStreet.UseSelectable = true;
      this.txtMAStreet.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
      this.txtMAStreet.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      // 
      // lblMAHouseNo
      // 
      this.lblMAHouseNo.AutoSize = true;
      this.lblMAHouseNo.Location = new System.Drawing.Point(65, 202);
      this.lblMAHouseNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblMAHouseNo.Name = "lblMAHouseNo";
      this.lblMAHouseNo.Size = new System.Drawing.Size(78, 20);
      this.lblMAHouseNo.TabIndex = 302;
      this.lblMAHouseNo.Text = "House No.:";
      this.lblMAHouseNo.UseCustomForeColor = true;
      // 
      // txtMAHouseno
      // 
      // 
      // 
      // 
      this.txtMAHouseno.CustomButton.Image = null;
      this.txtMAHouseno.CustomButton.Location = new System.Drawing.Point(93, 2);
      this.txtMAHouseno.CustomButton.Margin = new System.Windows.Forms.Padding(5);
      this.txtMAHouseno.CustomButton.Name = "";
      this.txtMAHouseno.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.txtMAHouseno.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.txtMAHouseno.CustomButton.TabIndex = 1;
      this.txtMAHouseno.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.txtMAHouseno.CustomButton.UseSelectable = true;
      this.txtMAHouseno.CustomButton.Visible = false;
      this.txtMAHouseno.Lines = new string[0];
      this.txtMAHouseno.Location = new System.Drawing.Point(172, 202);
      this.txtMAHouseno.Margin = new System.Windows.Forms.Padding(4);
      this.txtMAHouseno.MaxLength = 32767;
      this.txtMAHouseno.Name = "txtMAHouseno";
      this.txtMAHouseno.PasswordChar = '\0';
      this.txtMAHouseno.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.txtMAHouseno.SelectedText = "";
      this.txtMAHouseno.SelectionLength = 0;
      this.txtMAHouseno.SelectionStart = 0;
      this.txtMAHouseno.ShortcutsEnabled = true;
      this.txtMAHouseno.Size = new System.Drawing.Size(119, 28);
      this.txtMAHouseno.TabIndex = 36;
      this.txtMAHouseno.UseSelectable = true;
      this.txtMAHouseno.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
      this.txtMAHouseno.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      // 
      // lblPermanentAddress
      // 
      this.lblPermanentAddress.AutoSize = true;
      this.lblPermanentAddress.FontWeight = MetroFramework.MetroLabelWeight.Bold;
      this.lblPermanentAddress.Location = new System.Drawing.Point(67, 23);
      this.lblPermanentAddress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblPermanentAddress.Name = "lblPermanentAddress";
      this.lblPermanentAddress.Size = new System.Drawing.Size(147, 20);
      this.lblPermanentAddress.TabIndex = 300;
      this.lblPermanentAddress.Text = "Permanent Address";
      // 
      // lblZipCode
      // 
      this.lblZipCode.AutoSize = true;
      this.lblZipCode.Location = new System.Drawing.Point(879, 114);
      this.lblZipCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblZipCode.Name = "lblZipCode";
      this.lblZipCode.Size = new System.Drawing.Size(69, 20);
      this.lblZipCode.TabIndex = 299;
      this.lblZipCode.Text = "Zip Code:";
      this.lblZipCode.UseCustomForeColor = true;
      // 
      // txtZipCode
      // 
      // 
      // 
      // 
      this.txtZipCode.CustomButton.Image = null;
      this.txtZipCode.CustomButton.Location = new System.Drawing.Point(121, 2);
      this.txtZipCode.CustomButton.Margin = new System.Windows.Forms.Padding(5);
      this.txtZipCode.CustomButton.Name = "";
      this.txtZipCode.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.txtZipCode.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.txtZipCode.CustomButton.TabIndex = 1;
      this.txtZipCode.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.txtZipCode.CustomButton.UseSelectable = true;
      this.txtZipCode.CustomButton.Visible = false;
      this.txtZipCode.Lines = new string[0];
      this.txtZipCode.Location = new System.Drawing.Point(976, 110);
      this.txtZipCode.Margin = new System.Windows.Forms.Padding(4);
      this.txtZipCode.MaxLength = 32767;
      this.txtZipCode.Name = "txtZipCode";
      this.txtZipCode.PasswordChar = '\0';
      this.txtZipCode.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.txtZipCode.SelectedText = "";
      this.txtZipCode.SelectionLength = 0;
      this.txtZipCode.SelectionStart = 0;
      this.txtZipCode.ShortcutsEnabled = true;
      this.txtZipCode.Size = new System.Drawing.Size(147, 28);
      this.txtZipCode.TabIndex = 34;
      this.txtZipCode.UseSelectable = true;
      this.txtZipCode.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
      this.txtZipCode.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      this.txtZipCode.TextChanged += new System.EventHandler(this.txtZipCode_TextChanged);
      // 
      // lblCountry
      // 
      this.lblCountry.AutoSize = true;
      this.lblCountry.Location = new System.Drawing.Point(483, 114);
      this.lblCountry.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblCountry.Name = "lblCountry";
      this.lblCountry.Size = new System.Drawing.Size(62, 20);
      this.lblCountry.TabIndex = 297;
      this.lblCountry.Text = "Country:";
      this.lblCountry.UseCustomForeColor = true;
      // 
      // txtCountry
      // 
      // 
      // 
      // 
      this.txtCountry.CustomButton.Image = null;
      this.txtCountry.CustomButton.Location = new System.Drawing.Point(267, 2);
      this.txtCountry.CustomButton.Margin = new System.Windows.Forms.Padding(5);
      this.txtCountry.CustomButton.Name = "";
      this.txtCountry.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.txtCountry.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.txtCountry.CustomButton.TabIndex = 1;
      this.txtCountry.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.txtCountry.CustomButton.UseSelectable = true;
      this.txtCountry.CustomButton.Visible = false;
      this.txtCountry.Lines = new string[0];
      this.txtCountry.Location = new System.Drawing.Point(568, 110);
      this.txtCountry.Margin = new System.Windows.Forms.Padding(4);
      this.txtCountry.MaxLength = 32767;
      this.txtCountry.Name = "txtCountry";
      this.txtCountry.PasswordChar = '\0';
      this.txtCountry.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.txtCountry.SelectedText = "";
      this.txtCountry.SelectionLength = 0;
      this.txtCountry.SelectionStart = 0;
      this.txtCountry.ShortcutsEnabled = true;
      this.txtCountry.Size = new System.Drawing.Size(293, 28);
      this.txtCountry.TabIndex = 33;
      this.txtCountry.UseSelectable = true;
      this.txtCountry.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
      this.txtCountry.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      this.txtCountry.TextChanged += new System.EventHandler(this.txtCountry_TextChanged);
      // 
      // lblProvince
      // 
      this.lblProvince.AutoSize = true;
      this.lblProvince.Location = new System.Drawing.Point(65, 110);
      this.lblProvince.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblProvince.Name = "lblProvince";
      this.lblProvince.Size = new System.Drawing.Size(66, 20);
      this.lblProvince.TabIndex = 295;
      this.lblProvince.Text = "Province:";
      this.lblProvince.UseCustomForeColor = true;
      // 
      // txtProvince
      // 
      // 
      // 
      // 
      this.txtProvince.CustomButton.Image = null;
      this.txtProvince.CustomButton.Location = new System.Drawing.Point(262, 2);
      this.txtProvince.CustomButton.Margin = new System.Windows.Forms.Padding(5);
      this.txtProvince.CustomButton.Name = "";
      this.txtProvince.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.txtProvince.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.txtProvince.CustomButton.TabIndex = 1;
      this.txtProvince.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.txtProvince.CustomButton.UseSelectable = true;
      this.txtProvince.CustomButton.Visible = false;
      this.txtProvince.Lines = new string[0];
      this.txtProvince.Location = new System.Drawing.Point(173, 110);
      this.txtProvince.Margin = new System.Windows.Forms.Padding(4);
      this.txtProvince.MaxLength = 32767;
      this.txtProvince.Name = "txtProvince";
      this.txtProvince.PasswordChar = '\0';
      this.txtProvince.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.txtProvince.SelectedText = "";
      this.txtProvince.SelectionLength = 0;
      this.txtProvince.SelectionStart = 0;
      this.txtProvince.ShortcutsEnabled = true;
      this.txtProvince.Size = new System.Drawing.Size(288, 28);
      this.txtProvince.TabIndex = 32;
      this.txtProvince.UseSelectable = true;
      this.txtProvince.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
      this.txtProvince.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      this.txtProvince.TextChanged += new System.EventHandler(this.txtProvince_TextChanged);
      // 
      // lblCity
      // 
      this.lblCity.AutoSize = true;
      this.lblCity.Location = new System.Drawing.Point(869, 74);
      this.lblCity.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblCity.Name = "lblCity";
      this.lblCity.Size = new System.Drawing.Size(35, 20);
      this.lblCity.TabIndex = 293;
      this.lblCity.Text = "City:";
      this.lblCity.UseCustomForeColor = true;
      // 
      // txtCity
      // 
      // 
      // 
      // 
      this.txtCity.CustomButton.Image = null;
      this.txtCity.CustomButton.Location = new System.Drawing.Point(178, 2);
      this.txtCity.CustomButton.Margin = new System.Windows.Forms.Padding(5);
      this.txtCity.CustomButton.Name = "";
      this.txtCity.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.txtCity.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.txtCity.CustomButton.TabIndex = 1;
      this.txtCity.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.txtCity.CustomButton.UseSelectable = true;
      this.txtCity.CustomButton.Visible = false;
      this.txtCity.Lines = new string[0];
      this.txtCity.Location = new System.Drawing.Point(920, 74);
      this.txtCity.Margin = new System.Windows.Forms.Padding(4);
      this.txtCity.MaxLength = 32767;
      this.txtCity.Name = "txtCity";
      this.txtCity.PasswordChar = '\0';
      this.txtCity.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.txtCity.SelectedText = "";
      this.txtCity.SelectionLength = 0;
      this.txtCity.SelectionStart = 0;
      this.txtCity.ShortcutsEnabled = true;
      this.txtCity.Size = new System.Drawing.Size(204, 28);
      this.txtCity.TabIndex = 31;
      this.txtCity.UseSelectable = true;
      this.txtCity.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
      this.txtCity.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      this.txtCity.TextChanged += new System.EventHandler(this.txtCity_TextChanged);
      // 
      // lblBarangay
      // 
      this.lblBarangay.AutoSize = true;
      this.lblBarangay.Location = new System.Drawing.Point(553, 74);
      this.lblBarangay.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblBarangay.Name = "lblBarangay";
      this.lblBarangay.Size = new System.Drawing.Size(69, 20);
      this.lblBarangay.TabIndex = 291;
      this.lblBarangay.Text = "Barangay:";
      this.lblBarangay.UseCustomForeColor = true;
      // 
      // txtBarangay
      // 
      // 
      // 
      // 
      this.txtBarangay.CustomButton.Image = null;
      this.txtBarangay.CustomButton.Location = new System.Drawing.Point(185, 2);
      this.txtBarangay.CustomButton.Margin = new System.Windows.Forms.Padding(5);
      this.txtBarangay.CustomButton.Name = "";
      this.txtBarangay.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.txtBarangay.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.txtBarangay.CustomButton.TabIndex = 1;
      this.txtBarangay.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.txtBarangay.CustomButton.UseSelectable = true;
      this.txtBarangay.CustomButton.Visible = false;
      this.txtBarangay.Lines = new string[0];
      this.txtBarangay.Location = new System.Drawing.Point(651, 74);
      this.txtBarangay.Margin = new System.Windows.Forms.Padding(4);
      this.txtBarangay.MaxLength = 32767;
      this.txtBarangay.Name = "txtBarangay";
      this.txtBarangay.PasswordChar = '\0';
      this.txtBarangay.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.txtBarangay.SelectedText = "";
      this.txtBarangay.SelectionLength = 0;
      this.txtBarangay.SelectionStart = 0;
      this.txtBarangay.ShortcutsEnabled = true;
      this.txtBarangay.Size = new System.Drawing.Size(211, 28);
      this.txtBarangay.TabIndex = 30;
      this.txtBarangay.UseSelectable = true;
      this.txtBarangay.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
      this.txtBarangay.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      this.txtBarangay.TextChanged += new System.EventHandler(this.txtBarangay_TextChanged);
      // 
      // lblStreet
      // 
      this.lblStreet.AutoSize = true;
      this.lblStreet.Location = new System.Drawing.Point(307, 73);
      this.lblStreet.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblStreet.Name = "lblStreet";
      this.lblStreet.Size = new System.Drawing.Size(48, 20);
      this.lblStreet.TabIndex = 289;
      this.lblStreet.Text = "Street:";
      this.lblStreet.UseCustomForeColor = true;
      // 
      // txtStreet
      // 
      // 
      // 
      // 
      this.txtStreet.CustomButton.Image = null;
      this.txtStreet.CustomButton.Location = new System.Drawing.Point(137, 2);
      this.txtStreet.CustomButton.Margin = new System.Windows.Forms.Padding(5);
      this.txtStreet.CustomButton.Name = "";
      this.txtStreet.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.txtStreet.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.txtStreet.CustomButton.TabIndex = 1;
      this.txtStreet.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.txtStreet.CustomButton.UseSelectable = true;
      this.txtStreet.CustomButton.Visible = false;
      this.txtStreet.Lines = new string[0];
      this.txtStreet.Location = new System.Drawing.Point(376, 74);
      this.txtStreet.Margin = new System.Windows.Forms.Padding(4);
      this.txtStreet.MaxLength = 32767;
      this.txtStreet.Name = "txtStreet";
      this.txtStreet.PasswordChar = '\0';
      this.txtStreet.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.txtStreet.SelectedText = "";
      this.txtStreet.SelectionLength = 0;
      this.txtStreet.SelectionStart = 0;
      this.txtStreet.ShortcutsEnabled = true;
      this.txtStreet.Size = new System.Drawing.Size(163, 28);
      this.txtStreet.TabIndex = 29;
      this.txtStreet.UseSelectable = true;
      this.txtStreet.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
      this.txtStreet.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      this.txtStreet.TextChanged += new System.EventHandler(this.txtStreet_TextChanged);
      // 
      // lblHouseNo
      // 
      this.lblHouseNo.AutoSize = true;
      this.lblHouseNo.Location = new System.Drawing.Point(67, 74);
      this.lblHouseNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblHouseNo.Name = "lblHouseNo";
      this.lblHouseNo.Size = new System.Drawing.Size(78, 20);
      this.lblHouseNo.TabIndex = 287;
      this.lblHouseNo.Text = "House No.:";
      this.lblHouseNo.UseCustomForeColor = true;
      // 
      // txtHouseNo
      // 
      // 
      // 
      // 
      this.txtHouseNo.CustomButton.Image = null;
      this.txtHouseNo.CustomButton.Location = new System.Drawing.Point(97, 2);
      this.txtHouseNo.CustomButton.Margin = new System.Windows.Forms.Padding(5);
      this.txtHouseNo.CustomButton.Name = "";
      this.txtHouseNo.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.txtHouseNo.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.txtHouseNo.CustomButton.TabIndex = 1;
      this.txtHouseNo.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.txtHouseNo.CustomButton.UseSelectable = true;
      this.txtHouseNo.CustomButton.Visible = false;
      this.txtHouseNo.Lines = new string[0];
      this.txtHouseNo.Location = new System.Drawing.Point(172, 74);
      this.txtHouseNo.Margin = new System.Windows.Forms.Padding(4);
      this.txtHouseNo.MaxLength = 32767;
      this.txtHouseNo.Name = "txtHouseNo";
      this.txtHouseNo.PasswordChar = '\0';
      this.txtHouseNo.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.txtHouseNo.SelectedText = "";
      this.txtHouseNo.SelectionLength = 0;
      this.txtHouseNo.SelectionStart = 0;
      this.txtHouseNo.ShortcutsEnabled = true;
      this.txtHouseNo.Size = new System.Drawing.Size(123, 28);
      this.txtHouseNo.TabIndex = 28;
      this.txtHouseNo.UseSelectable = true;
      this.txtHouseNo.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
      this.txtHouseNo.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      this.txtHouseNo.TextChanged += new System.EventHandler(this.txtHouseNo_TextChanged);
      // 
      // tpSignatory
      // 
      this.tpSignatory.Controls.Add(this.lblDateAdded);
      this.tpSignatory.Controls.Add(this.txtDateAdded);
      this.tpSignatory.Controls.Add(this.metroLabel14);
      this.tpSignatory.Controls.Add(this.cboTransType);
      this.tpSignatory.Controls.Add(this.btnClearFP);
      this.tpSignatory.Controls.Add(this.btnSaveFP);
      this.tpSignatory.Controls.Add(this.groupBox1);
      this.tpSignatory.Controls.Add(this.metroLabel7);
      this.tpSignatory.Controls.Add(this.txtSigMname);
      this.tpSignatory.Controls.Add(this.metroLabel6);
      this.tpSignatory.Controls.Add(this.txtSigFname);
      this.tpSignatory.Controls.Add(this.metroLabel4);
      this.tpSignatory.Controls.Add(this.txtSigLname);
      this.tpSignatory.Controls.Add(this.metroLabel3);
      this.tpSignatory.Controls.Add(this.txtCodeNo);
      this.tpSignatory.Controls.Add(this.metroLabel5);
      this.tpSignatory.HorizontalScrollbarBarColor = true;
      this.tpSignatory.HorizontalScrollbarHighlightOnWheel = false;
      this.tpSignatory.HorizontalScrollbarSize = 12;
      this.tpSignatory.Location = new System.Drawing.Point(4, 38);
      this.tpSignatory.Margin = new System.Windows.Forms.Padding(4);
      this.tpSignatory.Name = "tpSignatory";
      this.tpSignatory.Size = new System.Drawing.Size(1193, 492);
      this.tpSignatory.TabIndex = 3;
      this.tpSignatory.Text = "Signatory";
      this.tpSignatory.VerticalScrollbarBarColor = true;
      this.tpSignatory.VerticalScrollbarHighlightOnWheel = false;
      this.tpSignatory.VerticalScrollbarSize = 13;
      // 
      // lblDateAdded
      // 
      this.lblDateAdded.AutoSize = true;
      this.lblDateAdded.Location = new System.Drawing.Point(92, 236);
      this.lblDateAdded.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblDateAdded.Name = "lblDateAdded";
      this.lblDateAdded.Size = new System.Drawing.Size(86, 20);
      this.lblDateAdded.TabIndex = 321;
      this.lblDateAdded.Text = "Date Added:";
      this.lblDateAdded.UseCustomForeColor = true;
      this.lblDateAdded.Visible = false;
      // 
      // txtDateAdded
      // 
      this.txtDateAdded.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      // 
      // 
      // 
      this.txtDateAdded.CustomButton.Image = null;
      this.txtDateAdded.CustomButton.Location = new System.Drawing.Point(209, 2);
      this.txtDateAdded.CustomButton.Margin = new System.Windows.Forms.Padding(5);
      this.txtDateAdded.CustomButton.Name = "";
      this.txtDateAdded.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.txtDateAdded.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.txtDateAdded.CustomButton.TabIndex = 1;
      this.txtDateAdded.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.txtDateAdded.CustomButton.UseSelectable = true;
      this.txtDateAdded.CustomButton.Visible = false;
      this.txtDateAdded.Lines = new string[0];
      this.txtDateAdded.Location = new System.Drawing.Point(217, 236);
      this.txtDateAdded.Margin = new System.Windows.Forms.Padding(4);
      this.txtDateAdded.MaxLength = 32767;
      this.txtDateAdded.Name = "txtDateAdded";
      this.txtDateAdded.PasswordChar = '\0';
      this.txtDateAdded.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.txtDateAdded.SelectedText = "";
      this.txtDateAdded.SelectionLength = 0;
      this.txtDateAdded.SelectionStart = 0;
      this.txtDateAdded.ShortcutsEnabled = true;
      this.txtDateAdded.Size = new System.Drawing.Size(235, 28);
      this.txtDateAdded.TabIndex = 320;
      this.txtDateAdded.UseSelectable = true;
      this.txtDateAdded.Visible = false;
      this.txtDateAdded.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
      this.txtDateAdded.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      // 
      // metroLabel14
      // 
      this.metroLabel14.AutoSize = true;
      this.metroLabel14.Location = new System.Drawing.Point(21, 204);
      this.metroLabel14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.metroLabel14.Name = "metroLabel14";
      this.metroLabel14.Size = new System.Drawing.Size(150, 20);
      this.metroLabel14.TabIndex = 319;
      this.metroLabel14.Text = "Purpose of Fingerprint:";
      this.metroLabel14.UseCustomForeColor = true;
      // 
      // cboTransType
      // 
      this.cboTransType.FontSize = MetroFramework.MetroComboBoxSize.Small;
      this.cboTransType.FormattingEnabled = true;
      this.cboTransType.ItemHeight = 19;
      this.cboTransType.Items.AddRange(new object[] {
            ""});
      this.cboTransType.Location = new System.Drawing.Point(217, 201);
      this.cboTransType.Margin = new System.Windows.Forms.Padding(4);
      this.cboTransType.Name = "cboTransType";
      this.cboTransType.Size = new System.Drawing.Size(232, 25);
      this.cboTransType.TabIndex = 296;
      this.cboTransType.UseSelectable = true;
      // 
      // btnClearFP
      // 
      this.btnClearFP.Location = new System.Drawing.Point(217, 308);
      this.btnClearFP.Margin = new System.Windows.Forms.Padding(4);
      this.btnClearFP.Name = "btnClearFP";
      this.btnClearFP.Size = new System.Drawing.Size(232, 28);
      this.btnClearFP.TabIndex = 298;
      this.btnClearFP.Text = "Clear";
      this.btnClearFP.UseSelectable = true;
      this.btnClearFP.Click += new System.EventHandler(this.btnClearFP_Click);
      // 
      // btnSaveFP
      // 
      this.btnSaveFP.Location = new System.Drawing.Point(217, 272);
      this.btnSaveFP.Margin = new System.Windows.Forms.Padding(4);
      this.btnSaveFP.Name = "btnSaveFP";
      this.btnSaveFP.Size = new System.Drawing.Size(232, 28);
      this.btnSaveFP.TabIndex = 297;
      this.btnSaveFP.Text = "Save Fingerprint";
      this.btnSaveFP.UseSelectable = true;
      this.btnSaveFP.Click += new System.EventHandler(this.btnSaveFP_Click);
      // 
      // groupBox1
      // 
      this.groupBox1.BackColor = System.Drawing.Color.Transparent;
      this.groupBox1.Controls.Add(this.txtStatus);
      this.groupBox1.Controls.Add(this.txtRICount);
      this.groupBox1.Controls.Add(this.txtRTCount);
      this.groupBox1.Controls.Add(this.metroLabel13);
      this.groupBox1.Controls.Add(this.metroLabel11);
      this.groupBox1.Controls.Add(this.pbThumb);
      this.groupBox1.Controls.Add(this.metroLabel10);
      this.groupBox1.Controls.Add(this.pbIndex);
      this.groupBox1.Controls.Add(this.metroLabel8);
      this.groupBox1.Controls.Add(this.metroLabel9);
      this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.groupBox1.Location = new System.Drawing.Point(457, 46);
      this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
      this.groupBox1.Size = new System.Drawing.Size(729, 433);
      this.groupBox1.TabIndex = 305;
      this.groupBox1.TabStop = false;
      // 
      // txtStatus
      // 
      // 
      // 
      // 
      this.txtStatus.CustomButton.Image = null;
      this.txtStatus.CustomButton.Location = new System.Drawing.Point(494, 2);
      this.txtStatus.CustomButton.Margin = new System.Windows.Forms.Padding(4);
      this.txtStatus.CustomButton.Name = "";
      this.txtStatus.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.txtStatus.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.txtStatus.CustomButton.TabIndex = 1;
      this.txtStatus.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.txtStatus.CustomButton.UseSelectable = true;
      this.txtStatus.CustomButton.Visible = false;
      this.txtStatus.FontSize = MetroFramework.MetroTextBoxSize.Medium;
      this.txtStatus.Lines = new string[0];
      this.txtStatus.Location = new System.Drawing.Point(199, 364);
      this.txtStatus.Margin = new System.Windows.Forms.Padding(4);
      this.txtStatus.MaxLength = 32767;
      this.txtStatus.Name = "txtStatus";
      this.txtStatus.PasswordChar = '\0';
      this.txtStatus.ReadOnly = true;
      this.txtStatus.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.txtStatus.SelectedText = "";
      this.txtStatus.SelectionLength = 0;
      this.txtStatus.SelectionStart = 0;
      this.txtStatus.ShortcutsEnabled = true;
      this.txtStatus.Size = new System.Drawing.Size(520, 28);
      this.txtStatus.TabIndex = 311;
      this.txtStatus.TabStop = false;
      this.txtStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.txtStatus.UseSelectable = true;
      this.txtStatus.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
      this.txtStatus.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      // 
      // txtRICount
      // 
      // 
      // 
      // 
      this.txtRICount.CustomButton.Image = null;
      this.txtRICount.CustomButton.Location = new System.Drawing.Point(127, 2);
      this.txtRICount.CustomButton.Margin = new System.Windows.Forms.Padding(4);
      this.txtRICount.CustomButton.Name = "";
      this.txtRICount.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.txtRICount.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.txtRICount.CustomButton.TabIndex = 1;
      this.txtRICount.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.txtRICount.CustomButton.UseSelectable = true;
      this.txtRICount.CustomButton.Visible = false;
      this.txtRICount.FontSize = MetroFramework.MetroTextBoxSize.Medium;
      this.txtRICount.Lines = new string[] {
        "0"};
      this.txtRICount.Location = new System.Drawing.Point(396, 313);
      this.txtRICount.Margin = new System.Windows.Forms.Padding(4);
      this.txtRICount.MaxLength = 32767;
      this.txtRICount.Name = "txtRICount";
      this.txtRICount.PasswordChar = '\0';
      this.txtRICount.ReadOnly = true;
      this.txtRICount.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.txtRICount.SelectedText = "";
      this.txtRICount.SelectionLength = 0;
      this.txtRICount.SelectionStart = 0;
      this.txtRICount.ShortcutsEnabled = true;
      this.txtRICount.Size = new System.Drawing.Size(153, 28);
      this.txtRICount.TabIndex = 310;
      this.txtRICount.TabStop = false;
      this.txtRICount.Text = "0";
      this.txtRICount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.txtRICount.UseSelectable = true;
      this.txtRICount.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
      this.txtRICount.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      // 
      // txtRTCount
      // 
      // 
      // 
      // 
      this.txtRTCount.CustomButton.Image = null;
      this.txtRTCount.CustomButton.Location = new System.Drawing.Point(127, 2);
      this.txtRTCount.CustomButton.Margin = new System.Windows.Forms.Padding(4);
      this.txtRTCount.CustomButton.Name = "";
      this.txtRTCount.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.txtRTCount.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.txtRTCount.CustomButton.TabIndex = 1;
      this.txtRTCount.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.txtRTCount.CustomButton.UseSelectable = true;
      this.txtRTCount.CustomButton.Visible = false;
      this.txtRTCount.FontSize = MetroFramework.MetroTextBoxSize.Medium;
      this.txtRTCount.Lines = new string[] {
        "0"};
      this.txtRTCount.Location = new System.Drawing.Point(204, 313);
      this.txtRTCount.Margin = new System.Windows.Forms.Padding(4);
      this.txtRTCount.MaxLength = 32767;
      this.txtRTCount.Name = "txtRTCount";
      this.txtRTCount.PasswordChar = '\0';
      this.txtRTCount.ReadOnly = true;
      this.txtRTCount.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.txtRTCount.SelectedText = "";
      this.txtRTCount.SelectionLength = 0;
      this.txtRTCount.SelectionStart = 0;
      this.txtRTCount.ShortcutsEnabled = true;
      this.txtRTCount.Size = new System.Drawing.Size(153, 28);
      this.txtRTCount.TabIndex = 309;
      this.txtRTCount.TabStop = false;
      this.txtRTCount.Text = "0";
      this.txtRTCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.txtRTCount.UseSelectable = true;
      this.txtRTCount.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
      this.txtRTCount.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      // 
      // metroLabel13
      // 
      this.metroLabel13.AutoSize = true;
      this.metroLabel13.Location = new System.Drawing.Point(8, 369);
      this.metroLabel13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.metroLabel13.Name = "metroLabel13";
      this.metroLabel13.Size = new System.Drawing.Size(48, 20);
      this.metroLabel13.TabIndex = 308;
      this.metroLabel13.Text = "Status:";
      this.metroLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.metroLabel13.UseCustomForeColor = true;
      // 
      // metroLabel11
      // 
      this.metroLabel11.AutoSize = true;
      this.metroLabel11.Location = new System.Drawing.Point(8, 308);
      this.metroLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.metroLabel11.Name = "metroLabel11";
      this.metroLabel11.Size = new System.Drawing.Size(119, 40);
      this.metroLabel11.TabIndex = 306;
      this.metroLabel11.Text = "Needed Samples \r\nRemaining:";
      this.metroLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.metroLabel11.UseCustomForeColor = true;
      // 
      // pbThumb
      // 
      this.pbThumb.BackColor = System.Drawing.SystemColors.Control;
      this.pbThumb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pbThumb.Location = new System.Drawing.Point(204, 101);
      this.pbThumb.Margin = new System.Windows.Forms.Padding(4);
      this.pbThumb.Name = "pbThumb";
      this.pbThumb.Size = new System.Drawing.Size(153, 180);
      this.pbThumb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbThumb.TabIndex = 300;
      this.pbThumb.TabStop = false;
      this.pbThumb.Click += new System.EventHandler(this.pbThumb_Click);
      // 
      // metroLabel10
      // 
      this.metroLabel10.AutoSize = true;
      this.metroLabel10.ForeColor = System.Drawing.Color.Red;
      this.metroLabel10.Location = new System.Drawing.Point(20, 27);
      this.metroLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.metroLabel10.Name = "metroLabel10";
      this.metroLabel10.Size = new System.Drawing.Size(515, 60);
      this.metroLabel10.TabIndex = 304;
      this.metroLabel10.Text = "Instruction: Click box to start capture fingerprint. Click again the box if you " +
    "want to \r\nrepeat the registration of specific fingerprint\r\n";
      this.metroLabel10.UseCustomForeColor = true;
      // 
      // pbIndex
      // 
      this.pbIndex.BackColor = System.Drawing.SystemColors.Control;
      this.pbIndex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pbIndex.Location = new System.Drawing.Point(396, 101);
      this.pbIndex.Margin = new System.Windows.Forms.Padding(4);
      this.pbIndex.Name = "pbIndex";
      this.pbIndex.Size = new System.Drawing.Size(153, 180);
      this.pbIndex.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbIndex.TabIndex = 301;
      this.pbIndex.TabStop = false;
      this.pbIndex.Click += new System.EventHandler(this.pbIndex_Click);
      // 
      // metroLabel8
      // 
      this.metroLabel8.AutoSize = true;
      this.metroLabel8.Location = new System.Drawing.Point(229, 286);
      this.metroLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.metroLabel8.Name = "metroLabel8";
      this.metroLabel8.Size = new System.Drawing.Size(88, 20);
      this.metroLabel8.TabIndex = 302;
      this.metroLabel8.Text = "Right Thumb";
      this.metroLabel8.UseCustomForeColor = true;
      // 
      // metroLabel9
      // 
      this.metroLabel9.AutoSize = true;
      this.metroLabel9.Location = new System.Drawing.Point(425, 286);
      this.metroLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.metroLabel9.Name = "metroLabel9";
      this.metroLabel9.Size = new System.Drawing.Size(77, 20);
      this.metroLabel9.TabIndex = 303;
      this.metroLabel9.Text = "Right Index";
      this.metroLabel9.UseCustomForeColor = true;
      // 
      // metroLabel7
      // 
      this.metroLabel7.AutoSize = true;
      this.metroLabel7.Location = new System.Drawing.Point(92, 165);
      this.metroLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.metroLabel7.Name = "metroLabel7";
      this.metroLabel7.Size = new System.Drawing.Size(96, 20);
      this.metroLabel7.TabIndex = 299;
      this.metroLabel7.Text = "Middle Name:";
      this.metroLabel7.UseCustomForeColor = true;
      // 
      // txtSigMname
      // 
      this.txtSigMname.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      // 
      // 
      // 
      this.txtSigMname.CustomButton.Image = null;
      this.txtSigMname.CustomButton.Location = new System.Drawing.Point(209, 2);
      this.txtSigMname.CustomButton.Margin = new System.Windows.Forms.Padding(5);
      this.txtSigMname.CustomButton.Name = "";
      this.txtSigMname.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.txtSigMname.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.txtSigMname.CustomButton.TabIndex = 1;
      this.txtSigMname.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.txtSigMname.CustomButton.UseSelectable = true;
      this.txtSigMname.CustomButton.Visible = false;
      this.txtSigMname.Lines = new string[0];
      this.txtSigMname.Location = new System.Drawing.Point(217, 165);
      this.txtSigMname.Margin = new System.Windows.Forms.Padding(4);
      this.txtSigMname.MaxLength = 32767;
      this.txtSigMname.Name = "txtSigMname";
      this.txtSigMname.PasswordChar = '\0';
      this.txtSigMname.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.txtSigMname.SelectedText = "";
      this.txtSigMname.SelectionLength = 0;
      this.txtSigMname.SelectionStart = 0;
      this.txtSigMname.ShortcutsEnabled = true;
      this.txtSigMname.Size = new System.Drawing.Size(235, 28);
      this.txtSigMname.TabIndex = 295;
      this.txtSigMname.UseSelectable = true;
      this.txtSigMname.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
      this.txtSigMname.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      // 
      // metroLabel6
      // 
      this.metroLabel6.AutoSize = true;
      this.metroLabel6.Location = new System.Drawing.Point(109, 129);
      this.metroLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.metroLabel6.Name = "metroLabel6";
      this.metroLabel6.Size = new System.Drawing.Size(79, 20);
      this.metroLabel6.TabIndex = 297;
      this.metroLabel6.Text = "First Name:";
      this.metroLabel6.UseCustomForeColor = true;
      // 
      // txtSigFname
      // 
      this.txtSigFname.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      // 
      // 
      // 
      this.txtSigFname.CustomButton.Image = null;
      this.txtSigFname.CustomButton.Location = new System.Drawing.Point(209, 2);
      this.txtSigFname.CustomButton.Margin = new System.Windows.Forms.Padding(5);
      this.txtSigFname.CustomButton.Name = "";
      this.txtSigFname.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.txtSigFname.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.txtSigFname.CustomButton.TabIndex = 1;
      this.txtSigFname.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.txtSigFname.CustomButton.UseSelectable = true;
      this.txtSigFname.CustomButton.Visible = false;
      this.txtSigFname.Lines = new string[0];
      this.txtSigFname.Location = new System.Drawing.Point(217, 129);
      this.txtSigFname.Margin = new System.Windows.Forms.Padding(4);
      this.txtSigFname.MaxLength = 32767;
      this.txtSigFname.Name = "txtSigFname";
      this.txtSigFname.PasswordChar = '\0';
      this.txtSigFname.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.txtSigFname.SelectedText = "";
      this.txtSigFname.SelectionLength = 0;
      this.txtSigFname.SelectionStart = 0;
      this.txtSigFname.ShortcutsEnabled = true;
      this.txtSigFname.Size = new System.Drawing.Size(235, 28);
      this.txtSigFname.TabIndex = 294;
      this.txtSigFname.UseSelectable = true;
      this.txtSigFname.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
      this.txtSigFname.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      // 
      // metroLabel4
      // 
      this.metroLabel4.AutoSize = true;
      this.metroLabel4.Location = new System.Drawing.Point(109, 94);
      this.metroLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.metroLabel4.Name = "metroLabel4";
      this.metroLabel4.Size = new System.Drawing.Size(78, 20);
      this.metroLabel4.TabIndex = 295;
      this.metroLabel4.Text = "Last Name:";
      this.metroLabel4.UseCustomForeColor = true;
      // 
      // txtSigLname
      // 
      this.txtSigLname.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      // 
      // 
      // 
      this.txtSigLname.CustomButton.Image = null;
      this.txtSigLname.CustomButton.Location = new System.Drawing.Point(209, 2);
      this.txtSigLname.CustomButton.Margin = new System.Windows.Forms.Padding(5);
      this.txtSigLname.CustomButton.Name = "";
      this.txtSigLname.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.txtSigLname.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.txtSigLname.CustomButton.TabIndex = 1;
      this.txtSigLname.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.txtSigLname.CustomButton.UseSelectable = true;
      this.txtSigLname.CustomButton.Visible = false;
      this.txtSigLname.Lines = new string[0];
      this.txtSigLname.Location = new System.Drawing.Point(217, 94);
      this.txtSigLname.Margin = new System.Windows.Forms.Padding(4);
      this.txtSigLname.MaxLength = 32767;
      this.txtSigLname.Name = "txtSigLname";
      this.txtSigLname.PasswordChar = '\0';
      this.txtSigLname.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.txtSigLname.SelectedText = "";
      this.txtSigLname.SelectionLength = 0;
      this.txtSigLname.SelectionStart = 0;
      this.txtSigLname.ShortcutsEnabled = true;
      this.txtSigLname.Size = new System.Drawing.Size(235, 28);
      this.txtSigLname.TabIndex = 293;
      this.txtSigLname.UseSelectable = true;
      this.txtSigLname.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
      this.txtSigLname.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      // 
      // metroLabel3
      // 
      this.metroLabel3.AutoSize = true;
      this.metroLabel3.Location = new System.Drawing.Point(-3, 60);
      this.metroLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.metroLabel3.Name = "metroLabel3";
      this.metroLabel3.Size = new System.Drawing.Size(167, 20);
      this.metroLabel3.TabIndex = 293;
      this.metroLabel3.Text = "Member\'s Code Number:";
      this.metroLabel3.UseCustomForeColor = true;
      // 
      // txtCodeNo
      // 
      // 
      // 
      // 
      this.txtCodeNo.CustomButton.Image = null;
      this.txtCodeNo.CustomButton.Location = new System.Drawing.Point(209, 2);
      this.txtCodeNo.CustomButton.Margin = new System.Windows.Forms.Padding(5);
      this.txtCodeNo.CustomButton.Name = "";
      this.txtCodeNo.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.txtCodeNo.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.txtCodeNo.CustomButton.TabIndex = 1;
      this.txtCodeNo.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.txtCodeNo.CustomButton.UseSelectable = true;
      this.txtCodeNo.CustomButton.Visible = false;
      this.txtCodeNo.Lines = new string[0];
      this.txtCodeNo.Location = new System.Drawing.Point(217, 58);
      this.txtCodeNo.Margin = new System.Windows.Forms.Padding(4);
      this.txtCodeNo.MaxLength = 32767;
      this.txtCodeNo.Name = "txtCodeNo";
      this.txtCodeNo.PasswordChar = '\0';
      this.txtCodeNo.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.txtCodeNo.SelectedText = "";
      this.txtCodeNo.SelectionLength = 0;
      this.txtCodeNo.SelectionStart = 0;
      this.txtCodeNo.ShortcutsEnabled = true;
      this.txtCodeNo.Size = new System.Drawing.Size(235, 28);
      this.txtCodeNo.TabIndex = 292;
      this.txtCodeNo.UseSelectable = true;
      this.txtCodeNo.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
      this.txtCodeNo.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      // 
      // metroLabel5
      // 
      this.metroLabel5.AutoSize = true;
      this.metroLabel5.FontSize = MetroFramework.MetroLabelSize.Tall;
      this.metroLabel5.FontWeight = MetroFramework.MetroLabelWeight.Bold;
      this.metroLabel5.Location = new System.Drawing.Point(21, 10);
      this.metroLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.metroLabel5.Name = "metroLabel5";
      this.metroLabel5.Size = new System.Drawing.Size(100, 25);
      this.metroLabel5.TabIndex = 270;
      this.metroLabel5.Text = "Signatory";
      // 
      // tpAccountNumber
      // 
      this.tpAccountNumber.Controls.Add(this.dgvView);
      this.tpAccountNumber.HorizontalScrollbarBarColor = true;
      this.tpAccountNumber.HorizontalScrollbarHighlightOnWheel = false;
      this.tpAccountNumber.HorizontalScrollbarSize = 10;
      this.tpAccountNumber.Location = new System.Drawing.Point(4, 38);
      this.tpAccountNumber.Name = "tpAccountNumber";
      this.tpAccountNumber.Size = new System.Drawing.Size(1193, 492);
      this.tpAccountNumber.TabIndex = 4;
      this.tpAccountNumber.Text = "Account Number";
      this.tpAccountNumber.VerticalScrollbarBarColor = true;
      this.tpAccountNumber.VerticalScrollbarHighlightOnWheel = false;
      this.tpAccountNumber.VerticalScrollbarSize = 10;
      // 
      // dgvView
      // 
      this.dgvView.AllowUserToResizeRows = false;
      this.dgvView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.dgvView.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.dgvView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
      this.dgvView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
      dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dgvView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.dgvView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TRANS_TYPE,
            this.CHARGE_TYPE,
            this.BRANCH,
            this.ACCOUNT_CODE,
            this.ACCOUNT_NO,
            this.INTEREST_RATE,
            this.TERMS,
            this.CREDIT_LIMIT,
            this.STATUS,
            this.HAULING_DATE});
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dgvView.DefaultCellStyle = dataGridViewCellStyle2;
      this.dgvView.EnableHeadersVisualStyles = false;
      this.dgvView.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
      this.dgvView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.dgvView.Location = new System.Drawing.Point(4, 52);
      this.dgvView.Margin = new System.Windows.Forms.Padding(4);
      this.dgvView.Name = "dgvView";
      this.dgvView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
      dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
      dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
      dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dgvView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
      this.dgvView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
      this.dgvView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgvView.Size = new System.Drawing.Size(1185, 385);
      this.dgvView.Style = MetroFramework.MetroColorStyle.Silver;
      this.dgvView.TabIndex = 261;
      this.dgvView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvView_CellClick);
      this.dgvView.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvView_CellLeave);
      this.dgvView.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvView_Scroll);
      // 
      // TRANS_TYPE
      // 
      this.TRANS_TYPE.HeaderText = "TRANS_TYPE";
      this.TRANS_TYPE.Name = "TRANS_TYPE";
      this.TRANS_TYPE.ReadOnly = true;
      // 
      // CHARGE_TYPE
      // 
      this.CHARGE_TYPE.HeaderText = "CHARGE_TYPE";
      this.CHARGE_TYPE.Name = "CHARGE_TYPE";
      this.CHARGE_TYPE.ReadOnly = true;
      // 
      // BRANCH
      // 
      this.BRANCH.HeaderText = "BRANCH";
      this.BRANCH.Name = "BRANCH";
      this.BRANCH.ReadOnly = true;
      // 
      // ACCOUNT_CODE
      // 
      this.ACCOUNT_CODE.HeaderText = "ACCOUNT_CODE";
      this.ACCOUNT_CODE.Name = "ACCOUNT_CODE";
      this.ACCOUNT_CODE.ReadOnly = true;
      // 
      // ACCOUNT_NO
      // 
      this.ACCOUNT_NO.HeaderText = "ACCOUNT_NO";
      this.ACCOUNT_NO.Name = "ACCOUNT_NO";
      this.ACCOUNT_NO.ReadOnly = true;
      // 
      // INTEREST_RATE
      // 
      this.INTEREST_RATE.HeaderText = "INTEREST_RATE";
      this.INTEREST_RATE.Name = "INTEREST_RATE";
      this.INTEREST_RATE.ReadOnly = true;
      // 
      // TERMS
      // 
      this.TERMS.HeaderText = "TERMS";
      this.TERMS.Name = "TERMS";
      this.TERMS.ReadOnly = true;
      // 
      // CREDIT_LIMIT
      // 
      this.CREDIT_LIMIT.HeaderText = "CREDIT_LIMIT";
      this.CREDIT_LIMIT.Name = "CREDIT_LIMIT";
      this.CREDIT_LIMIT.ReadOnly = true;
      // 
      // STATUS
      // 
      this.STATUS.HeaderText = "STATUS";
      this.STATUS.Name = "STATUS";
      this.STATUS.ReadOnly = true;
      // 
      // HAULING_DATE
      // 
      this.HAULING_DATE.HeaderText = "HAULING_DATE";
      this.HAULING_DATE.Name = "HAULING_DATE";
      // 
      // txtPictureName
      // 
      // 
      // 
      // 
      this.txtPictureName.CustomButton.Image = null;
      this.txtPictureName.CustomButton.Location = new System.Drawing.Point(181, 2);
      this.txtPictureName.CustomButton.Margin = new System.Windows.Forms.Padding(4);
      this.txtPictureName.CustomButton.Name = "";
      this.txtPictureName.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.txtPictureName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.txtPictureName.CustomButton.TabIndex = 1;
      this.txtPictureName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.txtPictureName.CustomButton.UseSelectable = true;
      this.txtPictureName.CustomButton.Visible = false;
      this.txtPictureName.Lines = new string[0];
      this.txtPictureName.Location = new System.Drawing.Point(853, 25);
      this.txtPictureName.Margin = new System.Windows.Forms.Padding(4);
      this.txtPictureName.MaxLength = 32767;
      this.txtPictureName.Name = "txtPictureName";
      this.txtPictureName.PasswordChar = '\0';
      this.txtPictureName.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.txtPictureName.SelectedText = "";
      this.txtPictureName.SelectionLength = 0;
      this.txtPictureName.SelectionStart = 0;
      this.txtPictureName.ShortcutsEnabled = true;
      this.txtPictureName.Size = new System.Drawing.Size(207, 28);
      this.txtPictureName.TabIndex = 217;
      this.txtPictureName.UseSelectable = true;
      this.txtPictureName.Visible = false;
      this.txtPictureName.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
      this.txtPictureName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
      // 
      // tglMemberStatus
      // 
      this.tglMemberStatus.AutoSize = true;
      this.tglMemberStatus.Location = new System.Drawing.Point(1068, 27);
      this.tglMemberStatus.Margin = new System.Windows.Forms.Padding(4);
      this.tglMemberStatus.Name = "tglMemberStatus";
      this.tglMemberStatus.Size = new System.Drawing.Size(80, 21);
      this.tglMemberStatus.TabIndex = 260;
      this.tglMemberStatus.Text = "Off";
      this.tglMemberStatus.UseSelectable = true;
      this.tglMemberStatus.Visible = false;
      // 
      // openPic
      // 
      this.openPic.FileName = "openFileDialog1";
      // 
      // btnSave
      // 
      this.btnSave.Location = new System.Drawing.Point(1027, 619);
      this.btnSave.Margin = new System.Windows.Forms.Padding(4);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(100, 28);
      this.btnSave.TabIndex = 27;
      this.btnSave.Text = "Save";
      this.btnSave.UseSelectable = true;
      this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
      // 
      // metroPanel1
      // 
      this.metroPanel1.Controls.Add(this.btnNext);
      this.metroPanel1.Controls.Add(this.btnPrevious);
      this.metroPanel1.Controls.Add(this.btnNew);
      this.metroPanel1.HorizontalScrollbarBarColor = true;
      this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
      this.metroPanel1.HorizontalScrollbarSize = 12;
      this.metroPanel1.Location = new System.Drawing.Point(472, 790);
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
      // lblMemberNum
      // 
      this.lblMemberNum.AutoSize = true;
      this.lblMemberNum.Location = new System.Drawing.Point(697, 26);
      this.lblMemberNum.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblMemberNum.Name = "lblMemberNum";
      this.lblMemberNum.Size = new System.Drawing.Size(91, 20);
      this.lblMemberNum.TabIndex = 138;
      this.lblMemberNum.Text = "Member No.:";
      this.lblMemberNum.Visible = false;
      // 
      // dispMemberNum
      // 
      this.dispMemberNum.AutoSize = true;
      this.dispMemberNum.Location = new System.Drawing.Point(824, 25);
      this.dispMemberNum.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.dispMemberNum.Name = "dispMemberNum";
      this.dispMemberNum.Size = new System.Drawing.Size(17, 20);
      this.dispMemberNum.TabIndex = 139;
      this.dispMemberNum.Text = "0";
      this.dispMemberNum.Visible = false;
      this.dispMemberNum.TextChanged += new System.EventHandler(this.dispMemberNum_TextChanged);
      this.dispMemberNum.Validated += new System.EventHandler(this.dispMemberNum_Validated);
      // 
      // btnEdit
      // 
      this.btnEdit.Enabled = false;
      this.btnEdit.Location = new System.Drawing.Point(935, 619);
      this.btnEdit.Margin = new System.Windows.Forms.Padding(4);
      this.btnEdit.Name = "btnEdit";
      this.btnEdit.Size = new System.Drawing.Size(83, 28);
      this.btnEdit.TabIndex = 140;
      this.btnEdit.Text = "Edit";
      this.btnEdit.UseSelectable = true;
      this.btnEdit.Visible = false;
      this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
      // 
      // contextMenuStrip1
      // 
      this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
      this.contextMenuStrip1.Name = "contextMenuStrip1";
      this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
      // 
      // btnClose
      // 
      this.btnClose.Location = new System.Drawing.Point(1132, 619);
      this.btnClose.Margin = new System.Windows.Forms.Padding(4);
      this.btnClose.Name = "btnClose";
      this.btnClose.Size = new System.Drawing.Size(100, 28);
      this.btnClose.TabIndex = 261;
      this.btnClose.Text = "Close";
      this.btnClose.UseSelectable = true;
      this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
      // 
      // frmMemberInformation
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1263, 676);
      this.Controls.Add(this.btnClose);
      this.Controls.Add(this.btnEdit);
      this.Controls.Add(this.tglMemberStatus);
      this.Controls.Add(this.dispMemberNum);
      this.Controls.Add(this.lblMemberNum);
      this.Controls.Add(this.btnSave);
      this.Controls.Add(this.metroPanel1);
      this.Controls.Add(this.mtMemberInformation);
      this.Controls.Add(this.txtPictureName);
      this.Margin = new System.Windows.Forms.Padding(4);
      this.Name = "frmMemberInformation";
      this.Padding = new System.Windows.Forms.Padding(27, 74, 27, 25);
      this.Style = MetroFramework.MetroColorStyle.Green;
      this.Text = "Member Information";
      this.Load += new System.EventHandler(this.frmMemberInformation_Load);
      this.mtMemberInformation.ResumeLayout(false);
      this.tpPersonalInfo.ResumeLayout(false);
      this.tpPersonalInfo.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pcbAttach)).EndInit();
      this.pnlGender.ResumeLayout(false);
      this.pnlGender.PerformLayout();
      this.tpOtherInfo.ResumeLayout(false);
      this.tpOtherInfo.PerformLayout();
      this.tpSignatory.ResumeLayout(false);
      this.tpSignatory.PerformLayout();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbThumb)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbIndex)).EndInit();
      this.tpAccountNumber.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dgvView)).EndInit();
      this.metroPanel1.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
