namespace GARVEREL.Investment.Forms
{
    partial class frmMaturedAccounts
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
            this.dgvMatured = new MetroFramework.Controls.MetroGrid();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMatured)).BeginInit();
            this.SuspendLayout();
            this.dgvMatured.Location = new System.Drawing.Point(23, 63);
            this.dgvMatured.Name = "dgvMatured";
            this.dgvMatured.Size = new System.Drawing.Size(854, 315);
            this.dgvMatured.TabIndex = 0;
            this.dgvMatured.ReadOnly = true;
            this.dgvMatured.AllowUserToAddRows = false;
            this.ClientSize = new System.Drawing.Size(900, 400);
            this.Controls.Add(this.dgvMatured);
            this.Name = "frmMaturedAccounts";
            this.Text = "Matured Accounts";
            ((System.ComponentModel.ISupportInitialize)(this.dgvMatured)).EndInit();
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroGrid dgvMatured;
    }
}
