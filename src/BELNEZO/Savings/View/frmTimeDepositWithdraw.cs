/*
 * Shows one time deposit being withdrawn and works out the interest due as of the date chosen in
 * dtpDate. The detailed constructor fills the labels and then computes interest, and the
 * IWithdrawTimeDepositView properties later parse those label texts back. Label text is therefore
 * the state shared by the display, the interest computation and the controller's save. Changing
 * the date recomputes interest. A save that returns no message refreshes the parent form's
 * transactions and closes this one.
 */
using GARVEREL.BELNEZO.Savings.Controller.Transaction;
using GARVEREL.BELNEZO.Savings.Interface.Transaction;
using GARVEREL.BELNEZO.Savings.Model;
using System;
using System.Windows.Forms;

namespace GARVEREL.BELNEZO.Savings.View
{
    public partial class frmTimeDepositWithdraw : MetroFramework.Forms.MetroForm, IWithdrawTimeDepositView
    {
        /// <summary>
        /// Assigned only by the detailed constructor or SetController; btnNewContract_Click calls
        /// Save on it.
        /// </summary>
        private WithdrawTimeDepositController _controller;
        private frmTimeDeposit frmtime;
        /// <summary>
        /// Reused by the Account getter, which overwrites its fields from the labels on every read.
        /// </summary>
        private Depositor _account;
        private Form2 main;
        private string transactiontype = "";
        private string module = "Savings";
        private string formName = "frmTimeDepositWithdraw";
        private string notification;
        private bool canAdd;
        private bool canEdit;
        private bool canCancel;
        private bool canPrint;
        private bool canApprove;
        private bool canAuthorize;
        private bool canBackDate;

        public  frmTimeDepositWithdraw()
        {
            InitializeComponent();
            // Role flags must be loaded before the next two lines read them; canBackDate alone
            // decides whether the user may change the transaction date.
            setFormAccess();
            btnNewContract.Enabled = canAdd;
            dtpDate.Enabled = canBackDate;
        }
        private void setFormAccess()
        {
            // Each flag is looked up by this form's name and a permission key; this form only acts
            // on canAdd and canBackDate.
            canAuthorize = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(this.formName, "canAuthorize");
            canAdd = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(this.formName, "canAdd");
            canEdit = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(this.formName, "canEdit");
            canCancel = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(this.formName, "canCancel");
            canPrint = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(this.formName, "canPrint");
            canApprove = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(this.formName, "canApprove");
            canBackDate = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(this.formName, "canBackDate");
        }
        public frmTimeDepositWithdraw(frmTimeDeposit _frmapp,Form2 _main,string depositorID, string depositorType, string holderName, string reference, decimal amount, DateTime transdate, DateTime datematured, decimal interestToBeEarn)
        {
            InitializeComponent();
            setFormAccess();
            btnNewContract.Enabled = canAdd;
            dtpDate.Enabled = canBackDate;
            // DepositorType is created here because the Account getter writes to
            // _account.DepositorType.Type.
            _account = new Depositor();
            _account.DepositorType = new TypeOfDepositor();
            _controller = new WithdrawTimeDepositController(this);
            lblDepositorID.Text = depositorID;
            lbldepositorType.Text = depositorType;
            lblHolderName.Text = holderName;
            frmtime = _frmapp;
            main = _main;
            lblReference.Text = reference;
            // Dates are kept as short-date strings and parsed back by computeInterest, so they
            // rely on the current culture reading its own format.
            lblDate.Text = transdate.ToShortDateString();
            lblAmount.Text = amount.ToString();
            lblDateOfMaturity.Text = datematured.ToShortDateString();
            lblInterestEarnedAfterMaturity.Text = interestToBeEarn.ToString();
            // Must follow the label assignments, since computeInterest reads every input from the
            // labels.
            computeInterest();
        }
        private void computeInterest()
        {
            DateTime datematured = DateTime.Parse(lblDateOfMaturity.Text).Date;
            DateTime transdate = DateTime.Parse(lblDate.Text).Date;
            DateTime dateNow = dtpDate.Value.Date;
            dateNow = dtpDate.Value.Date;
            // Whole days from placement to the chosen date.
            int days = dateNow.Subtract(transdate).Days;
            decimal amount = decimal.Parse(lblAmount.Text);
            // A chosen date on or before the placement date earns no interest.
            if (days <= 0)
            {
                lblInterest.Text = "0";
            }
            else
            {
                if (datematured > dateNow)
                {
                    // Before maturity, simple interest at 1% a year on a 360-day year: 90 days on
                    // 10000 gives 90/360 × .01 × 10000 = 25.
                    lblInterest.Text = ((Decimal)days / 360 * (decimal).01 * amount).ToString();
                }
                else if (datematured <= dateNow)
                {
                    // On or after maturity the interest passed in as interestToBeEarn is used, so
                    // interest stops growing past maturity.
                    lblInterest.Text = lblInterestEarnedAfterMaturity.Text;
                }
            }
        }
        private void lblInterest_Click(object sender, EventArgs e)
        {

        }
        #region implement interface
        public Depositor Account
        {
            get
            {
                _account.AccountID = lblDepositorID.Text;
                _account.FirstName = lblHolderName.Text;
                _account.DepositorType.Type = lbldepositorType.Text;
              
                return _account;
            }
            set
            {
                lblDepositorID.Text = value.AccountID;
                lblHolderName.Text = value.FirstName;
                lbldepositorType.Text = value.DepositorType.Type;
                
            }
        }
        public decimal Amount
        {
            get
            {
                // Principal plus computed interest, both parsed from labels; the setter changes
                // only the principal and does not recompute interest.
                return decimal.Parse(lblAmount.Text)+decimal.Parse(lblInterest.Text);
            }
            set
            {
                lblAmount.Text = value.ToString();
            }
        }
        public string CrossReference
        {
            get
            {
                return lblReference.Text;
            }
            set
            {
                lblReference.Text = value.ToString();
            }
        }
        public string TransType
        {
            get
            {
                // Always reports "Time Deposit"; assignments are ignored.
                return "Time Deposit";
            }
            set
            {

            }
        }
        public DateTime TransDate
        {
            get
            {
                // The same picker value drives computeInterest, so the saved date matches the
                // interest shown.
                return dtpDate.Value;
            }
            set
            {
                dtpDate.Value = value;
            }
        }
        public decimal InterestEarn
        {
            get
            {
                return decimal.Parse(lblInterest.Text);
            }
            set
            {
                lblInterest.Text = value.ToString();
            }
        }
        public decimal InterestRate
        {
            get
            {
                // Always reports 1; computeInterest uses .01 directly rather than reading this.
                return 1;
            }
        }

        public void SetController(WithdrawTimeDepositController controller)
        {
            _controller = controller;
        }
        #endregion

       
        private void btnNewContract_Click(object sender, EventArgs e)
        {
            // Success means Save returned null, empty or whitespace; any other text leaves the
            // form open. The parent's list is refreshed before closing.
            if (string.IsNullOrWhiteSpace(_controller.Save()))
            {
                frmtime.gettransactions();
                this.Close();
            }
        }

        private void dtpDate_ValueChanged(object sender, EventArgs e)
        {
            // Runs on any value change, including one made through the TransDate setter.
            computeInterest();
        }

        private void frmTimeDepositWithdraw_Load(object sender, EventArgs e)
        {

        }
    }
}
