namespace GARVEREL.Finance.Forms
{
    partial class frmMembersLedger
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
            this.txtMemberName = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.cmbAccountNumber = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.dtpAsOf = new MetroFramework.Controls.MetroDateTime();
            this.cmdGenerate = new MetroFramework.Controls.MetroButton();
            this.dgvLedger = new MetroFramework.Controls.MetroGrid();
            this.btnClose = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLedger)).BeginInit();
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
            this.txtMemberId.Location = new System.Drawing.Point(110, 68);
            this.txtMemberId.Name = "txtMemberId";
            this.txtMemberId.Size = new System.Drawing.Size(150, 23);
            this.txtMemberId.TabIndex = 1;
            this.txtMemberId.Leave += new System.EventHandler(this.txtMemberId_Leave);
            // 
            // txtMemberName
            // 
            this.txtMemberName.Location = new System.Drawing.Point(270, 68);
            this.txtMemberName.Name = "txtMemberName";
            this.txtMemberName.Size = new System.Drawing.Size(330, 23);
            this.txtMemberName.TabIndex = 2;
            this.txtMemberName.ReadOnly = true;
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(23, 104);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(110, 19);
            this.metroLabel2.TabIndex = 3;
            this.metroLabel2.Text = "Account No.:";
            // 
            // cmbAccountNumber
            // 
            this.cmbAccountNumber.FormattingEnabled = true;
            this.cmbAccountNumber.ItemHeight = 23;
            this.cmbAccountNumber.Location = new System.Drawing.Point(110, 100);
            this.cmbAccountNumber.Name = "cmbAccountNumber";
            this.cmbAccountNumber.Size = new System.Drawing.Size(250, 29);
            this.cmbAccountNumber.TabIndex = 4;
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(380, 104);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(50, 19);
            this.metroLabel3.TabIndex = 5;
            this.metroLabel3.Text = "As of:";
            // 
            // dtpAsOf
            // 
            this.dtpAsOf.Location = new System.Drawing.Point(430, 100);
            this.dtpAsOf.Name = "dtpAsOf";
            this.dtpAsOf.Size = new System.Drawing.Size(170, 29);
            this.dtpAsOf.TabIndex = 6;
            // 
            // cmdGenerate
            // 
            this.cmdGenerate.Location = new System.Drawing.Point(610, 100);
            this.cmdGenerate.Name = "cmdGenerate";
            this.cmdGenerate.Size = new System.Drawing.Size(90, 28);
            this.cmdGenerate.TabIndex = 7;
            this.cmdGenerate.Text = "Generate";
            this.cmdGenerate.Click += new System.EventHandler(this.cmdGenerate_Click);
            // 
            // dgvLedger
            // 
            this.dgvLedger.AllowUserToAddRows = false;
            this.dgvLedger.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLedger.Location = new System.Drawing.Point(23, 140);
            this.dgvLedger.Name = "dgvLedger";
            this.dgvLedger.Size = new System.Drawing.Size(780, 320);
            this.dgvLedger.TabIndex = 8;
            this.dgvLedger.ReadOnly = true;
            this.dgvLedger.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(713, 470);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmMembersLedger
            // 
            this.ClientSize = new System.Drawing.Size(825, 515);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.txtMemberId);
            this.Controls.Add(this.txtMemberName);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.cmbAccountNumber);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.dtpAsOf);
            this.Controls.Add(this.cmdGenerate);
            this.Controls.Add(this.dgvLedger);
            this.Controls.Add(this.btnClose);
            this.Name = "frmMembersLedger";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Member's Ledger";
            ((System.ComponentModel.ISupportInitialize)(this.dgvLedger)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox txtMemberId;
        private MetroFramework.Controls.MetroTextBox txtMemberName;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroComboBox cmbAccountNumber;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroDateTime dtpAsOf;
        private MetroFramework.Controls.MetroButton cmdGenerate;
        private MetroFramework.Controls.MetroGrid dgvLedger;
        private MetroFramework.Controls.MetroButton btnClose;
    }
}
