namespace GARVEREL.Systems.Administration.Forms
{
    partial class frmAuthorization
    {
        private void InitializeComponent()
        {
            this.txtRemarks = new MetroFramework.Controls.MetroTextBox();
            this.SuspendLayout();
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(110, 138);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.PromptText = "Remarks";
            this.txtRemarks.Size = new System.Drawing.Size(200, 23);
            this.txtRemarks.TabIndex = 2;
            // 
            // frmAuthorization
            // 
            this.Controls.Add(this.txtRemarks);
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroTextBox txtRemarks;
    }
}
