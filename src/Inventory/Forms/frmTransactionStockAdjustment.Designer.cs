namespace GARVEREL.Inventory.Forms
{
    partial class frmTransactionStockAdjustment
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
            this.lblTransNum = new MetroFramework.Controls.MetroLabel();
            this.lblReference = new MetroFramework.Controls.MetroLabel();
            this.lblStockCount = new MetroFramework.Controls.MetroLabel();
            this.txtStockCountNum = new MetroFramework.Controls.MetroTextBox();
            this.btnBrowse = new MetroFramework.Controls.MetroButton();
            this.lblWarehouse = new MetroFramework.Controls.MetroLabel();
            this.lblWarehouseCode = new MetroFramework.Controls.MetroLabel();
            this.lblDate = new MetroFramework.Controls.MetroLabel();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.lblRemarks = new MetroFramework.Controls.MetroLabel();
            this.txtRemarks = new MetroFramework.Controls.MetroTextBox();
            this.lblStatus = new MetroFramework.Controls.MetroLabel();
            this.labelStatus = new MetroFramework.Controls.MetroLabel();
            this.dgvItems = new MetroFramework.Controls.MetroGrid();
            this.lblTotal = new MetroFramework.Controls.MetroLabel();
            this.txtTotal = new MetroFramework.Controls.MetroTextBox();
            this.btnPrev = new MetroFramework.Controls.MetroButton();
            this.btnNext = new MetroFramework.Controls.MetroButton();
            this.btnCancel = new MetroFramework.Controls.MetroButton();
            this.btnPrint = new MetroFramework.Controls.MetroButton();
            this.btnSave = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTransNum
            // 
            this.lblTransNum.Location = new System.Drawing.Point(27, 70);
            this.lblTransNum.Name = "lblTransNum";
            this.lblTransNum.Size = new System.Drawing.Size(60, 23);
            this.lblTransNum.TabIndex = 0;
            // 
            // lblReference
            // 
            this.lblReference.Location = new System.Drawing.Point(100, 70);
            this.lblReference.Name = "lblReference";
            this.lblReference.Size = new System.Drawing.Size(200, 23);
            this.lblReference.TabIndex = 1;
            // 
            // lblStockCount
            // 
            this.lblStockCount.Location = new System.Drawing.Point(27, 100);
            this.lblStockCount.Name = "lblStockCount";
            this.lblStockCount.Size = new System.Drawing.Size(130, 23);
            this.lblStockCount.TabIndex = 2;
            this.lblStockCount.Text = "Stock Count No.";
            // 
            // txtStockCountNum
            // 
            this.txtStockCountNum.Location = new System.Drawing.Point(160, 100);
            this.txtStockCountNum.Name = "txtStockCountNum";
            this.txtStockCountNum.Size = new System.Drawing.Size(150, 23);
            this.txtStockCountNum.TabIndex = 3;
            this.txtStockCountNum.Leave += new System.EventHandler(this.txtStockCountNum_Leave);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(320, 95);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(100, 35);
            this.btnBrowse.TabIndex = 4;
            this.btnBrowse.Text = "...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.Location = new System.Drawing.Point(27, 130);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(130, 23);
            this.lblWarehouse.TabIndex = 5;
            this.lblWarehouse.Text = "Warehouse";
            // 
            // lblWarehouseCode
            // 
            this.lblWarehouseCode.Location = new System.Drawing.Point(160, 130);
            this.lblWarehouseCode.Name = "lblWarehouseCode";
            this.lblWarehouseCode.Size = new System.Drawing.Size(150, 23);
            this.lblWarehouseCode.TabIndex = 6;
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(27, 160);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(130, 23);
            this.lblDate.TabIndex = 7;
            this.lblDate.Text = "Date";
            // 
            // dtpDate
            // 
            this.dtpDate.Location = new System.Drawing.Point(160, 160);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(200, 22);
            this.dtpDate.TabIndex = 8;
            // 
            // lblRemarks
            // 
            this.lblRemarks.Location = new System.Drawing.Point(450, 100);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(80, 23);
            this.lblRemarks.TabIndex = 9;
            this.lblRemarks.Text = "Remarks";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(540, 100);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(300, 23);
            this.txtRemarks.TabIndex = 10;
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(450, 130);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(80, 23);
            this.lblStatus.TabIndex = 11;
            this.lblStatus.Text = "Status";
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(540, 130);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(200, 23);
            this.labelStatus.TabIndex = 12;
            // 
            // dgvItems
            // 
            this.dgvItems.Location = new System.Drawing.Point(27, 195);
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.Size = new System.Drawing.Size(900, 280);
            this.dgvItems.TabIndex = 13;
            this.dgvItems.Columns.Add("itemCode", "Item Code");
            this.dgvItems.Columns.Add("itemDescription", "Description");
            this.dgvItems.Columns.Add("category", "Category");
            this.dgvItems.Columns.Add("uomCode", "UOM");
            this.dgvItems.Columns.Add("runningQuantity", "Running Qty");
            this.dgvItems.Columns.Add("Count", "Count");
            this.dgvItems.Columns.Add("variance", "Variance");
            this.dgvItems.Columns.Add("cost", "Cost");
            this.dgvItems.Columns.Add("total", "Total");
            this.dgvItems.Columns.Add("conversion", "Conversion");
            this.dgvItems.AllowUserToAddRows = false;
            this.dgvItems.ReadOnly = true;
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(650, 485);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(60, 23);
            this.lblTotal.TabIndex = 14;
            this.lblTotal.Text = "Total";
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(720, 485);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(207, 23);
            this.txtTotal.TabIndex = 15;
            this.txtTotal.Text = "0.00";
            this.txtTotal.ReadOnly = true;
            // 
            // btnPrev
            // 
            this.btnPrev.Location = new System.Drawing.Point(27, 525);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(100, 35);
            this.btnPrev.TabIndex = 16;
            this.btnPrev.Text = "PREVIOUS";
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(132, 525);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(100, 35);
            this.btnNext.TabIndex = 17;
            this.btnNext.Text = "NEXT";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(512, 525);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 35);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "CANCEL";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(617, 525);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(100, 35);
            this.btnPrint.TabIndex = 19;
            this.btnPrint.Text = "PRINT";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(827, 525);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 35);
            this.btnSave.TabIndex = 20;
            this.btnSave.Text = "SAVE";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmTransactionStockAdjustment
            // 
            this.ClientSize = new System.Drawing.Size(955, 585);
            this.Controls.Add(this.lblTransNum);
            this.Controls.Add(this.lblReference);
            this.Controls.Add(this.lblStockCount);
            this.Controls.Add(this.txtStockCountNum);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.lblWarehouse);
            this.Controls.Add(this.lblWarehouseCode);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.lblRemarks);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.dgvItems);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.btnPrev);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnSave);
            this.Name = "frmTransactionStockAdjustment";
            this.Padding = new System.Windows.Forms.Padding(27, 74, 27, 25);
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Stock Adjustment";
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroLabel lblTransNum;
        private MetroFramework.Controls.MetroLabel lblReference;
        private MetroFramework.Controls.MetroLabel lblStockCount;
        private MetroFramework.Controls.MetroTextBox txtStockCountNum;
        private MetroFramework.Controls.MetroButton btnBrowse;
        private MetroFramework.Controls.MetroLabel lblWarehouse;
        private MetroFramework.Controls.MetroLabel lblWarehouseCode;
        private MetroFramework.Controls.MetroLabel lblDate;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private MetroFramework.Controls.MetroLabel lblRemarks;
        private MetroFramework.Controls.MetroTextBox txtRemarks;
        private MetroFramework.Controls.MetroLabel lblStatus;
        private MetroFramework.Controls.MetroLabel labelStatus;
        private MetroFramework.Controls.MetroGrid dgvItems;
        private MetroFramework.Controls.MetroLabel lblTotal;
        private MetroFramework.Controls.MetroTextBox txtTotal;
        private MetroFramework.Controls.MetroButton btnPrev;
        private MetroFramework.Controls.MetroButton btnNext;
        private MetroFramework.Controls.MetroButton btnCancel;
        private MetroFramework.Controls.MetroButton btnPrint;
        private MetroFramework.Controls.MetroButton btnSave;
    }
}
