namespace GARVEREL.Inventory.Forms
{
    partial class frmBrowserTransactions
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
            System.Windows.Forms.DataGridViewCellStyle columnHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.metroButton2 = new MetroFramework.Controls.MetroButton();
            this.dgvItems = new MetroFramework.Controls.MetroGrid();
            this.txtSearchKey = new MetroFramework.Controls.MetroTextBox();
            this.lnkSearch = new MetroFramework.Controls.MetroLink();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.SuspendLayout();
            // 
            // metroButton2
            // 
            this.metroButton2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroButton2.Location = new System.Drawing.Point(785, 503);
            this.metroButton2.Margin = new System.Windows.Forms.Padding(4);
            this.metroButton2.Name = "metroButton2";
            this.metroButton2.Size = new System.Drawing.Size(88, 41);
            this.metroButton2.TabIndex = 91;
            this.metroButton2.Text = "CANCEL";
            this.metroButton2.UseSelectable = true;
            this.metroButton2.Click += new System.EventHandler(this.metroButton2_Click);
            // 
            // dgvItems
            // 
            this.dgvItems.AllowUserToAddRows = false;
            this.dgvItems.AllowUserToDeleteRows = false;
            this.dgvItems.AllowUserToResizeRows = false;
            this.dgvItems.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dgvItems.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dgvItems.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvItems.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvItems.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            columnHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            columnHeaderStyle.BackColor = System.Drawing.Color.FromArgb(85, 85, 85);
            columnHeaderStyle.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            columnHeaderStyle.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            columnHeaderStyle.SelectionBackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            columnHeaderStyle.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            columnHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItems.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.dgvItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            cellStyle.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            cellStyle.ForeColor = System.Drawing.Color.FromArgb(136, 136, 136);
            cellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            cellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItems.DefaultCellStyle = cellStyle;
            this.dgvItems.EnableHeadersVisualStyles = false;
            this.dgvItems.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dgvItems.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dgvItems.Location = new System.Drawing.Point(31, 139);
            this.dgvItems.Margin = new System.Windows.Forms.Padding(4);
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.ReadOnly = true;
            this.dgvItems.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = System.Drawing.Color.FromArgb(85, 85, 85);
            rowHeaderStyle.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            rowHeaderStyle.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            rowHeaderStyle.SelectionBackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            rowHeaderStyle.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItems.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dgvItems.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            rowsStyle.SelectionBackColor = System.Drawing.Color.LightGray;
            rowsStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvItems.RowsDefaultCellStyle = rowsStyle;
            this.dgvItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItems.Size = new System.Drawing.Size(843, 337);
            this.dgvItems.Style = MetroFramework.MetroColorStyle.Silver;
            this.dgvItems.TabIndex = 90;
            this.dgvItems.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItems_CellDoubleClick);
            this.dgvItems.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvItems_RowPostPaint);
            // 
            // txtSearchKey
            // 
            this.txtSearchKey.Anchor = System.Windows.Forms.AnchorStyles.Top;
            // 
            // 
            // 
            this.txtSearchKey.CustomButton.Image = null;
            this.txtSearchKey.CustomButton.Location = new System.Drawing.Point(491, 1);
            this.txtSearchKey.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtSearchKey.CustomButton.Name = "";
            this.txtSearchKey.CustomButton.Size = new System.Drawing.Size(35, 35);
            this.txtSearchKey.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtSearchKey.CustomButton.TabIndex = 1;
            this.txtSearchKey.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtSearchKey.CustomButton.UseSelectable = true;
            this.txtSearchKey.CustomButton.Visible = false;
            this.txtSearchKey.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.txtSearchKey.Lines = new string[0];
            this.txtSearchKey.Location = new System.Drawing.Point(31, 78);
            this.txtSearchKey.Margin = new System.Windows.Forms.Padding(4);
            this.txtSearchKey.MaxLength = 20;
            this.txtSearchKey.Name = "txtSearchKey";
            this.txtSearchKey.PasswordChar = '\0';
            this.txtSearchKey.PromptText = "Search using Reference, Total or Transaction Date";
            this.txtSearchKey.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSearchKey.SelectedText = "";
            this.txtSearchKey.SelectionLength = 0;
            this.txtSearchKey.SelectionStart = 0;
            this.txtSearchKey.ShortcutsEnabled = true;
            this.txtSearchKey.Size = new System.Drawing.Size(527, 37);
            this.txtSearchKey.TabIndex = 88;
            this.txtSearchKey.UseSelectable = true;
            this.txtSearchKey.WaterMark = "Search using Reference, Total or Transaction Date";
            this.txtSearchKey.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtSearchKey.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtSearchKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchKey_KeyPress);
            this.txtSearchKey.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearchKey_KeyUp);
            // 
            // lnkSearch
            // 
            this.lnkSearch.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lnkSearch.Image = global::GARVEREL.Properties.Resources.search1;
            this.lnkSearch.ImageSize = 32;
            this.lnkSearch.Location = new System.Drawing.Point(565, 65);
            this.lnkSearch.Margin = new System.Windows.Forms.Padding(4);
            this.lnkSearch.Name = "lnkSearch";
            this.lnkSearch.NoFocusImage = global::GARVEREL.Properties.Resources.search;
            this.lnkSearch.Size = new System.Drawing.Size(48, 49);
            this.lnkSearch.TabIndex = 89;
            this.lnkSearch.UseSelectable = true;
            this.lnkSearch.Click += new System.EventHandler(this.lnkSearch_Click);
            // 
            // frmBrowserTransactions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(904, 549);
            this.Controls.Add(this.metroButton2);
            this.Controls.Add(this.dgvItems);
            this.Controls.Add(this.lnkSearch);
            this.Controls.Add(this.txtSearchKey);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmBrowserTransactions";
            this.Padding = new System.Windows.Forms.Padding(27, 74, 27, 25);
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Select Transactions";
            this.Load += new System.EventHandler(this.frmBrowserTransactions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroButton metroButton2;
        private MetroFramework.Controls.MetroGrid dgvItems;
        private MetroFramework.Controls.MetroLink lnkSearch;
        private MetroFramework.Controls.MetroTextBox txtSearchKey;
    }
}
