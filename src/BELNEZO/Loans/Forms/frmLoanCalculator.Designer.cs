namespace GARVEREL.BELNEZO.Loans.Forms
{
    partial class frmLoanCalculator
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
            this.txtAmount = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.txtTerms = new MetroFramework.Controls.MetroTextBox();
            this.cmdCompute = new MetroFramework.Controls.MetroButton();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.txtMonthlyAmortization = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.txtTotalInterest = new MetroFramework.Controls.MetroTextBox();
            this.SuspendLayout();
            this.metroLabel1.Location = new System.Drawing.Point(23, 70);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(150, 19);
            this.metroLabel1.Text = "Loan Type";
            this.cmbLoanType.Location = new System.Drawing.Point(180, 70);
            this.cmbLoanType.Name = "cmbLoanType";
            this.cmbLoanType.Size = new System.Drawing.Size(210, 29);
            this.cmbLoanType.TabIndex = 1;
            this.cmbLoanType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.metroLabel2.Location = new System.Drawing.Point(23, 105);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(150, 19);
            this.metroLabel2.Text = "Amount";
            this.txtAmount.Location = new System.Drawing.Point(180, 105);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(150, 23);
            this.txtAmount.TabIndex = 3;
            this.metroLabel3.Location = new System.Drawing.Point(23, 135);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(150, 19);
            this.metroLabel3.Text = "Terms (months)";
            this.txtTerms.Location = new System.Drawing.Point(180, 135);
            this.txtTerms.Name = "txtTerms";
            this.txtTerms.Size = new System.Drawing.Size(150, 23);
            this.txtTerms.TabIndex = 5;
            this.cmdCompute.Location = new System.Drawing.Point(290, 165);
            this.cmdCompute.Name = "cmdCompute";
            this.cmdCompute.Size = new System.Drawing.Size(100, 23);
            this.cmdCompute.TabIndex = 6;
            this.cmdCompute.Text = "Compute";
            this.cmdCompute.Click += new System.EventHandler(this.cmdCompute_Click);
            this.metroLabel4.Location = new System.Drawing.Point(23, 200);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(150, 19);
            this.metroLabel4.Text = "Monthly Amortization";
            this.txtMonthlyAmortization.Location = new System.Drawing.Point(180, 200);
            this.txtMonthlyAmortization.Name = "txtMonthlyAmortization";
            this.txtMonthlyAmortization.Size = new System.Drawing.Size(150, 23);
            this.txtMonthlyAmortization.TabIndex = 8;
            this.txtMonthlyAmortization.ReadOnly = true;
            this.metroLabel5.Location = new System.Drawing.Point(23, 230);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(150, 19);
            this.metroLabel5.Text = "Total Interest";
            this.txtTotalInterest.Location = new System.Drawing.Point(180, 230);
            this.txtTotalInterest.Name = "txtTotalInterest";
            this.txtTotalInterest.Size = new System.Drawing.Size(150, 23);
            this.txtTotalInterest.TabIndex = 10;
            this.txtTotalInterest.ReadOnly = true;
            this.ClientSize = new System.Drawing.Size(420, 290);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.cmbLoanType);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.txtTerms);
            this.Controls.Add(this.cmdCompute);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.txtMonthlyAmortization);
            this.Controls.Add(this.metroLabel5);
            this.Controls.Add(this.txtTotalInterest);
            this.Name = "frmLoanCalculator";
            this.Text = "Loan";
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroComboBox cmbLoanType;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox txtAmount;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroTextBox txtTerms;
        private MetroFramework.Controls.MetroButton cmdCompute;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroTextBox txtMonthlyAmortization;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroTextBox txtTotalInterest;
    }
}
