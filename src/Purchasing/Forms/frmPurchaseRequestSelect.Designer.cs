namespace GARVEREL.Purchasing.Forms
{
    partial class frmPurchaseRequestSelect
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
            this.lblReference = new MetroFramework.Controls.MetroLabel();
            this.dgvItems = new MetroFramework.Controls.MetroGrid();
            this.colSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnSelect = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.SuspendLayout();
            // 
            // lblReference
            // 
            this.lblReference.Location = new System.Drawing.Point(27, 70);
            this.lblReference.Name = "lblReference";
            this.lblReference.Size = new System.Drawing.Size(300, 23);
            this.lblReference.TabIndex = 0;
            // 
            // dgvItems
            // 
            this.dgvItems.AllowUserToAddRows = false;
            this.dgvItems.AllowUserToDeleteRows = false;
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colSelect });
            this.dgvItems.Location = new System.Drawing.Point(27, 100);
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.Size = new System.Drawing.Size(846, 320);
            this.dgvItems.TabIndex = 1;
            // 
            // colSelect
            // 
            this.colSelect.HeaderText = "Select";
            this.colSelect.Name = "colSelect";
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(773, 430);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(100, 35);
            this.btnSelect.TabIndex = 2;
            this.btnSelect.Text = "SELECT";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // frmPurchaseRequestSelect
            // 
            this.ClientSize = new System.Drawing.Size(900, 490);
            this.Controls.Add(this.lblReference);
            this.Controls.Add(this.dgvItems);
            this.Controls.Add(this.btnSelect);
            this.Name = "frmPurchaseRequestSelect";
            this.Padding = new System.Windows.Forms.Padding(27, 74, 27, 25);
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Select Purchase Request Items";
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroLabel lblReference;
        private MetroFramework.Controls.MetroGrid dgvItems;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSelect;
        private MetroFramework.Controls.MetroButton btnSelect;
    }
}
