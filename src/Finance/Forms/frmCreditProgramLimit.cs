/*
 * Looks up a member's credit program when the code number field loses focus, shows the member
 * name, allow flag, limit and running limit, and lets a user with edit rights change the limit and
 * the allow flag. The cp field holds the record on screen. displayCreditProgram sets cp and the
 * Save button's state together, so Save can be used only after a successful lookup. After saving,
 * the record is read again through the adapter, so the screen shows what the adapter returns
 * rather than what was typed.
 */
using System;
using System.Windows.Forms;
using GARVEREL.Finance.Adapter;
using GARVEREL.Finance.Class;

namespace GARVEREL.Finance.Forms
{
    public partial class frmCreditProgramLimit : MetroFramework.Forms.MetroForm
    {
        CreditProgramAdapter cpa;
        CreditProgram cp;
        private String formName = "frmCreditProgramLimit";
        private Boolean canEdit = false;

        public frmCreditProgramLimit()
        {
            InitializeComponent();
            // Read once, when the form is built, from the role access for this form's name. A
            // change in access takes effect only when the form is opened again.
            canEdit = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(formName, "canEdit");
            // Save stays off until displayCreditProgram receives a record.
            cmdSave.Enabled = false;
        }

        private void txtMemberId_Leave(object sender, EventArgs e)
        {
            // A blank code skips the lookup and leaves the previous member on screen.
            if (String.IsNullOrWhiteSpace(txtMemberId.Text)) return;
            cpa = new CreditProgramAdapter();
            displayCreditProgram(cpa.GetCreditProgram(txtMemberId.Text.Trim()));
            // displayCreditProgram sets cp, so this tests the lookup result. On a miss, the fields
            // have already been cleared to an empty name and "0.00".
            if (cp == null)
            {
                displayMessageBox("Code number not found.", MessageBoxIcon.Error);
            }
        }

        private void displayCreditProgram(CreditProgram program)
        {
            cp = program;
            txtMemberName.Text = cp == null ? "" : new GARVEREL.Global.GlobalFunctions().getCustomerName(cp.memberID);
            chkAllowCreditProgram.Checked = cp != null && cp.AllowCreditProgram;
            txtCreditProgramLimit.Text = cp == null ? "0.00" : cp.CreditProgramLimit.ToString("0.00");
            txtRunningCreditProgram.Text = cp == null ? "0.00" : cp.RunningCreditProgramLimit.ToString("0.00");
            // Save needs both a loaded record and canEdit. A failed lookup turns Save off again.
            cmdSave.Enabled = cp != null && canEdit;
        }

        /// <summary>
        /// The running balance moves with the limit: what is already used stays used.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            decimal limit;
            // Parses with the current culture. For example, "1500.5" becomes 1500.5 and "0" is
            // accepted, while "-5", "abc" or no loaded member stop here.
            if (cp == null || !decimal.TryParse(txtCreditProgramLimit.Text, out limit) || limit < 0)
            {
                displayMessageBox("Enter a member and a credit program limit of zero or more.", MessageBoxIcon.Error);
                return;
            }
            cp.CreditProgramLimit = limit;
            cp.AllowCreditProgram = chkAllowCreditProgram.Checked;
            cpa = new CreditProgramAdapter();
            cpa.UpdateCreditProgramLimit(cp);
            // Reassigns cp to the record as the adapter now returns it.
            displayCreditProgram(cpa.GetCreditProgram(cp.memberID));
            displayMessageBox("Credit program limit saved.", MessageBoxIcon.Information);
        }

        void displayMessageBox(string message, MessageBoxIcon msgIcon)
        {
            MetroFramework.MetroMessageBox.Show(this, message, "Credit Program Limit", MessageBoxButtons.OK, msgIcon);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
    }
}
