namespace GARVEREL.BELNEZO.Savings.Reports
{
    partial class frmPrintTimeDepositCertificate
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
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.TabIndex = 0;
            // 
            // frmPrintTimeDepositCertificate
            // 
            this.ClientSize = new System.Drawing.Size(737, 541);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.crystalReportViewer1 });
            this.Name = "frmPrintTimeDepositCertificate";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Time Deposit Certificate";
            this.Load += new System.EventHandler(this.frmPrintTimeDepositCertificate_Load);
            this.ResumeLayout(false);
        }

        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
    }
}
