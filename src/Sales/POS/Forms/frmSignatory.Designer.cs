namespace GARVEREL.Sales.POS.Forms
{
    partial class frmSignatory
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
            this.rbManual = new System.Windows.Forms.RadioButton();
            this.gbManual = new System.Windows.Forms.GroupBox();
            this.txtManualSignatory = new MetroFramework.Controls.MetroTextBox();
            this.btnSubmit = new MetroFramework.Controls.MetroButton();
            this.gbFingerprint = new System.Windows.Forms.GroupBox();
            this.pbThumb = new System.Windows.Forms.PictureBox();
            this.lblSignatory = new System.Windows.Forms.Label();
            this.rbBiometric = new System.Windows.Forms.RadioButton();
            this.gbManual.SuspendLayout();
            this.gbFingerprint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbThumb)).BeginInit();
            this.SuspendLayout();
            // 
            // rbManual
            // 
            this.rbManual.AutoSize = true;
            this.rbManual.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbManual.Location = new System.Drawing.Point(22, 78);
            this.rbManual.Margin = new System.Windows.Forms.Padding(4);
            this.rbManual.Name = "rbManual";
            this.rbManual.Size = new System.Drawing.Size(222, 28);
            this.rbManual.TabIndex = 1;
            this.rbManual.Text = "Manual Signatory Input";
            this.rbManual.UseVisualStyleBackColor = true;
            this.rbManual.CheckedChanged += new System.EventHandler(this.rbManual_CheckedChanged);
            // 
            // gbManual
            // 
            this.gbManual.Controls.Add(this.txtManualSignatory);
            this.gbManual.Controls.Add(this.btnSubmit);
            this.gbManual.Enabled = false;
            this.gbManual.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbManual.Location = new System.Drawing.Point(59, 117);
            this.gbManual.Margin = new System.Windows.Forms.Padding(4);
            this.gbManual.Name = "gbManual";
            this.gbManual.Padding = new System.Windows.Forms.Padding(4);
            this.gbManual.Size = new System.Drawing.Size(539, 142);
            this.gbManual.TabIndex = 2;
            this.gbManual.TabStop = false;
            this.gbManual.Text = "Enter signatory name";
            // 
            // txtManualSignatory
            // 
            this.txtManualSignatory.CustomButton.Image = null;
            this.txtManualSignatory.CustomButton.Location = new System.Drawing.Point(487, 1);
            this.txtManualSignatory.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtManualSignatory.CustomButton.Name = "";
            this.txtManualSignatory.CustomButton.Size = new System.Drawing.Size(35, 35);
            this.txtManualSignatory.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtManualSignatory.CustomButton.TabIndex = 1;
            this.txtManualSignatory.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtManualSignatory.CustomButton.UseSelectable = true;
            this.txtManualSignatory.CustomButton.Visible = false;
            this.txtManualSignatory.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.txtManualSignatory.Lines = new string[0];
            this.txtManualSignatory.Location = new System.Drawing.Point(8, 41);
            this.txtManualSignatory.Margin = new System.Windows.Forms.Padding(4);
            this.txtManualSignatory.MaxLength = 70;
            this.txtManualSignatory.Name = "txtManualSignatory";
            this.txtManualSignatory.PasswordChar = '\0';
            this.txtManualSignatory.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtManualSignatory.SelectedText = "";
            this.txtManualSignatory.SelectionLength = 0;
            this.txtManualSignatory.SelectionStart = 0;
            this.txtManualSignatory.ShortcutsEnabled = true;
            this.txtManualSignatory.Size = new System.Drawing.Size(523, 37);
            this.txtManualSignatory.TabIndex = 1;
            this.txtManualSignatory.UseSelectable = true;
            this.txtManualSignatory.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtManualSignatory.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtManualSignatory.Click += new System.EventHandler(this.txtManualSignatory_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(209, 85);
            this.btnSubmit.Margin = new System.Windows.Forms.Padding(4);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(93, 37);
            this.btnSubmit.TabIndex = 1;
            this.btnSubmit.Text = "Ok";
            this.btnSubmit.UseSelectable = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // gbFingerprint
            // 
            this.gbFingerprint.Controls.Add(this.pbThumb);
            this.gbFingerprint.Controls.Add(this.lblSignatory);
            this.gbFingerprint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbFingerprint.Location = new System.Drawing.Point(59, 330);
            this.gbFingerprint.Margin = new System.Windows.Forms.Padding(4);
            this.gbFingerprint.Name = "gbFingerprint";
            this.gbFingerprint.Padding = new System.Windows.Forms.Padding(4);
            this.gbFingerprint.Size = new System.Drawing.Size(539, 292);
            this.gbFingerprint.TabIndex = 3;
            this.gbFingerprint.TabStop = false;
            this.gbFingerprint.Text = "Scan your \"Thumb\" or \"Index\" finger on fingerprint scanner.";
            // 
            // pbThumb
            // 
            this.pbThumb.BackColor = System.Drawing.SystemColors.Control;
            this.pbThumb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbThumb.Location = new System.Drawing.Point(180, 42);
            this.pbThumb.Margin = new System.Windows.Forms.Padding(4);
            this.pbThumb.Name = "pbThumb";
            this.pbThumb.Size = new System.Drawing.Size(153, 180);
            this.pbThumb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbThumb.TabIndex = 11;
            this.pbThumb.TabStop = false;
            // 
            // lblSignatory
            // 
            this.lblSignatory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSignatory.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSignatory.Location = new System.Drawing.Point(8, 233);
            this.lblSignatory.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSignatory.Name = "lblSignatory";
            this.lblSignatory.Size = new System.Drawing.Size(522, 41);
            this.lblSignatory.TabIndex = 0;
            this.lblSignatory.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbBiometric
            // 
            this.rbBiometric.AutoSize = true;
            this.rbBiometric.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbBiometric.Location = new System.Drawing.Point(22, 285);
            this.rbBiometric.Margin = new System.Windows.Forms.Padding(4);
            this.rbBiometric.Name = "rbBiometric";
            this.rbBiometric.Size = new System.Drawing.Size(207, 28);
            this.rbBiometric.TabIndex = 3;
            this.rbBiometric.Text = "Fingerprint Scanning";
            this.rbBiometric.UseVisualStyleBackColor = true;
            this.rbBiometric.CheckedChanged += new System.EventHandler(this.rbBiometric_CheckedChanged);
            // 
            // frmSignatory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(625, 646);
            this.Controls.Add(this.rbBiometric);
            this.Controls.Add(this.rbManual);
            this.Controls.Add(this.gbFingerprint);
            this.Controls.Add(this.gbManual);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSignatory";
            this.Padding = new System.Windows.Forms.Padding(27, 74, 27, 25);
            this.Resizable = false;
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Signatory";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSignatory_FormClosing);
            this.Load += new System.EventHandler(this.frmSignatory_Load);
            this.gbManual.ResumeLayout(false);
            this.gbFingerprint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbThumb)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.PictureBox pbThumb;
        private System.Windows.Forms.Label lblSignatory;
        private System.Windows.Forms.GroupBox gbManual;
        private System.Windows.Forms.GroupBox gbFingerprint;
        private System.Windows.Forms.RadioButton rbBiometric;
        private MetroFramework.Controls.MetroTextBox txtManualSignatory;
        private MetroFramework.Controls.MetroButton btnSubmit;
        private System.Windows.Forms.RadioButton rbManual;
    }
}
