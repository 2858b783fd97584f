namespace GARVEREL.Accounting.Forms
{
    partial class frmShareCapital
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
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.txtName = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.txtMemberId = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.txtShareCapital = new MetroFramework.Controls.MetroTextBox();
            this.cmdSave = new MetroFramework.Controls.MetroButton();
            this.lblMemberNum = new MetroFramework.Controls.MetroLabel();
            this.btnClose = new MetroFramework.Controls.MetroButton();
            this.lblShareCapitalNum = new MetroFramework.Controls.MetroLabel();
            this.SuspendLayout();
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(35, 126);
            this.metroLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(50, 20);
            this.metroLabel4.TabIndex = 49;
            this.metroLabel4.Text = "Name:";
            // 
            // txtName
            // 
            // 
            // 
            // 
            this.txtName.CustomButton.Image = null;
            this.txtName.CustomButton.Location = new System.Drawing.Point(333, 2);
            this.txtName.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtName.CustomButton.Name = "";
            this.txtName.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtName.CustomButton.TabIndex = 1;
            this.txtName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtName.CustomButton.UseSelectable = true;
            this.txtName.CustomButton.Visible = false;
            this.txtName.Enabled = false;
            this.txtName.Lines = new string[0];
            this.txtName.Location = new System.Drawing.Point(172, 126);
            this.txtName.Margin = new System.Windows.Forms.Padding(4);
            this.txtName.MaxLength = 32767;
            this.txtName.Name = "txtName";
            this.txtName.PasswordChar = '\0';
            this.txtName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtName.SelectedText = "";
            this.txtName.SelectionLength = 0;
            this.txtName.SelectionStart = 0;
            this.txtName.ShortcutsEnabled = true;
            this.txtName.Size = new System.Drawing.Size(359, 28);
            this.txtName.TabIndex = 2;
            this.txtName.UseSelectable = true;
            this.txtName.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(35, 90);
            this.metroLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(102, 20);
            this.metroLabel1.TabIndex = 47;
            this.metroLabel1.Text = "Code Number:";
            // 
            // txtMemberId
            // 
            // 
            // 
            // 
            this.txtMemberId.CustomButton.Image = null;
            this.txtMemberId.CustomButton.Location = new System.Drawing.Point(145, 2);
            this.txtMemberId.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtMemberId.CustomButton.Name = "";
            this.txtMemberId.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtMemberId.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtMemberId.CustomButton.TabIndex = 1;
            this.txtMemberId.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtMemberId.CustomButton.UseSelectable = true;
            this.txtMemberId.CustomButton.Visible = false;
            this.txtMemberId.Lines = new string[0];
            this.txtMemberId.Location = new System.Drawing.Point(172, 90);
            this.txtMemberId.Margin = new System.Windows.Forms.Padding(4);
            this.txtMemberId.MaxLength = 32767;
            this.txtMemberId.Name = "txtMemberId";
            this.txtMemberId.PasswordChar = '\0';
            this.txtMemberId.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMemberId.SelectedText = "";
            this.txtMemberId.SelectionLength = 0;
            this.txtMemberId.SelectionStart = 0;
            this.txtMemberId.ShortcutsEnabled = true;
            this.txtMemberId.Size = new System.Drawing.Size(171, 28);
            this.txtMemberId.TabIndex = 1;
            this.txtMemberId.UseSelectable = true;
            this.txtMemberId.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtMemberId.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtMemberId.Leave += new System.EventHandler(this.txtMemberId_Leave);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(33, 161);
            this.metroLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(92, 20);
            this.metroLabel2.TabIndex = 51;
            this.metroLabel2.Text = "Share Capital:";
            // 
            // txtShareCapital
            // 
            // 
            // 
            // 
            this.txtShareCapital.CustomButton.Image = null;
            this.txtShareCapital.CustomButton.Location = new System.Drawing.Point(146, 2);
            this.txtShareCapital.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtShareCapital.CustomButton.Name = "";
            this.txtShareCapital.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtShareCapital.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtShareCapital.CustomButton.TabIndex = 1;
            this.txtShareCapital.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtShareCapital.CustomButton.UseSelectable = true;
            this.txtShareCapital.CustomButton.Visible = false;
            this.txtShareCapital.Lines = new string[] {
        "0.00"};
            this.txtShareCapital.Location = new System.Drawing.Point(171, 161);
            this.txtShareCapital.Margin = new System.Windows.Forms.Padding(4);
            this.txtShareCapital.MaxLength = 32767;
            this.txtShareCapital.Name = "txtShareCapital";
            this.txtShareCapital.PasswordChar = '\0';
            this.txtShareCapital.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtShareCapital.SelectedText = "";
            this.txtShareCapital.SelectionLength = 0;
            this.txtShareCapital.SelectionStart = 0;
            this.txtShareCapital.ShortcutsEnabled = true;
            this.txtShareCapital.Size = new System.Drawing.Size(172, 28);
            this.txtShareCapital.TabIndex = 3;
            this.txtShareCapital.Text = "0.00";
            this.txtShareCapital.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtShareCapital.UseSelectable = true;
            this.txtShareCapital.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtShareCapital.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtShareCapital.TextChanged += new System.EventHandler(this.txtShareCapital_TextChanged);
            this.txtShareCapital.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtShareCapital_KeyPress);
            this.txtShareCapital.Leave += new System.EventHandler(this.txtShareCapital_Leave);
            // 
            // cmdSave
            // 
            this.cmdSave.Location = new System.Drawing.Point(323, 215);
            this.cmdSave.Margin = new System.Windows.Forms.Padding(4);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(100, 28);
            this.cmdSave.TabIndex = 52;
            this.cmdSave.Text = "Save";
            this.cmdSave.UseSelectable = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // lblMemberNum
            // 
            this.lblMemberNum.Location = new System.Drawing.Point(400, 90);
            this.lblMemberNum.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMemberNum.Name = "lblMemberNum";
            this.lblMemberNum.Size = new System.Drawing.Size(129, 23);
            this.lblMemberNum.TabIndex = 56;
            this.lblMemberNum.Visible = false;
            this.lblMemberNum.TextAlignChanged += new System.EventHandler(this.lblMemberNum_TextAlignChanged);
            this.lblMemberNum.TextChanged += new System.EventHandler(this.lblMemberNum_TextChanged);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(431, 215);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.TabIndex = 57;
            this.btnClose.Text = "Close";
            this.btnClose.UseSelectable = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblShareCapitalNum
            // 
            this.lblShareCapitalNum.Location = new System.Drawing.Point(400, 48);
            this.lblShareCapitalNum.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblShareCapitalNum.Name = "lblShareCapitalNum";
            this.lblShareCapitalNum.Size = new System.Drawing.Size(129, 23);
            this.lblShareCapitalNum.TabIndex = 58;
            this.lblShareCapitalNum.Text = "0";
            this.lblShareCapitalNum.Visible = false;
            // 
            // frmShareCapital
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 263);
            this.Controls.Add(this.lblShareCapitalNum);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblMemberNum);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.txtShareCapital);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.txtMemberId);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmShareCapital";
            this.Padding = new System.Windows.Forms.Padding(27, 74, 27, 25);
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Share Capital";
            this.Load += new System.EventHandler(this.frmShareCapital_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroTextBox txtName;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox txtMemberId;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox txtShareCapital;
        private MetroFramework.Controls.MetroButton cmdSave;
        private MetroFramework.Controls.MetroLabel lblMemberNum;
        private MetroFramework.Controls.MetroButton btnClose;
        private MetroFramework.Controls.MetroLabel lblShareCapitalNum;
    }
}
