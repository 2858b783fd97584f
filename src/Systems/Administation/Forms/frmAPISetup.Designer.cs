namespace GARVEREL.Systems.Administation.Forms
{
    partial class frmAPISetup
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
            this.txtAuthentication = new MetroFramework.Controls.MetroTextBox();
            this.txtCredentials = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.btnupdate = new MetroFramework.Controls.MetroButton();
            this.txtSporkInventory = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.txtSporkMembership = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.txtSporkVendor = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.SuspendLayout();
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel1.Location = new System.Drawing.Point(21, 144);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(132, 25);
            this.metroLabel1.TabIndex = 0;
            this.metroLabel1.Text = "Authentication:";
            // 
            // txtAuthentication
            // 
            // 
            // 
            // 
            this.txtAuthentication.CustomButton.Image = null;
            this.txtAuthentication.CustomButton.Location = new System.Drawing.Point(683, 2);
            this.txtAuthentication.CustomButton.Name = "";
            this.txtAuthentication.CustomButton.Size = new System.Drawing.Size(29, 29);
            this.txtAuthentication.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtAuthentication.CustomButton.TabIndex = 1;
            this.txtAuthentication.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtAuthentication.CustomButton.UseSelectable = true;
            this.txtAuthentication.CustomButton.Visible = false;
            this.txtAuthentication.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.txtAuthentication.Lines = new string[0];
            this.txtAuthentication.Location = new System.Drawing.Point(220, 144);
            this.txtAuthentication.MaxLength = 32767;
            this.txtAuthentication.Name = "txtAuthentication";
            this.txtAuthentication.PasswordChar = '\0';
            this.txtAuthentication.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAuthentication.SelectedText = "";
            this.txtAuthentication.SelectionLength = 0;
            this.txtAuthentication.SelectionStart = 0;
            this.txtAuthentication.ShortcutsEnabled = true;
            this.txtAuthentication.Size = new System.Drawing.Size(715, 34);
            this.txtAuthentication.TabIndex = 2;
            this.txtAuthentication.UseSelectable = true;
            this.txtAuthentication.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtAuthentication.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtCredentials
            // 
            // 
            // 
            // 
            this.txtCredentials.CustomButton.Image = null;
            this.txtCredentials.CustomButton.Location = new System.Drawing.Point(683, 2);
            this.txtCredentials.CustomButton.Name = "";
            this.txtCredentials.CustomButton.Size = new System.Drawing.Size(29, 29);
            this.txtCredentials.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtCredentials.CustomButton.TabIndex = 1;
            this.txtCredentials.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtCredentials.CustomButton.UseSelectable = true;
            this.txtCredentials.CustomButton.Visible = false;
            this.txtCredentials.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.txtCredentials.Lines = new string[0];
            this.txtCredentials.Location = new System.Drawing.Point(220, 104);
            this.txtCredentials.MaxLength = 32767;
            this.txtCredentials.Name = "txtCredentials";
            this.txtCredentials.PasswordChar = '\0';
            this.txtCredentials.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCredentials.SelectedText = "";
            this.txtCredentials.SelectionLength = 0;
            this.txtCredentials.SelectionStart = 0;
            this.txtCredentials.ShortcutsEnabled = true;
            this.txtCredentials.Size = new System.Drawing.Size(715, 34);
            this.txtCredentials.TabIndex = 1;
            this.txtCredentials.UseSelectable = true;
            this.txtCredentials.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtCredentials.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel2.Location = new System.Drawing.Point(21, 104);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(105, 25);
            this.metroLabel2.TabIndex = 2;
            this.metroLabel2.Text = "Credentials:";
            // 
            // btnupdate
            // 
            this.btnupdate.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnupdate.Location = new System.Drawing.Point(428, 311);
            this.btnupdate.Name = "btnupdate";
            this.btnupdate.Size = new System.Drawing.Size(142, 44);
            this.btnupdate.TabIndex = 6;
            this.btnupdate.Text = "Update";
            this.btnupdate.UseSelectable = true;
            this.btnupdate.Click += new System.EventHandler(this.btnupdate_Click);
            // 
            // txtSporkInventory
            // 
            // 
            // 
            // 
            this.txtSporkInventory.CustomButton.Image = null;
            this.txtSporkInventory.CustomButton.Location = new System.Drawing.Point(683, 2);
            this.txtSporkInventory.CustomButton.Name = "";
            this.txtSporkInventory.CustomButton.Size = new System.Drawing.Size(29, 29);
            this.txtSporkInventory.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtSporkInventory.CustomButton.TabIndex = 1;
            this.txtSporkInventory.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtSporkInventory.CustomButton.UseSelectable = true;
            this.txtSporkInventory.CustomButton.Visible = false;
            this.txtSporkInventory.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.txtSporkInventory.Lines = new string[0];
            this.txtSporkInventory.Location = new System.Drawing.Point(221, 186);
            this.txtSporkInventory.MaxLength = 32767;
            this.txtSporkInventory.Name = "txtSporkInventory";
            this.txtSporkInventory.PasswordChar = '\0';
            this.txtSporkInventory.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSporkInventory.SelectedText = "";
            this.txtSporkInventory.SelectionLength = 0;
            this.txtSporkInventory.SelectionStart = 0;
            this.txtSporkInventory.ShortcutsEnabled = true;
            this.txtSporkInventory.Size = new System.Drawing.Size(715, 34);
            this.txtSporkInventory.TabIndex = 3;
            this.txtSporkInventory.UseSelectable = true;
            this.txtSporkInventory.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtSporkInventory.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel4.Location = new System.Drawing.Point(22, 186);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(142, 25);
            this.metroLabel4.TabIndex = 6;
            this.metroLabel4.Text = "Spork Inventory:";
            // 
            // txtSporkMembership
            // 
            // 
            // 
            // 
            this.txtSporkMembership.CustomButton.Image = null;
            this.txtSporkMembership.CustomButton.Location = new System.Drawing.Point(683, 2);
            this.txtSporkMembership.CustomButton.Name = "";
            this.txtSporkMembership.CustomButton.Size = new System.Drawing.Size(29, 29);
            this.txtSporkMembership.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtSporkMembership.CustomButton.TabIndex = 1;
            this.txtSporkMembership.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtSporkMembership.CustomButton.UseSelectable = true;
            this.txtSporkMembership.CustomButton.Visible = false;
            this.txtSporkMembership.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.txtSporkMembership.Lines = new string[0];
            this.txtSporkMembership.Location = new System.Drawing.Point(220, 226);
            this.txtSporkMembership.MaxLength = 32767;
            this.txtSporkMembership.Name = "txtSporkMembership";
            this.txtSporkMembership.PasswordChar = '\0';
            this.txtSporkMembership.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSporkMembership.SelectedText = "";
            this.txtSporkMembership.SelectionLength = 0;
            this.txtSporkMembership.SelectionStart = 0;
            this.txtSporkMembership.ShortcutsEnabled = true;
            this.txtSporkMembership.Size = new System.Drawing.Size(715, 34);
            this.txtSporkMembership.TabIndex = 4;
            this.txtSporkMembership.UseSelectable = true;
            this.txtSporkMembership.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtSporkMembership.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel5.Location = new System.Drawing.Point(21, 226);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(167, 25);
            this.metroLabel5.TabIndex = 8;
            this.metroLabel5.Text = "Spork Membership:";
            // 
            // txtSporkVendor
            // 
            // 
            // 
            // 
            this.txtSporkVendor.CustomButton.Image = null;
            this.txtSporkVendor.CustomButton.Location = new System.Drawing.Point(683, 2);
            this.txtSporkVendor.CustomButton.Name = "";
            this.txtSporkVendor.CustomButton.Size = new System.Drawing.Size(29, 29);
            this.txtSporkVendor.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtSporkVendor.CustomButton.TabIndex = 1;
            this.txtSporkVendor.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtSporkVendor.CustomButton.UseSelectable = true;
            this.txtSporkVendor.CustomButton.Visible = false;
            this.txtSporkVendor.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.txtSporkVendor.Lines = new string[0];
            this.txtSporkVendor.Location = new System.Drawing.Point(220, 266);
            this.txtSporkVendor.MaxLength = 32767;
            this.txtSporkVendor.Name = "txtSporkVendor";
            this.txtSporkVendor.PasswordChar = '\0';
            this.txtSporkVendor.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSporkVendor.SelectedText = "";
            this.txtSporkVendor.SelectionLength = 0;
            this.txtSporkVendor.SelectionStart = 0;
            this.txtSporkVendor.ShortcutsEnabled = true;
            this.txtSporkVendor.Size = new System.Drawing.Size(715, 34);
            this.txtSporkVendor.TabIndex = 5;
            this.txtSporkVendor.UseSelectable = true;
            this.txtSporkVendor.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtSporkVendor.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel6.Location = new System.Drawing.Point(21, 266);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(124, 25);
            this.metroLabel6.TabIndex = 10;
            this.metroLabel6.Text = "Spork Vendor:";
            // 
            // frmAPISetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(957, 372);
            this.Controls.Add(this.txtSporkVendor);
            this.Controls.Add(this.metroLabel6);
            this.Controls.Add(this.txtSporkMembership);
            this.Controls.Add(this.metroLabel5);
            this.Controls.Add(this.txtSporkInventory);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.btnupdate);
            this.Controls.Add(this.txtCredentials);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.txtAuthentication);
            this.Controls.Add(this.metroLabel1);
            this.MinimizeBox = false;
            this.Name = "frmAPISetup";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "API Setup";
            this.Load += new System.EventHandler(this.frmAPISetup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox txtAuthentication;
        private MetroFramework.Controls.MetroTextBox txtCredentials;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroButton btnupdate;
        private MetroFramework.Controls.MetroTextBox txtSporkInventory;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroTextBox txtSporkMembership;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroTextBox txtSporkVendor;
        private MetroFramework.Controls.MetroLabel metroLabel6;
    }
}
