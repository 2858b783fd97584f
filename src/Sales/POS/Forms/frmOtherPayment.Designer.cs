namespace GARVEREL.ModalPopUp
{
    partial class frmOtherPayment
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
            this.lblCustomer = new MetroFramework.Controls.MetroLabel();
            this.lblSummary = new MetroFramework.Controls.MetroLabel();
            this.lblTotalDue = new MetroFramework.Controls.MetroLabel();
            this.dgvOtherPayment = new MetroFramework.Controls.MetroGrid();
            this.paymentName = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.bankCode = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accountCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accountName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblPoints = new MetroFramework.Controls.MetroLabel();
            this.txtPointsUsed = new MetroFramework.Controls.MetroTextBox();
            this.lblRendered = new MetroFramework.Controls.MetroLabel();
            this.lblChange = new MetroFramework.Controls.MetroLabel();
            this.btnPay = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOtherPayment)).BeginInit();
            this.SuspendLayout();
            this.lblCustomer.Location = new System.Drawing.Point(23, 60);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(654, 23);
            this.lblSummary.Location = new System.Drawing.Point(23, 86);
            this.lblSummary.Name = "lblSummary";
            this.lblSummary.Size = new System.Drawing.Size(654, 23);
            this.lblTotalDue.Location = new System.Drawing.Point(23, 112);
            this.lblTotalDue.Name = "lblTotalDue";
            this.lblTotalDue.Size = new System.Drawing.Size(654, 23);
            this.dgvOtherPayment.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.paymentName, this.bankCode, this.amount, this.checkNumber, this.checkDate, this.accountCode, this.accountName});
            this.dgvOtherPayment.Location = new System.Drawing.Point(23, 141);
            this.dgvOtherPayment.Name = "dgvOtherPayment";
            this.dgvOtherPayment.Size = new System.Drawing.Size(654, 200);
            this.dgvOtherPayment.TabIndex = 0;
            this.dgvOtherPayment.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOtherPayment_CellEndEdit);
            this.paymentName.HeaderText = "Payment";
            this.paymentName.Name = "paymentName";
            this.bankCode.HeaderText = "Bank";
            this.bankCode.Name = "bankCode";
            this.amount.HeaderText = "Amount";
            this.amount.Name = "amount";
            this.checkNumber.HeaderText = "Check No.";
            this.checkNumber.Name = "checkNumber";
            this.checkDate.HeaderText = "Check Date";
            this.checkDate.Name = "checkDate";
            this.accountCode.HeaderText = "Account Code";
            this.accountCode.Name = "accountCode";
            this.accountName.HeaderText = "Account Name";
            this.accountName.Name = "accountName";
            this.lblPoints.Location = new System.Drawing.Point(23, 350);
            this.lblPoints.Name = "lblPoints";
            this.lblPoints.Size = new System.Drawing.Size(200, 23);
            this.txtPointsUsed.Location = new System.Drawing.Point(229, 350);
            this.txtPointsUsed.Name = "txtPointsUsed";
            this.txtPointsUsed.Size = new System.Drawing.Size(100, 23);
            this.txtPointsUsed.TabIndex = 1;
            this.txtPointsUsed.Text = "0";
            this.txtPointsUsed.TextChanged += new System.EventHandler(this.txtPointsUsed_TextChanged);
            this.lblRendered.Location = new System.Drawing.Point(23, 380);
            this.lblRendered.Name = "lblRendered";
            this.lblRendered.Size = new System.Drawing.Size(300, 23);
            this.lblChange.Location = new System.Drawing.Point(23, 406);
            this.lblChange.Name = "lblChange";
            this.lblChange.Size = new System.Drawing.Size(300, 23);
            this.btnPay.Location = new System.Drawing.Point(527, 395);
            this.btnPay.Name = "btnPay";
            this.btnPay.Size = new System.Drawing.Size(150, 34);
            this.btnPay.TabIndex = 2;
            this.btnPay.Text = "Pay and Print";
            this.btnPay.Click += new System.EventHandler(this.btnPay_Click);
            this.Controls.Add(this.lblCustomer);
            this.Controls.Add(this.lblSummary);
            this.Controls.Add(this.lblTotalDue);
            this.Controls.Add(this.dgvOtherPayment);
            this.Controls.Add(this.lblPoints);
            this.Controls.Add(this.txtPointsUsed);
            this.Controls.Add(this.lblRendered);
            this.Controls.Add(this.lblChange);
            this.Controls.Add(this.btnPay);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOtherPayment)).EndInit();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Name = "frmOtherPayment";
            this.Text = "Payment";
            this.ResumeLayout(false);
        }

        #endregion

        private MetroFramework.Controls.MetroLabel lblCustomer;
        private MetroFramework.Controls.MetroLabel lblSummary;
        private MetroFramework.Controls.MetroLabel lblTotalDue;
        public MetroFramework.Controls.MetroGrid dgvOtherPayment;
        private System.Windows.Forms.DataGridViewComboBoxColumn paymentName;
        private System.Windows.Forms.DataGridViewComboBoxColumn bankCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn checkNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn checkDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn accountCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn accountName;
        private MetroFramework.Controls.MetroLabel lblPoints;
        private MetroFramework.Controls.MetroTextBox txtPointsUsed;
        private MetroFramework.Controls.MetroLabel lblRendered;
        private MetroFramework.Controls.MetroLabel lblChange;
        private MetroFramework.Controls.MetroButton btnPay;
    }
}
