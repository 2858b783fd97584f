namespace GARVEREL.BELNEZO.Savings.View
{
    partial class frmDepositorBrowser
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
            this.dgvDepositors = new MetroFramework.Controls.MetroGrid();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDepositors)).BeginInit();
            this.SuspendLayout();
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(23, 63);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.PromptText = "Search by account number or name";
            this.txtSearch.Size = new System.Drawing.Size(554, 23);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // dgvDepositors
            // 
            this.dgvDepositors.AllowUserToAddRows = false;
            this.dgvDepositors.AllowUserToDeleteRows = false;
            this.dgvDepositors.Location = new System.Drawing.Point(23, 92);
            this.dgvDepositors.Name = "dgvDepositors";
            this.dgvDepositors.ReadOnly = true;
            this.dgvDepositors.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDepositors.Size = new System.Drawing.Size(554, 285);
            this.dgvDepositors.TabIndex = 1;
            this.dgvDepositors.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDepositors_CellDoubleClick);
            // 
            // frmDepositorBrowser
            // 
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.dgvDepositors);
            this.Controls.Add(this.txtSearch);
            this.Name = "frmDepositorBrowser";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Depositors";
            ((System.ComponentModel.ISupportInitialize)(this.dgvDepositors)).EndInit();
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroTextBox txtSearch;
        private MetroFramework.Controls.MetroGrid dgvDepositors;
    }
}
