/*
 * Edits account types for a controller that works through this form. The controller reads and
 * fills the record via AccountType and the save button's caption, and the buttons and links only
 * call into it. The getter copies the boxes into the kept record object, the setter loads a record
 * into them, and a blank controller message means success.
 */
using System;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Forms;
using GARVEREL.BELNEZO.Savings.Controller;
using GARVEREL.BELNEZO.Savings.Interface;
using GARVEREL.BELNEZO.Savings.Model;
using GARVEREL.Global;

namespace GARVEREL.BELNEZO.Savings.View
{
    public partial class frmAccountTypes : MetroForm, IAccountTypesView
    {
        private AccountTypesController _controller;
        private Form2 _main;
        private string notification;
        private AccountTypes _accountType = new AccountTypes();

        public frmAccountTypes(Form2 main)
        {
            InitializeComponent();
            // The controller gets this form as its view. SetController can replace it later, and
            // every handler uses whichever controller is current.
            _controller = new AccountTypesController(this);
            _main = main;
        }

        public void SetController(AccountTypesController controller)
        {
            _controller = controller;
        }

        /// <summary>
        /// The caption doubles as the mode flag: btnSave_Click compares it with "Update", so any
        /// other text, "Save" included, takes the insert path.
        /// </summary>
        public string Command { get { return btnSave.Text; } set { btnSave.Text = value; } }

        /// <summary>
        /// The record's ID is kept from the last one shown, so Update and Next/Previous work on it.
        /// </summary>
        public AccountTypes AccountType
        {
            get
            {
                _accountType.DepositorType = txtDepositorType.Text;
                _accountType.Code = txtCode.Text;
                _accountType.Prefix = txtPrefix.Text;
                _accountType.Series = DataConvertion.ToInt(txtSeries.Text);
                _accountType.OpeningBalance = DataConvertion.ToDecimal(txtOpeningBalance.Text);
                _accountType.MaintainingBalance = DataConvertion.ToDecimal(txtMaintainingBalance.Text);
                _accountType.MinimumBalanceToComputeInterest = DataConvertion.ToDecimal(txtMinBalance.Text);
                // The object held in the field is returned, not a new one, so its ID and anything
                // the boxes don't cover stay as the setter left them.
                return _accountType;
            }
            set
            {
                _accountType = value;
                txtDepositorType.Text = value.DepositorType;
                txtCode.Text = value.Code;
                txtPrefix.Text = value.Prefix;
                txtSeries.Text = value.Series.ToString();
                txtOpeningBalance.Text = value.OpeningBalance.ToString();
                txtMaintainingBalance.Text = value.MaintainingBalance.ToString();
                txtMinBalance.Text = value.MinimumBalanceToComputeInterest.ToString();
                // Prefix and account type are written only when a type is first saved.
                txtDepositorType.Enabled = value.ID <= 0;
                txtPrefix.Enabled = value.ID <= 0;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            notification = Command == "Update" ? _controller.Update() : _controller.Save();
            // Null or whitespace means success. Any other text is shown as the reason, and the
            // boxes keep what was typed so it can be corrected.
            if (string.IsNullOrWhiteSpace(notification))
            {
                MetroMessageBox.Show(_main, "Account type saved.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Clearing runs only after a successful save.
                _controller.ClearFields();
            }
            else
            {
                MetroMessageBox.Show(_main, "Failed to save account type.\n" + notification, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            _controller.ClearFields();
        }

        private void lnkNext_Click(object sender, EventArgs e)
        {
            _controller.Next();
        }

        private void lnkPrevious_Click(object sender, EventArgs e)
        {
            _controller.Previous();
        }
    }
}
