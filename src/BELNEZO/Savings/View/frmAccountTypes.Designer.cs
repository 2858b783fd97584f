namespace GARVEREL.BELNEZO.Savings.View
{
    partial class frmAccountTypes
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
            this.lblDepositorType = new MetroFramework.Controls.MetroLabel();
            this.txtDepositorType = new MetroFramework.Controls.MetroTextBox();
            this.lblCode = new MetroFramework.Controls.MetroLabel();
            this.txtCode = new MetroFramework.Controls.MetroTextBox();
            this.lblPrefix = new MetroFramework.Controls.MetroLabel();
            this.txtPrefix = new MetroFramework.Controls.MetroTextBox();
            this.lblSeries = new MetroFramework.Controls.MetroLabel();
            this.txtSeries = new MetroFramework.Controls.MetroTextBox();
            this.lblOpeningBalance = new MetroFramework.Controls.MetroLabel();
            this.txtOpeningBalance = new MetroFramework.Controls.MetroTextBox();
            this.lblMaintainingBalance = new MetroFramework.Controls.MetroLabel();
            this.txtMaintainingBalance = new MetroFramework.Controls.MetroTextBox();
            this.lblMinBalance = new MetroFramework.Controls.MetroLabel();
            this.txtMinBalance = new MetroFramework.Controls.MetroTextBox();
            this.btnSave = new MetroFramework.Controls.MetroButton();
            this.btnClear = new MetroFramework.Controls.MetroButton();
            this.lnkPrevious = new MetroFramework.Controls.MetroLink();
            this.lnkNext = new MetroFramework.Controls.MetroLink();
            this.SuspendLayout();
            // 
            // lblDepositorType
            // 
            this.lblDepositorType.Location = new System.Drawing.Point(23, 72);
            this.lblDepositorType.Name = "lblDepositorType";
            this.lblDepositorType.Size = new System.Drawing.Size(170, 19);
            this.lblDepositorType.Text = "Account Type :";
            // 
            // txtDepositorType
            // 
            this.txtDepositorType.Location = new System.Drawing.Point(200, 70);
            this.txtDepositorType.Name = "txtDepositorType";
            this.txtDepositorType.Size = new System.Drawing.Size(200, 23);
            this.txtDepositorType.TabIndex = 0;
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(23, 102);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(170, 19);
            this.lblCode.Text = "Code :";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(200, 100);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(200, 23);
            this.txtCode.TabIndex = 1;
            // 
            // lblPrefix
            // 
            this.lblPrefix.Location = new System.Drawing.Point(23, 132);
            this.lblPrefix.Name = "lblPrefix";
            this.lblPrefix.Size = new System.Drawing.Size(170, 19);
            this.lblPrefix.Text = "Prefix :";
            // 
            // txtPrefix
            // 
            this.txtPrefix.Location = new System.Drawing.Point(200, 130);
            this.txtPrefix.Name = "txtPrefix";
            this.txtPrefix.Size = new System.Drawing.Size(200, 23);
            this.txtPrefix.TabIndex = 2;
            // 
            // lblSeries
            // 
            this.lblSeries.Location = new System.Drawing.Point(23, 162);
            this.lblSeries.Name = "lblSeries";
            this.lblSeries.Size = new System.Drawing.Size(170, 19);
            this.lblSeries.Text = "Series :";
            // 
            // txtSeries
            // 
            this.txtSeries.Location = new System.Drawing.Point(200, 160);
            this.txtSeries.Name = "txtSeries";
            this.txtSeries.Size = new System.Drawing.Size(200, 23);
            this.txtSeries.TabIndex = 3;
            // 
            // lblOpeningBalance
            // 
            this.lblOpeningBalance.Location = new System.Drawing.Point(23, 192);
            this.lblOpeningBalance.Name = "lblOpeningBalance";
            this.lblOpeningBalance.Size = new System.Drawing.Size(170, 19);
            this.lblOpeningBalance.Text = "Opening Balance :";
            // 
            // txtOpeningBalance
            // 
            this.txtOpeningBalance.Location = new System.Drawing.Point(200, 190);
            this.txtOpeningBalance.Name = "txtOpeningBalance";
            this.txtOpeningBalance.Size = new System.Drawing.Size(200, 23);
            this.txtOpeningBalance.TabIndex = 4;
            // 
            // lblMaintainingBalance
            // 
            this.lblMaintainingBalance.Location = new System.Drawing.Point(23, 222);
            this.lblMaintainingBalance.Name = "lblMaintainingBalance";
            this.lblMaintainingBalance.Size = new System.Drawing.Size(170, 19);
            this.lblMaintainingBalance.Text = "Maintaining Balance :";
            // 
            // txtMaintainingBalance
            // 
            this.txtMaintainingBalance.Location = new System.Drawing.Point(200, 220);
            this.txtMaintainingBalance.Name = "txtMaintainingBalance";
            this.txtMaintainingBalance.Size = new System.Drawing.Size(200, 23);
            this.txtMaintainingBalance.TabIndex = 5;
            // 
            // lblMinBalance
            // 
            this.lblMinBalance.Location = new System.Drawing.Point(23, 252);
            this.lblMinBalance.Name = "lblMinBalance";
            this.lblMinBalance.Size = new System.Drawing.Size(170, 19);
            this.lblMinBalance.Text = "Min. Balance for Interest :";
            // 
            // txtMinBalance
            // 
            this.txtMinBalance.Location = new System.Drawing.Point(200, 250);
            this.txtMinBalance.Name = "txtMinBalance";
            this.txtMinBalance.Size = new System.Drawing.Size(200, 23);
            this.txtMinBalance.TabIndex = 6;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(200, 290);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 30);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(295, 290);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(85, 30);
            this.btnClear.TabIndex = 8;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lnkPrevious
            // 
            this.lnkPrevious.Location = new System.Drawing.Point(23, 330);
            this.lnkPrevious.Name = "lnkPrevious";
            this.lnkPrevious.Size = new System.Drawing.Size(80, 23);
            this.lnkPrevious.TabIndex = 9;
            this.lnkPrevious.Text = "< Previous";
            this.lnkPrevious.Click += new System.EventHandler(this.lnkPrevious_Click);
            // 
            // lnkNext
            // 
            this.lnkNext.Location = new System.Drawing.Point(320, 330);
            this.lnkNext.Name = "lnkNext";
            this.lnkNext.Size = new System.Drawing.Size(80, 23);
            this.lnkNext.TabIndex = 10;
            this.lnkNext.Text = "Next >";
            this.lnkNext.Click += new System.EventHandler(this.lnkNext_Click);
            // 
            // frmAccountTypes
            // 
            this.ClientSize = new System.Drawing.Size(440, 370);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblDepositorType, this.txtDepositorType, this.lblCode, this.txtCode, this.lblPrefix, this.txtPrefix, this.lblSeries, this.txtSeries, this.lblOpeningBalance, this.txtOpeningBalance, this.lblMaintainingBalance, this.txtMaintainingBalance, this.lblMinBalance, this.txtMinBalance, this.btnSave, this.btnClear, this.lnkPrevious, this.lnkNext });
            this.Name = "frmAccountTypes";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Account Types";
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroLabel lblDepositorType;
        private MetroFramework.Controls.MetroTextBox txtDepositorType;
        private MetroFramework.Controls.MetroLabel lblCode;
        private MetroFramework.Controls.MetroTextBox txtCode;
        private MetroFramework.Controls.MetroLabel lblPrefix;
        private MetroFramework.Controls.MetroTextBox txtPrefix;
        private MetroFramework.Controls.MetroLabel lblSeries;
        private MetroFramework.Controls.MetroTextBox txtSeries;
        private MetroFramework.Controls.MetroLabel lblOpeningBalance;
        private MetroFramework.Controls.MetroTextBox txtOpeningBalance;
        private MetroFramework.Controls.MetroLabel lblMaintainingBalance;
        private MetroFramework.Controls.MetroTextBox txtMaintainingBalance;
        private MetroFramework.Controls.MetroLabel lblMinBalance;
        private MetroFramework.Controls.MetroTextBox txtMinBalance;
        private MetroFramework.Controls.MetroButton btnSave;
        private MetroFramework.Controls.MetroButton btnClear;
        private MetroFramework.Controls.MetroLink lnkPrevious;
        private MetroFramework.Controls.MetroLink lnkNext;
    }
}
