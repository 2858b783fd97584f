namespace GARVEREL.BELNEZO.Savings.View
{
    partial class frmWithdraw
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
            this.lblDepositor = new MetroFramework.Controls.MetroLabel();
            this.txtdepositorId = new MetroFramework.Controls.MetroTextBox();
            this.lnkSearch = new MetroFramework.Controls.MetroLink();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.lblHolderName = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.lbldepositorType = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.lblNetDeposit = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.txtAmount = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.cmbWithdrawBy = new MetroFramework.Controls.MetroComboBox();
            this.btnSave = new MetroFramework.Controls.MetroButton();
            this.btnClear = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // lblDepositor
            // 
            this.lblDepositor.Location = new System.Drawing.Point(23, 70);
            this.lblDepositor.Name = "lblDepositor";
            this.lblDepositor.Size = new System.Drawing.Size(110, 19);
            this.lblDepositor.Text = "Account No. :";
            // 
            // txtdepositorId
            // 
            this.txtdepositorId.Location = new System.Drawing.Point(140, 68);
            this.txtdepositorId.Name = "txtdepositorId";
            this.txtdepositorId.Size = new System.Drawing.Size(180, 23);
            this.txtdepositorId.TabIndex = 0;
            this.txtdepositorId.Leave += new System.EventHandler(this.txtdepositorId_Leave);
            // 
            // lnkSearch
            // 
            this.lnkSearch.Location = new System.Drawing.Point(326, 68);
            this.lnkSearch.Name = "lnkSearch";
            this.lnkSearch.Size = new System.Drawing.Size(60, 23);
            this.lnkSearch.TabIndex = 1;
            this.lnkSearch.Text = "Search";
            this.lnkSearch.Click += new System.EventHandler(this.lnkSearch_Click);
            // 
            // metroLabel1
            // 
            this.metroLabel1.Location = new System.Drawing.Point(23, 100);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(110, 19);
            this.metroLabel1.Text = "Name :";
            // 
            // lblHolderName
            // 
            this.lblHolderName.Location = new System.Drawing.Point(140, 100);
            this.lblHolderName.Name = "lblHolderName";
            this.lblHolderName.Size = new System.Drawing.Size(300, 19);
            // 
            // metroLabel2
            // 
            this.metroLabel2.Location = new System.Drawing.Point(23, 125);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(110, 19);
            this.metroLabel2.Text = "Type :";
            // 
            // lbldepositorType
            // 
            this.lbldepositorType.Location = new System.Drawing.Point(140, 125);
            this.lbldepositorType.Name = "lbldepositorType";
            this.lbldepositorType.Size = new System.Drawing.Size(300, 19);
            // 
            // metroLabel3
            // 
            this.metroLabel3.Location = new System.Drawing.Point(23, 150);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(110, 19);
            this.metroLabel3.Text = "Net Deposit :";
            // 
            // lblNetDeposit
            // 
            this.lblNetDeposit.Location = new System.Drawing.Point(140, 150);
            this.lblNetDeposit.Name = "lblNetDeposit";
            this.lblNetDeposit.Size = new System.Drawing.Size(180, 19);
            // 
            // metroLabel4
            // 
            this.metroLabel4.Location = new System.Drawing.Point(23, 180);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(110, 19);
            this.metroLabel4.Text = "Date :";
            // 
            // dtpDate
            // 
            this.dtpDate.Location = new System.Drawing.Point(140, 178);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(180, 20);
            this.dtpDate.TabIndex = 2;
            // 
            // metroLabel5
            // 
            this.metroLabel5.Location = new System.Drawing.Point(23, 210);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(110, 19);
            this.metroLabel5.Text = "Amount :";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(140, 208);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(180, 23);
            this.txtAmount.TabIndex = 3;
            // 
            // metroLabel6
            // 
            this.metroLabel6.Location = new System.Drawing.Point(23, 240);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(110, 19);
            this.metroLabel6.Text = "Withdraw by :";
            // 
            // cmbWithdrawBy
            // 
            this.cmbWithdrawBy.Location = new System.Drawing.Point(140, 238);
            this.cmbWithdrawBy.Name = "cmbWithdrawBy";
            this.cmbWithdrawBy.Size = new System.Drawing.Size(300, 29);
            this.cmbWithdrawBy.TabIndex = 4;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(140, 285);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 30);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(235, 285);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(85, 30);
            this.btnClear.TabIndex = 6;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // frmWithdraw
            // 
            this.ClientSize = new System.Drawing.Size(470, 335);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblDepositor, this.txtdepositorId, this.lnkSearch, this.metroLabel1, this.lblHolderName, this.metroLabel2, this.lbldepositorType, this.metroLabel3, this.lblNetDeposit, this.metroLabel4, this.dtpDate, this.metroLabel5, this.txtAmount, this.metroLabel6, this.cmbWithdrawBy, this.btnSave, this.btnClear });
            this.Name = "frmWithdraw";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Withdraw";
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroLabel lblDepositor;
        private MetroFramework.Controls.MetroTextBox txtdepositorId;
        private MetroFramework.Controls.MetroLink lnkSearch;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroLabel lblHolderName;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel lbldepositorType;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel lblNetDeposit;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroTextBox txtAmount;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroComboBox cmbWithdrawBy;
        private MetroFramework.Controls.MetroButton btnSave;
        private MetroFramework.Controls.MetroButton btnClear;
    }
}
