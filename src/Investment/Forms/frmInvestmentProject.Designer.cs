namespace GARVEREL.Investment.Forms
{
    partial class frmInvestmentProject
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
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.txtProjectName = new MetroFramework.Controls.MetroTextBox();
            this.txtProjectDesc = new MetroFramework.Controls.MetroTextBox();
            this.txtTotalInvestment = new MetroFramework.Controls.MetroTextBox();
            this.txtMaxInvestment = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.cmdSave = new MetroFramework.Controls.MetroButton();
            this.cmbStatus = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.lblPNum = new MetroFramework.Controls.MetroLabel();
            this.SuspendLayout();
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(25, 112);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(93, 19);
            this.metroLabel1.TabIndex = 0;
            this.metroLabel1.Text = "Project Name:";
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(25, 140);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(122, 19);
            this.metroLabel2.TabIndex = 1;
            this.metroLabel2.Text = "Project Description:";
            // 
            // txtProjectName
            // 
            // 
            // 
            // 
            this.txtProjectName.CustomButton.Image = null;
            this.txtProjectName.CustomButton.Location = new System.Drawing.Point(221, 1);
            this.txtProjectName.CustomButton.Name = "";
            this.txtProjectName.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtProjectName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtProjectName.CustomButton.TabIndex = 1;
            this.txtProjectName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtProjectName.CustomButton.UseSelectable = true;
            this.txtProjectName.CustomButton.Visible = false;
            this.txtProjectName.Lines = new string[0];
            this.txtProjectName.Location = new System.Drawing.Point(166, 112);
            this.txtProjectName.MaxLength = 32767;
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.PasswordChar = '\0';
            this.txtProjectName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtProjectName.SelectedText = "";
            this.txtProjectName.SelectionLength = 0;
            this.txtProjectName.SelectionStart = 0;
            this.txtProjectName.ShortcutsEnabled = true;
            this.txtProjectName.Size = new System.Drawing.Size(243, 23);
            this.txtProjectName.TabIndex = 1;
            this.txtProjectName.UseSelectable = true;
            this.txtProjectName.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtProjectName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtProjectDesc
            // 
            // 
            // 
            // 
            this.txtProjectDesc.CustomButton.Image = null;
            this.txtProjectDesc.CustomButton.Location = new System.Drawing.Point(221, 1);
            this.txtProjectDesc.CustomButton.Name = "";
            this.txtProjectDesc.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtProjectDesc.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtProjectDesc.CustomButton.TabIndex = 1;
            this.txtProjectDesc.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtProjectDesc.CustomButton.UseSelectable = true;
            this.txtProjectDesc.CustomButton.Visible = false;
            this.txtProjectDesc.Lines = new string[0];
            this.txtProjectDesc.Location = new System.Drawing.Point(166, 140);
            this.txtProjectDesc.MaxLength = 32767;
            this.txtProjectDesc.Name = "txtProjectDesc";
            this.txtProjectDesc.PasswordChar = '\0';
            this.txtProjectDesc.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtProjectDesc.SelectedText = "";
            this.txtProjectDesc.SelectionLength = 0;
            this.txtProjectDesc.SelectionStart = 0;
            this.txtProjectDesc.ShortcutsEnabled = true;
            this.txtProjectDesc.Size = new System.Drawing.Size(243, 23);
            this.txtProjectDesc.TabIndex = 2;
            this.txtProjectDesc.UseSelectable = true;
            this.txtProjectDesc.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtProjectDesc.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtTotalInvestment
            // 
            // 
            // 
            // 
            this.txtTotalInvestment.CustomButton.Image = null;
            this.txtTotalInvestment.CustomButton.Location = new System.Drawing.Point(116, 1);
            this.txtTotalInvestment.CustomButton.Name = "";
            this.txtTotalInvestment.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtTotalInvestment.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtTotalInvestment.CustomButton.TabIndex = 1;
            this.txtTotalInvestment.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtTotalInvestment.CustomButton.UseSelectable = true;
            this.txtTotalInvestment.CustomButton.Visible = false;
            this.txtTotalInvestment.Enabled = false;
            this.txtTotalInvestment.Lines = new string[] {
        "0.00"};
            this.txtTotalInvestment.Location = new System.Drawing.Point(166, 198);
            this.txtTotalInvestment.MaxLength = 32767;
            this.txtTotalInvestment.Name = "txtTotalInvestment";
            this.txtTotalInvestment.PasswordChar = '\0';
            this.txtTotalInvestment.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTotalInvestment.SelectedText = "";
            this.txtTotalInvestment.SelectionLength = 0;
            this.txtTotalInvestment.SelectionStart = 0;
            this.txtTotalInvestment.ShortcutsEnabled = true;
            this.txtTotalInvestment.Size = new System.Drawing.Size(138, 23);
            this.txtTotalInvestment.TabIndex = 5;
            this.txtTotalInvestment.Text = "0.00";
            this.txtTotalInvestment.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalInvestment.UseSelectable = true;
            this.txtTotalInvestment.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtTotalInvestment.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtMaxInvestment
            // 
            // 
            // 
            // 
            this.txtMaxInvestment.CustomButton.Image = null;
            this.txtMaxInvestment.CustomButton.Location = new System.Drawing.Point(116, 1);
            this.txtMaxInvestment.CustomButton.Name = "";
            this.txtMaxInvestment.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtMaxInvestment.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtMaxInvestment.CustomButton.TabIndex = 1;
            this.txtMaxInvestment.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtMaxInvestment.CustomButton.UseSelectable = true;
            this.txtMaxInvestment.CustomButton.Visible = false;
            this.txtMaxInvestment.Lines = new string[] {
        "0.00"};
            this.txtMaxInvestment.Location = new System.Drawing.Point(166, 169);
            this.txtMaxInvestment.MaxLength = 32767;
            this.txtMaxInvestment.Name = "txtMaxInvestment";
            this.txtMaxInvestment.PasswordChar = '\0';
            this.txtMaxInvestment.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMaxInvestment.SelectedText = "";
            this.txtMaxInvestment.SelectionLength = 0;
            this.txtMaxInvestment.SelectionStart = 0;
            this.txtMaxInvestment.ShortcutsEnabled = true;
            this.txtMaxInvestment.Size = new System.Drawing.Size(138, 23);
            this.txtMaxInvestment.TabIndex = 3;
            this.txtMaxInvestment.Text = "0.00";
            this.txtMaxInvestment.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMaxInvestment.UseSelectable = true;
            this.txtMaxInvestment.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtMaxInvestment.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtMaxInvestment.Leave += new System.EventHandler(this.txtMaxInvestment_Leave);
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(25, 169);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(137, 19);
            this.metroLabel3.TabIndex = 6;
            this.metroLabel3.Text = "Maximum Investment:";
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(25, 198);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(107, 19);
            this.metroLabel4.TabIndex = 7;
            this.metroLabel4.Text = "Total Investment:";
            // 
            // cmdSave
            // 
            this.cmdSave.Location = new System.Drawing.Point(334, 241);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(75, 23);
            this.cmdSave.TabIndex = 4;
            this.cmdSave.Text = "Save";
            this.cmdSave.UseSelectable = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmbStatus
            // 
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.ItemHeight = 23;
            this.cmbStatus.Items.AddRange(new object[] {
            "OPEN",
            "CLOSED",
            "INACTIVE"});
            this.cmbStatus.Location = new System.Drawing.Point(166, 78);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(138, 29);
            this.cmbStatus.TabIndex = 0;
            this.cmbStatus.UseSelectable = true;
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new System.Drawing.Point(25, 78);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(46, 19);
            this.metroLabel5.TabIndex = 10;
            this.metroLabel5.Text = "Status:";
            // 
            // lblPNum
            // 
            this.lblPNum.Location = new System.Drawing.Point(309, 24);
            this.lblPNum.Name = "lblPNum";
            this.lblPNum.Size = new System.Drawing.Size(100, 23);
            this.lblPNum.TabIndex = 11;
            this.lblPNum.Visible = false;
            this.lblPNum.Click += new System.EventHandler(this.lblPNum_Click);
            // 
            // frmInvestmentProject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(436, 287);
            this.Controls.Add(this.lblPNum);
            this.Controls.Add(this.metroLabel5);
            this.Controls.Add(this.cmbStatus);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.txtTotalInvestment);
            this.Controls.Add(this.txtMaxInvestment);
            this.Controls.Add(this.txtProjectDesc);
            this.Controls.Add(this.txtProjectName);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.metroLabel1);
            this.Name = "frmInvestmentProject";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Investment Project";
            this.Load += new System.EventHandler(this.frmInvestmentProject_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox txtProjectName;
        private MetroFramework.Controls.MetroTextBox txtProjectDesc;
        private MetroFramework.Controls.MetroTextBox txtTotalInvestment;
        private MetroFramework.Controls.MetroTextBox txtMaxInvestment;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroButton cmdSave;
        private MetroFramework.Controls.MetroComboBox cmbStatus;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroLabel lblPNum;
    }
}
