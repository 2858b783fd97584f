namespace GARVEREL.Investment.Forms
{
    partial class frmInvestmentCertificate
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
            this.dgvCertificate = new MetroFramework.Controls.MetroGrid();
            this.cmdSave = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCertificate)).BeginInit();
            this.SuspendLayout();
            this.dgvCertificate.Location = new System.Drawing.Point(23, 63);
            this.dgvCertificate.Name = "dgvCertificate";
            this.dgvCertificate.Size = new System.Drawing.Size(854, 300);
            this.dgvCertificate.TabIndex = 0;
            this.dgvCertificate.AllowUserToAddRows = false;
            this.dgvCertificate.AllowUserToDeleteRows = false;
            this.cmdSave.Location = new System.Drawing.Point(802, 375);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(75, 23);
            this.cmdSave.TabIndex = 1;
            this.cmdSave.Text = "Save";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            this.ClientSize = new System.Drawing.Size(900, 420);
            this.Controls.Add(this.dgvCertificate);
            this.Controls.Add(this.cmdSave);
            this.Name = "frmInvestmentCertificate";
            this.Text = "Investment Certificate";
            ((System.ComponentModel.ISupportInitialize)(this.dgvCertificate)).EndInit();
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroGrid dgvCertificate;
        private MetroFramework.Controls.MetroButton cmdSave;
    }
}
