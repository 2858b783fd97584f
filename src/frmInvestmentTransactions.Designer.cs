namespace GARVEREL
{
    partial class frmInvestmentTransactions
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvTransactions = new MetroFramework.Controls.MetroGrid();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.cmdSave = new MetroFramework.Controls.MetroButton();
            this.txtName = new MetroFramework.Controls.MetroTextBox();
            this.txtMemberId = new MetroFramework.Controls.MetroTextBox();
            this.txtTransNum = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.dtTransDate = new System.Windows.Forms.DateTimePicker();
            this.txtStatus = new MetroFramework.Controls.MetroTextBox();
            this.txtRemarks = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.txtCancellationReference = new MetroFramework.Controls.MetroTextBox();
            this.lblCancellationReference = new MetroFramework.Controls.MetroLabel();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.reference = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.investmentNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.portfolioNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accountBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Partial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.optNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.interestBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mature = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inaNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransactions)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvTransactions
            // 
            this.dgvTransactions.AllowUserToResizeRows = false;
            this.dgvTransactions.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dgvTransactions.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvTransactions.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvTransactions.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(85, 85, 85);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(85, 85, 85);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTransactions.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTransactions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTransactions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.reference,
            this.investmentNumber,
            this.portfolioNumber,
            this.transType,
            this.amount,
            this.accountBalance,
            this.Partial,
            this.pNum,
            this.optNum,
            this.interestBalance,
            this.mature,
            this.inaNum});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(136, 136, 136);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(85, 85, 85);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTransactions.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTransactions.EnableHeadersVisualStyles = false;
            this.dgvTransactions.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dgvTransactions.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dgvTransactions.HighLightPercentage = 0F;
            this.dgvTransactions.Location = new System.Drawing.Point(23, 159);
            this.dgvTransactions.Name = "dgvTransactions";
            this.dgvTransactions.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(85, 85, 85);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(85, 85, 85);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTransactions.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvTransactions.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvTransactions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTransactions.Size = new System.Drawing.Size(618, 194);
            this.dgvTransactions.Style = MetroFramework.MetroColorStyle.Silver;
            this.dgvTransactions.TabIndex = 3;
            this.dgvTransactions.UseCustomForeColor = true;
            this.dgvTransactions.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTransactions_CellClick);
            this.dgvTransactions.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTransactions_CellDoubleClick);
            this.dgvTransactions.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTransactions_CellEndEdit);
            this.dgvTransactions.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTransactions_CellLeave);
            this.dgvTransactions.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvTransactions_CellValidating);
            this.dgvTransactions.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvTransactions_EditingControlShowing);
            this.dgvTransactions.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTransactions_RowLeave);
            this.dgvTransactions.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvTransactions_RowValidating);
            this.dgvTransactions.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvTransactions_KeyPress);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(23, 90);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(45, 19);
            this.metroLabel2.TabIndex = 3;
            this.metroLabel2.Text = "Name";
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(23, 53);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(94, 19);
            this.metroLabel1.TabIndex = 4;
            this.metroLabel1.Text = "Code Number";
            // 
            // cmdSave
            // 
            this.cmdSave.Location = new System.Drawing.Point(573, 469);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(75, 23);
            this.cmdSave.TabIndex = 5;
            this.cmdSave.Text = "Save";
            this.cmdSave.UseSelectable = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // txtName
            // 
            this.txtName.CustomButton.Image = null;
            this.txtName.CustomButton.Location = new System.Drawing.Point(254, 1);
            this.txtName.CustomButton.Name = "";
            this.txtName.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtName.CustomButton.TabIndex = 1;
            this.txtName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtName.CustomButton.UseSelectable = true;
            this.txtName.CustomButton.Visible = false;
            this.txtName.Enabled = false;
            this.txtName.Lines = new string[0];
            this.txtName.Location = new System.Drawing.Point(116, 86);
            this.txtName.MaxLength = 32767;
            this.txtName.Name = "txtName";
            this.txtName.PasswordChar = '\0';
            this.txtName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtName.SelectedText = "";
            this.txtName.SelectionLength = 0;
            this.txtName.SelectionStart = 0;
            this.txtName.ShortcutsEnabled = true;
            this.txtName.Size = new System.Drawing.Size(276, 23);
            this.txtName.TabIndex = 1;
            this.txtName.UseSelectable = true;
            this.txtName.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.txtName.Click += new System.EventHandler(this.txtName_Click);
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtName_KeyDown);
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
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
            this.txtMemberId.Location = new System.Drawing.Point(116, 53);
            this.txtMemberId.MaxLength = 32767;
            this.txtMemberId.Name = "txtMemberId";
            this.txtMemberId.PasswordChar = '\0';
            this.txtMemberId.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMemberId.SelectedText = "";
            this.txtMemberId.SelectionLength = 0;
            this.txtMemberId.SelectionStart = 0;
            this.txtMemberId.ShortcutsEnabled = true;
            this.txtMemberId.Size = new System.Drawing.Size(110, 23);
            this.txtMemberId.TabIndex = 0;
            this.txtMemberId.UseSelectable = true;
            this.txtMemberId.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtMemberId.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtMemberId.TextChanged += new System.EventHandler(this.txtMemberId_TextChanged);
            this.txtMemberId.Click += new System.EventHandler(this.txtMemberId_Click);
            this.txtMemberId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMemberId_KeyDown);
            this.txtMemberId.Leave += new System.EventHandler(this.txtMemberId_Leave);
            this.txtMemberId.Validating += new System.ComponentModel.CancelEventHandler(this.txtMemberId_Validating);
            this.txtMemberId.Validated += new System.EventHandler(this.txtMemberId_Validated);
            // 
            // txtTransNum
            // 
            this.txtTransNum.CustomButton.Image = null;
            this.txtTransNum.CustomButton.Location = new System.Drawing.Point(94, 1);
            this.txtTransNum.CustomButton.Name = "";
            this.txtTransNum.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtTransNum.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtTransNum.CustomButton.TabIndex = 1;
            this.txtTransNum.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtTransNum.CustomButton.UseSelectable = true;
            this.txtTransNum.CustomButton.Visible = false;
            this.txtTransNum.Lines = new string[0];
            this.txtTransNum.Location = new System.Drawing.Point(532, 86);
            this.txtTransNum.MaxLength = 32767;
            this.txtTransNum.Name = "txtTransNum";
            this.txtTransNum.PasswordChar = '\0';
            this.txtTransNum.ReadOnly = true;
            this.txtTransNum.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTransNum.SelectedText = "";
            this.txtTransNum.SelectionLength = 0;
            this.txtTransNum.SelectionStart = 0;
            this.txtTransNum.ShortcutsEnabled = true;
            this.txtTransNum.Size = new System.Drawing.Size(116, 23);
            this.txtTransNum.TabIndex = 29;
            this.txtTransNum.UseSelectable = true;
            this.txtTransNum.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtTransNum.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtTransNum.TextChanged += new System.EventHandler(this.txtTransNum_TextChanged);
            this.txtTransNum.Click += new System.EventHandler(this.txtTransNum_Click);
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(398, 86);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(128, 19);
            this.metroLabel3.TabIndex = 30;
            this.metroLabel3.Text = "Transaction Number";
            // 
            // dtTransDate
            // 
            this.dtTransDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtTransDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtTransDate.Location = new System.Drawing.Point(532, 115);
            this.dtTransDate.Name = "dtTransDate";
            this.dtTransDate.Size = new System.Drawing.Size(116, 24);
            this.dtTransDate.TabIndex = 2;
            this.dtTransDate.Leave += new System.EventHandler(this.dtTransDate_Leave);
            // 
            // txtStatus
            // 
            this.txtStatus.CustomButton.Image = null;
            this.txtStatus.CustomButton.Location = new System.Drawing.Point(94, 1);
            this.txtStatus.CustomButton.Name = "";
            this.txtStatus.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtStatus.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtStatus.CustomButton.TabIndex = 1;
            this.txtStatus.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtStatus.CustomButton.UseSelectable = true;
            this.txtStatus.CustomButton.Visible = false;
            this.txtStatus.ForeColor = System.Drawing.Color.Red;
            this.txtStatus.Lines = new string[0];
            this.txtStatus.Location = new System.Drawing.Point(532, 53);
            this.txtStatus.MaxLength = 32767;
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.PasswordChar = '\0';
            this.txtStatus.ReadOnly = true;
            this.txtStatus.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtStatus.SelectedText = "";
            this.txtStatus.SelectionLength = 0;
            this.txtStatus.SelectionStart = 0;
            this.txtStatus.ShortcutsEnabled = true;
            this.txtStatus.Size = new System.Drawing.Size(116, 23);
            this.txtStatus.TabIndex = 33;
            this.txtStatus.UseSelectable = true;
            this.txtStatus.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtStatus.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtStatus.Click += new System.EventHandler(this.txtStatus_Click);
            // 
            // txtRemarks
            // 
            this.txtRemarks.CustomButton.Image = null;
            this.txtRemarks.CustomButton.Location = new System.Drawing.Point(186, 2);
            this.txtRemarks.CustomButton.Name = "";
            this.txtRemarks.CustomButton.Size = new System.Drawing.Size(47, 47);
            this.txtRemarks.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtRemarks.CustomButton.TabIndex = 1;
            this.txtRemarks.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtRemarks.CustomButton.UseSelectable = true;
            this.txtRemarks.CustomButton.Visible = false;
            this.txtRemarks.Lines = new string[0];
            this.txtRemarks.Location = new System.Drawing.Point(100, 399);
            this.txtRemarks.MaxLength = 32767;
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.PasswordChar = '\0';
            this.txtRemarks.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtRemarks.SelectedText = "";
            this.txtRemarks.SelectionLength = 0;
            this.txtRemarks.SelectionStart = 0;
            this.txtRemarks.ShortcutsEnabled = true;
            this.txtRemarks.Size = new System.Drawing.Size(236, 52);
            this.txtRemarks.TabIndex = 4;
            this.txtRemarks.UseSelectable = true;
            this.txtRemarks.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtRemarks.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(30, 410);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(59, 19);
            this.metroLabel4.TabIndex = 35;
            this.metroLabel4.Text = "Remarks";
            // 
            // txtCancellationReference
            // 
            this.txtCancellationReference.CustomButton.Image = null;
            this.txtCancellationReference.CustomButton.Location = new System.Drawing.Point(134, 1);
            this.txtCancellationReference.CustomButton.Name = "";
            this.txtCancellationReference.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtCancellationReference.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtCancellationReference.CustomButton.TabIndex = 1;
            this.txtCancellationReference.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtCancellationReference.CustomButton.UseSelectable = true;
            this.txtCancellationReference.CustomButton.Visible = false;
            this.txtCancellationReference.Lines = new string[0];
            this.txtCancellationReference.Location = new System.Drawing.Point(180, 370);
            this.txtCancellationReference.MaxLength = 32767;
            this.txtCancellationReference.Name = "txtCancellationReference";
            this.txtCancellationReference.PasswordChar = '\0';
            this.txtCancellationReference.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCancellationReference.SelectedText = "";
            this.txtCancellationReference.SelectionLength = 0;
            this.txtCancellationReference.SelectionStart = 0;
            this.txtCancellationReference.ShortcutsEnabled = true;
            this.txtCancellationReference.Size = new System.Drawing.Size(156, 23);
            this.txtCancellationReference.TabIndex = 36;
            this.txtCancellationReference.UseSelectable = true;
            this.txtCancellationReference.Visible = false;
            this.txtCancellationReference.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtCancellationReference.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblCancellationReference
            // 
            this.lblCancellationReference.AutoSize = true;
            this.lblCancellationReference.Location = new System.Drawing.Point(30, 370);
            this.lblCancellationReference.Name = "lblCancellationReference";
            this.lblCancellationReference.Size = new System.Drawing.Size(142, 19);
            this.lblCancellationReference.TabIndex = 37;
            this.lblCancellationReference.Text = "Cancellation Reference";
            this.lblCancellationReference.Visible = false;
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new System.Drawing.Point(398, 115);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(36, 19);
            this.metroLabel6.TabIndex = 38;
            this.metroLabel6.Text = "Date";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new System.Drawing.Point(399, 57);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(43, 19);
            this.metroLabel5.TabIndex = 40;
            this.metroLabel5.Text = "Status";
            // 
            // metroLabel7
            // 
            this.metroLabel7.AutoSize = true;
            this.metroLabel7.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel7.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel7.Location = new System.Drawing.Point(5, 9);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(203, 25);
            this.metroLabel7.TabIndex = 41;
            this.metroLabel7.Text = "Investment Transactions";
            // 
            // reference
            // 
            this.reference.HeaderText = "Reference";
            this.reference.Name = "reference";
            this.reference.ReadOnly = true;
            // 
            // investmentNumber
            // 
            this.investmentNumber.HeaderText = "Investment/Savings Number";
            this.investmentNumber.Name = "investmentNumber";
            this.investmentNumber.Width = 150;
            // 
            // portfolioNumber
            // 
            this.portfolioNumber.HeaderText = "Portfolio Number";
            this.portfolioNumber.Name = "portfolioNumber";
            this.portfolioNumber.ReadOnly = true;
            // 
            // transType
            // 
            this.transType.HeaderText = "Transaction";
            this.transType.Items.AddRange(new object[] {
            "Deposit",
            "Withdraw",
            "Withdraw Interest",
            "Interest"});
            this.transType.Name = "transType";
            this.transType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.transType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // amount
            // 
            this.amount.HeaderText = "Amount";
            this.amount.Name = "amount";
            // 
            // accountBalance
            // 
            this.accountBalance.HeaderText = "Account Balance";
            this.accountBalance.Name = "accountBalance";
            this.accountBalance.Visible = false;
            // 
            // Partial
            // 
            this.Partial.HeaderText = "Partial";
            this.Partial.Name = "Partial";
            this.Partial.Visible = false;
            // 
            // pNum
            // 
            this.pNum.HeaderText = "pNum";
            this.pNum.Name = "pNum";
            this.pNum.Visible = false;
            // 
            // optNum
            // 
            this.optNum.HeaderText = "optNum";
            this.optNum.Name = "optNum";
            this.optNum.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.optNum.Visible = false;
            // 
            // interestBalance
            // 
            this.interestBalance.HeaderText = "Interest Balance";
            this.interestBalance.Name = "interestBalance";
            this.interestBalance.ReadOnly = true;
            this.interestBalance.Visible = false;
            // 
            // mature
            // 
            this.mature.HeaderText = "Mature";
            this.mature.Name = "mature";
            this.mature.Visible = false;
            // 
            // inaNum
            // 
            this.inaNum.HeaderText = "inaNum";
            this.inaNum.Name = "inaNum";
            this.inaNum.Visible = false;
            // 
            // frmInvestmentTransactions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(675, 515);
            this.Controls.Add(this.metroLabel7);
            this.Controls.Add(this.metroLabel5);
            this.Controls.Add(this.metroLabel6);
            this.Controls.Add(this.lblCancellationReference);
            this.Controls.Add(this.txtCancellationReference);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.dtTransDate);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.txtTransNum);
            this.Controls.Add(this.txtMemberId);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.dgvTransactions);
            this.Name = "frmInvestmentTransactions";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = " ";
            this.Load += new System.EventHandler(this.frmInvestmentTransactions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransactions)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MetroFramework.Controls.MetroGrid dgvTransactions;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroButton cmdSave;
        private MetroFramework.Controls.MetroTextBox txtName;
        private MetroFramework.Controls.MetroTextBox txtMemberId;
        private MetroFramework.Controls.MetroTextBox txtTransNum;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private System.Windows.Forms.DateTimePicker dtTransDate;
        private MetroFramework.Controls.MetroTextBox txtStatus;
        private MetroFramework.Controls.MetroTextBox txtRemarks;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroTextBox txtCancellationReference;
        private MetroFramework.Controls.MetroLabel lblCancellationReference;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private System.Windows.Forms.DataGridViewTextBoxColumn reference;
        private System.Windows.Forms.DataGridViewTextBoxColumn investmentNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn portfolioNumber;
        private System.Windows.Forms.DataGridViewComboBoxColumn transType;
        private System.Windows.Forms.DataGridViewTextBoxColumn amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn accountBalance;
        private System.Windows.Forms.DataGridViewTextBoxColumn Partial;
        private System.Windows.Forms.DataGridViewTextBoxColumn pNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn optNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn interestBalance;
        private System.Windows.Forms.DataGridViewTextBoxColumn mature;
        private System.Windows.Forms.DataGridViewTextBoxColumn inaNum;
    }
}
