namespace Garverel.Inventory.Forms
{
    partial class frmItemLedger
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
            this.dgvItems = new MetroFramework.Controls.MetroGrid();
            this.lblItemCode = new MetroFramework.Controls.MetroLabel();
            this.lblDescription = new MetroFramework.Controls.MetroLabel();
            this.lblCategory = new MetroFramework.Controls.MetroLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvItems
            // 
            this.dgvItems.AllowUserToAddRows = false;
            this.dgvItems.AllowUserToDeleteRows = false;
            this.dgvItems.Location = new System.Drawing.Point(27, 105);
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.ReadOnly = true;
            this.dgvItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItems.Size = new System.Drawing.Size(846, 390);
            this.dgvItems.TabIndex = 1;
            // 
            // lblItemCode
            // 
            this.lblItemCode.Location = new System.Drawing.Point(27, 70);
            this.lblItemCode.Name = "lblItemCode";
            this.lblItemCode.Size = new System.Drawing.Size(240, 25);
            this.lblItemCode.TabIndex = 3;
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(277, 70);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(240, 25);
            this.lblDescription.TabIndex = 4;
            // 
            // lblCategory
            // 
            this.lblCategory.Location = new System.Drawing.Point(527, 70);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(240, 25);
            this.lblCategory.TabIndex = 5;
            // 
            // frmItemLedger
            // 
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Controls.Add(this.dgvItems);
            this.Controls.Add(this.lblItemCode);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblCategory);
            this.Name = "frmItemLedger";
            this.Padding = new System.Windows.Forms.Padding(27, 74, 27, 25);
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Item Ledger";
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroGrid dgvItems;
        private MetroFramework.Controls.MetroLabel lblItemCode;
        private MetroFramework.Controls.MetroLabel lblDescription;
        private MetroFramework.Controls.MetroLabel lblCategory;
    }
}
