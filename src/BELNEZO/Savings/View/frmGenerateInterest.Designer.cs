namespace GARVEREL.BELNEZO.Savings.View
{
    partial class frmGenerateInterest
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
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.cmbQuarter = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.txtYear = new MetroFramework.Controls.MetroTextBox();
            this.btnSearch = new MetroFramework.Controls.MetroButton();
            this.dgvAccounts = new MetroFramework.Controls.MetroGrid();
            this.btnGenerate = new MetroFramework.Controls.MetroButton();
            this.accountID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accountName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.depositorType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccounts)).BeginInit();
            this.SuspendLayout();
            // 
            // metroLabel1
            // 
            this.metroLabel1.Location = new System.Drawing.Point(23, 70);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(70, 19);
            this.metroLabel1.Text = "Quarter :";
            // 
            // cmbQuarter
            // 
            this.cmbQuarter.Location = new System.Drawing.Point(95, 65);
            this.cmbQuarter.Name = "cmbQuarter";
            this.cmbQuarter.Size = new System.Drawing.Size(160, 29);
            this.cmbQuarter.TabIndex = 0;
            this.cmbQuarter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // metroLabel2
            // 
            this.metroLabel2.Location = new System.Drawing.Point(270, 70);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(50, 19);
            this.metroLabel2.Text = "Year :";
            // 
            // txtYear
            // 
            this.txtYear.Location = new System.Drawing.Point(322, 68);
            this.txtYear.Name = "txtYear";
            this.txtYear.Size = new System.Drawing.Size(80, 23);
            this.txtYear.TabIndex = 1;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(415, 65);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(85, 30);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dgvAccounts
            // 
            this.dgvAccounts.AllowUserToAddRows = false;
            this.dgvAccounts.AllowUserToDeleteRows = false;
            this.dgvAccounts.AutoGenerateColumns = false;
            this.dgvAccounts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.accountID, this.accountName, this.depositorType });
            this.dgvAccounts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAccounts.Location = new System.Drawing.Point(23, 105);
            this.dgvAccounts.Name = "dgvAccounts";
            this.dgvAccounts.Size = new System.Drawing.Size(554, 280);
            this.dgvAccounts.TabIndex = 3;
            this.dgvAccounts.ReadOnly = true;
            // 
            // btnGenerate
            // 
            this.btnGenerate.Location = new System.Drawing.Point(427, 395);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(150, 30);
            this.btnGenerate.TabIndex = 4;
            this.btnGenerate.Text = "Generate Interest";
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // accountID
            // 
            this.accountID.HeaderText = "Account No.";
            this.accountID.Name = "accountID";
            // 
            // accountName
            // 
            this.accountName.HeaderText = "Name";
            this.accountName.Name = "accountName";
            // 
            // depositorType
            // 
            this.depositorType.HeaderText = "Type";
            this.depositorType.Name = "depositorType";
            // 
            // frmGenerateInterest
            // 
            this.ClientSize = new System.Drawing.Size(600, 440);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.metroLabel1, this.cmbQuarter, this.metroLabel2, this.txtYear, this.btnSearch, this.dgvAccounts, this.btnGenerate });
            this.Name = "frmGenerateInterest";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Compute Interest";
            this.Load += new System.EventHandler(this.frmGenerateInterest_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccounts)).EndInit();
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroComboBox cmbQuarter;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox txtYear;
        private MetroFramework.Controls.MetroButton btnSearch;
        private MetroFramework.Controls.MetroGrid dgvAccounts;
        private MetroFramework.Controls.MetroButton btnGenerate;
        private System.Windows.Forms.DataGridViewTextBoxColumn accountID;
        private System.Windows.Forms.DataGridViewTextBoxColumn accountName;
        private System.Windows.Forms.DataGridViewTextBoxColumn depositorType;
    }
}
