namespace GARVEREL.Inventory.Forms
{
    partial class frmBrowserItemAdminUse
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
            this.txtSearchKey = new MetroFramework.Controls.MetroTextBox();
            this.dgvItems = new MetroFramework.Controls.MetroGrid();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.SuspendLayout();
            // 
            // txtSearchKey
            // 
            this.txtSearchKey.Location = new System.Drawing.Point(27, 70);
            this.txtSearchKey.Name = "txtSearchKey";
            this.txtSearchKey.Size = new System.Drawing.Size(400, 30);
            this.txtSearchKey.TabIndex = 0;
            this.txtSearchKey.WaterMark = "Search";
            this.txtSearchKey.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearchKey_KeyUp);
            // 
            // dgvItems
            // 
            this.dgvItems.AllowUserToAddRows = false;
            this.dgvItems.AllowUserToDeleteRows = false;
            this.dgvItems.Location = new System.Drawing.Point(27, 115);
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.ReadOnly = true;
            this.dgvItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItems.Size = new System.Drawing.Size(646, 320);
            this.dgvItems.TabIndex = 1;
            this.dgvItems.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItems_CellDoubleClick);
            // 
            // frmBrowserItemAdminUse
            // 
            this.ClientSize = new System.Drawing.Size(700, 460);
            this.Controls.Add(this.txtSearchKey);
            this.Controls.Add(this.dgvItems);
            this.Name = "frmBrowserItemAdminUse";
            this.Padding = new System.Windows.Forms.Padding(27, 74, 27, 25);
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Select Item";
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroTextBox txtSearchKey;
        private MetroFramework.Controls.MetroGrid dgvItems;
    }
}
