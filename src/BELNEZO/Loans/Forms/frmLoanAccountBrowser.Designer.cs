namespace GARVEREL.BELNEZO.Loans.Forms
{
    partial class frmLoanAccountBrowser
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
            this.txtSearch = new MetroFramework.Controls.MetroTextBox();
            this.dgvLoanAccount = new MetroFramework.Controls.MetroGrid();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLoanAccount)).BeginInit();
            this.SuspendLayout();
            this.txtSearch.Location = new System.Drawing.Point(23, 63);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(300, 23);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            this.dgvLoanAccount.Location = new System.Drawing.Point(23, 92);
            this.dgvLoanAccount.Name = "dgvLoanAccount";
            this.dgvLoanAccount.Size = new System.Drawing.Size(654, 265);
            this.dgvLoanAccount.TabIndex = 1;
            this.dgvLoanAccount.ReadOnly = true;
            this.dgvLoanAccount.AllowUserToAddRows = false;
            this.dgvLoanAccount.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLoanAccount.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLoanAccount_CellDoubleClick);
            this.ClientSize = new System.Drawing.Size(700, 380);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.dgvLoanAccount);
            this.Name = "frmLoanAccountBrowser";
            this.Text = "Loan";
            ((System.ComponentModel.ISupportInitialize)(this.dgvLoanAccount)).EndInit();
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroTextBox txtSearch;
        private MetroFramework.Controls.MetroGrid dgvLoanAccount;
    }
}
