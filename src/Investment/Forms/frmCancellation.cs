using MetroFramework;
using System;
using System.Windows.Forms;

namespace GARVEREL.Investment.Forms
{
    /// <summary>
    /// Asks the reason for cancelling a transaction; the remarks go back through the static
    /// PassValue, and the caller cancels.
    /// </summary>
    public partial class frmCancellation : MetroFramework.Forms.MetroForm
    {
        public delegate void ValueHandler(string remarks);
        public static event ValueHandler PassValue;

        public frmCancellation()
        {
            InitializeComponent();
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            if (txtRemarks.Text.Trim() == "")
            {
                MetroMessageBox.Show(this, "Please enter the reason for the cancellation.", "Cancellation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            PassValue?.Invoke(txtRemarks.Text.Trim());
            Close();
        }
    }
}
