namespace GARVEREL.BELNEZO.Savings.View
{
    partial class frmRegularSavings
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
            this.lblHolderName = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.lbldepositorType = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.lblNetDeposit = new MetroFramework.Controls.MetroLabel();
            this.dgvLines = new MetroFramework.Controls.MetroGrid();
            this.pageNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lineNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reference = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.crossReference = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deposit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.withdraw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.interest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.balance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLines)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDepositor
            // 
            this.lblDepositor.Location = new System.Drawing.Point(23, 70);
            this.lblDepositor.Name = "lblDepositor";
            this.lblDepositor.Size = new System.Drawing.Size(100, 19);
            this.lblDepositor.Text = "Account No. :";
            // 
            // txtdepositorId
            // 
            this.txtdepositorId.Location = new System.Drawing.Point(125, 68);
            this.txtdepositorId.Name = "txtdepositorId";
            this.txtdepositorId.Size = new System.Drawing.Size(180, 23);
            this.txtdepositorId.TabIndex = 0;
            this.txtdepositorId.Leave += new System.EventHandler(this.txtdepositorId_Leave);
            // 
            // lblHolderName
            // 
            this.lblHolderName.Location = new System.Drawing.Point(315, 70);
            this.lblHolderName.Name = "lblHolderName";
            this.lblHolderName.Size = new System.Drawing.Size(300, 19);
            // 
            // metroLabel1
            // 
            this.metroLabel1.Location = new System.Drawing.Point(23, 100);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(100, 19);
            this.metroLabel1.Text = "Type :";
            // 
            // lbldepositorType
            // 
            this.lbldepositorType.Location = new System.Drawing.Point(125, 100);
            this.lbldepositorType.Name = "lbldepositorType";
            this.lbldepositorType.Size = new System.Drawing.Size(180, 19);
            // 
            // metroLabel2
            // 
            this.metroLabel2.Location = new System.Drawing.Point(315, 100);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(100, 19);
            this.metroLabel2.Text = "Net Deposit :";
            // 
            // lblNetDeposit
            // 
            this.lblNetDeposit.Location = new System.Drawing.Point(420, 100);
            this.lblNetDeposit.Name = "lblNetDeposit";
            this.lblNetDeposit.Size = new System.Drawing.Size(150, 19);
            // 
            // dgvLines
            // 
            this.dgvLines.AllowUserToAddRows = false;
            this.dgvLines.AllowUserToDeleteRows = false;
            this.dgvLines.AutoGenerateColumns = false;
            this.dgvLines.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.pageNumber, this.lineNumber, this.transDate, this.reference, this.crossReference, this.deposit, this.withdraw, this.interest, this.balance });
            this.dgvLines.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLines.Location = new System.Drawing.Point(23, 130);
            this.dgvLines.Name = "dgvLines";
            this.dgvLines.Size = new System.Drawing.Size(754, 300);
            this.dgvLines.TabIndex = 1;
            this.dgvLines.ReadOnly = true;
            // 
            // pageNumber
            // 
            this.pageNumber.HeaderText = "Page";
            this.pageNumber.Name = "pageNumber";
            // 
            // lineNumber
            // 
            this.lineNumber.HeaderText = "Line";
            this.lineNumber.Name = "lineNumber";
            // 
            // transDate
            // 
            this.transDate.HeaderText = "Date";
            this.transDate.Name = "transDate";
            // 
            // reference
            // 
            this.reference.HeaderText = "Reference";
            this.reference.Name = "reference";
            // 
            // crossReference
            // 
            this.crossReference.HeaderText = "Cross Reference";
            this.crossReference.Name = "crossReference";
            // 
            // deposit
            // 
            this.deposit.HeaderText = "Deposit";
            this.deposit.Name = "deposit";
            // 
            // withdraw
            // 
            this.withdraw.HeaderText = "Withdraw";
            this.withdraw.Name = "withdraw";
            // 
            // interest
            // 
            this.interest.HeaderText = "Interest";
            this.interest.Name = "interest";
            // 
            // balance
            // 
            this.balance.HeaderText = "Balance";
            this.balance.Name = "balance";
            // 
            // frmRegularSavings
            // 
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblDepositor, this.txtdepositorId, this.lblHolderName, this.metroLabel1, this.lbldepositorType, this.metroLabel2, this.lblNetDeposit, this.dgvLines });
            this.Name = "frmRegularSavings";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Savings Ledger";
            ((System.ComponentModel.ISupportInitialize)(this.dgvLines)).EndInit();
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroLabel lblDepositor;
        private MetroFramework.Controls.MetroTextBox txtdepositorId;
        private MetroFramework.Controls.MetroLabel lblHolderName;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroLabel lbldepositorType;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel lblNetDeposit;
        private MetroFramework.Controls.MetroGrid dgvLines;
        private System.Windows.Forms.DataGridViewTextBoxColumn pageNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn lineNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn transDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn reference;
        private System.Windows.Forms.DataGridViewTextBoxColumn crossReference;
        private System.Windows.Forms.DataGridViewTextBoxColumn deposit;
        private System.Windows.Forms.DataGridViewTextBoxColumn withdraw;
        private System.Windows.Forms.DataGridViewTextBoxColumn interest;
        private System.Windows.Forms.DataGridViewTextBoxColumn balance;
    }
}
