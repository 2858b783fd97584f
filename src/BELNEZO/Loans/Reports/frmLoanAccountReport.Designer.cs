namespace GARVEREL.BELNEZO.Loans.Reports
{
    partial class frmLoanAccountReport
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
            this.cmbLoanType = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.dtFrom = new MetroFramework.Controls.MetroDateTime();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.dtTo = new MetroFramework.Controls.MetroDateTime();
            this.cmdGenerate = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            this.metroLabel1.Location = new System.Drawing.Point(23, 70);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(90, 19);
            this.metroLabel1.Text = "Loan Type";
            this.cmbLoanType.Location = new System.Drawing.Point(130, 70);
            this.cmbLoanType.Name = "cmbLoanType";
            this.cmbLoanType.Size = new System.Drawing.Size(260, 29);
            this.cmbLoanType.TabIndex = 1;
            this.cmbLoanType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.metroLabel2.Location = new System.Drawing.Point(23, 105);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(90, 19);
            this.metroLabel2.Text = "From";
            this.dtFrom.Location = new System.Drawing.Point(130, 105);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(200, 29);
            this.dtFrom.TabIndex = 3;
            this.metroLabel3.Location = new System.Drawing.Point(23, 140);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(90, 19);
            this.metroLabel3.Text = "To";
            this.dtTo.Location = new System.Drawing.Point(130, 140);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(200, 29);
            this.dtTo.TabIndex = 5;
            this.cmdGenerate.Location = new System.Drawing.Point(290, 180);
            this.cmdGenerate.Name = "cmdGenerate";
            this.cmdGenerate.Size = new System.Drawing.Size(100, 23);
            this.cmdGenerate.TabIndex = 6;
            this.cmdGenerate.Text = "Generate";
            this.cmdGenerate.Click += new System.EventHandler(this.cmdGenerate_Click);
            this.ClientSize = new System.Drawing.Size(420, 230);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.cmbLoanType);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.dtFrom);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.dtTo);
            this.Controls.Add(this.cmdGenerate);
            this.Name = "frmLoanAccountReport";
            this.Text = "Loan";
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroComboBox cmbLoanType;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroDateTime dtFrom;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroDateTime dtTo;
        private MetroFramework.Controls.MetroButton cmdGenerate;
    }
}
