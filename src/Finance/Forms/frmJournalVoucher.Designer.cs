namespace GARVEREL.Finance.Forms
{
    partial class frmJournalVoucher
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvJV = new MetroFramework.Controls.MetroGrid();
            this.memberId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.memberName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accountCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accountName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.crossReference = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.debit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.credit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.refTransType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccountNo = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.txtTransNum = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.txtReference = new MetroFramework.Controls.MetroTextBox();
            this.dtTransDate = new System.Windows.Forms.DateTimePicker();
            this.txtTotalCredit = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.txtRemarks = new MetroFramework.Controls.MetroTextBox();
            this.cmdSave = new MetroFramework.Controls.MetroButton();
            this.txtTotalDebit = new MetroFramework.Controls.MetroTextBox();
            this.cmdExport = new MetroFramework.Controls.MetroButton();
            this.lblStatus = new MetroFramework.Controls.MetroLabel();
            this.dgvReleases = new MetroFramework.Controls.MetroGrid();
            this.transDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reference = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.paidtodate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.balance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lrReference = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.principalToPay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnClose = new MetroFramework.Controls.MetroButton();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.txtBranchName = new MetroFramework.Controls.MetroTextBox();
            this.btnImport = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvJV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReleases)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvJV
            // 
            this.dgvJV.AllowUserToResizeRows = false;
            this.dgvJV.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dgvJV.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvJV.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvJV.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(85, 85, 85);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvJV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvJV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvJV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.memberId,
            this.memberName,
            this.accountCode,
            this.accountName,
            this.crossReference,
            this.debit,
            this.credit,
            this.refTransType,
            this.AccountNo});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(136, 136, 136);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvJV.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvJV.EnableHeadersVisualStyles = false;
            this.dgvJV.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dgvJV.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dgvJV.Location = new System.Drawing.Point(31, 185);
            this.dgvJV.Margin = new System.Windows.Forms.Padding(4);
            this.dgvJV.Name = "dgvJV";
            this.dgvJV.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(85, 85, 85);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvJV.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvJV.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvJV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvJV.Size = new System.Drawing.Size(988, 258);
            this.dgvJV.Style = MetroFramework.MetroColorStyle.Silver;
            this.dgvJV.TabIndex = 0;
            this.dgvJV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvJV_CellClick);
            this.dgvJV.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvJV_CellDoubleClick);
            this.dgvJV.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvJV_CellEndEdit);
            this.dgvJV.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvJV_CellValueChanged);
            this.dgvJV.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvJV_DataError);
            this.dgvJV.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvJV_EditingControlShowing);
            this.dgvJV.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvJV_UserAddedRow);
            this.dgvJV.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvJV_UserDeletedRow);
            // 
            // memberId
            // 
            this.memberId.HeaderText = "Code Number";
            this.memberId.Name = "memberId";
            // 
            // memberName
            // 
            this.memberName.HeaderText = "Name";
            this.memberName.Name = "memberName";
            // 
            // accountCode
            // 
            this.accountCode.HeaderText = "Account";
            this.accountCode.Name = "accountCode";
            // 
            // accountName
            // 
            this.accountName.HeaderText = "Account Name";
            this.accountName.Name = "accountName";
            // 
            // crossReference
            // 
            this.crossReference.HeaderText = "Crossreference";
            this.crossReference.Name = "crossReference";
            this.crossReference.ReadOnly = true;
            // 
            // debit
            // 
            this.debit.HeaderText = "Debit";
            this.debit.Name = "debit";
            this.debit.ReadOnly = true;
            // 
            // credit
            // 
            this.credit.HeaderText = "Credit";
            this.credit.Name = "credit";
            this.credit.ReadOnly = true;
            this.credit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.credit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // refTransType
            // 
            this.refTransType.HeaderText = "refTransType";
            this.refTransType.Name = "refTransType";
            this.refTransType.ReadOnly = true;
            // 
            // AccountNo
            // 
            this.AccountNo.HeaderText = "Account Number";
            this.AccountNo.Name = "AccountNo";
            this.AccountNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.AccountNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // metroLabel8
            // 
            this.metroLabel8.AutoSize = true;
            this.metroLabel8.Location = new System.Drawing.Point(672, 113);
            this.metroLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(134, 20);
            this.metroLabel8.TabIndex = 34;
            this.metroLabel8.Text = "Transaction Number";
            // 
            // txtTransNum
            // 
            this.txtTransNum.CustomButton.Image = null;
            this.txtTransNum.CustomButton.Location = new System.Drawing.Point(139, 2);
            this.txtTransNum.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtTransNum.CustomButton.Name = "";
            this.txtTransNum.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtTransNum.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtTransNum.CustomButton.TabIndex = 1;
            this.txtTransNum.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtTransNum.CustomButton.UseSelectable = true;
            this.txtTransNum.CustomButton.Visible = false;
            this.txtTransNum.Enabled = false;
            this.txtTransNum.Lines = new string[0];
            this.txtTransNum.Location = new System.Drawing.Point(851, 113);
            this.txtTransNum.Margin = new System.Windows.Forms.Padding(4);
            this.txtTransNum.MaxLength = 32767;
            this.txtTransNum.Name = "txtTransNum";
            this.txtTransNum.PasswordChar = '\0';
            this.txtTransNum.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTransNum.SelectedText = "";
            this.txtTransNum.SelectionLength = 0;
            this.txtTransNum.SelectionStart = 0;
            this.txtTransNum.ShortcutsEnabled = true;
            this.txtTransNum.Size = new System.Drawing.Size(165, 28);
            this.txtTransNum.TabIndex = 33;
            this.txtTransNum.UseSelectable = true;
            this.txtTransNum.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtTransNum.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtTransNum.TextChanged += new System.EventHandler(this.txtTransNum_TextChanged);
            // 
            // metroLabel7
            // 
            this.metroLabel7.AutoSize = true;
            this.metroLabel7.Location = new System.Drawing.Point(31, 113);
            this.metroLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(38, 20);
            this.metroLabel7.TabIndex = 32;
            this.metroLabel7.Text = "Date";
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new System.Drawing.Point(785, 78);
            this.metroLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(45, 20);
            this.metroLabel6.TabIndex = 30;
            this.metroLabel6.Text = "Status";
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new System.Drawing.Point(29, 78);
            this.metroLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(73, 20);
            this.metroLabel5.TabIndex = 29;
            this.metroLabel5.Text = "Reference";
            // 
            // txtReference
            // 
            this.txtReference.CustomButton.Image = null;
            this.txtReference.CustomButton.Location = new System.Drawing.Point(155, 2);
            this.txtReference.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtReference.CustomButton.Name = "";
            this.txtReference.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtReference.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtReference.CustomButton.TabIndex = 1;
            this.txtReference.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtReference.CustomButton.UseSelectable = true;
            this.txtReference.CustomButton.Visible = false;
            this.txtReference.Enabled = false;
            this.txtReference.Lines = new string[0];
            this.txtReference.Location = new System.Drawing.Point(127, 78);
            this.txtReference.Margin = new System.Windows.Forms.Padding(4);
            this.txtReference.MaxLength = 32767;
            this.txtReference.Name = "txtReference";
            this.txtReference.PasswordChar = '\0';
            this.txtReference.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtReference.SelectedText = "";
            this.txtReference.SelectionLength = 0;
            this.txtReference.SelectionStart = 0;
            this.txtReference.ShortcutsEnabled = true;
            this.txtReference.Size = new System.Drawing.Size(181, 28);
            this.txtReference.TabIndex = 28;
            this.txtReference.UseSelectable = true;
            this.txtReference.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtReference.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // dtTransDate
            // 
            this.dtTransDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtTransDate.Location = new System.Drawing.Point(127, 113);
            this.dtTransDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtTransDate.Name = "dtTransDate";
            this.dtTransDate.Size = new System.Drawing.Size(180, 22);
            this.dtTransDate.TabIndex = 27;
            // 
            // txtTotalCredit
            // 
            this.txtTotalCredit.CustomButton.Image = null;
            this.txtTotalCredit.CustomButton.Location = new System.Drawing.Point(103, 2);
            this.txtTotalCredit.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtTotalCredit.CustomButton.Name = "";
            this.txtTotalCredit.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtTotalCredit.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtTotalCredit.CustomButton.TabIndex = 1;
            this.txtTotalCredit.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtTotalCredit.CustomButton.UseSelectable = true;
            this.txtTotalCredit.CustomButton.Visible = false;
            this.txtTotalCredit.Enabled = false;
            this.txtTotalCredit.Lines = new string[] {
        "0.00"};
            this.txtTotalCredit.Location = new System.Drawing.Point(887, 463);
            this.txtTotalCredit.Margin = new System.Windows.Forms.Padding(4);
            this.txtTotalCredit.MaxLength = 32767;
            this.txtTotalCredit.Name = "txtTotalCredit";
            this.txtTotalCredit.PasswordChar = '\0';
            this.txtTotalCredit.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTotalCredit.SelectedText = "";
            this.txtTotalCredit.SelectionLength = 0;
            this.txtTotalCredit.SelectionStart = 0;
            this.txtTotalCredit.ShortcutsEnabled = true;
            this.txtTotalCredit.Size = new System.Drawing.Size(129, 28);
            this.txtTotalCredit.TabIndex = 22;
            this.txtTotalCredit.Text = "0.00";
            this.txtTotalCredit.UseSelectable = true;
            this.txtTotalCredit.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtTotalCredit.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtTotalCredit.Click += new System.EventHandler(this.txtTotalCredit_Click);
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(25, 484);
            this.metroLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(62, 20);
            this.metroLabel4.TabIndex = 40;
            this.metroLabel4.Text = "Remarks";
            // 
            // txtRemarks
            // 
            this.txtRemarks.CustomButton.Image = null;
            this.txtRemarks.CustomButton.Location = new System.Drawing.Point(218, 1);
            this.txtRemarks.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtRemarks.CustomButton.Name = "";
            this.txtRemarks.CustomButton.Size = new System.Drawing.Size(69, 69);
            this.txtRemarks.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtRemarks.CustomButton.TabIndex = 1;
            this.txtRemarks.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtRemarks.CustomButton.UseSelectable = true;
            this.txtRemarks.CustomButton.Visible = false;
            this.txtRemarks.Lines = new string[0];
            this.txtRemarks.Location = new System.Drawing.Point(112, 463);
            this.txtRemarks.Margin = new System.Windows.Forms.Padding(4);
            this.txtRemarks.MaxLength = 32767;
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.PasswordChar = '\0';
            this.txtRemarks.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtRemarks.SelectedText = "";
            this.txtRemarks.SelectionLength = 0;
            this.txtRemarks.SelectionStart = 0;
            this.txtRemarks.ShortcutsEnabled = true;
            this.txtRemarks.Size = new System.Drawing.Size(288, 71);
            this.txtRemarks.TabIndex = 39;
            this.txtRemarks.UseSelectable = true;
            this.txtRemarks.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtRemarks.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // cmdSave
            // 
            this.cmdSave.Location = new System.Drawing.Point(808, 506);
            this.cmdSave.Margin = new System.Windows.Forms.Padding(4);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(100, 28);
            this.cmdSave.TabIndex = 38;
            this.cmdSave.Text = "Save";
            this.cmdSave.UseSelectable = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // txtTotalDebit
            // 
            this.txtTotalDebit.CustomButton.Image = null;
            this.txtTotalDebit.CustomButton.Location = new System.Drawing.Point(101, 2);
            this.txtTotalDebit.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtTotalDebit.CustomButton.Name = "";
            this.txtTotalDebit.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtTotalDebit.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtTotalDebit.CustomButton.TabIndex = 1;
            this.txtTotalDebit.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtTotalDebit.CustomButton.UseSelectable = true;
            this.txtTotalDebit.CustomButton.Visible = false;
            this.txtTotalDebit.Enabled = false;
            this.txtTotalDebit.Lines = new string[] {
        "0.00"};
            this.txtTotalDebit.Location = new System.Drawing.Point(760, 463);
            this.txtTotalDebit.Margin = new System.Windows.Forms.Padding(4);
            this.txtTotalDebit.MaxLength = 32767;
            this.txtTotalDebit.Name = "txtTotalDebit";
            this.txtTotalDebit.PasswordChar = '\0';
            this.txtTotalDebit.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTotalDebit.SelectedText = "";
            this.txtTotalDebit.SelectionLength = 0;
            this.txtTotalDebit.SelectionStart = 0;
            this.txtTotalDebit.ShortcutsEnabled = true;
            this.txtTotalDebit.Size = new System.Drawing.Size(127, 28);
            this.txtTotalDebit.TabIndex = 41;
            this.txtTotalDebit.Text = "0.00";
            this.txtTotalDebit.UseSelectable = true;
            this.txtTotalDebit.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtTotalDebit.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // cmdExport
            // 
            this.cmdExport.Location = new System.Drawing.Point(408, 506);
            this.cmdExport.Margin = new System.Windows.Forms.Padding(4);
            this.cmdExport.Name = "cmdExport";
            this.cmdExport.Size = new System.Drawing.Size(100, 28);
            this.cmdExport.TabIndex = 42;
            this.cmdExport.Text = "Export";
            this.cmdExport.UseSelectable = true;
            this.cmdExport.Visible = false;
            this.cmdExport.Click += new System.EventHandler(this.cmdExport_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblStatus.ForeColor = System.Drawing.Color.Red;
            this.lblStatus.Location = new System.Drawing.Point(851, 74);
            this.lblStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(165, 23);
            this.lblStatus.TabIndex = 43;
            this.lblStatus.UseCustomForeColor = true;
            // 
            // dgvReleases
            // 
            this.dgvReleases.AllowUserToDeleteRows = false;
            this.dgvReleases.AllowUserToOrderColumns = true;
            this.dgvReleases.AllowUserToResizeRows = false;
            this.dgvReleases.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dgvReleases.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvReleases.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvReleases.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(85, 85, 85);
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvReleases.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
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
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(136, 136, 136);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReleases.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvReleases.EnableHeadersVisualStyles = false;
            this.dgvReleases.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dgvReleases.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dgvReleases.Location = new System.Drawing.Point(31, 283);
            this.dgvReleases.Margin = new System.Windows.Forms.Padding(4);
            this.dgvReleases.Name = "dgvReleases";
            this.dgvReleases.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(85, 85, 85);
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvReleases.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvReleases.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvReleases.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReleases.Size = new System.Drawing.Size(581, 160);
            this.dgvReleases.Style = MetroFramework.MetroColorStyle.Silver;
            this.dgvReleases.TabIndex = 48;
            this.dgvReleases.Theme = MetroFramework.MetroThemeStyle.Light;
            this.dgvReleases.Visible = false;
            // 
            // transDate
            // 
            this.transDate.HeaderText = "Transaction Date";
            this.transDate.Name = "transDate";
            // 
            // reference
            // 
            this.reference.HeaderText = "Reference";
            this.reference.Name = "reference";
            // 
            // amount
            // 
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.amount.DefaultCellStyle = dataGridViewCellStyle7;
            this.amount.HeaderText = "Amount";
            this.amount.Name = "amount";
            // 
            // paidtodate
            // 
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.paidtodate.DefaultCellStyle = dataGridViewCellStyle8;
            this.paidtodate.HeaderText = "Paid to Date";
            this.paidtodate.Name = "paidtodate";
            // 
            // balance
            // 
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.balance.DefaultCellStyle = dataGridViewCellStyle9;
            this.balance.HeaderText = "Balance";
            this.balance.Name = "balance";
            // 
            // lrReference
            // 
            this.lrReference.HeaderText = "LR Reference";
            this.lrReference.Name = "lrReference";
            // 
            // principalToPay
            // 
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = "0";
            this.principalToPay.DefaultCellStyle = dataGridViewCellStyle10;
            this.principalToPay.HeaderText = "Principal to Pay";
            this.principalToPay.Name = "principalToPay";
            // 
            // type
            // 
            this.type.HeaderText = "Type";
            this.type.Name = "type";
            this.type.ReadOnly = true;
            this.type.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(916, 506);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.TabIndex = 49;
            this.btnClose.Text = "Close";
            this.btnClose.UseSelectable = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(718, 151);
            this.metroLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(88, 20);
            this.metroLabel1.TabIndex = 51;
            this.metroLabel1.Text = "From Branch";
            // 
            // txtBranchName
            // 
            this.txtBranchName.CustomButton.Image = null;
            this.txtBranchName.CustomButton.Location = new System.Drawing.Point(141, 2);
            this.txtBranchName.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtBranchName.CustomButton.Name = "";
            this.txtBranchName.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtBranchName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtBranchName.CustomButton.TabIndex = 1;
            this.txtBranchName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtBranchName.CustomButton.UseSelectable = true;
            this.txtBranchName.CustomButton.Visible = false;
            this.txtBranchName.Enabled = false;
            this.txtBranchName.Lines = new string[0];
            this.txtBranchName.Location = new System.Drawing.Point(851, 148);
            this.txtBranchName.Margin = new System.Windows.Forms.Padding(4);
            this.txtBranchName.MaxLength = 32767;
            this.txtBranchName.Name = "txtBranchName";
            this.txtBranchName.PasswordChar = '\0';
            this.txtBranchName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtBranchName.SelectedText = "";
            this.txtBranchName.SelectionLength = 0;
            this.txtBranchName.SelectionStart = 0;
            this.txtBranchName.ShortcutsEnabled = true;
            this.txtBranchName.Size = new System.Drawing.Size(167, 28);
            this.txtBranchName.TabIndex = 50;
            this.txtBranchName.UseSelectable = true;
            this.txtBranchName.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtBranchName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(700, 506);
            this.btnImport.Margin = new System.Windows.Forms.Padding(4);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(100, 28);
            this.btnImport.TabIndex = 52;
            this.btnImport.Text = "Import";
            this.btnImport.UseSelectable = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // frmJournalVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1049, 556);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.txtBranchName);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvReleases);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.cmdExport);
            this.Controls.Add(this.txtTotalDebit);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.metroLabel8);
            this.Controls.Add(this.txtTransNum);
            this.Controls.Add(this.metroLabel7);
            this.Controls.Add(this.metroLabel6);
            this.Controls.Add(this.metroLabel5);
            this.Controls.Add(this.txtReference);
            this.Controls.Add(this.dtTransDate);
            this.Controls.Add(this.txtTotalCredit);
            this.Controls.Add(this.dgvJV);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmJournalVoucher";
            this.Padding = new System.Windows.Forms.Padding(27, 74, 27, 25);
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Journal Voucher";
            this.Load += new System.EventHandler(this.frmJournalVoucher_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvJV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReleases)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private MetroFramework.Controls.MetroGrid dgvJV;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroTextBox txtTransNum;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroTextBox txtReference;
        private System.Windows.Forms.DateTimePicker dtTransDate;
        private MetroFramework.Controls.MetroTextBox txtTotalCredit;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroTextBox txtRemarks;
        private MetroFramework.Controls.MetroButton cmdSave;
        private MetroFramework.Controls.MetroTextBox txtTotalDebit;
        private MetroFramework.Controls.MetroButton cmdExport;
        private MetroFramework.Controls.MetroLabel lblStatus;
        private MetroFramework.Controls.MetroGrid dgvReleases;
        private System.Windows.Forms.DataGridViewTextBoxColumn transDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn reference;
        private System.Windows.Forms.DataGridViewTextBoxColumn amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn paidtodate;
        private System.Windows.Forms.DataGridViewTextBoxColumn balance;
        private System.Windows.Forms.DataGridViewTextBoxColumn lrReference;
        private System.Windows.Forms.DataGridViewTextBoxColumn principalToPay;
        private System.Windows.Forms.DataGridViewTextBoxColumn type;
        private MetroFramework.Controls.MetroButton btnClose;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox txtBranchName;
        private System.Windows.Forms.DataGridViewTextBoxColumn memberId;
        private System.Windows.Forms.DataGridViewTextBoxColumn memberName;
        private System.Windows.Forms.DataGridViewTextBoxColumn accountCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn accountName;
        private System.Windows.Forms.DataGridViewTextBoxColumn crossReference;
        private System.Windows.Forms.DataGridViewTextBoxColumn debit;
        private System.Windows.Forms.DataGridViewTextBoxColumn credit;
        private System.Windows.Forms.DataGridViewTextBoxColumn refTransType;
        private System.Windows.Forms.DataGridViewComboBoxColumn AccountNo;
        private MetroFramework.Controls.MetroButton btnImport;
    }
}
