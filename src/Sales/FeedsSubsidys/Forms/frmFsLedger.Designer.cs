namespace GARVEREL.Sales.FeedsSubsidys.Forms
{
    partial class frmFsLedger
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

            this.lblMember = new MetroFramework.Controls.MetroLabel();
            this.txtMemberId = new MetroFramework.Controls.MetroTextBox();
            this.lnkMember = new MetroFramework.Controls.MetroLink();
            this.lblMemberName = new MetroFramework.Controls.MetroLabel();
            this.lblAccount = new MetroFramework.Controls.MetroLabel();
            this.cboAccount = new MetroFramework.Controls.MetroComboBox();
            this.lblDate = new MetroFramework.Controls.MetroLabel();
            this.dtpDate = new MetroFramework.Controls.MetroDateTime();
            this.btnGenerate = new MetroFramework.Controls.MetroButton();
            this.dgvLedger = new MetroFramework.Controls.MetroGrid();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLedger)).BeginInit();
            this.SuspendLayout();
            this.lblMember.Location = new System.Drawing.Point(23, 65);
            this.lblMember.Name = "lblMember";
            this.lblMember.Size = new System.Drawing.Size(80, 20);
            this.lblMember.Text = "Member";
            this.Controls.Add(this.lblMember);
            this.txtMemberId.Location = new System.Drawing.Point(110, 63);
            this.txtMemberId.Name = "txtMemberId";
            this.txtMemberId.Size = new System.Drawing.Size(120, 23);
            this.txtMemberId.TabIndex = 0;
            this.txtMemberId.Leave += new System.EventHandler(this.txtMemberId_Leave);
            this.Controls.Add(this.txtMemberId);
            this.lnkMember.Location = new System.Drawing.Point(235, 63);
            this.lnkMember.Name = "lnkMember";
            this.lnkMember.Size = new System.Drawing.Size(30, 23);
            this.lnkMember.Text = "...";
            this.lnkMember.TabIndex = 1;
            this.lnkMember.Click += new System.EventHandler(this.lnkMember_Click);
            this.Controls.Add(this.lnkMember);
            this.lblMemberName.Location = new System.Drawing.Point(270, 65);
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.Size = new System.Drawing.Size(300, 20);
            this.Controls.Add(this.lblMemberName);
            this.lblAccount.Location = new System.Drawing.Point(23, 96);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(80, 20);
            this.lblAccount.Text = "Account";
            this.Controls.Add(this.lblAccount);
            this.cboAccount.Location = new System.Drawing.Point(110, 92);
            this.cboAccount.Name = "cboAccount";
            this.cboAccount.Size = new System.Drawing.Size(200, 29);
            this.cboAccount.TabIndex = 2;
            this.Controls.Add(this.cboAccount);
            this.lblDate.Location = new System.Drawing.Point(320, 96);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(50, 20);
            this.lblDate.Text = "As of";
            this.Controls.Add(this.lblDate);
            this.dtpDate.Location = new System.Drawing.Point(375, 92);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(200, 29);
            this.dtpDate.TabIndex = 3;
            this.Controls.Add(this.dtpDate);
            this.btnGenerate.Location = new System.Drawing.Point(585, 92);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(100, 29);
            this.btnGenerate.Text = "Generate";
            this.btnGenerate.TabIndex = 4;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            this.Controls.Add(this.btnGenerate);
            this.dgvLedger.Location = new System.Drawing.Point(23, 130);
            this.dgvLedger.Name = "dgvLedger";
            this.dgvLedger.Size = new System.Drawing.Size(854, 330);
            this.dgvLedger.TabIndex = 5;
            this.dgvLedger.ReadOnly = true;
            this.Controls.Add(this.dgvLedger);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLedger)).EndInit();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 480);
            this.Name = "frmFsLedger";
            this.Text = "Feeds Subsidy Ledger";
            this.ResumeLayout(false);
        }

        #endregion


        private MetroFramework.Controls.MetroLabel lblMember;
        private MetroFramework.Controls.MetroTextBox txtMemberId;
        private MetroFramework.Controls.MetroLink lnkMember;
        private MetroFramework.Controls.MetroLabel lblMemberName;
        private MetroFramework.Controls.MetroLabel lblAccount;
        private MetroFramework.Controls.MetroComboBox cboAccount;
        private MetroFramework.Controls.MetroLabel lblDate;
        private MetroFramework.Controls.MetroDateTime dtpDate;
        private MetroFramework.Controls.MetroButton btnGenerate;
        private MetroFramework.Controls.MetroGrid dgvLedger;
    }
}
