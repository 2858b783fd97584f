using System;
using System.Windows.Forms;

namespace GARVEREL.Sales.POS.Forms
{
    partial class frmPointOfSale
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // txtParity's Leave is wired in the constructor (TxtParity_Leave); txtParity_Leave stays unwired.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.metroPanel2 = new MetroFramework.Controls.MetroPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.lblTransactionType = new System.Windows.Forms.Label();
            this.lblTransCode = new System.Windows.Forms.Label();
            this.lblPOSType = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.lblDate = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.lblCashierAndBranch = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.chkEmployeeOnly = new MetroFramework.Controls.MetroCheckBox();
            this.chkIsKanego = new MetroFramework.Controls.MetroCheckBox();
            this.chkWithCreditLimit = new MetroFramework.Controls.MetroCheckBox();
            this.chkWithOrdeSlip = new MetroFramework.Controls.MetroCheckBox();
            this.chkEffectInInventory = new MetroFramework.Controls.MetroCheckBox();
            this.labelAuthorizeBy = new MetroFramework.Controls.MetroLabel();
            this.lblAuthorizedName = new MetroFramework.Controls.MetroLabel();
            this.btnBackToMenu = new MetroFramework.Controls.MetroLink();
            this.metroPanel7 = new MetroFramework.Controls.MetroPanel();
            this.txtCodeNumber = new MetroFramework.Controls.MetroTextBox();
            this.txtBarcode = new MetroFramework.Controls.MetroTextBox();
            this.txtYoungCoopCode = new MetroFramework.Controls.MetroTextBox();
            this.lblSow = new System.Windows.Forms.Label();
            this.txtSow = new MetroFramework.Controls.MetroTextBox();
            this.lblParity = new System.Windows.Forms.Label();
            this.txtParity = new MetroFramework.Controls.MetroTextBox();
            this.lblBatch = new System.Windows.Forms.Label();
            this.txtBatch = new MetroFramework.Controls.MetroTextBox();
            this.lblType = new System.Windows.Forms.Label();
            this.cboType = new MetroFramework.Controls.MetroComboBox();
            this.dgvItems = new MetroFramework.Controls.MetroGrid();
            this.metroPanel3 = new MetroFramework.Controls.MetroPanel();
            this.tabCustomerInfo = new MetroFramework.Controls.MetroTabControl();
            this.metroTabPage3 = new MetroFramework.Controls.MetroTabPage();
            this.label11 = new System.Windows.Forms.Label();
            this.lblCodeNumber = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblCustomerType = new System.Windows.Forms.Label();
            this.lblAcc = new System.Windows.Forms.Label();
            this.lblAccountNumber = new System.Windows.Forms.Label();
            this.labelSignatory = new System.Windows.Forms.Label();
            this.lblSignatory = new System.Windows.Forms.Label();
            this.tabYoungCoop = new MetroFramework.Controls.MetroTabControl();
            this.metroTabPage1 = new MetroFramework.Controls.MetroTabPage();
            this.label20 = new System.Windows.Forms.Label();
            this.lblLabCoopCode = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblLabCoopName = new System.Windows.Forms.Label();
            this.tabEmployee = new MetroFramework.Controls.MetroTabControl();
            this.metroTabPage5 = new MetroFramework.Controls.MetroTabPage();
            this.label10 = new System.Windows.Forms.Label();
            this.lblEmployeeCode = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblEmployeeName = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lblEmployeeDepartment = new System.Windows.Forms.Label();
            this.tabKanego = new MetroFramework.Controls.MetroTabControl();
            this.metroTabPage2 = new MetroFramework.Controls.MetroTabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.lblCardNumber = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblPoints = new System.Windows.Forms.Label();
            this.tabSeniorCitizen = new MetroFramework.Controls.MetroTabControl();
            this.metroTabPage4 = new MetroFramework.Controls.MetroTabPage();
            this.label31 = new System.Windows.Forms.Label();
            this.txtSeniorID = new MetroFramework.Controls.MetroTextBox();
            this.metroPanel5 = new MetroFramework.Controls.MetroPanel();
            this.lbl6 = new System.Windows.Forms.Label();
            this.lblAmountReceivable = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblCreditLimit = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblTerms = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.lblInterestRate = new System.Windows.Forms.Label();
            this.lbl8 = new System.Windows.Forms.Label();
            this.lblValue8 = new System.Windows.Forms.Label();
            this.lblCola = new System.Windows.Forms.Label();
            this.lblColaReference = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lblQty = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblGrossAmount = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblDiscount = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lblKanegoDiscount = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lblSeniorDiscount = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.lblDedDiscount = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.lblVatableAmount = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblVatExempt = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblVat = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.metroPanel6 = new MetroFramework.Controls.MetroPanel();
            this.btnNew = new MetroFramework.Controls.MetroButton();
            this.metroButton2 = new MetroFramework.Controls.MetroButton();
            this.metroButton3 = new MetroFramework.Controls.MetroButton();
            this.btnExpressPayment = new MetroFramework.Controls.MetroButton();
            this.btnPayment = new MetroFramework.Controls.MetroButton();
            this.metroButton4 = new MetroFramework.Controls.MetroButton();
            this.metroButton5 = new MetroFramework.Controls.MetroButton();
            this.metroButton6 = new MetroFramework.Controls.MetroButton();
            this.metroButton9 = new MetroFramework.Controls.MetroButton();
            this.metroButton10 = new MetroFramework.Controls.MetroButton();
            this.metroButton11 = new MetroFramework.Controls.MetroButton();
            this.metroButton12 = new MetroFramework.Controls.MetroButton();
            this.metroButton13 = new MetroFramework.Controls.MetroButton();
            this.metroPanel4 = new MetroFramework.Controls.MetroPanel();
            this.metroPanel8 = new MetroFramework.Controls.MetroPanel();
            this.metroPanel9 = new MetroFramework.Controls.MetroPanel();
            this.metroPanel10 = new MetroFramework.Controls.MetroPanel();
            this.metroPanel12 = new MetroFramework.Controls.MetroPanel();
            this.metroPanel13 = new MetroFramework.Controls.MetroPanel();
            this.metroPanel14 = new MetroFramework.Controls.MetroPanel();
            this.metroPanel15 = new MetroFramework.Controls.MetroPanel();
            this.metroPanel16 = new MetroFramework.Controls.MetroPanel();
            this.metroPanel18 = new MetroFramework.Controls.MetroPanel();
            this.itemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.barcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conversion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uomCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kanegoDiscount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.srDiscount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vatExempt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vatable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isKanego = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ricePack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.srPercentage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dedDiscount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.allowSrCitizenDiscount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isTaxable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grossAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsRibbon = new System.Windows.Forms.ToolStrip();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsLock = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.SuspendLayout();
            this.tsRibbon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNew, this.toolStripSeparator1, this.toolStripButton1, this.toolStripSeparator2, this.toolStripButton2, this.toolStripSeparator3, this.toolStripButton3, this.toolStripSeparator4, this.tsLock, this.toolStripSeparator5, this.toolStripButton5, this.toolStripSeparator6, this.toolStripButton6, this.toolStripSeparator7, this.toolStripButton7, this.toolStripSeparator8, this.toolStripSeparator9, this.toolStripSeparator10});
            this.tsRibbon.Name = "tsRibbon";
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Text = "New";
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "Transaction";
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Text = "Items";
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Text = "Senior Citizen";
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.tsLock.Name = "tsLock";
            this.tsLock.Text = "Lock";
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Name = "toolStrip1";
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemName, this.barcode, this.itemCode, this.conversion, this.uomCode, this.quantity, this.price, this.cost, this.Discount, this.kanegoDiscount, this.srDiscount, this.total, this.tax, this.vatExempt, this.vatable, this.isKanego, this.ricePack, this.srPercentage, this.dedDiscount, this.allowSrCitizenDiscount, this.isTaxable, this.grossAmount});
            this.itemName.HeaderText = "Item";
            this.itemName.Name = "itemName";
            this.itemName.Width = 200;
            this.barcode.HeaderText = "Barcode";
            this.barcode.Name = "barcode";
            this.barcode.Width = 110;
            this.itemCode.HeaderText = "Item Code";
            this.itemCode.Name = "itemCode";
            this.itemCode.Width = 90;
            this.conversion.HeaderText = "Conversion";
            this.conversion.Name = "conversion";
            this.conversion.Visible = false;
            this.uomCode.HeaderText = "UOM";
            this.uomCode.Name = "uomCode";
            this.uomCode.Width = 60;
            this.quantity.HeaderText = "Qty";
            this.quantity.Name = "quantity";
            this.quantity.Width = 60;
            this.price.HeaderText = "Price";
            this.price.Name = "price";
            this.price.Width = 80;
            this.cost.HeaderText = "Cost";
            this.cost.Name = "cost";
            this.cost.Visible = false;
            this.Discount.HeaderText = "Discount";
            this.Discount.Name = "Discount";
            this.Discount.Width = 70;
            this.kanegoDiscount.HeaderText = "Kanego Discount";
            this.kanegoDiscount.Name = "kanegoDiscount";
            this.kanegoDiscount.Visible = false;
            this.srDiscount.HeaderText = "SC Discount";
            this.srDiscount.Name = "srDiscount";
            this.srDiscount.Visible = false;
            this.total.HeaderText = "Total";
            this.total.Name = "total";
            this.total.Width = 90;
            this.tax.HeaderText = "Tax";
            this.tax.Name = "tax";
            this.tax.Visible = false;
            this.vatExempt.HeaderText = "VAT Exempt";
            this.vatExempt.Name = "vatExempt";
            this.vatExempt.Visible = false;
            this.vatable.HeaderText = "VATable";
            this.vatable.Name = "vatable";
            this.vatable.Visible = false;
            this.isKanego.HeaderText = "isKanego";
            this.isKanego.Name = "isKanego";
            this.isKanego.Visible = false;
            this.ricePack.HeaderText = "ricePack";
            this.ricePack.Name = "ricePack";
            this.ricePack.Visible = false;
            this.srPercentage.HeaderText = "srPercentage";
            this.srPercentage.Name = "srPercentage";
            this.srPercentage.Visible = false;
            this.dedDiscount.HeaderText = "Deduction";
            this.dedDiscount.Name = "dedDiscount";
            this.dedDiscount.Visible = false;
            this.allowSrCitizenDiscount.HeaderText = "allowSrCitizenDiscount";
            this.allowSrCitizenDiscount.Name = "allowSrCitizenDiscount";
            this.allowSrCitizenDiscount.Visible = false;
            this.isTaxable.HeaderText = "isTaxable";
            this.isTaxable.Name = "isTaxable";
            this.isTaxable.Visible = false;
            this.grossAmount.HeaderText = "Gross";
            this.grossAmount.Name = "grossAmount";
            this.grossAmount.Visible = false;
            this.metroPanel1.Location = new System.Drawing.Point(0, 0);
            this.metroPanel1.Size = new System.Drawing.Size(900, 0);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroPanel2.Location = new System.Drawing.Point(0, 0);
            this.metroPanel2.Size = new System.Drawing.Size(900, 110);
            this.metroPanel2.Name = "metroPanel2";
            this.metroPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroPanel1.Controls.Add(this.dgvItems);
            this.metroPanel1.Controls.Add(this.metroPanel2);
            this.label5.Location = new System.Drawing.Point(10, 8);
            this.label5.Size = new System.Drawing.Size(90, 20);
            this.label5.Name = "label5";
            this.label5.Text = "Transaction";
            this.metroPanel2.Controls.Add(this.label5);
            this.lblTransactionType.Location = new System.Drawing.Point(100, 8);
            this.lblTransactionType.Size = new System.Drawing.Size(260, 20);
            this.lblTransactionType.Name = "lblTransactionType";
            this.lblTransactionType.Text = "";
            this.metroPanel2.Controls.Add(this.lblTransactionType);
            this.lblTransCode.Location = new System.Drawing.Point(360, 8);
            this.lblTransCode.Size = new System.Drawing.Size(40, 20);
            this.lblTransCode.Name = "lblTransCode";
            this.lblTransCode.Text = "";
            this.metroPanel2.Controls.Add(this.lblTransCode);
            this.lblPOSType.Location = new System.Drawing.Point(400, 8);
            this.lblPOSType.Size = new System.Drawing.Size(80, 20);
            this.lblPOSType.Name = "lblPOSType";
            this.lblPOSType.Text = "";
            this.metroPanel2.Controls.Add(this.lblPOSType);
            this.label27.Location = new System.Drawing.Point(490, 8);
            this.label27.Size = new System.Drawing.Size(40, 20);
            this.label27.Name = "label27";
            this.label27.Text = "Date";
            this.metroPanel2.Controls.Add(this.label27);
            this.dtpDate.Location = new System.Drawing.Point(530, 5);
            this.dtpDate.Size = new System.Drawing.Size(200, 20);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.TabIndex = 0;
            this.metroPanel2.Controls.Add(this.dtpDate);
            this.lblDate.Location = new System.Drawing.Point(490, 32);
            this.lblDate.Size = new System.Drawing.Size(300, 20);
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = "";
            this.metroPanel2.Controls.Add(this.lblDate);
            this.label28.Location = new System.Drawing.Point(10, 32);
            this.label28.Size = new System.Drawing.Size(90, 20);
            this.label28.Name = "label28";
            this.label28.Text = "Cashier";
            this.metroPanel2.Controls.Add(this.label28);
            this.lblCashierAndBranch.Location = new System.Drawing.Point(100, 32);
            this.lblCashierAndBranch.Size = new System.Drawing.Size(380, 20);
            this.lblCashierAndBranch.Name = "lblCashierAndBranch";
            this.lblCashierAndBranch.Text = "";
            this.metroPanel2.Controls.Add(this.lblCashierAndBranch);
            this.lblStatus.Location = new System.Drawing.Point(10, 56);
            this.lblStatus.Size = new System.Drawing.Size(470, 20);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Text = "";
            this.metroPanel2.Controls.Add(this.lblStatus);
            this.chkEmployeeOnly.Location = new System.Drawing.Point(10, 82);
            this.chkEmployeeOnly.Size = new System.Drawing.Size(110, 20);
            this.chkEmployeeOnly.Name = "chkEmployeeOnly";
            this.chkEmployeeOnly.Text = "Employee Only";
            this.chkEmployeeOnly.TabIndex = 1;
            this.metroPanel2.Controls.Add(this.chkEmployeeOnly);
            this.chkIsKanego.Location = new System.Drawing.Point(125, 82);
            this.chkIsKanego.Size = new System.Drawing.Size(80, 20);
            this.chkIsKanego.Name = "chkIsKanego";
            this.chkIsKanego.Text = "Kanego";
            this.chkIsKanego.TabIndex = 2;
            this.metroPanel2.Controls.Add(this.chkIsKanego);
            this.chkWithCreditLimit.Location = new System.Drawing.Point(210, 82);
            this.chkWithCreditLimit.Size = new System.Drawing.Size(120, 20);
            this.chkWithCreditLimit.Name = "chkWithCreditLimit";
            this.chkWithCreditLimit.Text = "With Credit Limit";
            this.chkWithCreditLimit.TabIndex = 3;
            this.metroPanel2.Controls.Add(this.chkWithCreditLimit);
            this.chkWithOrdeSlip.Location = new System.Drawing.Point(335, 82);
            this.chkWithOrdeSlip.Size = new System.Drawing.Size(110, 20);
            this.chkWithOrdeSlip.Name = "chkWithOrdeSlip";
            this.chkWithOrdeSlip.Text = "With Order Slip";
            this.chkWithOrdeSlip.TabIndex = 4;
            this.metroPanel2.Controls.Add(this.chkWithOrdeSlip);
            this.chkEffectInInventory.Location = new System.Drawing.Point(450, 82);
            this.chkEffectInInventory.Size = new System.Drawing.Size(180, 20);
            this.chkEffectInInventory.Name = "chkEffectInInventory";
            this.chkEffectInInventory.Text = "No Effect On Inventory";
            this.chkEffectInInventory.TabIndex = 5;
            this.metroPanel2.Controls.Add(this.chkEffectInInventory);
            this.labelAuthorizeBy.Location = new System.Drawing.Point(640, 56);
            this.labelAuthorizeBy.Size = new System.Drawing.Size(100, 20);
            this.labelAuthorizeBy.Name = "labelAuthorizeBy";
            this.labelAuthorizeBy.Text = "Authorized By";
            this.metroPanel2.Controls.Add(this.labelAuthorizeBy);
            this.lblAuthorizedName.Location = new System.Drawing.Point(740, 56);
            this.lblAuthorizedName.Size = new System.Drawing.Size(150, 20);
            this.lblAuthorizedName.Name = "lblAuthorizedName";
            this.lblAuthorizedName.Text = "";
            this.metroPanel2.Controls.Add(this.lblAuthorizedName);
            this.btnBackToMenu.Location = new System.Drawing.Point(740, 80);
            this.btnBackToMenu.Size = new System.Drawing.Size(150, 23);
            this.btnBackToMenu.Name = "btnBackToMenu";
            this.btnBackToMenu.Text = "Back to Menu";
            this.btnBackToMenu.TabIndex = 6;
            this.metroPanel2.Controls.Add(this.btnBackToMenu);
            this.metroPanel7.Location = new System.Drawing.Point(0, 110);
            this.metroPanel7.Size = new System.Drawing.Size(900, 90);
            this.metroPanel7.Name = "metroPanel7";
            this.metroPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroPanel1.Controls.Add(this.metroPanel7);
            this.txtCodeNumber.Location = new System.Drawing.Point(10, 8);
            this.txtCodeNumber.Size = new System.Drawing.Size(200, 25);
            this.txtCodeNumber.Name = "txtCodeNumber";
            this.txtCodeNumber.TabIndex = 0;
            this.metroPanel7.Controls.Add(this.txtCodeNumber);
            this.txtBarcode.Location = new System.Drawing.Point(220, 8);
            this.txtBarcode.Size = new System.Drawing.Size(300, 25);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.TabIndex = 1;
            this.metroPanel7.Controls.Add(this.txtBarcode);
            this.txtYoungCoopCode.Location = new System.Drawing.Point(530, 8);
            this.txtYoungCoopCode.Size = new System.Drawing.Size(160, 25);
            this.txtYoungCoopCode.Name = "txtYoungCoopCode";
            this.txtYoungCoopCode.TabIndex = 2;
            this.metroPanel7.Controls.Add(this.txtYoungCoopCode);
            this.lblSow.Location = new System.Drawing.Point(10, 45);
            this.lblSow.Size = new System.Drawing.Size(40, 20);
            this.lblSow.Name = "lblSow";
            this.lblSow.Text = "Sow";
            this.metroPanel7.Controls.Add(this.lblSow);
            this.txtSow.Location = new System.Drawing.Point(50, 42);
            this.txtSow.Size = new System.Drawing.Size(120, 25);
            this.txtSow.Name = "txtSow";
            this.txtSow.TabIndex = 3;
            this.metroPanel7.Controls.Add(this.txtSow);
            this.lblParity.Location = new System.Drawing.Point(180, 45);
            this.lblParity.Size = new System.Drawing.Size(50, 20);
            this.lblParity.Name = "lblParity";
            this.lblParity.Text = "Parity";
            this.metroPanel7.Controls.Add(this.lblParity);
            this.txtParity.Location = new System.Drawing.Point(230, 42);
            this.txtParity.Size = new System.Drawing.Size(80, 25);
            this.txtParity.Name = "txtParity";
            this.txtParity.TabIndex = 4;
            this.metroPanel7.Controls.Add(this.txtParity);
            this.lblBatch.Location = new System.Drawing.Point(320, 45);
            this.lblBatch.Size = new System.Drawing.Size(45, 20);
            this.lblBatch.Name = "lblBatch";
            this.lblBatch.Text = "Batch";
            this.metroPanel7.Controls.Add(this.lblBatch);
            this.txtBatch.Location = new System.Drawing.Point(365, 42);
            this.txtBatch.Size = new System.Drawing.Size(80, 25);
            this.txtBatch.Name = "txtBatch";
            this.txtBatch.TabIndex = 5;
            this.metroPanel7.Controls.Add(this.txtBatch);
            this.lblType.Location = new System.Drawing.Point(455, 45);
            this.lblType.Size = new System.Drawing.Size(40, 20);
            this.lblType.Name = "lblType";
            this.lblType.Text = "Type";
            this.metroPanel7.Controls.Add(this.lblType);
            this.cboType.Location = new System.Drawing.Point(495, 40);
            this.cboType.Size = new System.Drawing.Size(150, 29);
            this.cboType.Name = "cboType";
            this.cboType.TabIndex = 6;
            this.metroPanel7.Controls.Add(this.cboType);
            this.dgvItems.Location = new System.Drawing.Point(0, 200);
            this.dgvItems.Size = new System.Drawing.Size(900, 420);
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.TabIndex = 0;
            this.dgvItems.AllowUserToAddRows = false;
            this.dgvItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroPanel3.Location = new System.Drawing.Point(900, 0);
            this.metroPanel3.Size = new System.Drawing.Size(460, 0);
            this.metroPanel3.Name = "metroPanel3";
            this.metroPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.tabCustomerInfo.Location = new System.Drawing.Point(5, 0);
            this.tabCustomerInfo.Size = new System.Drawing.Size(450, 200);
            this.tabCustomerInfo.Name = "tabCustomerInfo";
            this.metroPanel3.Controls.Add(this.tabCustomerInfo);
            this.metroTabPage3.Name = "metroTabPage3";
            this.metroTabPage3.Text = "Customer";
            this.tabCustomerInfo.TabPages.Add(this.metroTabPage3);
            this.label11.Location = new System.Drawing.Point(5, 5);
            this.label11.Size = new System.Drawing.Size(95, 20);
            this.label11.Name = "label11";
            this.label11.Text = "Code";
            this.metroTabPage3.Controls.Add(this.label11);
            this.lblCodeNumber.Location = new System.Drawing.Point(100, 5);
            this.lblCodeNumber.Size = new System.Drawing.Size(330, 20);
            this.lblCodeNumber.Name = "lblCodeNumber";
            this.lblCodeNumber.Text = "";
            this.metroTabPage3.Controls.Add(this.lblCodeNumber);
            this.label12.Location = new System.Drawing.Point(5, 29);
            this.label12.Size = new System.Drawing.Size(95, 20);
            this.label12.Name = "label12";
            this.label12.Text = "Name";
            this.metroTabPage3.Controls.Add(this.label12);
            this.lblName.Location = new System.Drawing.Point(100, 29);
            this.lblName.Size = new System.Drawing.Size(330, 20);
            this.lblName.Name = "lblName";
            this.lblName.Text = "";
            this.metroTabPage3.Controls.Add(this.lblName);
            this.label8.Location = new System.Drawing.Point(5, 53);
            this.label8.Size = new System.Drawing.Size(95, 20);
            this.label8.Name = "label8";
            this.label8.Text = "Address";
            this.metroTabPage3.Controls.Add(this.label8);
            this.lblAddress.Location = new System.Drawing.Point(100, 53);
            this.lblAddress.Size = new System.Drawing.Size(330, 20);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Text = "";
            this.metroTabPage3.Controls.Add(this.lblAddress);
            this.label13.Location = new System.Drawing.Point(5, 77);
            this.label13.Size = new System.Drawing.Size(95, 20);
            this.label13.Name = "label13";
            this.label13.Text = "Type";
            this.metroTabPage3.Controls.Add(this.label13);
            this.lblCustomerType.Location = new System.Drawing.Point(100, 77);
            this.lblCustomerType.Size = new System.Drawing.Size(330, 20);
            this.lblCustomerType.Name = "lblCustomerType";
            this.lblCustomerType.Text = "";
            this.metroTabPage3.Controls.Add(this.lblCustomerType);
            this.lblAcc.Location = new System.Drawing.Point(5, 101);
            this.lblAcc.Size = new System.Drawing.Size(95, 20);
            this.lblAcc.Name = "lblAcc";
            this.lblAcc.Text = "Account No.";
            this.metroTabPage3.Controls.Add(this.lblAcc);
            this.lblAccountNumber.Location = new System.Drawing.Point(100, 101);
            this.lblAccountNumber.Size = new System.Drawing.Size(330, 20);
            this.lblAccountNumber.Name = "lblAccountNumber";
            this.lblAccountNumber.Text = "";
            this.metroTabPage3.Controls.Add(this.lblAccountNumber);
            this.labelSignatory.Location = new System.Drawing.Point(5, 125);
            this.labelSignatory.Size = new System.Drawing.Size(95, 20);
            this.labelSignatory.Name = "labelSignatory";
            this.labelSignatory.Text = "Signatory";
            this.metroTabPage3.Controls.Add(this.labelSignatory);
            this.lblSignatory.Location = new System.Drawing.Point(100, 125);
            this.lblSignatory.Size = new System.Drawing.Size(330, 20);
            this.lblSignatory.Name = "lblSignatory";
            this.lblSignatory.Text = "";
            this.metroTabPage3.Controls.Add(this.lblSignatory);
            this.tabYoungCoop.Location = new System.Drawing.Point(5, 200);
            this.tabYoungCoop.Size = new System.Drawing.Size(450, 90);
            this.tabYoungCoop.Name = "tabYoungCoop";
            this.metroPanel3.Controls.Add(this.tabYoungCoop);
            this.metroTabPage1.Name = "metroTabPage1";
            this.metroTabPage1.Text = "Young Cooperator";
            this.tabYoungCoop.TabPages.Add(this.metroTabPage1);
            this.label20.Location = new System.Drawing.Point(5, 5);
            this.label20.Size = new System.Drawing.Size(95, 20);
            this.label20.Name = "label20";
            this.label20.Text = "Code";
            this.metroTabPage1.Controls.Add(this.label20);
            this.lblLabCoopCode.Location = new System.Drawing.Point(100, 5);
            this.lblLabCoopCode.Size = new System.Drawing.Size(330, 20);
            this.lblLabCoopCode.Name = "lblLabCoopCode";
            this.lblLabCoopCode.Text = "";
            this.metroTabPage1.Controls.Add(this.lblLabCoopCode);
            this.label18.Location = new System.Drawing.Point(5, 27);
            this.label18.Size = new System.Drawing.Size(95, 20);
            this.label18.Name = "label18";
            this.label18.Text = "Name";
            this.metroTabPage1.Controls.Add(this.label18);
            this.lblLabCoopName.Location = new System.Drawing.Point(100, 27);
            this.lblLabCoopName.Size = new System.Drawing.Size(330, 20);
            this.lblLabCoopName.Name = "lblLabCoopName";
            this.lblLabCoopName.Text = "";
            this.metroTabPage1.Controls.Add(this.lblLabCoopName);
            this.tabEmployee.Location = new System.Drawing.Point(5, 200);
            this.tabEmployee.Size = new System.Drawing.Size(450, 110);
            this.tabEmployee.Name = "tabEmployee";
            this.metroPanel3.Controls.Add(this.tabEmployee);
            this.metroTabPage5.Name = "metroTabPage5";
            this.metroTabPage5.Text = "Employee";
            this.tabEmployee.TabPages.Add(this.metroTabPage5);
            this.label10.Location = new System.Drawing.Point(5, 5);
            this.label10.Size = new System.Drawing.Size(95, 20);
            this.label10.Name = "label10";
            this.label10.Text = "Code";
            this.metroTabPage5.Controls.Add(this.label10);
            this.lblEmployeeCode.Location = new System.Drawing.Point(100, 5);
            this.lblEmployeeCode.Size = new System.Drawing.Size(330, 20);
            this.lblEmployeeCode.Name = "lblEmployeeCode";
            this.lblEmployeeCode.Text = "";
            this.metroTabPage5.Controls.Add(this.lblEmployeeCode);
            this.label14.Location = new System.Drawing.Point(5, 27);
            this.label14.Size = new System.Drawing.Size(95, 20);
            this.label14.Name = "label14";
            this.label14.Text = "Name";
            this.metroTabPage5.Controls.Add(this.label14);
            this.lblEmployeeName.Location = new System.Drawing.Point(100, 27);
            this.lblEmployeeName.Size = new System.Drawing.Size(330, 20);
            this.lblEmployeeName.Name = "lblEmployeeName";
            this.lblEmployeeName.Text = "";
            this.metroTabPage5.Controls.Add(this.lblEmployeeName);
            this.label19.Location = new System.Drawing.Point(5, 49);
            this.label19.Size = new System.Drawing.Size(95, 20);
            this.label19.Name = "label19";
            this.label19.Text = "Department";
            this.metroTabPage5.Controls.Add(this.label19);
            this.lblEmployeeDepartment.Location = new System.Drawing.Point(100, 49);
            this.lblEmployeeDepartment.Size = new System.Drawing.Size(330, 20);
            this.lblEmployeeDepartment.Name = "lblEmployeeDepartment";
            this.lblEmployeeDepartment.Text = "";
            this.metroTabPage5.Controls.Add(this.lblEmployeeDepartment);
            this.tabKanego.Location = new System.Drawing.Point(5, 310);
            this.tabKanego.Size = new System.Drawing.Size(220, 90);
            this.tabKanego.Name = "tabKanego";
            this.metroPanel3.Controls.Add(this.tabKanego);
            this.metroTabPage2.Name = "metroTabPage2";
            this.metroTabPage2.Text = "Kanego";
            this.tabKanego.TabPages.Add(this.metroTabPage2);
            this.label4.Location = new System.Drawing.Point(5, 5);
            this.label4.Size = new System.Drawing.Size(70, 20);
            this.label4.Name = "label4";
            this.label4.Text = "Card No.";
            this.metroTabPage2.Controls.Add(this.label4);
            this.lblCardNumber.Location = new System.Drawing.Point(75, 5);
            this.lblCardNumber.Size = new System.Drawing.Size(130, 20);
            this.lblCardNumber.Name = "lblCardNumber";
            this.lblCardNumber.Text = "";
            this.metroTabPage2.Controls.Add(this.lblCardNumber);
            this.label16.Location = new System.Drawing.Point(5, 27);
            this.label16.Size = new System.Drawing.Size(70, 20);
            this.label16.Name = "label16";
            this.label16.Text = "Points";
            this.metroTabPage2.Controls.Add(this.label16);
            this.lblPoints.Location = new System.Drawing.Point(75, 27);
            this.lblPoints.Size = new System.Drawing.Size(130, 20);
            this.lblPoints.Name = "lblPoints";
            this.lblPoints.Text = "0.00";
            this.metroTabPage2.Controls.Add(this.lblPoints);
            this.tabSeniorCitizen.Location = new System.Drawing.Point(235, 310);
            this.tabSeniorCitizen.Size = new System.Drawing.Size(220, 90);
            this.tabSeniorCitizen.Name = "tabSeniorCitizen";
            this.metroPanel3.Controls.Add(this.tabSeniorCitizen);
            this.metroTabPage4.Name = "metroTabPage4";
            this.metroTabPage4.Text = "Senior Citizen";
            this.tabSeniorCitizen.TabPages.Add(this.metroTabPage4);
            this.label31.Location = new System.Drawing.Point(5, 5);
            this.label31.Size = new System.Drawing.Size(60, 20);
            this.label31.Name = "label31";
            this.label31.Text = "ID No.";
            this.metroTabPage4.Controls.Add(this.label31);
            this.txtSeniorID.Location = new System.Drawing.Point(65, 3);
            this.txtSeniorID.Size = new System.Drawing.Size(140, 23);
            this.txtSeniorID.Name = "txtSeniorID";
            this.txtSeniorID.TabIndex = 0;
            this.metroTabPage4.Controls.Add(this.txtSeniorID);
            this.metroPanel5.Location = new System.Drawing.Point(5, 400);
            this.metroPanel5.Size = new System.Drawing.Size(450, 250);
            this.metroPanel5.Name = "metroPanel5";
            this.metroPanel3.Controls.Add(this.metroPanel5);
            this.lbl6.Location = new System.Drawing.Point(5, 5);
            this.lbl6.Size = new System.Drawing.Size(120, 20);
            this.lbl6.Name = "lbl6";
            this.lbl6.Text = "Account Receivable";
            this.metroPanel5.Controls.Add(this.lbl6);
            this.lblAmountReceivable.Location = new System.Drawing.Point(125, 5);
            this.lblAmountReceivable.Size = new System.Drawing.Size(95, 20);
            this.lblAmountReceivable.Name = "lblAmountReceivable";
            this.lblAmountReceivable.Text = "0.00";
            this.metroPanel5.Controls.Add(this.lblAmountReceivable);
            this.label7.Location = new System.Drawing.Point(5, 35);
            this.label7.Size = new System.Drawing.Size(120, 20);
            this.label7.Name = "label7";
            this.label7.Text = "Credit Limit";
            this.metroPanel5.Controls.Add(this.label7);
            this.lblCreditLimit.Location = new System.Drawing.Point(125, 35);
            this.lblCreditLimit.Size = new System.Drawing.Size(95, 20);
            this.lblCreditLimit.Name = "lblCreditLimit";
            this.lblCreditLimit.Text = "0.00";
            this.metroPanel5.Controls.Add(this.lblCreditLimit);
            this.label15.Location = new System.Drawing.Point(5, 65);
            this.label15.Size = new System.Drawing.Size(120, 20);
            this.label15.Name = "label15";
            this.label15.Text = "Terms";
            this.metroPanel5.Controls.Add(this.label15);
            this.lblTerms.Location = new System.Drawing.Point(125, 65);
            this.lblTerms.Size = new System.Drawing.Size(95, 20);
            this.lblTerms.Name = "lblTerms";
            this.lblTerms.Text = "0";
            this.metroPanel5.Controls.Add(this.lblTerms);
            this.label30.Location = new System.Drawing.Point(5, 95);
            this.label30.Size = new System.Drawing.Size(120, 20);
            this.label30.Name = "label30";
            this.label30.Text = "Interest Rate";
            this.metroPanel5.Controls.Add(this.label30);
            this.lblInterestRate.Location = new System.Drawing.Point(125, 95);
            this.lblInterestRate.Size = new System.Drawing.Size(95, 20);
            this.lblInterestRate.Name = "lblInterestRate";
            this.lblInterestRate.Text = "0.00";
            this.metroPanel5.Controls.Add(this.lblInterestRate);
            this.lbl8.Location = new System.Drawing.Point(5, 125);
            this.lbl8.Size = new System.Drawing.Size(120, 20);
            this.lbl8.Name = "lbl8";
            this.lbl8.Text = "";
            this.metroPanel5.Controls.Add(this.lbl8);
            this.lblValue8.Location = new System.Drawing.Point(125, 125);
            this.lblValue8.Size = new System.Drawing.Size(95, 20);
            this.lblValue8.Name = "lblValue8";
            this.lblValue8.Text = "";
            this.metroPanel5.Controls.Add(this.lblValue8);
            this.lblCola.Location = new System.Drawing.Point(5, 155);
            this.lblCola.Size = new System.Drawing.Size(120, 20);
            this.lblCola.Name = "lblCola";
            this.lblCola.Text = "COLA Reference";
            this.metroPanel5.Controls.Add(this.lblCola);
            this.lblColaReference.Location = new System.Drawing.Point(125, 155);
            this.lblColaReference.Size = new System.Drawing.Size(95, 20);
            this.lblColaReference.Name = "lblColaReference";
            this.lblColaReference.Text = "";
            this.metroPanel5.Controls.Add(this.lblColaReference);
            this.label22.Location = new System.Drawing.Point(5, 185);
            this.label22.Size = new System.Drawing.Size(120, 20);
            this.label22.Name = "label22";
            this.label22.Text = "Quantity";
            this.metroPanel5.Controls.Add(this.label22);
            this.lblQty.Location = new System.Drawing.Point(125, 185);
            this.lblQty.Size = new System.Drawing.Size(95, 20);
            this.lblQty.Name = "lblQty";
            this.lblQty.Text = "0.00";
            this.metroPanel5.Controls.Add(this.lblQty);
            this.label3.Location = new System.Drawing.Point(5, 215);
            this.label3.Size = new System.Drawing.Size(120, 20);
            this.label3.Name = "label3";
            this.label3.Text = "Gross Amount";
            this.metroPanel5.Controls.Add(this.label3);
            this.lblGrossAmount.Location = new System.Drawing.Point(125, 215);
            this.lblGrossAmount.Size = new System.Drawing.Size(95, 20);
            this.lblGrossAmount.Name = "lblGrossAmount";
            this.lblGrossAmount.Text = "0.00";
            this.metroPanel5.Controls.Add(this.lblGrossAmount);
            this.label9.Location = new System.Drawing.Point(230, 5);
            this.label9.Size = new System.Drawing.Size(120, 20);
            this.label9.Name = "label9";
            this.label9.Text = "Discount";
            this.metroPanel5.Controls.Add(this.label9);
            this.lblDiscount.Location = new System.Drawing.Point(350, 5);
            this.lblDiscount.Size = new System.Drawing.Size(95, 20);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Text = "0.00";
            this.metroPanel5.Controls.Add(this.lblDiscount);
            this.label24.Location = new System.Drawing.Point(230, 35);
            this.label24.Size = new System.Drawing.Size(120, 20);
            this.label24.Name = "label24";
            this.label24.Text = "Kanego Discount";
            this.metroPanel5.Controls.Add(this.label24);
            this.lblKanegoDiscount.Location = new System.Drawing.Point(350, 35);
            this.lblKanegoDiscount.Size = new System.Drawing.Size(95, 20);
            this.lblKanegoDiscount.Name = "lblKanegoDiscount";
            this.lblKanegoDiscount.Text = "0.00";
            this.metroPanel5.Controls.Add(this.lblKanegoDiscount);
            this.label25.Location = new System.Drawing.Point(230, 65);
            this.label25.Size = new System.Drawing.Size(120, 20);
            this.label25.Name = "label25";
            this.label25.Text = "Senior Citizen Discount";
            this.metroPanel5.Controls.Add(this.label25);
            this.lblSeniorDiscount.Location = new System.Drawing.Point(350, 65);
            this.lblSeniorDiscount.Size = new System.Drawing.Size(95, 20);
            this.lblSeniorDiscount.Name = "lblSeniorDiscount";
            this.lblSeniorDiscount.Text = "0.00";
            this.lblSeniorDiscount.TabIndex = 0;
            this.metroPanel5.Controls.Add(this.lblSeniorDiscount);
            this.label26.Location = new System.Drawing.Point(230, 95);
            this.label26.Size = new System.Drawing.Size(120, 20);
            this.label26.Name = "label26";
            this.label26.Text = "Deduction";
            this.metroPanel5.Controls.Add(this.label26);
            this.lblDedDiscount.Location = new System.Drawing.Point(350, 95);
            this.lblDedDiscount.Size = new System.Drawing.Size(95, 20);
            this.lblDedDiscount.Name = "lblDedDiscount";
            this.lblDedDiscount.Text = "0.00";
            this.metroPanel5.Controls.Add(this.lblDedDiscount);
            this.label23.Location = new System.Drawing.Point(230, 125);
            this.label23.Size = new System.Drawing.Size(120, 20);
            this.label23.Name = "label23";
            this.label23.Text = "VATable Amount";
            this.metroPanel5.Controls.Add(this.label23);
            this.lblVatableAmount.Location = new System.Drawing.Point(350, 125);
            this.lblVatableAmount.Size = new System.Drawing.Size(95, 20);
            this.lblVatableAmount.Name = "lblVatableAmount";
            this.lblVatableAmount.Text = "0.00";
            this.metroPanel5.Controls.Add(this.lblVatableAmount);
            this.label6.Location = new System.Drawing.Point(230, 155);
            this.label6.Size = new System.Drawing.Size(120, 20);
            this.label6.Name = "label6";
            this.label6.Text = "VAT Exempt";
            this.metroPanel5.Controls.Add(this.label6);
            this.lblVatExempt.Location = new System.Drawing.Point(350, 155);
            this.lblVatExempt.Size = new System.Drawing.Size(95, 20);
            this.lblVatExempt.Name = "lblVatExempt";
            this.lblVatExempt.Text = "0.00";
            this.metroPanel5.Controls.Add(this.lblVatExempt);
            this.label2.Location = new System.Drawing.Point(230, 185);
            this.label2.Size = new System.Drawing.Size(120, 20);
            this.label2.Name = "label2";
            this.label2.Text = "VAT";
            this.metroPanel5.Controls.Add(this.label2);
            this.lblVat.Location = new System.Drawing.Point(350, 185);
            this.lblVat.Size = new System.Drawing.Size(95, 20);
            this.lblVat.Name = "lblVat";
            this.lblVat.Text = "0.00";
            this.metroPanel5.Controls.Add(this.lblVat);
            this.label1.Location = new System.Drawing.Point(230, 215);
            this.label1.Size = new System.Drawing.Size(120, 20);
            this.label1.Name = "label1";
            this.label1.Text = "Total";
            this.metroPanel5.Controls.Add(this.label1);
            this.lblTotal.Location = new System.Drawing.Point(350, 215);
            this.lblTotal.Size = new System.Drawing.Size(95, 20);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Text = "0.00";
            this.metroPanel5.Controls.Add(this.lblTotal);
            this.label17.Location = new System.Drawing.Point(5, 245);
            this.label17.Size = new System.Drawing.Size(440, 2);
            this.label17.Name = "label17";
            this.metroPanel5.Controls.Add(this.label17);
            this.metroPanel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.metroPanel6.Size = new System.Drawing.Size(450, 100);
            this.metroPanel6.Name = "metroPanel6";
            this.metroPanel1.Controls.Add(this.metroPanel6);
            this.btnNew.Location = new System.Drawing.Point(5, 5);
            this.btnNew.Size = new System.Drawing.Size(85, 28);
            this.btnNew.Name = "btnNew";
            this.btnNew.Text = "F1 New";
            this.btnNew.TabIndex = 0;
            this.metroPanel6.Controls.Add(this.btnNew);
            this.metroButton2.Location = new System.Drawing.Point(94, 5);
            this.metroButton2.Size = new System.Drawing.Size(85, 28);
            this.metroButton2.Name = "metroButton2";
            this.metroButton2.Text = "F2 Transaction";
            this.metroButton2.TabIndex = 1;
            this.metroPanel6.Controls.Add(this.metroButton2);
            this.metroButton3.Location = new System.Drawing.Point(183, 5);
            this.metroButton3.Size = new System.Drawing.Size(85, 28);
            this.metroButton3.Name = "metroButton3";
            this.metroButton3.Text = "F3 Item";
            this.metroButton3.TabIndex = 2;
            this.metroPanel6.Controls.Add(this.metroButton3);
            this.btnExpressPayment.Location = new System.Drawing.Point(272, 5);
            this.btnExpressPayment.Size = new System.Drawing.Size(85, 28);
            this.btnExpressPayment.Name = "btnExpressPayment";
            this.btnExpressPayment.Text = "F9 Pay";
            this.btnExpressPayment.TabIndex = 3;
            this.metroPanel6.Controls.Add(this.btnExpressPayment);
            this.btnPayment.Location = new System.Drawing.Point(361, 5);
            this.btnPayment.Size = new System.Drawing.Size(85, 28);
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.Text = "F10 Other Payment";
            this.btnPayment.TabIndex = 4;
            this.metroPanel6.Controls.Add(this.btnPayment);
            this.metroButton4.Location = new System.Drawing.Point(5, 36);
            this.metroButton4.Size = new System.Drawing.Size(85, 28);
            this.metroButton4.Name = "metroButton4";
            this.metroButton4.Text = "Ctrl+1 Customer";
            this.metroButton4.TabIndex = 5;
            this.metroPanel6.Controls.Add(this.metroButton4);
            this.metroButton5.Location = new System.Drawing.Point(94, 36);
            this.metroButton5.Size = new System.Drawing.Size(85, 28);
            this.metroButton5.Name = "metroButton5";
            this.metroButton5.Text = "Ctrl+2 Barcode";
            this.metroButton5.TabIndex = 6;
            this.metroPanel6.Controls.Add(this.metroButton5);
            this.metroButton6.Location = new System.Drawing.Point(183, 36);
            this.metroButton6.Size = new System.Drawing.Size(85, 28);
            this.metroButton6.Name = "metroButton6";
            this.metroButton6.Text = "Ctrl+3 Items";
            this.metroButton6.TabIndex = 7;
            this.metroPanel6.Controls.Add(this.metroButton6);
            this.metroButton9.Location = new System.Drawing.Point(272, 36);
            this.metroButton9.Size = new System.Drawing.Size(85, 28);
            this.metroButton9.Name = "metroButton9";
            this.metroButton9.Text = "Esc Office";
            this.metroButton9.TabIndex = 8;
            this.metroPanel6.Controls.Add(this.metroButton9);
            this.metroButton10.Location = new System.Drawing.Point(361, 36);
            this.metroButton10.Size = new System.Drawing.Size(85, 28);
            this.metroButton10.Name = "metroButton10";
            this.metroButton10.TabIndex = 9;
            this.metroPanel6.Controls.Add(this.metroButton10);
            this.metroButton11.Location = new System.Drawing.Point(5, 67);
            this.metroButton11.Size = new System.Drawing.Size(85, 28);
            this.metroButton11.Name = "metroButton11";
            this.metroButton11.TabIndex = 10;
            this.metroPanel6.Controls.Add(this.metroButton11);
            this.metroButton12.Location = new System.Drawing.Point(94, 67);
            this.metroButton12.Size = new System.Drawing.Size(85, 28);
            this.metroButton12.Name = "metroButton12";
            this.metroButton12.TabIndex = 11;
            this.metroPanel6.Controls.Add(this.metroButton12);
            this.metroButton13.Location = new System.Drawing.Point(183, 67);
            this.metroButton13.Size = new System.Drawing.Size(85, 28);
            this.metroButton13.Name = "metroButton13";
            this.metroButton13.TabIndex = 12;
            this.metroPanel6.Controls.Add(this.metroButton13);
            this.metroPanel4.Name = "metroPanel4";
            this.metroPanel4.Visible = false;
            this.metroPanel3.Controls.Add(this.metroPanel4);
            this.metroPanel8.Name = "metroPanel8";
            this.metroPanel8.Visible = false;
            this.metroPanel3.Controls.Add(this.metroPanel8);
            this.metroPanel9.Name = "metroPanel9";
            this.metroPanel9.Visible = false;
            this.metroPanel3.Controls.Add(this.metroPanel9);
            this.metroPanel10.Name = "metroPanel10";
            this.metroPanel10.Visible = false;
            this.metroPanel3.Controls.Add(this.metroPanel10);
            this.metroPanel12.Name = "metroPanel12";
            this.metroPanel12.Visible = false;
            this.metroPanel3.Controls.Add(this.metroPanel12);
            this.metroPanel13.Name = "metroPanel13";
            this.metroPanel13.Visible = false;
            this.metroPanel3.Controls.Add(this.metroPanel13);
            this.metroPanel14.Name = "metroPanel14";
            this.metroPanel14.Visible = false;
            this.metroPanel3.Controls.Add(this.metroPanel14);
            this.metroPanel15.Name = "metroPanel15";
            this.metroPanel15.Visible = false;
            this.metroPanel3.Controls.Add(this.metroPanel15);
            this.metroPanel16.Name = "metroPanel16";
            this.metroPanel16.Visible = false;
            this.metroPanel3.Controls.Add(this.metroPanel16);
            this.metroPanel18.Name = "metroPanel18";
            this.metroPanel18.Visible = false;
            this.metroPanel3.Controls.Add(this.metroPanel18);
            this.Load += new System.EventHandler(this.frmPointOfSale_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPointOfSale_FormClosing);
            this.SizeChanged += new System.EventHandler(this.frmPointOfSale_SizeChanged);
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.tsRibbon.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsRibbon_ItemClicked);
            this.tsbNew.Click += new System.EventHandler(this.tsbNew_Click);
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            this.tsLock.Click += new System.EventHandler(this.tsLock_Click);
            this.chkEffectInInventory.CheckedChanged += new System.EventHandler(this.chkEffectInInventory_CheckedChanged);
            this.btnBackToMenu.Click += new System.EventHandler(this.btnBackToMenu_Click);
            this.txtCodeNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodeNumber_KeyDown);
            this.txtCodeNumber.Leave += new System.EventHandler(this.txtCodeNumber_Leave);
            this.txtBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarcode_KeyPress);
            this.txtBarcode.Leave += new System.EventHandler(this.txtBarcode_Leave);
            this.txtBarcode.Click += new System.EventHandler(this.txtBarcode_Click);
            this.txtYoungCoopCode.Leave += new System.EventHandler(this.txtYoungCoopCode_Leave);
            this.txtSow.Leave += new System.EventHandler(this.txtSow_Leave);
            this.dgvItems.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItems_CellContentClick);
            this.dgvItems.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvItems_UserAddedRow);
            this.dgvItems.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvItems_UserDeletedRow);
            this.dgvItems.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvItems_RowPostPaint);
            this.lblSeniorDiscount.Leave += new System.EventHandler(this.lblSeniorDiscount_Leave);
            this.lblSeniorDiscount.Validated += new System.EventHandler(this.lblSeniorDiscount_Validated);
            this.btnNew.MouseHover += new System.EventHandler(this.metroButton1_MouseHover);
            this.btnExpressPayment.Click += new System.EventHandler(this.btnExpressPayment_Click);
            this.btnExpressPayment.MouseHover += new System.EventHandler(this.btnExpressPayment_MouseHover);
            this.btnPayment.Click += new System.EventHandler(this.btnPayment_Click);
            this.btnPayment.MouseHover += new System.EventHandler(this.btnPayment_MouseHover);
            this.metroButton12.Click += new System.EventHandler(this.metroButton12_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1360, 760);
            this.Controls.Add(this.metroPanel1);
            this.Controls.Add(this.metroPanel3);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.tsRibbon);
            this.Name = "frmPointOfSale";
            this.Text = "Point of Sale";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (MetroFramework.MetroMessageBox.Show(this, "Customer is a Senior Citizen?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (String.IsNullOrEmpty(lblCodeNumber.Text))
                {
                    MetroFramework.MetroMessageBox.Show(this, "Please enter code number first.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                isSeniorCitizen = true;
                lblSeniorDiscount.Enabled = true;
                callKanegoDiscounting();
                computeTotalDiscount();
                lblKanegoDiscount.Text = "0.00";
                computeTotalSrDiscount();
                computeGross();
                computeDedDiscount();
                computeTotalExempt();
                computeTotal();
                this.tabSeniorCitizen.Visible = true;
                this.txtSeniorID.Clear();
                this.txtSeniorID.Focus();
                this.tabKanego.Visible = false;
            }
            else
            {
                lblSeniorDiscount.Enabled = false;
                isSeniorCitizen = false;
                lblSeniorDiscount.Text = "0.00";
                callKanegoDiscounting();
                computeTotalDiscount();
                computeTotalSrDiscount();
                computeGross();
                computeDedDiscount();
                computeTotalExempt();
                computeTotal();
                this.tabSeniorCitizen.Visible = false;
                this.txtSeniorID.Clear();
                if (chkIsKanego.Checked)
                {
                    this.tabKanego.Visible = true;
                }
            }
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
        }

        private void chkEffectInInventory_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEffectInInventory.Checked)
            {
                if (this.canAuthorize)
                {
                    this.labelAuthorizeBy.Visible = true;
                    this.lblAuthorizedName.Visible = true;
                    this.lblAuthorizedName.Text = frmLogin.idUser.ToString();
                }
                else
                {
                    GARVEREL.Global.Forms.frmAuthorization authorizeDlg = new GARVEREL.Global.Forms.frmAuthorization(formName);
                    authorizeDlg.ShowDialog();
                    if (GARVEREL.Global.Forms.frmAuthorization.authorized)
                    {
                        this.labelAuthorizeBy.Visible = true;
                        this.lblAuthorizedName.Visible = true;
                        this.lblAuthorizedName.Text = GARVEREL.Global.Forms.frmAuthorization.username.ToString();
                    }
                    else
                    {
                        MetroFramework.MetroMessageBox.Show(this.mainForm, "Not authorized for ." + this.chkEffectInInventory.Text, "Result", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.chkEffectInInventoryDisable();
                    }
                }
            }
            else
            {
                chkEffectInInventory.Checked = false;
            }
        }

        private void chkEffectInInventoryDisable()
        {
            this.chkEffectInInventory.Checked = false;
            this.labelAuthorizeBy.Visible = false;
            this.lblAuthorizedName.Visible = false;
            this.lblAuthorizedName.Text = "";
        }

        private void btnBackToMenu_Click(object sender, EventArgs e)
        {
            this.Hide();
            frmSelectionMode frm = new frmSelectionMode();
            frm.Show();
        }

        private void frmPointOfSale_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(!switchMode)
            if (MetroFramework.MetroMessageBox.Show(this, "This will close down the whole application. Confirm?", "Close Application", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Environment.Exit(0);
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void dgvItems_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private bool ValidateSowNumber()
        {
            bool ok = false;
            if (!String.IsNullOrEmpty(txtSow.Text))
            {
                if (txtSow.Text.Length > 12)
                {
                    MetroFramework.MetroMessageBox.Show(this.mainForm, "Invalid value of sow number. Maximum of 12 characters.\ne.g. G10000-10000", "Result", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    ok = false;                    
                    txtSow.Focus();
                    txtSow.SelectAll();
                }
                else
                {
                    if (txtSow.Text == "G0-00000")
                    {
                        MetroFramework.MetroMessageBox.Show(this.mainForm, "Sow number cannot be zero.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        ok = false;
                        txtSow.Focus();
                        txtSow.SelectAll();
                    }
                    else
                    {
                        ok = true;
                    }
                }
            }
            else
            {
                MetroFramework.MetroMessageBox.Show(this.mainForm, "Sow number is required.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ok = false;
                txtSow.Focus();
                txtSow.SelectAll();
            }
            return ok;
        }

        private bool ValidateParityNumber()
        {
            bool ok = false;

            if (txtParity.Text.ToString().Length == 5)
            {
                if (System.Text.RegularExpressions.Regex.IsMatch(txtParity.Text.Substring(0, 5), "^[0-9]+$") && txtParity.Text != "00000")
                {
                    ok = true;
                }
                else
                {
                    if (txtParity.Text == "00000")
                    {
                        MetroFramework.MetroMessageBox.Show(this.mainForm, "Parity number cannot be zero.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        ok = false;
                        txtParity.Focus();
                        txtParity.SelectAll();
                    }
                    else
                    {
                        MetroFramework.MetroMessageBox.Show(this, "Invalid format for parity number.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Hand);                        
                        txtParity.Focus();
                        txtParity.SelectAll();
                        ok = false;
                    }
                }
            }
            else
            {
                if (txtParity.Text.ToString().Length > 5)
                {
                    MetroFramework.MetroMessageBox.Show(this.mainForm, "Parity Number shoould be 5 characters (00001).", "Result", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txtParity.Focus();
                    txtParity.SelectAll();
                    ok = false;
                }
                else
                {
                    MetroFramework.MetroMessageBox.Show(this.mainForm, "Parity Number shoould be 5 characters (00001).", "Result", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txtParity.Focus();
                    txtParity.SelectAll();
                    ok = false;
                }
            }
            return ok;
        }

        private void GetYoungCooperatorInfo(string codeNo = "")
        {
            try
            {
                GARVEREL.Customer.Class.YoungCooperators youngCoopInfo = new GARVEREL.Customer.Class.YoungCooperators();
                customerAdapter = new GARVEREL.Customer.Adapter.CustomerAdapter();

                if (codeNo.Length < 1)
                    codeNo = txtYoungCoopCode.Text;

                youngCoopInfo = customerAdapter.GetYoungCoopInfo(codeNo);
                if (!String.IsNullOrEmpty(youngCoopInfo.MemberId))
                {
                    txtBarcode.Clear();
                    txtYoungCoopCode.Clear();
                    this.lblLabCoopCode.Text = youngCoopInfo.MemberId;
                    this.lblLabCoopName.Text = string.Format("{0}, {1}, {2} {3}", youngCoopInfo.LastName, youngCoopInfo.FirstName, youngCoopInfo.MiddleName, youngCoopInfo.SuffixName);
                }
                else
                {
                    frm = new frmBrowserForCustomerInSales(base.Name, string.Empty, txtYoungCoopCode.Text, true);
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        GetYoungCooperatorInfo(frmBrowserForCustomerInSales.youngCoopId);
                    }
                }
            }
            catch
            { throw; }
        }

        private void txtSow_Leave(object sender, EventArgs e)
        {
            int n = 0;
            string txt = txtSow.Text;
            if (int.TryParse(txt, out n))
            {
                txt = "G" + txt + "-" + txt.PadLeft(5, '0');
                txtSow.Text = txt;
            }
        }

        private void txtParity_Leave(object sender, EventArgs e)
        {
            int n = 0;
            string txt = txtParity.Text;
            if (int.TryParse(txtParity.Text, out n))
            {
                txt = txt.PadLeft(5, '0');
                txtParity.Text = txt;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            MessageBox.Show(lblName.Text);
            MessageBox.Show(dgvItems.Rows.Count.ToString());            
        }

        private void dgvItems_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            callKanegoDiscounting();
            computeTotalDiscount();
            computeTotalTax();
            computeTotalExempt();
            if (isSeniorCitizen)
            {
                computeTotalSrDiscount();
                lblKanegoDiscount.Text = "0.00";
            }
            else
            {
                lblSeniorDiscount.Text = "0.00";
            }

            computeDedDiscount();
            computeGross();
            computeTotal();
        }

        private void lblSeniorDiscount_Leave(object sender, EventArgs e)
        {
            decimal seniorDiscount;
            if (!decimal.TryParse(lblSeniorDiscount.Text, out seniorDiscount) || totalSrDiscount < seniorDiscount)
            {
                MetroFramework.MetroMessageBox.Show(this.mainForm, "Invalid Senior Discount.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                lblSeniorDiscount.Text = totalSrDiscount.ToString();
            }
            else
            {
                UpdateSRPrice(seniorDiscount);
                computeGross();
                computeDedDiscount();
                computeTotalExempt();
                computeTotal();
            }
        }

        private void lblSeniorDiscount_Validated(object sender, EventArgs e)
        {
        }

        private void metroButton12_Click(object sender, EventArgs e)
        {

        }

        private void tsRibbon_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void txtBarcode_Leave(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(this.txtBarcode.Text) && this.txtBarcode.Text.Length > 1)
            {                
                openBrowserForItem();
            }
        }

        private void txtCodeNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                GARVEREL.Finance.Adapter.DCPRAdapter dcprAdapter = new GARVEREL.Finance.Adapter.DCPRAdapter();
                if (!string.IsNullOrEmpty(this.txtCodeNumber.Text))
                {
                    if (dcprAdapter.isSalesDcprExtracted())
                    {
                        MetroFramework.MetroMessageBox.Show(this.mainForm, "DCPR is already extracted. You are not allowed to create any transactions.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        resetAndClearForm();
                        return;
                    }
                    else
                    {
                        if(lblPOSType.Text != "Cash")
                        { 
                        if (txtCodeNumber.Text.ToUpper() == "NM00000")
                        {
                            MetroFramework.MetroMessageBox.Show(this.mainForm, "Invalid code number: NM00000 for non Cash Invoice transactions. ", "Result", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                        }
                        setGetCustomer();
                        this.txtBarcode.Focus();
                    }
                }
            }
        }

        private void txtBarcode_Click(object sender, EventArgs e)
        {
            this.txtBarcode.SelectAll();
        }

        private void txtYoungCoopCode_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.txtYoungCoopCode.Text.Trim().Length > 1)
                {
                    this.txtBarcode.Focus();
                }

                this.lblLabCoopCode.Text = this.txtYoungCoopCode.Text;
            }
            catch(Exception ex)
            {
                MetroFramework.MetroMessageBox.Show(this.mainForm, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            
        }
    }
}
