namespace GARVEREL.Systems.Administation.Forms
{
    partial class frmSmsConfiguration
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
            this.chkActive = new MetroFramework.Controls.MetroCheckBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.txtPastDue = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.txtPayment = new MetroFramework.Controls.MetroTextBox();
            this.metroLabelCodes = new MetroFramework.Controls.MetroLabel();
            this.dgvCodeNums = new MetroFramework.Controls.MetroGrid();
            this.btnSave = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCodeNums)).BeginInit();
            this.SuspendLayout();
            // 
            // chkActive
            // 
            this.chkActive.Location = new System.Drawing.Point(23, 70);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(200, 23);
            this.chkActive.TabIndex = 0;
            this.chkActive.Text = "Send SMS";
            // 
            // metroLabel1
            // 
            this.metroLabel1.Location = new System.Drawing.Point(23, 100);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(140, 23);
            this.metroLabel1.Text = "Past due message:";
            // 
            // txtPastDue
            // 
            this.txtPastDue.Location = new System.Drawing.Point(168, 100);
            this.txtPastDue.Name = "txtPastDue";
            this.txtPastDue.Size = new System.Drawing.Size(300, 23);
            this.txtPastDue.TabIndex = 1;
            // 
            // metroLabel2
            // 
            this.metroLabel2.Location = new System.Drawing.Point(23, 130);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(140, 23);
            this.metroLabel2.Text = "Payment message:";
            // 
            // txtPayment
            // 
            this.txtPayment.Location = new System.Drawing.Point(168, 130);
            this.txtPayment.Name = "txtPayment";
            this.txtPayment.Size = new System.Drawing.Size(300, 23);
            this.txtPayment.TabIndex = 2;
            // 
            // metroLabelCodes
            // 
            this.metroLabelCodes.Location = new System.Drawing.Point(23, 165);
            this.metroLabelCodes.Name = "metroLabelCodes";
            this.metroLabelCodes.Size = new System.Drawing.Size(300, 23);
            this.metroLabelCodes.Text = "Code numbers that get no SMS:";
            // 
            // dgvCodeNums
            // 
            this.dgvCodeNums.AllowUserToAddRows = true;
            this.dgvCodeNums.Location = new System.Drawing.Point(23, 190);
            this.dgvCodeNums.Name = "dgvCodeNums";
            this.dgvCodeNums.Size = new System.Drawing.Size(445, 180);
            this.dgvCodeNums.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(373, 385);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 28);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmSmsConfiguration
            // 
            this.ClientSize = new System.Drawing.Size(495, 430);
            this.Controls.Add(this.chkActive);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.txtPastDue);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.txtPayment);
            this.Controls.Add(this.metroLabelCodes);
            this.Controls.Add(this.dgvCodeNums);
            this.Controls.Add(this.btnSave);
            this.Name = "frmSmsConfiguration";
            this.Text = "SMS Configuration";
            this.Load += new System.EventHandler(this.frmSmsConfiguration_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCodeNums)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private MetroFramework.Controls.MetroCheckBox chkActive;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox txtPastDue;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox txtPayment;
        private MetroFramework.Controls.MetroLabel metroLabelCodes;
        private MetroFramework.Controls.MetroGrid dgvCodeNums;
        private MetroFramework.Controls.MetroButton btnSave;
    }
}
