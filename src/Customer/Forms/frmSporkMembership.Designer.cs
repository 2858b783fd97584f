namespace GARVEREL.Customer.Forms
{
    partial class frmSporkMembership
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
            this.btnSearch = new MetroFramework.Controls.MetroButton();
            this.dgvMembers = new MetroFramework.Controls.MetroGrid();
            this.lblPage = new MetroFramework.Controls.MetroLabel();
            this.btnSave = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMembers)).BeginInit();
            this.SuspendLayout();
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(23, 65);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(300, 23);
            this.txtSearch.TabIndex = 0;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(330, 65);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(100, 23);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dgvMembers
            // 
            this.dgvMembers.AllowUserToAddRows = false;
            this.dgvMembers.Location = new System.Drawing.Point(23, 95);
            this.dgvMembers.Name = "dgvMembers";
            this.dgvMembers.ReadOnly = true;
            this.dgvMembers.Size = new System.Drawing.Size(850, 360);
            this.dgvMembers.TabIndex = 2;
            // 
            // lblPage
            // 
            this.lblPage.Location = new System.Drawing.Point(23, 465);
            this.lblPage.Name = "lblPage";
            this.lblPage.Size = new System.Drawing.Size(150, 20);
            this.lblPage.TabIndex = 3;
            this.lblPage.Text = "Page 1";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(773, 462);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 28);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmSporkMembership
            // 
            this.ClientSize = new System.Drawing.Size(900, 510);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.dgvMembers);
            this.Controls.Add(this.lblPage);
            this.Controls.Add(this.btnSave);
            this.Name = "frmSporkMembership";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Spork For Membership";
            ((System.ComponentModel.ISupportInitialize)(this.dgvMembers)).EndInit();
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroTextBox txtSearch;
        private MetroFramework.Controls.MetroButton btnSearch;
        private MetroFramework.Controls.MetroGrid dgvMembers;
        private MetroFramework.Controls.MetroLabel lblPage;
        private MetroFramework.Controls.MetroButton btnSave;
    }
}
