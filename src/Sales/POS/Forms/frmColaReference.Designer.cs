namespace GARVEREL.Sales.POS.Forms
{
    partial class frmColaReference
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
            this.lblReference = new MetroFramework.Controls.MetroLabel();
            this.txtReference = new MetroFramework.Controls.MetroTextBox();
            this.btnOk = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            this.lblReference.Location = new System.Drawing.Point(23, 70);
            this.lblReference.Name = "lblReference";
            this.lblReference.Size = new System.Drawing.Size(120, 23);
            this.lblReference.Text = "COLA Reference";
            this.txtReference.Location = new System.Drawing.Point(149, 70);
            this.txtReference.Name = "txtReference";
            this.txtReference.Size = new System.Drawing.Size(200, 23);
            this.txtReference.TabIndex = 0;
            this.txtReference.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtReference_KeyDown);
            this.btnOk.Location = new System.Drawing.Point(259, 105);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(90, 30);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.Controls.Add(this.lblReference);
            this.Controls.Add(this.txtReference);
            this.Controls.Add(this.btnOk);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 150);
            this.Name = "frmColaReference";
            this.Text = "COLA Reference";
            this.ResumeLayout(false);
        }

        #endregion

        private MetroFramework.Controls.MetroLabel lblReference;
        private MetroFramework.Controls.MetroTextBox txtReference;
        private MetroFramework.Controls.MetroButton btnOk;
    }
}
