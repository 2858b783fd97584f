namespace GARVEREL.Systems.Setup.Forms
{
    partial class frmTransactionTypes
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
            this.cmbModule = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.txtTransType = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.txtDescription = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.txtOperand = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.txtAccountCode = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.txtPosType = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.txtItemFilter = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.txtUomFilter = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.numInterestRate = new System.Windows.Forms.NumericUpDown();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.numInterestAfter = new System.Windows.Forms.NumericUpDown();
            this.metroLabel11 = new MetroFramework.Controls.MetroLabel();
            this.numPenaltyRate = new System.Windows.Forms.NumericUpDown();
            this.metroLabel12 = new MetroFramework.Controls.MetroLabel();
            this.numPenaltyAfter = new System.Windows.Forms.NumericUpDown();
            this.metroLabel13 = new MetroFramework.Controls.MetroLabel();
            this.txtIntAccount = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel14 = new MetroFramework.Controls.MetroLabel();
            this.txtPenAccount = new MetroFramework.Controls.MetroTextBox();
            this.chkWithCreditLimit = new MetroFramework.Controls.MetroCheckBox();
            this.chkWithOrderSlip = new MetroFramework.Controls.MetroCheckBox();
            this.chkEmployeeOnly = new MetroFramework.Controls.MetroCheckBox();
            this.chkKanego = new MetroFramework.Controls.MetroCheckBox();
            this.chkWithOverride = new MetroFramework.Controls.MetroCheckBox();
            this.chkWithOR = new MetroFramework.Controls.MetroCheckBox();
            this.chkWithSignatory = new MetroFramework.Controls.MetroCheckBox();
            this.chkActive = new MetroFramework.Controls.MetroCheckBox();
            this.btnSave = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // metroLabel1
            // 
            this.metroLabel1.Location = new System.Drawing.Point(23, 70);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(120, 23);
            this.metroLabel1.Text = "Module:";
            // 
            // cmbModule
            // 
            this.cmbModule.Location = new System.Drawing.Point(148, 70);
            this.cmbModule.Name = "cmbModule";
            this.cmbModule.Size = new System.Drawing.Size(200, 23);
            this.cmbModule.TabIndex = 0;
            this.cmbModule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // metroLabel2
            // 
            this.metroLabel2.Location = new System.Drawing.Point(23, 100);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(120, 23);
            this.metroLabel2.Text = "Transaction type:";
            // 
            // txtTransType
            // 
            this.txtTransType.Location = new System.Drawing.Point(148, 100);
            this.txtTransType.Name = "txtTransType";
            this.txtTransType.Size = new System.Drawing.Size(200, 23);
            this.txtTransType.TabIndex = 1;
            this.txtTransType.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // metroLabel3
            // 
            this.metroLabel3.Location = new System.Drawing.Point(23, 130);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(120, 23);
            this.metroLabel3.Text = "Description:";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(148, 130);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(200, 23);
            this.txtDescription.TabIndex = 2;
            // 
            // metroLabel4
            // 
            this.metroLabel4.Location = new System.Drawing.Point(23, 160);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(120, 23);
            this.metroLabel4.Text = "Operand:";
            // 
            // txtOperand
            // 
            this.txtOperand.Location = new System.Drawing.Point(148, 160);
            this.txtOperand.Name = "txtOperand";
            this.txtOperand.Size = new System.Drawing.Size(200, 23);
            this.txtOperand.TabIndex = 3;
            // 
            // metroLabel5
            // 
            this.metroLabel5.Location = new System.Drawing.Point(23, 190);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(120, 23);
            this.metroLabel5.Text = "Account code:";
            // 
            // txtAccountCode
            // 
            this.txtAccountCode.Location = new System.Drawing.Point(148, 190);
            this.txtAccountCode.Name = "txtAccountCode";
            this.txtAccountCode.Size = new System.Drawing.Size(200, 23);
            this.txtAccountCode.TabIndex = 4;
            // 
            // metroLabel6
            // 
            this.metroLabel6.Location = new System.Drawing.Point(23, 220);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(120, 23);
            this.metroLabel6.Text = "POS type:";
            // 
            // txtPosType
            // 
            this.txtPosType.Location = new System.Drawing.Point(148, 220);
            this.txtPosType.Name = "txtPosType";
            this.txtPosType.Size = new System.Drawing.Size(200, 23);
            this.txtPosType.TabIndex = 5;
            // 
            // metroLabel7
            // 
            this.metroLabel7.Location = new System.Drawing.Point(23, 250);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(120, 23);
            this.metroLabel7.Text = "Item filter:";
            // 
            // txtItemFilter
            // 
            this.txtItemFilter.Location = new System.Drawing.Point(148, 250);
            this.txtItemFilter.Name = "txtItemFilter";
            this.txtItemFilter.Size = new System.Drawing.Size(200, 23);
            this.txtItemFilter.TabIndex = 6;
            // 
            // metroLabel8
            // 
            this.metroLabel8.Location = new System.Drawing.Point(23, 280);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(120, 23);
            this.metroLabel8.Text = "UOM filter:";
            // 
            // txtUomFilter
            // 
            this.txtUomFilter.Location = new System.Drawing.Point(148, 280);
            this.txtUomFilter.Name = "txtUomFilter";
            this.txtUomFilter.Size = new System.Drawing.Size(200, 23);
            this.txtUomFilter.TabIndex = 7;
            // 
            // metroLabel9
            // 
            this.metroLabel9.Location = new System.Drawing.Point(23, 310);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(120, 23);
            this.metroLabel9.Text = "Interest rate:";
            // 
            // numInterestRate
            // 
            this.numInterestRate.Location = new System.Drawing.Point(148, 310);
            this.numInterestRate.Name = "numInterestRate";
            this.numInterestRate.Size = new System.Drawing.Size(200, 23);
            this.numInterestRate.TabIndex = 8;
            this.numInterestRate.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.numInterestRate.DecimalPlaces = 2;
            // 
            // metroLabel10
            // 
            this.metroLabel10.Location = new System.Drawing.Point(23, 340);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(120, 23);
            this.metroLabel10.Text = "Interest after:";
            // 
            // numInterestAfter
            // 
            this.numInterestAfter.Location = new System.Drawing.Point(148, 340);
            this.numInterestAfter.Name = "numInterestAfter";
            this.numInterestAfter.Size = new System.Drawing.Size(200, 23);
            this.numInterestAfter.TabIndex = 9;
            this.numInterestAfter.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            // 
            // metroLabel11
            // 
            this.metroLabel11.Location = new System.Drawing.Point(23, 370);
            this.metroLabel11.Name = "metroLabel11";
            this.metroLabel11.Size = new System.Drawing.Size(120, 23);
            this.metroLabel11.Text = "Penalty rate:";
            // 
            // numPenaltyRate
            // 
            this.numPenaltyRate.Location = new System.Drawing.Point(148, 370);
            this.numPenaltyRate.Name = "numPenaltyRate";
            this.numPenaltyRate.Size = new System.Drawing.Size(200, 23);
            this.numPenaltyRate.TabIndex = 10;
            this.numPenaltyRate.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.numPenaltyRate.DecimalPlaces = 2;
            // 
            // metroLabel12
            // 
            this.metroLabel12.Location = new System.Drawing.Point(23, 400);
            this.metroLabel12.Name = "metroLabel12";
            this.metroLabel12.Size = new System.Drawing.Size(120, 23);
            this.metroLabel12.Text = "Penalty after:";
            // 
            // numPenaltyAfter
            // 
            this.numPenaltyAfter.Location = new System.Drawing.Point(148, 400);
            this.numPenaltyAfter.Name = "numPenaltyAfter";
            this.numPenaltyAfter.Size = new System.Drawing.Size(200, 23);
            this.numPenaltyAfter.TabIndex = 11;
            this.numPenaltyAfter.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            // 
            // metroLabel13
            // 
            this.metroLabel13.Location = new System.Drawing.Point(23, 430);
            this.metroLabel13.Name = "metroLabel13";
            this.metroLabel13.Size = new System.Drawing.Size(120, 23);
            this.metroLabel13.Text = "Interest account:";
            // 
            // txtIntAccount
            // 
            this.txtIntAccount.Location = new System.Drawing.Point(148, 430);
            this.txtIntAccount.Name = "txtIntAccount";
            this.txtIntAccount.Size = new System.Drawing.Size(200, 23);
            this.txtIntAccount.TabIndex = 12;
            // 
            // metroLabel14
            // 
            this.metroLabel14.Location = new System.Drawing.Point(23, 460);
            this.metroLabel14.Name = "metroLabel14";
            this.metroLabel14.Size = new System.Drawing.Size(120, 23);
            this.metroLabel14.Text = "Penalty account:";
            // 
            // txtPenAccount
            // 
            this.txtPenAccount.Location = new System.Drawing.Point(148, 460);
            this.txtPenAccount.Name = "txtPenAccount";
            this.txtPenAccount.Size = new System.Drawing.Size(200, 23);
            this.txtPenAccount.TabIndex = 13;
            // 
            // chkWithCreditLimit
            // 
            this.chkWithCreditLimit.Location = new System.Drawing.Point(380, 70);
            this.chkWithCreditLimit.Name = "chkWithCreditLimit";
            this.chkWithCreditLimit.Size = new System.Drawing.Size(200, 23);
            this.chkWithCreditLimit.TabIndex = 14;
            this.chkWithCreditLimit.Text = "With credit limit";
            // 
            // chkWithOrderSlip
            // 
            this.chkWithOrderSlip.Location = new System.Drawing.Point(380, 100);
            this.chkWithOrderSlip.Name = "chkWithOrderSlip";
            this.chkWithOrderSlip.Size = new System.Drawing.Size(200, 23);
            this.chkWithOrderSlip.TabIndex = 15;
            this.chkWithOrderSlip.Text = "With order slip";
            // 
            // chkEmployeeOnly
            // 
            this.chkEmployeeOnly.Location = new System.Drawing.Point(380, 130);
            this.chkEmployeeOnly.Name = "chkEmployeeOnly";
            this.chkEmployeeOnly.Size = new System.Drawing.Size(200, 23);
            this.chkEmployeeOnly.TabIndex = 16;
            this.chkEmployeeOnly.Text = "Employee only";
            // 
            // chkKanego
            // 
            this.chkKanego.Location = new System.Drawing.Point(380, 160);
            this.chkKanego.Name = "chkKanego";
            this.chkKanego.Size = new System.Drawing.Size(200, 23);
            this.chkKanego.TabIndex = 17;
            this.chkKanego.Text = "Kanego";
            // 
            // chkWithOverride
            // 
            this.chkWithOverride.Location = new System.Drawing.Point(380, 190);
            this.chkWithOverride.Name = "chkWithOverride";
            this.chkWithOverride.Size = new System.Drawing.Size(200, 23);
            this.chkWithOverride.TabIndex = 18;
            this.chkWithOverride.Text = "With override";
            // 
            // chkWithOR
            // 
            this.chkWithOR.Location = new System.Drawing.Point(380, 220);
            this.chkWithOR.Name = "chkWithOR";
            this.chkWithOR.Size = new System.Drawing.Size(200, 23);
            this.chkWithOR.TabIndex = 19;
            this.chkWithOR.Text = "With OR";
            // 
            // chkWithSignatory
            // 
            this.chkWithSignatory.Location = new System.Drawing.Point(380, 250);
            this.chkWithSignatory.Name = "chkWithSignatory";
            this.chkWithSignatory.Size = new System.Drawing.Size(200, 23);
            this.chkWithSignatory.TabIndex = 20;
            this.chkWithSignatory.Text = "With signatory";
            // 
            // chkActive
            // 
            this.chkActive.Location = new System.Drawing.Point(380, 280);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(200, 23);
            this.chkActive.TabIndex = 21;
            this.chkActive.Text = "Active";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(380, 320);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 28);
            this.btnSave.TabIndex = 22;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmTransactionTypes
            // 
            this.ClientSize = new System.Drawing.Size(620, 500);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.cmbModule);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.txtTransType);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.txtOperand);
            this.Controls.Add(this.metroLabel5);
            this.Controls.Add(this.txtAccountCode);
            this.Controls.Add(this.metroLabel6);
            this.Controls.Add(this.txtPosType);
            this.Controls.Add(this.metroLabel7);
            this.Controls.Add(this.txtItemFilter);
            this.Controls.Add(this.metroLabel8);
            this.Controls.Add(this.txtUomFilter);
            this.Controls.Add(this.metroLabel9);
            this.Controls.Add(this.numInterestRate);
            this.Controls.Add(this.metroLabel10);
            this.Controls.Add(this.numInterestAfter);
            this.Controls.Add(this.metroLabel11);
            this.Controls.Add(this.numPenaltyRate);
            this.Controls.Add(this.metroLabel12);
            this.Controls.Add(this.numPenaltyAfter);
            this.Controls.Add(this.metroLabel13);
            this.Controls.Add(this.txtIntAccount);
            this.Controls.Add(this.metroLabel14);
            this.Controls.Add(this.txtPenAccount);
            this.Controls.Add(this.chkWithCreditLimit);
            this.Controls.Add(this.chkWithOrderSlip);
            this.Controls.Add(this.chkEmployeeOnly);
            this.Controls.Add(this.chkKanego);
            this.Controls.Add(this.chkWithOverride);
            this.Controls.Add(this.chkWithOR);
            this.Controls.Add(this.chkWithSignatory);
            this.Controls.Add(this.chkActive);
            this.Controls.Add(this.btnSave);
            this.Name = "frmTransactionTypes";
            this.Text = "Transaction Types";
            this.Load += new System.EventHandler(this.frmTransactionTypes_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroComboBox cmbModule;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox txtTransType;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroTextBox txtDescription;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroTextBox txtOperand;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroTextBox txtAccountCode;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroTextBox txtPosType;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroTextBox txtItemFilter;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroTextBox txtUomFilter;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private System.Windows.Forms.NumericUpDown numInterestRate;
        private MetroFramework.Controls.MetroLabel metroLabel10;
        private System.Windows.Forms.NumericUpDown numInterestAfter;
        private MetroFramework.Controls.MetroLabel metroLabel11;
        private System.Windows.Forms.NumericUpDown numPenaltyRate;
        private MetroFramework.Controls.MetroLabel metroLabel12;
        private System.Windows.Forms.NumericUpDown numPenaltyAfter;
        private MetroFramework.Controls.MetroLabel metroLabel13;
        private MetroFramework.Controls.MetroTextBox txtIntAccount;
        private MetroFramework.Controls.MetroLabel metroLabel14;
        private MetroFramework.Controls.MetroTextBox txtPenAccount;
        private MetroFramework.Controls.MetroCheckBox chkWithCreditLimit;
        private MetroFramework.Controls.MetroCheckBox chkWithOrderSlip;
        private MetroFramework.Controls.MetroCheckBox chkEmployeeOnly;
        private MetroFramework.Controls.MetroCheckBox chkKanego;
        private MetroFramework.Controls.MetroCheckBox chkWithOverride;
        private MetroFramework.Controls.MetroCheckBox chkWithOR;
        private MetroFramework.Controls.MetroCheckBox chkWithSignatory;
        private MetroFramework.Controls.MetroCheckBox chkActive;
        private MetroFramework.Controls.MetroButton btnSave;
    }
}
