namespace GARVEREL.Accounting.Forms
{
    partial class frmCoa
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
            this.txtAccountCode = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.txtAccountName = new MetroFramework.Controls.MetroTextBox();
            this.lblCNum = new MetroFramework.Controls.MetroLabel();
            this.cmdSave = new MetroFramework.Controls.MetroButton();
            this.btnClose = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(23, 80);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(95, 19);
            this.metroLabel1.TabIndex = 0;
            this.metroLabel1.Text = "Account Code:";
            // 
            // txtAccountCode
            // 
            this.txtAccountCode.Location = new System.Drawing.Point(140, 78);
            this.txtAccountCode.MaxLength = 20;
            this.txtAccountCode.Name = "txtAccountCode";
            this.txtAccountCode.Size = new System.Drawing.Size(180, 23);
            this.txtAccountCode.TabIndex = 1;
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(23, 112);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(98, 19);
            this.metroLabel2.TabIndex = 2;
            this.metroLabel2.Text = "Account Name:";
            // 
            // txtAccountName
            // 
            this.txtAccountName.Location = new System.Drawing.Point(140, 110);
            this.txtAccountName.MaxLength = 150;
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.Size = new System.Drawing.Size(340, 23);
            this.txtAccountName.TabIndex = 3;
            // 
            // lblCNum
            // 
            this.lblCNum.Location = new System.Drawing.Point(400, 60);
            this.lblCNum.Name = "lblCNum";
            this.lblCNum.Size = new System.Drawing.Size(80, 19);
            this.lblCNum.TabIndex = 6;
            this.lblCNum.Text = "0";
            this.lblCNum.Visible = false;
            // 
            // cmdSave
            // 
            this.cmdSave.Location = new System.Drawing.Point(294, 150);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(90, 28);
            this.cmdSave.TabIndex = 4;
            this.cmdSave.Text = "Save";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(390, 150);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmCoa
            // 
            this.ClientSize = new System.Drawing.Size(510, 200);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.txtAccountCode);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.txtAccountName);
            this.Controls.Add(this.lblCNum);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.btnClose);
            this.Name = "frmCoa";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Chart Of Account";
            this.Load += new System.EventHandler(this.frmCoa_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox txtAccountCode;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox txtAccountName;
        private MetroFramework.Controls.MetroLabel lblCNum;
        private MetroFramework.Controls.MetroButton cmdSave;
        private MetroFramework.Controls.MetroButton btnClose;
    }
}
