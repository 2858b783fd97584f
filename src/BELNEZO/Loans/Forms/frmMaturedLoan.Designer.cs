namespace GARVEREL.BELNEZO.Loans.Forms
{
    partial class frmMaturedLoan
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
            this.dgvMaturedLoan = new MetroFramework.Controls.MetroGrid();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaturedLoan)).BeginInit();
            this.SuspendLayout();
            this.dgvMaturedLoan.Location = new System.Drawing.Point(23, 63);
            this.dgvMaturedLoan.Name = "dgvMaturedLoan";
            this.dgvMaturedLoan.Size = new System.Drawing.Size(654, 295);
            this.dgvMaturedLoan.TabIndex = 0;
            this.dgvMaturedLoan.ReadOnly = true;
            this.dgvMaturedLoan.AllowUserToAddRows = false;
            this.ClientSize = new System.Drawing.Size(700, 380);
            this.Controls.Add(this.dgvMaturedLoan);
            this.Name = "frmMaturedLoan";
            this.Text = "Loans";
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaturedLoan)).EndInit();
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroGrid dgvMaturedLoan;
    }
}
