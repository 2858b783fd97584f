namespace GARVEREL.BELNEZO.Loans.Forms
{
    partial class frmLoanAccountConfig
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
            this.cmbPenaltyAccount = new MetroFramework.Controls.MetroComboBox();
            this.cmdSave = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            this.metroLabel1.Location = new System.Drawing.Point(23, 70);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(120, 19);
            this.metroLabel1.Text = "Penalty Account";
            this.cmbPenaltyAccount.Location = new System.Drawing.Point(150, 70);
            this.cmbPenaltyAccount.Name = "cmbPenaltyAccount";
            this.cmbPenaltyAccount.Size = new System.Drawing.Size(280, 29);
            this.cmbPenaltyAccount.TabIndex = 1;
            this.cmbPenaltyAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmdSave.Location = new System.Drawing.Point(355, 115);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(75, 23);
            this.cmdSave.TabIndex = 2;
            this.cmdSave.Text = "Save";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            this.ClientSize = new System.Drawing.Size(460, 170);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.cmbPenaltyAccount);
            this.Controls.Add(this.cmdSave);
            this.Name = "frmLoanAccountConfig";
            this.Text = "Loan";
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroComboBox cmbPenaltyAccount;
        private MetroFramework.Controls.MetroButton cmdSave;
    }
}
