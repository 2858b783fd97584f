namespace GARVEREL.BELNEZO.Savings.View
{
    partial class frmMobilizationPrinting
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
            this.cmbPage = new MetroFramework.Controls.MetroComboBox();
            this.dgvLines = new MetroFramework.Controls.MetroGrid();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.numLine = new System.Windows.Forms.NumericUpDown();
            this.btnUpdateLine = new MetroFramework.Controls.MetroButton();
            this.btnPrint = new MetroFramework.Controls.MetroButton();
            this.print = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.lineNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reference = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deposit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.withdraw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.interest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.balance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLine)).BeginInit();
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
            this.metroLabel1.Text = "Page :";
            // 
            // cmbPage
            // 
            this.cmbPage.Location = new System.Drawing.Point(125, 95);
            this.cmbPage.Name = "cmbPage";
            this.cmbPage.Size = new System.Drawing.Size(100, 29);
            this.cmbPage.TabIndex = 1;
            this.cmbPage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPage.SelectedIndexChanged += new System.EventHandler(this.cmbPage_SelectedIndexChanged);
            // 
            // dgvLines
            // 
            this.dgvLines.AllowUserToAddRows = false;
            this.dgvLines.AllowUserToDeleteRows = false;
            this.dgvLines.AutoGenerateColumns = false;
            this.dgvLines.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.print, this.lineNumber, this.transDate, this.reference, this.deposit, this.withdraw, this.interest, this.balance });
            this.dgvLines.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLines.Location = new System.Drawing.Point(23, 130);
            this.dgvLines.Name = "dgvLines";
            this.dgvLines.Size = new System.Drawing.Size(754, 280);
            this.dgvLines.TabIndex = 2;
            // 
            // metroLabel2
            // 
            this.metroLabel2.Location = new System.Drawing.Point(23, 422);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(100, 19);
            this.metroLabel2.Text = "Line No. :";
            // 
            // numLine
            // 
            this.numLine.Location = new System.Drawing.Point(125, 420);
            this.numLine.Name = "numLine";
            this.numLine.Size = new System.Drawing.Size(60, 20);
            this.numLine.TabIndex = 3;
            // 
            // btnUpdateLine
            // 
            this.btnUpdateLine.Location = new System.Drawing.Point(195, 415);
            this.btnUpdateLine.Name = "btnUpdateLine";
            this.btnUpdateLine.Size = new System.Drawing.Size(120, 30);
            this.btnUpdateLine.TabIndex = 4;
            this.btnUpdateLine.Text = "Update Line";
            this.btnUpdateLine.Click += new System.EventHandler(this.btnUpdateLine_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(657, 415);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(120, 30);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // print
            // 
            this.print.HeaderText = "Print";
            this.print.Name = "print";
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
            // frmMobilizationPrinting
            // 
            this.ClientSize = new System.Drawing.Size(800, 460);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblDepositor, this.txtdepositorId, this.lblHolderName, this.metroLabel1, this.cmbPage, this.dgvLines, this.metroLabel2, this.numLine, this.btnUpdateLine, this.btnPrint });
            this.Name = "frmMobilizationPrinting";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Mobilization Printing";
            ((System.ComponentModel.ISupportInitialize)(this.dgvLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLine)).EndInit();
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroLabel lblDepositor;
        private MetroFramework.Controls.MetroTextBox txtdepositorId;
        private MetroFramework.Controls.MetroLabel lblHolderName;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroComboBox cmbPage;
        private MetroFramework.Controls.MetroGrid dgvLines;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private System.Windows.Forms.NumericUpDown numLine;
        private MetroFramework.Controls.MetroButton btnUpdateLine;
        private MetroFramework.Controls.MetroButton btnPrint;
        private System.Windows.Forms.DataGridViewCheckBoxColumn print;
        private System.Windows.Forms.DataGridViewTextBoxColumn lineNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn transDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn reference;
        private System.Windows.Forms.DataGridViewTextBoxColumn deposit;
        private System.Windows.Forms.DataGridViewTextBoxColumn withdraw;
        private System.Windows.Forms.DataGridViewTextBoxColumn interest;
        private System.Windows.Forms.DataGridViewTextBoxColumn balance;
    }
}
