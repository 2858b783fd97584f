namespace GARVEREL.Sales.FeedsSubsidys.Forms
{
    partial class frmFSAccount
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

            this.lblRef = new MetroFramework.Controls.MetroLabel();
            this.lblReference = new MetroFramework.Controls.MetroLabel();
            this.lblMember = new MetroFramework.Controls.MetroLabel();
            this.txtMemberId = new MetroFramework.Controls.MetroTextBox();
            this.lnkMember = new MetroFramework.Controls.MetroLink();
            this.txtMemberName = new MetroFramework.Controls.MetroTextBox();
            this.lblApplication = new MetroFramework.Controls.MetroLabel();
            this.dtpApplicationDate = new MetroFramework.Controls.MetroDateTime();
            this.lblHauling = new MetroFramework.Controls.MetroLabel();
            this.dtpHaulingDate = new MetroFramework.Controls.MetroDateTime();
            this.lblLimit = new MetroFramework.Controls.MetroLabel();
            this.txtCreditLimit = new MetroFramework.Controls.MetroTextBox();
            this.lblRemarksCaption = new MetroFramework.Controls.MetroLabel();
            this.txtRemarks = new MetroFramework.Controls.MetroTextBox();
            this.lblBalanceCaption = new MetroFramework.Controls.MetroLabel();
            this.lblReleased = new MetroFramework.Controls.MetroLabel();
            this.lblStatusCaption = new MetroFramework.Controls.MetroLabel();
            this.lblStatus = new MetroFramework.Controls.MetroLabel();
            this.btnSave = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            this.lblRef.Location = new System.Drawing.Point(23, 63);
            this.lblRef.Name = "lblRef";
            this.lblRef.Size = new System.Drawing.Size(120, 20);
            this.lblRef.Text = "Reference";
            this.Controls.Add(this.lblRef);
            this.lblReference.Location = new System.Drawing.Point(150, 63);
            this.lblReference.Name = "lblReference";
            this.lblReference.Size = new System.Drawing.Size(200, 20);
            this.Controls.Add(this.lblReference);
            this.lblMember.Location = new System.Drawing.Point(23, 92);
            this.lblMember.Name = "lblMember";
            this.lblMember.Size = new System.Drawing.Size(120, 20);
            this.lblMember.Text = "Member";
            this.Controls.Add(this.lblMember);
            this.txtMemberId.Location = new System.Drawing.Point(150, 90);
            this.txtMemberId.Name = "txtMemberId";
            this.txtMemberId.Size = new System.Drawing.Size(120, 23);
            this.txtMemberId.TabIndex = 0;
            this.Controls.Add(this.txtMemberId);
            this.lnkMember.Location = new System.Drawing.Point(275, 90);
            this.lnkMember.Name = "lnkMember";
            this.lnkMember.Size = new System.Drawing.Size(30, 23);
            this.lnkMember.Text = "...";
            this.lnkMember.TabIndex = 1;
            this.lnkMember.Click += new System.EventHandler(this.lnkMember_Click);
            this.Controls.Add(this.lnkMember);
            this.txtMemberName.Location = new System.Drawing.Point(310, 90);
            this.txtMemberName.Name = "txtMemberName";
            this.txtMemberName.Size = new System.Drawing.Size(250, 23);
            this.txtMemberName.TabIndex = 2;
            this.txtMemberName.ReadOnly = true;
            this.Controls.Add(this.txtMemberName);
            this.lblApplication.Location = new System.Drawing.Point(23, 121);
            this.lblApplication.Name = "lblApplication";
            this.lblApplication.Size = new System.Drawing.Size(120, 20);
            this.lblApplication.Text = "Application Date";
            this.Controls.Add(this.lblApplication);
            this.dtpApplicationDate.Location = new System.Drawing.Point(150, 119);
            this.dtpApplicationDate.Name = "dtpApplicationDate";
            this.dtpApplicationDate.Size = new System.Drawing.Size(200, 29);
            this.dtpApplicationDate.TabIndex = 3;
            this.Controls.Add(this.dtpApplicationDate);
            this.lblHauling.Location = new System.Drawing.Point(23, 152);
            this.lblHauling.Name = "lblHauling";
            this.lblHauling.Size = new System.Drawing.Size(120, 20);
            this.lblHauling.Text = "Hauling Date";
            this.Controls.Add(this.lblHauling);
            this.dtpHaulingDate.Location = new System.Drawing.Point(150, 150);
            this.dtpHaulingDate.Name = "dtpHaulingDate";
            this.dtpHaulingDate.Size = new System.Drawing.Size(200, 29);
            this.dtpHaulingDate.TabIndex = 4;
            this.Controls.Add(this.dtpHaulingDate);
            this.lblLimit.Location = new System.Drawing.Point(23, 183);
            this.lblLimit.Name = "lblLimit";
            this.lblLimit.Size = new System.Drawing.Size(120, 20);
            this.lblLimit.Text = "Credit Limit";
            this.Controls.Add(this.lblLimit);
            this.txtCreditLimit.Location = new System.Drawing.Point(150, 181);
            this.txtCreditLimit.Name = "txtCreditLimit";
            this.txtCreditLimit.Size = new System.Drawing.Size(150, 23);
            this.txtCreditLimit.TabIndex = 5;
            this.Controls.Add(this.txtCreditLimit);
            this.lblRemarksCaption.Location = new System.Drawing.Point(23, 212);
            this.lblRemarksCaption.Name = "lblRemarksCaption";
            this.lblRemarksCaption.Size = new System.Drawing.Size(120, 20);
            this.lblRemarksCaption.Text = "Remarks";
            this.Controls.Add(this.lblRemarksCaption);
            this.txtRemarks.Location = new System.Drawing.Point(150, 210);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(410, 23);
            this.txtRemarks.TabIndex = 6;
            this.Controls.Add(this.txtRemarks);
            this.lblBalanceCaption.Location = new System.Drawing.Point(23, 241);
            this.lblBalanceCaption.Name = "lblBalanceCaption";
            this.lblBalanceCaption.Size = new System.Drawing.Size(120, 20);
            this.lblBalanceCaption.Text = "Released";
            this.Controls.Add(this.lblBalanceCaption);
            this.lblReleased.Location = new System.Drawing.Point(150, 241);
            this.lblReleased.Name = "lblReleased";
            this.lblReleased.Size = new System.Drawing.Size(150, 20);
            this.Controls.Add(this.lblReleased);
            this.lblStatusCaption.Location = new System.Drawing.Point(23, 265);
            this.lblStatusCaption.Name = "lblStatusCaption";
            this.lblStatusCaption.Size = new System.Drawing.Size(120, 20);
            this.lblStatusCaption.Text = "Status";
            this.Controls.Add(this.lblStatusCaption);
            this.lblStatus.Location = new System.Drawing.Point(150, 265);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(150, 20);
            this.Controls.Add(this.lblStatus);
            this.btnSave.Location = new System.Drawing.Point(460, 290);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 30);
            this.btnSave.Text = "Save";
            this.btnSave.TabIndex = 7;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.Controls.Add(this.btnSave);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 340);
            this.Name = "frmFSAccount";
            this.Text = "Feeds Subsidy Account";
            this.ResumeLayout(false);
        }

        #endregion


        private MetroFramework.Controls.MetroLabel lblRef;
        private MetroFramework.Controls.MetroLabel lblReference;
        private MetroFramework.Controls.MetroLabel lblMember;
        private MetroFramework.Controls.MetroTextBox txtMemberId;
        private MetroFramework.Controls.MetroLink lnkMember;
        private MetroFramework.Controls.MetroTextBox txtMemberName;
        private MetroFramework.Controls.MetroLabel lblApplication;
        private MetroFramework.Controls.MetroDateTime dtpApplicationDate;
        private MetroFramework.Controls.MetroLabel lblHauling;
        private MetroFramework.Controls.MetroDateTime dtpHaulingDate;
        private MetroFramework.Controls.MetroLabel lblLimit;
        private MetroFramework.Controls.MetroTextBox txtCreditLimit;
        private MetroFramework.Controls.MetroLabel lblRemarksCaption;
        private MetroFramework.Controls.MetroTextBox txtRemarks;
        private MetroFramework.Controls.MetroLabel lblBalanceCaption;
        private MetroFramework.Controls.MetroLabel lblReleased;
        private MetroFramework.Controls.MetroLabel lblStatusCaption;
        private MetroFramework.Controls.MetroLabel lblStatus;
        private MetroFramework.Controls.MetroButton btnSave;
    }
}
