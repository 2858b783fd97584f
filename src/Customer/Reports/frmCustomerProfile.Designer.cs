namespace GARVEREL.Customer.Reports
{
    partial class frmCustomerProfile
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
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(20, 60);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.Size = new System.Drawing.Size(750, 396);
            this.crystalReportViewer1.TabIndex = 0;
            // 
            // frmCustomerProfile
            // 
            this.ClientSize = new System.Drawing.Size(790, 476);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "frmCustomerProfile";
            this.Text = "Customer Profile";
            this.ResumeLayout(false);
        }

        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
    }
}
