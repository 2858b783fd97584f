/*
 * Records a savings deposit against one account, found by its typed number or through the
 * depositor browser. The controller then reads and fills the form via Account, Amount, TransType
 * and TransDate. Access rights read at construction decide whether saving and back-dating are
 * allowed. A successful save reports the passbook page, prints a validation slip and clears the
 * form.
 */
using System;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Forms;
using GARVEREL.BELNEZO.Savings.Controller.Transaction;
using GARVEREL.BELNEZO.Savings.Interface.Transaction;
using GARVEREL.BELNEZO.Savings.Model;
using GARVEREL.BELNEZO.Savings.Reports;
using GARVEREL.Systems.Administation.Class;

namespace GARVEREL.BELNEZO.Savings.View
{
    public partial class frmDeposit : MetroForm, IDepositView
    {
        private DepositController _controller;
        private Form2 _main;
        private Depositor _account = new Depositor();
        private string notification;
        private string formName = "frmDeposit";
        private bool canAdd, canBackDate;

        public frmDeposit()
        {
            InitializeComponent();
            // Gives the blank account a type object so DepositorType isn't null before the first
            // lookup.
            _account.DepositorType = new TypeOfDepositor();
            _controller = new DepositController(this);
            // Rights are looked up by form name. Without canBackDate the picker stays disabled on
            // its default value, the time the form was built.
            canAdd = Roles.getAccessForForm(formName, "canAdd");
            canBackDate = Roles.getAccessForForm(formName, "canBackDate");
            btnSave.Enabled = canAdd;
            dtpDate.Enabled = canBackDate;
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the role checks run here too.
        /// </summary>
        public frmDeposit(Form2 main) : this()
        {
            _main = main;
        }

        public void SetController(DepositController controller)
        {
            _controller = controller;
        }

        /// <summary>
        /// The loaded account is kept whole (net deposit, cash component, loan reference); only the
        /// id is taken from the box.
        /// </summary>
        public Depositor Account
        {
            get
            {
                _account.AccountID = txtdepositorId.Text;
                return _account;
            }
            set
            {
                _account = value;
                txtdepositorId.Text = value.AccountID;
                lblHolderName.Text = value.FirstName;
                lbldepositorType.Text = value.DepositorType.Type;
                lblNetDeposit.Text = value.NetDeposit.ToString("N2");
            }
        }

        public decimal Amount
        {
            get
            {
                decimal amount;
                // A failed parse, such as an empty box, leaves amount at zero.
                decimal.TryParse(txtAmount.Text, out amount);
                return amount;
            }
            set { txtAmount.Text = value.ToString("N2"); }
        }

        public string TransType { get { return "Savings Deposit"; } set { } }

        public DateTime TransDate { get { return dtpDate.Value; } set { dtpDate.Value = value; } }

        private void txtdepositorId_Leave(object sender, EventArgs e)
        {
            _controller.FindDepositor();
        }

        private void lnkSearch_Click(object sender, EventArgs e)
        {
            frmDepositorBrowser frm = new frmDepositorBrowser();
            frm.ShowDialog();
            // The browser clears its static id when constructed, so closing it without a choice
            // skips the lookup rather than reusing an earlier pick.
            if (!string.IsNullOrWhiteSpace(frmDepositorBrowser.depositorid))
            {
                txtdepositorId.Text = frmDepositorBrowser.depositorid;
                // Called directly because setting Text doesn't move focus, so the Leave handler
                // wouldn't fire.
                _controller.FindDepositor();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int pageNumber, transID;
            notification = _controller.Save(out pageNumber, out transID);
            if (string.IsNullOrWhiteSpace(notification))
            {
                MetroMessageBox.Show(_main, "Transaction saved. Passbook page " + pageNumber + ".", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The slip is shown modally for the new transaction id, and fields are cleared
                // only after it closes.
                new frmPrintValidation("BELNEZO\\Savings\\Validation.rpt", transID).ShowDialog();
                _controller.ClearFields();
            }
            else
            {
                MetroMessageBox.Show(_main, "Failed to record transaction.\n" + notification, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            _controller.ClearFields();
        }
    }
}
