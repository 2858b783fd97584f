namespace GARVEREL.BELNEZO.Savings.View
{
    partial class frmMaturedTimeDeposit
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
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.dgvItems = new MetroFramework.Controls.MetroGrid();
            this.btnRenew = new MetroFramework.Controls.MetroButton();
            this.depositorID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.depositorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.depositorType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reference = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deposit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.interest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dueDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.SuspendLayout();
            // 
            // metroLabel1
            // 
            this.metroLabel1.Location = new System.Drawing.Point(23, 70);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(120, 19);
            this.metroLabel1.Text = "Matured as of :";
            // 
            // dtpDate
            // 
            this.dtpDate.Location = new System.Drawing.Point(150, 68);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(200, 20);
            this.dtpDate.TabIndex = 0;
            this.dtpDate.ValueChanged += new System.EventHandler(this.dtpDate_ValueChanged);
            // 
            // dgvItems
            // 
            this.dgvItems.AllowUserToAddRows = false;
            this.dgvItems.AllowUserToDeleteRows = false;
            this.dgvItems.AutoGenerateColumns = false;
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.depositorID, this.depositorName, this.depositorType, this.transdate, this.reference, this.deposit, this.interest, this.dueDate });
            this.dgvItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItems.Location = new System.Drawing.Point(23, 100);
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.Size = new System.Drawing.Size(754, 300);
            this.dgvItems.TabIndex = 1;
            this.dgvItems.ReadOnly = true;
            this.dgvItems.MultiSelect = false;
            // 
            // btnRenew
            // 
            this.btnRenew.Location = new System.Drawing.Point(627, 410);
            this.btnRenew.Name = "btnRenew";
            this.btnRenew.Size = new System.Drawing.Size(150, 30);
            this.btnRenew.TabIndex = 2;
            this.btnRenew.Text = "Renew / Withdraw";
            this.btnRenew.Click += new System.EventHandler(this.btnRenew_Click);
            // 
            // depositorID
            // 
            this.depositorID.HeaderText = "Account No.";
            this.depositorID.Name = "depositorID";
            // 
            // depositorName
            // 
            this.depositorName.HeaderText = "Name";
            this.depositorName.Name = "depositorName";
            // 
            // depositorType
            // 
            this.depositorType.HeaderText = "Type";
            this.depositorType.Name = "depositorType";
            // 
            // transdate
            // 
            this.transdate.HeaderText = "Date";
            this.transdate.Name = "transdate";
            // 
            // reference
            // 
            this.reference.HeaderText = "Reference";
            this.reference.Name = "reference";
            // 
            // deposit
            // 
            this.deposit.HeaderText = "Amount";
            this.deposit.Name = "deposit";
            // 
            // interest
            // 
            this.interest.HeaderText = "Interest";
            this.interest.Name = "interest";
            // 
            // dueDate
            // 
            this.dueDate.HeaderText = "Maturity";
            this.dueDate.Name = "dueDate";
            // 
            // frmMaturedTimeDeposit
            // 
            this.ClientSize = new System.Drawing.Size(800, 460);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.metroLabel1, this.dtpDate, this.dgvItems, this.btnRenew });
            this.Name = "frmMaturedTimeDeposit";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Matured Time Deposits";
            this.Load += new System.EventHandler(this.frmMaturedTimeDeposit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroLabel metroLabel1;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private MetroFramework.Controls.MetroGrid dgvItems;
        private MetroFramework.Controls.MetroButton btnRenew;
        private System.Windows.Forms.DataGridViewTextBoxColumn depositorID;
        private System.Windows.Forms.DataGridViewTextBoxColumn depositorName;
        private System.Windows.Forms.DataGridViewTextBoxColumn depositorType;
        private System.Windows.Forms.DataGridViewTextBoxColumn transdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn reference;
        private System.Windows.Forms.DataGridViewTextBoxColumn deposit;
        private System.Windows.Forms.DataGridViewTextBoxColumn interest;
        private System.Windows.Forms.DataGridViewTextBoxColumn dueDate;
    }
}
