/*
 * Builds the tabbed application form's controls, sets their layout and limits, and wires their
 * events to the form's handlers.
 */
using Microsoft.CSharp;
using MySql.Data.MySqlClient;
using GARVEREL.BELNEZO.Savings.Interface;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using MetroFramework.Controls;
using MetroFramework.Forms;

namespace GARVEREL.BELNEZO.Savings.View
{
    public partial class frmApplication : MetroForm, IDepositorView
    {
        /// <summary>
        /// Layout is suspended while controls are configured and resumed at the end, so positioning
        /// happens once.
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
            this.tabControl = new MetroFramework.Controls.MetroTabControl();
            this.tabApplication = new MetroFramework.Controls.MetroTabPage();
            this.chkCashComponent = new MetroFramework.Controls.MetroCheckBox();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.cmbSigning = new MetroFramework.Controls.MetroComboBox();
            this.lblSigning = new MetroFramework.Controls.MetroLabel();
            this.lnkSearch = new MetroFramework.Controls.MetroLink();
            this.lblDepositor = new MetroFramework.Controls.MetroLabel();
            this.txtdepositorId = new MetroFramework.Controls.MetroTextBox();
            this.cmbType = new MetroFramework.Controls.MetroComboBox();
            this.lblType = new MetroFramework.Controls.MetroLabel();
            this.cmbAccountType = new MetroFramework.Controls.MetroComboBox();
            this.lblAccountType = new MetroFramework.Controls.MetroLabel();
            this.tabPersonalInformation = new MetroFramework.Controls.MetroTabPage();
            this.metroPanel2 = new MetroFramework.Controls.MetroPanel();
            this.txtSpouseAge = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel11 = new MetroFramework.Controls.MetroLabel();
            this.dtpSpouseBday = new System.Windows.Forms.DateTimePicker();
            this.txtSpouseLastName = new MetroFramework.Controls.MetroTextBox();
            this.txtSpouseFirstName = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.txtSpouseMiddleName = new MetroFramework.Controls.MetroTextBox();
            this.pnlSole = new MetroFramework.Controls.MetroPanel();
            this.cmbLRReference = new MetroFramework.Controls.MetroComboBox();
            this.lblLRReference = new MetroFramework.Controls.MetroLabel();
            this.txtSuffixName = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel23 = new MetroFramework.Controls.MetroLabel();
            this.txtOfficeFax = new MetroFramework.Controls.MetroTextBox();
            this.lblMemberCode = new MetroFramework.Controls.MetroLabel();
            this.txtCodenumber = new MetroFramework.Controls.MetroTextBox();
            this.txtOfficeContact = new MetroFramework.Controls.MetroTextBox();
            this.lblOfficeContact = new MetroFramework.Controls.MetroLabel();
            this.lblOfficeAdd = new MetroFramework.Controls.MetroLabel();
            this.txtOfficeProvince = new MetroFramework.Controls.MetroTextBox();
            this.txtOfficeCity = new MetroFramework.Controls.MetroTextBox();
            this.txtOfficeBarangay = new MetroFramework.Controls.MetroTextBox();
            this.txtOfficeStreet = new MetroFramework.Controls.MetroTextBox();
            this.txtOfficeNumber = new MetroFramework.Controls.MetroTextBox();
            this.lblHomeAddress = new MetroFramework.Controls.MetroLabel();
            this.txtHomeMobile = new MetroFramework.Controls.MetroTextBox();
            this.txtHomeContact = new MetroFramework.Controls.MetroTextBox();
            this.lblHomeContact = new MetroFramework.Controls.MetroLabel();
            this.txtAge = new MetroFramework.Controls.MetroTextBox();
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
            this.tabBeneficiaries = new MetroFramework.Controls.MetroTabPage();
            this.pnlforDgvBeneficiary = new MetroFramework.Controls.MetroPanel();
            this.dgvBenefiaciary = new MetroFramework.Controls.MetroGrid();
            this.lastName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.firstName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.middleName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.birthday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.relationship = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabJointCorporate = new MetroFramework.Controls.MetroTabPage();
            this.panelJoint = new MetroFramework.Controls.MetroPanel();
            this.cmbjcSigning = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.txtJSuffix = new MetroFramework.Controls.MetroTextBox();
            this.txtJOfficeHouseNumber = new MetroFramework.Controls.MetroTextBox();
            this.btnAddToDGV = new MetroFramework.Controls.MetroButton();
            this.dgvJC = new MetroFramework.Controls.MetroGrid();
            this.jsSigning = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.memberID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jsLastName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jsFirstName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jsMiddleName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jsSuffixName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jsbday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.houserNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.street = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.barangay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.city = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.province = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contact = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.officeHouseNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.officeStreet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.officebarangay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.officeCity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.officeProvince = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.officeContact = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.officeFax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.metroLabel22 = new MetroFramework.Controls.MetroLabel();
            this.lblJMemberCode = new MetroFramework.Controls.MetroLabel();
            this.txtJCodeNumber = new MetroFramework.Controls.MetroTextBox();
            this.txtJOfficeContact = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel14 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel15 = new MetroFramework.Controls.MetroLabel();
            this.txtJOfficeProvince = new MetroFramework.Controls.MetroTextBox();
            this.txtJOfficeCity = new MetroFramework.Controls.MetroTextBox();
            this.txtJOfficeBarangay = new MetroFramework.Controls.MetroTextBox();
            this.txtJOfficeStreet = new MetroFramework.Controls.MetroTextBox();
            this.txtJOfficeFax = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel17 = new MetroFramework.Controls.MetroLabel();
            this.txtJMobile = new MetroFramework.Controls.MetroTextBox();
            this.txtJContact = new MetroFramework.Controls.MetroTextBox();
            this.lblJHomeContact = new MetroFramework.Controls.MetroLabel();
            this.dtpJBday = new System.Windows.Forms.DateTimePicker();
            this.metroLabel19 = new MetroFramework.Controls.MetroLabel();
            this.txtJProvince = new MetroFramework.Controls.MetroTextBox();
            this.txtJCity = new MetroFramework.Controls.MetroTextBox();
            this.txtJBarangay = new MetroFramework.Controls.MetroTextBox();
            this.txtJStreet = new MetroFramework.Controls.MetroTextBox();
            this.txtJHouseNumber = new MetroFramework.Controls.MetroTextBox();
            this.txtJMiddleName = new MetroFramework.Controls.MetroTextBox();
            this.txtJFirstName = new MetroFramework.Controls.MetroTextBox();
            this.lblJname = new MetroFramework.Controls.MetroLabel();
            this.txtJLastName = new MetroFramework.Controls.MetroTextBox();
            this.tabDocuments = new MetroFramework.Controls.MetroTabPage();
            this.btnDownload = new MetroFramework.Controls.MetroButton();
            this.btnUpload = new MetroFramework.Controls.MetroButton();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.dgvFiles = new MetroFramework.Controls.MetroGrid();
            this.filename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.displayname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.path = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.metroTabPage1 = new MetroFramework.Controls.MetroTabPage();
            this.lblAccountStatus = new MetroFramework.Controls.MetroLabel();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.btnCloseAccount = new MetroFramework.Controls.MetroButton();
            this.label1 = new System.Windows.Forms.Label();
            this.lblSSigning = new MetroFramework.Controls.MetroLabel();
            this.btnSave = new MetroFramework.Controls.MetroButton();
            this.lblSAccountType = new MetroFramework.Controls.MetroLabel();
            this.lblStype = new MetroFramework.Controls.MetroLabel();
            this.btnClear = new MetroFramework.Controls.MetroButton();
            this.lblSAccountNumber = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.tabFSContract = new MetroFramework.Controls.MetroTabPage();
            this.tabDepositContact = new MetroFramework.Controls.MetroTabPage();
            this.pnlMain = new MetroFramework.Controls.MetroPanel();
            this.pnlBody = new MetroFramework.Controls.MetroPanel();
            this.pnlTop = new MetroFramework.Controls.MetroPanel();
            this.pnlBot = new MetroFramework.Controls.MetroPanel();
            this.lnkPrevious = new MetroFramework.Controls.MetroLink();
            this.lnkNext = new MetroFramework.Controls.MetroLink();
            this.tabControl.SuspendLayout();
            this.tabApplication.SuspendLayout();
            this.tabPersonalInformation.SuspendLayout();
            this.metroPanel2.SuspendLayout();
            this.pnlSole.SuspendLayout();
            this.tabBeneficiaries.SuspendLayout();
            this.pnlforDgvBeneficiary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBenefiaciary)).BeginInit();
            this.tabJointCorporate.SuspendLayout();
            this.panelJoint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvJC)).BeginInit();
            this.tabDocuments.SuspendLayout();
            this.metroPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFiles)).BeginInit();
            this.metroTabPage1.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlBody.SuspendLayout();
            this.pnlBot.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl.Controls.Add(this.tabApplication);
            this.tabControl.Controls.Add(this.tabPersonalInformation);
            this.tabControl.Controls.Add(this.tabBeneficiaries);
            this.tabControl.Controls.Add(this.tabJointCorporate);
            this.tabControl.Controls.Add(this.tabDocuments);
            this.tabControl.Controls.Add(this.metroTabPage1);
            this.tabControl.Controls.Add(this.tabFSContract);
            this.tabControl.Controls.Add(this.tabDepositContact);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.FontWeight = MetroFramework.MetroTabControlWeight.Regular;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Margin = new System.Windows.Forms.Padding(4);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(999, 485);
            this.tabControl.Style = MetroFramework.MetroColorStyle.Black;
            this.tabControl.TabIndex = 1;
            this.tabControl.Theme = MetroFramework.MetroThemeStyle.Light;
            this.tabControl.UseSelectable = true;
            // 
            // tabApplication
            // 
            this.tabApplication.Controls.Add(this.chkCashComponent);
            this.tabApplication.Controls.Add(this.metroLabel6);
            this.tabApplication.Controls.Add(this.cmbSigning);
            this.tabApplication.Controls.Add(this.lblSigning);
            this.tabApplication.Controls.Add(this.lnkSearch);
            this.tabApplication.Controls.Add(this.lblDepositor);
            this.tabApplication.Controls.Add(this.txtdepositorId);
            this.tabApplication.Controls.Add(this.cmbType);
            this.tabApplication.Controls.Add(this.lblType);
            this.tabApplication.Controls.Add(this.cmbAccountType);
            this.tabApplication.Controls.Add(this.lblAccountType);
            this.tabApplication.HorizontalScrollbarBarColor = true;
            this.tabApplication.HorizontalScrollbarHighlightOnWheel = false;
            this.tabApplication.HorizontalScrollbarSize = 12;
            this.tabApplication.Location = new System.Drawing.Point(4, 41);
            this.tabApplication.Margin = new System.Windows.Forms.Padding(4);
            this.tabApplication.Name = "tabApplication";
            this.tabApplication.Size = new System.Drawing.Size(991, 440);
            this.tabApplication.TabIndex = 0;
            this.tabApplication.Text = "Application";
            this.tabApplication.VerticalScrollbarBarColor = true;
            this.tabApplication.VerticalScrollbarHighlightOnWheel = false;
            this.tabApplication.VerticalScrollbarSize = 13;
            // 
            // chkCashComponent
            // 
            this.chkCashComponent.AutoSize = true;
            this.chkCashComponent.Location = new System.Drawing.Point(211, 151);
            this.chkCashComponent.Margin = new System.Windows.Forms.Padding(4);
            this.chkCashComponent.Name = "chkCashComponent";
            this.chkCashComponent.Size = new System.Drawing.Size(175, 17);
            this.chkCashComponent.TabIndex = 260;
            this.chkCashComponent.Text = "Check if for cash compent";
            this.chkCashComponent.UseSelectable = true;
            this.chkCashComponent.CheckedChanged += new System.EventHandler(this.chkCashComponent_CheckedChanged);
            // 
            // metroLabel6
            // 
            this.metroLabel6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new System.Drawing.Point(29, 148);
            this.metroLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(123, 20);
            this.metroLabel6.TabIndex = 259;
            this.metroLabel6.Text = "Cash Component :";
            this.metroLabel6.UseCustomForeColor = true;
            // 
            // cmbSigning
            // 
            this.cmbSigning.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbSigning.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cmbSigning.FormattingEnabled = true;
            this.cmbSigning.ItemHeight = 21;
            this.cmbSigning.Location = new System.Drawing.Point(211, 256);
            this.cmbSigning.Margin = new System.Windows.Forms.Padding(4);
            this.cmbSigning.Name = "cmbSigning";
            this.cmbSigning.Size = new System.Drawing.Size(264, 27);
            this.cmbSigning.TabIndex = 4;
            this.cmbSigning.UseSelectable = true;
            this.cmbSigning.Visible = false;
            // 
            // lblSigning
            // 
            this.lblSigning.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblSigning.AutoSize = true;
            this.lblSigning.Location = new System.Drawing.Point(24, 258);
            this.lblSigning.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSigning.Name = "lblSigning";
            this.lblSigning.Size = new System.Drawing.Size(129, 20);
            this.lblSigning.TabIndex = 258;
            this.lblSigning.Text = "Signing Instruction :";
            this.lblSigning.UseCustomForeColor = true;
            this.lblSigning.Visible = false;
            // 
            // lnkSearch
            // 
            this.lnkSearch.Image = global::GARVEREL.Properties.Resources.search1;
            this.lnkSearch.Location = new System.Drawing.Point(535, 69);
            this.lnkSearch.Margin = new System.Windows.Forms.Padding(4);
            this.lnkSearch.Name = "lnkSearch";
            this.lnkSearch.NoFocusImage = global::GARVEREL.Properties.Resources.search;
            this.lnkSearch.Size = new System.Drawing.Size(29, 28);
            this.lnkSearch.TabIndex = 256;
            this.lnkSearch.UseSelectable = true;
            this.lnkSearch.Click += new System.EventHandler(this.lnkSearch_Click);
            // 
            // lblDepositor
            // 
            this.lblDepositor.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblDepositor.AutoSize = true;
            this.lblDepositor.Location = new System.Drawing.Point(72, 69);
            this.lblDepositor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDepositor.Name = "lblDepositor";
            this.lblDepositor.Size = new System.Drawing.Size(90, 20);
            this.lblDepositor.TabIndex = 255;
            this.lblDepositor.Text = "Account No :";
            this.lblDepositor.UseCustomForeColor = true;
            // 
            // txtdepositorId
            // 
            this.txtdepositorId.Anchor = System.Windows.Forms.AnchorStyles.Top;
            // 
            // 
            // 
            this.txtdepositorId.CustomButton.Image = null;
            this.txtdepositorId.CustomButton.Location = new System.Drawing.Point(387, 2);
            this.txtdepositorId.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtdepositorId.CustomButton.Name = "";
            this.txtdepositorId.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtdepositorId.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtdepositorId.CustomButton.TabIndex = 1;
            this.txtdepositorId.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtdepositorId.CustomButton.UseSelectable = true;
            this.txtdepositorId.CustomButton.Visible = false;
            this.txtdepositorId.Lines = new string[0];
            this.txtdepositorId.Location = new System.Drawing.Point(211, 69);
            this.txtdepositorId.Margin = new System.Windows.Forms.Padding(4);
            this.txtdepositorId.MaxLength = 15;
            this.txtdepositorId.Name = "txtdepositorId";
            this.txtdepositorId.PasswordChar = '\0';
            this.txtdepositorId.PromptText = "Depositor ID";
            this.txtdepositorId.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtdepositorId.SelectedText = "";
            this.txtdepositorId.SelectionLength = 0;
            this.txtdepositorId.SelectionStart = 0;
            this.txtdepositorId.ShortcutsEnabled = true;
            this.txtdepositorId.Size = new System.Drawing.Size(316, 28);
            this.txtdepositorId.TabIndex = 1;
            this.txtdepositorId.Tag = "3";
            this.txtdepositorId.UseSelectable = true;
            this.txtdepositorId.WaterMark = "Depositor ID";
            this.txtdepositorId.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtdepositorId.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtdepositorId.TextChanged += new System.EventHandler(this.txtdepositorId_TextChanged);
            // 
            // cmbType
            // 
            this.cmbType.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbType.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.ItemHeight = 21;
            this.cmbType.Location = new System.Drawing.Point(211, 31);
            this.cmbType.Margin = new System.Windows.Forms.Padding(4);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(315, 27);
            this.cmbType.TabIndex = 2;
            this.cmbType.UseSelectable = true;
            this.cmbType.SelectedValueChanged += new System.EventHandler(this.cmbType_SelectedValueChanged);
            // 
            // lblType
            // 
            this.lblType.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(127, 31);
            this.lblType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(46, 20);
            this.lblType.TabIndex = 254;
            this.lblType.Text = "Type :";
            this.lblType.UseCustomForeColor = true;
            // 
            // cmbAccountType
            // 
            this.cmbAccountType.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbAccountType.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cmbAccountType.FormattingEnabled = true;
            this.cmbAccountType.ItemHeight = 21;
            this.cmbAccountType.Items.AddRange(new object[] {
            "Sole",
            "Joint",
            "Corporate"});
            this.cmbAccountType.Location = new System.Drawing.Point(211, 106);
            this.cmbAccountType.Margin = new System.Windows.Forms.Padding(4);
            this.cmbAccountType.Name = "cmbAccountType";
            this.cmbAccountType.Size = new System.Drawing.Size(315, 27);
            this.cmbAccountType.TabIndex = 3;
            this.cmbAccountType.UseSelectable = true;
            this.cmbAccountType.SelectedIndexChanged += new System.EventHandler(this.cmbAccountType_SelectedIndexChanged);
            // 
            // lblAccountType
            // 
            this.lblAccountType.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblAccountType.AutoSize = true;
            this.lblAccountType.Location = new System.Drawing.Point(59, 108);
            this.lblAccountType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAccountType.Name = "lblAccountType";
            this.lblAccountType.Size = new System.Drawing.Size(101, 20);
            this.lblAccountType.TabIndex = 253;
            this.lblAccountType.Text = "Account Type :";
            this.lblAccountType.UseCustomForeColor = true;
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
            this.tabPersonalInformation.Size = new System.Drawing.Size(991, 440);
            this.tabPersonalInformation.TabIndex = 1;
            this.tabPersonalInformation.Text = "Personal Information";
            this.tabPersonalInformation.VerticalScrollbarBarColor = true;
            this.tabPersonalInformation.VerticalScrollbarHighlightOnWheel = false;
            this.tabPersonalInformation.VerticalScrollbarSize = 13;
            // 
            // metroPanel2
            // 
            this.metroPanel2.Controls.Add(this.txtSpouseAge);
            this.metroPanel2.Controls.Add(this.metroLabel11);
            this.metroPanel2.Controls.Add(this.dtpSpouseBday);
            this.metroPanel2.Controls.Add(this.txtSpouseLastName);
            this.metroPanel2.Controls.Add(this.txtSpouseFirstName);
            this.metroPanel2.Controls.Add(this.metroLabel10);
            this.metroPanel2.Controls.Add(this.txtSpouseMiddleName);
            this.metroPanel2.HorizontalScrollbarBarColor = true;
            this.metroPanel2.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel2.HorizontalScrollbarSize = 12;
            this.metroPanel2.Location = new System.Drawing.Point(4, 304);
            this.metroPanel2.Margin = new System.Windows.Forms.Padding(4);
            this.metroPanel2.Name = "metroPanel2";
            this.metroPanel2.Size = new System.Drawing.Size(975, 90);
            this.metroPanel2.TabIndex = 259;
            this.metroPanel2.VerticalScrollbarBarColor = true;
            this.metroPanel2.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel2.VerticalScrollbarSize = 13;
            // 
            // txtSpouseAge
            // 
            this.txtSpouseAge.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            // 
            // 
            this.txtSpouseAge.CustomButton.Image = null;
            this.txtSpouseAge.CustomButton.Location = new System.Drawing.Point(233, 2);
            this.txtSpouseAge.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtSpouseAge.CustomButton.Name = "";
            this.txtSpouseAge.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtSpouseAge.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtSpouseAge.CustomButton.TabIndex = 1;
            this.txtSpouseAge.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtSpouseAge.CustomButton.UseSelectable = true;
            this.txtSpouseAge.CustomButton.Visible = false;
            this.txtSpouseAge.Lines = new string[0];
            this.txtSpouseAge.Location = new System.Drawing.Point(361, 54);
            this.txtSpouseAge.Margin = new System.Windows.Forms.Padding(4);
            this.txtSpouseAge.MaxLength = 2;
            this.txtSpouseAge.Name = "txtSpouseAge";
            this.txtSpouseAge.PasswordChar = '\0';
            this.txtSpouseAge.PromptText = "Age";
            this.txtSpouseAge.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSpouseAge.SelectedText = "";
            this.txtSpouseAge.SelectionLength = 0;
            this.txtSpouseAge.SelectionStart = 0;
            this.txtSpouseAge.ShortcutsEnabled = true;
            this.txtSpouseAge.Size = new System.Drawing.Size(201, 28);
            this.txtSpouseAge.TabIndex = 30;
            this.txtSpouseAge.UseSelectable = true;
            this.txtSpouseAge.Visible = false;
            this.txtSpouseAge.WaterMark = "Age";
            this.txtSpouseAge.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtSpouseAge.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel11
            // 
            this.metroLabel11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.metroLabel11.AutoSize = true;
            this.metroLabel11.Location = new System.Drawing.Point(12, 11);
            this.metroLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel11.Name = "metroLabel11";
            this.metroLabel11.Size = new System.Drawing.Size(103, 20);
            this.metroLabel11.TabIndex = 247;
            this.metroLabel11.Text = "Spouse Name :";
            // 
            // dtpSpouseBday
            // 
            this.dtpSpouseBday.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dtpSpouseBday.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpSpouseBday.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSpouseBday.Location = new System.Drawing.Point(152, 54);
            this.dtpSpouseBday.Margin = new System.Windows.Forms.Padding(4);
            this.dtpSpouseBday.Name = "dtpSpouseBday";
            this.dtpSpouseBday.Size = new System.Drawing.Size(200, 30);
            this.dtpSpouseBday.TabIndex = 29;
            // 
            // txtSpouseLastName
            // 
            this.txtSpouseLastName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSpouseLastName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtSpouseLastName.CustomButton.Image = null;
            this.txtSpouseLastName.CustomButton.Location = new System.Drawing.Point(233, 2);
            this.txtSpouseLastName.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtSpouseLastName.CustomButton.Name = "";
            this.txtSpouseLastName.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtSpouseLastName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtSpouseLastName.CustomButton.TabIndex = 1;
            this.txtSpouseLastName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtSpouseLastName.CustomButton.UseSelectable = true;
            this.txtSpouseLastName.CustomButton.Visible = false;
            this.txtSpouseLastName.Lines = new string[0];
            this.txtSpouseLastName.Location = new System.Drawing.Point(152, 11);
            this.txtSpouseLastName.Margin = new System.Windows.Forms.Padding(4);
            this.txtSpouseLastName.MaxLength = 60;
            this.txtSpouseLastName.Name = "txtSpouseLastName";
            this.txtSpouseLastName.PasswordChar = '\0';
            this.txtSpouseLastName.PromptText = "Last Name";
            this.txtSpouseLastName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSpouseLastName.SelectedText = "";
            this.txtSpouseLastName.SelectionLength = 0;
            this.txtSpouseLastName.SelectionStart = 0;
            this.txtSpouseLastName.ShortcutsEnabled = true;
            this.txtSpouseLastName.Size = new System.Drawing.Size(201, 28);
            this.txtSpouseLastName.TabIndex = 26;
            this.txtSpouseLastName.UseSelectable = true;
            this.txtSpouseLastName.WaterMark = "Last Name";
            this.txtSpouseLastName.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtSpouseLastName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtSpouseFirstName
            // 
            this.txtSpouseFirstName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSpouseFirstName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtSpouseFirstName.CustomButton.Image = null;
            this.txtSpouseFirstName.CustomButton.Location = new System.Drawing.Point(233, 2);
            this.txtSpouseFirstName.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtSpouseFirstName.CustomButton.Name = "";
            this.txtSpouseFirstName.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtSpouseFirstName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtSpouseFirstName.CustomButton.TabIndex = 1;
            this.txtSpouseFirstName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtSpouseFirstName.CustomButton.UseSelectable = true;
            this.txtSpouseFirstName.CustomButton.Visible = false;
            this.txtSpouseFirstName.Lines = new string[0];
            this.txtSpouseFirstName.Location = new System.Drawing.Point(361, 11);
            this.txtSpouseFirstName.Margin = new System.Windows.Forms.Padding(4);
            this.txtSpouseFirstName.MaxLength = 60;
            this.txtSpouseFirstName.Name = "txtSpouseFirstName";
            this.txtSpouseFirstName.PasswordChar = '\0';
            this.txtSpouseFirstName.PromptText = "First Name";
            this.txtSpouseFirstName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSpouseFirstName.SelectedText = "";
            this.txtSpouseFirstName.SelectionLength = 0;
            this.txtSpouseFirstName.SelectionStart = 0;
            this.txtSpouseFirstName.ShortcutsEnabled = true;
            this.txtSpouseFirstName.Size = new System.Drawing.Size(201, 28);
            this.txtSpouseFirstName.TabIndex = 27;
            this.txtSpouseFirstName.UseSelectable = true;
            this.txtSpouseFirstName.WaterMark = "First Name";
            this.txtSpouseFirstName.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtSpouseFirstName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel10
            // 
            this.metroLabel10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.metroLabel10.AutoSize = true;
            this.metroLabel10.Location = new System.Drawing.Point(11, 59);
            this.metroLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(116, 20);
            this.metroLabel10.TabIndex = 250;
            this.metroLabel10.Text = "Spouse Birthday :";
            // 
            // txtSpouseMiddleName
            // 
            this.txtSpouseMiddleName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSpouseMiddleName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtSpouseMiddleName.CustomButton.Image = null;
            this.txtSpouseMiddleName.CustomButton.Location = new System.Drawing.Point(233, 2);
            this.txtSpouseMiddleName.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtSpouseMiddleName.CustomButton.Name = "";
            this.txtSpouseMiddleName.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtSpouseMiddleName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtSpouseMiddleName.CustomButton.TabIndex = 1;
            this.txtSpouseMiddleName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtSpouseMiddleName.CustomButton.UseSelectable = true;
            this.txtSpouseMiddleName.CustomButton.Visible = false;
            this.txtSpouseMiddleName.Lines = new string[0];
            this.txtSpouseMiddleName.Location = new System.Drawing.Point(571, 11);
            this.txtSpouseMiddleName.Margin = new System.Windows.Forms.Padding(4);
            this.txtSpouseMiddleName.MaxLength = 60;
            this.txtSpouseMiddleName.Name = "txtSpouseMiddleName";
            this.txtSpouseMiddleName.PasswordChar = '\0';
            this.txtSpouseMiddleName.PromptText = "Middle name";
            this.txtSpouseMiddleName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSpouseMiddleName.SelectedText = "";
            this.txtSpouseMiddleName.SelectionLength = 0;
            this.txtSpouseMiddleName.SelectionStart = 0;
            this.txtSpouseMiddleName.ShortcutsEnabled = true;
            this.txtSpouseMiddleName.Size = new System.Drawing.Size(201, 28);
            this.txtSpouseMiddleName.TabIndex = 28;
            this.txtSpouseMiddleName.UseSelectable = true;
            this.txtSpouseMiddleName.WaterMark = "Middle name";
            this.txtSpouseMiddleName.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtSpouseMiddleName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // pnlSole
            // 
            this.pnlSole.Controls.Add(this.cmbLRReference);
            this.pnlSole.Controls.Add(this.lblLRReference);
            this.pnlSole.Controls.Add(this.txtSuffixName);
            this.pnlSole.Controls.Add(this.metroLabel23);
            this.pnlSole.Controls.Add(this.txtOfficeFax);
            this.pnlSole.Controls.Add(this.lblMemberCode);
            this.pnlSole.Controls.Add(this.txtCodenumber);
            this.pnlSole.Controls.Add(this.txtOfficeContact);
            this.pnlSole.Controls.Add(this.lblOfficeContact);
            this.pnlSole.Controls.Add(this.lblOfficeAdd);
            this.pnlSole.Controls.Add(this.txtOfficeProvince);
            this.pnlSole.Controls.Add(this.txtOfficeCity);
            this.pnlSole.Controls.Add(this.txtOfficeBarangay);
            this.pnlSole.Controls.Add(this.txtOfficeStreet);
            this.pnlSole.Controls.Add(this.txtOfficeNumber);
            this.pnlSole.Controls.Add(this.lblHomeAddress);
            this.pnlSole.Controls.Add(this.txtHomeMobile);
            this.pnlSole.Controls.Add(this.txtHomeContact);
            this.pnlSole.Controls.Add(this.lblHomeContact);
            this.pnlSole.Controls.Add(this.txtAge);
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
            this.pnlSole.Size = new System.Drawing.Size(975, 293);
            this.pnlSole.TabIndex = 258;
            this.pnlSole.VerticalScrollbarBarColor = true;
            this.pnlSole.VerticalScrollbarHighlightOnWheel = false;
            this.pnlSole.VerticalScrollbarSize = 13;
            // 
            // cmbLRReference
            // 
            this.cmbLRReference.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbLRReference.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cmbLRReference.FormattingEnabled = true;
            this.cmbLRReference.ItemHeight = 19;
            this.cmbLRReference.Location = new System.Drawing.Point(571, 15);
            this.cmbLRReference.Margin = new System.Windows.Forms.Padding(4);
            this.cmbLRReference.Name = "cmbLRReference";
            this.cmbLRReference.Size = new System.Drawing.Size(391, 25);
            this.cmbLRReference.TabIndex = 259;
            this.cmbLRReference.UseSelectable = true;
            this.cmbLRReference.Visible = false;
            // 
            // lblLRReference
            // 
            this.lblLRReference.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblLRReference.AutoSize = true;
            this.lblLRReference.Location = new System.Drawing.Point(449, 18);
            this.lblLRReference.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLRReference.Name = "lblLRReference";
            this.lblLRReference.Size = new System.Drawing.Size(92, 20);
            this.lblLRReference.TabIndex = 260;
            this.lblLRReference.Text = "LR Reference";
            this.lblLRReference.UseCustomForeColor = true;
            this.lblLRReference.Visible = false;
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
            this.txtSuffixName.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtSuffixName.CustomButton.Name = "";
            this.txtSuffixName.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtSuffixName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtSuffixName.CustomButton.TabIndex = 1;
            this.txtSuffixName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtSuffixName.CustomButton.UseSelectable = true;
            this.txtSuffixName.CustomButton.Visible = false;
            this.txtSuffixName.Lines = new string[0];
            this.txtSuffixName.Location = new System.Drawing.Point(781, 53);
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
            this.txtSuffixName.TabIndex = 9;
            this.txtSuffixName.UseSelectable = true;
            this.txtSuffixName.WaterMark = "Suffix name";
            this.txtSuffixName.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtSuffixName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtSuffixName.TextChanged += new System.EventHandler(this.txtLastName_TextChanged);
            // 
            // metroLabel23
            // 
            this.metroLabel23.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.metroLabel23.AutoSize = true;
            this.metroLabel23.Location = new System.Drawing.Point(363, 246);
            this.metroLabel23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel23.Name = "metroLabel23";
            this.metroLabel23.Size = new System.Drawing.Size(35, 20);
            this.metroLabel23.TabIndex = 250;
            this.metroLabel23.Text = "Fax :";
            // 
            // txtOfficeFax
            // 
            this.txtOfficeFax.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            //
            this.txtOfficeFax.CustomButton.Image = null;
            this.txtOfficeFax.CustomButton.Location = new System.Drawing.Point(159, 2);
            this.txtOfficeFax.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtOfficeFax.CustomButton.Name = "";
            this.txtOfficeFax.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtOfficeFax.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtOfficeFax.CustomButton.TabIndex = 1;
            this.txtOfficeFax.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtOfficeFax.CustomButton.UseSelectable = true;
            this.txtOfficeFax.CustomButton.Visible = false;
            this.txtOfficeFax.Lines = new string[0];
            this.txtOfficeFax.Location = new System.Drawing.Point(419, 246);
            this.txtOfficeFax.Margin = new System.Windows.Forms.Padding(4);
            this.txtOfficeFax.MaxLength = 25;
            this.txtOfficeFax.Name = "txtOfficeFax";
            this.txtOfficeFax.PasswordChar = '\0';
            this.txtOfficeFax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOfficeFax.SelectedText = "";
            this.txtOfficeFax.SelectionLength = 0;
            this.txtOfficeFax.SelectionStart = 0;
            this.txtOfficeFax.ShortcutsEnabled = true;
            this.txtOfficeFax.Size = new System.Drawing.Size(145, 28);
            this.txtOfficeFax.TabIndex = 25;
            this.txtOfficeFax.UseSelectable = true;
            this.txtOfficeFax.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtOfficeFax.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblMemberCode
            // 
            this.lblMemberCode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblMemberCode.AutoSize = true;
            this.lblMemberCode.Location = new System.Drawing.Point(12, 18);
            this.lblMemberCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMemberCode.Name = "lblMemberCode";
            this.lblMemberCode.Size = new System.Drawing.Size(62, 20);
            this.lblMemberCode.TabIndex = 247;
            this.lblMemberCode.Text = "Code # :";
            this.lblMemberCode.UseCustomForeColor = true;
            // 
            // txtCodenumber
            // 
            this.txtCodenumber.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            //
            this.txtCodenumber.CustomButton.Image = null;
            this.txtCodenumber.CustomButton.Location = new System.Drawing.Point(233, 2);
            this.txtCodenumber.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtCodenumber.CustomButton.Name = "";
            this.txtCodenumber.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtCodenumber.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtCodenumber.CustomButton.TabIndex = 1;
            this.txtCodenumber.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtCodenumber.CustomButton.UseSelectable = true;
            this.txtCodenumber.CustomButton.Visible = false;
            this.txtCodenumber.Lines = new string[0];
            this.txtCodenumber.Location = new System.Drawing.Point(153, 18);
            this.txtCodenumber.Margin = new System.Windows.Forms.Padding(4);
            this.txtCodenumber.MaxLength = 10;
            this.txtCodenumber.Name = "txtCodenumber";
            this.txtCodenumber.PasswordChar = '\0';
            this.txtCodenumber.PromptText = "Code number";
            this.txtCodenumber.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCodenumber.SelectedText = "";
            this.txtCodenumber.SelectionLength = 0;
            this.txtCodenumber.SelectionStart = 0;
            this.txtCodenumber.ShortcutsEnabled = true;
            this.txtCodenumber.Size = new System.Drawing.Size(201, 28);
            this.txtCodenumber.TabIndex = 5;
            this.txtCodenumber.Tag = "";
            this.txtCodenumber.UseSelectable = true;
            this.txtCodenumber.WaterMark = "Code number";
            this.txtCodenumber.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtCodenumber.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtCodenumber.Leave += new System.EventHandler(this.txtCodenumber_Leave);
            // 
            // txtOfficeContact
            // 
            this.txtOfficeContact.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            //
            this.txtOfficeContact.CustomButton.Image = null;
            this.txtOfficeContact.CustomButton.Location = new System.Drawing.Point(233, 2);
            this.txtOfficeContact.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtOfficeContact.CustomButton.Name = "";
            this.txtOfficeContact.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtOfficeContact.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtOfficeContact.CustomButton.TabIndex = 1;
            this.txtOfficeContact.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtOfficeContact.CustomButton.UseSelectable = true;
            this.txtOfficeContact.CustomButton.Visible = false;
            this.txtOfficeContact.Lines = new string[0];
            this.txtOfficeContact.Location = new System.Drawing.Point(153, 241);
            this.txtOfficeContact.Margin = new System.Windows.Forms.Padding(4);
            this.txtOfficeContact.MaxLength = 25;
            this.txtOfficeContact.Name = "txtOfficeContact";
            this.txtOfficeContact.PasswordChar = '\0';
            this.txtOfficeContact.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOfficeContact.SelectedText = "";
            this.txtOfficeContact.SelectionLength = 0;
            this.txtOfficeContact.SelectionStart = 0;
            this.txtOfficeContact.ShortcutsEnabled = true;
            this.txtOfficeContact.Size = new System.Drawing.Size(201, 28);
            this.txtOfficeContact.TabIndex = 24;
            this.txtOfficeContact.UseSelectable = true;
            this.txtOfficeContact.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtOfficeContact.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblOfficeContact
            // 
            this.lblOfficeContact.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblOfficeContact.AutoSize = true;
            this.lblOfficeContact.Location = new System.Drawing.Point(12, 246);
            this.lblOfficeContact.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOfficeContact.Name = "lblOfficeContact";
            this.lblOfficeContact.Size = new System.Drawing.Size(63, 20);
            this.lblOfficeContact.TabIndex = 244;
            this.lblOfficeContact.Text = "Contact :";
            this.lblOfficeContact.UseCustomForeColor = true;
            // 
            // lblOfficeAdd
            // 
            this.lblOfficeAdd.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblOfficeAdd.AutoSize = true;
            this.lblOfficeAdd.Location = new System.Drawing.Point(12, 208);
            this.lblOfficeAdd.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOfficeAdd.Name = "lblOfficeAdd";
            this.lblOfficeAdd.Size = new System.Drawing.Size(103, 20);
            this.lblOfficeAdd.TabIndex = 243;
            this.lblOfficeAdd.Text = "Office Address:";
            this.lblOfficeAdd.UseCustomForeColor = true;
            // 
            // txtOfficeProvince
            // 
            this.txtOfficeProvince.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtOfficeProvince.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtOfficeProvince.CustomButton.Image = null;
            this.txtOfficeProvince.CustomButton.Location = new System.Drawing.Point(207, 2);
            this.txtOfficeProvince.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtOfficeProvince.CustomButton.Name = "";
            this.txtOfficeProvince.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtOfficeProvince.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtOfficeProvince.CustomButton.TabIndex = 1;
            this.txtOfficeProvince.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtOfficeProvince.CustomButton.UseSelectable = true;
            this.txtOfficeProvince.CustomButton.Visible = false;
            this.txtOfficeProvince.Lines = new string[0];
            this.txtOfficeProvince.Location = new System.Drawing.Point(781, 206);
            this.txtOfficeProvince.Margin = new System.Windows.Forms.Padding(4);
            this.txtOfficeProvince.MaxLength = 45;
            this.txtOfficeProvince.Name = "txtOfficeProvince";
            this.txtOfficeProvince.PasswordChar = '\0';
            this.txtOfficeProvince.PromptText = "Province";
            this.txtOfficeProvince.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOfficeProvince.SelectedText = "";
            this.txtOfficeProvince.SelectionLength = 0;
            this.txtOfficeProvince.SelectionStart = 0;
            this.txtOfficeProvince.ShortcutsEnabled = true;
            this.txtOfficeProvince.Size = new System.Drawing.Size(181, 28);
            this.txtOfficeProvince.TabIndex = 23;
            this.txtOfficeProvince.UseSelectable = true;
            this.txtOfficeProvince.WaterMark = "Province";
            this.txtOfficeProvince.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtOfficeProvince.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtOfficeCity
            // 
            this.txtOfficeCity.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtOfficeCity.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtOfficeCity.CustomButton.Image = null;
            this.txtOfficeCity.CustomButton.Location = new System.Drawing.Point(233, 2);
            this.txtOfficeCity.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtOfficeCity.CustomButton.Name = "";
            this.txtOfficeCity.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtOfficeCity.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtOfficeCity.CustomButton.TabIndex = 1;
            this.txtOfficeCity.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtOfficeCity.CustomButton.UseSelectable = true;
            this.txtOfficeCity.CustomButton.Visible = false;
            this.txtOfficeCity.Lines = new string[0];
            this.txtOfficeCity.Location = new System.Drawing.Point(572, 206);
            this.txtOfficeCity.Margin = new System.Windows.Forms.Padding(4);
            this.txtOfficeCity.MaxLength = 45;
            this.txtOfficeCity.Name = "txtOfficeCity";
            this.txtOfficeCity.PasswordChar = '\0';
            this.txtOfficeCity.PromptText = "City";
            this.txtOfficeCity.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOfficeCity.SelectedText = "";
            this.txtOfficeCity.SelectionLength = 0;
            this.txtOfficeCity.SelectionStart = 0;
            this.txtOfficeCity.ShortcutsEnabled = true;
            this.txtOfficeCity.Size = new System.Drawing.Size(201, 28);
            this.txtOfficeCity.TabIndex = 22;
            this.txtOfficeCity.UseSelectable = true;
            this.txtOfficeCity.WaterMark = "City";
            this.txtOfficeCity.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtOfficeCity.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtOfficeBarangay
            // 
            this.txtOfficeBarangay.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtOfficeBarangay.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtOfficeBarangay.CustomButton.Image = null;
            this.txtOfficeBarangay.CustomButton.Location = new System.Drawing.Point(233, 2);
            this.txtOfficeBarangay.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtOfficeBarangay.CustomButton.Name = "";
            this.txtOfficeBarangay.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtOfficeBarangay.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtOfficeBarangay.CustomButton.TabIndex = 1;
            this.txtOfficeBarangay.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtOfficeBarangay.CustomButton.UseSelectable = true;
            this.txtOfficeBarangay.CustomButton.Visible = false;
            this.txtOfficeBarangay.Lines = new string[0];
            this.txtOfficeBarangay.Location = new System.Drawing.Point(363, 208);
            this.txtOfficeBarangay.Margin = new System.Windows.Forms.Padding(4);
            this.txtOfficeBarangay.MaxLength = 45;
            this.txtOfficeBarangay.Name = "txtOfficeBarangay";
            this.txtOfficeBarangay.PasswordChar = '\0';
            this.txtOfficeBarangay.PromptText = "Barangay";
            this.txtOfficeBarangay.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOfficeBarangay.SelectedText = "";
            this.txtOfficeBarangay.SelectionLength = 0;
            this.txtOfficeBarangay.SelectionStart = 0;
            this.txtOfficeBarangay.ShortcutsEnabled = true;
            this.txtOfficeBarangay.Size = new System.Drawing.Size(201, 28);
            this.txtOfficeBarangay.TabIndex = 21;
            this.txtOfficeBarangay.UseSelectable = true;
            this.txtOfficeBarangay.WaterMark = "Barangay";
            this.txtOfficeBarangay.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtOfficeBarangay.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtOfficeStreet
            // 
            this.txtOfficeStreet.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtOfficeStreet.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtOfficeStreet.CustomButton.Image = null;
            this.txtOfficeStreet.CustomButton.Location = new System.Drawing.Point(119, 2);
            this.txtOfficeStreet.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtOfficeStreet.CustomButton.Name = "";
            this.txtOfficeStreet.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtOfficeStreet.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtOfficeStreet.CustomButton.TabIndex = 1;
            this.txtOfficeStreet.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtOfficeStreet.CustomButton.UseSelectable = true;
            this.txtOfficeStreet.CustomButton.Visible = false;
            this.txtOfficeStreet.Lines = new string[0];
            this.txtOfficeStreet.Location = new System.Drawing.Point(240, 206);
            this.txtOfficeStreet.Margin = new System.Windows.Forms.Padding(4);
            this.txtOfficeStreet.MaxLength = 15;
            this.txtOfficeStreet.Name = "txtOfficeStreet";
            this.txtOfficeStreet.PasswordChar = '\0';
            this.txtOfficeStreet.PromptText = "Street";
            this.txtOfficeStreet.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOfficeStreet.SelectedText = "";
            this.txtOfficeStreet.SelectionLength = 0;
            this.txtOfficeStreet.SelectionStart = 0;
            this.txtOfficeStreet.ShortcutsEnabled = true;
            this.txtOfficeStreet.Size = new System.Drawing.Size(115, 28);
            this.txtOfficeStreet.TabIndex = 20;
            this.txtOfficeStreet.UseSelectable = true;
            this.txtOfficeStreet.WaterMark = "Street";
            this.txtOfficeStreet.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtOfficeStreet.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtOfficeNumber
            // 
            this.txtOfficeNumber.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtOfficeNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtOfficeNumber.CustomButton.Image = null;
            this.txtOfficeNumber.CustomButton.Location = new System.Drawing.Point(68, 2);
            this.txtOfficeNumber.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtOfficeNumber.CustomButton.Name = "";
            this.txtOfficeNumber.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtOfficeNumber.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtOfficeNumber.CustomButton.TabIndex = 1;
            this.txtOfficeNumber.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtOfficeNumber.CustomButton.UseSelectable = true;
            this.txtOfficeNumber.CustomButton.Visible = false;
            this.txtOfficeNumber.Lines = new string[0];
            this.txtOfficeNumber.Location = new System.Drawing.Point(153, 206);
            this.txtOfficeNumber.Margin = new System.Windows.Forms.Padding(4);
            this.txtOfficeNumber.MaxLength = 10;
            this.txtOfficeNumber.Name = "txtOfficeNumber";
            this.txtOfficeNumber.PasswordChar = '\0';
            this.txtOfficeNumber.PromptText = "House #";
            this.txtOfficeNumber.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOfficeNumber.SelectedText = "";
            this.txtOfficeNumber.SelectionLength = 0;
            this.txtOfficeNumber.SelectionStart = 0;
            this.txtOfficeNumber.ShortcutsEnabled = true;
            this.txtOfficeNumber.Size = new System.Drawing.Size(77, 28);
            this.txtOfficeNumber.TabIndex = 19;
            this.txtOfficeNumber.UseSelectable = true;
            this.txtOfficeNumber.WaterMark = "House #";
            this.txtOfficeNumber.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtOfficeNumber.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblHomeAddress
            // 
            this.lblHomeAddress.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblHomeAddress.AutoSize = true;
            this.lblHomeAddress.Location = new System.Drawing.Point(13, 142);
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
            this.txtHomeMobile.CustomButton.Image = null;
            this.txtHomeMobile.CustomButton.Location = new System.Drawing.Point(233, 2);
            this.txtHomeMobile.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtHomeMobile.CustomButton.Name = "";
            this.txtHomeMobile.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtHomeMobile.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtHomeMobile.CustomButton.TabIndex = 1;
            this.txtHomeMobile.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtHomeMobile.CustomButton.UseSelectable = true;
            this.txtHomeMobile.CustomButton.Visible = false;
            this.txtHomeMobile.Lines = new string[0];
            this.txtHomeMobile.Location = new System.Drawing.Point(363, 172);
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
            this.txtHomeMobile.TabIndex = 18;
            this.txtHomeMobile.UseSelectable = true;
            this.txtHomeMobile.WaterMark = "Mobile number";
            this.txtHomeMobile.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtHomeMobile.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtHomeContact
            // 
            this.txtHomeContact.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            //
            this.txtHomeContact.CustomButton.Image = null;
            this.txtHomeContact.CustomButton.Location = new System.Drawing.Point(233, 2);
            this.txtHomeContact.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtHomeContact.CustomButton.Name = "";
            this.txtHomeContact.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtHomeContact.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtHomeContact.CustomButton.TabIndex = 1;
            this.txtHomeContact.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtHomeContact.CustomButton.UseSelectable = true;
            this.txtHomeContact.CustomButton.Visible = false;
            this.txtHomeContact.Lines = new string[0];
            this.txtHomeContact.Location = new System.Drawing.Point(153, 172);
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
            this.txtHomeContact.TabIndex = 17;
            this.txtHomeContact.UseSelectable = true;
            this.txtHomeContact.WaterMark = "Home #";
            this.txtHomeContact.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtHomeContact.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblHomeContact
            // 
            this.lblHomeContact.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblHomeContact.AutoSize = true;
            this.lblHomeContact.Location = new System.Drawing.Point(12, 177);
            this.lblHomeContact.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHomeContact.Name = "lblHomeContact";
            this.lblHomeContact.Size = new System.Drawing.Size(63, 20);
            this.lblHomeContact.TabIndex = 226;
            this.lblHomeContact.Text = "Contact :";
            this.lblHomeContact.UseCustomForeColor = true;
            // 
            // txtAge
            // 
            this.txtAge.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            //
            this.txtAge.CustomButton.Image = null;
            this.txtAge.CustomButton.Location = new System.Drawing.Point(233, 2);
            this.txtAge.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtAge.CustomButton.Name = "";
            this.txtAge.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtAge.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtAge.CustomButton.TabIndex = 1;
            this.txtAge.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtAge.CustomButton.UseSelectable = true;
            this.txtAge.CustomButton.Visible = false;
            this.txtAge.Lines = new string[0];
            this.txtAge.Location = new System.Drawing.Point(363, 96);
            this.txtAge.Margin = new System.Windows.Forms.Padding(4);
            this.txtAge.MaxLength = 2;
            this.txtAge.Name = "txtAge";
            this.txtAge.PasswordChar = '\0';
            this.txtAge.PromptText = "Age";
            this.txtAge.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAge.SelectedText = "";
            this.txtAge.SelectionLength = 0;
            this.txtAge.SelectionStart = 0;
            this.txtAge.ShortcutsEnabled = true;
            this.txtAge.Size = new System.Drawing.Size(201, 28);
            this.txtAge.TabIndex = 11;
            this.txtAge.UseSelectable = true;
            this.txtAge.Visible = false;
            this.txtAge.WaterMark = "Age";
            this.txtAge.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtAge.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // dtpBday
            // 
            this.dtpBday.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dtpBday.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpBday.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBday.Location = new System.Drawing.Point(153, 94);
            this.dtpBday.Margin = new System.Windows.Forms.Padding(4);
            this.dtpBday.Name = "dtpBday";
            this.dtpBday.Size = new System.Drawing.Size(200, 30);
            this.dtpBday.TabIndex = 10;
            // 
            // lblBirthday
            // 
            this.lblBirthday.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblBirthday.AutoSize = true;
            this.lblBirthday.Location = new System.Drawing.Point(12, 101);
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
            this.txtProvince.CustomButton.Location = new System.Drawing.Point(207, 2);
            this.txtProvince.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtProvince.CustomButton.Name = "";
            this.txtProvince.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtProvince.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtProvince.CustomButton.TabIndex = 1;
            this.txtProvince.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtProvince.CustomButton.UseSelectable = true;
            this.txtProvince.CustomButton.Visible = false;
            this.txtProvince.Lines = new string[0];
            this.txtProvince.Location = new System.Drawing.Point(781, 137);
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
            this.txtProvince.Size = new System.Drawing.Size(181, 28);
            this.txtProvince.TabIndex = 16;
            this.txtProvince.UseSelectable = true;
            this.txtProvince.WaterMark = "Province";
            this.txtProvince.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtProvince.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtCity
            // 
            this.txtCity.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCity.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            //
            this.txtCity.CustomButton.Image = null;
            this.txtCity.CustomButton.Location = new System.Drawing.Point(233, 2);
            this.txtCity.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtCity.CustomButton.Name = "";
            this.txtCity.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtCity.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtCity.CustomButton.TabIndex = 1;
            this.txtCity.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtCity.CustomButton.UseSelectable = true;
            this.txtCity.CustomButton.Visible = false;
            this.txtCity.Lines = new string[0];
            this.txtCity.Location = new System.Drawing.Point(572, 137);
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
            this.txtCity.Size = new System.Drawing.Size(201, 28);
            this.txtCity.TabIndex = 15;
            this.txtCity.UseSelectable = true;
            this.txtCity.WaterMark = "City";
            this.txtCity.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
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
            this.txtBarangay.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtBarangay.CustomButton.Name = "";
            this.txtBarangay.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtBarangay.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtBarangay.CustomButton.TabIndex = 1;
            this.txtBarangay.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtBarangay.CustomButton.UseSelectable = true;
            this.txtBarangay.CustomButton.Visible = false;
            this.txtBarangay.Lines = new string[0];
            this.txtBarangay.Location = new System.Drawing.Point(361, 137);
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
            this.txtBarangay.TabIndex = 14;
            this.txtBarangay.UseSelectable = true;
            this.txtBarangay.WaterMark = "Barangay";
            this.txtBarangay.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtBarangay.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtStreet
            // 
            this.txtStreet.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtStreet.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            //
            this.txtStreet.CustomButton.Image = null;
            this.txtStreet.CustomButton.Location = new System.Drawing.Point(119, 2);
            this.txtStreet.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtStreet.CustomButton.Name = "";
            this.txtStreet.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtStreet.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtStreet.CustomButton.TabIndex = 1;
            this.txtStreet.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtStreet.CustomButton.UseSelectable = true;
            this.txtStreet.CustomButton.Visible = false;
            this.txtStreet.Lines = new string[0];
            this.txtStreet.Location = new System.Drawing.Point(240, 137);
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
            this.txtStreet.TabIndex = 13;
            this.txtStreet.UseSelectable = true;
            this.txtStreet.WaterMark = "Street";
            this.txtStreet.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtStreet.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtHouseNo
            // 
            this.txtHouseNo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtHouseNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            //
            this.txtHouseNo.CustomButton.Image = null;
            this.txtHouseNo.CustomButton.Location = new System.Drawing.Point(68, 2);
            this.txtHouseNo.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtHouseNo.CustomButton.Name = "";
            this.txtHouseNo.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtHouseNo.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtHouseNo.CustomButton.TabIndex = 1;
            this.txtHouseNo.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtHouseNo.CustomButton.UseSelectable = true;
            this.txtHouseNo.CustomButton.Visible = false;
            this.txtHouseNo.Lines = new string[0];
            this.txtHouseNo.Location = new System.Drawing.Point(153, 137);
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
            this.txtHouseNo.TabIndex = 12;
            this.txtHouseNo.UseSelectable = true;
            this.txtHouseNo.WaterMark = "House #";
            this.txtHouseNo.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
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
            this.txtMiddleName.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtMiddleName.CustomButton.Name = "";
            this.txtMiddleName.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtMiddleName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtMiddleName.CustomButton.TabIndex = 1;
            this.txtMiddleName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtMiddleName.CustomButton.UseSelectable = true;
            this.txtMiddleName.CustomButton.Visible = false;
            this.txtMiddleName.Lines = new string[0];
            this.txtMiddleName.Location = new System.Drawing.Point(572, 53);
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
            this.txtMiddleName.TabIndex = 8;
            this.txtMiddleName.UseSelectable = true;
            this.txtMiddleName.WaterMark = "Middle name";
            this.txtMiddleName.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtMiddleName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtMiddleName.TextChanged += new System.EventHandler(this.txtLastName_TextChanged);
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
            this.txtFirstName.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtFirstName.CustomButton.Name = "";
            this.txtFirstName.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtFirstName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtFirstName.CustomButton.TabIndex = 1;
            this.txtFirstName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtFirstName.CustomButton.UseSelectable = true;
            this.txtFirstName.CustomButton.Visible = false;
            this.txtFirstName.Lines = new string[0];
            this.txtFirstName.Location = new System.Drawing.Point(363, 53);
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
            this.txtFirstName.TabIndex = 7;
            this.txtFirstName.UseSelectable = true;
            this.txtFirstName.WaterMark = "First Name";
            this.txtFirstName.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtFirstName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtFirstName.TextChanged += new System.EventHandler(this.txtLastName_TextChanged);
            // 
            // lblName
            // 
            this.lblName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 53);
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
            this.txtLastName.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtLastName.CustomButton.Name = "";
            this.txtLastName.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtLastName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtLastName.CustomButton.TabIndex = 1;
            this.txtLastName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtLastName.CustomButton.UseSelectable = true;
            this.txtLastName.CustomButton.Visible = false;
            this.txtLastName.Lines = new string[0];
            this.txtLastName.Location = new System.Drawing.Point(153, 53);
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
            this.txtLastName.TabIndex = 6;
            this.txtLastName.Tag = "";
            this.txtLastName.UseSelectable = true;
            this.txtLastName.WaterMark = "Last Name";
            this.txtLastName.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtLastName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtLastName.TextChanged += new System.EventHandler(this.txtLastName_TextChanged);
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
            this.tabBeneficiaries.Size = new System.Drawing.Size(991, 440);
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
            this.pnlforDgvBeneficiary.Size = new System.Drawing.Size(991, 440);
            this.pnlforDgvBeneficiary.TabIndex = 33;
            this.pnlforDgvBeneficiary.VerticalScrollbarBarColor = true;
            this.pnlforDgvBeneficiary.VerticalScrollbarHighlightOnWheel = false;
            this.pnlforDgvBeneficiary.VerticalScrollbarSize = 13;
            // 
            // dgvBenefiaciary
            // 
            this.dgvBenefiaciary.AllowUserToResizeRows = false;
            this.dgvBenefiaciary.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBenefiaciary.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvBenefiaciary.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvBenefiaciary.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvBenefiaciary.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBenefiaciary.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBenefiaciary.ColumnHeadersHeight = 25;
            this.dgvBenefiaciary.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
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
            this.dgvBenefiaciary.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBenefiaciary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBenefiaciary.EnableHeadersVisualStyles = false;
            this.dgvBenefiaciary.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dgvBenefiaciary.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvBenefiaciary.Location = new System.Drawing.Point(13, 12);
            this.dgvBenefiaciary.Margin = new System.Windows.Forms.Padding(4);
            this.dgvBenefiaciary.Name = "dgvBenefiaciary";
            this.dgvBenefiaciary.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBenefiaciary.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvBenefiaciary.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvBenefiaciary.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBenefiaciary.Size = new System.Drawing.Size(965, 416);
            this.dgvBenefiaciary.Style = MetroFramework.MetroColorStyle.Silver;
            this.dgvBenefiaciary.TabIndex = 32;
            this.dgvBenefiaciary.TabStop = false;
            this.dgvBenefiaciary.Theme = MetroFramework.MetroThemeStyle.Light;
            this.dgvBenefiaciary.UseCustomBackColor = true;
            this.dgvBenefiaciary.UseCustomForeColor = true;
            this.dgvBenefiaciary.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBenefiaciary_CellEndEdit);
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
            // tabJointCorporate
            // 
            this.tabJointCorporate.Controls.Add(this.panelJoint);
            this.tabJointCorporate.HorizontalScrollbarBarColor = true;
            this.tabJointCorporate.HorizontalScrollbarHighlightOnWheel = false;
            this.tabJointCorporate.HorizontalScrollbarSize = 12;
            this.tabJointCorporate.Location = new System.Drawing.Point(4, 41);
            this.tabJointCorporate.Margin = new System.Windows.Forms.Padding(4);
            this.tabJointCorporate.Name = "tabJointCorporate";
            this.tabJointCorporate.Size = new System.Drawing.Size(991, 440);
            this.tabJointCorporate.TabIndex = 3;
            this.tabJointCorporate.Text = "Joint/Corporate";
            this.tabJointCorporate.VerticalScrollbarBarColor = true;
            this.tabJointCorporate.VerticalScrollbarHighlightOnWheel = false;
            this.tabJointCorporate.VerticalScrollbarSize = 13;
            // 
            // panelJoint
            // 
            this.panelJoint.Controls.Add(this.cmbjcSigning);
            this.panelJoint.Controls.Add(this.metroLabel1);
            this.panelJoint.Controls.Add(this.txtJSuffix);
            this.panelJoint.Controls.Add(this.txtJOfficeHouseNumber);
            this.panelJoint.Controls.Add(this.btnAddToDGV);
            this.panelJoint.Controls.Add(this.dgvJC);
            this.panelJoint.Controls.Add(this.metroLabel22);
            this.panelJoint.Controls.Add(this.lblJMemberCode);
            this.panelJoint.Controls.Add(this.txtJCodeNumber);
            this.panelJoint.Controls.Add(this.txtJOfficeContact);
            this.panelJoint.Controls.Add(this.metroLabel14);
            this.panelJoint.Controls.Add(this.metroLabel15);
            this.panelJoint.Controls.Add(this.txtJOfficeProvince);
            this.panelJoint.Controls.Add(this.txtJOfficeCity);
            this.panelJoint.Controls.Add(this.txtJOfficeBarangay);
            this.panelJoint.Controls.Add(this.txtJOfficeStreet);
            this.panelJoint.Controls.Add(this.txtJOfficeFax);
            this.panelJoint.Controls.Add(this.metroLabel17);
            this.panelJoint.Controls.Add(this.txtJMobile);
            this.panelJoint.Controls.Add(this.txtJContact);
            this.panelJoint.Controls.Add(this.lblJHomeContact);
            this.panelJoint.Controls.Add(this.dtpJBday);
            this.panelJoint.Controls.Add(this.metroLabel19);
            this.panelJoint.Controls.Add(this.txtJProvince);
            this.panelJoint.Controls.Add(this.txtJCity);
            this.panelJoint.Controls.Add(this.txtJBarangay);
            this.panelJoint.Controls.Add(this.txtJStreet);
            this.panelJoint.Controls.Add(this.txtJHouseNumber);
            this.panelJoint.Controls.Add(this.txtJMiddleName);
            this.panelJoint.Controls.Add(this.txtJFirstName);
            this.panelJoint.Controls.Add(this.lblJname);
            this.panelJoint.Controls.Add(this.txtJLastName);
            this.panelJoint.HorizontalScrollbarBarColor = true;
            this.panelJoint.HorizontalScrollbarHighlightOnWheel = false;
            this.panelJoint.HorizontalScrollbarSize = 12;
            this.panelJoint.Location = new System.Drawing.Point(0, 4);
            this.panelJoint.Margin = new System.Windows.Forms.Padding(4);
            this.panelJoint.Name = "panelJoint";
            this.panelJoint.Size = new System.Drawing.Size(983, 406);
            this.panelJoint.TabIndex = 68;
            this.panelJoint.VerticalScrollbarBarColor = true;
            this.panelJoint.VerticalScrollbarHighlightOnWheel = false;
            this.panelJoint.VerticalScrollbarSize = 13;
            // 
            // cmbjcSigning
            // 
            this.cmbjcSigning.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbjcSigning.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cmbjcSigning.FormattingEnabled = true;
            this.cmbjcSigning.ItemHeight = 19;
            this.cmbjcSigning.Location = new System.Drawing.Point(559, 5);
            this.cmbjcSigning.Margin = new System.Windows.Forms.Padding(4);
            this.cmbjcSigning.Name = "cmbjcSigning";
            this.cmbjcSigning.Size = new System.Drawing.Size(200, 25);
            this.cmbjcSigning.TabIndex = 259;
            this.cmbjcSigning.UseSelectable = true;
            // 
            // metroLabel1
            // 
            this.metroLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(372, 7);
            this.metroLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(129, 20);
            this.metroLabel1.TabIndex = 260;
            this.metroLabel1.Text = "Signing Instruction :";
            this.metroLabel1.UseCustomForeColor = true;
            // 
            // txtJSuffix
            // 
            this.txtJSuffix.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtJSuffix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtJSuffix.CustomButton.Image = null;
            this.txtJSuffix.CustomButton.Location = new System.Drawing.Point(233, 2);
            this.txtJSuffix.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtJSuffix.CustomButton.Name = "";
            this.txtJSuffix.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtJSuffix.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtJSuffix.CustomButton.TabIndex = 1;
            this.txtJSuffix.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtJSuffix.CustomButton.UseSelectable = true;
            this.txtJSuffix.CustomButton.Visible = false;
            this.txtJSuffix.Lines = new string[0];
            this.txtJSuffix.Location = new System.Drawing.Point(768, 42);
            this.txtJSuffix.Margin = new System.Windows.Forms.Padding(4);
            this.txtJSuffix.MaxLength = 3;
            this.txtJSuffix.Name = "txtJSuffix";
            this.txtJSuffix.PasswordChar = '\0';
            this.txtJSuffix.PromptText = "Suffix name";
            this.txtJSuffix.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtJSuffix.SelectedText = "";
            this.txtJSuffix.SelectionLength = 0;
            this.txtJSuffix.SelectionStart = 0;
            this.txtJSuffix.ShortcutsEnabled = true;
            this.txtJSuffix.Size = new System.Drawing.Size(201, 28);
            this.txtJSuffix.TabIndex = 250;
            this.txtJSuffix.UseSelectable = true;
            this.txtJSuffix.WaterMark = "Suffix name";
            this.txtJSuffix.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtJSuffix.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtJOfficeHouseNumber
            // 
            this.txtJOfficeHouseNumber.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtJOfficeHouseNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtJOfficeHouseNumber.CustomButton.Image = null;
            this.txtJOfficeHouseNumber.CustomButton.Location = new System.Drawing.Point(68, 2);
            this.txtJOfficeHouseNumber.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtJOfficeHouseNumber.CustomButton.Name = "";
            this.txtJOfficeHouseNumber.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtJOfficeHouseNumber.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtJOfficeHouseNumber.CustomButton.TabIndex = 1;
            this.txtJOfficeHouseNumber.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtJOfficeHouseNumber.CustomButton.UseSelectable = true;
            this.txtJOfficeHouseNumber.CustomButton.Visible = false;
            this.txtJOfficeHouseNumber.Lines = new string[0];
            this.txtJOfficeHouseNumber.Location = new System.Drawing.Point(143, 149);
            this.txtJOfficeHouseNumber.Margin = new System.Windows.Forms.Padding(4);
            this.txtJOfficeHouseNumber.MaxLength = 15;
            this.txtJOfficeHouseNumber.Name = "txtJOfficeHouseNumber";
            this.txtJOfficeHouseNumber.PasswordChar = '\0';
            this.txtJOfficeHouseNumber.PromptText = "Bldg #";
            this.txtJOfficeHouseNumber.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtJOfficeHouseNumber.SelectedText = "";
            this.txtJOfficeHouseNumber.SelectionLength = 0;
            this.txtJOfficeHouseNumber.SelectionStart = 0;
            this.txtJOfficeHouseNumber.ShortcutsEnabled = true;
            this.txtJOfficeHouseNumber.Size = new System.Drawing.Size(77, 28);
            this.txtJOfficeHouseNumber.TabIndex = 249;
            this.txtJOfficeHouseNumber.UseSelectable = true;
            this.txtJOfficeHouseNumber.WaterMark = "Bldg #";
            this.txtJOfficeHouseNumber.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtJOfficeHouseNumber.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // btnAddToDGV
            // 
            this.btnAddToDGV.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAddToDGV.Location = new System.Drawing.Point(141, 223);
            this.btnAddToDGV.Margin = new System.Windows.Forms.Padding(4);
            this.btnAddToDGV.Name = "btnAddToDGV";
            this.btnAddToDGV.Size = new System.Drawing.Size(99, 28);
            this.btnAddToDGV.TabIndex = 50;
            this.btnAddToDGV.Text = "Add";
            this.btnAddToDGV.UseSelectable = true;
            this.btnAddToDGV.Click += new System.EventHandler(this.btnAddToDGV_Click);
            // 
            // dgvJC
            // 
            this.dgvJC.AllowUserToAddRows = false;
            this.dgvJC.AllowUserToResizeRows = false;
            this.dgvJC.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dgvJC.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvJC.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvJC.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvJC.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvJC.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvJC.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvJC.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.jsSigning,
            this.memberID,
            this.jsLastName,
            this.jsFirstName,
            this.jsMiddleName,
            this.jsSuffixName,
            this.jsbday,
            this.houserNumber,
            this.street,
            this.barangay,
            this.city,
            this.province,
            this.contact,
            this.mobile,
            this.officeHouseNo,
            this.officeStreet,
            this.officebarangay,
            this.officeCity,
            this.officeProvince,
            this.officeContact,
            this.officeFax});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvJC.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvJC.EnableHeadersVisualStyles = false;
            this.dgvJC.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dgvJC.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvJC.Location = new System.Drawing.Point(4, 258);
            this.dgvJC.Margin = new System.Windows.Forms.Padding(4);
            this.dgvJC.Name = "dgvJC";
            this.dgvJC.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvJC.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvJC.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvJC.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvJC.Size = new System.Drawing.Size(975, 146);
            this.dgvJC.Style = MetroFramework.MetroColorStyle.Silver;
            this.dgvJC.TabIndex = 68;
            this.dgvJC.TabStop = false;
            this.dgvJC.Theme = MetroFramework.MetroThemeStyle.Light;
            this.dgvJC.UseCustomBackColor = true;
            this.dgvJC.UseCustomForeColor = true;
            this.dgvJC.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvJC_RowsAdded);
            // 
            // jsSigning
            // 
            this.jsSigning.HeaderText = "Signing";
            this.jsSigning.Name = "jsSigning";
            this.jsSigning.ReadOnly = true;
            // 
            // memberID
            // 
            this.memberID.HeaderText = "Code #";
            this.memberID.Name = "memberID";
            this.memberID.ReadOnly = true;
            // 
            // jsLastName
            // 
            this.jsLastName.HeaderText = "Last name";
            this.jsLastName.Name = "jsLastName";
            this.jsLastName.ReadOnly = true;
            // 
            // jsFirstName
            // 
            this.jsFirstName.HeaderText = "First Name";
            this.jsFirstName.Name = "jsFirstName";
            this.jsFirstName.ReadOnly = true;
            // 
            // jsMiddleName
            // 
            this.jsMiddleName.HeaderText = "Middle Name";
            this.jsMiddleName.Name = "jsMiddleName";
            this.jsMiddleName.ReadOnly = true;
            // 
            // jsSuffixName
            // 
            this.jsSuffixName.HeaderText = "Suffix name";
            this.jsSuffixName.Name = "jsSuffixName";
            this.jsSuffixName.ReadOnly = true;
            // 
            // jsbday
            // 
            this.jsbday.HeaderText = "Birthday";
            this.jsbday.Name = "jsbday";
            this.jsbday.ReadOnly = true;
            // 
            // houserNumber
            // 
            this.houserNumber.HeaderText = "House #";
            this.houserNumber.Name = "houserNumber";
            this.houserNumber.ReadOnly = true;
            // 
            // street
            // 
            this.street.HeaderText = "Street";
            this.street.Name = "street";
            this.street.ReadOnly = true;
            // 
            // barangay
            // 
            this.barangay.HeaderText = "Barangay";
            this.barangay.Name = "barangay";
            this.barangay.ReadOnly = true;
            // 
            // city
            // 
            this.city.HeaderText = "City";
            this.city.Name = "city";
            this.city.ReadOnly = true;
            // 
            // province
            // 
            this.province.HeaderText = "Province";
            this.province.Name = "province";
            this.province.ReadOnly = true;
            // 
            // contact
            // 
            this.contact.HeaderText = "Contact";
            this.contact.Name = "contact";
            this.contact.ReadOnly = true;
            // 
            // mobile
            // 
            this.mobile.HeaderText = "Mobile";
            this.mobile.Name = "mobile";
            this.mobile.ReadOnly = true;
            // 
            // officeHouseNo
            // 
            this.officeHouseNo.HeaderText = "Bldg No";
            this.officeHouseNo.Name = "officeHouseNo";
            // 
            // officeStreet
            // 
            this.officeStreet.HeaderText = "Office-Street";
            this.officeStreet.Name = "officeStreet";
            this.officeStreet.ReadOnly = true;
            // 
            // officebarangay
            // 
            this.officebarangay.HeaderText = "Office-Barangay";
            this.officebarangay.Name = "officebarangay";
            this.officebarangay.ReadOnly = true;
            // 
            // officeCity
            // 
            this.officeCity.HeaderText = "Office-City";
            this.officeCity.Name = "officeCity";
            this.officeCity.ReadOnly = true;
            // 
            // officeProvince
            // 
            this.officeProvince.HeaderText = "Office-Province";
            this.officeProvince.Name = "officeProvince";
            this.officeProvince.ReadOnly = true;
            // 
            // officeContact
            // 
            this.officeContact.HeaderText = "Office-Contact";
            this.officeContact.Name = "officeContact";
            this.officeContact.ReadOnly = true;
            // 
            // officeFax
            // 
            this.officeFax.HeaderText = "Office-Fax";
            this.officeFax.Name = "officeFax";
            this.officeFax.ReadOnly = true;
            // 
            // metroLabel22
            // 
            this.metroLabel22.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.metroLabel22.AutoSize = true;
            this.metroLabel22.Location = new System.Drawing.Point(352, 183);
            this.metroLabel22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel22.Name = "metroLabel22";
            this.metroLabel22.Size = new System.Drawing.Size(35, 20);
            this.metroLabel22.TabIndex = 248;
            this.metroLabel22.Text = "Fax :";
            // 
            // lblJMemberCode
            // 
            this.lblJMemberCode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblJMemberCode.AutoSize = true;
            this.lblJMemberCode.Location = new System.Drawing.Point(5, 16);
            this.lblJMemberCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblJMemberCode.Name = "lblJMemberCode";
            this.lblJMemberCode.Size = new System.Drawing.Size(62, 20);
            this.lblJMemberCode.TabIndex = 247;
            this.lblJMemberCode.Text = "Code # :";
            this.lblJMemberCode.UseCustomForeColor = true;
            // 
            // txtJCodeNumber
            // 
            this.txtJCodeNumber.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtJCodeNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            //
            this.txtJCodeNumber.CustomButton.Image = null;
            this.txtJCodeNumber.CustomButton.Location = new System.Drawing.Point(233, 2);
            this.txtJCodeNumber.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtJCodeNumber.CustomButton.Name = "";
            this.txtJCodeNumber.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtJCodeNumber.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtJCodeNumber.CustomButton.TabIndex = 1;
            this.txtJCodeNumber.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtJCodeNumber.CustomButton.UseSelectable = true;
            this.txtJCodeNumber.CustomButton.Visible = false;
            this.txtJCodeNumber.Lines = new string[0];
            this.txtJCodeNumber.Location = new System.Drawing.Point(141, 11);
            this.txtJCodeNumber.Margin = new System.Windows.Forms.Padding(4);
            this.txtJCodeNumber.MaxLength = 10;
            this.txtJCodeNumber.Name = "txtJCodeNumber";
            this.txtJCodeNumber.PasswordChar = '\0';
            this.txtJCodeNumber.PromptText = "Code number";
            this.txtJCodeNumber.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtJCodeNumber.SelectedText = "";
            this.txtJCodeNumber.SelectionLength = 0;
            this.txtJCodeNumber.SelectionStart = 0;
            this.txtJCodeNumber.ShortcutsEnabled = true;
            this.txtJCodeNumber.Size = new System.Drawing.Size(201, 28);
            this.txtJCodeNumber.TabIndex = 32;
            this.txtJCodeNumber.UseSelectable = true;
            this.txtJCodeNumber.WaterMark = "Code number";
            this.txtJCodeNumber.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtJCodeNumber.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtJOfficeContact
            // 
            this.txtJOfficeContact.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtJOfficeContact.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            //
            this.txtJOfficeContact.CustomButton.Image = null;
            this.txtJOfficeContact.CustomButton.Location = new System.Drawing.Point(233, 2);
            this.txtJOfficeContact.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtJOfficeContact.CustomButton.Name = "";
            this.txtJOfficeContact.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtJOfficeContact.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtJOfficeContact.CustomButton.TabIndex = 1;
            this.txtJOfficeContact.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtJOfficeContact.CustomButton.UseSelectable = true;
            this.txtJOfficeContact.CustomButton.Visible = false;
            this.txtJOfficeContact.Lines = new string[0];
            this.txtJOfficeContact.Location = new System.Drawing.Point(141, 183);
            this.txtJOfficeContact.Margin = new System.Windows.Forms.Padding(4);
            this.txtJOfficeContact.MaxLength = 25;
            this.txtJOfficeContact.Name = "txtJOfficeContact";
            this.txtJOfficeContact.PasswordChar = '\0';
            this.txtJOfficeContact.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtJOfficeContact.SelectedText = "";
            this.txtJOfficeContact.SelectionLength = 0;
            this.txtJOfficeContact.SelectionStart = 0;
            this.txtJOfficeContact.ShortcutsEnabled = true;
            this.txtJOfficeContact.Size = new System.Drawing.Size(201, 28);
            this.txtJOfficeContact.TabIndex = 48;
            this.txtJOfficeContact.UseSelectable = true;
            this.txtJOfficeContact.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtJOfficeContact.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel14
            // 
            this.metroLabel14.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.metroLabel14.AutoSize = true;
            this.metroLabel14.Location = new System.Drawing.Point(3, 191);
            this.metroLabel14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel14.Name = "metroLabel14";
            this.metroLabel14.Size = new System.Drawing.Size(63, 20);
            this.metroLabel14.TabIndex = 244;
            this.metroLabel14.Text = "Contact :";
            this.metroLabel14.UseCustomForeColor = true;
            // 
            // metroLabel15
            // 
            this.metroLabel15.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.metroLabel15.AutoSize = true;
            this.metroLabel15.Location = new System.Drawing.Point(3, 153);
            this.metroLabel15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel15.Name = "metroLabel15";
            this.metroLabel15.Size = new System.Drawing.Size(103, 20);
            this.metroLabel15.TabIndex = 243;
            this.metroLabel15.Text = "Office Address:";
            this.metroLabel15.UseCustomForeColor = true;
            // 
            // txtJOfficeProvince
            // 
            this.txtJOfficeProvince.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtJOfficeProvince.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtJOfficeProvince.CustomButton.Image = null;
            this.txtJOfficeProvince.CustomButton.Location = new System.Drawing.Point(207, 2);
            this.txtJOfficeProvince.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtJOfficeProvince.CustomButton.Name = "";
            this.txtJOfficeProvince.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtJOfficeProvince.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtJOfficeProvince.CustomButton.TabIndex = 1;
            this.txtJOfficeProvince.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtJOfficeProvince.CustomButton.UseSelectable = true;
            this.txtJOfficeProvince.CustomButton.Visible = false;
            this.txtJOfficeProvince.Lines = new string[0];
            this.txtJOfficeProvince.Location = new System.Drawing.Point(769, 148);
            this.txtJOfficeProvince.Margin = new System.Windows.Forms.Padding(4);
            this.txtJOfficeProvince.MaxLength = 45;
            this.txtJOfficeProvince.Name = "txtJOfficeProvince";
            this.txtJOfficeProvince.PasswordChar = '\0';
            this.txtJOfficeProvince.PromptText = "Province";
            this.txtJOfficeProvince.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtJOfficeProvince.SelectedText = "";
            this.txtJOfficeProvince.SelectionLength = 0;
            this.txtJOfficeProvince.SelectionStart = 0;
            this.txtJOfficeProvince.ShortcutsEnabled = true;
            this.txtJOfficeProvince.Size = new System.Drawing.Size(181, 28);
            this.txtJOfficeProvince.TabIndex = 47;
            this.txtJOfficeProvince.UseSelectable = true;
            this.txtJOfficeProvince.WaterMark = "Province";
            this.txtJOfficeProvince.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtJOfficeProvince.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtJOfficeCity
            // 
            this.txtJOfficeCity.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtJOfficeCity.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtJOfficeCity.CustomButton.Image = null;
            this.txtJOfficeCity.CustomButton.Location = new System.Drawing.Point(233, 2);
            this.txtJOfficeCity.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtJOfficeCity.CustomButton.Name = "";
            this.txtJOfficeCity.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtJOfficeCity.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtJOfficeCity.CustomButton.TabIndex = 1;
            this.txtJOfficeCity.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtJOfficeCity.CustomButton.UseSelectable = true;
            this.txtJOfficeCity.CustomButton.Visible = false;
            this.txtJOfficeCity.Lines = new string[0];
            this.txtJOfficeCity.Location = new System.Drawing.Point(560, 148);
            this.txtJOfficeCity.Margin = new System.Windows.Forms.Padding(4);
            this.txtJOfficeCity.MaxLength = 45;
            this.txtJOfficeCity.Name = "txtJOfficeCity";
            this.txtJOfficeCity.PasswordChar = '\0';
            this.txtJOfficeCity.PromptText = "City";
            this.txtJOfficeCity.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtJOfficeCity.SelectedText = "";
            this.txtJOfficeCity.SelectionLength = 0;
            this.txtJOfficeCity.SelectionStart = 0;
            this.txtJOfficeCity.ShortcutsEnabled = true;
            this.txtJOfficeCity.Size = new System.Drawing.Size(201, 28);
            this.txtJOfficeCity.TabIndex = 46;
            this.txtJOfficeCity.UseSelectable = true;
            this.txtJOfficeCity.WaterMark = "City";
            this.txtJOfficeCity.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtJOfficeCity.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtJOfficeBarangay
            // 
            this.txtJOfficeBarangay.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtJOfficeBarangay.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtJOfficeBarangay.CustomButton.Image = null;
            this.txtJOfficeBarangay.CustomButton.Location = new System.Drawing.Point(233, 2);
            this.txtJOfficeBarangay.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtJOfficeBarangay.CustomButton.Name = "";
            this.txtJOfficeBarangay.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtJOfficeBarangay.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtJOfficeBarangay.CustomButton.TabIndex = 1;
            this.txtJOfficeBarangay.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtJOfficeBarangay.CustomButton.UseSelectable = true;
            this.txtJOfficeBarangay.CustomButton.Visible = false;
            this.txtJOfficeBarangay.Lines = new string[0];
            this.txtJOfficeBarangay.Location = new System.Drawing.Point(349, 148);
            this.txtJOfficeBarangay.Margin = new System.Windows.Forms.Padding(4);
            this.txtJOfficeBarangay.MaxLength = 45;
            this.txtJOfficeBarangay.Name = "txtJOfficeBarangay";
            this.txtJOfficeBarangay.PasswordChar = '\0';
            this.txtJOfficeBarangay.PromptText = "Barangay";
            this.txtJOfficeBarangay.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtJOfficeBarangay.SelectedText = "";
            this.txtJOfficeBarangay.SelectionLength = 0;
            this.txtJOfficeBarangay.SelectionStart = 0;
            this.txtJOfficeBarangay.ShortcutsEnabled = true;
            this.txtJOfficeBarangay.Size = new System.Drawing.Size(201, 28);
            this.txtJOfficeBarangay.TabIndex = 45;
            this.txtJOfficeBarangay.UseSelectable = true;
            this.txtJOfficeBarangay.WaterMark = "Barangay";
            this.txtJOfficeBarangay.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtJOfficeBarangay.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtJOfficeStreet
            // 
            this.txtJOfficeStreet.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtJOfficeStreet.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtJOfficeStreet.CustomButton.Image = null;
            this.txtJOfficeStreet.CustomButton.Location = new System.Drawing.Point(119, 2);
            this.txtJOfficeStreet.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtJOfficeStreet.CustomButton.Name = "";
            this.txtJOfficeStreet.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtJOfficeStreet.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtJOfficeStreet.CustomButton.TabIndex = 1;
            this.txtJOfficeStreet.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtJOfficeStreet.CustomButton.UseSelectable = true;
            this.txtJOfficeStreet.CustomButton.Visible = false;
            this.txtJOfficeStreet.Lines = new string[0];
            this.txtJOfficeStreet.Location = new System.Drawing.Point(228, 149);
            this.txtJOfficeStreet.Margin = new System.Windows.Forms.Padding(4);
            this.txtJOfficeStreet.MaxLength = 15;
            this.txtJOfficeStreet.Name = "txtJOfficeStreet";
            this.txtJOfficeStreet.PasswordChar = '\0';
            this.txtJOfficeStreet.PromptText = "Street";
            this.txtJOfficeStreet.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtJOfficeStreet.SelectedText = "";
            this.txtJOfficeStreet.SelectionLength = 0;
            this.txtJOfficeStreet.SelectionStart = 0;
            this.txtJOfficeStreet.ShortcutsEnabled = true;
            this.txtJOfficeStreet.Size = new System.Drawing.Size(115, 28);
            this.txtJOfficeStreet.TabIndex = 44;
            this.txtJOfficeStreet.UseSelectable = true;
            this.txtJOfficeStreet.WaterMark = "Street";
            this.txtJOfficeStreet.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtJOfficeStreet.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtJOfficeFax
            // 
            this.txtJOfficeFax.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtJOfficeFax.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            //
            this.txtJOfficeFax.CustomButton.Image = null;
            this.txtJOfficeFax.CustomButton.Location = new System.Drawing.Point(233, 2);
            this.txtJOfficeFax.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtJOfficeFax.CustomButton.Name = "";
            this.txtJOfficeFax.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtJOfficeFax.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtJOfficeFax.CustomButton.TabIndex = 1;
            this.txtJOfficeFax.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtJOfficeFax.CustomButton.UseSelectable = true;
            this.txtJOfficeFax.CustomButton.Visible = false;
            this.txtJOfficeFax.Lines = new string[0];
            this.txtJOfficeFax.Location = new System.Drawing.Point(408, 183);
            this.txtJOfficeFax.Margin = new System.Windows.Forms.Padding(4);
            this.txtJOfficeFax.MaxLength = 25;
            this.txtJOfficeFax.Name = "txtJOfficeFax";
            this.txtJOfficeFax.PasswordChar = '\0';
            this.txtJOfficeFax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtJOfficeFax.SelectedText = "";
            this.txtJOfficeFax.SelectionLength = 0;
            this.txtJOfficeFax.SelectionStart = 0;
            this.txtJOfficeFax.ShortcutsEnabled = true;
            this.txtJOfficeFax.Size = new System.Drawing.Size(201, 28);
            this.txtJOfficeFax.TabIndex = 49;
            this.txtJOfficeFax.UseSelectable = true;
            this.txtJOfficeFax.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtJOfficeFax.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel17
            // 
            this.metroLabel17.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.metroLabel17.AutoSize = true;
            this.metroLabel17.Location = new System.Drawing.Point(4, 86);
            this.metroLabel17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel17.Name = "metroLabel17";
            this.metroLabel17.Size = new System.Drawing.Size(104, 20);
            this.metroLabel17.TabIndex = 234;
            this.metroLabel17.Text = "Home Address:";
            this.metroLabel17.UseCustomForeColor = true;
            // 
            // txtJMobile
            // 
            this.txtJMobile.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtJMobile.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtJMobile.CustomButton.Image = null;
            this.txtJMobile.CustomButton.Location = new System.Drawing.Point(233, 2);
            this.txtJMobile.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtJMobile.CustomButton.Name = "";
            this.txtJMobile.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtJMobile.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtJMobile.CustomButton.TabIndex = 1;
            this.txtJMobile.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtJMobile.CustomButton.UseSelectable = true;
            this.txtJMobile.CustomButton.Visible = false;
            this.txtJMobile.Lines = new string[0];
            this.txtJMobile.Location = new System.Drawing.Point(349, 113);
            this.txtJMobile.Margin = new System.Windows.Forms.Padding(4);
            this.txtJMobile.MaxLength = 25;
            this.txtJMobile.Name = "txtJMobile";
            this.txtJMobile.PasswordChar = '\0';
            this.txtJMobile.PromptText = "Mobile number";
            this.txtJMobile.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtJMobile.SelectedText = "";
            this.txtJMobile.SelectionLength = 0;
            this.txtJMobile.SelectionStart = 0;
            this.txtJMobile.ShortcutsEnabled = true;
            this.txtJMobile.Size = new System.Drawing.Size(201, 28);
            this.txtJMobile.TabIndex = 43;
            this.txtJMobile.UseSelectable = true;
            this.txtJMobile.WaterMark = "Mobile number";
            this.txtJMobile.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtJMobile.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtJContact
            // 
            this.txtJContact.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtJContact.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            //
            this.txtJContact.CustomButton.Image = null;
            this.txtJContact.CustomButton.Location = new System.Drawing.Point(233, 2);
            this.txtJContact.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtJContact.CustomButton.Name = "";
            this.txtJContact.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtJContact.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtJContact.CustomButton.TabIndex = 1;
            this.txtJContact.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtJContact.CustomButton.UseSelectable = true;
            this.txtJContact.CustomButton.Visible = false;
            this.txtJContact.Lines = new string[0];
            this.txtJContact.Location = new System.Drawing.Point(141, 113);
            this.txtJContact.Margin = new System.Windows.Forms.Padding(4);
            this.txtJContact.MaxLength = 25;
            this.txtJContact.Name = "txtJContact";
            this.txtJContact.PasswordChar = '\0';
            this.txtJContact.PromptText = "Home #";
            this.txtJContact.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtJContact.SelectedText = "";
            this.txtJContact.SelectionLength = 0;
            this.txtJContact.SelectionStart = 0;
            this.txtJContact.ShortcutsEnabled = true;
            this.txtJContact.Size = new System.Drawing.Size(201, 28);
            this.txtJContact.TabIndex = 42;
            this.txtJContact.UseSelectable = true;
            this.txtJContact.WaterMark = "Home #";
            this.txtJContact.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtJContact.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblJHomeContact
            // 
            this.lblJHomeContact.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblJHomeContact.AutoSize = true;
            this.lblJHomeContact.Location = new System.Drawing.Point(4, 118);
            this.lblJHomeContact.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblJHomeContact.Name = "lblJHomeContact";
            this.lblJHomeContact.Size = new System.Drawing.Size(63, 20);
            this.lblJHomeContact.TabIndex = 226;
            this.lblJHomeContact.Text = "Contact :";
            this.lblJHomeContact.UseCustomForeColor = true;
            // 
            // dtpJBday
            // 
            this.dtpJBday.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dtpJBday.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpJBday.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpJBday.Location = new System.Drawing.Point(769, 110);
            this.dtpJBday.Margin = new System.Windows.Forms.Padding(4);
            this.dtpJBday.Name = "dtpJBday";
            this.dtpJBday.Size = new System.Drawing.Size(144, 30);
            this.dtpJBday.TabIndex = 36;
            // 
            // metroLabel19
            // 
            this.metroLabel19.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.metroLabel19.AutoSize = true;
            this.metroLabel19.Location = new System.Drawing.Point(675, 117);
            this.metroLabel19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel19.Name = "metroLabel19";
            this.metroLabel19.Size = new System.Drawing.Size(67, 20);
            this.metroLabel19.TabIndex = 223;
            this.metroLabel19.Text = "Birthday :";
            // 
            // txtJProvince
            // 
            this.txtJProvince.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtJProvince.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtJProvince.CustomButton.Image = null;
            this.txtJProvince.CustomButton.Location = new System.Drawing.Point(207, 2);
            this.txtJProvince.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtJProvince.CustomButton.Name = "";
            this.txtJProvince.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtJProvince.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtJProvince.CustomButton.TabIndex = 1;
            this.txtJProvince.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtJProvince.CustomButton.UseSelectable = true;
            this.txtJProvince.CustomButton.Visible = false;
            this.txtJProvince.Lines = new string[0];
            this.txtJProvince.Location = new System.Drawing.Point(769, 78);
            this.txtJProvince.Margin = new System.Windows.Forms.Padding(4);
            this.txtJProvince.MaxLength = 45;
            this.txtJProvince.Name = "txtJProvince";
            this.txtJProvince.PasswordChar = '\0';
            this.txtJProvince.PromptText = "Province";
            this.txtJProvince.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtJProvince.SelectedText = "";
            this.txtJProvince.SelectionLength = 0;
            this.txtJProvince.SelectionStart = 0;
            this.txtJProvince.ShortcutsEnabled = true;
            this.txtJProvince.Size = new System.Drawing.Size(181, 28);
            this.txtJProvince.TabIndex = 41;
            this.txtJProvince.UseSelectable = true;
            this.txtJProvince.WaterMark = "Province";
            this.txtJProvince.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtJProvince.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtJCity
            // 
            this.txtJCity.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtJCity.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtJCity.CustomButton.Image = null;
            this.txtJCity.CustomButton.Location = new System.Drawing.Point(233, 2);
            this.txtJCity.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtJCity.CustomButton.Name = "";
            this.txtJCity.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtJCity.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtJCity.CustomButton.TabIndex = 1;
            this.txtJCity.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtJCity.CustomButton.UseSelectable = true;
            this.txtJCity.CustomButton.Visible = false;
            this.txtJCity.Lines = new string[0];
            this.txtJCity.Location = new System.Drawing.Point(560, 78);
            this.txtJCity.Margin = new System.Windows.Forms.Padding(4);
            this.txtJCity.MaxLength = 45;
            this.txtJCity.Name = "txtJCity";
            this.txtJCity.PasswordChar = '\0';
            this.txtJCity.PromptText = "City";
            this.txtJCity.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtJCity.SelectedText = "";
            this.txtJCity.SelectionLength = 0;
            this.txtJCity.SelectionStart = 0;
            this.txtJCity.ShortcutsEnabled = true;
            this.txtJCity.Size = new System.Drawing.Size(201, 28);
            this.txtJCity.TabIndex = 40;
            this.txtJCity.UseSelectable = true;
            this.txtJCity.WaterMark = "City";
            this.txtJCity.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtJCity.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtJBarangay
            // 
            this.txtJBarangay.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtJBarangay.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtJBarangay.CustomButton.Image = null;
            this.txtJBarangay.CustomButton.Location = new System.Drawing.Point(233, 2);
            this.txtJBarangay.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtJBarangay.CustomButton.Name = "";
            this.txtJBarangay.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtJBarangay.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtJBarangay.CustomButton.TabIndex = 1;
            this.txtJBarangay.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtJBarangay.CustomButton.UseSelectable = true;
            this.txtJBarangay.CustomButton.Visible = false;
            this.txtJBarangay.Lines = new string[0];
            this.txtJBarangay.Location = new System.Drawing.Point(349, 78);
            this.txtJBarangay.Margin = new System.Windows.Forms.Padding(4);
            this.txtJBarangay.MaxLength = 45;
            this.txtJBarangay.Name = "txtJBarangay";
            this.txtJBarangay.PasswordChar = '\0';
            this.txtJBarangay.PromptText = "Barangay";
            this.txtJBarangay.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtJBarangay.SelectedText = "";
            this.txtJBarangay.SelectionLength = 0;
            this.txtJBarangay.SelectionStart = 0;
            this.txtJBarangay.ShortcutsEnabled = true;
            this.txtJBarangay.Size = new System.Drawing.Size(201, 28);
            this.txtJBarangay.TabIndex = 39;
            this.txtJBarangay.UseSelectable = true;
            this.txtJBarangay.WaterMark = "Barangay";
            this.txtJBarangay.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtJBarangay.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtJStreet
            // 
            this.txtJStreet.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtJStreet.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtJStreet.CustomButton.Image = null;
            this.txtJStreet.CustomButton.Location = new System.Drawing.Point(119, 2);
            this.txtJStreet.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtJStreet.CustomButton.Name = "";
            this.txtJStreet.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtJStreet.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtJStreet.CustomButton.TabIndex = 1;
            this.txtJStreet.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtJStreet.CustomButton.UseSelectable = true;
            this.txtJStreet.CustomButton.Visible = false;
            this.txtJStreet.Lines = new string[0];
            this.txtJStreet.Location = new System.Drawing.Point(228, 78);
            this.txtJStreet.Margin = new System.Windows.Forms.Padding(4);
            this.txtJStreet.MaxLength = 15;
            this.txtJStreet.Name = "txtJStreet";
            this.txtJStreet.PasswordChar = '\0';
            this.txtJStreet.PromptText = "Street";
            this.txtJStreet.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtJStreet.SelectedText = "";
            this.txtJStreet.SelectionLength = 0;
            this.txtJStreet.SelectionStart = 0;
            this.txtJStreet.ShortcutsEnabled = true;
            this.txtJStreet.Size = new System.Drawing.Size(115, 28);
            this.txtJStreet.TabIndex = 38;
            this.txtJStreet.UseSelectable = true;
            this.txtJStreet.WaterMark = "Street";
            this.txtJStreet.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtJStreet.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtJHouseNumber
            // 
            this.txtJHouseNumber.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtJHouseNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtJHouseNumber.CustomButton.Image = null;
            this.txtJHouseNumber.CustomButton.Location = new System.Drawing.Point(68, 2);
            this.txtJHouseNumber.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtJHouseNumber.CustomButton.Name = "";
            this.txtJHouseNumber.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtJHouseNumber.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtJHouseNumber.CustomButton.TabIndex = 1;
            this.txtJHouseNumber.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtJHouseNumber.CustomButton.UseSelectable = true;
            this.txtJHouseNumber.CustomButton.Visible = false;
            this.txtJHouseNumber.Lines = new string[0];
            this.txtJHouseNumber.Location = new System.Drawing.Point(141, 78);
            this.txtJHouseNumber.Margin = new System.Windows.Forms.Padding(4);
            this.txtJHouseNumber.MaxLength = 15;
            this.txtJHouseNumber.Name = "txtJHouseNumber";
            this.txtJHouseNumber.PasswordChar = '\0';
            this.txtJHouseNumber.PromptText = "House #";
            this.txtJHouseNumber.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtJHouseNumber.SelectedText = "";
            this.txtJHouseNumber.SelectionLength = 0;
            this.txtJHouseNumber.SelectionStart = 0;
            this.txtJHouseNumber.ShortcutsEnabled = true;
            this.txtJHouseNumber.Size = new System.Drawing.Size(77, 28);
            this.txtJHouseNumber.TabIndex = 37;
            this.txtJHouseNumber.UseSelectable = true;
            this.txtJHouseNumber.WaterMark = "House #";
            this.txtJHouseNumber.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtJHouseNumber.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtJMiddleName
            // 
            this.txtJMiddleName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtJMiddleName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtJMiddleName.CustomButton.Image = null;
            this.txtJMiddleName.CustomButton.Location = new System.Drawing.Point(233, 2);
            this.txtJMiddleName.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtJMiddleName.CustomButton.Name = "";
            this.txtJMiddleName.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtJMiddleName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtJMiddleName.CustomButton.TabIndex = 1;
            this.txtJMiddleName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtJMiddleName.CustomButton.UseSelectable = true;
            this.txtJMiddleName.CustomButton.Visible = false;
            this.txtJMiddleName.Lines = new string[0];
            this.txtJMiddleName.Location = new System.Drawing.Point(559, 43);
            this.txtJMiddleName.Margin = new System.Windows.Forms.Padding(4);
            this.txtJMiddleName.MaxLength = 60;
            this.txtJMiddleName.Name = "txtJMiddleName";
            this.txtJMiddleName.PasswordChar = '\0';
            this.txtJMiddleName.PromptText = "Middle name";
            this.txtJMiddleName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtJMiddleName.SelectedText = "";
            this.txtJMiddleName.SelectionLength = 0;
            this.txtJMiddleName.SelectionStart = 0;
            this.txtJMiddleName.ShortcutsEnabled = true;
            this.txtJMiddleName.Size = new System.Drawing.Size(201, 28);
            this.txtJMiddleName.TabIndex = 35;
            this.txtJMiddleName.UseSelectable = true;
            this.txtJMiddleName.WaterMark = "Middle name";
            this.txtJMiddleName.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtJMiddleName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtJFirstName
            // 
            this.txtJFirstName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtJFirstName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtJFirstName.CustomButton.Image = null;
            this.txtJFirstName.CustomButton.Location = new System.Drawing.Point(233, 2);
            this.txtJFirstName.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtJFirstName.CustomButton.Name = "";
            this.txtJFirstName.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtJFirstName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtJFirstName.CustomButton.TabIndex = 1;
            this.txtJFirstName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtJFirstName.CustomButton.UseSelectable = true;
            this.txtJFirstName.CustomButton.Visible = false;
            this.txtJFirstName.Lines = new string[0];
            this.txtJFirstName.Location = new System.Drawing.Point(349, 43);
            this.txtJFirstName.Margin = new System.Windows.Forms.Padding(4);
            this.txtJFirstName.MaxLength = 60;
            this.txtJFirstName.Name = "txtJFirstName";
            this.txtJFirstName.PasswordChar = '\0';
            this.txtJFirstName.PromptText = "First Name";
            this.txtJFirstName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtJFirstName.SelectedText = "";
            this.txtJFirstName.SelectionLength = 0;
            this.txtJFirstName.SelectionStart = 0;
            this.txtJFirstName.ShortcutsEnabled = true;
            this.txtJFirstName.Size = new System.Drawing.Size(201, 28);
            this.txtJFirstName.TabIndex = 34;
            this.txtJFirstName.UseSelectable = true;
            this.txtJFirstName.WaterMark = "First Name";
            this.txtJFirstName.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtJFirstName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblJname
            // 
            this.lblJname.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblJname.AutoSize = true;
            this.lblJname.Location = new System.Drawing.Point(4, 47);
            this.lblJname.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblJname.Name = "lblJname";
            this.lblJname.Size = new System.Drawing.Size(54, 20);
            this.lblJname.TabIndex = 34;
            this.lblJname.Text = "Name :";
            this.lblJname.UseCustomForeColor = true;
            // 
            // txtJLastName
            // 
            this.txtJLastName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtJLastName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtJLastName.CustomButton.Image = null;
            this.txtJLastName.CustomButton.Location = new System.Drawing.Point(233, 2);
            this.txtJLastName.CustomButton.Margin = new System.Windows.Forms.Padding(5);
            this.txtJLastName.CustomButton.Name = "";
            this.txtJLastName.CustomButton.Size = new System.Drawing.Size(31, 28);
            this.txtJLastName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtJLastName.CustomButton.TabIndex = 1;
            this.txtJLastName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtJLastName.CustomButton.UseSelectable = true;
            this.txtJLastName.CustomButton.Visible = false;
            this.txtJLastName.Lines = new string[0];
            this.txtJLastName.Location = new System.Drawing.Point(141, 43);
            this.txtJLastName.Margin = new System.Windows.Forms.Padding(4);
            this.txtJLastName.MaxLength = 60;
            this.txtJLastName.Name = "txtJLastName";
            this.txtJLastName.PasswordChar = '\0';
            this.txtJLastName.PromptText = "Last Name";
            this.txtJLastName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtJLastName.SelectedText = "";
            this.txtJLastName.SelectionLength = 0;
            this.txtJLastName.SelectionStart = 0;
            this.txtJLastName.ShortcutsEnabled = true;
            this.txtJLastName.Size = new System.Drawing.Size(201, 28);
            this.txtJLastName.TabIndex = 33;
            this.txtJLastName.UseSelectable = true;
            this.txtJLastName.WaterMark = "Last Name";
            this.txtJLastName.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtJLastName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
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
            this.tabDocuments.Size = new System.Drawing.Size(991, 440);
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
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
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
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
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
            this.metroPanel1.Size = new System.Drawing.Size(786, 359);
            this.metroPanel1.TabIndex = 34;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 13;
            // 
            // dgvFiles
            // 
            this.dgvFiles.AllowUserToResizeRows = false;
            this.dgvFiles.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvFiles.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvFiles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvFiles.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvFiles.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFiles.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvFiles.ColumnHeadersHeight = 25;
            this.dgvFiles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.filename,
            this.displayname,
            this.path});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFiles.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFiles.EnableHeadersVisualStyles = false;
            this.dgvFiles.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dgvFiles.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvFiles.Location = new System.Drawing.Point(0, 0);
            this.dgvFiles.Margin = new System.Windows.Forms.Padding(4);
            this.dgvFiles.MultiSelect = false;
            this.dgvFiles.Name = "dgvFiles";
            this.dgvFiles.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFiles.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvFiles.RowHeadersVisible = false;
            this.dgvFiles.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvFiles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFiles.Size = new System.Drawing.Size(784, 357);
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
            // metroTabPage1
            // 
            this.metroTabPage1.Controls.Add(this.lblAccountStatus);
            this.metroTabPage1.Controls.Add(this.metroLabel8);
            this.metroTabPage1.Controls.Add(this.btnCloseAccount);
            this.metroTabPage1.Controls.Add(this.label1);
            this.metroTabPage1.Controls.Add(this.lblSSigning);
            this.metroTabPage1.Controls.Add(this.btnSave);
            this.metroTabPage1.Controls.Add(this.lblSAccountType);
            this.metroTabPage1.Controls.Add(this.lblStype);
            this.metroTabPage1.Controls.Add(this.btnClear);
            this.metroTabPage1.Controls.Add(this.lblSAccountNumber);
            this.metroTabPage1.Controls.Add(this.metroLabel3);
            this.metroTabPage1.Controls.Add(this.metroLabel4);
            this.metroTabPage1.Controls.Add(this.metroLabel5);
            this.metroTabPage1.Controls.Add(this.metroLabel2);
            this.metroTabPage1.HorizontalScrollbarBarColor = true;
            this.metroTabPage1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabPage1.HorizontalScrollbarSize = 12;
            this.metroTabPage1.Location = new System.Drawing.Point(4, 41);
            this.metroTabPage1.Margin = new System.Windows.Forms.Padding(4);
            this.metroTabPage1.Name = "metroTabPage1";
            this.metroTabPage1.Size = new System.Drawing.Size(991, 440);
            this.metroTabPage1.TabIndex = 6;
            this.metroTabPage1.Text = "Submit";
            this.metroTabPage1.VerticalScrollbarBarColor = true;
            this.metroTabPage1.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabPage1.VerticalScrollbarSize = 13;
            // 
            // lblAccountStatus
            // 
            this.lblAccountStatus.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblAccountStatus.Location = new System.Drawing.Point(177, 258);
            this.lblAccountStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAccountStatus.Name = "lblAccountStatus";
            this.lblAccountStatus.Size = new System.Drawing.Size(449, 23);
            this.lblAccountStatus.TabIndex = 266;
            this.lblAccountStatus.UseCustomForeColor = true;
            // 
            // metroLabel8
            // 
            this.metroLabel8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel8.AutoSize = true;
            this.metroLabel8.Location = new System.Drawing.Point(71, 256);
            this.metroLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(52, 20);
            this.metroLabel8.TabIndex = 265;
            this.metroLabel8.Text = "Status :";
            this.metroLabel8.UseCustomForeColor = true;
            // 
            // btnCloseAccount
            // 
            this.btnCloseAccount.Location = new System.Drawing.Point(629, 327);
            this.btnCloseAccount.Margin = new System.Windows.Forms.Padding(4);
            this.btnCloseAccount.Name = "btnCloseAccount";
            this.btnCloseAccount.Size = new System.Drawing.Size(136, 43);
            this.btnCloseAccount.TabIndex = 264;
            this.btnCloseAccount.Text = "Close Account";
            this.btnCloseAccount.UseSelectable = true;
            this.btnCloseAccount.Click += new System.EventHandler(this.btnCloseAccount_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Location = new System.Drawing.Point(12, 295);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(971, 1);
            this.label1.TabIndex = 263;
            // 
            // lblSSigning
            // 
            this.lblSSigning.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblSSigning.Location = new System.Drawing.Point(179, 161);
            this.lblSSigning.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSSigning.Name = "lblSSigning";
            this.lblSSigning.Size = new System.Drawing.Size(781, 89);
            this.lblSSigning.TabIndex = 262;
            this.lblSSigning.Text = " ";
            this.lblSSigning.UseCustomForeColor = true;
            this.lblSSigning.WrapToLine = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(244, 327);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(136, 43);
            this.btnSave.TabIndex = 37;
            this.btnSave.Text = "Register";
            this.btnSave.UseSelectable = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblSAccountType
            // 
            this.lblSAccountType.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblSAccountType.Location = new System.Drawing.Point(179, 122);
            this.lblSAccountType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSAccountType.Name = "lblSAccountType";
            this.lblSAccountType.Size = new System.Drawing.Size(449, 23);
            this.lblSAccountType.TabIndex = 261;
            this.lblSAccountType.UseCustomForeColor = true;
            // 
            // lblStype
            // 
            this.lblStype.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblStype.Location = new System.Drawing.Point(179, 81);
            this.lblStype.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStype.Name = "lblStype";
            this.lblStype.Size = new System.Drawing.Size(449, 23);
            this.lblStype.TabIndex = 260;
            this.lblStype.UseCustomForeColor = true;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(439, 327);
            this.btnClear.Margin = new System.Windows.Forms.Padding(4);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(136, 43);
            this.btnClear.TabIndex = 38;
            this.btnClear.Text = "Clear";
            this.btnClear.UseSelectable = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblSAccountNumber
            // 
            this.lblSAccountNumber.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblSAccountNumber.Location = new System.Drawing.Point(179, 47);
            this.lblSAccountNumber.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSAccountNumber.Name = "lblSAccountNumber";
            this.lblSAccountNumber.Size = new System.Drawing.Size(449, 23);
            this.lblSAccountNumber.TabIndex = 259;
            this.lblSAccountNumber.UseCustomForeColor = true;
            // 
            // metroLabel3
            // 
            this.metroLabel3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(31, 47);
            this.metroLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(90, 20);
            this.metroLabel3.TabIndex = 258;
            this.metroLabel3.Text = "Account No :";
            this.metroLabel3.UseCustomForeColor = true;
            // 
            // metroLabel4
            // 
            this.metroLabel4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(85, 81);
            this.metroLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(46, 20);
            this.metroLabel4.TabIndex = 257;
            this.metroLabel4.Text = "Type :";
            this.metroLabel4.UseCustomForeColor = true;
            // 
            // metroLabel5
            // 
            this.metroLabel5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new System.Drawing.Point(16, 122);
            this.metroLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(101, 20);
            this.metroLabel5.TabIndex = 256;
            this.metroLabel5.Text = "Account Type :";
            this.metroLabel5.UseCustomForeColor = true;
            // 
            // metroLabel2
            // 
            this.metroLabel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(63, 161);
            this.metroLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(61, 20);
            this.metroLabel2.TabIndex = 248;
            this.metroLabel2.Text = "Signing :";
            this.metroLabel2.UseCustomForeColor = true;
            // 
            // tabFSContract
            // 
            this.tabFSContract.HorizontalScrollbarBarColor = true;
            this.tabFSContract.HorizontalScrollbarHighlightOnWheel = false;
            this.tabFSContract.HorizontalScrollbarSize = 12;
            this.tabFSContract.Location = new System.Drawing.Point(4, 41);
            this.tabFSContract.Margin = new System.Windows.Forms.Padding(4);
            this.tabFSContract.Name = "tabFSContract";
            this.tabFSContract.Size = new System.Drawing.Size(991, 440);
            this.tabFSContract.TabIndex = 4;
            this.tabFSContract.Text = "Future Savings Contract";
            this.tabFSContract.VerticalScrollbarBarColor = true;
            this.tabFSContract.VerticalScrollbarHighlightOnWheel = false;
            this.tabFSContract.VerticalScrollbarSize = 13;
            // 
            // tabDepositContact
            // 
            this.tabDepositContact.HorizontalScrollbarBarColor = true;
            this.tabDepositContact.HorizontalScrollbarHighlightOnWheel = false;
            this.tabDepositContact.HorizontalScrollbarSize = 12;
            this.tabDepositContact.Location = new System.Drawing.Point(4, 41);
            this.tabDepositContact.Margin = new System.Windows.Forms.Padding(4);
            this.tabDepositContact.Name = "tabDepositContact";
            this.tabDepositContact.Size = new System.Drawing.Size(991, 440);
            this.tabDepositContact.TabIndex = 5;
            this.tabDepositContact.Text = "Time Deposit Contract";
            this.tabDepositContact.VerticalScrollbarBarColor = true;
            this.tabDepositContact.VerticalScrollbarHighlightOnWheel = false;
            this.tabDepositContact.VerticalScrollbarSize = 13;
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
            this.pnlMain.Size = new System.Drawing.Size(1001, 547);
            this.pnlMain.Style = MetroFramework.MetroColorStyle.Green;
            this.pnlMain.TabIndex = 40;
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
            this.pnlBody.Size = new System.Drawing.Size(999, 485);
            this.pnlBody.TabIndex = 3;
            this.pnlBody.VerticalScrollbarBarColor = true;
            this.pnlBody.VerticalScrollbarHighlightOnWheel = false;
            this.pnlBody.VerticalScrollbarSize = 13;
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
            this.pnlTop.Size = new System.Drawing.Size(999, 12);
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
            this.pnlBot.Location = new System.Drawing.Point(0, 497);
            this.pnlBot.Margin = new System.Windows.Forms.Padding(4);
            this.pnlBot.Name = "pnlBot";
            this.pnlBot.Size = new System.Drawing.Size(999, 48);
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
            this.lnkPrevious.Location = new System.Drawing.Point(392, 2);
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
            this.lnkNext.Location = new System.Drawing.Point(523, 2);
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
            // frmApplication
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1055, 646);
            this.Controls.Add(this.pnlMain);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmApplication";
            this.Padding = new System.Windows.Forms.Padding(27, 74, 27, 25);
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Application Form";
            this.Load += new System.EventHandler(this.frmApplication_Load);
            this.tabControl.ResumeLayout(false);
            this.tabApplication.ResumeLayout(false);
            this.tabApplication.PerformLayout();
            this.tabPersonalInformation.ResumeLayout(false);
            this.metroPanel2.ResumeLayout(false);
            this.metroPanel2.PerformLayout();
            this.pnlSole.ResumeLayout(false);
            this.pnlSole.PerformLayout();
            this.tabBeneficiaries.ResumeLayout(false);
            this.pnlforDgvBeneficiary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBenefiaciary)).EndInit();
            this.tabJointCorporate.ResumeLayout(false);
            this.panelJoint.ResumeLayout(false);
            this.panelJoint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvJC)).EndInit();
            this.tabDocuments.ResumeLayout(false);
            this.metroPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFiles)).EndInit();
            this.metroTabPage1.ResumeLayout(false);
            this.metroTabPage1.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.pnlBody.ResumeLayout(false);
            this.pnlBot.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
