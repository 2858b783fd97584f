namespace GARVEREL.Sales.POS.Forms
{
    partial class frmExpressPayment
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
            this.lblTendered = new MetroFramework.Controls.MetroLabel();
            this.txtAmountTendered = new MetroFramework.Controls.MetroTextBox();
            this.lblChange = new MetroFramework.Controls.MetroLabel();
            this.btnPay = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            this.lblCustomer.Location = new System.Drawing.Point(23, 60);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(554, 23);
            this.lblSummary.Location = new System.Drawing.Point(23, 86);
            this.lblSummary.Name = "lblSummary";
            this.lblSummary.Size = new System.Drawing.Size(554, 23);
            this.lblTotalDue.Location = new System.Drawing.Point(23, 112);
            this.lblTotalDue.Name = "lblTotalDue";
            this.lblTotalDue.Size = new System.Drawing.Size(300, 23);
            this.lblTendered.Location = new System.Drawing.Point(23, 145);
            this.lblTendered.Name = "lblTendered";
            this.lblTendered.Size = new System.Drawing.Size(130, 23);
            this.lblTendered.Text = "Amount Tendered";
            this.txtAmountTendered.Location = new System.Drawing.Point(159, 145);
            this.txtAmountTendered.Name = "txtAmountTendered";
            this.txtAmountTendered.Size = new System.Drawing.Size(164, 23);
            this.txtAmountTendered.TabIndex = 0;
            this.txtAmountTendered.TextChanged += new System.EventHandler(this.txtAmountTendered_TextChanged);
            this.txtAmountTendered.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAmountTendered_KeyDown);
            this.lblChange.Location = new System.Drawing.Point(23, 178);
            this.lblChange.Name = "lblChange";
            this.lblChange.Size = new System.Drawing.Size(300, 23);
            this.btnPay.Location = new System.Drawing.Point(427, 170);
            this.btnPay.Name = "btnPay";
            this.btnPay.Size = new System.Drawing.Size(150, 34);
            this.btnPay.TabIndex = 1;
            this.btnPay.Text = "Pay and Print";
            this.btnPay.Click += new System.EventHandler(this.btnPay_Click);
            this.Controls.Add(this.lblCustomer);
            this.Controls.Add(this.lblSummary);
            this.Controls.Add(this.lblTotalDue);
            this.Controls.Add(this.lblTendered);
            this.Controls.Add(this.txtAmountTendered);
            this.Controls.Add(this.lblChange);
            this.Controls.Add(this.btnPay);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 220);
            this.Name = "frmExpressPayment";
            this.Text = "Express Payment";
            this.ResumeLayout(false);
        }

        #endregion

        private MetroFramework.Controls.MetroLabel lblCustomer;
        private MetroFramework.Controls.MetroLabel lblSummary;
        private MetroFramework.Controls.MetroLabel lblTotalDue;
        private MetroFramework.Controls.MetroLabel lblTendered;
        private MetroFramework.Controls.MetroTextBox txtAmountTendered;
        private MetroFramework.Controls.MetroLabel lblChange;
        private MetroFramework.Controls.MetroButton btnPay;
    }
}
