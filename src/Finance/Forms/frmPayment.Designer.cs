namespace GARVEREL.Finance.Forms
{
    partial class frmPayment
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaymentType = new MetroFramework.Controls.MetroLabel();
            this.cmbPaymentType = new MetroFramework.Controls.MetroComboBox();
            this.lblMemberId = new MetroFramework.Controls.MetroLabel();
            this.txtMemberId = new MetroFramework.Controls.MetroTextBox();
            this.lblName = new MetroFramework.Controls.MetroLabel();
            this.txtName = new MetroFramework.Controls.MetroTextBox();
            this.lbltrans = new MetroFramework.Controls.MetroLabel();
            this.cmbTransType = new MetroFramework.Controls.MetroComboBox();
            this.lblAccountNo = new MetroFramework.Controls.MetroLabel();
            this.cmbAccountNumber = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.txtTransNum = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.txtReference = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.dtTransDate = new System.Windows.Forms.DateTimePicker();
            this.lblBranch = new MetroFramework.Controls.MetroLabel();
            this.cmbBranch = new MetroFramework.Controls.MetroComboBox();
            this.lblStatus = new MetroFramework.Controls.MetroLabel();
            this.pnlAccount = new MetroFramework.Controls.MetroPanel();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.lblPrincipalAccount = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.lblInterestAccount = new MetroFramework.Controls.MetroLabel();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.lblPenaltyAccount = new MetroFramework.Controls.MetroLabel();
            this.metroLabel11 = new MetroFramework.Controls.MetroLabel();
            this.lblIntRate = new MetroFramework.Controls.MetroLabel();
            this.metroLabel12 = new MetroFramework.Controls.MetroLabel();
            this.lblIntAfter = new MetroFramework.Controls.MetroLabel();
            this.metroLabel14 = new MetroFramework.Controls.MetroLabel();
            this.lblPenRate = new MetroFramework.Controls.MetroLabel();
            this.metroLabel15 = new MetroFramework.Controls.MetroLabel();
            this.lblPenAfter = new MetroFramework.Controls.MetroLabel();
            this.metroLabel21 = new MetroFramework.Controls.MetroLabel();
            this.lblTerms = new MetroFramework.Controls.MetroLabel();
            this.lblPrincipalAccountName = new MetroFramework.Controls.MetroLabel();
            this.lblInterestAccountName = new MetroFramework.Controls.MetroLabel();
            this.metroLabel16 = new MetroFramework.Controls.MetroLabel();
            this.pnlCashAccount = new MetroFramework.Controls.MetroPanel();
            this.lblCashAccount = new MetroFramework.Controls.MetroLabel();
            this.lblCashAccountCode = new MetroFramework.Controls.MetroLabel();
            this.lblCashAccountName = new MetroFramework.Controls.MetroLabel();
            this.pnlDues = new MetroFramework.Controls.MetroPanel();
            this.metroLabel17 = new MetroFramework.Controls.MetroLabel();
            this.lblPrincipalBalance = new MetroFramework.Controls.MetroLabel();
            this.metroLabel18 = new MetroFramework.Controls.MetroLabel();
            this.lblInterestBalance = new MetroFramework.Controls.MetroLabel();
            this.metroLabel19 = new MetroFramework.Controls.MetroLabel();
            this.lblPenaltyBalance = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.lblPastDue = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.lblAmountDue = new MetroFramework.Controls.MetroLabel();
            this.dgvPayment = new MetroFramework.Controls.MetroGrid();
            this.check = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.transDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reference = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.interest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.paidToDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.balance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.appliedAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accountCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accountName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.intcomputed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pastDueamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPaymentOnAccount = new MetroFramework.Controls.MetroGrid();
            this.acode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblTotal = new MetroFramework.Controls.MetroLabel();
            this.txtTotal = new MetroFramework.Controls.MetroTextBox();
            this.lblPrincipal = new MetroFramework.Controls.MetroLabel();
            this.txtPrincipalPayment = new MetroFramework.Controls.MetroTextBox();
            this.lblInterest = new MetroFramework.Controls.MetroLabel();
            this.txtInterestPayment = new MetroFramework.Controls.MetroTextBox();
            this.lblPenalty = new MetroFramework.Controls.MetroLabel();
            this.txtPenaltyPayment = new MetroFramework.Controls.MetroTextBox();
            this.lblintdisc = new MetroFramework.Controls.MetroLabel();
            this.lblIntDiscount = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.txtRemarks = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.txtPaidBy = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel13 = new MetroFramework.Controls.MetroLabel();
            this.cmdPaymentMeans = new MetroFramework.Controls.MetroButton();
            this.cmdUpdate = new MetroFramework.Controls.MetroButton();
            this.btnClose = new MetroFramework.Controls.MetroButton();
            this.metroContextMenu1 = new MetroFramework.Controls.MetroContextMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPaymentOnAccount)).BeginInit();
            this.pnlAccount.SuspendLayout();
            this.pnlCashAccount.SuspendLayout();
            this.pnlDues.SuspendLayout();
            this.SuspendLayout();
            // 
            // PaymentType
            // 
            this.PaymentType.AutoSize = true;
            this.PaymentType.Location = new System.Drawing.Point(23, 65);
            this.PaymentType.Name = "PaymentType";
            this.PaymentType.Size = new System.Drawing.Size(120, 19);
            this.PaymentType.TabIndex = 0;
            this.PaymentType.Text = "Payment Type:";
            // 
            // cmbPaymentType
            // 
            this.cmbPaymentType.Items.AddRange(new object[] { "Accounts Receivable", "Payment on Account", "Others", "Encashment" });
            this.cmbPaymentType.FormattingEnabled = true;
            this.cmbPaymentType.ItemHeight = 23;
            this.cmbPaymentType.Location = new System.Drawing.Point(140, 60);
            this.cmbPaymentType.Name = "cmbPaymentType";
            this.cmbPaymentType.Size = new System.Drawing.Size(250, 29);
            this.cmbPaymentType.TabIndex = 1;
            this.cmbPaymentType.SelectedValueChanged += new System.EventHandler(this.cmbPaymentType_SelectedValueChanged);
            this.cmbPaymentType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbPaymentType_KeyDown);
            this.cmbPaymentType.Click += new System.EventHandler(this.cmbPaymentType_Click);
            // 
            // lblMemberId
            // 
            this.lblMemberId.AutoSize = true;
            this.lblMemberId.Location = new System.Drawing.Point(23, 100);
            this.lblMemberId.Name = "lblMemberId";
            this.lblMemberId.Size = new System.Drawing.Size(120, 19);
            this.lblMemberId.TabIndex = 2;
            this.lblMemberId.Text = "Code number";
            // 
            // txtMemberId
            // 
            this.txtMemberId.Location = new System.Drawing.Point(140, 98);
            this.txtMemberId.Name = "txtMemberId";
            this.txtMemberId.Size = new System.Drawing.Size(250, 23);
            this.txtMemberId.TabIndex = 3;
            this.txtMemberId.Leave += new System.EventHandler(this.txtMemberId_Leave);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(23, 130);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(120, 19);
            this.lblName.TabIndex = 4;
            this.lblName.Text = "Name";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(140, 128);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(250, 23);
            this.txtName.TabIndex = 5;
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // lbltrans
            // 
            this.lbltrans.AutoSize = true;
            this.lbltrans.Location = new System.Drawing.Point(23, 160);
            this.lbltrans.Name = "lbltrans";
            this.lbltrans.Size = new System.Drawing.Size(120, 19);
            this.lbltrans.TabIndex = 6;
            this.lbltrans.Text = "Transaction";
            // 
            // cmbTransType
            // 
            this.cmbTransType.FormattingEnabled = true;
            this.cmbTransType.ItemHeight = 23;
            this.cmbTransType.Location = new System.Drawing.Point(140, 155);
            this.cmbTransType.Name = "cmbTransType";
            this.cmbTransType.Size = new System.Drawing.Size(250, 29);
            this.cmbTransType.TabIndex = 7;
            this.cmbTransType.Leave += new System.EventHandler(this.cmbTransType_Leave);
            this.cmbTransType.SelectedValueChanged += new System.EventHandler(this.cmbTransType_SelectedValueChanged);
            // 
            // lblAccountNo
            // 
            this.lblAccountNo.AutoSize = true;
            this.lblAccountNo.Location = new System.Drawing.Point(23, 195);
            this.lblAccountNo.Name = "lblAccountNo";
            this.lblAccountNo.Size = new System.Drawing.Size(120, 19);
            this.lblAccountNo.TabIndex = 8;
            this.lblAccountNo.Text = "Account No.";
            // 
            // cmbAccountNumber
            // 
            this.cmbAccountNumber.FormattingEnabled = true;
            this.cmbAccountNumber.ItemHeight = 23;
            this.cmbAccountNumber.Location = new System.Drawing.Point(140, 190);
            this.cmbAccountNumber.Name = "cmbAccountNumber";
            this.cmbAccountNumber.Size = new System.Drawing.Size(250, 29);
            this.cmbAccountNumber.TabIndex = 9;
            this.cmbAccountNumber.Leave += new System.EventHandler(this.cmbAccountNumber_Leave);
            // 
            // metroLabel7
            // 
            this.metroLabel7.AutoSize = true;
            this.metroLabel7.Location = new System.Drawing.Point(420, 65);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(90, 19);
            this.metroLabel7.TabIndex = 10;
            this.metroLabel7.Text = "Trans. No.:";
            // 
            // txtTransNum
            // 
            this.txtTransNum.Location = new System.Drawing.Point(510, 63);
            this.txtTransNum.Name = "txtTransNum";
            this.txtTransNum.Size = new System.Drawing.Size(170, 23);
            this.txtTransNum.TabIndex = 11;
            this.txtTransNum.ReadOnly = true;
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new System.Drawing.Point(420, 100);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(90, 19);
            this.metroLabel6.TabIndex = 12;
            this.metroLabel6.Text = "Reference:";
            // 
            // txtReference
            // 
            this.txtReference.Location = new System.Drawing.Point(510, 98);
            this.txtReference.Name = "txtReference";
            this.txtReference.Size = new System.Drawing.Size(170, 23);
            this.txtReference.TabIndex = 13;
            this.txtReference.ReadOnly = true;
            // 
            // metroLabel8
            // 
            this.metroLabel8.AutoSize = true;
            this.metroLabel8.Location = new System.Drawing.Point(420, 130);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(90, 19);
            this.metroLabel8.TabIndex = 14;
            this.metroLabel8.Text = "Date:";
            // 
            // dtTransDate
            // 
            this.dtTransDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtTransDate.Location = new System.Drawing.Point(510, 128);
            this.dtTransDate.Name = "dtTransDate";
            this.dtTransDate.Size = new System.Drawing.Size(170, 23);
            this.dtTransDate.TabIndex = 15;
            // 
            // lblBranch
            // 
            this.lblBranch.AutoSize = true;
            this.lblBranch.Location = new System.Drawing.Point(420, 160);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(90, 19);
            this.lblBranch.TabIndex = 15;
            this.lblBranch.Text = "Branch:";
            // 
            // cmbBranch
            // 
            this.cmbBranch.FormattingEnabled = true;
            this.cmbBranch.ItemHeight = 23;
            this.cmbBranch.Location = new System.Drawing.Point(510, 155);
            this.cmbBranch.Name = "cmbBranch";
            this.cmbBranch.Size = new System.Drawing.Size(170, 29);
            this.cmbBranch.TabIndex = 16;
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(420, 195);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(260, 19);
            this.lblStatus.TabIndex = 17;
            this.lblStatus.Text = "";
            // 
            // pnlAccount
            // 
            this.pnlAccount.Location = new System.Drawing.Point(700, 60);
            this.pnlAccount.Controls.Add(this.metroLabel9);
            this.pnlAccount.Controls.Add(this.lblPrincipalAccount);
            this.pnlAccount.Controls.Add(this.metroLabel2);
            this.pnlAccount.Controls.Add(this.lblInterestAccount);
            this.pnlAccount.Controls.Add(this.metroLabel10);
            this.pnlAccount.Controls.Add(this.lblPenaltyAccount);
            this.pnlAccount.Controls.Add(this.metroLabel11);
            this.pnlAccount.Controls.Add(this.lblIntRate);
            this.pnlAccount.Controls.Add(this.metroLabel12);
            this.pnlAccount.Controls.Add(this.lblIntAfter);
            this.pnlAccount.Controls.Add(this.metroLabel14);
            this.pnlAccount.Controls.Add(this.lblPenRate);
            this.pnlAccount.Controls.Add(this.metroLabel15);
            this.pnlAccount.Controls.Add(this.lblPenAfter);
            this.pnlAccount.Controls.Add(this.metroLabel21);
            this.pnlAccount.Controls.Add(this.lblTerms);
            this.pnlAccount.Controls.Add(this.lblPrincipalAccountName);
            this.pnlAccount.Controls.Add(this.lblInterestAccountName);
            this.pnlAccount.Controls.Add(this.metroLabel16);
            this.pnlAccount.Name = "pnlAccount";
            this.pnlAccount.Size = new System.Drawing.Size(300, 155);
            this.pnlAccount.TabIndex = 19;
            // 
            // metroLabel9
            // 
            this.metroLabel9.AutoSize = true;
            this.metroLabel9.Location = new System.Drawing.Point(5, 5);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(115, 19);
            this.metroLabel9.TabIndex = 20;
            this.metroLabel9.Text = "Principal Account:";
            // 
            // lblPrincipalAccount
            // 
            this.lblPrincipalAccount.Location = new System.Drawing.Point(120, 5);
            this.lblPrincipalAccount.Name = "lblPrincipalAccount";
            this.lblPrincipalAccount.Size = new System.Drawing.Size(60, 19);
            this.lblPrincipalAccount.TabIndex = 21;
            this.lblPrincipalAccount.Text = "0";
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(5, 23);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(115, 19);
            this.metroLabel2.TabIndex = 22;
            this.metroLabel2.Text = "Interest Account:";
            // 
            // lblInterestAccount
            // 
            this.lblInterestAccount.Location = new System.Drawing.Point(120, 23);
            this.lblInterestAccount.Name = "lblInterestAccount";
            this.lblInterestAccount.Size = new System.Drawing.Size(60, 19);
            this.lblInterestAccount.TabIndex = 23;
            this.lblInterestAccount.Text = "0";
            // 
            // metroLabel10
            // 
            this.metroLabel10.AutoSize = true;
            this.metroLabel10.Location = new System.Drawing.Point(5, 41);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(115, 19);
            this.metroLabel10.TabIndex = 24;
            this.metroLabel10.Text = "Penalty Account:";
            // 
            // lblPenaltyAccount
            // 
            this.lblPenaltyAccount.Location = new System.Drawing.Point(120, 41);
            this.lblPenaltyAccount.Name = "lblPenaltyAccount";
            this.lblPenaltyAccount.Size = new System.Drawing.Size(60, 19);
            this.lblPenaltyAccount.TabIndex = 25;
            this.lblPenaltyAccount.Text = "0";
            // 
            // metroLabel11
            // 
            this.metroLabel11.AutoSize = true;
            this.metroLabel11.Location = new System.Drawing.Point(5, 59);
            this.metroLabel11.Name = "metroLabel11";
            this.metroLabel11.Size = new System.Drawing.Size(115, 19);
            this.metroLabel11.TabIndex = 26;
            this.metroLabel11.Text = "Interest Rate:";
            // 
            // lblIntRate
            // 
            this.lblIntRate.Location = new System.Drawing.Point(120, 59);
            this.lblIntRate.Name = "lblIntRate";
            this.lblIntRate.Size = new System.Drawing.Size(60, 19);
            this.lblIntRate.TabIndex = 27;
            this.lblIntRate.Text = "0";
            // 
            // metroLabel12
            // 
            this.metroLabel12.AutoSize = true;
            this.metroLabel12.Location = new System.Drawing.Point(5, 77);
            this.metroLabel12.Name = "metroLabel12";
            this.metroLabel12.Size = new System.Drawing.Size(115, 19);
            this.metroLabel12.TabIndex = 28;
            this.metroLabel12.Text = "Interest After:";
            // 
            // lblIntAfter
            // 
            this.lblIntAfter.Location = new System.Drawing.Point(120, 77);
            this.lblIntAfter.Name = "lblIntAfter";
            this.lblIntAfter.Size = new System.Drawing.Size(60, 19);
            this.lblIntAfter.TabIndex = 29;
            this.lblIntAfter.Text = "0";
            // 
            // metroLabel14
            // 
            this.metroLabel14.AutoSize = true;
            this.metroLabel14.Location = new System.Drawing.Point(5, 95);
            this.metroLabel14.Name = "metroLabel14";
            this.metroLabel14.Size = new System.Drawing.Size(115, 19);
            this.metroLabel14.TabIndex = 30;
            this.metroLabel14.Text = "Penalty Rate:";
            // 
            // lblPenRate
            // 
            this.lblPenRate.Location = new System.Drawing.Point(120, 95);
            this.lblPenRate.Name = "lblPenRate";
            this.lblPenRate.Size = new System.Drawing.Size(60, 19);
            this.lblPenRate.TabIndex = 31;
            this.lblPenRate.Text = "0";
            // 
            // metroLabel15
            // 
            this.metroLabel15.AutoSize = true;
            this.metroLabel15.Location = new System.Drawing.Point(5, 113);
            this.metroLabel15.Name = "metroLabel15";
            this.metroLabel15.Size = new System.Drawing.Size(115, 19);
            this.metroLabel15.TabIndex = 32;
            this.metroLabel15.Text = "Penalty After:";
            // 
            // lblPenAfter
            // 
            this.lblPenAfter.Location = new System.Drawing.Point(120, 113);
            this.lblPenAfter.Name = "lblPenAfter";
            this.lblPenAfter.Size = new System.Drawing.Size(60, 19);
            this.lblPenAfter.TabIndex = 33;
            this.lblPenAfter.Text = "0";
            // 
            // metroLabel21
            // 
            this.metroLabel21.AutoSize = true;
            this.metroLabel21.Location = new System.Drawing.Point(5, 131);
            this.metroLabel21.Name = "metroLabel21";
            this.metroLabel21.Size = new System.Drawing.Size(115, 19);
            this.metroLabel21.TabIndex = 34;
            this.metroLabel21.Text = "Terms:";
            // 
            // lblTerms
            // 
            this.lblTerms.Location = new System.Drawing.Point(120, 131);
            this.lblTerms.Name = "lblTerms";
            this.lblTerms.Size = new System.Drawing.Size(60, 19);
            this.lblTerms.TabIndex = 35;
            this.lblTerms.Text = "0";
            // 
            // lblPrincipalAccountName
            // 
            this.lblPrincipalAccountName.Location = new System.Drawing.Point(180, 5);
            this.lblPrincipalAccountName.Name = "lblPrincipalAccountName";
            this.lblPrincipalAccountName.Size = new System.Drawing.Size(115, 19);
            this.lblPrincipalAccountName.TabIndex = 36;
            this.lblPrincipalAccountName.Text = "";
            // 
            // lblInterestAccountName
            // 
            this.lblInterestAccountName.Location = new System.Drawing.Point(180, 23);
            this.lblInterestAccountName.Name = "lblInterestAccountName";
            this.lblInterestAccountName.Size = new System.Drawing.Size(115, 19);
            this.lblInterestAccountName.TabIndex = 37;
            this.lblInterestAccountName.Text = "";
            // 
            // metroLabel16
            // 
            this.metroLabel16.AutoSize = true;
            this.metroLabel16.Location = new System.Drawing.Point(180, 41);
            this.metroLabel16.Name = "metroLabel16";
            this.metroLabel16.Size = new System.Drawing.Size(115, 19);
            this.metroLabel16.TabIndex = 38;
            this.metroLabel16.Text = "";
            // 
            // pnlCashAccount
            // 
            this.pnlCashAccount.Location = new System.Drawing.Point(700, 60);
            this.pnlCashAccount.Controls.Add(this.lblCashAccount);
            this.pnlCashAccount.Controls.Add(this.lblCashAccountCode);
            this.pnlCashAccount.Controls.Add(this.lblCashAccountName);
            this.pnlCashAccount.Name = "pnlCashAccount";
            this.pnlCashAccount.Size = new System.Drawing.Size(300, 60);
            this.pnlCashAccount.TabIndex = 39;
            // 
            // lblCashAccount
            // 
            this.lblCashAccount.AutoSize = true;
            this.lblCashAccount.Location = new System.Drawing.Point(5, 5);
            this.lblCashAccount.Name = "lblCashAccount";
            this.lblCashAccount.Size = new System.Drawing.Size(115, 19);
            this.lblCashAccount.TabIndex = 40;
            this.lblCashAccount.Text = "Cash Account:";
            // 
            // lblCashAccountCode
            // 
            this.lblCashAccountCode.Location = new System.Drawing.Point(120, 5);
            this.lblCashAccountCode.Name = "lblCashAccountCode";
            this.lblCashAccountCode.Size = new System.Drawing.Size(170, 19);
            this.lblCashAccountCode.TabIndex = 41;
            this.lblCashAccountCode.Text = "";
            // 
            // lblCashAccountName
            // 
            this.lblCashAccountName.Location = new System.Drawing.Point(120, 25);
            this.lblCashAccountName.Name = "lblCashAccountName";
            this.lblCashAccountName.Size = new System.Drawing.Size(170, 19);
            this.lblCashAccountName.TabIndex = 42;
            this.lblCashAccountName.Text = "";
            // 
            // pnlDues
            // 
            this.pnlDues.Location = new System.Drawing.Point(700, 220);
            this.pnlDues.Controls.Add(this.metroLabel17);
            this.pnlDues.Controls.Add(this.lblPrincipalBalance);
            this.pnlDues.Controls.Add(this.metroLabel18);
            this.pnlDues.Controls.Add(this.lblInterestBalance);
            this.pnlDues.Controls.Add(this.metroLabel19);
            this.pnlDues.Controls.Add(this.lblPenaltyBalance);
            this.pnlDues.Controls.Add(this.metroLabel1);
            this.pnlDues.Controls.Add(this.lblPastDue);
            this.pnlDues.Controls.Add(this.metroLabel3);
            this.pnlDues.Controls.Add(this.lblAmountDue);
            this.pnlDues.Name = "pnlDues";
            this.pnlDues.Size = new System.Drawing.Size(300, 110);
            this.pnlDues.TabIndex = 43;
            // 
            // metroLabel17
            // 
            this.metroLabel17.AutoSize = true;
            this.metroLabel17.Location = new System.Drawing.Point(5, 5);
            this.metroLabel17.Name = "metroLabel17";
            this.metroLabel17.Size = new System.Drawing.Size(130, 19);
            this.metroLabel17.TabIndex = 44;
            this.metroLabel17.Text = "Principal Balance:";
            // 
            // lblPrincipalBalance
            // 
            this.lblPrincipalBalance.Location = new System.Drawing.Point(140, 5);
            this.lblPrincipalBalance.Name = "lblPrincipalBalance";
            this.lblPrincipalBalance.Size = new System.Drawing.Size(150, 19);
            this.lblPrincipalBalance.TabIndex = 45;
            this.lblPrincipalBalance.Text = "0.00";
            // 
            // metroLabel18
            // 
            this.metroLabel18.AutoSize = true;
            this.metroLabel18.Location = new System.Drawing.Point(5, 25);
            this.metroLabel18.Name = "metroLabel18";
            this.metroLabel18.Size = new System.Drawing.Size(130, 19);
            this.metroLabel18.TabIndex = 46;
            this.metroLabel18.Text = "Interest Balance:";
            // 
            // lblInterestBalance
            // 
            this.lblInterestBalance.Location = new System.Drawing.Point(140, 25);
            this.lblInterestBalance.Name = "lblInterestBalance";
            this.lblInterestBalance.Size = new System.Drawing.Size(150, 19);
            this.lblInterestBalance.TabIndex = 47;
            this.lblInterestBalance.Text = "0.00";
            // 
            // metroLabel19
            // 
            this.metroLabel19.AutoSize = true;
            this.metroLabel19.Location = new System.Drawing.Point(5, 45);
            this.metroLabel19.Name = "metroLabel19";
            this.metroLabel19.Size = new System.Drawing.Size(130, 19);
            this.metroLabel19.TabIndex = 48;
            this.metroLabel19.Text = "Penalty Balance:";
            // 
            // lblPenaltyBalance
            // 
            this.lblPenaltyBalance.Location = new System.Drawing.Point(140, 45);
            this.lblPenaltyBalance.Name = "lblPenaltyBalance";
            this.lblPenaltyBalance.Size = new System.Drawing.Size(150, 19);
            this.lblPenaltyBalance.TabIndex = 49;
            this.lblPenaltyBalance.Text = "0.00";
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(5, 65);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(130, 19);
            this.metroLabel1.TabIndex = 50;
            this.metroLabel1.Text = "Past Due:";
            // 
            // lblPastDue
            // 
            this.lblPastDue.Location = new System.Drawing.Point(140, 65);
            this.lblPastDue.Name = "lblPastDue";
            this.lblPastDue.Size = new System.Drawing.Size(150, 19);
            this.lblPastDue.TabIndex = 51;
            this.lblPastDue.Text = "0.00";
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(5, 85);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(130, 19);
            this.metroLabel3.TabIndex = 52;
            this.metroLabel3.Text = "Amount Due:";
            // 
            // lblAmountDue
            // 
            this.lblAmountDue.Location = new System.Drawing.Point(140, 85);
            this.lblAmountDue.Name = "lblAmountDue";
            this.lblAmountDue.Size = new System.Drawing.Size(150, 19);
            this.lblAmountDue.TabIndex = 53;
            this.lblAmountDue.Text = "0.00";
            // 
            // dgvPayment
            // 
            this.dgvPayment.AllowUserToAddRows = false;
            this.dgvPayment.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPayment.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.check, this.transDate, this.reference, this.amount, this.interest, this.paidToDate, this.balance, this.appliedAmount, this.accountCode, this.accountName, this.intcomputed, this.pType, this.pastDueamt });
            this.dgvPayment.Location = new System.Drawing.Point(23, 235);
            this.dgvPayment.Name = "dgvPayment";
            this.dgvPayment.Size = new System.Drawing.Size(660, 220);
            this.dgvPayment.TabIndex = 54;
            // 
            // check
            // 
            this.check.HeaderText = "";
            this.check.Name = "check";
            // 
            // transDate
            // 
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
            // amount
            // 
            this.amount.HeaderText = "Amount";
            this.amount.Name = "amount";
            this.amount.ReadOnly = true;
            // 
            // interest
            // 
            this.interest.HeaderText = "Interest";
            this.interest.Name = "interest";
            this.interest.ReadOnly = true;
            // 
            // paidToDate
            // 
            this.paidToDate.HeaderText = "Paid To Date";
            this.paidToDate.Name = "paidToDate";
            this.paidToDate.ReadOnly = true;
            // 
            // balance
            // 
            this.balance.HeaderText = "Balance";
            this.balance.Name = "balance";
            this.balance.ReadOnly = true;
            // 
            // appliedAmount
            // 
            this.appliedAmount.HeaderText = "Applied Amount";
            this.appliedAmount.Name = "appliedAmount";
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
            // intcomputed
            // 
            this.intcomputed.HeaderText = "intcomputed";
            this.intcomputed.Name = "intcomputed";
            this.intcomputed.ReadOnly = true;
            // 
            // pType
            // 
            this.pType.HeaderText = "pType";
            this.pType.Name = "pType";
            this.pType.ReadOnly = true;
            // 
            // pastDueamt
            // 
            this.pastDueamt.HeaderText = "Past Due";
            this.pastDueamt.Name = "pastDueamt";
            this.pastDueamt.ReadOnly = true;
            // 
            // dgvPaymentOnAccount
            // 
            this.dgvPaymentOnAccount.AllowUserToAddRows = true;
            this.dgvPaymentOnAccount.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPaymentOnAccount.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.acode, this.aname, this.transAmount });
            this.dgvPaymentOnAccount.Location = new System.Drawing.Point(23, 235);
            this.dgvPaymentOnAccount.Name = "dgvPaymentOnAccount";
            this.dgvPaymentOnAccount.Size = new System.Drawing.Size(660, 220);
            this.dgvPaymentOnAccount.TabIndex = 55;
            this.dgvPaymentOnAccount.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPaymentOnAccount_CellEndEdit);
            // 
            // acode
            // 
            this.acode.HeaderText = "Account Code";
            this.acode.Name = "acode";
            // 
            // aname
            // 
            this.aname.HeaderText = "Account Name";
            this.aname.Name = "aname";
            this.aname.ReadOnly = true;
            // 
            // transAmount
            // 
            this.transAmount.HeaderText = "Amount";
            this.transAmount.Name = "transAmount";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(700, 340);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(90, 19);
            this.lblTotal.TabIndex = 56;
            this.lblTotal.Text = "Total:";
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(800, 338);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(200, 23);
            this.txtTotal.TabIndex = 57;
            this.txtTotal.Text = "0.00";
            this.txtTotal.Leave += new System.EventHandler(this.txtTotal_Leave);
            this.txtTotal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTotal_KeyPress);
            this.txtTotal.TextChanged += new System.EventHandler(this.txtTotal_TextChanged);
            // 
            // lblPrincipal
            // 
            this.lblPrincipal.AutoSize = true;
            this.lblPrincipal.Location = new System.Drawing.Point(700, 370);
            this.lblPrincipal.Name = "lblPrincipal";
            this.lblPrincipal.Size = new System.Drawing.Size(90, 19);
            this.lblPrincipal.TabIndex = 58;
            this.lblPrincipal.Text = "Principal:";
            // 
            // txtPrincipalPayment
            // 
            this.txtPrincipalPayment.Location = new System.Drawing.Point(800, 368);
            this.txtPrincipalPayment.Name = "txtPrincipalPayment";
            this.txtPrincipalPayment.Size = new System.Drawing.Size(200, 23);
            this.txtPrincipalPayment.TabIndex = 59;
            this.txtPrincipalPayment.Text = "0.00";
            this.txtPrincipalPayment.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrincipalPayment_KeyPress);
            // 
            // lblInterest
            // 
            this.lblInterest.AutoSize = true;
            this.lblInterest.Location = new System.Drawing.Point(700, 400);
            this.lblInterest.Name = "lblInterest";
            this.lblInterest.Size = new System.Drawing.Size(90, 19);
            this.lblInterest.TabIndex = 60;
            this.lblInterest.Text = "Interest:";
            // 
            // txtInterestPayment
            // 
            this.txtInterestPayment.Location = new System.Drawing.Point(800, 398);
            this.txtInterestPayment.Name = "txtInterestPayment";
            this.txtInterestPayment.Size = new System.Drawing.Size(200, 23);
            this.txtInterestPayment.TabIndex = 61;
            this.txtInterestPayment.Text = "0.00";
            this.txtInterestPayment.Leave += new System.EventHandler(this.txtInterestPayment_Leave);
            this.txtInterestPayment.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInterestPayment_KeyPress);
            // 
            // lblPenalty
            // 
            this.lblPenalty.AutoSize = true;
            this.lblPenalty.Location = new System.Drawing.Point(700, 430);
            this.lblPenalty.Name = "lblPenalty";
            this.lblPenalty.Size = new System.Drawing.Size(90, 19);
            this.lblPenalty.TabIndex = 62;
            this.lblPenalty.Text = "Penalty:";
            // 
            // txtPenaltyPayment
            // 
            this.txtPenaltyPayment.Location = new System.Drawing.Point(800, 428);
            this.txtPenaltyPayment.Name = "txtPenaltyPayment";
            this.txtPenaltyPayment.Size = new System.Drawing.Size(200, 23);
            this.txtPenaltyPayment.TabIndex = 63;
            this.txtPenaltyPayment.Text = "0.00";
            // 
            // lblintdisc
            // 
            this.lblintdisc.AutoSize = true;
            this.lblintdisc.Location = new System.Drawing.Point(700, 460);
            this.lblintdisc.Name = "lblintdisc";
            this.lblintdisc.Size = new System.Drawing.Size(110, 19);
            this.lblintdisc.TabIndex = 64;
            this.lblintdisc.Text = "Interest Discount:";
            // 
            // lblIntDiscount
            // 
            this.lblIntDiscount.Location = new System.Drawing.Point(820, 460);
            this.lblIntDiscount.Name = "lblIntDiscount";
            this.lblIntDiscount.Size = new System.Drawing.Size(180, 19);
            this.lblIntDiscount.TabIndex = 65;
            this.lblIntDiscount.Text = "0.00";
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(23, 470);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(90, 19);
            this.metroLabel4.TabIndex = 66;
            this.metroLabel4.Text = "Remarks:";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(120, 468);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(560, 23);
            this.txtRemarks.TabIndex = 67;
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new System.Drawing.Point(23, 500);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(90, 19);
            this.metroLabel5.TabIndex = 68;
            this.metroLabel5.Text = "Paid By:";
            // 
            // txtPaidBy
            // 
            this.txtPaidBy.Location = new System.Drawing.Point(120, 498);
            this.txtPaidBy.Name = "txtPaidBy";
            this.txtPaidBy.Size = new System.Drawing.Size(300, 23);
            this.txtPaidBy.TabIndex = 69;
            // 
            // metroLabel13
            // 
            this.metroLabel13.AutoSize = true;
            this.metroLabel13.Location = new System.Drawing.Point(430, 500);
            this.metroLabel13.Name = "metroLabel13";
            this.metroLabel13.Size = new System.Drawing.Size(10, 19);
            this.metroLabel13.TabIndex = 70;
            this.metroLabel13.Text = "";
            // 
            // cmdPaymentMeans
            // 
            this.cmdPaymentMeans.Location = new System.Drawing.Point(700, 495);
            this.cmdPaymentMeans.Name = "cmdPaymentMeans";
            this.cmdPaymentMeans.Size = new System.Drawing.Size(110, 28);
            this.cmdPaymentMeans.TabIndex = 71;
            this.cmdPaymentMeans.Text = "Payment Means";
            this.cmdPaymentMeans.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdUpdate
            // 
            this.cmdUpdate.Location = new System.Drawing.Point(815, 495);
            this.cmdUpdate.Name = "cmdUpdate";
            this.cmdUpdate.Size = new System.Drawing.Size(90, 28);
            this.cmdUpdate.TabIndex = 72;
            this.cmdUpdate.Text = "Update";
            this.cmdUpdate.Click += new System.EventHandler(this.cmdUpdate_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(910, 495);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.TabIndex = 73;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click_1);
            // 
            // metroContextMenu1
            // 
            this.metroContextMenu1.Name = "metroContextMenu1";
            // 
            // frmPayment
            // 
            this.ClientSize = new System.Drawing.Size(1025, 545);
            this.Controls.Add(this.PaymentType);
            this.Controls.Add(this.cmbPaymentType);
            this.Controls.Add(this.lblMemberId);
            this.Controls.Add(this.txtMemberId);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lbltrans);
            this.Controls.Add(this.cmbTransType);
            this.Controls.Add(this.lblAccountNo);
            this.Controls.Add(this.cmbAccountNumber);
            this.Controls.Add(this.metroLabel7);
            this.Controls.Add(this.txtTransNum);
            this.Controls.Add(this.metroLabel6);
            this.Controls.Add(this.txtReference);
            this.Controls.Add(this.metroLabel8);
            this.Controls.Add(this.dtTransDate);
            this.Controls.Add(this.lblBranch);
            this.Controls.Add(this.cmbBranch);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.pnlAccount);
            this.Controls.Add(this.pnlCashAccount);
            this.Controls.Add(this.pnlDues);
            this.Controls.Add(this.dgvPayment);
            this.Controls.Add(this.dgvPaymentOnAccount);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.lblPrincipal);
            this.Controls.Add(this.txtPrincipalPayment);
            this.Controls.Add(this.lblInterest);
            this.Controls.Add(this.txtInterestPayment);
            this.Controls.Add(this.lblPenalty);
            this.Controls.Add(this.txtPenaltyPayment);
            this.Controls.Add(this.lblintdisc);
            this.Controls.Add(this.lblIntDiscount);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.metroLabel5);
            this.Controls.Add(this.txtPaidBy);
            this.Controls.Add(this.metroLabel13);
            this.Controls.Add(this.cmdPaymentMeans);
            this.Controls.Add(this.cmdUpdate);
            this.Controls.Add(this.btnClose);
            this.Name = "frmPayment";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Payment";
            this.Load += new System.EventHandler(this.frmPayment_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPaymentOnAccount)).EndInit();
            this.pnlAccount.ResumeLayout(false);
            this.pnlCashAccount.ResumeLayout(false);
            this.pnlDues.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
