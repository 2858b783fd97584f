namespace GARVEREL
{
    partial class frmTransactionReceiving
    {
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
            this.lblTransNum = new MetroFramework.Controls.MetroLabel();
            this.lblReference = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.cmbTranstype = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.dtRRSystemDate = new System.Windows.Forms.DateTimePicker();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.txtCrossReference = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.txtFromWarehouse = new MetroFramework.Controls.MetroTextBox();
            this.lblBranch = new MetroFramework.Controls.MetroLabel();
            this.lblVendorCode = new MetroFramework.Controls.MetroLabel();
            this.txtVendorCode = new MetroFramework.Controls.MetroTextBox();
            this.lblVname = new MetroFramework.Controls.MetroLabel();
            this.lblVendorName = new MetroFramework.Controls.MetroLabel();
            this.lblIRreference = new MetroFramework.Controls.MetroLabel();
            this.txtInventoryReference = new MetroFramework.Controls.MetroTextBox();
            this.txtInvReqTransNum = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.txtRemarks = new MetroFramework.Controls.MetroTextBox();
            this.lblStatus = new MetroFramework.Controls.MetroLabel();
            this.labelStatus = new MetroFramework.Controls.MetroLabel();
            this.chkDummyRR = new MetroFramework.Controls.MetroCheckBox();
            this.chkManualRR = new MetroFramework.Controls.MetroCheckBox();
            this.dgvReceiving = new MetroFramework.Controls.MetroGrid();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.txtTotal = new MetroFramework.Controls.MetroTextBox();
            this.btnSave = new MetroFramework.Controls.MetroButton();
            this.btnPrev = new MetroFramework.Controls.MetroButton();
            this.btnNext = new MetroFramework.Controls.MetroButton();
            this.btnCancel = new MetroFramework.Controls.MetroButton();
            this.btnPrint = new MetroFramework.Controls.MetroButton();
            this.btnExcel = new MetroFramework.Controls.MetroButton();
            this.num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Barcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uomCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uomDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accountCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.warehouse = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.conversion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalConversion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.maxQTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.runningVal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReceiving)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTransNum
            // 
            this.lblTransNum.Location = new System.Drawing.Point(20, 65);
            this.lblTransNum.Name = "lblTransNum";
            this.lblTransNum.Size = new System.Drawing.Size(120, 23);
            this.lblTransNum.TabIndex = 0;
            // 
            // lblReference
            // 
            this.lblReference.Location = new System.Drawing.Point(150, 65);
            this.lblReference.Name = "lblReference";
            this.lblReference.Size = new System.Drawing.Size(200, 23);
            this.lblReference.TabIndex = 1;
            // 
            // metroLabel2
            // 
            this.metroLabel2.Location = new System.Drawing.Point(20, 100);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(120, 23);
            this.metroLabel2.TabIndex = 3;
            this.metroLabel2.Text = "Transaction Type";
            // 
            // cmbTranstype
            // 
            this.cmbTranstype.Location = new System.Drawing.Point(150, 95);
            this.cmbTranstype.Name = "cmbTranstype";
            this.cmbTranstype.Size = new System.Drawing.Size(220, 29);
            this.cmbTranstype.TabIndex = 4;
            // 
            // metroLabel3
            // 
            this.metroLabel3.Location = new System.Drawing.Point(20, 135);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(120, 23);
            this.metroLabel3.TabIndex = 5;
            this.metroLabel3.Text = "Date";
            // 
            // dtpDate
            // 
            this.dtpDate.Location = new System.Drawing.Point(150, 132);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(220, 22);
            this.dtpDate.TabIndex = 6;
            // 
            // dtRRSystemDate
            // 
            this.dtRRSystemDate.Location = new System.Drawing.Point(380, 132);
            this.dtRRSystemDate.Name = "dtRRSystemDate";
            this.dtRRSystemDate.Size = new System.Drawing.Size(160, 22);
            this.dtRRSystemDate.TabIndex = 7;
            this.dtRRSystemDate.Visible = false;
            // 
            // metroLabel4
            // 
            this.metroLabel4.Location = new System.Drawing.Point(20, 170);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(120, 23);
            this.metroLabel4.TabIndex = 8;
            this.metroLabel4.Text = "Cross Reference";
            // 
            // txtCrossReference
            // 
            this.txtCrossReference.Location = new System.Drawing.Point(150, 167);
            this.txtCrossReference.Name = "txtCrossReference";
            this.txtCrossReference.Size = new System.Drawing.Size(220, 23);
            this.txtCrossReference.TabIndex = 9;
            // 
            // metroLabel7
            // 
            this.metroLabel7.Location = new System.Drawing.Point(20, 205);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(120, 23);
            this.metroLabel7.TabIndex = 10;
            this.metroLabel7.Text = "From Warehouse";
            // 
            // txtFromWarehouse
            // 
            this.txtFromWarehouse.Location = new System.Drawing.Point(150, 202);
            this.txtFromWarehouse.Name = "txtFromWarehouse";
            this.txtFromWarehouse.Size = new System.Drawing.Size(220, 23);
            this.txtFromWarehouse.TabIndex = 11;
            // 
            // lblBranch
            // 
            this.lblBranch.Location = new System.Drawing.Point(380, 205);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(200, 23);
            this.lblBranch.TabIndex = 12;
            // 
            // lblVendorCode
            // 
            this.lblVendorCode.Location = new System.Drawing.Point(20, 240);
            this.lblVendorCode.Name = "lblVendorCode";
            this.lblVendorCode.Size = new System.Drawing.Size(120, 23);
            this.lblVendorCode.TabIndex = 13;
            this.lblVendorCode.Text = "Vendor Code";
            this.lblVendorCode.Visible = false;
            // 
            // txtVendorCode
            // 
            this.txtVendorCode.Location = new System.Drawing.Point(150, 237);
            this.txtVendorCode.Name = "txtVendorCode";
            this.txtVendorCode.Size = new System.Drawing.Size(220, 23);
            this.txtVendorCode.TabIndex = 14;
            this.txtVendorCode.Visible = false;
            // 
            // lblVname
            // 
            this.lblVname.Location = new System.Drawing.Point(380, 240);
            this.lblVname.Name = "lblVname";
            this.lblVname.Size = new System.Drawing.Size(60, 23);
            this.lblVname.TabIndex = 15;
            this.lblVname.Text = "Vendor";
            // 
            // lblVendorName
            // 
            this.lblVendorName.Location = new System.Drawing.Point(440, 240);
            this.lblVendorName.Name = "lblVendorName";
            this.lblVendorName.Size = new System.Drawing.Size(200, 23);
            this.lblVendorName.TabIndex = 16;
            // 
            // lblIRreference
            // 
            this.lblIRreference.Location = new System.Drawing.Point(620, 100);
            this.lblIRreference.Name = "lblIRreference";
            this.lblIRreference.Size = new System.Drawing.Size(130, 23);
            this.lblIRreference.TabIndex = 17;
            this.lblIRreference.Text = "Stock Request Ref.";
            // 
            // txtInventoryReference
            // 
            this.txtInventoryReference.Location = new System.Drawing.Point(760, 97);
            this.txtInventoryReference.Name = "txtInventoryReference";
            this.txtInventoryReference.Size = new System.Drawing.Size(180, 23);
            this.txtInventoryReference.TabIndex = 18;
            // 
            // txtInvReqTransNum
            // 
            this.txtInvReqTransNum.Location = new System.Drawing.Point(950, 97);
            this.txtInvReqTransNum.Name = "txtInvReqTransNum";
            this.txtInvReqTransNum.Size = new System.Drawing.Size(60, 23);
            this.txtInvReqTransNum.TabIndex = 19;
            this.txtInvReqTransNum.Text = "0";
            this.txtInvReqTransNum.Visible = false;
            // 
            // metroLabel5
            // 
            this.metroLabel5.Location = new System.Drawing.Point(620, 135);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(130, 23);
            this.metroLabel5.TabIndex = 20;
            this.metroLabel5.Text = "Remarks";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(760, 132);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(250, 23);
            this.txtRemarks.TabIndex = 21;
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(620, 170);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(130, 23);
            this.lblStatus.TabIndex = 22;
            this.lblStatus.Text = "Status";
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(760, 170);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(200, 23);
            this.labelStatus.TabIndex = 23;
            // 
            // chkDummyRR
            // 
            this.chkDummyRR.Location = new System.Drawing.Point(620, 205);
            this.chkDummyRR.Name = "chkDummyRR";
            this.chkDummyRR.Size = new System.Drawing.Size(120, 23);
            this.chkDummyRR.TabIndex = 24;
            this.chkDummyRR.Text = "Dummy RR";
            // 
            // chkManualRR
            // 
            this.chkManualRR.Location = new System.Drawing.Point(760, 205);
            this.chkManualRR.Name = "chkManualRR";
            this.chkManualRR.Size = new System.Drawing.Size(120, 23);
            this.chkManualRR.TabIndex = 25;
            this.chkManualRR.Text = "Manual RR";
            // 
            // dgvReceiving
            // 
            this.dgvReceiving.Location = new System.Drawing.Point(20, 275);
            this.dgvReceiving.Name = "dgvReceiving";
            this.dgvReceiving.Size = new System.Drawing.Size(990, 300);
            this.dgvReceiving.TabIndex = 26;
            this.dgvReceiving.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.num,
            this.Barcode,
            this.ItemCode,
            this.itemDescription,
            this.uomCode,
            this.uomDescription,
            this.quantity,
            this.price,
            this.total,
            this.accountCode,
            this.warehouse,
            this.conversion,
            this.totalConversion,
            this.maxQTY,
            this.stPrice,
            this.runningVal});
            this.dgvReceiving.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReceiving_CellLeave);
            this.dgvReceiving.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvReceiving_RowPostPaint);
            // 
            // metroLabel8
            // 
            this.metroLabel8.Location = new System.Drawing.Point(760, 590);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(60, 23);
            this.metroLabel8.TabIndex = 27;
            this.metroLabel8.Text = "Total";
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(830, 587);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(180, 23);
            this.txtTotal.TabIndex = 28;
            this.txtTotal.Text = "0.00";
            this.txtTotal.ReadOnly = true;
            // 
            // num
            // 
            this.num.HeaderText = "#";
            this.num.Name = "num";
            this.num.Width = 40;
            // 
            // Barcode
            // 
            this.Barcode.HeaderText = "Barcode";
            this.Barcode.Name = "Barcode";
            this.Barcode.Width = 120;
            // 
            // ItemCode
            // 
            this.ItemCode.HeaderText = "Item Code";
            this.ItemCode.Name = "ItemCode";
            this.ItemCode.Width = 100;
            // 
            // itemDescription
            // 
            this.itemDescription.HeaderText = "Description";
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Width = 200;
            // 
            // uomCode
            // 
            this.uomCode.HeaderText = "UOM";
            this.uomCode.Name = "uomCode";
            this.uomCode.Width = 60;
            // 
            // uomDescription
            // 
            this.uomDescription.HeaderText = "UOM Description";
            this.uomDescription.Name = "uomDescription";
            this.uomDescription.Width = 100;
            // 
            // quantity
            // 
            this.quantity.HeaderText = "Quantity";
            this.quantity.Name = "quantity";
            this.quantity.Width = 80;
            // 
            // price
            // 
            this.price.HeaderText = "Price";
            this.price.Name = "price";
            this.price.Width = 80;
            // 
            // total
            // 
            this.total.HeaderText = "Total";
            this.total.Name = "total";
            this.total.Width = 90;
            // 
            // accountCode
            // 
            this.accountCode.HeaderText = "Account";
            this.accountCode.Name = "accountCode";
            this.accountCode.Width = 80;
            // 
            // warehouse
            // 
            this.warehouse.HeaderText = "Warehouse";
            this.warehouse.Name = "warehouse";
            this.warehouse.Width = 100;
            // 
            // conversion
            // 
            this.conversion.HeaderText = "Conversion";
            this.conversion.Name = "conversion";
            this.conversion.Width = 70;
            // 
            // totalConversion
            // 
            this.totalConversion.HeaderText = "Total Conversion";
            this.totalConversion.Name = "totalConversion";
            this.totalConversion.Width = 80;
            // 
            // maxQTY
            // 
            this.maxQTY.HeaderText = "Max Qty";
            this.maxQTY.Name = "maxQTY";
            this.maxQTY.Width = 60;
            // 
            // stPrice
            // 
            this.stPrice.HeaderText = "ST Price";
            this.stPrice.Name = "stprice";
            this.stPrice.Width = 70;
            // 
            // runningVal
            // 
            this.runningVal.HeaderText = "Running Value";
            this.runningVal.Name = "runningVal";
            this.runningVal.Width = 80;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(20, 630);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 35);
            this.btnSave.TabIndex = 32;
            this.btnSave.Text = "SAVE";
            this.btnSave.Click += new System.EventHandler(this.metroButton1_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.Location = new System.Drawing.Point(125, 630);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(100, 35);
            this.btnPrev.TabIndex = 33;
            this.btnPrev.Text = "PREVIOUS";
            this.btnPrev.Click += new System.EventHandler(this.metroButton2_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(230, 630);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(100, 35);
            this.btnNext.TabIndex = 34;
            this.btnNext.Text = "NEXT";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(335, 630);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 35);
            this.btnCancel.TabIndex = 35;
            this.btnCancel.Text = "CANCEL";
            this.btnCancel.Click += new System.EventHandler(this.menuCancel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(440, 630);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(100, 35);
            this.btnPrint.TabIndex = 36;
            this.btnPrint.Text = "PRINT";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(545, 630);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(100, 35);
            this.btnExcel.TabIndex = 37;
            this.btnExcel.Text = "EXCEL";
            this.btnExcel.Click += new System.EventHandler(this.menuExcel_Click);
            // 
            // frmTransactionReceiving
            // 
            this.ClientSize = new System.Drawing.Size(1030, 690);
            this.Controls.Add(this.lblTransNum);
            this.Controls.Add(this.lblReference);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.cmbTranstype);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.dtRRSystemDate);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.txtCrossReference);
            this.Controls.Add(this.metroLabel7);
            this.Controls.Add(this.txtFromWarehouse);
            this.Controls.Add(this.lblBranch);
            this.Controls.Add(this.lblVendorCode);
            this.Controls.Add(this.txtVendorCode);
            this.Controls.Add(this.lblVname);
            this.Controls.Add(this.lblVendorName);
            this.Controls.Add(this.lblIRreference);
            this.Controls.Add(this.txtInventoryReference);
            this.Controls.Add(this.txtInvReqTransNum);
            this.Controls.Add(this.metroLabel5);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.chkDummyRR);
            this.Controls.Add(this.chkManualRR);
            this.Controls.Add(this.dgvReceiving);
            this.Controls.Add(this.metroLabel8);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnPrev);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnExcel);
            this.Name = "frmTransactionReceiving";
            this.Padding = new System.Windows.Forms.Padding(27, 74, 27, 25);
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Receiving";
            ((System.ComponentModel.ISupportInitialize)(this.dgvReceiving)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
