namespace GARVEREL.Finance.Forms
{
    partial class frmInterestGenerationSending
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
            this.cmbTransType = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.dtpDateAsOf = new MetroFramework.Controls.MetroDateTime();
            this.cmdGenerate = new MetroFramework.Controls.MetroButton();
            this.lblLastGenerated = new MetroFramework.Controls.MetroLabel();
            this.dgvInterest = new MetroFramework.Controls.MetroGrid();
            this.cmdSave = new MetroFramework.Controls.MetroButton();
            this.cmdUpdateContact = new MetroFramework.Controls.MetroButton();
            this.cmdSendSMS = new MetroFramework.Controls.MetroButton();
            this.btnClose = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInterest)).BeginInit();
            this.SuspendLayout();
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(23, 70);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(110, 19);
            this.metroLabel1.TabIndex = 0;
            this.metroLabel1.Text = "Transaction:";
            // 
            // cmbTransType
            // 
            this.cmbTransType.FormattingEnabled = true;
            this.cmbTransType.ItemHeight = 23;
            this.cmbTransType.Location = new System.Drawing.Point(120, 66);
            this.cmbTransType.Name = "cmbTransType";
            this.cmbTransType.Size = new System.Drawing.Size(200, 29);
            this.cmbTransType.TabIndex = 1;
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(340, 70);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(110, 19);
            this.metroLabel2.TabIndex = 2;
            this.metroLabel2.Text = "Date as of:";
            // 
            // dtpDateAsOf
            // 
            this.dtpDateAsOf.Location = new System.Drawing.Point(430, 66);
            this.dtpDateAsOf.Name = "dtpDateAsOf";
            this.dtpDateAsOf.Size = new System.Drawing.Size(200, 29);
            this.dtpDateAsOf.TabIndex = 3;
            // 
            // cmdGenerate
            // 
            this.cmdGenerate.Location = new System.Drawing.Point(640, 66);
            this.cmdGenerate.Name = "cmdGenerate";
            this.cmdGenerate.Size = new System.Drawing.Size(90, 28);
            this.cmdGenerate.TabIndex = 4;
            this.cmdGenerate.Text = "Generate";
            this.cmdGenerate.Click += new System.EventHandler(this.cmdGenerate_Click);
            // 
            // lblLastGenerated
            // 
            this.lblLastGenerated.AutoSize = true;
            this.lblLastGenerated.Location = new System.Drawing.Point(23, 104);
            this.lblLastGenerated.Name = "lblLastGenerated";
            this.lblLastGenerated.Size = new System.Drawing.Size(400, 19);
            this.lblLastGenerated.TabIndex = 5;
            this.lblLastGenerated.Text = "";
            // 
            // dgvInterest
            // 
            this.dgvInterest.AllowUserToAddRows = false;
            this.dgvInterest.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvInterest.Location = new System.Drawing.Point(23, 130);
            this.dgvInterest.Name = "dgvInterest";
            this.dgvInterest.Size = new System.Drawing.Size(800, 330);
            this.dgvInterest.TabIndex = 6;
            // 
            // cmdSave
            // 
            this.cmdSave.Location = new System.Drawing.Point(345, 470);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(110, 28);
            this.cmdSave.TabIndex = 7;
            this.cmdSave.Text = "Save";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdUpdateContact
            // 
            this.cmdUpdateContact.Location = new System.Drawing.Point(465, 470);
            this.cmdUpdateContact.Name = "cmdUpdateContact";
            this.cmdUpdateContact.Size = new System.Drawing.Size(120, 28);
            this.cmdUpdateContact.TabIndex = 8;
            this.cmdUpdateContact.Text = "Update Contact";
            this.cmdUpdateContact.Click += new System.EventHandler(this.cmdUpdateContact_Click);
            // 
            // cmdSendSMS
            // 
            this.cmdSendSMS.Location = new System.Drawing.Point(595, 470);
            this.cmdSendSMS.Name = "cmdSendSMS";
            this.cmdSendSMS.Size = new System.Drawing.Size(110, 28);
            this.cmdSendSMS.TabIndex = 9;
            this.cmdSendSMS.Text = "Send SMS";
            this.cmdSendSMS.Click += new System.EventHandler(this.cmdSendSMS_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(715, 470);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(108, 28);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmInterestGenerationSending
            // 
            this.ClientSize = new System.Drawing.Size(845, 515);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.cmbTransType);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.dtpDateAsOf);
            this.Controls.Add(this.cmdGenerate);
            this.Controls.Add(this.lblLastGenerated);
            this.Controls.Add(this.dgvInterest);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdUpdateContact);
            this.Controls.Add(this.cmdSendSMS);
            this.Controls.Add(this.btnClose);
            this.Name = "frmInterestGenerationSending";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Interest Notification Sending";
            this.Load += new System.EventHandler(this.frmInterestGenerationSending_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInterest)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroComboBox cmbTransType;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroDateTime dtpDateAsOf;
        private MetroFramework.Controls.MetroButton cmdGenerate;
        private MetroFramework.Controls.MetroLabel lblLastGenerated;
        private MetroFramework.Controls.MetroGrid dgvInterest;
        private MetroFramework.Controls.MetroButton cmdSave;
        private MetroFramework.Controls.MetroButton cmdUpdateContact;
        private MetroFramework.Controls.MetroButton cmdSendSMS;
        private MetroFramework.Controls.MetroButton btnClose;
    }
}
