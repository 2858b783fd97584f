using System;
using System.Windows.Forms;
using MetroFramework;
using GARVEREL.Systems.Administation.Adapter;
using GARVEREL.Systems.Administation.Class;
using GARVEREL.Systems.Setup.Adapter;

namespace GARVEREL
{
    /// <summary>
    /// Changes the logged-in user's password. Opened from the mode selection, and by the log-in
    /// when the password has expired (expired = true: the log-in goes on only after a change).
    /// </summary>
    public partial class frmChangePassword : MetroFramework.Forms.MetroForm
    {
        public frmChangePassword(bool expired)
        {
            InitializeComponent();
            lblExpired.Visible = expired;
        }

        /// <summary>Returns null when the password was changed, or the message to show.</summary>
        internal string changePassword(string oldPassword, string newPassword, string confirmPassword)
        {
            string fullName, error;
            if (!new UserAdapter().LogInUserCredential(frmLogin.idUser, oldPassword, out fullName))
                return "The current password is wrong.";
            if (newPassword.Length == 0 || newPassword != confirmPassword)
                return "The new passwords do not match.";
            if (newPassword == oldPassword)
                return "The new password must differ from the current one.";
            if (!new AdapterUser().updatePassword(new User { username = frmLogin.idUser, password = newPassword }, out error))
                return error;
            return null;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string message = changePassword(txtOldPassword.Text, txtNewPassword.Text, txtConfirmPassword.Text);
            if (message != null)
            {
                MetroMessageBox.Show(this, message, "Change password", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MetroMessageBox.Show(this, "Password updated.", "Change password", MessageBoxButtons.OK, MessageBoxIcon.Information);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
