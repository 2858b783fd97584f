namespace GARVEREL.Sales.POS.Forms
{
    partial class frmKanegoCard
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
            this.lblCard = new MetroFramework.Controls.MetroLabel();
            this.txtCardNumber = new MetroFramework.Controls.MetroTextBox();
            this.lblStatus = new MetroFramework.Controls.MetroLabel();
            this.btnOk = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            this.lblCard.Location = new System.Drawing.Point(23, 70);
            this.lblCard.Name = "lblCard";
            this.lblCard.Size = new System.Drawing.Size(120, 23);
            this.lblCard.Text = "Kanego Card No.";
            this.txtCardNumber.Location = new System.Drawing.Point(149, 70);
            this.txtCardNumber.Name = "txtCardNumber";
            this.txtCardNumber.PasswordChar = (char)42;
            this.txtCardNumber.Size = new System.Drawing.Size(200, 23);
            this.txtCardNumber.TabIndex = 0;
            this.txtCardNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCardNumber_KeyDown);
            this.lblStatus.Location = new System.Drawing.Point(23, 105);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(230, 23);
            this.btnOk.Location = new System.Drawing.Point(259, 105);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(90, 30);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.Controls.Add(this.lblCard);
            this.Controls.Add(this.txtCardNumber);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnOk);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 150);
            this.Name = "frmKanegoCard";
            this.Text = "Kanego Card";
            this.ResumeLayout(false);
        }

        #endregion

        private MetroFramework.Controls.MetroLabel lblCard;
        private MetroFramework.Controls.MetroTextBox txtCardNumber;
        private MetroFramework.Controls.MetroLabel lblStatus;
        private MetroFramework.Controls.MetroButton btnOk;
    }
}
