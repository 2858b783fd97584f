/*
 * Serves as the view for NewContractForTimeDepositController, either opening a new time deposit or
 * renewing and withdrawing from a matured one. On Load the controller fills the grid with a rate
 * table. Leaving the month or amount box, or changing the date, looks up a rate in that grid and
 * recomputes the maturity date and the interest earned. Renewal constructors show the prior
 * amount, interest and withdrawal fields and split that pool between the new deposit and a
 * withdrawal. The caption and button text record the mode, and the button runs Save or Renew; an
 * empty result string counts as success.
 */
using MetroFramework;
using MetroFramework.Forms;
using GARVEREL.Global;
using GARVEREL.BELNEZO.Savings.Controller.Transaction;
using GARVEREL.BELNEZO.Savings.Interface.Transaction;
using GARVEREL.BELNEZO.Savings.Model;
using GARVEREL.BELNEZO.Savings.Reports;
using GARVEREL.Systems.Administation.Class;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace GARVEREL.BELNEZO.Savings.View
{
    public partial class frmNewContractForTimeDeposit : MetroForm, INewContractForTimeDepositView
    {
        /// <summary>
        /// Set by the constructors that take a parent form. With the parameterless constructor it
        /// must be supplied through SetController before Load, because Load calls through it.
        /// </summary>
        private NewContractForTimeDepositController _controller;
        /// <summary>
        /// Set only by the constructors that take an frmTimeDeposit. displayNotification refreshes
        /// this parent first and falls back to frmmaturedtimedeposit when that call throws.
        /// </summary>
        private frmTimeDeposit frmtime;
        private frmMaturedTimeDeposit frmmaturedtimedeposit;
        private Depositor _account;
        private Form2 main;
        private string notification;
        private System.String transactiontype = "";
        private readonly string module = "Savings";
        private readonly string formName = "frmNewContractForTimeDeposit";
        /// <summary>
        /// Set only by the last constructor. Elsewhere it keeps DateTime.MinValue, so the back-date
        /// guard in dtpDate_ValueChanged never fires.
        /// </summary>
        private DateTime _dateMatured;
        /// <summary>
        /// Filled by setFormAccess. Of these flags, only canBackDate is read here: it enables the
        /// date picker.
        /// </summary>
        private bool canAdd;
        private bool canEdit;
        private bool canCancel;
        private bool canPrint;
        private bool canApprove;
        private bool canAuthorize;
        private bool canBackDate;

        /// <summary>
        /// Creates no controller and no account object, so Account and Load depend on SetController
        /// and on values set by the caller.
        /// </summary>
        public frmNewContractForTimeDeposit()
        {
            InitializeComponent();
            HideFiedsForNewContract(false);
            setinit();
        }

        /// <summary>
        /// Must run after InitializeComponent because it touches dtpDate. Without the canBackDate
        /// permission the transaction date is fixed at the picker's default.
        /// </summary>
        void setinit()
        {
            setFormAccess();
            dtpDate.Enabled = canBackDate;
        }

        void setFormAccess()
        {
            canAuthorize = Roles.getAccessForForm(formName, "canAuthorize");
            canAdd = Roles.getAccessForForm(formName, "canAdd");
            canEdit = Roles.getAccessForForm(formName, "canEdit");
            canCancel = Roles.getAccessForForm(formName, "canCancel");
            canPrint = Roles.getAccessForForm(formName, "canPrint");
            canApprove = Roles.getAccessForForm(formName, "canApprove");
            canBackDate = Roles.getAccessForForm(formName, "canBackDate");
        }

        /// <summary>
        /// Passing false hides the reference, prior amount, withdrawal and interest fields for a
        /// new contract; true shows them for a renewal.
        /// </summary>
        private void HideFiedsForNewContract(bool v)
        {
            labelReference.Visible = v;
            lblReference.Visible = v;
            labelAmount.Visible = v;
            lblAmount.Visible = v;
            labelAmountToWithdraw.Visible = v;
            txtAmountToWithdraw.Visible = v;
            labelInterest.Visible = v;
            lblInterest.Visible = v;
        }

        /// <summary>
        /// Keeps the designer caption "New Contract" and button text "Save". txtAmount_Leave,
        /// dtpDate_ValueChanged and btnNewContract_Click all test those strings to detect
        /// new-contract mode.
        /// </summary>
        public frmNewContractForTimeDeposit(frmTimeDeposit _frmapp, Form2 _main, string depositorID, string depositorType, string holderName)
        {
            InitializeComponent();
            _account = new Depositor();
            _account.DepositorType = new TypeOfDepositor();
            _controller = new NewContractForTimeDepositController(this);
            lblDepositorID.Text = depositorID;
            lbldepositorType.Text = depositorType;
            lblHolderName.Text = holderName;
            frmtime = _frmapp;
            main = _main;
            transactiontype = "New";
            HideFiedsForNewContract(false);
            setinit();
        }

        /// <summary>
        /// Switches to renewal mode by changing the caption and button text. The prior amount and
        /// interest are stored as plain decimal text and parsed back in validAmountToRenew and the
        /// Renew check. No maturity date is stored here.
        /// </summary>
        public frmNewContractForTimeDeposit(frmMaturedTimeDeposit _frmapp, Form2 _main, string depositorID, string depositorType, string holderName, string reference, decimal amount, decimal interest)
        {
            InitializeComponent();
            _account = new Depositor();
            _account.DepositorType = new TypeOfDepositor();
            _controller = new NewContractForTimeDepositController(this);
            lblDepositorID.Text = depositorID;
            lbldepositorType.Text = depositorType;
            lblHolderName.Text = holderName;
            frmmaturedtimedeposit = _frmapp;
            main = _main;
            transactiontype = "New";
            lblReference.Text = reference;
            this.Text = "Renew / Withdrawal";
            btnNewContract.Text = "Renew";
            lblAmount.Text = amount.ToString();
            lblInterest.Text = interest.ToString();
            HideFiedsForNewContract(true);
            setinit();
        }

        /// <summary>
        /// Same as the matured-list renewal, but also stores the maturity date so that earlier
        /// transaction dates are refused.
        /// </summary>
        public frmNewContractForTimeDeposit(frmTimeDeposit _frmapp, Form2 _main, string depositorID, string depositorType, string holderName, string reference, decimal amount, decimal interest, DateTime datematured)
        {
            InitializeComponent();
            _account = new Depositor();
            _account.DepositorType = new TypeOfDepositor();
            _controller = new NewContractForTimeDepositController(this);
            lblDepositorID.Text = depositorID;
            lbldepositorType.Text = depositorType;
            lblHolderName.Text = holderName;
            frmtime = _frmapp;
            main = _main;
            transactiontype = "New";
            lblReference.Text = reference;
            this.Text = "Renew / Withdrawal";
            btnNewContract.Text = "Renew";
            lblAmount.Text = amount.ToString();
            lblInterest.Text = interest.ToString();
            _dateMatured = datematured;
            HideFiedsForNewContract(true);
            setinit();
        }

        /// <summary>
        /// Each get copies the label texts into the one shared _account object, putting the holder
        /// name into FirstName. The setter requires value.DepositorType to be non-null.
        /// </summary>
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
        /// <summary>
        /// Throws FormatException if the box holds text decimal.Parse cannot read. The Leave
        /// handlers normalise the box before the controller reads it.
        /// </summary>
        public decimal Amount
        {
            get
            {
                return decimal.Parse(txtAmount.Text);
            }
            set
            {
                txtAmount.Text = value.ToString();
            }
        }
        /// <summary>
        /// Write-only. A positive transaction number opens the certificate report modally for that
        /// number; zero or a negative number does nothing.
        /// </summary>
        public int Transnum
        {
            set
            {
                if (value > 0)
                {
                    frmPrintTimeDepositCertificate frm = new frmPrintTimeDepositCertificate(value.ToString(), "BELNEZO\\Savings\\TimeDepositCertificate.rpt");
                    frm.ShowDialog();
                }
            }
        }
        public decimal AmountToWithdraw
        {
            get
            {
                return decimal.Parse(txtAmountToWithdraw.Text);
            }
            set
            {
                txtAmountToWithdraw.Text = value.ToString();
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
        /// <summary>
        /// Always reports "Time Deposit"; assigned values are ignored.
        /// </summary>
        public string TransType
        {
            get
            {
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
                return dtpDate.Value;
            }
            set
            {
                dtpDate.Value = value;
            }
        }
        /// <summary>
        /// Parses the label, which shows "-" until getinterest runs, so reading before any
        /// calculation throws.
        /// </summary>
        public DateTime DateOfMaturity
        {
            get
            {
                return DateTime.Parse(lblDateOfMaturity.Text);
            }
            set
            {
                lblDateOfMaturity.Text = value.ToShortDateString();
            }
        }
        /// <summary>
        /// Holds the rate found by getinterest, or "0" when no grid row matched.
        /// </summary>
        public decimal InterestRate
        {
            get
            {
                return decimal.Parse(lblInterestRate.Text);
            }
            set
            {
                lblInterestRate.Text = value.ToString();
            }
        }
        public decimal InterestEarnAfterMaturity
        {
            get
            {
                return decimal.Parse(lblinterestEarned.Text);
            }
            set
            {
                lblinterestEarned.Text = value.ToString();
            }
        }
        public int MonthsOfContract
        {
            get
            {
                return int.Parse(txtMonth.Text);
            }
            set
            {
                txtMonth.Text = value.ToString();
            }
        }

        public void SetController(NewContractForTimeDepositController controller)
        {
            _controller = controller;
        }

        /// <summary>
        /// Binds each designer column to the DataTable column of the same name, so the table needs
        /// minMonth, maxMonth, minAmount, maxAmount and interest columns. With AutoGenerateColumns
        /// off, other table columns stay hidden.
        /// </summary>
        public void GetInterestRate(DataTable interestRate)
        {
            dgvItems.AutoGenerateColumns = false;
            foreach(DataGridViewColumn c in dgvItems.Columns)
            {
                c.DataPropertyName = c.Name;
            }
            dgvItems.DataSource = interestRate;
        }

        /// <summary>
        /// Rates are matched with inclusive bounds on both month and amount. Example: a row 1–6
        /// months, 0–50000, 3 gives "3" for month 4 and amount 10000. No match, an empty cell or an
        /// unparsable cell makes the LINQ chain throw, and the catch returns "0".
        /// </summary>
        public string getinterest(int month, decimal amouttodeposit)
        {
            int foundrow;
            var interest = "";

            if (!string.IsNullOrWhiteSpace(month.ToString()) && !string.IsNullOrWhiteSpace(amouttodeposit.ToString()))
            {
                try
                {
                    // Rows are scanned in grid order, so where ranges overlap the first matching
                    // row wins.
                    foundrow = dgvItems.Rows
                        .Cast<DataGridViewRow>()
                        .Where(r =>
                        int.Parse(r.Cells["minMonth"].Value.ToString()) <= month &&
                        int.Parse(r.Cells["maxMonth"].Value.ToString()) >= month && 
                        decimal.Parse(r.Cells["minAmount"].Value.ToString()) <= amouttodeposit &&
                        decimal.Parse(r.Cells["maxAmount"].Value.ToString()) >= amouttodeposit)
                        .Select(r => r.Index).First();
                    interest = dgvItems.Rows[foundrow].Cells["interest"].Value.ToString();
                }
                catch (Exception)
                {
                    interest = "0";
                }
            }
            else
            {
                return null;
            }
            return interest;
        }

        private void frmNewContractForTimeDeposit_Load(object sender, EventArgs e)
        {
            _controller.GetInterestRate();
        }

        /// <summary>
        /// Clamping comes first so that the int.Parse calls in getinterest receive a whole month
        /// count.
        /// </summary>
        private void txtMonth_Leave(object sender, EventArgs e)
        {
            convertValidMonth();
            getinterest();
        }

        /// <summary>
        /// Uses 30-day months and a 360-day year. Example: 6 months, 4.5% and 10000 give termDays
        /// 180, so 180 / 360 × 4.5 / 100 × 10000 = 225, shown as "225.00". The maturity date is the
        /// picker date plus 180 days, not six calendar months.
        /// </summary>
        private void getinterest()
        {
            int termDays = 0;
            termDays = int.Parse(txtMonth.Text) * 30;
            lblInterestRate.Text = getinterest(int.Parse(txtMonth.Text), decimal.Parse(txtAmount.Text));
            lblDateOfMaturity.Text = dtpDate.Value.AddDays(termDays).ToShortDateString();
            // The rate label is set first because this line parses it back; a "0" rate gives zero
            // interest.
            var interestEarned = decimal.Parse(termDays.ToString()) / 360 * decimal.Parse(lblInterestRate.Text) / 100 * decimal.Parse(txtAmount.Text);
            lblinterestEarned.Text = convertToTwoDecimal(interestEarned);
        }

        /// <summary>
        /// The pool is the prior amount plus interest. Example: 10000 + 225 with deposit 8000 sets
        /// the withdrawal to 2225 and returns 8000. With deposit 11000 the request exceeds the
        /// pool, so the withdrawal becomes 0.00 and 10225 is returned. Any withdrawal already typed
        /// is overwritten either way.
        /// </summary>
        private decimal validAmountToRenew()
        {
            var pool = decimal.Parse(lblAmount.Text) + decimal.Parse(lblInterest.Text);
            var requested = decimal.Parse(txtAmount.Text) + decimal.Parse(txtAmountToWithdraw.Text);

            if (pool < requested)
            {
                txtAmountToWithdraw.Text = "0.00";
                return pool;
            }

            var withdrawal = pool - decimal.Parse(txtAmount.Text);
            txtAmountToWithdraw.Text = withdrawal.ToString();
            return decimal.Parse(txtAmount.Text);
        }

        private decimal validAmountToWithdraw()
        {
            var pool = decimal.Parse(lblAmount.Text) + decimal.Parse(lblInterest.Text);
            var requested = decimal.Parse(txtAmount.Text) + decimal.Parse(txtAmountToWithdraw.Text);

            if (pool < requested)
            {
                txtAmountToWithdraw.Text = "0.00";
                return pool;
            }

            var withdrawal = pool - requested;
            txtAmountToWithdraw.Text = withdrawal.ToString();
            return decimal.Parse(txtAmount.Text);
        }

        private void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            allowNumbersOnly(txtAmount.Text, e);
        }

        /// <summary>
        /// Fires on programmatic assignments too, so the amount in words follows convertAmount and
        /// the renewal split.
        /// </summary>
        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
            convertToWord();
        }

        /// <summary>
        /// Lets control keys such as backspace, digits and the point through, and drops a second
        /// point. Only typed keys are filtered; the Leave handlers reset any non-numeric text.
        /// </summary>
        private void allowNumbersOnly(string text, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
                                && !char.IsDigit(e.KeyChar)
                                && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if ((e.KeyChar == '.') && (text.IndexOf('.') > -1))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The argument is already a string, so {0:C} adds no currency symbol. The result is the
        /// invariant "N" format, for example 1234.5 becomes "1,234.50".
        /// </summary>
        private string convertToTwoDecimal(decimal number)
        {
            return String.Format("{0:C}", number.ToString("N", System.Globalization.CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Parses with the current culture and keeps only the success flag.
        /// </summary>
        private bool checkIfNumeric(string num)
        {
            decimal parsed;
            return decimal.TryParse(num, out parsed);
        }

        /// <summary>
        /// Non-numeric text shows a prompt instead of words, so typing never throws here.
        /// </summary>
        private void convertToWord()
        {
            if (!String.IsNullOrEmpty(txtAmount.Text) && checkIfNumeric(txtAmount.Text))
            {
                lblAmountInWord.Text = NumberToWord.NumberToCurrencyText(decimal.Parse(txtAmount.Text), MidpointRounding.ToEven);
            }
            else
            {
                lblAmountInWord.Text = "Enter valid amount";
            }
        }

        private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {
            convertToWord();
        }

        private void txtAmount_Leave(object sender, EventArgs e)
        {
            // The amount is normalised before the recalculation, and the renewal split runs after
            // it so it sees the updated amount; the recalculation then repeats on the split amount.
            convertAmount();
            getinterest();
            // The renewal constructors change the caption to "Renew / Withdrawal", so this branch
            // runs only in renewal mode.
            if (this.Text != "New Contract")
            {
                txtAmount.Text = validAmountToRenew().ToString();
                getinterest();
            }
        }

        /// <summary>
        /// Empty or non-numeric text becomes "0.00", which keeps the decimal.Parse calls in
        /// getinterest from failing on the amount.
        /// </summary>
        private void convertAmount()
        {
            if (!String.IsNullOrEmpty(txtAmount.Text) && checkIfNumeric(txtAmount.Text))
            {
                txtAmount.Text = convertToTwoDecimal(decimal.Parse(txtAmount.Text));
            }
            else
            {
                txtAmount.Text = "0.00";
            }
        }

        /// <summary>
        /// The value is truncated, not rounded: "6.9" becomes 6. Zero or values above 12 become 12,
        /// and empty or non-numeric text becomes 1. The designer limits the box to two characters.
        /// </summary>
        private void convertValidMonth()
        {
            if (!String.IsNullOrEmpty(txtMonth.Text) && checkIfNumeric(txtMonth.Text))
            {
                var month = (int)Convert.ToDouble(txtMonth.Text);
                if (month >= 1 && month <= 12)
                {
                    txtMonth.Text = month.ToString();
                }
                else
                {
                    txtMonth.Text = "12";
                }
            }
            else
            {
                txtMonth.Text = "1";
            }
        }

        private void txtMonth_KeyPress(object sender, KeyPressEventArgs e)
        {
            allowNumbersOnly(txtMonth.Text, e);
        }

        /// <summary>
        /// Nothing is saved unless the user confirms. For Renew, the prior amount plus interest
        /// must exactly equal the deposit plus withdrawal; validAmountToRenew, run on leaving
        /// either amount box, normally keeps that true.
        /// </summary>
        private void btnNewContract_Click(object sender, EventArgs e)
        {  
            if (MetroMessageBox.Show(this, "Are you sure to deposit amount of  " + txtAmount.Text +" ("+lblAmountInWord.Text+  ") to Account ID " + lblDepositorID.Text + "?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (btnNewContract.Text == "Save")
                {
                    notification = _controller.Save();
                }
                else if (btnNewContract.Text == "Renew")
                {
                    if (decimal.Parse(lblAmount.Text) + decimal.Parse(lblInterest.Text) == decimal.Parse(txtAmount.Text) + decimal.Parse(txtAmountToWithdraw.Text))
                    {
                        notification = _controller.Renew();
                    }
                    else
                    {
                        notification = "Amount to Withdraw sum with amount to renew is not equal to Amount deposit + Interest earned.";
                    }
                }
                else
                {
                    notification = "Invalid transaction, close this form and retry to open again.";
                }
                displayNotification(notification);
            }
        }

        /// <summary>
        /// Empty or whitespace means success. When frmtime is null, as with the matured-list
        /// constructor, the call throws and the catch refreshes the matured form instead. The form
        /// closes only on success, so after a failure the user can correct the entries and retry.
        /// </summary>
        void displayNotification(string notification)
        {
            if (string.IsNullOrWhiteSpace(notification))
            {
                MetroMessageBox.Show(main, "Transaction saved.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                try
                {
                    frmtime.gettransactions();
                }
                catch (Exception)
                {
                    frmmaturedtimedeposit.gettransactions();
                }
                this.Close();
            }
            else
            {
                MetroMessageBox.Show(main, "Failed to record transaction.\n" + notification, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The return value is discarded. Only the withdrawal box is rewritten, ending as pool
        /// minus deposit, or 0.00 when the request exceeds the pool.
        /// </summary>
        private void txtAmountToWithdraw_Leave(object sender, EventArgs e)
        {
            validAmountToRenew();
        }

        /// <summary>
        /// In renewal mode with a stored maturity date, a date before maturity resets to the
        /// current date and time. The amount and interest are then recalculated from the new date.
        /// </summary>
        private void dtpDate_ValueChanged(object sender, EventArgs e)
        {
            if (this.Text != "New Contract" && dtpDate.Value < _dateMatured)
            {
                dtpDate.Value = DateTime.Now;
            }
            convertAmount();
            getinterest();
        }
    }
}
