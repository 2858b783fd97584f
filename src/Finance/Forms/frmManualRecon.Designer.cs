namespace GARVEREL.Finance.Forms
{
    partial class frmManualRecon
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
            this.dtpTransDate = new MetroFramework.Controls.MetroDateTime();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.dtpReconDate = new MetroFramework.Controls.MetroDateTime();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.txtRemarks = new MetroFramework.Controls.MetroTextBox();
            this.dgvRecon = new MetroFramework.Controls.MetroGrid();
            this.transDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reference = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reconAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblTransNum = new MetroFramework.Controls.MetroLabel();
            this.lblCancelled = new MetroFramework.Controls.MetroLabel();
            this.cmdSave = new MetroFramework.Controls.MetroButton();
            this.btnClose = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecon)).BeginInit();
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
            this.txtMemberId.Location = new System.Drawing.Point(130, 68);
            this.txtMemberId.Name = "txtMemberId";
            this.txtMemberId.Size = new System.Drawing.Size(150, 23);
            this.txtMemberId.TabIndex = 1;
            this.txtMemberId.Leave += new System.EventHandler(this.txtMemberId_Leave);
            // 
            // txtMemberName
            // 
            this.txtMemberName.Location = new System.Drawing.Point(290, 68);
            this.txtMemberName.Name = "txtMemberName";
            this.txtMemberName.Size = new System.Drawing.Size(340, 23);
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
            this.metroLabel2.Text = "Date:";
            // 
            // dtpTransDate
            // 
            this.dtpTransDate.Location = new System.Drawing.Point(130, 100);
            this.dtpTransDate.Name = "dtpTransDate";
            this.dtpTransDate.Size = new System.Drawing.Size(200, 29);
            this.dtpTransDate.TabIndex = 4;
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(340, 104);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(110, 19);
            this.metroLabel3.TabIndex = 5;
            this.metroLabel3.Text = "Recon Date:";
            // 
            // dtpReconDate
            // 
            this.dtpReconDate.Location = new System.Drawing.Point(430, 100);
            this.dtpReconDate.Name = "dtpReconDate";
            this.dtpReconDate.Size = new System.Drawing.Size(200, 29);
            this.dtpReconDate.TabIndex = 6;
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(23, 140);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(110, 19);
            this.metroLabel4.TabIndex = 7;
            this.metroLabel4.Text = "Remarks:";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(130, 138);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(500, 23);
            this.txtRemarks.TabIndex = 8;
            // 
            // dgvRecon
            // 
            this.dgvRecon.AllowUserToAddRows = false;
            this.dgvRecon.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRecon.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.transDate, this.reference, this.amount, this.reconAmount });
            this.dgvRecon.Location = new System.Drawing.Point(23, 175);
            this.dgvRecon.Name = "dgvRecon";
            this.dgvRecon.Size = new System.Drawing.Size(607, 220);
            this.dgvRecon.TabIndex = 9;
            // 
            // transDate
            // 
            this.transDate.HeaderText = "Date";
            this.transDate.Name = "transDate";
            this.transDate.ReadOnly = true;
            // 
            // reference
            // 
            this.reference.HeaderText = "Reference";
            this.reference.Name = "reference";
            this.reference.ReadOnly = true;
            // 
            // amount
            // 
            this.amount.HeaderText = "Open Amount";
            this.amount.Name = "amount";
            this.amount.ReadOnly = true;
            // 
            // reconAmount
            // 
            this.reconAmount.HeaderText = "Amount To Reconcile";
            this.reconAmount.Name = "reconAmount";
            // 
            // lblTransNum
            // 
            this.lblTransNum.AutoSize = false;
            this.lblTransNum.Location = new System.Drawing.Point(500, 40);
            this.lblTransNum.Name = "lblTransNum";
            this.lblTransNum.Size = new System.Drawing.Size(60, 19);
            this.lblTransNum.TabIndex = 10;
            this.lblTransNum.Text = "0";
            this.lblTransNum.Visible = false;
            // 
            // lblCancelled
            // 
            this.lblCancelled.AutoSize = false;
            this.lblCancelled.Location = new System.Drawing.Point(23, 40);
            this.lblCancelled.Name = "lblCancelled";
            this.lblCancelled.Size = new System.Drawing.Size(100, 19);
            this.lblCancelled.TabIndex = 11;
            this.lblCancelled.Text = "CANCELLED";
            this.lblCancelled.Visible = false;
            // 
            // cmdSave
            // 
            this.cmdSave.Location = new System.Drawing.Point(444, 405);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(90, 28);
            this.cmdSave.TabIndex = 12;
            this.cmdSave.Text = "Save";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(540, 405);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.TabIndex = 13;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmManualRecon
            // 
            this.ClientSize = new System.Drawing.Size(655, 450);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.txtMemberId);
            this.Controls.Add(this.txtMemberName);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.dtpTransDate);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.dtpReconDate);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.dgvRecon);
            this.Controls.Add(this.lblTransNum);
            this.Controls.Add(this.lblCancelled);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.btnClose);
            this.Name = "frmManualRecon";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Manual Reconciliation";
            this.Load += new System.EventHandler(this.frmManualRecon_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox txtMemberId;
        private MetroFramework.Controls.MetroTextBox txtMemberName;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroDateTime dtpTransDate;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroDateTime dtpReconDate;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroTextBox txtRemarks;
        private MetroFramework.Controls.MetroGrid dgvRecon;
        private System.Windows.Forms.DataGridViewTextBoxColumn transDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn reference;
        private System.Windows.Forms.DataGridViewTextBoxColumn amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn reconAmount;
        private MetroFramework.Controls.MetroLabel lblTransNum;
        private MetroFramework.Controls.MetroLabel lblCancelled;
        private MetroFramework.Controls.MetroButton cmdSave;
        private MetroFramework.Controls.MetroButton btnClose;
    }
}
