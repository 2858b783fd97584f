namespace GARVEREL.BELNEZO.Loans.Forms
{
    partial class frmRequirementBrowser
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
            this.dgvRequirement = new MetroFramework.Controls.MetroGrid();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequirement)).BeginInit();
            this.SuspendLayout();
            this.txtSearch.Location = new System.Drawing.Point(23, 63);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(414, 23);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            this.dgvRequirement.Location = new System.Drawing.Point(23, 92);
            this.dgvRequirement.Name = "dgvRequirement";
            this.dgvRequirement.Size = new System.Drawing.Size(414, 245);
            this.dgvRequirement.TabIndex = 1;
            this.dgvRequirement.ReadOnly = true;
            this.dgvRequirement.AllowUserToAddRows = false;
            this.dgvRequirement.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRequirement.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRequirement_CellDoubleClick);
            this.ClientSize = new System.Drawing.Size(460, 360);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.dgvRequirement);
            this.Name = "frmRequirementBrowser";
            this.Text = "Requirements";
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequirement)).EndInit();
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroTextBox txtSearch;
        private MetroFramework.Controls.MetroGrid dgvRequirement;
    }
}
