namespace GARVEREL.Investment.Forms
{
    partial class frmCancellation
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
            this.txtRemarks = new MetroFramework.Controls.MetroTextBox();
            this.cmdOk = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            this.metroLabel1.Location = new System.Drawing.Point(23, 63);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(100, 19);
            this.metroLabel1.Text = "Remarks";
            this.txtRemarks.Location = new System.Drawing.Point(23, 85);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(354, 50);
            this.txtRemarks.TabIndex = 1;
            this.txtRemarks.Multiline = true;
            this.cmdOk.Location = new System.Drawing.Point(302, 150);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(75, 23);
            this.cmdOk.TabIndex = 2;
            this.cmdOk.Text = "OK";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            this.ClientSize = new System.Drawing.Size(400, 200);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.cmdOk);
            this.Name = "frmCancellation";
            this.Text = "Cancellation";
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox txtRemarks;
        private MetroFramework.Controls.MetroButton cmdOk;
    }
}
