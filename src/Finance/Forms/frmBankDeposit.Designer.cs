namespace GARVEREL.Finance.Forms
{
    partial class frmBankDeposit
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
            this.dtpTransDate = new MetroFramework.Controls.MetroDateTime();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.txtRemarks = new MetroFramework.Controls.MetroTextBox();
            this.dgvBD = new MetroFramework.Controls.MetroGrid();
            this.accountCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accountName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.debit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.credit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.txtTotalDebit = new MetroFramework.Controls.MetroTextBox();
            this.txtTotalCredit = new MetroFramework.Controls.MetroTextBox();
            this.lblTransNum = new MetroFramework.Controls.MetroLabel();
            this.lblCancelled = new MetroFramework.Controls.MetroLabel();
            this.cmdSave = new MetroFramework.Controls.MetroButton();
            this.btnClose = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBD)).BeginInit();
            this.SuspendLayout();
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(23, 70);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(38, 19);
            this.metroLabel1.TabIndex = 0;
            this.metroLabel1.Text = "Date:";
            // 
            // dtpTransDate
            // 
            this.dtpTransDate.Location = new System.Drawing.Point(110, 66);
            this.dtpTransDate.Name = "dtpTransDate";
            this.dtpTransDate.Size = new System.Drawing.Size(200, 29);
            this.dtpTransDate.TabIndex = 1;
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(23, 104);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(62, 19);
            this.metroLabel2.TabIndex = 2;
            this.metroLabel2.Text = "Remarks:";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(110, 102);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(520, 23);
            this.txtRemarks.TabIndex = 3;
            // 
            // dgvBD
            // 
            this.dgvBD.AllowUserToAddRows = true;
            this.dgvBD.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.accountCode,
            this.accountName,
            this.debit,
            this.credit});
            this.dgvBD.Location = new System.Drawing.Point(23, 136);
            this.dgvBD.Name = "dgvBD";
            this.dgvBD.Size = new System.Drawing.Size(607, 220);
            this.dgvBD.TabIndex = 4;
            this.dgvBD.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBD_CellEndEdit);
            // 
            // accountCode
            // 
            this.accountCode.HeaderText = "Account Code";
            this.accountCode.Name = "accountCode";
            // 
            // accountName
            // 
            this.accountName.HeaderText = "Account Name";
            this.accountName.Name = "accountName";
            this.accountName.ReadOnly = true;
            // 
            // debit
            // 
            this.debit.HeaderText = "Debit";
            this.debit.Name = "debit";
            // 
            // credit
            // 
            this.credit.HeaderText = "Credit";
            this.credit.Name = "credit";
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(300, 366);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(40, 19);
            this.metroLabel3.TabIndex = 5;
            this.metroLabel3.Text = "Total:";
            // 
            // txtTotalDebit
            // 
            this.txtTotalDebit.Location = new System.Drawing.Point(350, 364);
            this.txtTotalDebit.Name = "txtTotalDebit";
            this.txtTotalDebit.ReadOnly = true;
            this.txtTotalDebit.Size = new System.Drawing.Size(135, 23);
            this.txtTotalDebit.TabIndex = 6;
            this.txtTotalDebit.Text = "0.00";
            // 
            // txtTotalCredit
            // 
            this.txtTotalCredit.Location = new System.Drawing.Point(495, 364);
            this.txtTotalCredit.Name = "txtTotalCredit";
            this.txtTotalCredit.ReadOnly = true;
            this.txtTotalCredit.Size = new System.Drawing.Size(135, 23);
            this.txtTotalCredit.TabIndex = 7;
            this.txtTotalCredit.Text = "0.00";
            // 
            // lblTransNum
            // 
            this.lblTransNum.Location = new System.Drawing.Point(500, 66);
            this.lblTransNum.Name = "lblTransNum";
            this.lblTransNum.Size = new System.Drawing.Size(60, 19);
            this.lblTransNum.TabIndex = 10;
            this.lblTransNum.Text = "0";
            this.lblTransNum.Visible = false;
            // 
            // lblCancelled
            // 
            this.lblCancelled.Location = new System.Drawing.Point(330, 70);
            this.lblCancelled.Name = "lblCancelled";
            this.lblCancelled.Size = new System.Drawing.Size(100, 19);
            this.lblCancelled.TabIndex = 11;
            this.lblCancelled.Text = "CANCELLED";
            this.lblCancelled.Visible = false;
            // 
            // cmdSave
            // 
            this.cmdSave.Location = new System.Drawing.Point(444, 400);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(90, 28);
            this.cmdSave.TabIndex = 8;
            this.cmdSave.Text = "Save";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(540, 400);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmBankDeposit
            // 
            this.ClientSize = new System.Drawing.Size(655, 445);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.dtpTransDate);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.dgvBD);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.txtTotalDebit);
            this.Controls.Add(this.txtTotalCredit);
            this.Controls.Add(this.lblTransNum);
            this.Controls.Add(this.lblCancelled);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.btnClose);
            this.Name = "frmBankDeposit";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Bank Deposit";
            this.Load += new System.EventHandler(this.frmBankDeposit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBD)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroDateTime dtpTransDate;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox txtRemarks;
        private MetroFramework.Controls.MetroGrid dgvBD;
        private System.Windows.Forms.DataGridViewTextBoxColumn accountCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn accountName;
        private System.Windows.Forms.DataGridViewTextBoxColumn debit;
        private System.Windows.Forms.DataGridViewTextBoxColumn credit;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroTextBox txtTotalDebit;
        private MetroFramework.Controls.MetroTextBox txtTotalCredit;
        private MetroFramework.Controls.MetroLabel lblTransNum;
        private MetroFramework.Controls.MetroLabel lblCancelled;
        private MetroFramework.Controls.MetroButton cmdSave;
        private MetroFramework.Controls.MetroButton btnClose;
    }
}
