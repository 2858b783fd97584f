namespace GARVEREL.Investment.Forms
{
    partial class frmRelationshipBrowser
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
            this.dgvRelationship = new MetroFramework.Controls.MetroGrid();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelationship)).BeginInit();
            this.SuspendLayout();
            this.txtSearch.Location = new System.Drawing.Point(23, 63);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(274, 23);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            this.dgvRelationship.Location = new System.Drawing.Point(23, 92);
            this.dgvRelationship.Name = "dgvRelationship";
            this.dgvRelationship.Size = new System.Drawing.Size(274, 225);
            this.dgvRelationship.TabIndex = 1;
            this.dgvRelationship.ReadOnly = true;
            this.dgvRelationship.AllowUserToAddRows = false;
            this.dgvRelationship.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRelationship.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRelationship_CellDoubleClick);
            this.ClientSize = new System.Drawing.Size(320, 340);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.dgvRelationship);
            this.Name = "frmRelationshipBrowser";
            this.Text = "Relationship";
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelationship)).EndInit();
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroTextBox txtSearch;
        private MetroFramework.Controls.MetroGrid dgvRelationship;
    }
}
