namespace GARVEREL.BELNEZO.Loans.Forms
{
    partial class frmCollateral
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
            this.txtCollateralNum = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.txtCollateralDesc = new MetroFramework.Controls.MetroTextBox();
            this.cmdSave = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            this.metroLabel1.Location = new System.Drawing.Point(23, 70);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(90, 19);
            this.metroLabel1.Text = "Number";
            this.txtCollateralNum.Location = new System.Drawing.Point(130, 70);
            this.txtCollateralNum.Name = "txtCollateralNum";
            this.txtCollateralNum.Size = new System.Drawing.Size(80, 23);
            this.txtCollateralNum.TabIndex = 1;
            this.txtCollateralNum.Text = "0";
            this.txtCollateralNum.ReadOnly = true;
            this.metroLabel2.Location = new System.Drawing.Point(23, 100);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(90, 19);
            this.metroLabel2.Text = "Description";
            this.txtCollateralDesc.Location = new System.Drawing.Point(130, 100);
            this.txtCollateralDesc.Name = "txtCollateralDesc";
            this.txtCollateralDesc.Size = new System.Drawing.Size(300, 23);
            this.txtCollateralDesc.TabIndex = 3;
            this.cmdSave.Location = new System.Drawing.Point(355, 135);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(75, 23);
            this.cmdSave.TabIndex = 4;
            this.cmdSave.Text = "Save";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            this.ClientSize = new System.Drawing.Size(460, 180);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.txtCollateralNum);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.txtCollateralDesc);
            this.Controls.Add(this.cmdSave);
            this.Name = "frmCollateral";
            this.Text = "Collateral";
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox txtCollateralNum;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox txtCollateralDesc;
        private MetroFramework.Controls.MetroButton cmdSave;
    }
}
