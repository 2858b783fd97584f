/*
 * Lets the user open either an office window or a point-of-sale window, each enabled on load only
 * if the role check for its form passes, and offers a modal password change.
 */
using System;
using System.Windows.Forms;
using GARVEREL.Systems.Administation.Forms;
using GARVEREL.Systems.Administation.Class;
using GARVEREL.Sales.POS.Forms;

namespace GARVEREL {
    public partial class frmSelectionMode : MetroFramework.Forms.MetroForm {
        public frmSelectionMode() {
            InitializeComponent();
            this.ShowInTaskbar = true;
        }

        frmChangePassword frmchange;

        private void lnkSystemMode_Click(object sender, EventArgs e) {
            this.Close();
            Form2 frm = new Form2();
            frm.Show();
        }

        private void lnkPosMode_Click(object sender, EventArgs e) {
            this.Close();
            frmPointOfSale frm = new GARVEREL.Sales.POS.Forms.frmPointOfSale();
            frm.Show();
        }

        private void frmSelectionMode_Load(object sender, EventArgs e) {
            // POS mode needs add rights on frmPointOfSale, while office mode needs only view
            // rights on Form2.
            lnkPosMode.Enabled = Roles.getAccessForForm("frmPointOfSale", "canAdd");
            lnkSystemMode.Enabled = Roles.getAccessForForm("Form2", "canView");
        }

        private void lnkChangePassword_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks this picker until the password dialog closes.
            frmchange = new frmChangePassword(false);
            frmchange.ShowDialog();
        }
    }
}
