namespace GARVEREL.BELNEZO.Savings.View
{
    partial class frmTransactionStatus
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
            this.dgvLines = new MetroFramework.Controls.MetroGrid();
            this.btnUpdate = new MetroFramework.Controls.MetroButton();
            this.forPrint = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.printed = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.forPrintMob = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.printedMob = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pageNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lineNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reference = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            // dgvLines
            // 
            this.dgvLines.AllowUserToAddRows = false;
            this.dgvLines.AllowUserToDeleteRows = false;
            this.dgvLines.AutoGenerateColumns = false;
            this.dgvLines.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.forPrint, this.printed, this.forPrintMob, this.printedMob, this.pageNumber, this.lineNumber, this.transDate, this.reference, this.deposit, this.withdraw, this.interest, this.balance });
            this.dgvLines.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLines.Location = new System.Drawing.Point(23, 130);
            this.dgvLines.Name = "dgvLines";
            this.dgvLines.Size = new System.Drawing.Size(754, 280);
            this.dgvLines.TabIndex = 1;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(657, 415);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(120, 30);
            this.btnUpdate.TabIndex = 2;
            this.btnUpdate.Text = "Update Status";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // forPrint
            // 
            this.forPrint.HeaderText = "For Print";
            this.forPrint.Name = "forPrint";
            // 
            // printed
            // 
            this.printed.HeaderText = "Printed";
            this.printed.Name = "printed";
            // 
            // forPrintMob
            // 
            this.forPrintMob.HeaderText = "For Print (Mob.)";
            this.forPrintMob.Name = "forPrintMob";
            // 
            // printedMob
            // 
            this.printedMob.HeaderText = "Printed (Mob.)";
            this.printedMob.Name = "printedMob";
            // 
            // pageNumber
            // 
            this.pageNumber.HeaderText = "Page";
            this.pageNumber.Name = "pageNumber";
            this.pageNumber.ReadOnly = true;
            // 
            // lineNumber
            // 
            this.lineNumber.HeaderText = "Line";
            this.lineNumber.Name = "lineNumber";
            this.lineNumber.ReadOnly = true;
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
            // deposit
            // 
            this.deposit.HeaderText = "Deposit";
            this.deposit.Name = "deposit";
            this.deposit.ReadOnly = true;
            // 
            // withdraw
            // 
            this.withdraw.HeaderText = "Withdraw";
            this.withdraw.Name = "withdraw";
            this.withdraw.ReadOnly = true;
            // 
            // interest
            // 
            this.interest.HeaderText = "Interest";
            this.interest.Name = "interest";
            this.interest.ReadOnly = true;
            // 
            // balance
            // 
            this.balance.HeaderText = "Balance";
            this.balance.Name = "balance";
            this.balance.ReadOnly = true;
            // 
            // frmTransactionStatus
            // 
            this.ClientSize = new System.Drawing.Size(800, 460);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblDepositor, this.txtdepositorId, this.lblHolderName, this.dgvLines, this.btnUpdate });
            this.Name = "frmTransactionStatus";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Transaction Status";
            ((System.ComponentModel.ISupportInitialize)(this.dgvLines)).EndInit();
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroLabel lblDepositor;
        private MetroFramework.Controls.MetroTextBox txtdepositorId;
        private MetroFramework.Controls.MetroLabel lblHolderName;
        private MetroFramework.Controls.MetroGrid dgvLines;
        private MetroFramework.Controls.MetroButton btnUpdate;
        private System.Windows.Forms.DataGridViewCheckBoxColumn forPrint;
        private System.Windows.Forms.DataGridViewCheckBoxColumn printed;
        private System.Windows.Forms.DataGridViewCheckBoxColumn forPrintMob;
        private System.Windows.Forms.DataGridViewCheckBoxColumn printedMob;
        private System.Windows.Forms.DataGridViewTextBoxColumn pageNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn lineNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn transDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn reference;
        private System.Windows.Forms.DataGridViewTextBoxColumn deposit;
        private System.Windows.Forms.DataGridViewTextBoxColumn withdraw;
        private System.Windows.Forms.DataGridViewTextBoxColumn interest;
        private System.Windows.Forms.DataGridViewTextBoxColumn balance;
    }
}
