namespace GARVEREL {
    partial class frmSelectionMode {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.lnkPosMode = new MetroFramework.Controls.MetroLink();
            this.lnkSystemMode = new MetroFramework.Controls.MetroLink();
            this.lnkChangePassword = new MetroFramework.Controls.MetroLink();
            this.SuspendLayout();
            // 
            // lnkPosMode
            // 
            this.lnkPosMode.Image = global::GARVEREL.Properties.Resources.POS;
            this.lnkPosMode.ImageSize = 200;
            this.lnkPosMode.Location = new System.Drawing.Point(350, 84);
            this.lnkPosMode.Name = "lnkPosMode";
            this.lnkPosMode.Size = new System.Drawing.Size(192, 177);
            this.lnkPosMode.TabIndex = 1;
            this.lnkPosMode.Text = "POINT OF SALE\r\nMODE\r\n";
            this.lnkPosMode.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lnkPosMode.UseSelectable = true;
            this.lnkPosMode.Click += new System.EventHandler(this.lnkPosMode_Click);
            // 
            // lnkSystemMode
            // 
            this.lnkSystemMode.Image = global::GARVEREL.Properties.Resources.SOFOS_B;
            this.lnkSystemMode.ImageSize = 200;
            this.lnkSystemMode.Location = new System.Drawing.Point(46, 84);
            this.lnkSystemMode.Name = "lnkSystemMode";
            this.lnkSystemMode.Size = new System.Drawing.Size(192, 177);
            this.lnkSystemMode.TabIndex = 0;
            this.lnkSystemMode.Text = "OFFICE\r\nMODE\r\n";
            this.lnkSystemMode.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lnkSystemMode.UseSelectable = true;
            this.lnkSystemMode.Click += new System.EventHandler(this.lnkSystemMode_Click);
            // 
            // lnkChangePassword
            // 
            this.lnkChangePassword.Location = new System.Drawing.Point(14, 298);
            this.lnkChangePassword.Name = "lnkChangePassword";
            this.lnkChangePassword.Size = new System.Drawing.Size(117, 23);
            this.lnkChangePassword.TabIndex = 2;
            this.lnkChangePassword.Text = "Change Password";
            this.lnkChangePassword.UseSelectable = true;
            this.lnkChangePassword.Click += new System.EventHandler(this.lnkChangePassword_Click);
            // 
            // frmSelectionMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 335);
            this.ControlBox = false;
            this.Controls.Add(this.lnkChangePassword);
            this.Controls.Add(this.lnkPosMode);
            this.Controls.Add(this.lnkSystemMode);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Movable = false;
            this.Name = "frmSelectionMode";
            this.Resizable = false;
            this.ShowInTaskbar = false;
            this.Style = MetroFramework.MetroColorStyle.White;
            this.Text = "Selection";
            this.Load += new System.EventHandler(this.frmSelectionMode_Load);
            this.ResumeLayout(false);

        }

        #endregion
        private MetroFramework.Controls.MetroLink lnkSystemMode;
        private MetroFramework.Controls.MetroLink lnkPosMode;
        private MetroFramework.Controls.MetroLink lnkChangePassword;
    }
}
