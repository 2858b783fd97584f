namespace GARVEREL.Finance.Forms
{
    partial class frmPaymentMeans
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
            this.dgvPaymentMeans = new MetroFramework.Controls.MetroGrid();
            this.paymentName = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bankCode = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.checkDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accountCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accountName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hierarchy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdSave = new MetroFramework.Controls.MetroButton();
            this.txtTotal = new MetroFramework.Controls.MetroTextBox();
            this.lblTotal = new MetroFramework.Controls.MetroLabel();
            this.lblBalance = new MetroFramework.Controls.MetroLabel();
            this.txtBalance = new MetroFramework.Controls.MetroTextBox();
            this.lblAmount = new MetroFramework.Controls.MetroLabel();
            this.txtAmount = new MetroFramework.Controls.MetroTextBox();
            this.mpSMS = new MetroFramework.Controls.MetroPanel();
            this.lblSmsStat = new MetroFramework.Controls.MetroLabel();
            this.txtMobile = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPaymentMeans)).BeginInit();
            this.mpSMS.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvPaymentMeans
            // 
            this.dgvPaymentMeans.AllowUserToResizeRows = false;
            this.dgvPaymentMeans.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvPaymentMeans.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPaymentMeans.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvPaymentMeans.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            headerStyle.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            headerStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            headerStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            headerStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPaymentMeans.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvPaymentMeans.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPaymentMeans.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.paymentName,
            this.amount,
            this.checkNumber,
            this.bankCode,
            this.checkDate,
            this.accountCode,
            this.accountName,
            this.hierarchy});
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            cellStyle.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            cellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            cellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            cellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPaymentMeans.DefaultCellStyle = cellStyle;
            this.dgvPaymentMeans.EnableHeadersVisualStyles = false;
            this.dgvPaymentMeans.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dgvPaymentMeans.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvPaymentMeans.Location = new System.Drawing.Point(23, 63);
            this.dgvPaymentMeans.Name = "dgvPaymentMeans";
            this.dgvPaymentMeans.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            rowHeaderStyle.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            rowHeaderStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            rowHeaderStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            rowHeaderStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPaymentMeans.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dgvPaymentMeans.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvPaymentMeans.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPaymentMeans.Size = new System.Drawing.Size(742, 258);
            this.dgvPaymentMeans.Style = MetroFramework.MetroColorStyle.Silver;
            this.dgvPaymentMeans.TabIndex = 0;
            this.dgvPaymentMeans.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPaymentMeans_CellDoubleClick);
            this.dgvPaymentMeans.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPaymentMeans_CellEndEdit);
            this.dgvPaymentMeans.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvPaymentMeans_EditingControlShowing);
            this.dgvPaymentMeans.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvPaymentMeans_RowsRemoved);
            // 
            // paymentName
            // 
            this.paymentName.HeaderText = "Payment Method";
            this.paymentName.Name = "paymentName";
            this.paymentName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.paymentName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // amount
            // 
            this.amount.HeaderText = "Amount";
            this.amount.Name = "amount";
            // 
            // checkNumber
            // 
            this.checkNumber.HeaderText = "Check Number";
            this.checkNumber.Name = "checkNumber";
            this.checkNumber.ReadOnly = true;
            // 
            // bankCode
            // 
            this.bankCode.HeaderText = "Bank";
            this.bankCode.Name = "bankCode";
            this.bankCode.ReadOnly = true;
            this.bankCode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.bankCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // checkDate
            // 
            this.checkDate.HeaderText = "Check Date";
            this.checkDate.Name = "checkDate";
            this.checkDate.ReadOnly = true;
            // 
            // accountCode
            // 
            this.accountCode.HeaderText = "Account Code";
            this.accountCode.Name = "accountCode";
            this.accountCode.ReadOnly = true;
            // 
            // accountName
            // 
            this.accountName.HeaderText = "Account Name";
            this.accountName.Name = "accountName";
            this.accountName.ReadOnly = true;
            // 
            // hierarchy
            // 
            this.hierarchy.HeaderText = "Hierarchy";
            this.hierarchy.Name = "hierarchy";
            this.hierarchy.Visible = false;
            // 
            // cmdSave
            // 
            this.cmdSave.Location = new System.Drawing.Point(689, 396);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(75, 23);
            this.cmdSave.TabIndex = 10;
            this.cmdSave.Text = "Save";
            this.cmdSave.UseSelectable = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // txtTotal
            // 
            this.txtTotal.CustomButton.Image = null;
            this.txtTotal.CustomButton.Location = new System.Drawing.Point(74, 1);
            this.txtTotal.CustomButton.Name = "";
            this.txtTotal.CustomButton.Size = new System.Drawing.Size(16, 17);
            this.txtTotal.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtTotal.CustomButton.TabIndex = 1;
            this.txtTotal.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtTotal.CustomButton.UseSelectable = true;
            this.txtTotal.CustomButton.Visible = false;
            this.txtTotal.Enabled = false;
            this.txtTotal.FontWeight = MetroFramework.MetroTextBoxWeight.Bold;
            this.txtTotal.ForeColor = System.Drawing.Color.Red;
            this.txtTotal.Lines = new string[0];
            this.txtTotal.Location = new System.Drawing.Point(147, 367);
            this.txtTotal.MaxLength = 32767;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.PasswordChar = '\0';
            this.txtTotal.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTotal.SelectedText = "";
            this.txtTotal.SelectionLength = 0;
            this.txtTotal.SelectionStart = 0;
            this.txtTotal.ShortcutsEnabled = true;
            this.txtTotal.Size = new System.Drawing.Size(121, 23);
            this.txtTotal.TabIndex = 11;
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.UseCustomForeColor = true;
            this.txtTotal.UseSelectable = true;
            this.txtTotal.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtTotal.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(25, 371);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(117, 19);
            this.lblTotal.TabIndex = 12;
            this.lblTotal.Text = "Amount Tendered:";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblBalance
            // 
            this.lblBalance.AutoSize = true;
            this.lblBalance.Location = new System.Drawing.Point(87, 396);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(57, 19);
            this.lblBalance.TabIndex = 14;
            this.lblBalance.Text = "Change:";
            this.lblBalance.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtBalance
            // 
            this.txtBalance.CustomButton.Image = null;
            this.txtBalance.CustomButton.Location = new System.Drawing.Point(74, 1);
            this.txtBalance.CustomButton.Name = "";
            this.txtBalance.CustomButton.Size = new System.Drawing.Size(16, 17);
            this.txtBalance.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtBalance.CustomButton.TabIndex = 1;
            this.txtBalance.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtBalance.CustomButton.UseSelectable = true;
            this.txtBalance.CustomButton.Visible = false;
            this.txtBalance.Enabled = false;
            this.txtBalance.FontWeight = MetroFramework.MetroTextBoxWeight.Bold;
            this.txtBalance.ForeColor = System.Drawing.Color.Red;
            this.txtBalance.Lines = new string[0];
            this.txtBalance.Location = new System.Drawing.Point(147, 396);
            this.txtBalance.MaxLength = 32767;
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.PasswordChar = '\0';
            this.txtBalance.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtBalance.SelectedText = "";
            this.txtBalance.SelectionLength = 0;
            this.txtBalance.SelectionStart = 0;
            this.txtBalance.ShortcutsEnabled = true;
            this.txtBalance.Size = new System.Drawing.Size(121, 23);
            this.txtBalance.TabIndex = 13;
            this.txtBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBalance.UseCustomForeColor = true;
            this.txtBalance.UseSelectable = true;
            this.txtBalance.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtBalance.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(82, 338);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(59, 19);
            this.lblAmount.TabIndex = 16;
            this.lblAmount.Text = "Amount:";
            this.lblAmount.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtAmount
            // 
            this.txtAmount.CustomButton.Image = null;
            this.txtAmount.CustomButton.Location = new System.Drawing.Point(74, 1);
            this.txtAmount.CustomButton.Name = "";
            this.txtAmount.CustomButton.Size = new System.Drawing.Size(16, 17);
            this.txtAmount.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtAmount.CustomButton.TabIndex = 1;
            this.txtAmount.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtAmount.CustomButton.UseSelectable = true;
            this.txtAmount.CustomButton.Visible = false;
            this.txtAmount.Enabled = false;
            this.txtAmount.FontWeight = MetroFramework.MetroTextBoxWeight.Bold;
            this.txtAmount.ForeColor = System.Drawing.Color.Red;
            this.txtAmount.Lines = new string[0];
            this.txtAmount.Location = new System.Drawing.Point(147, 338);
            this.txtAmount.MaxLength = 32767;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.PasswordChar = '\0';
            this.txtAmount.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAmount.SelectedText = "";
            this.txtAmount.SelectionLength = 0;
            this.txtAmount.SelectionStart = 0;
            this.txtAmount.ShortcutsEnabled = true;
            this.txtAmount.Size = new System.Drawing.Size(121, 23);
            this.txtAmount.TabIndex = 15;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.UseCustomForeColor = true;
            this.txtAmount.UseSelectable = true;
            this.txtAmount.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtAmount.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // mpSMS
            // 
            this.mpSMS.Controls.Add(this.lblSmsStat);
            this.mpSMS.Controls.Add(this.txtMobile);
            this.mpSMS.Controls.Add(this.metroLabel3);
            this.mpSMS.Controls.Add(this.metroLabel1);
            this.mpSMS.HorizontalScrollbarBarColor = true;
            this.mpSMS.HorizontalScrollbarHighlightOnWheel = false;
            this.mpSMS.HorizontalScrollbarSize = 8;
            this.mpSMS.Location = new System.Drawing.Point(292, 338);
            this.mpSMS.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.mpSMS.Name = "mpSMS";
            this.mpSMS.Size = new System.Drawing.Size(280, 90);
            this.mpSMS.TabIndex = 17;
            this.mpSMS.VerticalScrollbarBarColor = true;
            this.mpSMS.VerticalScrollbarHighlightOnWheel = false;
            this.mpSMS.VerticalScrollbarSize = 8;
            this.mpSMS.Visible = false;
            // 
            // lblSmsStat
            // 
            this.lblSmsStat.BackColor = System.Drawing.Color.White;
            this.lblSmsStat.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lblSmsStat.ForeColor = System.Drawing.Color.Red;
            this.lblSmsStat.Location = new System.Drawing.Point(146, 28);
            this.lblSmsStat.Name = "lblSmsStat";
            this.lblSmsStat.Size = new System.Drawing.Size(119, 24);
            this.lblSmsStat.TabIndex = 98;
            this.lblSmsStat.Text = "OFFLINE";
            this.lblSmsStat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSmsStat.UseCustomBackColor = true;
            this.lblSmsStat.UseCustomForeColor = true;
            // 
            // txtMobile
            // 
            this.txtMobile.CustomButton.Image = null;
            this.txtMobile.CustomButton.Location = new System.Drawing.Point(81, 2);
            this.txtMobile.CustomButton.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtMobile.CustomButton.Name = "";
            this.txtMobile.CustomButton.Size = new System.Drawing.Size(14, 15);
            this.txtMobile.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtMobile.CustomButton.TabIndex = 1;
            this.txtMobile.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtMobile.CustomButton.UseSelectable = true;
            this.txtMobile.CustomButton.Visible = false;
            this.txtMobile.Enabled = false;
            this.txtMobile.Lines = new string[0];
            this.txtMobile.Location = new System.Drawing.Point(135, 55);
            this.txtMobile.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtMobile.MaxLength = 32767;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.PasswordChar = '\0';
            this.txtMobile.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMobile.SelectedText = "";
            this.txtMobile.SelectionLength = 0;
            this.txtMobile.SelectionStart = 0;
            this.txtMobile.ShortcutsEnabled = true;
            this.txtMobile.Size = new System.Drawing.Size(130, 24);
            this.txtMobile.TabIndex = 5;
            this.txtMobile.UseSelectable = true;
            this.txtMobile.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtMobile.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel3.Location = new System.Drawing.Point(9, 61);
            this.metroLabel3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(120, 19);
            this.metroLabel3.TabIndex = 4;
            this.metroLabel3.Text = "Mobile Number:";
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel1.Location = new System.Drawing.Point(9, 29);
            this.metroLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(96, 19);
            this.metroLabel1.TabIndex = 2;
            this.metroLabel1.Text = "SMS STATUS:";
            // 
            // frmPaymentMeans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(789, 440);
            this.Controls.Add(this.mpSMS);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.lblBalance);
            this.Controls.Add(this.txtBalance);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.dgvPaymentMeans);
            this.Name = "frmPaymentMeans";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Payment Means";
            this.Load += new System.EventHandler(this.frmPaymentMeans_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPaymentMeans)).EndInit();
            this.mpSMS.ResumeLayout(false);
            this.mpSMS.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MetroFramework.Controls.MetroGrid dgvPaymentMeans;
        private MetroFramework.Controls.MetroButton cmdSave;
        private MetroFramework.Controls.MetroTextBox txtTotal;
        private MetroFramework.Controls.MetroLabel lblTotal;
        private MetroFramework.Controls.MetroLabel lblBalance;
        private MetroFramework.Controls.MetroTextBox txtBalance;
        private MetroFramework.Controls.MetroLabel lblAmount;
        private MetroFramework.Controls.MetroTextBox txtAmount;
        private System.Windows.Forms.DataGridViewComboBoxColumn paymentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn checkNumber;
        private System.Windows.Forms.DataGridViewComboBoxColumn bankCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn checkDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn accountCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn accountName;
        private System.Windows.Forms.DataGridViewTextBoxColumn hierarchy;
        private MetroFramework.Controls.MetroPanel mpSMS;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox txtMobile;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel lblSmsStat;
    }
}
