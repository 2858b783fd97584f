namespace GARVEREL.BELNEZO.Loans.Forms
{
    partial class frmLoanLedger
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtMemberId = new MetroFramework.Controls.MetroTextBox();
            this.txtName = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.dgvLedger = new MetroFramework.Controls.MetroGrid();
            this.transDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reference = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.debit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.credit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.interest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.interestPayment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.penalty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.penaltyPayment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.service = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.servicePayment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.notarial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.notarialPayment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Signatory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.paidBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbLR = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.txtOutstandingPrincipal = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.txtOutstandingInterest = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.txtOutstandingPenalty = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.txtOutstandingServiceFee = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.dtTransDate = new System.Windows.Forms.DateTimePicker();
            this.cmdPrintPreview = new MetroFramework.Controls.MetroButton();
            this.txtOutstandingNotarialFee = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.pnlAging = new MetroFramework.Controls.MetroPanel();
            this.metroLabel13 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel23 = new MetroFramework.Controls.MetroLabel();
            this.lbl7Mos = new MetroFramework.Controls.MetroLabel();
            this.lbl1yr = new MetroFramework.Controls.MetroLabel();
            this.lbl6Mos = new MetroFramework.Controls.MetroLabel();
            this.lbl4Mos = new MetroFramework.Controls.MetroLabel();
            this.lbl5Mos = new MetroFramework.Controls.MetroLabel();
            this.lbl90 = new MetroFramework.Controls.MetroLabel();
            this.lbl30 = new MetroFramework.Controls.MetroLabel();
            this.lbl60 = new MetroFramework.Controls.MetroLabel();
            this.lblCurrent = new MetroFramework.Controls.MetroLabel();
            this.metroLabel22 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel21 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel20 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel19 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel18 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel17 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel16 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel15 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel14 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.btnLoad = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLedger)).BeginInit();
            this.pnlAging.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtMemberId
            // 
            this.txtMemberId.CustomButton.Image = null;
            this.txtMemberId.CustomButton.Location = new System.Drawing.Point(88, 1);
            this.txtMemberId.CustomButton.Name = "";
            this.txtMemberId.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtMemberId.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtMemberId.CustomButton.TabIndex = 1;
            this.txtMemberId.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtMemberId.CustomButton.UseSelectable = true;
            this.txtMemberId.CustomButton.Visible = false;
            this.txtMemberId.Lines = new string[0];
            this.txtMemberId.Location = new System.Drawing.Point(132, 68);
            this.txtMemberId.MaxLength = 32767;
            this.txtMemberId.Name = "txtMemberId";
            this.txtMemberId.PasswordChar = '\0';
            this.txtMemberId.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMemberId.SelectedText = "";
            this.txtMemberId.SelectionLength = 0;
            this.txtMemberId.SelectionStart = 0;
            this.txtMemberId.ShortcutsEnabled = true;
            this.txtMemberId.Size = new System.Drawing.Size(110, 23);
            this.txtMemberId.TabIndex = 46;
            this.txtMemberId.UseSelectable = true;
            this.txtMemberId.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtMemberId.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtMemberId.Leave += new System.EventHandler(this.txtMemberId_Leave);
            // 
            // txtName
            // 
            this.txtName.CustomButton.Image = null;
            this.txtName.CustomButton.Location = new System.Drawing.Point(280, 1);
            this.txtName.CustomButton.Name = "";
            this.txtName.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtName.CustomButton.TabIndex = 1;
            this.txtName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtName.CustomButton.UseSelectable = true;
            this.txtName.CustomButton.Visible = false;
            this.txtName.Enabled = false;
            this.txtName.Lines = new string[0];
            this.txtName.Location = new System.Drawing.Point(132, 97);
            this.txtName.MaxLength = 32767;
            this.txtName.Name = "txtName";
            this.txtName.PasswordChar = '\0';
            this.txtName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtName.SelectedText = "";
            this.txtName.SelectionLength = 0;
            this.txtName.SelectionStart = 0;
            this.txtName.ShortcutsEnabled = true;
            this.txtName.Size = new System.Drawing.Size(302, 23);
            this.txtName.TabIndex = 47;
            this.txtName.UseSelectable = true;
            this.txtName.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel7
            // 
            this.metroLabel7.AutoSize = true;
            this.metroLabel7.Location = new System.Drawing.Point(26, 68);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(94, 19);
            this.metroLabel7.TabIndex = 49;
            this.metroLabel7.Text = "Code Number";
            // 
            // metroLabel8
            // 
            this.metroLabel8.AutoSize = true;
            this.metroLabel8.Location = new System.Drawing.Point(25, 97);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(45, 19);
            this.metroLabel8.TabIndex = 48;
            this.metroLabel8.Text = "Name";
            // 
            // dgvLedger
            // 
            this.dgvLedger.AllowUserToOrderColumns = true;
            this.dgvLedger.AllowUserToResizeRows = false;
            this.dgvLedger.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvLedger.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvLedger.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvLedger.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLedger.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLedger.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLedger.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.transDate,
            this.reference,
            this.debit,
            this.credit,
            this.interest,
            this.interestPayment,
            this.penalty,
            this.penaltyPayment,
            this.service,
            this.servicePayment,
            this.notarial,
            this.notarialPayment,
            this.Status,
            this.Signatory,
            this.paidBy,
            this.userName,
            this.type});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLedger.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvLedger.EnableHeadersVisualStyles = false;
            this.dgvLedger.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dgvLedger.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvLedger.Location = new System.Drawing.Point(29, 252);
            this.dgvLedger.Name = "dgvLedger";
            this.dgvLedger.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLedger.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvLedger.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvLedger.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLedger.Size = new System.Drawing.Size(723, 207);
            this.dgvLedger.Style = MetroFramework.MetroColorStyle.Silver;
            this.dgvLedger.TabIndex = 50;
            // 
            // transDate
            // 
            dataGridViewCellStyle4.Format = "d";
            dataGridViewCellStyle4.NullValue = null;
            this.transDate.DefaultCellStyle = dataGridViewCellStyle4;
            this.transDate.HeaderText = "Date";
            this.transDate.Name = "transDate";
            this.transDate.ReadOnly = true;
            // 
            // reference
            // 
            this.reference.HeaderText = "Reference";
            this.reference.Name = "reference";
            this.reference.ReadOnly = true;
            // 
            // debit
            // 
            dataGridViewCellStyle5.Format = "N2";
            this.debit.DefaultCellStyle = dataGridViewCellStyle5;
            this.debit.HeaderText = "Debit";
            this.debit.Name = "debit";
            this.debit.ReadOnly = true;
            // 
            // credit
            // 
            dataGridViewCellStyle6.Format = "N2";
            this.credit.DefaultCellStyle = dataGridViewCellStyle6;
            this.credit.HeaderText = "Credit";
            this.credit.Name = "credit";
            this.credit.ReadOnly = true;
            // 
            // interest
            // 
            dataGridViewCellStyle7.Format = "N2";
            this.interest.DefaultCellStyle = dataGridViewCellStyle7;
            this.interest.HeaderText = "Interest";
            this.interest.Name = "interest";
            this.interest.ReadOnly = true;
            // 
            // interestPayment
            // 
            dataGridViewCellStyle8.Format = "N2";
            this.interestPayment.DefaultCellStyle = dataGridViewCellStyle8;
            this.interestPayment.HeaderText = "Interest Payment";
            this.interestPayment.Name = "interestPayment";
            this.interestPayment.ReadOnly = true;
            // 
            // penalty
            // 
            dataGridViewCellStyle9.Format = "N2";
            this.penalty.DefaultCellStyle = dataGridViewCellStyle9;
            this.penalty.HeaderText = "Penalty";
            this.penalty.Name = "penalty";
            this.penalty.ReadOnly = true;
            // 
            // penaltyPayment
            // 
            dataGridViewCellStyle10.Format = "N2";
            this.penaltyPayment.DefaultCellStyle = dataGridViewCellStyle10;
            this.penaltyPayment.HeaderText = "Penalty Payment";
            this.penaltyPayment.Name = "penaltyPayment";
            this.penaltyPayment.ReadOnly = true;
            // 
            // service
            // 
            dataGridViewCellStyle11.Format = "N2";
            this.service.DefaultCellStyle = dataGridViewCellStyle11;
            this.service.HeaderText = "Service";
            this.service.Name = "service";
            this.service.ReadOnly = true;
            // 
            // servicePayment
            // 
            dataGridViewCellStyle12.Format = "N2";
            this.servicePayment.DefaultCellStyle = dataGridViewCellStyle12;
            this.servicePayment.HeaderText = "Service Payment";
            this.servicePayment.Name = "servicePayment";
            this.servicePayment.ReadOnly = true;
            // 
            // notarial
            // 
            dataGridViewCellStyle13.Format = "N2";
            this.notarial.DefaultCellStyle = dataGridViewCellStyle13;
            this.notarial.HeaderText = "Notarial";
            this.notarial.Name = "notarial";
            this.notarial.ReadOnly = true;
            // 
            // notarialPayment
            // 
            dataGridViewCellStyle14.Format = "N2";
            this.notarialPayment.DefaultCellStyle = dataGridViewCellStyle14;
            this.notarialPayment.HeaderText = "Notarial Payment";
            this.notarialPayment.Name = "notarialPayment";
            this.notarialPayment.ReadOnly = true;
            // 
            // Status
            // 
            this.Status.HeaderText = "Status";
            this.Status.Name = "Status";
            // 
            // Signatory
            // 
            this.Signatory.HeaderText = "Signatory";
            this.Signatory.Name = "Signatory";
            this.Signatory.ReadOnly = true;
            // 
            // paidBy
            // 
            this.paidBy.HeaderText = "Paid By";
            this.paidBy.Name = "paidBy";
            this.paidBy.ReadOnly = true;
            // 
            // userName
            // 
            this.userName.HeaderText = "User Name";
            this.userName.Name = "userName";
            this.userName.ReadOnly = true;
            // 
            // type
            // 
            this.type.HeaderText = "Type";
            this.type.Name = "type";
            this.type.ReadOnly = true;
            this.type.Visible = false;
            // 
            // cmbLR
            // 
            this.cmbLR.FormattingEnabled = true;
            this.cmbLR.ItemHeight = 23;
            this.cmbLR.Location = new System.Drawing.Point(132, 126);
            this.cmbLR.Name = "cmbLR";
            this.cmbLR.Size = new System.Drawing.Size(213, 29);
            this.cmbLR.TabIndex = 51;
            this.cmbLR.UseSelectable = true;
            this.cmbLR.SelectedValueChanged += new System.EventHandler(this.cmbLR_SelectedValueChanged);
            this.cmbLR.Leave += new System.EventHandler(this.cmbLR_Leave);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(25, 126);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(85, 19);
            this.metroLabel1.TabIndex = 52;
            this.metroLabel1.Text = "LR Reference";
            // 
            // txtOutstandingPrincipal
            // 
            this.txtOutstandingPrincipal.CustomButton.Image = null;
            this.txtOutstandingPrincipal.CustomButton.Location = new System.Drawing.Point(91, 1);
            this.txtOutstandingPrincipal.CustomButton.Name = "";
            this.txtOutstandingPrincipal.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtOutstandingPrincipal.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtOutstandingPrincipal.CustomButton.TabIndex = 1;
            this.txtOutstandingPrincipal.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtOutstandingPrincipal.CustomButton.UseSelectable = true;
            this.txtOutstandingPrincipal.CustomButton.Visible = false;
            this.txtOutstandingPrincipal.Enabled = false;
            this.txtOutstandingPrincipal.Lines = new string[0];
            this.txtOutstandingPrincipal.Location = new System.Drawing.Point(89, 467);
            this.txtOutstandingPrincipal.MaxLength = 32767;
            this.txtOutstandingPrincipal.Name = "txtOutstandingPrincipal";
            this.txtOutstandingPrincipal.PasswordChar = '\0';
            this.txtOutstandingPrincipal.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOutstandingPrincipal.SelectedText = "";
            this.txtOutstandingPrincipal.SelectionLength = 0;
            this.txtOutstandingPrincipal.SelectionStart = 0;
            this.txtOutstandingPrincipal.ShortcutsEnabled = true;
            this.txtOutstandingPrincipal.Size = new System.Drawing.Size(113, 23);
            this.txtOutstandingPrincipal.TabIndex = 68;
            this.txtOutstandingPrincipal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOutstandingPrincipal.UseSelectable = true;
            this.txtOutstandingPrincipal.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtOutstandingPrincipal.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtOutstandingPrincipal.TextChanged += new System.EventHandler(this.txtOutstandingPrincipal_TextChanged);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(89, 493);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(108, 19);
            this.metroLabel2.TabIndex = 69;
            this.metroLabel2.Text = "Principal Balance";
            // 
            // txtOutstandingInterest
            // 
            this.txtOutstandingInterest.CustomButton.Image = null;
            this.txtOutstandingInterest.CustomButton.Location = new System.Drawing.Point(91, 1);
            this.txtOutstandingInterest.CustomButton.Name = "";
            this.txtOutstandingInterest.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtOutstandingInterest.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtOutstandingInterest.CustomButton.TabIndex = 1;
            this.txtOutstandingInterest.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtOutstandingInterest.CustomButton.UseSelectable = true;
            this.txtOutstandingInterest.CustomButton.Visible = false;
            this.txtOutstandingInterest.Enabled = false;
            this.txtOutstandingInterest.Lines = new string[0];
            this.txtOutstandingInterest.Location = new System.Drawing.Point(208, 467);
            this.txtOutstandingInterest.MaxLength = 32767;
            this.txtOutstandingInterest.Name = "txtOutstandingInterest";
            this.txtOutstandingInterest.PasswordChar = '\0';
            this.txtOutstandingInterest.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOutstandingInterest.SelectedText = "";
            this.txtOutstandingInterest.SelectionLength = 0;
            this.txtOutstandingInterest.SelectionStart = 0;
            this.txtOutstandingInterest.ShortcutsEnabled = true;
            this.txtOutstandingInterest.Size = new System.Drawing.Size(113, 23);
            this.txtOutstandingInterest.TabIndex = 70;
            this.txtOutstandingInterest.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOutstandingInterest.UseSelectable = true;
            this.txtOutstandingInterest.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtOutstandingInterest.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(208, 493);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(100, 19);
            this.metroLabel3.TabIndex = 71;
            this.metroLabel3.Text = "Interest Balance";
            // 
            // txtOutstandingPenalty
            // 
            this.txtOutstandingPenalty.CustomButton.Image = null;
            this.txtOutstandingPenalty.CustomButton.Location = new System.Drawing.Point(91, 1);
            this.txtOutstandingPenalty.CustomButton.Name = "";
            this.txtOutstandingPenalty.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtOutstandingPenalty.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtOutstandingPenalty.CustomButton.TabIndex = 1;
            this.txtOutstandingPenalty.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtOutstandingPenalty.CustomButton.UseSelectable = true;
            this.txtOutstandingPenalty.CustomButton.Visible = false;
            this.txtOutstandingPenalty.Enabled = false;
            this.txtOutstandingPenalty.Lines = new string[0];
            this.txtOutstandingPenalty.Location = new System.Drawing.Point(327, 467);
            this.txtOutstandingPenalty.MaxLength = 32767;
            this.txtOutstandingPenalty.Name = "txtOutstandingPenalty";
            this.txtOutstandingPenalty.PasswordChar = '\0';
            this.txtOutstandingPenalty.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOutstandingPenalty.SelectedText = "";
            this.txtOutstandingPenalty.SelectionLength = 0;
            this.txtOutstandingPenalty.SelectionStart = 0;
            this.txtOutstandingPenalty.ShortcutsEnabled = true;
            this.txtOutstandingPenalty.Size = new System.Drawing.Size(113, 23);
            this.txtOutstandingPenalty.TabIndex = 72;
            this.txtOutstandingPenalty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOutstandingPenalty.UseSelectable = true;
            this.txtOutstandingPenalty.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtOutstandingPenalty.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(334, 493);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(100, 19);
            this.metroLabel4.TabIndex = 73;
            this.metroLabel4.Text = "Penalty Balance";
            // 
            // txtOutstandingServiceFee
            // 
            this.txtOutstandingServiceFee.CustomButton.Image = null;
            this.txtOutstandingServiceFee.CustomButton.Location = new System.Drawing.Point(105, 1);
            this.txtOutstandingServiceFee.CustomButton.Name = "";
            this.txtOutstandingServiceFee.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtOutstandingServiceFee.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtOutstandingServiceFee.CustomButton.TabIndex = 1;
            this.txtOutstandingServiceFee.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtOutstandingServiceFee.CustomButton.UseSelectable = true;
            this.txtOutstandingServiceFee.CustomButton.Visible = false;
            this.txtOutstandingServiceFee.Enabled = false;
            this.txtOutstandingServiceFee.Lines = new string[0];
            this.txtOutstandingServiceFee.Location = new System.Drawing.Point(446, 467);
            this.txtOutstandingServiceFee.MaxLength = 32767;
            this.txtOutstandingServiceFee.Name = "txtOutstandingServiceFee";
            this.txtOutstandingServiceFee.PasswordChar = '\0';
            this.txtOutstandingServiceFee.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOutstandingServiceFee.SelectedText = "";
            this.txtOutstandingServiceFee.SelectionLength = 0;
            this.txtOutstandingServiceFee.SelectionStart = 0;
            this.txtOutstandingServiceFee.ShortcutsEnabled = true;
            this.txtOutstandingServiceFee.Size = new System.Drawing.Size(127, 23);
            this.txtOutstandingServiceFee.TabIndex = 74;
            this.txtOutstandingServiceFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOutstandingServiceFee.UseSelectable = true;
            this.txtOutstandingServiceFee.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtOutstandingServiceFee.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new System.Drawing.Point(446, 493);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(124, 19);
            this.metroLabel5.TabIndex = 75;
            this.metroLabel5.Text = "Service Fee Balance";
            // 
            // dtTransDate
            // 
            this.dtTransDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtTransDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtTransDate.Location = new System.Drawing.Point(132, 161);
            this.dtTransDate.Name = "dtTransDate";
            this.dtTransDate.Size = new System.Drawing.Size(108, 24);
            this.dtTransDate.TabIndex = 76;
            this.dtTransDate.ValueChanged += new System.EventHandler(this.dtTransDate_ValueChanged);
            this.dtTransDate.Leave += new System.EventHandler(this.dtTransDate_Leave);
            // 
            // cmdPrintPreview
            // 
            this.cmdPrintPreview.Location = new System.Drawing.Point(671, 517);
            this.cmdPrintPreview.Name = "cmdPrintPreview";
            this.cmdPrintPreview.Size = new System.Drawing.Size(108, 23);
            this.cmdPrintPreview.TabIndex = 77;
            this.cmdPrintPreview.Text = "SOA Print Preview";
            this.cmdPrintPreview.UseSelectable = true;
            this.cmdPrintPreview.Visible = false;
            this.cmdPrintPreview.Click += new System.EventHandler(this.cmdPrintPreview_Click);
            // 
            // txtOutstandingNotarialFee
            // 
            this.txtOutstandingNotarialFee.CustomButton.Image = null;
            this.txtOutstandingNotarialFee.CustomButton.Location = new System.Drawing.Point(105, 1);
            this.txtOutstandingNotarialFee.CustomButton.Name = "";
            this.txtOutstandingNotarialFee.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtOutstandingNotarialFee.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtOutstandingNotarialFee.CustomButton.TabIndex = 1;
            this.txtOutstandingNotarialFee.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtOutstandingNotarialFee.CustomButton.UseSelectable = true;
            this.txtOutstandingNotarialFee.CustomButton.Visible = false;
            this.txtOutstandingNotarialFee.Enabled = false;
            this.txtOutstandingNotarialFee.Lines = new string[0];
            this.txtOutstandingNotarialFee.Location = new System.Drawing.Point(579, 467);
            this.txtOutstandingNotarialFee.MaxLength = 32767;
            this.txtOutstandingNotarialFee.Name = "txtOutstandingNotarialFee";
            this.txtOutstandingNotarialFee.PasswordChar = '\0';
            this.txtOutstandingNotarialFee.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOutstandingNotarialFee.SelectedText = "";
            this.txtOutstandingNotarialFee.SelectionLength = 0;
            this.txtOutstandingNotarialFee.SelectionStart = 0;
            this.txtOutstandingNotarialFee.ShortcutsEnabled = true;
            this.txtOutstandingNotarialFee.Size = new System.Drawing.Size(127, 23);
            this.txtOutstandingNotarialFee.TabIndex = 78;
            this.txtOutstandingNotarialFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOutstandingNotarialFee.UseSelectable = true;
            this.txtOutstandingNotarialFee.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtOutstandingNotarialFee.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new System.Drawing.Point(576, 493);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(130, 19);
            this.metroLabel6.TabIndex = 79;
            this.metroLabel6.Text = "Notarial Fee Balance";
            // 
            // pnlAging
            // 
            this.pnlAging.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnlAging.Controls.Add(this.metroLabel13);
            this.pnlAging.Controls.Add(this.metroLabel23);
            this.pnlAging.Controls.Add(this.lbl7Mos);
            this.pnlAging.Controls.Add(this.lbl1yr);
            this.pnlAging.Controls.Add(this.lbl6Mos);
            this.pnlAging.Controls.Add(this.lbl4Mos);
            this.pnlAging.Controls.Add(this.lbl5Mos);
            this.pnlAging.Controls.Add(this.lbl90);
            this.pnlAging.Controls.Add(this.lbl30);
            this.pnlAging.Controls.Add(this.lbl60);
            this.pnlAging.Controls.Add(this.lblCurrent);
            this.pnlAging.Controls.Add(this.metroLabel22);
            this.pnlAging.Controls.Add(this.metroLabel21);
            this.pnlAging.Controls.Add(this.metroLabel20);
            this.pnlAging.Controls.Add(this.metroLabel19);
            this.pnlAging.Controls.Add(this.metroLabel18);
            this.pnlAging.Controls.Add(this.metroLabel17);
            this.pnlAging.Controls.Add(this.metroLabel16);
            this.pnlAging.Controls.Add(this.metroLabel15);
            this.pnlAging.Controls.Add(this.metroLabel14);
            this.pnlAging.HorizontalScrollbarBarColor = true;
            this.pnlAging.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlAging.HorizontalScrollbarSize = 10;
            this.pnlAging.Location = new System.Drawing.Point(572, 21);
            this.pnlAging.Name = "pnlAging";
            this.pnlAging.Size = new System.Drawing.Size(193, 225);
            this.pnlAging.TabIndex = 80;
            this.pnlAging.UseCustomBackColor = true;
            this.pnlAging.VerticalScrollbarBarColor = true;
            this.pnlAging.VerticalScrollbarHighlightOnWheel = false;
            this.pnlAging.VerticalScrollbarSize = 10;
            // 
            // metroLabel13
            // 
            this.metroLabel13.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel13.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel13.Location = new System.Drawing.Point(14, 3);
            this.metroLabel13.Name = "metroLabel13";
            this.metroLabel13.Size = new System.Drawing.Size(74, 19);
            this.metroLabel13.TabIndex = 59;
            this.metroLabel13.Text = "Period";
            this.metroLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroLabel13.UseCustomBackColor = true;
            // 
            // metroLabel23
            // 
            this.metroLabel23.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel23.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel23.Location = new System.Drawing.Point(105, 3);
            this.metroLabel23.Name = "metroLabel23";
            this.metroLabel23.Size = new System.Drawing.Size(74, 19);
            this.metroLabel23.TabIndex = 60;
            this.metroLabel23.Text = "Dues";
            this.metroLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroLabel23.UseCustomBackColor = true;
            // 
            // lbl7Mos
            // 
            this.lbl7Mos.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lbl7Mos.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lbl7Mos.Location = new System.Drawing.Point(73, 174);
            this.lbl7Mos.Name = "lbl7Mos";
            this.lbl7Mos.Size = new System.Drawing.Size(107, 19);
            this.lbl7Mos.TabIndex = 77;
            this.lbl7Mos.Text = "0.00";
            this.lbl7Mos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl7Mos.UseCustomBackColor = true;
            // 
            // lbl1yr
            // 
            this.lbl1yr.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lbl1yr.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lbl1yr.Location = new System.Drawing.Point(82, 195);
            this.lbl1yr.Name = "lbl1yr";
            this.lbl1yr.Size = new System.Drawing.Size(98, 19);
            this.lbl1yr.TabIndex = 76;
            this.lbl1yr.Text = "0.00";
            this.lbl1yr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl1yr.UseCustomBackColor = true;
            // 
            // lbl6Mos
            // 
            this.lbl6Mos.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lbl6Mos.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lbl6Mos.Location = new System.Drawing.Point(73, 154);
            this.lbl6Mos.Name = "lbl6Mos";
            this.lbl6Mos.Size = new System.Drawing.Size(107, 19);
            this.lbl6Mos.TabIndex = 75;
            this.lbl6Mos.Text = "0.00";
            this.lbl6Mos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl6Mos.UseCustomBackColor = true;
            // 
            // lbl4Mos
            // 
            this.lbl4Mos.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lbl4Mos.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lbl4Mos.Location = new System.Drawing.Point(73, 113);
            this.lbl4Mos.Name = "lbl4Mos";
            this.lbl4Mos.Size = new System.Drawing.Size(107, 19);
            this.lbl4Mos.TabIndex = 74;
            this.lbl4Mos.Text = "0.00";
            this.lbl4Mos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl4Mos.UseCustomBackColor = true;
            // 
            // lbl5Mos
            // 
            this.lbl5Mos.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lbl5Mos.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lbl5Mos.Location = new System.Drawing.Point(73, 135);
            this.lbl5Mos.Name = "lbl5Mos";
            this.lbl5Mos.Size = new System.Drawing.Size(107, 19);
            this.lbl5Mos.TabIndex = 73;
            this.lbl5Mos.Text = "0.00";
            this.lbl5Mos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl5Mos.UseCustomBackColor = true;
            // 
            // lbl90
            // 
            this.lbl90.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lbl90.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lbl90.Location = new System.Drawing.Point(73, 93);
            this.lbl90.Name = "lbl90";
            this.lbl90.Size = new System.Drawing.Size(107, 19);
            this.lbl90.TabIndex = 72;
            this.lbl90.Text = "0.00";
            this.lbl90.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl90.UseCustomBackColor = true;
            // 
            // lbl30
            // 
            this.lbl30.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lbl30.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lbl30.Location = new System.Drawing.Point(73, 51);
            this.lbl30.Name = "lbl30";
            this.lbl30.Size = new System.Drawing.Size(107, 19);
            this.lbl30.TabIndex = 71;
            this.lbl30.Text = "0.00";
            this.lbl30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl30.UseCustomBackColor = true;
            // 
            // lbl60
            // 
            this.lbl60.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lbl60.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lbl60.Location = new System.Drawing.Point(73, 71);
            this.lbl60.Name = "lbl60";
            this.lbl60.Size = new System.Drawing.Size(107, 19);
            this.lbl60.TabIndex = 70;
            this.lbl60.Text = "0.00";
            this.lbl60.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl60.UseCustomBackColor = true;
            // 
            // lblCurrent
            // 
            this.lblCurrent.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblCurrent.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblCurrent.Location = new System.Drawing.Point(73, 30);
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.Size = new System.Drawing.Size(107, 19);
            this.lblCurrent.TabIndex = 69;
            this.lblCurrent.Text = "0.00";
            this.lblCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCurrent.UseCustomBackColor = true;
            // 
            // metroLabel22
            // 
            this.metroLabel22.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel22.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel22.ForeColor = System.Drawing.Color.DarkGreen;
            this.metroLabel22.Location = new System.Drawing.Point(17, 94);
            this.metroLabel22.Name = "metroLabel22";
            this.metroLabel22.Size = new System.Drawing.Size(56, 19);
            this.metroLabel22.TabIndex = 68;
            this.metroLabel22.Text = "90 Days";
            this.metroLabel22.UseCustomBackColor = true;
            this.metroLabel22.UseCustomForeColor = true;
            // 
            // metroLabel21
            // 
            this.metroLabel21.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel21.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel21.ForeColor = System.Drawing.Color.DarkGreen;
            this.metroLabel21.Location = new System.Drawing.Point(16, 199);
            this.metroLabel21.Name = "metroLabel21";
            this.metroLabel21.Size = new System.Drawing.Size(67, 19);
            this.metroLabel21.TabIndex = 67;
            this.metroLabel21.Text = "1 yr. Over:";
            this.metroLabel21.UseCustomBackColor = true;
            this.metroLabel21.UseCustomForeColor = true;
            // 
            // metroLabel20
            // 
            this.metroLabel20.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel20.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel20.ForeColor = System.Drawing.Color.DarkGreen;
            this.metroLabel20.Location = new System.Drawing.Point(17, 177);
            this.metroLabel20.Name = "metroLabel20";
            this.metroLabel20.Size = new System.Drawing.Size(56, 19);
            this.metroLabel20.TabIndex = 66;
            this.metroLabel20.Text = "7 Mos:";
            this.metroLabel20.UseCustomBackColor = true;
            this.metroLabel20.UseCustomForeColor = true;
            // 
            // metroLabel19
            // 
            this.metroLabel19.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel19.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel19.ForeColor = System.Drawing.Color.DarkGreen;
            this.metroLabel19.Location = new System.Drawing.Point(17, 156);
            this.metroLabel19.Name = "metroLabel19";
            this.metroLabel19.Size = new System.Drawing.Size(56, 19);
            this.metroLabel19.TabIndex = 65;
            this.metroLabel19.Text = "6 Mos:";
            this.metroLabel19.UseCustomBackColor = true;
            this.metroLabel19.UseCustomForeColor = true;
            // 
            // metroLabel18
            // 
            this.metroLabel18.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel18.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel18.ForeColor = System.Drawing.Color.DarkGreen;
            this.metroLabel18.Location = new System.Drawing.Point(17, 136);
            this.metroLabel18.Name = "metroLabel18";
            this.metroLabel18.Size = new System.Drawing.Size(56, 19);
            this.metroLabel18.TabIndex = 64;
            this.metroLabel18.Text = "5 Mos:";
            this.metroLabel18.UseCustomBackColor = true;
            this.metroLabel18.UseCustomForeColor = true;
            // 
            // metroLabel17
            // 
            this.metroLabel17.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel17.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel17.ForeColor = System.Drawing.Color.DarkGreen;
            this.metroLabel17.Location = new System.Drawing.Point(17, 115);
            this.metroLabel17.Name = "metroLabel17";
            this.metroLabel17.Size = new System.Drawing.Size(56, 19);
            this.metroLabel17.TabIndex = 63;
            this.metroLabel17.Text = "4 Mos:";
            this.metroLabel17.UseCustomBackColor = true;
            this.metroLabel17.UseCustomForeColor = true;
            // 
            // metroLabel16
            // 
            this.metroLabel16.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel16.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel16.ForeColor = System.Drawing.Color.DarkGreen;
            this.metroLabel16.Location = new System.Drawing.Point(17, 51);
            this.metroLabel16.Name = "metroLabel16";
            this.metroLabel16.Size = new System.Drawing.Size(56, 19);
            this.metroLabel16.TabIndex = 62;
            this.metroLabel16.Text = "30 Days:";
            this.metroLabel16.UseCustomBackColor = true;
            this.metroLabel16.UseCustomForeColor = true;
            // 
            // metroLabel15
            // 
            this.metroLabel15.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel15.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel15.ForeColor = System.Drawing.Color.DarkGreen;
            this.metroLabel15.Location = new System.Drawing.Point(17, 73);
            this.metroLabel15.Name = "metroLabel15";
            this.metroLabel15.Size = new System.Drawing.Size(56, 19);
            this.metroLabel15.TabIndex = 61;
            this.metroLabel15.Text = "60 Days:";
            this.metroLabel15.UseCustomBackColor = true;
            this.metroLabel15.UseCustomForeColor = true;
            // 
            // metroLabel14
            // 
            this.metroLabel14.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel14.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel14.ForeColor = System.Drawing.Color.DarkGreen;
            this.metroLabel14.Location = new System.Drawing.Point(17, 31);
            this.metroLabel14.Name = "metroLabel14";
            this.metroLabel14.Size = new System.Drawing.Size(56, 19);
            this.metroLabel14.TabIndex = 60;
            this.metroLabel14.Text = "Current:";
            this.metroLabel14.UseCustomBackColor = true;
            this.metroLabel14.UseCustomForeColor = true;
            // 
            // metroLabel9
            // 
            this.metroLabel9.AutoSize = true;
            this.metroLabel9.Location = new System.Drawing.Point(29, 166);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(36, 19);
            this.metroLabel9.TabIndex = 81;
            this.metroLabel9.Text = "Date";
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(12, 517);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(58, 23);
            this.btnLoad.TabIndex = 82;
            this.btnLoad.Text = "Load";
            this.btnLoad.UseSelectable = true;
            this.btnLoad.Visible = false;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // frmLoanLedger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 551);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.metroLabel9);
            this.Controls.Add(this.pnlAging);
            this.Controls.Add(this.txtOutstandingNotarialFee);
            this.Controls.Add(this.metroLabel6);
            this.Controls.Add(this.cmdPrintPreview);
            this.Controls.Add(this.dtTransDate);
            this.Controls.Add(this.txtOutstandingServiceFee);
            this.Controls.Add(this.dgvLedger);
            this.Controls.Add(this.metroLabel5);
            this.Controls.Add(this.txtOutstandingPenalty);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.txtOutstandingInterest);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.txtOutstandingPrincipal);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.cmbLR);
            this.Controls.Add(this.txtMemberId);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.metroLabel7);
            this.Controls.Add(this.metroLabel8);
            this.Name = "frmLoanLedger";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Ledger";
            ((System.ComponentModel.ISupportInitialize)(this.dgvLedger)).EndInit();
            this.pnlAging.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private MetroFramework.Controls.MetroTextBox txtMemberId;
        private MetroFramework.Controls.MetroTextBox txtName;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroGrid dgvLedger;
        private MetroFramework.Controls.MetroComboBox cmbLR;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox txtOutstandingPrincipal;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox txtOutstandingInterest;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroTextBox txtOutstandingPenalty;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroTextBox txtOutstandingServiceFee;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private System.Windows.Forms.DateTimePicker dtTransDate;
        private MetroFramework.Controls.MetroButton cmdPrintPreview;
        private MetroFramework.Controls.MetroTextBox txtOutstandingNotarialFee;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroPanel pnlAging;
        private MetroFramework.Controls.MetroLabel metroLabel13;
        private MetroFramework.Controls.MetroLabel metroLabel23;
        private MetroFramework.Controls.MetroLabel lbl7Mos;
        private MetroFramework.Controls.MetroLabel lbl1yr;
        private MetroFramework.Controls.MetroLabel lbl6Mos;
        private MetroFramework.Controls.MetroLabel lbl4Mos;
        private MetroFramework.Controls.MetroLabel lbl5Mos;
        private MetroFramework.Controls.MetroLabel lbl90;
        private MetroFramework.Controls.MetroLabel lbl30;
        private MetroFramework.Controls.MetroLabel lbl60;
        private MetroFramework.Controls.MetroLabel lblCurrent;
        private MetroFramework.Controls.MetroLabel metroLabel22;
        private MetroFramework.Controls.MetroLabel metroLabel21;
        private MetroFramework.Controls.MetroLabel metroLabel20;
        private MetroFramework.Controls.MetroLabel metroLabel19;
        private MetroFramework.Controls.MetroLabel metroLabel18;
        private MetroFramework.Controls.MetroLabel metroLabel17;
        private MetroFramework.Controls.MetroLabel metroLabel16;
        private MetroFramework.Controls.MetroLabel metroLabel15;
        private MetroFramework.Controls.MetroLabel metroLabel14;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private System.Windows.Forms.DataGridViewTextBoxColumn transDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn reference;
        private System.Windows.Forms.DataGridViewTextBoxColumn debit;
        private System.Windows.Forms.DataGridViewTextBoxColumn credit;
        private System.Windows.Forms.DataGridViewTextBoxColumn interest;
        private System.Windows.Forms.DataGridViewTextBoxColumn interestPayment;
        private System.Windows.Forms.DataGridViewTextBoxColumn penalty;
        private System.Windows.Forms.DataGridViewTextBoxColumn penaltyPayment;
        private System.Windows.Forms.DataGridViewTextBoxColumn service;
        private System.Windows.Forms.DataGridViewTextBoxColumn servicePayment;
        private System.Windows.Forms.DataGridViewTextBoxColumn notarial;
        private System.Windows.Forms.DataGridViewTextBoxColumn notarialPayment;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn Signatory;
        private System.Windows.Forms.DataGridViewTextBoxColumn paidBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn userName;
        private System.Windows.Forms.DataGridViewTextBoxColumn type;
        private MetroFramework.Controls.MetroButton btnLoad;
    }
}
