namespace GARVEREL.BELNEZO.Savings.View
{
    partial class frmTimeDepositWithdraw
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblInterest = new MetroFramework.Controls.MetroLabel();
            this.labelInterest = new MetroFramework.Controls.MetroLabel();
            this.lblAmount = new MetroFramework.Controls.MetroLabel();
            this.labelAmount = new MetroFramework.Controls.MetroLabel();
            this.lblReference = new MetroFramework.Controls.MetroLabel();
            this.pnlBody = new MetroFramework.Controls.MetroPanel();
            this.pnlTop = new MetroFramework.Controls.MetroPanel();
            this.lblInterestEarnedAfterMaturity = new MetroFramework.Controls.MetroLabel();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.lblDateOfMaturity = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.lblDate = new MetroFramework.Controls.MetroLabel();
            this.labelDate = new MetroFramework.Controls.MetroLabel();
            this.labelReference = new MetroFramework.Controls.MetroLabel();
            this.metroPanel4 = new MetroFramework.Controls.MetroPanel();
            this.lblDepositorID = new MetroFramework.Controls.MetroLabel();
            this.lblHolderName = new MetroFramework.Controls.MetroLabel();
            this.lbldepositorType = new MetroFramework.Controls.MetroLabel();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.lblDepositor = new MetroFramework.Controls.MetroLabel();
            this.pnlBot = new MetroFramework.Controls.MetroPanel();
            this.btnNewContract = new MetroFramework.Controls.MetroButton();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.metroLabel15 = new MetroFramework.Controls.MetroLabel();
            this.pnlBody.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlBot.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblInterest
            // 
            this.lblInterest.Location = new System.Drawing.Point(115, 222);
            this.lblInterest.Name = "lblInterest";
            this.lblInterest.Size = new System.Drawing.Size(202, 19);
            this.lblInterest.TabIndex = 289;
            this.lblInterest.Click += new System.EventHandler(this.lblInterest_Click);
            // 
            // labelInterest
            // 
            this.labelInterest.AutoSize = true;
            this.labelInterest.Location = new System.Drawing.Point(10, 222);
            this.labelInterest.Name = "labelInterest";
            this.labelInterest.Size = new System.Drawing.Size(103, 19);
            this.labelInterest.TabIndex = 288;
            this.labelInterest.Text = "Interest Earned :";
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(115, 193);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(202, 19);
            this.lblAmount.TabIndex = 287;
            // 
            // labelAmount
            // 
            this.labelAmount.AutoSize = true;
            this.labelAmount.Location = new System.Drawing.Point(10, 193);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size(63, 19);
            this.labelAmount.TabIndex = 286;
            this.labelAmount.Text = "Amount :";
            // 
            // lblReference
            // 
            this.lblReference.Location = new System.Drawing.Point(115, 146);
            this.lblReference.Name = "lblReference";
            this.lblReference.Size = new System.Drawing.Size(202, 19);
            this.lblReference.TabIndex = 285;
            // 
            // pnlBody
            // 
            this.pnlBody.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBody.Controls.Add(this.pnlTop);
            this.pnlBody.Controls.Add(this.pnlBot);
            this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBody.HorizontalScrollbarBarColor = true;
            this.pnlBody.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlBody.HorizontalScrollbarSize = 10;
            this.pnlBody.Location = new System.Drawing.Point(20, 60);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new System.Drawing.Size(623, 338);
            this.pnlBody.TabIndex = 177;
            this.pnlBody.VerticalScrollbarBarColor = true;
            this.pnlBody.VerticalScrollbarHighlightOnWheel = false;
            this.pnlBody.VerticalScrollbarSize = 10;
            // 
            // pnlTop
            // 
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTop.Controls.Add(this.lblInterestEarnedAfterMaturity);
            this.pnlTop.Controls.Add(this.metroLabel6);
            this.pnlTop.Controls.Add(this.lblDateOfMaturity);
            this.pnlTop.Controls.Add(this.metroLabel2);
            this.pnlTop.Controls.Add(this.lblDate);
            this.pnlTop.Controls.Add(this.labelDate);
            this.pnlTop.Controls.Add(this.lblInterest);
            this.pnlTop.Controls.Add(this.labelInterest);
            this.pnlTop.Controls.Add(this.lblAmount);
            this.pnlTop.Controls.Add(this.labelAmount);
            this.pnlTop.Controls.Add(this.lblReference);
            this.pnlTop.Controls.Add(this.labelReference);
            this.pnlTop.Controls.Add(this.metroPanel4);
            this.pnlTop.Controls.Add(this.lblDepositorID);
            this.pnlTop.Controls.Add(this.lblHolderName);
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
            this.pnlTop.Size = new System.Drawing.Size(621, 289);
            this.pnlTop.TabIndex = 2;
            this.pnlTop.VerticalScrollbarBarColor = true;
            this.pnlTop.VerticalScrollbarHighlightOnWheel = false;
            this.pnlTop.VerticalScrollbarSize = 10;
            // 
            // lblInterestEarnedAfterMaturity
            // 
            this.lblInterestEarnedAfterMaturity.Location = new System.Drawing.Point(461, 193);
            this.lblInterestEarnedAfterMaturity.Name = "lblInterestEarnedAfterMaturity";
            this.lblInterestEarnedAfterMaturity.Size = new System.Drawing.Size(138, 19);
            this.lblInterestEarnedAfterMaturity.TabIndex = 295;
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new System.Drawing.Point(339, 193);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(125, 19);
            this.metroLabel6.TabIndex = 294;
            this.metroLabel6.Text = "Interest at Maturity :";
            // 
            // lblDateOfMaturity
            // 
            this.lblDateOfMaturity.Location = new System.Drawing.Point(461, 171);
            this.lblDateOfMaturity.Name = "lblDateOfMaturity";
            this.lblDateOfMaturity.Size = new System.Drawing.Size(146, 19);
            this.lblDateOfMaturity.TabIndex = 293;
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(339, 171);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(115, 19);
            this.metroLabel2.TabIndex = 292;
            this.metroLabel2.Text = "Date of Maturity : ";
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(115, 171);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(202, 19);
            this.lblDate.TabIndex = 291;
            // 
            // labelDate
            // 
            this.labelDate.AutoSize = true;
            this.labelDate.Location = new System.Drawing.Point(10, 168);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(47, 19);
            this.labelDate.TabIndex = 290;
            this.labelDate.Text = "Date : ";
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
            this.metroPanel4.Size = new System.Drawing.Size(585, 1);
            this.metroPanel4.TabIndex = 283;
            this.metroPanel4.VerticalScrollbarBarColor = true;
            this.metroPanel4.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel4.VerticalScrollbarSize = 10;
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
            // lblHolderName
            // 
            this.lblHolderName.Location = new System.Drawing.Point(10, 84);
            this.lblHolderName.Name = "lblHolderName";
            this.lblHolderName.Size = new System.Drawing.Size(328, 50);
            this.lblHolderName.TabIndex = 267;
            this.lblHolderName.Text = "-";
            this.lblHolderName.WrapToLine = true;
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
            // pnlBot
            // 
            this.pnlBot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBot.Controls.Add(this.btnNewContract);
            this.pnlBot.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBot.HorizontalScrollbarBarColor = true;
            this.pnlBot.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlBot.HorizontalScrollbarSize = 10;
            this.pnlBot.Location = new System.Drawing.Point(0, 289);
            this.pnlBot.Name = "pnlBot";
            this.pnlBot.Size = new System.Drawing.Size(621, 47);
            this.pnlBot.TabIndex = 4;
            this.pnlBot.VerticalScrollbarBarColor = true;
            this.pnlBot.VerticalScrollbarHighlightOnWheel = false;
            this.pnlBot.VerticalScrollbarSize = 10;
            // 
            // btnNewContract
            // 
            this.btnNewContract.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNewContract.Location = new System.Drawing.Point(521, 6);
            this.btnNewContract.Name = "btnNewContract";
            this.btnNewContract.Size = new System.Drawing.Size(90, 31);
            this.btnNewContract.TabIndex = 4;
            this.btnNewContract.Text = "Withdraw";
            this.btnNewContract.UseSelectable = true;
            this.btnNewContract.Click += new System.EventHandler(this.btnNewContract_Click);
            // 
            // dtpDate
            // 
            this.dtpDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpDate.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(528, 25);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(115, 25);
            this.dtpDate.TabIndex = 178;
            this.dtpDate.ValueChanged += new System.EventHandler(this.dtpDate_ValueChanged);
            // 
            // metroLabel15
            // 
            this.metroLabel15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroLabel15.AutoSize = true;
            this.metroLabel15.Location = new System.Drawing.Point(483, 31);
            this.metroLabel15.Name = "metroLabel15";
            this.metroLabel15.Size = new System.Drawing.Size(39, 19);
            this.metroLabel15.TabIndex = 179;
            this.metroLabel15.Text = "Date:";
            // 
            // frmTimeDepositWithdraw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(663, 418);
            this.Controls.Add(this.pnlBody);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.metroLabel15);
            this.Name = "frmTimeDepositWithdraw";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Withdrawal";
            this.Load += new System.EventHandler(this.frmTimeDepositWithdraw_Load);
            this.pnlBody.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlBot.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroLabel lblInterest;
        private MetroFramework.Controls.MetroLabel labelInterest;
        private MetroFramework.Controls.MetroLabel lblAmount;
        private MetroFramework.Controls.MetroLabel labelAmount;
        private MetroFramework.Controls.MetroLabel lblReference;
        private MetroFramework.Controls.MetroPanel pnlBody;
        private MetroFramework.Controls.MetroPanel pnlTop;
        private MetroFramework.Controls.MetroLabel labelReference;
        private MetroFramework.Controls.MetroPanel metroPanel4;
        private MetroFramework.Controls.MetroLabel lblDepositorID;
        private MetroFramework.Controls.MetroLabel lblHolderName;
        private MetroFramework.Controls.MetroLabel lbldepositorType;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel lblDepositor;
        private MetroFramework.Controls.MetroPanel pnlBot;
        private MetroFramework.Controls.MetroButton btnNewContract;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private MetroFramework.Controls.MetroLabel metroLabel15;
        private MetroFramework.Controls.MetroLabel lblDate;
        private MetroFramework.Controls.MetroLabel labelDate;
        private MetroFramework.Controls.MetroLabel lblDateOfMaturity;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel lblInterestEarnedAfterMaturity;
        private MetroFramework.Controls.MetroLabel metroLabel6;
    }
}
