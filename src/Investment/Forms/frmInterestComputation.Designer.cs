namespace GARVEREL.Investment.Forms
{
    partial class frmInterestComputation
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
            this.txtYear = new MetroFramework.Controls.MetroTextBox();
            this.cmdCompute = new MetroFramework.Controls.MetroButton();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.dtTransDate = new MetroFramework.Controls.MetroDateTime();
            this.dgvInterest = new MetroFramework.Controls.MetroGrid();
            this.cmdSave = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInterest)).BeginInit();
            this.SuspendLayout();
            this.metroLabel1.Location = new System.Drawing.Point(23, 65);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(60, 19);
            this.metroLabel1.Text = "Year";
            this.txtYear.Location = new System.Drawing.Point(90, 65);
            this.txtYear.Name = "txtYear";
            this.txtYear.Size = new System.Drawing.Size(80, 23);
            this.txtYear.TabIndex = 1;
            this.cmdCompute.Location = new System.Drawing.Point(180, 65);
            this.cmdCompute.Name = "cmdCompute";
            this.cmdCompute.Size = new System.Drawing.Size(90, 23);
            this.cmdCompute.TabIndex = 2;
            this.cmdCompute.Text = "Compute";
            this.cmdCompute.Click += new System.EventHandler(this.cmdCompute_Click);
            this.metroLabel2.Location = new System.Drawing.Point(300, 65);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(100, 19);
            this.metroLabel2.Text = "Posting Date";
            this.dtTransDate.Location = new System.Drawing.Point(400, 65);
            this.dtTransDate.Name = "dtTransDate";
            this.dtTransDate.Size = new System.Drawing.Size(200, 29);
            this.dtTransDate.TabIndex = 4;
            this.dgvInterest.Location = new System.Drawing.Point(23, 100);
            this.dgvInterest.Name = "dgvInterest";
            this.dgvInterest.Size = new System.Drawing.Size(654, 260);
            this.dgvInterest.TabIndex = 5;
            this.dgvInterest.ReadOnly = true;
            this.dgvInterest.AllowUserToAddRows = false;
            this.cmdSave.Location = new System.Drawing.Point(602, 370);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(75, 23);
            this.cmdSave.TabIndex = 6;
            this.cmdSave.Text = "Post";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            this.ClientSize = new System.Drawing.Size(700, 420);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.txtYear);
            this.Controls.Add(this.cmdCompute);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.dtTransDate);
            this.Controls.Add(this.dgvInterest);
            this.Controls.Add(this.cmdSave);
            this.Name = "frmInterestComputation";
            this.Text = "Compute Interest";
            ((System.ComponentModel.ISupportInitialize)(this.dgvInterest)).EndInit();
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox txtYear;
        private MetroFramework.Controls.MetroButton cmdCompute;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroDateTime dtTransDate;
        private MetroFramework.Controls.MetroGrid dgvInterest;
        private MetroFramework.Controls.MetroButton cmdSave;
    }
}
