namespace GARVEREL.Systems.Administation.Forms
{
    partial class frmStoreProcedure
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
            this.lblPath = new MetroFramework.Controls.MetroLabel();
            this.btnRun = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // lblPath
            // 
            this.lblPath.Location = new System.Drawing.Point(23, 70);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(440, 23);
            this.lblPath.Text = "";
            // 
            // btnRun
            // 
            this.btnRun.Location = new System.Drawing.Point(23, 105);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(95, 28);
            this.btnRun.TabIndex = 0;
            this.btnRun.Text = "Run";
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // frmStoreProcedure
            // 
            this.ClientSize = new System.Drawing.Size(490, 160);
            this.Controls.Add(this.lblPath);
            this.Controls.Add(this.btnRun);
            this.Name = "frmStoreProcedure";
            this.Text = "Stored Procedure";
            this.Load += new System.EventHandler(this.frmStoreProcedure_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private MetroFramework.Controls.MetroLabel lblPath;
        private MetroFramework.Controls.MetroButton btnRun;
    }
}
