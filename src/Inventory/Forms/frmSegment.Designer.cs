namespace Garverel.Inventory.Forms
{
    partial class frmSegment
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtSegmentCode = new MetroFramework.Controls.MetroTextBox();
            this.lblSegmentCode = new MetroFramework.Controls.MetroLabel();
            this.lblDescription = new MetroFramework.Controls.MetroLabel();
            this.btnSave = new MetroFramework.Controls.MetroButton();
            this.btnClose = new MetroFramework.Controls.MetroButton();
            this.txtDescription = new MetroFramework.Controls.MetroTextBox();
            this.btnNew = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // txtSegmentCode
            // 
            this.txtSegmentCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            // 
            // 
            // 
            this.txtSegmentCode.CustomButton.Image = null;
            this.txtSegmentCode.CustomButton.Location = new System.Drawing.Point(352, 1);
            this.txtSegmentCode.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtSegmentCode.CustomButton.Name = "";
            this.txtSegmentCode.CustomButton.Size = new System.Drawing.Size(47, 43);
            this.txtSegmentCode.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtSegmentCode.CustomButton.TabIndex = 1;
            this.txtSegmentCode.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtSegmentCode.CustomButton.UseSelectable = true;
            this.txtSegmentCode.CustomButton.Visible = false;
            this.txtSegmentCode.Enabled = false;
            this.txtSegmentCode.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtSegmentCode.Lines = new string[0];
            this.txtSegmentCode.Location = new System.Drawing.Point(60, 105);
            this.txtSegmentCode.Margin = new System.Windows.Forms.Padding(4);
            this.txtSegmentCode.MaxLength = 25;
            this.txtSegmentCode.Name = "txtSegmentCode";
            this.txtSegmentCode.PasswordChar = '\0';
            this.txtSegmentCode.WaterMark = "e.g. BRIMEVAN-1";
            this.txtSegmentCode.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSegmentCode.SelectedText = "";
            this.txtSegmentCode.SelectionLength = 0;
            this.txtSegmentCode.SelectionStart = 0;
            this.txtSegmentCode.ShortcutsEnabled = true;
            this.txtSegmentCode.Size = new System.Drawing.Size(300, 37);
            this.txtSegmentCode.TabIndex = 4;
            this.txtSegmentCode.UseSelectable = true;
            this.txtSegmentCode.WaterMark = "e.g. BRIMEVAN-1";
            this.txtSegmentCode.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtSegmentCode.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtSegmentCode.Click += new System.EventHandler(this.txtSegmentCode_Click);
            // 
            // lblSegmentCode
            // 
            this.lblSegmentCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.lblSegmentCode.AutoSize = true;
            this.lblSegmentCode.Location = new System.Drawing.Point(31, 78);
            this.lblSegmentCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSegmentCode.Name = "lblSegmentCode";
            this.lblSegmentCode.Size = new System.Drawing.Size(101, 20);
            this.lblSegmentCode.TabIndex = 39;
            this.lblSegmentCode.Text = "Segment Code";
            this.lblSegmentCode.UseCustomForeColor = true;
            // 
            // lblDescription
            // 
            this.lblDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(31, 148);
            this.lblDescription.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(86, 20);
            this.lblDescription.TabIndex = 41;
            this.lblDescription.Text = "Description :";
            this.lblDescription.UseCustomForeColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.btnSave.Location = new System.Drawing.Point(457, 231);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(88, 41);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "SAVE";
            this.btnSave.UseSelectable = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.btnClose.Location = new System.Drawing.Point(583, 231);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(88, 41);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "CLOSE";
            this.btnClose.UseSelectable = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            // 
            // 
            // 
            this.txtDescription.CustomButton.Image = null;
            this.txtDescription.CustomButton.Location = new System.Drawing.Point(767, 1);
            this.txtDescription.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtDescription.CustomButton.Name = "";
            this.txtDescription.CustomButton.Size = new System.Drawing.Size(47, 43);
            this.txtDescription.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtDescription.CustomButton.TabIndex = 1;
            this.txtDescription.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtDescription.CustomButton.UseSelectable = true;
            this.txtDescription.CustomButton.Visible = false;
            this.txtDescription.Enabled = false;
            this.txtDescription.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtDescription.Lines = new string[0];
            this.txtDescription.Location = new System.Drawing.Point(60, 175);
            this.txtDescription.Margin = new System.Windows.Forms.Padding(4);
            this.txtDescription.MaxLength = 25;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.PasswordChar = '\0';
            this.txtDescription.WaterMark = "e.g. Coop Main Supermart";
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDescription.SelectedText = "";
            this.txtDescription.SelectionLength = 0;
            this.txtDescription.SelectionStart = 0;
            this.txtDescription.ShortcutsEnabled = true;
            this.txtDescription.Size = new System.Drawing.Size(611, 37);
            this.txtDescription.TabIndex = 5;
            this.txtDescription.UseSelectable = true;
            this.txtDescription.WaterMark = "e.g. Coop Main Supermart";
            this.txtDescription.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtDescription.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtDescription.Click += new System.EventHandler(this.txtDescription_Click);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.btnNew.Location = new System.Drawing.Point(60, 231);
            this.btnNew.Margin = new System.Windows.Forms.Padding(4);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(88, 41);
            this.btnNew.TabIndex = 8;
            this.btnNew.Text = "NEW";
            this.btnNew.UseSelectable = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // frmSegment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(727, 295);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtSegmentCode);
            this.Controls.Add(this.lblSegmentCode);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(727, 295);
            this.MinimumSize = new System.Drawing.Size(727, 295);
            this.Name = "frmSegment";
            this.Padding = new System.Windows.Forms.Padding(27, 74, 27, 25);
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Segment";
            this.Load += new System.EventHandler(this.frmSegment_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroTextBox txtSegmentCode;
        private MetroFramework.Controls.MetroLabel lblSegmentCode;
        private MetroFramework.Controls.MetroLabel lblDescription;
        private MetroFramework.Controls.MetroButton btnSave;
        private MetroFramework.Controls.MetroButton btnClose;
        private MetroFramework.Controls.MetroTextBox txtDescription;
        private MetroFramework.Controls.MetroButton btnNew;
    }
}
