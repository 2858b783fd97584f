namespace GARVEREL.Investment.Forms
{
    partial class frmInvestmentBrowser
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
            this.dgvInvestment = new MetroFramework.Controls.MetroGrid();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvestment)).BeginInit();
            this.SuspendLayout();
            this.txtSearch.Location = new System.Drawing.Point(23, 63);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(300, 23);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            this.dgvInvestment.Location = new System.Drawing.Point(23, 92);
            this.dgvInvestment.Name = "dgvInvestment";
            this.dgvInvestment.Size = new System.Drawing.Size(654, 265);
            this.dgvInvestment.TabIndex = 1;
            this.dgvInvestment.ReadOnly = true;
            this.dgvInvestment.AllowUserToAddRows = false;
            this.dgvInvestment.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInvestment.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInvestment_CellDoubleClick);
            this.ClientSize = new System.Drawing.Size(700, 380);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.dgvInvestment);
            this.Name = "frmInvestmentBrowser";
            this.Text = "Investment Accounts";
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvestment)).EndInit();
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroTextBox txtSearch;
        private MetroFramework.Controls.MetroGrid dgvInvestment;
    }
}
