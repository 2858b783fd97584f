namespace GARVEREL.BELNEZO.Savings.View
{
    partial class frmNewContractForTimeDeposit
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
            this.pnlBot = new MetroFramework.Controls.MetroPanel();
            this.btnNewContract = new MetroFramework.Controls.MetroButton();
            this.lbldepositorType = new MetroFramework.Controls.MetroLabel();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.lblDepositor = new MetroFramework.Controls.MetroLabel();
            this.pnlTop = new MetroFramework.Controls.MetroPanel();
            this.lblInterest = new MetroFramework.Controls.MetroLabel();
            this.labelInterest = new MetroFramework.Controls.MetroLabel();
            this.lblAmount = new MetroFramework.Controls.MetroLabel();
            this.labelAmount = new MetroFramework.Controls.MetroLabel();
            this.lblReference = new MetroFramework.Controls.MetroLabel();
            this.labelReference = new MetroFramework.Controls.MetroLabel();
            this.metroPanel4 = new MetroFramework.Controls.MetroPanel();
            this.lblAmountInWordWIthdraw = new MetroFramework.Controls.MetroLabel();
            this.labelAmountToWithdraw = new MetroFramework.Controls.MetroLabel();
            this.txtAmountToWithdraw = new MetroFramework.Controls.MetroTextBox();
            this.lblInterestRate = new MetroFramework.Controls.MetroLabel();
            this.metroLabel11 = new MetroFramework.Controls.MetroLabel();
            this.lblDateOfMaturity = new MetroFramework.Controls.MetroLabel();
            this.lblinterestEarned = new MetroFramework.Controls.MetroLabel();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.metroPanel3 = new MetroFramework.Controls.MetroPanel();
            this.lblDepositorID = new MetroFramework.Controls.MetroLabel();
            this.txtMonth = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.lblHolderName = new MetroFramework.Controls.MetroLabel();
            this.lblAmountInWord = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.txtAmount = new MetroFramework.Controls.MetroTextBox();
            this.metroPanel2 = new MetroFramework.Controls.MetroPanel();
            this.dgvItems = new MetroFramework.Controls.MetroGrid();
            this.minMonth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.maxMonth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.minAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.maxAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.interest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlCenter = new MetroFramework.Controls.MetroPanel();
            this.pnlBody = new MetroFramework.Controls.MetroPanel();
            this.metroLabel15 = new MetroFramework.Controls.MetroLabel();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.pnlBot.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.pnlBody.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBot
            // 
            this.pnlBot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBot.Controls.Add(this.btnNewContract);
            this.pnlBot.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBot.HorizontalScrollbarBarColor = true;
            this.pnlBot.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlBot.HorizontalScrollbarSize = 10;
            this.pnlBot.Location = new System.Drawing.Point(0, 473);
            this.pnlBot.Name = "pnlBot";
            this.pnlBot.Size = new System.Drawing.Size(694, 47);
            this.pnlBot.TabIndex = 4;
            this.pnlBot.VerticalScrollbarBarColor = true;
            this.pnlBot.VerticalScrollbarHighlightOnWheel = false;
            this.pnlBot.VerticalScrollbarSize = 10;
            // 
            // btnNewContract
            // 
            this.btnNewContract.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNewContract.Location = new System.Drawing.Point(594, 6);
            this.btnNewContract.Name = "btnNewContract";
            this.btnNewContract.Size = new System.Drawing.Size(90, 31);
            this.btnNewContract.TabIndex = 4;
            this.btnNewContract.Text = "Save";
            this.btnNewContract.UseSelectable = true;
            this.btnNewContract.Click += new System.EventHandler(this.btnNewContract_Click);
            // 
            // lbldepositorType
            // 
            this.lbldepositorType.AutoSize = true;
            this.lbldepositorType.Location = new System.Drawing.Point(121, 39);
            this.lbldepositorType.Name = "lbldepositorType";
            this.lbldepositorType.Size = new System.Drawing.Size(15, 19);
            this.lbldepositorType.TabIndex = 262;
            this.lbldepositorType.Text = "-";
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new System.Drawing.Point(10, 39);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(105, 19);
            this.metroLabel5.TabIndex = 261;
            this.metroLabel5.Text = "Depositor Type :";
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(10, 62);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(104, 19);
            this.metroLabel3.TabIndex = 259;
            this.metroLabel3.Text = "Holder's Name :";
            // 
            // lblDepositor
            // 
            this.lblDepositor.AutoSize = true;
            this.lblDepositor.Location = new System.Drawing.Point(10, 10);
            this.lblDepositor.Name = "lblDepositor";
            this.lblDepositor.Size = new System.Drawing.Size(85, 19);
            this.lblDepositor.TabIndex = 257;
            this.lblDepositor.Text = "Account No :";
            this.lblDepositor.UseCustomForeColor = true;
            // 
            // pnlTop
            // 
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTop.Controls.Add(this.metroLabel4);
            this.pnlTop.Controls.Add(this.lblInterest);
            this.pnlTop.Controls.Add(this.labelInterest);
            this.pnlTop.Controls.Add(this.lblAmount);
            this.pnlTop.Controls.Add(this.labelAmount);
            this.pnlTop.Controls.Add(this.lblReference);
            this.pnlTop.Controls.Add(this.labelReference);
            this.pnlTop.Controls.Add(this.metroPanel4);
            this.pnlTop.Controls.Add(this.lblAmountInWordWIthdraw);
            this.pnlTop.Controls.Add(this.labelAmountToWithdraw);
            this.pnlTop.Controls.Add(this.txtAmountToWithdraw);
            this.pnlTop.Controls.Add(this.lblInterestRate);
            this.pnlTop.Controls.Add(this.metroLabel11);
            this.pnlTop.Controls.Add(this.lblDateOfMaturity);
            this.pnlTop.Controls.Add(this.lblinterestEarned);
            this.pnlTop.Controls.Add(this.metroLabel7);
            this.pnlTop.Controls.Add(this.metroLabel6);
            this.pnlTop.Controls.Add(this.metroPanel3);
            this.pnlTop.Controls.Add(this.lblDepositorID);
            this.pnlTop.Controls.Add(this.txtMonth);
            this.pnlTop.Controls.Add(this.metroLabel2);
            this.pnlTop.Controls.Add(this.metroPanel1);
            this.pnlTop.Controls.Add(this.lblHolderName);
            this.pnlTop.Controls.Add(this.lblAmountInWord);
            this.pnlTop.Controls.Add(this.metroLabel1);
            this.pnlTop.Controls.Add(this.txtAmount);
            this.pnlTop.Controls.Add(this.metroPanel2);
            this.pnlTop.Controls.Add(this.lbldepositorType);
            this.pnlTop.Controls.Add(this.metroLabel5);
            this.pnlTop.Controls.Add(this.metroLabel3);
            this.pnlTop.Controls.Add(this.lblDepositor);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.HorizontalScrollbarBarColor = true;
            this.pnlTop.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlTop.HorizontalScrollbarSize = 10;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(694, 289);
            this.pnlTop.TabIndex = 2;
            this.pnlTop.VerticalScrollbarBarColor = true;
            this.pnlTop.VerticalScrollbarHighlightOnWheel = false;
            this.pnlTop.VerticalScrollbarSize = 10;
            // 
            // lblInterest
            // 
            this.lblInterest.Location = new System.Drawing.Point(121, 198);
            this.lblInterest.Name = "lblInterest";
            this.lblInterest.Size = new System.Drawing.Size(202, 19);
            this.lblInterest.TabIndex = 289;
            // 
            // labelInterest
            // 
            this.labelInterest.AutoSize = true;
            this.labelInterest.Location = new System.Drawing.Point(10, 198);
            this.labelInterest.Name = "labelInterest";
            this.labelInterest.Size = new System.Drawing.Size(58, 19);
            this.labelInterest.TabIndex = 288;
            this.labelInterest.Text = "Interest :";
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(121, 172);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(202, 19);
            this.lblAmount.TabIndex = 287;
            // 
            // labelAmount
            // 
            this.labelAmount.AutoSize = true;
            this.labelAmount.Location = new System.Drawing.Point(10, 169);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size(63, 19);
            this.labelAmount.TabIndex = 286;
            this.labelAmount.Text = "Amount :";
            // 
            // lblReference
            // 
            this.lblReference.Location = new System.Drawing.Point(121, 146);
            this.lblReference.Name = "lblReference";
            this.lblReference.Size = new System.Drawing.Size(202, 19);
            this.lblReference.TabIndex = 285;
            // 
            // labelReference
            // 
            this.labelReference.AutoSize = true;
            this.labelReference.Location = new System.Drawing.Point(10, 146);
            this.labelReference.Name = "labelReference";
            this.labelReference.Size = new System.Drawing.Size(74, 19);
            this.labelReference.TabIndex = 284;
            this.labelReference.Text = "Reference :";
            // 
            // metroPanel4
            // 
            this.metroPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel4.HorizontalScrollbarBarColor = true;
            this.metroPanel4.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel4.HorizontalScrollbarSize = 10;
            this.metroPanel4.Location = new System.Drawing.Point(14, 133);
            this.metroPanel4.Name = "metroPanel4";
            this.metroPanel4.Size = new System.Drawing.Size(309, 1);
            this.metroPanel4.TabIndex = 283;
            this.metroPanel4.VerticalScrollbarBarColor = true;
            this.metroPanel4.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel4.VerticalScrollbarSize = 10;
            // 
            // lblAmountInWordWIthdraw
            // 
            this.lblAmountInWordWIthdraw.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblAmountInWordWIthdraw.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblAmountInWordWIthdraw.Location = new System.Drawing.Point(372, 172);
            this.lblAmountInWordWIthdraw.Name = "lblAmountInWordWIthdraw";
            this.lblAmountInWordWIthdraw.Size = new System.Drawing.Size(300, 50);
            this.lblAmountInWordWIthdraw.TabIndex = 282;
            this.lblAmountInWordWIthdraw.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblAmountInWordWIthdraw.UseCustomForeColor = true;
            this.lblAmountInWordWIthdraw.WrapToLine = true;
            // 
            // labelAmountToWithdraw
            // 
            this.labelAmountToWithdraw.AutoSize = true;
            this.labelAmountToWithdraw.Location = new System.Drawing.Point(366, 139);
            this.labelAmountToWithdraw.Name = "labelAmountToWithdraw";
            this.labelAmountToWithdraw.Size = new System.Drawing.Size(142, 19);
            this.labelAmountToWithdraw.TabIndex = 280;
            this.labelAmountToWithdraw.Text = "Amount To Withdraw :";
            // 
            // txtAmountToWithdraw
            // 
            this.txtAmountToWithdraw.CustomButton.Image = null;
            this.txtAmountToWithdraw.CustomButton.Location = new System.Drawing.Point(146, 2);
            this.txtAmountToWithdraw.CustomButton.Name = "";
            this.txtAmountToWithdraw.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.txtAmountToWithdraw.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtAmountToWithdraw.CustomButton.TabIndex = 1;
            this.txtAmountToWithdraw.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtAmountToWithdraw.CustomButton.UseSelectable = true;
            this.txtAmountToWithdraw.CustomButton.Visible = false;
            this.txtAmountToWithdraw.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtAmountToWithdraw.Lines = new string[] {
        "0.00"};
            this.txtAmountToWithdraw.Location = new System.Drawing.Point(510, 135);
            this.txtAmountToWithdraw.MaxLength = 12;
            this.txtAmountToWithdraw.Name = "txtAmountToWithdraw";
            this.txtAmountToWithdraw.PasswordChar = '\0';
            this.txtAmountToWithdraw.WaterMark = "Enter amount to deposit";
            this.txtAmountToWithdraw.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAmountToWithdraw.SelectedText = "";
            this.txtAmountToWithdraw.SelectionLength = 0;
            this.txtAmountToWithdraw.SelectionStart = 0;
            this.txtAmountToWithdraw.ShortcutsEnabled = true;
            this.txtAmountToWithdraw.Size = new System.Drawing.Size(174, 30);
            this.txtAmountToWithdraw.TabIndex = 3;
            this.txtAmountToWithdraw.Text = "0.00";
            this.txtAmountToWithdraw.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmountToWithdraw.UseSelectable = true;
            this.txtAmountToWithdraw.WaterMark = "Enter amount to deposit";
            this.txtAmountToWithdraw.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtAmountToWithdraw.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtAmountToWithdraw.Leave += new System.EventHandler(this.txtAmountToWithdraw_Leave);
            // 
            // lblInterestRate
            // 
            this.lblInterestRate.Location = new System.Drawing.Point(431, 235);
            this.lblInterestRate.Name = "lblInterestRate";
            this.lblInterestRate.Size = new System.Drawing.Size(38, 19);
            this.lblInterestRate.TabIndex = 278;
            this.lblInterestRate.Text = "-";
            this.lblInterestRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // metroLabel11
            // 
            this.metroLabel11.AutoSize = true;
            this.metroLabel11.Location = new System.Drawing.Point(367, 235);
            this.metroLabel11.Name = "metroLabel11";
            this.metroLabel11.Size = new System.Drawing.Size(58, 19);
            this.metroLabel11.TabIndex = 277;
            this.metroLabel11.Text = "Interest :";
            // 
            // lblDateOfMaturity
            // 
            this.lblDateOfMaturity.AutoSize = true;
            this.lblDateOfMaturity.Location = new System.Drawing.Point(145, 235);
            this.lblDateOfMaturity.Name = "lblDateOfMaturity";
            this.lblDateOfMaturity.Size = new System.Drawing.Size(15, 19);
            this.lblDateOfMaturity.TabIndex = 276;
            this.lblDateOfMaturity.Text = "-";
            // 
            // lblinterestEarned
            // 
            this.lblinterestEarned.AutoSize = true;
            this.lblinterestEarned.Location = new System.Drawing.Point(226, 258);
            this.lblinterestEarned.Name = "lblinterestEarned";
            this.lblinterestEarned.Size = new System.Drawing.Size(15, 19);
            this.lblinterestEarned.TabIndex = 275;
            this.lblinterestEarned.Text = "-";
            // 
            // metroLabel7
            // 
            this.metroLabel7.AutoSize = true;
            this.metroLabel7.Location = new System.Drawing.Point(14, 258);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(206, 19);
            this.metroLabel7.TabIndex = 274;
            this.metroLabel7.Text = "Interest to be earn after maturity :";
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new System.Drawing.Point(14, 235);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(111, 19);
            this.metroLabel6.TabIndex = 273;
            this.metroLabel6.Text = "Date of Maturity :";
            // 
            // metroPanel3
            // 
            this.metroPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel3.HorizontalScrollbarBarColor = true;
            this.metroPanel3.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel3.HorizontalScrollbarSize = 10;
            this.metroPanel3.Location = new System.Drawing.Point(14, 230);
            this.metroPanel3.Name = "metroPanel3";
            this.metroPanel3.Size = new System.Drawing.Size(670, 1);
            this.metroPanel3.TabIndex = 272;
            this.metroPanel3.VerticalScrollbarBarColor = true;
            this.metroPanel3.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel3.VerticalScrollbarSize = 10;
            // 
            // lblDepositorID
            // 
            this.lblDepositorID.AutoSize = true;
            this.lblDepositorID.Location = new System.Drawing.Point(121, 10);
            this.lblDepositorID.Name = "lblDepositorID";
            this.lblDepositorID.Size = new System.Drawing.Size(15, 19);
            this.lblDepositorID.TabIndex = 271;
            this.lblDepositorID.Text = "-";
            // 
            // txtMonth
            // 
            this.txtMonth.CustomButton.Image = null;
            this.txtMonth.CustomButton.Location = new System.Drawing.Point(37, 2);
            this.txtMonth.CustomButton.Name = "";
            this.txtMonth.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.txtMonth.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtMonth.CustomButton.TabIndex = 1;
            this.txtMonth.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtMonth.CustomButton.UseSelectable = true;
            this.txtMonth.CustomButton.Visible = false;
            this.txtMonth.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtMonth.Lines = new string[] {
        "0"};
            this.txtMonth.Location = new System.Drawing.Point(619, 6);
            this.txtMonth.MaxLength = 2;
            this.txtMonth.Name = "txtMonth";
            this.txtMonth.PasswordChar = '\0';
            this.txtMonth.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMonth.SelectedText = "";
            this.txtMonth.SelectionLength = 0;
            this.txtMonth.SelectionStart = 0;
            this.txtMonth.ShortcutsEnabled = true;
            this.txtMonth.Size = new System.Drawing.Size(65, 30);
            this.txtMonth.TabIndex = 1;
            this.txtMonth.Text = "0";
            this.txtMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMonth.UseSelectable = true;
            this.txtMonth.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtMonth.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtMonth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMonth_KeyPress);
            this.txtMonth.Leave += new System.EventHandler(this.txtMonth_Leave);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(367, 10);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(163, 19);
            this.metroLabel2.TabIndex = 269;
            this.metroLabel2.Text = "No. of Contract in month :";
            // 
            // metroPanel1
            // 
            this.metroPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new System.Drawing.Point(349, 6);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(1, 218);
            this.metroPanel1.TabIndex = 268;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // lblHolderName
            // 
            this.lblHolderName.Location = new System.Drawing.Point(10, 84);
            this.lblHolderName.Name = "lblHolderName";
            this.lblHolderName.Size = new System.Drawing.Size(328, 50);
            this.lblHolderName.TabIndex = 267;
            this.lblHolderName.Text = "-";
            this.lblHolderName.WrapToLine = true;
            // 
            // lblAmountInWord
            // 
            this.lblAmountInWord.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblAmountInWord.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblAmountInWord.Location = new System.Drawing.Point(372, 76);
            this.lblAmountInWord.Name = "lblAmountInWord";
            this.lblAmountInWord.Size = new System.Drawing.Size(300, 50);
            this.lblAmountInWord.TabIndex = 266;
            this.lblAmountInWord.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblAmountInWord.UseCustomForeColor = true;
            this.lblAmountInWord.WrapToLine = true;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(366, 43);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(127, 19);
            this.metroLabel1.TabIndex = 264;
            this.metroLabel1.Text = "Amount to Deposit :";
            // 
            // txtAmount
            // 
            this.txtAmount.CustomButton.Image = null;
            this.txtAmount.CustomButton.Location = new System.Drawing.Point(146, 2);
            this.txtAmount.CustomButton.Name = "";
            this.txtAmount.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.txtAmount.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtAmount.CustomButton.TabIndex = 1;
            this.txtAmount.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtAmount.CustomButton.UseSelectable = true;
            this.txtAmount.CustomButton.Visible = false;
            this.txtAmount.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtAmount.Lines = new string[] {
        "0.00"};
            this.txtAmount.Location = new System.Drawing.Point(510, 39);
            this.txtAmount.MaxLength = 12;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.PasswordChar = '\0';
            this.txtAmount.WaterMark = "Enter amount to deposit";
            this.txtAmount.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAmount.SelectedText = "";
            this.txtAmount.SelectionLength = 0;
            this.txtAmount.SelectionStart = 0;
            this.txtAmount.ShortcutsEnabled = true;
            this.txtAmount.Size = new System.Drawing.Size(174, 30);
            this.txtAmount.TabIndex = 2;
            this.txtAmount.Text = "0.00";
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.UseSelectable = true;
            this.txtAmount.WaterMark = "Enter amount to deposit";
            this.txtAmount.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtAmount.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtAmount.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            this.txtAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmount_KeyPress);
            this.txtAmount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAmount_KeyUp);
            this.txtAmount.Leave += new System.EventHandler(this.txtAmount_Leave);
            // 
            // metroPanel2
            // 
            this.metroPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel2.HorizontalScrollbarBarColor = true;
            this.metroPanel2.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel2.HorizontalScrollbarSize = 10;
            this.metroPanel2.Location = new System.Drawing.Point(372, 131);
            this.metroPanel2.Name = "metroPanel2";
            this.metroPanel2.Size = new System.Drawing.Size(309, 1);
            this.metroPanel2.TabIndex = 265;
            this.metroPanel2.VerticalScrollbarBarColor = true;
            this.metroPanel2.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel2.VerticalScrollbarSize = 10;
            // 
            // dgvItems
            // 
            this.dgvItems.AllowUserToAddRows = false;
            this.dgvItems.AllowUserToResizeRows = false;
            this.dgvItems.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvItems.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvItems.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvItems.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvItems.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItems.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItems.ColumnHeadersHeight = 30;
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.minMonth,
            this.maxMonth,
            this.minAmount,
            this.maxAmount,
            this.interest});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItems.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItems.EnableHeadersVisualStyles = false;
            this.dgvItems.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dgvItems.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvItems.Location = new System.Drawing.Point(0, 0);
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.ReadOnly = true;
            this.dgvItems.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItems.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvItems.RowHeadersVisible = false;
            this.dgvItems.RowHeadersWidth = 20;
            this.dgvItems.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvItems.RowTemplate.Height = 20;
            this.dgvItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItems.Size = new System.Drawing.Size(692, 182);
            this.dgvItems.Style = MetroFramework.MetroColorStyle.Silver;
            this.dgvItems.TabIndex = 6;
            this.dgvItems.UseCustomBackColor = true;
            this.dgvItems.UseCustomForeColor = true;
            this.dgvItems.UseStyleColors = true;
            // 
            // minMonth
            // 
            this.minMonth.HeaderText = "Min. Month";
            this.minMonth.Name = "minMonth";
            this.minMonth.ReadOnly = true;
            // 
            // maxMonth
            // 
            this.maxMonth.HeaderText = "Max. Month";
            this.maxMonth.Name = "maxMonth";
            this.maxMonth.ReadOnly = true;
            // 
            // minAmount
            // 
            this.minAmount.HeaderText = "Min. Amount";
            this.minAmount.Name = "minAmount";
            this.minAmount.ReadOnly = true;
            // 
            // maxAmount
            // 
            this.maxAmount.HeaderText = "Max Amount";
            this.maxAmount.Name = "maxAmount";
            this.maxAmount.ReadOnly = true;
            // 
            // interest
            // 
            this.interest.HeaderText = "Interest";
            this.interest.Name = "interest";
            this.interest.ReadOnly = true;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCenter.Controls.Add(this.dgvItems);
            this.pnlCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCenter.HorizontalScrollbarBarColor = true;
            this.pnlCenter.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlCenter.HorizontalScrollbarSize = 10;
            this.pnlCenter.Location = new System.Drawing.Point(0, 289);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(694, 184);
            this.pnlCenter.TabIndex = 3;
            this.pnlCenter.VerticalScrollbarBarColor = true;
            this.pnlCenter.VerticalScrollbarHighlightOnWheel = false;
            this.pnlCenter.VerticalScrollbarSize = 10;
            // 
            // pnlBody
            // 
            this.pnlBody.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBody.Controls.Add(this.pnlCenter);
            this.pnlBody.Controls.Add(this.pnlTop);
            this.pnlBody.Controls.Add(this.pnlBot);
            this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBody.HorizontalScrollbarBarColor = true;
            this.pnlBody.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlBody.HorizontalScrollbarSize = 10;
            this.pnlBody.Location = new System.Drawing.Point(20, 60);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new System.Drawing.Size(696, 522);
            this.pnlBody.TabIndex = 1;
            this.pnlBody.VerticalScrollbarBarColor = true;
            this.pnlBody.VerticalScrollbarHighlightOnWheel = false;
            this.pnlBody.VerticalScrollbarSize = 10;
            // 
            // metroLabel15
            // 
            this.metroLabel15.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel15.AutoSize = true;
            this.metroLabel15.Location = new System.Drawing.Point(556, 35);
            this.metroLabel15.Name = "metroLabel15";
            this.metroLabel15.Size = new System.Drawing.Size(39, 19);
            this.metroLabel15.TabIndex = 176;
            this.metroLabel15.Text = "Date:";
            // 
            // dtpDate
            // 
            this.dtpDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dtpDate.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(601, 29);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(115, 25);
            this.dtpDate.TabIndex = 175;
            this.dtpDate.ValueChanged += new System.EventHandler(this.dtpDate_ValueChanged);
            // 
            // metroLabel4
            // 
            this.metroLabel4.Location = new System.Drawing.Point(475, 235);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(38, 19);
            this.metroLabel4.TabIndex = 290;
            this.metroLabel4.Text = "%";
            this.metroLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmNewContractForTimeDeposit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(736, 602);
            this.Controls.Add(this.metroLabel15);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.pnlBody);
            this.Name = "frmNewContractForTimeDeposit";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "New Contract";
            this.Load += new System.EventHandler(this.frmNewContractForTimeDeposit_Load);
            this.pnlBot.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.pnlBody.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MetroFramework.Controls.MetroPanel pnlBot;
        private MetroFramework.Controls.MetroButton btnNewContract;
        private MetroFramework.Controls.MetroLabel lbldepositorType;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel lblDepositor;
        private MetroFramework.Controls.MetroPanel pnlTop;
        private MetroFramework.Controls.MetroGrid dgvItems;
        private MetroFramework.Controls.MetroPanel pnlCenter;
        private MetroFramework.Controls.MetroPanel pnlBody;
        private MetroFramework.Controls.MetroLabel lblAmountInWord;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox txtAmount;
        private MetroFramework.Controls.MetroPanel metroPanel2;
        private MetroFramework.Controls.MetroLabel lblHolderName;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox txtMonth;
        private MetroFramework.Controls.MetroLabel lblDepositorID;
        private MetroFramework.Controls.MetroPanel metroPanel3;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroLabel metroLabel15;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private MetroFramework.Controls.MetroLabel lblDateOfMaturity;
        private MetroFramework.Controls.MetroLabel lblinterestEarned;
        private MetroFramework.Controls.MetroLabel lblInterestRate;
        private MetroFramework.Controls.MetroLabel metroLabel11;
        private System.Windows.Forms.DataGridViewTextBoxColumn minMonth;
        private System.Windows.Forms.DataGridViewTextBoxColumn maxMonth;
        private System.Windows.Forms.DataGridViewTextBoxColumn minAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn maxAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn interest;
        private MetroFramework.Controls.MetroLabel labelAmount;
        private MetroFramework.Controls.MetroLabel lblReference;
        private MetroFramework.Controls.MetroLabel labelReference;
        private MetroFramework.Controls.MetroPanel metroPanel4;
        private MetroFramework.Controls.MetroLabel lblAmountInWordWIthdraw;
        private MetroFramework.Controls.MetroLabel labelAmountToWithdraw;
        private MetroFramework.Controls.MetroTextBox txtAmountToWithdraw;
        private MetroFramework.Controls.MetroLabel lblAmount;
        private MetroFramework.Controls.MetroLabel lblInterest;
        private MetroFramework.Controls.MetroLabel labelInterest;
        private MetroFramework.Controls.MetroLabel metroLabel4;
    }
}
