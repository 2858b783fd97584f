namespace GARVEREL.Accounting.Forms
{
    partial class frmCoaBrowser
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.dgvCoa = new MetroFramework.Controls.MetroGrid();
            this.txtSearch = new MetroFramework.Controls.MetroTextBox();
            this.cmdSelect = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCoa)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvCoa
            // 
            this.dgvCoa.AllowUserToAddRows = false;
            this.dgvCoa.AllowUserToDeleteRows = false;
            this.dgvCoa.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCoa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCoa.Name = "dgvCoa";
            this.dgvCoa.ReadOnly = true;
            this.dgvCoa.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCoa.TabIndex = 1;
            this.dgvCoa.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCoa_CellDoubleClick);
            // 
            // txtSearch
            // 
            this.txtSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(560, 23);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyUp);
            // 
            // cmdSelect
            // 
            this.cmdSelect.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cmdSelect.Name = "cmdSelect";
            this.cmdSelect.Size = new System.Drawing.Size(560, 28);
            this.cmdSelect.TabIndex = 2;
            this.cmdSelect.Text = "Select";
            this.cmdSelect.Click += new System.EventHandler(this.cmdSelect_Click);
            // 
            // frmCoaBrowser
            // 
            this.ClientSize = new System.Drawing.Size(600, 420);
            this.Controls.Add(this.dgvCoa);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.cmdSelect);
            this.Name = "frmCoaBrowser";
            this.Padding = new System.Windows.Forms.Padding(20, 60, 20, 20);
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Chart Of Account Browser";
            ((System.ComponentModel.ISupportInitialize)(this.dgvCoa)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private MetroFramework.Controls.MetroGrid dgvCoa;
        private MetroFramework.Controls.MetroTextBox txtSearch;
        private MetroFramework.Controls.MetroButton cmdSelect;
    }
}
