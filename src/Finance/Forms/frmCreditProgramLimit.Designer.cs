namespace GARVEREL.Finance.Forms
{
    partial class frmCreditProgramLimit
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
            this.txtMemberId = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.txtMemberName = new MetroFramework.Controls.MetroTextBox();
            this.chkAllowCreditProgram = new MetroFramework.Controls.MetroCheckBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.txtCreditProgramLimit = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.txtRunningCreditProgram = new MetroFramework.Controls.MetroTextBox();
            this.cmdSave = new MetroFramework.Controls.MetroButton();
            this.btnClose = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(23, 70);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(110, 19);
            this.metroLabel1.TabIndex = 0;
            this.metroLabel1.Text = "Code No.:";
            // 
            // txtMemberId
            // 
            this.txtMemberId.Location = new System.Drawing.Point(170, 68);
            this.txtMemberId.Name = "txtMemberId";
            this.txtMemberId.Size = new System.Drawing.Size(150, 23);
            this.txtMemberId.TabIndex = 1;
            this.txtMemberId.Leave += new System.EventHandler(this.txtMemberId_Leave);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(23, 104);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(110, 19);
            this.metroLabel2.TabIndex = 2;
            this.metroLabel2.Text = "Name:";
            // 
            // txtMemberName
            // 
            this.txtMemberName.Location = new System.Drawing.Point(170, 102);
            this.txtMemberName.Name = "txtMemberName";
            this.txtMemberName.Size = new System.Drawing.Size(300, 23);
            this.txtMemberName.TabIndex = 3;
            this.txtMemberName.ReadOnly = true;
            // 
            // chkAllowCreditProgram
            // 
            this.chkAllowCreditProgram.AutoSize = true;
            this.chkAllowCreditProgram.Location = new System.Drawing.Point(170, 140);
            this.chkAllowCreditProgram.Name = "chkAllowCreditProgram";
            this.chkAllowCreditProgram.Size = new System.Drawing.Size(200, 15);
            this.chkAllowCreditProgram.TabIndex = 4;
            this.chkAllowCreditProgram.Text = "Allow Credit Program";
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(23, 170);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(140, 19);
            this.metroLabel3.TabIndex = 5;
            this.metroLabel3.Text = "Credit Program Limit:";
            // 
            // txtCreditProgramLimit
            // 
            this.txtCreditProgramLimit.Location = new System.Drawing.Point(170, 168);
            this.txtCreditProgramLimit.Name = "txtCreditProgramLimit";
            this.txtCreditProgramLimit.Size = new System.Drawing.Size(150, 23);
            this.txtCreditProgramLimit.TabIndex = 6;
            this.txtCreditProgramLimit.Text = "0.00";
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(23, 204);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(140, 19);
            this.metroLabel4.TabIndex = 7;
            this.metroLabel4.Text = "Running Balance:";
            // 
            // txtRunningCreditProgram
            // 
            this.txtRunningCreditProgram.Location = new System.Drawing.Point(170, 202);
            this.txtRunningCreditProgram.Name = "txtRunningCreditProgram";
            this.txtRunningCreditProgram.Size = new System.Drawing.Size(150, 23);
            this.txtRunningCreditProgram.TabIndex = 8;
            this.txtRunningCreditProgram.ReadOnly = true;
            this.txtRunningCreditProgram.Text = "0.00";
            // 
            // cmdSave
            // 
            this.cmdSave.Location = new System.Drawing.Point(284, 245);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(90, 28);
            this.cmdSave.TabIndex = 9;
            this.cmdSave.Text = "Save";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(380, 245);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmCreditProgramLimit
            // 
            this.ClientSize = new System.Drawing.Size(495, 290);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.txtMemberId);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.txtMemberName);
            this.Controls.Add(this.chkAllowCreditProgram);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.txtCreditProgramLimit);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.txtRunningCreditProgram);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.btnClose);
            this.Name = "frmCreditProgramLimit";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Credit Program Limit";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox txtMemberId;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox txtMemberName;
        private MetroFramework.Controls.MetroCheckBox chkAllowCreditProgram;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroTextBox txtCreditProgramLimit;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroTextBox txtRunningCreditProgram;
        private MetroFramework.Controls.MetroButton cmdSave;
        private MetroFramework.Controls.MetroButton btnClose;
    }
}
