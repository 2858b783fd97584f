namespace GARVEREL.BELNEZO.Loans.Forms
{
    partial class frmBatch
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
            this.txtNum = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.txtBatchNo = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.txtLandbankServicingUnit = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.dtApplicationDate = new MetroFramework.Controls.MetroDateTime();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.dtMaturityDate = new MetroFramework.Controls.MetroDateTime();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.txtEncodedBy = new MetroFramework.Controls.MetroTextBox();
            this.txtCheckedBy = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.cmbBatchStatus = new MetroFramework.Controls.MetroComboBox();
            this.cmdSave = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            this.metroLabel1.Location = new System.Drawing.Point(23, 70);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(150, 19);
            this.metroLabel1.Text = "Number";
            this.txtNum.Location = new System.Drawing.Point(180, 70);
            this.txtNum.Name = "txtNum";
            this.txtNum.Size = new System.Drawing.Size(80, 23);
            this.txtNum.TabIndex = 1;
            this.txtNum.Text = "0";
            this.txtNum.ReadOnly = true;
            this.metroLabel2.Location = new System.Drawing.Point(23, 100);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(150, 19);
            this.metroLabel2.Text = "Batch No.";
            this.txtBatchNo.Location = new System.Drawing.Point(180, 100);
            this.txtBatchNo.Name = "txtBatchNo";
            this.txtBatchNo.Size = new System.Drawing.Size(120, 23);
            this.txtBatchNo.TabIndex = 3;
            this.metroLabel3.Location = new System.Drawing.Point(23, 130);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(150, 19);
            this.metroLabel3.Text = "Servicing Unit";
            this.txtLandbankServicingUnit.Location = new System.Drawing.Point(180, 130);
            this.txtLandbankServicingUnit.Name = "txtLandbankServicingUnit";
            this.txtLandbankServicingUnit.Size = new System.Drawing.Size(260, 23);
            this.txtLandbankServicingUnit.TabIndex = 5;
            this.metroLabel4.Location = new System.Drawing.Point(23, 160);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(150, 19);
            this.metroLabel4.Text = "Date of Application";
            this.dtApplicationDate.Location = new System.Drawing.Point(180, 160);
            this.dtApplicationDate.Name = "dtApplicationDate";
            this.dtApplicationDate.Size = new System.Drawing.Size(200, 29);
            this.dtApplicationDate.TabIndex = 7;
            this.metroLabel5.Location = new System.Drawing.Point(23, 195);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(150, 19);
            this.metroLabel5.Text = "Maturity Date";
            this.dtMaturityDate.Location = new System.Drawing.Point(180, 195);
            this.dtMaturityDate.Name = "dtMaturityDate";
            this.dtMaturityDate.Size = new System.Drawing.Size(200, 29);
            this.dtMaturityDate.TabIndex = 9;
            this.metroLabel6.Location = new System.Drawing.Point(23, 230);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(150, 19);
            this.metroLabel6.Text = "Encoded / Checked By";
            this.txtEncodedBy.Location = new System.Drawing.Point(180, 230);
            this.txtEncodedBy.Name = "txtEncodedBy";
            this.txtEncodedBy.Size = new System.Drawing.Size(125, 23);
            this.txtEncodedBy.TabIndex = 11;
            this.txtCheckedBy.Location = new System.Drawing.Point(315, 230);
            this.txtCheckedBy.Name = "txtCheckedBy";
            this.txtCheckedBy.Size = new System.Drawing.Size(125, 23);
            this.txtCheckedBy.TabIndex = 12;
            this.metroLabel7.Location = new System.Drawing.Point(23, 260);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(150, 19);
            this.metroLabel7.Text = "Status";
            this.cmbBatchStatus.Location = new System.Drawing.Point(180, 260);
            this.cmbBatchStatus.Name = "cmbBatchStatus";
            this.cmbBatchStatus.Size = new System.Drawing.Size(125, 29);
            this.cmbBatchStatus.TabIndex = 14;
            this.cmbBatchStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmdSave.Location = new System.Drawing.Point(365, 265);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(75, 23);
            this.cmdSave.TabIndex = 15;
            this.cmdSave.Text = "Save";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            this.ClientSize = new System.Drawing.Size(470, 330);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.txtNum);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.txtBatchNo);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.txtLandbankServicingUnit);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.dtApplicationDate);
            this.Controls.Add(this.metroLabel5);
            this.Controls.Add(this.dtMaturityDate);
            this.Controls.Add(this.metroLabel6);
            this.Controls.Add(this.txtEncodedBy);
            this.Controls.Add(this.txtCheckedBy);
            this.Controls.Add(this.metroLabel7);
            this.Controls.Add(this.cmbBatchStatus);
            this.Controls.Add(this.cmdSave);
            this.Name = "frmBatch";
            this.Text = "Batch";
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox txtNum;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox txtBatchNo;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroTextBox txtLandbankServicingUnit;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroDateTime dtApplicationDate;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroDateTime dtMaturityDate;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroTextBox txtEncodedBy;
        private MetroFramework.Controls.MetroTextBox txtCheckedBy;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroComboBox cmbBatchStatus;
        private MetroFramework.Controls.MetroButton cmdSave;
    }
}
