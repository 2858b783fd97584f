namespace GARVEREL.Inventory.Forms
{
    partial class frmBrowserStockTransfer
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
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnCancel = new MetroFramework.Controls.MetroButton();
            this.btnSelect = new MetroFramework.Controls.MetroButton();
            this.dgvStockTransfer = new MetroFramework.Controls.MetroGrid();
            this.trans_num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reference_sync = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.branch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.warehouse_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.crossreference_sync = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockTransfer)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(454, 374);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(108, 37);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseSelectable = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(306, 376);
            this.btnSelect.Margin = new System.Windows.Forms.Padding(4);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(108, 37);
            this.btnSelect.TabIndex = 4;
            this.btnSelect.Text = "Select";
            this.btnSelect.UseSelectable = true;
            // 
            // dgvStockTransfer
            // 
            this.dgvStockTransfer.AllowUserToResizeRows = false;
            this.dgvStockTransfer.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dgvStockTransfer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvStockTransfer.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvStockTransfer.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.Color.FromArgb(85, 85, 85);
            headerStyle.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            headerStyle.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            headerStyle.SelectionBackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            headerStyle.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStockTransfer.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvStockTransfer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStockTransfer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.trans_num,
            this.reference_sync,
            this.branch,
            this.warehouse_code,
            this.crossreference_sync});
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            cellStyle.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            cellStyle.ForeColor = System.Drawing.Color.FromArgb(136, 136, 136);
            cellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            cellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvStockTransfer.DefaultCellStyle = cellStyle;
            this.dgvStockTransfer.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvStockTransfer.EnableHeadersVisualStyles = false;
            this.dgvStockTransfer.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dgvStockTransfer.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dgvStockTransfer.Location = new System.Drawing.Point(20, 60);
            this.dgvStockTransfer.Margin = new System.Windows.Forms.Padding(4);
            this.dgvStockTransfer.Name = "dgvStockTransfer";
            this.dgvStockTransfer.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = System.Drawing.Color.FromArgb(85, 85, 85);
            rowHeaderStyle.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            rowHeaderStyle.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            rowHeaderStyle.SelectionBackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            rowHeaderStyle.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStockTransfer.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dgvStockTransfer.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            rowsStyle.SelectionBackColor = System.Drawing.Color.LightGray;
            rowsStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvStockTransfer.RowsDefaultCellStyle = rowsStyle;
            this.dgvStockTransfer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStockTransfer.Size = new System.Drawing.Size(545, 306);
            this.dgvStockTransfer.Style = MetroFramework.MetroColorStyle.Silver;
            this.dgvStockTransfer.TabIndex = 3;
            this.dgvStockTransfer.UseCustomBackColor = true;
            this.dgvStockTransfer.UseCustomForeColor = true;
            this.dgvStockTransfer.UseStyleColors = true;
            this.dgvStockTransfer.DoubleClick += new System.EventHandler(this.dgvStockTransfer_DoubleClick);
            // 
            // trans_num
            // 
            this.trans_num.HeaderText = "#";
            this.trans_num.Name = "trans_num";
            this.trans_num.Visible = false;
            // 
            // reference_sync
            // 
            this.reference_sync.HeaderText = "reference";
            this.reference_sync.Name = "reference_sync";
            this.reference_sync.Visible = false;
            // 
            // branch
            // 
            this.branch.HeaderText = "Branch";
            this.branch.Name = "branch";
            this.branch.ReadOnly = true;
            this.branch.Width = 150;
            // 
            // warehouse_code
            // 
            this.warehouse_code.HeaderText = "Warehouse Code";
            this.warehouse_code.Name = "warehouse_code";
            this.warehouse_code.ReadOnly = true;
            // 
            // crossreference_sync
            // 
            this.crossreference_sync.HeaderText = "Stock Request Reference";
            this.crossreference_sync.Name = "crossreference_sync";
            this.crossreference_sync.ReadOnly = true;
            this.crossreference_sync.Width = 150;
            // 
            // frmBrowserStockTransfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(585, 431);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.dgvStockTransfer);
            this.Name = "frmBrowserStockTransfer";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "frmBrowserStockTransfer";
            this.Load += new System.EventHandler(this.frmBrowserStockTransfer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockTransfer)).EndInit();
            this.ResumeLayout(false);

        }

        private MetroFramework.Controls.MetroButton btnCancel;
        private MetroFramework.Controls.MetroButton btnSelect;
        public MetroFramework.Controls.MetroGrid dgvStockTransfer;
        private System.Windows.Forms.DataGridViewTextBoxColumn trans_num;
        private System.Windows.Forms.DataGridViewTextBoxColumn reference_sync;
        private System.Windows.Forms.DataGridViewTextBoxColumn branch;
        private System.Windows.Forms.DataGridViewTextBoxColumn warehouse_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn crossreference_sync;
    }
}
