namespace GARVEREL.Inventory.Report
{
    partial class frmInventoryToDate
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
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.btnView = new MetroFramework.Controls.MetroButton();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // 
            // dtpDate
            // 
            this.dtpDate.Location = new System.Drawing.Point(20, 65);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(200, 22);
            this.dtpDate.TabIndex = 0;
            // 
            // btnView
            // 
            this.btnView.Location = new System.Drawing.Point(230, 60);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(100, 30);
            this.btnView.TabIndex = 1;
            this.btnView.Text = "VIEW";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.Location = new System.Drawing.Point(20, 100);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.Size = new System.Drawing.Size(697, 421);
            this.crystalReportViewer1.TabIndex = 2;
            // 
            // frmInventoryToDate
            // 
            this.ClientSize = new System.Drawing.Size(737, 541);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.btnView);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "frmInventoryToDate";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Inventory to Date";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DateTimePicker dtpDate;
        private MetroFramework.Controls.MetroButton btnView;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
    }
}
