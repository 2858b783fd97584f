namespace GARVEREL.Sales.Paiwi.Forms
{
    partial class frmLR
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblMemberId = new MetroFramework.Controls.MetroLabel();
            this.txtMemberId = new MetroFramework.Controls.MetroTextBox();
            this.lblType = new MetroFramework.Controls.MetroLabel();
            this.cmbType = new MetroFramework.Controls.MetroComboBox();
            this.lblBatch = new MetroFramework.Controls.MetroLabel();
            this.txtBatch = new MetroFramework.Controls.MetroTextBox();
            this.chkActive = new MetroFramework.Controls.MetroCheckBox();
            this.chkClosed = new MetroFramework.Controls.MetroCheckBox();
            this.chkCancelled = new MetroFramework.Controls.MetroCheckBox();
            this.btnNew = new MetroFramework.Controls.MetroButton();
            this.btnSave = new MetroFramework.Controls.MetroButton();
            this.dgvBatch = new MetroFramework.Controls.MetroGrid();
            this.SuspendLayout();
            this.lblMemberId.Location = new System.Drawing.Point(23, 70);
            this.lblMemberId.Name = "lblMemberId";
            this.lblMemberId.Size = new System.Drawing.Size(90, 23);
            this.lblMemberId.Text = "Member ID";
            this.txtMemberId.Location = new System.Drawing.Point(120, 70);
            this.txtMemberId.Name = "txtMemberId";
            this.txtMemberId.Size = new System.Drawing.Size(150, 23);
            this.txtMemberId.TabIndex = 0;
            this.txtMemberId.Leave += new System.EventHandler(this.txtMemberId_Leave);
            this.lblType.Location = new System.Drawing.Point(23, 100);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(90, 23);
            this.lblType.Text = "Type";
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.Location = new System.Drawing.Point(120, 100);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(150, 29);
            this.cmbType.TabIndex = 1;
            this.lblBatch.Location = new System.Drawing.Point(23, 135);
            this.lblBatch.Name = "lblBatch";
            this.lblBatch.Size = new System.Drawing.Size(90, 23);
            this.lblBatch.Text = "Batch";
            this.txtBatch.Location = new System.Drawing.Point(120, 135);
            this.txtBatch.Name = "txtBatch";
            this.txtBatch.Size = new System.Drawing.Size(150, 23);
            this.txtBatch.TabIndex = 2;
            this.chkActive.Location = new System.Drawing.Point(120, 165);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(70, 20);
            this.chkActive.TabIndex = 3;
            this.chkActive.Text = "Active";
            this.chkClosed.Location = new System.Drawing.Point(195, 165);
            this.chkClosed.Name = "chkClosed";
            this.chkClosed.Size = new System.Drawing.Size(70, 20);
            this.chkClosed.TabIndex = 4;
            this.chkClosed.Text = "Closed";
            this.chkCancelled.Location = new System.Drawing.Point(270, 165);
            this.chkCancelled.Name = "chkCancelled";
            this.chkCancelled.Size = new System.Drawing.Size(85, 20);
            this.chkCancelled.TabIndex = 5;
            this.chkCancelled.Text = "Cancelled";
            this.btnNew.Location = new System.Drawing.Point(120, 195);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 25);
            this.btnNew.TabIndex = 6;
            this.btnNew.Text = "New";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            this.btnSave.Location = new System.Drawing.Point(205, 195);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.dgvBatch.AllowUserToAddRows = false;
            this.dgvBatch.Location = new System.Drawing.Point(23, 235);
            this.dgvBatch.Name = "dgvBatch";
            this.dgvBatch.ReadOnly = true;
            this.dgvBatch.Size = new System.Drawing.Size(450, 180);
            this.dgvBatch.TabIndex = 8;
            this.dgvBatch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBatch_CellClick);
            this.ClientSize = new System.Drawing.Size(500, 440);
            this.Controls.Add(this.lblMemberId);
            this.Controls.Add(this.txtMemberId);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.lblBatch);
            this.Controls.Add(this.txtBatch);
            this.Controls.Add(this.chkActive);
            this.Controls.Add(this.chkClosed);
            this.Controls.Add(this.chkCancelled);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dgvBatch);
            this.Name = "frmLR";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "LR Batch";
            this.Load += new System.EventHandler(this.frmLR_Load);
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroLabel lblMemberId;
        private MetroFramework.Controls.MetroTextBox txtMemberId;
        private MetroFramework.Controls.MetroLabel lblType;
        private MetroFramework.Controls.MetroComboBox cmbType;
        private MetroFramework.Controls.MetroLabel lblBatch;
        private MetroFramework.Controls.MetroTextBox txtBatch;
        private MetroFramework.Controls.MetroCheckBox chkActive;
        private MetroFramework.Controls.MetroCheckBox chkClosed;
        private MetroFramework.Controls.MetroCheckBox chkCancelled;
        private MetroFramework.Controls.MetroButton btnNew;
        private MetroFramework.Controls.MetroButton btnSave;
        private MetroFramework.Controls.MetroGrid dgvBatch;
    }
}
