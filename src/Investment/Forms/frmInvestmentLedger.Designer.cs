namespace GARVEREL.Investment.Forms
{
    partial class frmInvestmentLedger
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
            this.txtInvestmentNumber = new MetroFramework.Controls.MetroTextBox();
            this.cmdFind = new MetroFramework.Controls.MetroButton();
            this.dgvLedger = new MetroFramework.Controls.MetroGrid();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLedger)).BeginInit();
            this.SuspendLayout();
            this.metroLabel1.Location = new System.Drawing.Point(23, 65);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(130, 19);
            this.metroLabel1.Text = "Investment Number";
            this.txtInvestmentNumber.Location = new System.Drawing.Point(160, 65);
            this.txtInvestmentNumber.Name = "txtInvestmentNumber";
            this.txtInvestmentNumber.Size = new System.Drawing.Size(160, 23);
            this.txtInvestmentNumber.TabIndex = 1;
            this.txtInvestmentNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtInvestmentNumber_KeyDown);
            this.cmdFind.Location = new System.Drawing.Point(330, 65);
            this.cmdFind.Name = "cmdFind";
            this.cmdFind.Size = new System.Drawing.Size(75, 23);
            this.cmdFind.TabIndex = 2;
            this.cmdFind.Text = "Find";
            this.cmdFind.Click += new System.EventHandler(this.cmdFind_Click);
            this.dgvLedger.Location = new System.Drawing.Point(23, 100);
            this.dgvLedger.Name = "dgvLedger";
            this.dgvLedger.Size = new System.Drawing.Size(654, 295);
            this.dgvLedger.TabIndex = 3;
            this.dgvLedger.ReadOnly = true;
            this.dgvLedger.AllowUserToAddRows = false;
            this.ClientSize = new System.Drawing.Size(700, 420);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.txtInvestmentNumber);
            this.Controls.Add(this.cmdFind);
            this.Controls.Add(this.dgvLedger);
            this.Name = "frmInvestmentLedger";
            this.Text = "Members Ledger";
            ((System.ComponentModel.ISupportInitialize)(this.dgvLedger)).EndInit();
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox txtInvestmentNumber;
        private MetroFramework.Controls.MetroButton cmdFind;
        private MetroFramework.Controls.MetroGrid dgvLedger;
    }
}
