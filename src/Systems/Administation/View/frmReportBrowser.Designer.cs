namespace GARVEREL.Systems.Administation.View
{
    partial class frmReportBrowser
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
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.cmbModule = new MetroFramework.Controls.MetroComboBox();
            this.dgvReports = new MetroFramework.Controls.MetroGrid();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReports)).BeginInit();
            this.SuspendLayout();
            // 
            // metroLabel1
            // 
            this.metroLabel1.Location = new System.Drawing.Point(23, 70);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(120, 23);
            this.metroLabel1.Text = "Module:";
            // 
            // cmbModule
            // 
            this.cmbModule.Location = new System.Drawing.Point(148, 70);
            this.cmbModule.Name = "cmbModule";
            this.cmbModule.Size = new System.Drawing.Size(200, 23);
            this.cmbModule.TabIndex = 0;
            this.cmbModule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModule.SelectionChangeCommitted += new System.EventHandler(this.cmbModule_SelectionChangeCommitted);
            // 
            // dgvReports
            // 
            this.dgvReports.AllowUserToAddRows = false;
            this.dgvReports.Location = new System.Drawing.Point(23, 105);
            this.dgvReports.Name = "dgvReports";
            this.dgvReports.Size = new System.Drawing.Size(460, 300);
            this.dgvReports.TabIndex = 1;
            this.dgvReports.ReadOnly = true;
            this.dgvReports.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // frmReportBrowser
            // 
            this.ClientSize = new System.Drawing.Size(510, 430);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.cmbModule);
            this.Controls.Add(this.dgvReports);
            this.Name = "frmReportBrowser";
            this.Text = "Reports";
            this.Load += new System.EventHandler(this.frmReportBrowser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReports)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroComboBox cmbModule;
        private MetroFramework.Controls.MetroGrid dgvReports;
    }
}
