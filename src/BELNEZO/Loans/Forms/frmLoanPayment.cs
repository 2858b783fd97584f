/*
 * Loan payment entry form that either builds a new payment for a member's active loan or shows a
 * saved one. Leaving the loan-account box looks the loan up, and for some loan types sums its
 * charge ledger into principal, interest, penalty, service and notarial balances.
 * computePaymentBreakdown then splits the entered total across those charges in a fixed order;
 * when the loan type has no monthly payment, it spreads the principal over the loan's releases.
 * Editing the total or a grid amount reruns that split, and the Payment Means button turns the
 * grid rows into OR records for the payment-means dialog. Setting txtTransNum, from the browser or
 * from Previous/Next, loads a saved payment and locks the inputs so that the same button only
 * views it.
 */
using MetroFramework;
using MetroFramework.Forms;
using GARVEREL.Accounting.Adapter;
using GARVEREL.Accounting.Class;
using GARVEREL.Customer.Adapter;
using GARVEREL.Customer.Forms;
using GARVEREL.Finance.Adapter;
using GARVEREL.Finance.Classes;
using GARVEREL.Finance.Forms;
using GARVEREL.Global.Forms;
using GARVEREL.GeneralConfiguration.Class;
using GARVEREL.GeneralConfiguration.Adapter;
using GARVEREL.BELNEZO.Loans.Adapter;
using GARVEREL.BELNEZO.Loans.Classes;
using GARVEREL.BELNEZO.Loans.Reports;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace GARVEREL.BELNEZO.Loans.Forms
{
    public partial class frmLoanPayment : MetroForm, GARVEREL.BELNEZO.Loans.Classes.IProcessController
    {
        /// <summary>
        /// Created fresh in txtMemberId_Leave and txtName_Leave just before searchCustomer reads
        /// it, so searchCustomer needs one of those handlers to run first.
        /// </summary>
        CustomerAdapter ca;
        LoanAccountAdapter laa;
        ORAdapter pAdapter;
        /// <summary>
        /// Kept for the form's life and used by browseLoanAccount to build the charge ledger;
        /// pAdapter, by contrast, is recreated before each save, cancel or navigation call.
        /// </summary>
        ORAdapter ora = new ORAdapter();

        /// <summary>
        /// Loan loaded by browseLoanAccount or displayPayment; computePaymentBreakdown takes the
        /// principal and interest account codes and names from it, so a lookup must succeed before
        /// any breakdown runs.
        /// </summary>
        LoanAccount la;
        /// <summary>
        /// Holds the header that txtTransNum_TextChanged or Previous/Next loaded, and mnuCancel
        /// reads it; the add-payment path reassigns it once per grid row, so after a save attempt
        /// it holds the last row's OR.
        /// </summary>
        OR payment;
        private string formName = "frmLoanPayment";

        /// <summary>
        /// Read once in the constructor from the role table for this form's name; canBackDate
        /// decides whether the transaction date can be changed and canAuthorize lets cancelling
        /// skip the authorization dialog.
        /// </summary>
        private Boolean canAdd, canEdit, canCancel, canPrint, canApprove, canBackDate, canAuthorize;
        Form2 mainForm;
        
        Boolean onPreviewMode;
        internal LoanType lt;
        LoanTypeAdapter lta;

        /// <summary>
        /// Configuration keys whose values are chart-of-accounts codes; computePaymentBreakdown
        /// resolves each one to the account code and name put on the penalty, service and notarial
        /// rows.
        /// </summary>
        private const string LOAN_PENALTY_CODE = "LOAN_PENALTY_ACCOUNT_CODE";
        private const string SERVC_CHARGE_CODE = "SERVICE_CHARGE_ACCOUNT_CODE";
        private const string NOTARIAL_FEE_CODE = "NOTARIAL_FEE_ACCOUNT";

        private GenConfiguration gc;
        private GenConfigurationAdapter gca;

        private coaAdapter coaa;
        private ChartOfAccount coa;
        /// <summary>
        /// Ceiling for txtTotal: txtTotal_Leave cuts any larger entry down to it. browseLoanAccount
        /// resets it to 0 and sets it only in the AP/EC and monthly-payment branches.
        /// </summary>
        decimal totalBalance;
        decimal newPenaltyAmount = 0;
        decimal totalPrincipalOnCash = 0;
        decimal totalInterest = 0;
        decimal totalInterestOnCash = 0;

        /// <summary>
        /// Static state is shared by every open loan payment form, and the most recent payment
        /// overwrites it. The loan type and balances below belong to each form's own loan.
        /// </summary>
        internal static List<PosTransaction> posTransactionsList;

        internal static decimal penaltyTransaction = 0;
        internal static decimal interestTransaction = 0;
        internal static decimal interestCashCompoPayTransaction = 0;
        internal static decimal cashCompoPayTransaction = 0;

        /// <summary>
        /// Ledger sums (charges minus payments) set by browseLoanAccount; computePaymentBreakdown
        /// pays them down in the order service, notarial, interest, penalty, and principal takes
        /// what is left.
        /// </summary>
        internal decimal principalBalance = 0;
        internal decimal interestBalance = 0;
        internal decimal penaltyBalance = 0;

        internal decimal notarialBalance = 0;
        internal decimal serviceBalance = 0;

        /// <summary>
        /// Copied from the loan type on each lookup. When true, the breakdown puts the whole
        /// remainder on the principal row without touching the releases grid, and saving builds no
        /// per-release transactions.
        /// </summary>
        internal bool withMonthlyPayment = false;

        /// <summary>
        /// Ledger rows hold amounts as strings, which is why every sum goes through
        /// StrToDecimalDef; a blank or unparsable field counts as 0.
        /// </summary>
        List<ChargeLedger> lledger, lledgerInterest;

        public frmLoanPayment()
        {
            InitializeComponent();
            // Built here while txtCrossReference is still empty, so View Ledger starts disabled;
            // browseLoanAccount and displayPayment rebuild the menu once a loan is known.
            ShowContextMenu();

            setFormAccess();
            mainForm = new Form2();
            
            // Without the backdate right the transaction date stays at the picker's default, and
            // because generateledger uses that date, the ledger is always computed as of that day.
            if (canBackDate == true)
            {
                dtTransDate.Enabled = true;
            }
            else
            {
                dtTransDate.Enabled = false;
            }
            
        }

        private void setFormAccess()
        {
            // Each flag is a separate role lookup by form name and permission key; a missing
            // permission leaves the matching action blocked or, for canAuthorize, routed through
            // frmAuthorization.
            canAdd = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(formName, "canAdd");
            canEdit = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(formName, "canEdit");
            canCancel = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(formName, "canCancel");
            canPrint = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(formName, "canPrint");
            canApprove = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(formName, "canApprove");
            canBackDate = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(formName, "canBackDate");
            canAuthorize = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(formName, "canAuthorize");
        }

        private void frmLoanPayment_Load(object sender, EventArgs e)
        {
            dgvPayment.DefaultCellStyle.SelectionBackColor = Color.LightGray;
            dgvPayment.DefaultCellStyle.ForeColor = Color.Black;

            // A cross reference already present at load means the form was opened on an existing
            // loan context, and the Payment Means button stays disabled until the form is
            // reloaded.
            if (txtCrossReference.Text != "")
            {
                cmdPaymentMeans.Enabled = false;
            }
            else
            {
                cmdPaymentMeans.Enabled = true;
            }
        }

        private void searchCustomer(string fieldName, string searchKey)
        {
            // The row count picks the path: exactly one match copies memberId and Name from the
            // returned rows into the two boxes, and no match shows an error naming the searched
            // field and blanks both boxes.
            int numRows = ca.CountRows(fieldName, searchKey);
            if (numRows == 1)
            {
                foreach (DataRow row in ca.GetName(fieldName, searchKey).Rows)
                {
                    txtMemberId.Text = row["memberId"].ToString();
                    txtName.Text = row["Name"].ToString();
                }
            }
            else if (numRows > 1)
            {
                frmCustomerBrowser browser = new frmCustomerBrowser();
            }
            else if (numRows == 0)
            {
                MetroMessageBox.Show(new Form2(), "Not a valid " + fieldName, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtMemberId.Text = "";
                txtName.Text = "";
            }
        }

        /// <summary>
        /// Receives a member chosen in a browser dialog; it only fills the boxes and does not start
        /// a loan lookup.
        /// </summary>
        public void frm_PassValue(string memberId, string memberName)
        {
            txtMemberId.Text = memberId;
            txtName.Text = memberName;
        }

        private void txtMemberId_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void browseLoanAccount()
        {
            // The menu is rebuilt first so View Ledger reflects the cross reference typed so far,
            // and panTabLocker is hidden again after displayPayment showed it.
            ShowContextMenu();
            panTabLocker.Visible = false;

            newPenaltyAmount = 0;
            totalBalance = 0;
            totalInterest = 0;
            dgvPayment.AllowUserToAddRows = true;
            // displayPayment fills txtReference from a saved payment, so once a saved payment is
            // on screen this lookup does nothing and the displayed figures are not recomputed.
            if (txtReference.Text == "")
            {
                laa = new LoanAccountAdapter();
                DataTable dtLoan = new DataTable();
                // Active loans are filtered by both member code and the typed cross reference; the
                // row count then decides between loading one loan, showing a picker, or reporting
                // an error.
                dtLoan = laa.getActiveLoanAcount(txtMemberId.Text, txtCrossReference.Text);
                int numRows = dtLoan.Rows.Count;
                if (numRows == 1)
                {
                    foreach (DataRow row in dtLoan.Rows)
                    {
                        la = laa.GetLoanAccount(int.Parse(row["accountNum"].ToString()));
                        // The "{0:C}" wrapper receives a string, which ignores format specifiers,
                        // so the box shows the invariant "N" text: a balance of 15000.5 becomes
                        // "15,000.50".
                        txtBalance.Text = String.Format("{0:C}", decimal.Parse(row["balance"].ToString()).ToString("N", System.Globalization.CultureInfo.InvariantCulture));
                        txtAccountNum.Text = row["accountNum"].ToString();
                        txtLoanAmount.Text = String.Format("{0:C}", decimal.Parse(row["approvedAmount"].ToString()).ToString("N", System.Globalization.CultureInfo.InvariantCulture));
                        txtTerms.Text = row["terms"].ToString();
                        txtStatus.Text = row["status"].ToString();
                        dtAppDate.Value = DateTime.Parse(row["applicationDate"].ToString());
                        txtCrossReference.Text = la.Reference;

                        //total that should be on the order of payment
                        txtOutstandingBalance.Text = String.Format("{0:C}", Math.Round((la.releasedAmount + la.cashComponent) - la.appliedAmount, 2).ToString("N", System.Globalization.CultureInfo.InvariantCulture));
                        // Starts as the monthly amortization; the AP/EC branch below overwrites it
                        // with the full ledger balance, while other loan types keep this figure.
                        txtTotal.Text = String.Format("{0:C}", decimal.Parse(row["monthlyAmortization"].ToString()).ToString("N", System.Globalization.CultureInfo.InvariantCulture));

                        lt = new LoanType();
                        lta = new LoanTypeAdapter();
                        lt = lta.retrieveLoanType("search", int.Parse(row["ltNum"].ToString()));

                        withMonthlyPayment = lt.WithMonthlyPayment;

                        decimal totalBalanceCashComp = 0;

                        // AP and EC loan types load their releases into dgvReleases, compute
                        // ledger balances and split the whole balance at once; other types only
                        // compute balances when they carry a monthly payment.
                        if (lt.TransType == "AP" || lt.TransType == "EC")
                        {
                            dgvReleases.AllowUserToAddRows = true;
                            dgvReleases.AllowUserToDeleteRows = true;

                            // Unbinding first and mapping each designer column's DataPropertyName
                            // to its own name makes the bound table fill the existing columns by
                            // name instead of generating new ones.
                            dgvReleases.DataSource = null;
                            dgvReleases.Refresh();
                            dgvReleases.AutoGenerateColumns = false;
                            foreach (DataGridViewColumn column in dgvReleases.Columns)
                            {
                                column.DataPropertyName = column.Name;
                            }
                            dgvReleases.DataSource = laa.getLoanReleasesAmount(la.Reference);
                            dgvReleases.Columns["paidtodate"].Visible = true;
                            dgvReleases.Columns["principalToPay"].Visible = true;
                            ((DataGridView)dgvPayment).Columns["appliedAmount"].ReadOnly = false;

                            // The ledger is built as of the transaction date, so changing the date
                            // (see dtTransDate_Leave) changes the balances and the suggested
                            // total.
                            lledger = ora.generateledger(txtMemberId.Text, dtTransDate.Value.Date, txtCrossReference.Text, la.maturityDate, lt, null);
                            dgvReleases.EndEdit();

                            // Adding and deleting were enabled only while the grid was rebound;
                            // turning them off here leaves no blank placeholder row, which the
                            // release loops in computePaymentBreakdown would otherwise have to
                            // skip.
                            dgvReleases.AllowUserToAddRows = false;

                            dgvReleases.AllowUserToDeleteRows = false;

                            // If any sum throws, the balances computed before that point stay set,
                            // and the ones after it keep their values from the previous lookup.
                            try
                            {
                                principalBalance = lledger.Sum(t => StrToDecimalDef(t.Debit, 0)) - lledger.Sum(t => StrToDecimalDef(t.Credit, 0));
                                interestBalance = lledger.Sum(t => StrToDecimalDef(t.Interest, 0)) - lledger.Sum(t => StrToDecimalDef(t.InterestPayment, 0));

                                penaltyBalance = lledger.Sum(t => StrToDecimalDef(t.Penalty, 0)) - lledger.Sum(t => StrToDecimalDef(t.PenaltyPayment, 0));
                                serviceBalance = lledger.Sum(t => StrToDecimalDef(t.Service, 0)) - lledger.Sum(t => StrToDecimalDef(t.ServicePayment, 0));
                                notarialBalance = lledger.Sum(t => StrToDecimalDef(t.Notarial, 0)) - lledger.Sum(t => StrToDecimalDef(t.NotarialPayment, 0));
                            }
                            catch (Exception) { }
                            // Example: principal 8,000, interest 300, penalty 50, service 0 and
                            // notarial 0 give a totalBalance of 8,350, which becomes both the
                            // proposed payment and the cap in txtTotal_Leave.
                            totalBalance = principalBalance + interestBalance + penaltyBalance + serviceBalance + notarialBalance;
                            computePaymentBreakdown(totalBalance);
                            txtTotal.Text = changeToAccountingFormat(totalBalance.ToString());
                        }
                        else if (lt.WithMonthlyPayment == true)
                        {
                            // For monthly-payment types the cap is approved minus applied amount
                            // from the account row, not the ledger sum, and no breakdown runs
                            // here, so dgvPayment is filled only when the user leaves txtTotal.
                            totalBalance = decimal.Parse(row["approvedAmount"].ToString()) - decimal.Parse(row["appliedAmount"].ToString());

                            lledger = ora.generateledger(txtMemberId.Text, dtTransDate.Value.Date, txtCrossReference.Text, la.maturityDate, lt, null);
                            try
                            {
                                principalBalance = lledger.Sum(t => StrToDecimalDef(t.Debit, 0)) - lledger.Sum(t => StrToDecimalDef(t.Credit, 0));
                                interestBalance = lledger.Sum(t => StrToDecimalDef(t.Interest, 0)) - lledger.Sum(t => StrToDecimalDef(t.InterestPayment, 0));

                                penaltyBalance = lledger.Sum(t => StrToDecimalDef(t.Penalty, 0)) - lledger.Sum(t => StrToDecimalDef(t.PenaltyPayment, 0));
                                serviceBalance = lledger.Sum(t => StrToDecimalDef(t.Service, 0)) - lledger.Sum(t => StrToDecimalDef(t.ServicePayment, 0));
                                notarialBalance = lledger.Sum(t => StrToDecimalDef(t.Notarial, 0)) - lledger.Sum(t => StrToDecimalDef(t.NotarialPayment, 0));
                            }
                            catch (Exception) { }
                        }
                    }
                }
                else if (numRows > 1)
                {
                    // PassValue is a static event, so it is attached just for the dialog's life;
                    // removing it with a new delegate works because delegates compare equal by
                    // target and method.
                    frmLoanAccountBrowser loanAccountBrowser = new frmLoanAccountBrowser();
                    frmLoanAccountBrowser.PassValue += new frmLoanAccountBrowser.ValueHandler(frm_PassValue);
                    // The chosen value only fills a box; the lookup runs again when the user next
                    // leaves txtCrossReference.
                    loanAccountBrowser.getLoanAccount(txtMemberId.Text);
                    loanAccountBrowser.ShowDialog();
                    frmLoanAccountBrowser.PassValue -= new frmLoanAccountBrowser.ValueHandler(frm_PassValue);
                }
                else if (numRows == 0)
                {
                    MetroMessageBox.Show(new Form2(), "Not a valid loan account", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Parses with the current culture; a null, empty or unparsable string returns the given
        /// default instead of throwing.
        /// </summary>
        public static decimal StrToDecimalDef(string s, decimal @default)
        {
            decimal temp;
            if (decimal.TryParse(s, out temp))
                return temp;
            return @default;
        }
        /// <summary>
        /// An empty string gives "0"; any other non-numeric text makes decimal.Parse throw.
        /// Example: "1234.5" becomes "1,234.50".
        /// </summary>
        private string changeToAccountingFormat(string amt)
        {
            if (amt != String.Empty)
            {
                return String.Format("{0:C}", decimal.Parse(amt).ToString("N", System.Globalization.CultureInfo.InvariantCulture));
            }
            else
            {
                return "0";
            }
        }

        /// <summary>
        /// Splits paymentAmount across the outstanding charges and rebuilds dgvPayment with one row
        /// per charge that receives money; principal always gets a row, even when it is zero.
        /// </summary>
        private void computePaymentBreakdown(decimal paymentAmount)
        {
            // Only new payments are split; once txtTransNum holds a saved transaction, the grid
            // keeps the stored detail rows.
            if (string.IsNullOrEmpty(txtTransNum.Text))
            {
                decimal amtTopay = 0;

                decimal interestAmount = 0;
                decimal interestPayment = 0;

                decimal cashCompoPayment = 0;
                decimal cashCompoInterestPayment = 0;

                decimal principalPayment = 0;
                decimal servicePayment = 0;
                decimal penaltyPayment = 0;
                decimal notarialPayment = 0;

                // Worked case: 1,000 paid against service 50, notarial 20, interest 100 and
                // penalty 30 pays 50, 20, 100 and 30 in that order and leaves 800 for principal.
                amtTopay = paymentAmount;

                //Service
                if (amtTopay >= serviceBalance)
                {
                    // Both branches reduce to the smaller of amount and balance: with amount ≥
                    // balance it is amount − (amount − balance) = balance, otherwise balance −
                    // (balance − amount) = amount. A negative balance therefore gives a negative
                    // payment that raises the remainder.
                    servicePayment = amtTopay - (Math.Abs(serviceBalance - amtTopay));
                }
                else
                {
                    servicePayment = serviceBalance - (Math.Abs(serviceBalance - amtTopay));
                }

                amtTopay = amtTopay - servicePayment;

                //Notarial
                if (amtTopay >= notarialBalance)
                {
                    notarialPayment = amtTopay - (Math.Abs(notarialBalance - amtTopay));
                }
                else
                {
                    notarialPayment = notarialBalance - (Math.Abs(notarialBalance - amtTopay));
                }

                amtTopay = amtTopay - notarialPayment;

                //Interest
                if (amtTopay >= interestBalance)
                {
                    interestAmount = amtTopay - (Math.Abs(interestBalance - amtTopay));
                }
                else
                {
                    interestAmount = interestBalance - (Math.Abs(interestBalance - amtTopay));
                }

                // Unlike the other charges, interest is subtracted only when positive, so a
                // negative interest balance does not increase the amount left for penalty and
                // principal.
                if (interestAmount > 0)
                {
                    amtTopay -= interestAmount;
                }

                //Penalty
                if (amtTopay >= penaltyBalance)
                {
                    penaltyPayment = amtTopay - (Math.Abs(penaltyBalance - amtTopay));
                }
                else
                {
                    penaltyPayment = penaltyBalance - (Math.Abs(penaltyBalance - amtTopay));
                }

                // The rounded penalty is subtracted so that the remainder matches the two-decimal
                // amount shown on the penalty row.
                amtTopay -= Math.Round(penaltyPayment, 2);

                if (withMonthlyPayment == false)
                {
                    // Principal is spread over the releases in grid order: each release takes up
                    // to its own balance. With 800 left and release balances 500 and 600, the
                    // first gets 500 and the second 300.
                    foreach (DataGridViewRow releaseRow in dgvReleases.Rows)
                    {
                        if ((releaseRow.Cells["reference"].FormattedValue != null
                       && releaseRow.Cells["reference"].FormattedValue.ToString() != string.Empty))
                        {
                            // Strictly greater pays the full balance; when the remainder equals or
                            // falls short of it, that release takes everything left, and any later
                            // releases get 0.
                            if (amtTopay > decimal.Parse(releaseRow.Cells["balance"].Value.ToString()))
                            {
                                releaseRow.Cells["principalToPay"].Value = releaseRow.Cells["balance"].Value;
                                amtTopay = amtTopay - decimal.Parse(releaseRow.Cells["balance"].Value.ToString());
                            }
                            else
                            {
                                releaseRow.Cells["principalToPay"].Value = amtTopay;
                                amtTopay = amtTopay - decimal.Parse(releaseRow.Cells["principalToPay"].Value.ToString());
                            }
                        }
                        amtTopay = Math.Round(amtTopay, 2);
                    }

                    // Principal is the sum actually placed on releases, so money beyond all
                    // release balances is not included; if the sum throws, principal stays 0.
                    decimal TotalCell = 0;
                    try
                    {
                        TotalCell = (from DataGridViewRow t in dgvReleases.Rows
                                     select Convert.ToDecimal(t.Cells["principalToPay"].Value)).Sum();
                    }
                    catch { }
                    principalPayment = TotalCell;
                }
                else
                {
                    // Without release tracking the entire remainder after charges goes to
                    // principal.
                    principalPayment = amtTopay;
                    amtTopay = 0;
                }

                //*************************ASSIGNING PAYMENT TO EACH CHARGE***************//

                dgvPayment.AllowUserToAddRows = true;
                dgvPayment.AllowUserToDeleteRows = true;
                // AllowUserToAddRows is on, so after Clear the grid still has its blank new-row
                // placeholder at index 0, which is cloned as a template carrying the designer
                // columns for every row added below.
                dgvPayment.Rows.Clear();

                DataGridViewRow row = (DataGridViewRow)dgvPayment.Rows[0].Clone();
                row.Cells[0].Value = la.AccountCodeLR;
                row.Cells[1].Value = la.AccountNameLR;
                row.Cells[2].Value = changeToAccountingFormat(string.Format("{0:0.00}", Math.Round(principalPayment + cashCompoPayment, 2)));
                row.Cells[3].Value = txtCrossReference.Text;
                row.Cells[4].Value = "P";
                dgvPayment.Rows.Add(row);

                // Each charge row is added only when its payment is positive; the hidden ptype
                // cell tags the row as P, I, Y, S or N, which the save and cancel paths read back.
                if (interestAmount > 0)
                {
                    DataGridViewRow interestRow = (DataGridViewRow)dgvPayment.Rows[0].Clone();
                    interestRow.Cells[0].Value = la.AccountCodeII;
                    interestRow.Cells[1].Value = la.AccountNameII;
                    interestRow.Cells[2].Value = changeToAccountingFormat(string.Format("{0:0.00}", Math.Round(interestAmount + cashCompoInterestPayment, 2)));
                    interestRow.Cells[3].Value = txtCrossReference.Text;
                    interestRow.Cells[4].Value = "I";
                    dgvPayment.Rows.Add(interestRow);
                }

                if (penaltyPayment > 0)
                {

                    // The penalty account comes from configuration: the config value is looked up
                    // as a chart-of-accounts code, and its code and name go on the row.
                    gca = new GenConfigurationAdapter();
                    gc = new GenConfiguration();
                    gc = gca.getConfiguration(LOAN_PENALTY_CODE);

                    coaa = new coaAdapter();
                    coa = new ChartOfAccount();
                    coa = coaa.getSingleCoa(gc.configValue);

                    DataGridViewRow penaltyRow = (DataGridViewRow)dgvPayment.Rows[0].Clone();
                    penaltyRow.Cells[0].Value = coa.accountCode;
                    penaltyRow.Cells[1].Value = coa.accountName;
                    penaltyRow.Cells[2].Value = changeToAccountingFormat(string.Format("{0:0.00}", Math.Round(penaltyPayment, 2)));
                    penaltyRow.Cells[3].Value = txtCrossReference.Text;
                    penaltyRow.Cells[4].Value = "Y";
                    dgvPayment.Rows.Add(penaltyRow);
                }

                if (servicePayment > 0)
                {

                    gca = new GenConfigurationAdapter();
                    gc = new GenConfiguration();
                    gc = gca.getConfiguration(SERVC_CHARGE_CODE);

                    coaa = new coaAdapter();
                    coa = new ChartOfAccount();
                    coa = coaa.getSingleCoa(gc.configValue);

                    DataGridViewRow serviceRow = (DataGridViewRow)dgvPayment.Rows[0].Clone();
                    serviceRow.Cells[0].Value = coa.accountCode;
                    serviceRow.Cells[1].Value = coa.accountName;
                    serviceRow.Cells[2].Value = changeToAccountingFormat(string.Format("{0:0.00}", Math.Round(servicePayment, 2)));
                    serviceRow.Cells[3].Value = txtCrossReference.Text;
                    serviceRow.Cells[4].Value = "S";
                    dgvPayment.Rows.Add(serviceRow);
                }

                if (notarialPayment > 0)
                {

                    gca = new GenConfigurationAdapter();
                    gc = new GenConfiguration();
                    gc = gca.getConfiguration(NOTARIAL_FEE_CODE);

                    coaa = new coaAdapter();
                    coa = new ChartOfAccount();
                    coa = coaa.getSingleCoa(gc.configValue);

                    DataGridViewRow notarialRow = (DataGridViewRow)dgvPayment.Rows[0].Clone();
                    notarialRow.Cells[0].Value = coa.accountCode;
                    notarialRow.Cells[1].Value = coa.accountName;
                    notarialRow.Cells[2].Value = changeToAccountingFormat(string.Format("{0:0.00}", Math.Round(notarialPayment, 2)));
                    notarialRow.Cells[3].Value = txtCrossReference.Text;
                    notarialRow.Cells[4].Value = "N";
                    dgvPayment.Rows.Add(notarialRow);
                }

                // Turning adding off removes the template placeholder, leaving only the charge
                // rows.
                dgvPayment.AllowUserToAddRows = false;
            }
        }

        /// <summary>
        /// Recomputes principalToPay on each release from an edited principal amount, using the
        /// same fill-each-balance-in-order rule as computePaymentBreakdown; rows with an empty
        /// reference are skipped.
        /// </summary>
        public void allocateReleases(decimal TotalPayment)
        {
            if (withMonthlyPayment == false)
            {


                foreach (DataGridViewRow releaseRow in dgvReleases.Rows)
                {
                    if ((releaseRow.Cells["reference"].Value != null
                       && releaseRow.Cells["reference"].Value.ToString() != string.Empty))
                    {
                        // Example: an edited principal of 700 over balances 500 and 600 sets 500
                        // and then 200.
                        if (TotalPayment > decimal.Parse(releaseRow.Cells["balance"].Value.ToString()))
                        {
                            releaseRow.Cells["principalToPay"].Value = releaseRow.Cells["balance"].Value;
                            TotalPayment = TotalPayment - decimal.Parse(releaseRow.Cells["balance"].Value.ToString());
                        }
                        else
                        {
                            releaseRow.Cells["principalToPay"].Value = TotalPayment;
                            TotalPayment = TotalPayment - decimal.Parse(releaseRow.Cells["principalToPay"].Value.ToString());
                        }
                    }
                    TotalPayment = Math.Round(TotalPayment, 2);
                }

                try
                {
                    (from DataGridViewRow t in dgvReleases.Rows
                     select Convert.ToDecimal(t.Cells["principalToPay"].Value)).Sum();
                }
                catch { }
            }
            // Leaves the payment grid open to adding and deleting rows after an edit;
            // dgvPayment_RowsRemoved then keeps txtTotal in step with deletions.
            dgvPayment.AllowUserToAddRows = true;
            dgvPayment.AllowUserToDeleteRows = true;
        }

        /// <summary>
        /// Sums appliedAmount over all payment rows; a row whose value is null or unparsable is
        /// skipped rather than stopping the sum, and the result is rounded to 2 places.
        /// </summary>
        public decimal computeTotalAmount()
        {
            decimal amt = 0;
            foreach (DataGridViewRow paymentRow in dgvPayment.Rows)
            {
                try
                {
                    amt = amt + decimal.Parse(paymentRow.Cells["appliedAmount"].Value.ToString());
                }
                catch (Exception)
                {

                }
            }
            return Math.Round(amt, 2);
        }

        /// <summary>
        /// Receives a loan reference chosen in a browser and only fills the box.
        /// </summary>
        public void frm_PassValue(string reference)
        {
            txtCrossReference.Text = reference;
        }




        /// <summary>
        /// Resets by opening a fresh instance in the same MDI parent and disposing this one, so
        /// every instance field starts over; the static fields keep their values.
        /// </summary>
        internal void clearForm()
        {
            Form2 frm = (Form2)this.MdiParent;
            frmLoanPayment frmPV = new frmLoanPayment() { MdiParent = frm };
            frmPV.Show();
            this.Dispose();
        }

        /// <summary>
        /// The browser is limited to loan-payment transactions; a returned number other than 0 goes
        /// into txtTransNum, whose TextChanged handler loads and displays the payment.
        /// </summary>
        internal void find()
        {
            frmORBrowser browser = new frmORBrowser();
            browser.type = new List<int> { (int)GARVEREL.Finance.Classes.OR.TYPE.LOAN_PAYMENT };
            browser.ShowDialog();
            if (browser.transNum.ToString() != "0")
            {
                txtTransNum.Text = browser.transNum.ToString();
            }
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Uses an actual/360 day count. Example: 30 days at 15% on 10,000 gives interest 30/360 ×
        /// 0.15 × 10,000 = 125, and principal is amountToPay minus interest and any penalty.
        /// </summary>
        public void computeInterest(decimal interestRate, decimal penaltyRate, decimal amountToPay, decimal numberOfDays, decimal penaltyDays, decimal balance, out decimal interest, out decimal principal, out decimal penalty)
        {
            penalty = 0;

            // The penaltyDays argument is replaced by the day count returned here before it is
            // used.
            decimal penaltyCheck = getPrincipalBalanceOfPreviousMonth(out penaltyDays);

            // A penalty applies only when the scheduled principal balance is above the balance
            // shown in txtBalance.
            if (penaltyCheck > decimal.Parse(txtBalance.Text))
            {
                penalty = ((penaltyDays / 360) * (penaltyRate / 100) * balance);
            }

            interest = ((numberOfDays / 360) * (interestRate / 100) * balance);
            principal = amountToPay - (interest + penalty);
        }

        /// <summary>
        /// Only a loan account that was not loaded and an empty Paid By stop the save. The
        /// principal and interest lookup above does not reject anything.
        /// </summary>
        private bool verifyRequiredFields()
        {
            if (checkIfExistDGV(dgvPayment, "P", "pType")
                && checkIfExistDGV(dgvPayment, "I", "pType"))
            {

                int rowIndexInterest = (from DataGridViewRow r in dgvPayment.Rows
                                        where r.Cells["pType"].Value.ToString() == "I"
                                        select r.Index).First();

                DataGridViewRow turnOverInterestRow = dgvPayment.Rows[rowIndexInterest];
            }

            if (txtAccountNum.Text.Trim() == "")
            {
                MetroMessageBox.Show(new Form2(), "Loan account is empty!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (txtPaidBy.Text.Trim() == "")
            {
                MetroMessageBox.Show(new Form2(), "Paid by is empty!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true when any row's named cell text equals keyword. Column lookup by name in a
        /// DataGridView ignores case, so "pType" finds the ptype column; any exception, from First
        /// finding no match or from a null cell value, yields false.
        /// </summary>
        private bool checkIfExistDGV(DataGridView dgv, string keyword, string cellName)
        {
            try
            {
                DataGridViewRow row1 = (from DataGridViewRow r in dgv.Rows
                                        where r.Cells[cellName].Value.ToString().Equals(keyword)
                                        select r).First();

                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
        }

        private void cmdPaymentMeans_Click(object sender, EventArgs e)
        {
            #region view payment
            // The button text selects the mode: editModeOn sets it to "View Payment" for a saved
            // transaction, and any other text means a new payment is being saved.
            if (cmdPaymentMeans.Text == "View Payment")
            {
                var frmPayMeans = new frmPaymentMeans { viewOn = true };

                // A saved payment is opened read-only in the payment-means dialog with the OR's
                // transaction number and the displayed total.
                frmPayMeans.getPaymentMeans(int.Parse(txtTransNum.Text), "OR");
                frmPayMeans.viewMode(decimal.Parse(txtTotal.Text));
                frmPayMeans.ShowDialog();
            }
            #endregion
            #region add payment
            else
            {
                if (verifyRequiredFields())
                {
                    // A transaction number means the payment already exists, so nothing is saved
                    // again.
                    if (string.IsNullOrEmpty(txtTransNum.Text))
                    {
                        processWait();
                        // EndEdit commits a cell still being edited so that its value is read
                        // below.
                        dgvPayment.EndEdit();
                        pAdapter = new ORAdapter();
                        List<OR> paymentList = new List<OR>();
                        OR py = new OR();
                        if (lt.WithMonthlyPayment == false)
                        {

                            // One PosTransaction per release records how much principal this
                            // payment puts on it; the list is static, so the payment-means form
                            // can read it without a reference to this form.
                            posTransactionsList = new List<PosTransaction>();
                            foreach (DataGridViewRow releaseRow in dgvReleases.Rows)
                            {
                                PosTransaction pTrans = new PosTransaction();
                                // Rows with a null reference, such as a blank new-row placeholder,
                                // are skipped.
                                if (releaseRow.Cells["reference"].Value != null)
                                {

                                    if (checkIfExistDGV(dgvPayment, "P", "pType"))
                                    {
                                        int rowIndexPrincipal = (from DataGridViewRow r in dgvPayment.Rows
                                                                 where r.Cells["pType"].Value.ToString() == "P"
                                                                 select r.Index).First();

                                        DataGridViewRow turnOverRow = dgvPayment.Rows[rowIndexPrincipal];

                                        // Every release takes the account code and name of the
                                        // principal (P) row, read from its edited value so that an
                                        // uncommitted edit is included.
                                        pTrans.accountCode = turnOverRow.Cells["accountCode"].EditedFormattedValue.ToString();
                                        pTrans.accountName = turnOverRow.Cells["accountName"].Value.ToString();
                                    }

                                    pTrans.reference = releaseRow.Cells["reference"].Value.ToString();
                                    pTrans.transDate = DateTime.Parse(releaseRow.Cells["transDate"].Value.ToString());
                                    pTrans.amount = decimal.Parse(releaseRow.Cells["amount"].Value.ToString());
                                    pTrans.paidToDate = decimal.Parse(releaseRow.Cells["paidtodate"].Value.ToString());
                                    pTrans.balance = decimal.Parse(releaseRow.Cells["balance"].Value.ToString());
                                    pTrans.principalToPay = decimal.Parse(releaseRow.Cells["principalToPay"].Value.ToString());
                                    posTransactionsList.Add(pTrans);
                                }
                            }

                            // Each charge row with an account code becomes one OR line that
                            // carries the header's member, total, balance, remarks, payer, date
                            // and user, and its own account, amount and ptype.
                            foreach (DataGridViewRow paymentRow in dgvPayment.Rows)
                            {
                                payment = new OR();
                                if (paymentRow.Cells["accountCode"].Value != null
                                    && payment.PType != "P")
                                {
                                    payment.MemberId = txtMemberId.Text;
                                    payment.Total = decimal.Parse(txtTotal.Text);
                                    payment.AccountCode = paymentRow.Cells["accountCode"].Value.ToString();
                                    payment.AccountName = paymentRow.Cells["accountName"].Value.ToString();
                                    payment.CrossReference = paymentRow.Cells["crossreference"].Value.ToString();
                                    payment.Amount = decimal.Parse(paymentRow.Cells["appliedAmount"].Value.ToString());
                                    payment.Balance = decimal.Parse(txtBalance.Text);
                                    payment.Remarks = txtRemarks.Text;
                                    payment.PaidBy = txtPaidBy.Text;
                                    payment.TransDate = dtTransDate.Value;
                                    payment.PType = paymentRow.Cells["pType"] == null ? string.Empty : paymentRow.Cells["pType"].Value.ToString();
                                    payment.IdUser = frmLogin.idUser;
                                    payment.AccountNum = int.Parse(txtAccountNum.Text);
                                    payment.Type = (int)OR.TYPE.LOAN_PAYMENT;
                                    paymentList.Add(payment);
                                }
                            }
                        }
                        else
                        {
                            // Monthly-payment loans clear the static release list, so no
                            // per-release principal is recorded.
                            posTransactionsList = new List<PosTransaction>();

                            foreach (DataGridViewRow paymentRow in dgvPayment.Rows)
                            {
                                payment = new OR();
                                if (paymentRow.Cells["accountCode"].Value != null)
                                {
                                    payment.MemberId = txtMemberId.Text;
                                    payment.Total = decimal.Parse(txtTotal.Text);
                                    payment.AccountCode = paymentRow.Cells["accountCode"].Value.ToString();
                                    payment.AccountName = paymentRow.Cells["accountName"].Value.ToString();
                                    payment.CrossReference = paymentRow.Cells["crossreference"].Value.ToString();
                                    payment.Amount = decimal.Parse(paymentRow.Cells["appliedAmount"].Value.ToString());
                                    payment.Balance = decimal.Parse(txtBalance.Text);
                                    payment.Remarks = txtRemarks.Text;
                                    payment.PaidBy = txtPaidBy.Text;
                                    payment.TransDate = dtTransDate.Value;
                                    payment.PType = paymentRow.Cells["pType"] == null ? string.Empty : paymentRow.Cells["pType"].Value.ToString();
                                    payment.IdUser = frmLogin.idUser;
                                    payment.AccountNum = int.Parse(txtAccountNum.Text);
                                    payment.Type = (int)OR.TYPE.LOAN_PAYMENT;
                                    paymentList.Add(payment);
                                }
                            }
                        }

                        // The payment-means dialog gets the header, the detail lines and the total
                        // due; frm_PassValue is attached to its static PassValue event only while
                        // the dialog is open.
                        GARVEREL.Finance.Forms.frmPaymentMeans.PassValue += new GARVEREL.Finance.Forms.frmPaymentMeans.ValueHandler(frm_PassValue);
                        frmPaymentMeans frmPaymentMeans = new frmPaymentMeans();
                        py = setValuesForPaymentHeader();
                        frmPaymentMeans.paymentHeader = py;
                        frmPaymentMeans.paymentList = paymentList;
                        frmPaymentMeans.getBalance(py.Total);
                        frmPaymentMeans.ShowDialog();
                        frmPaymentMeans.PassValue -= new frmPaymentMeans.ValueHandler(frm_PassValue);
                    }
                }
            }
            #endregion

        }

        /// <summary>
        /// Callback after payment means finish: it restores the cursor that processWait set before
        /// the dialog and blanks the form for the next payment.
        /// </summary>
        public void frm_PassValue()
        {
            processSuccess();
            clearFields();
        }

        private void clearFields()
        {
            // The flag is always reset afterwards, so a preview skips clearing only once.
            if (!onPreviewMode)
            {
                txtMemberId.Text = string.Empty;
                txtName.Text = string.Empty;
                // Text values are reset to their starting state; dgvReleases is left as it is.
                txtTotal.Text = "0.00";
                dtAppDate.Value = DateTime.Now;
                dtTransDate.Value = DateTime.Now;
                txtAccountNum.Text = string.Empty;
                txtStatus.Text = string.Empty;
                txtBalance.Text = "0";
                txtTransNum.Text = string.Empty;
                txtReference.Text = string.Empty;
                txtLoanAmount.Text = string.Empty;
                txtPaidBy.Text = string.Empty;
                txtRemarks.Text = string.Empty;
                txtCrossReference.Text = string.Empty;
                txtTerms.Text = string.Empty;
                txtOutstandingBalance.Text = "0.0";

                dgvPayment.DataSource = null;
                dgvPayment.Rows.Clear();
                dgvPayment.Refresh();
            }

            onPreviewMode = false;
        }

        /// <summary>
        /// Builds the receipt header from the form's boxes; txtTotal and txtAccountNum must parse,
        /// so a failed loan lookup makes this throw.
        /// </summary>
        private OR setValuesForPaymentHeader()
        {
            OR payment = new OR();
            payment.MemberId = txtMemberId.Text;
            payment.MemberName = txtName.Text;
            payment.Remarks = txtRemarks.Text;
            payment.TransDate = dtTransDate.Value;
            payment.Total = decimal.Parse(txtTotal.Text);
            // New loan payments are created with this fixed status.
            payment.Status = "CLOSED";
            payment.PaidBy = txtPaidBy.Text;
            payment.AccountNum = int.Parse(txtAccountNum.Text);
            payment.Type = (int)OR.TYPE.LOAN_PAYMENT;
            payment.withMonthlyPayment = lt.WithMonthlyPayment;

            return payment;
        }

        private decimal computeTotalInterestToPay()
        {
            // Sums a release-grid column; any exception during the sum, from a missing column or
            // an unconvertible cell, leaves the total at 0 rather than a partial figure.
            decimal Total = 0;
            try
            {
                Total = (from DataGridViewRow t in dgvReleases.Rows
                         select Convert.ToDecimal(t.Cells["interestBalance"].Value)).Sum();
            }
            catch { }

            return Total;
        }

        private decimal computeTotalAmountToPay()
        {
            decimal Total = 0;
            try
            {
                Total = (from DataGridViewRow t in dgvReleases.Rows
                         select Convert.ToDecimal(t.Cells["balance"].Value)).Sum();
            }
            catch { }

            return Total;
        }

        private decimal computeTotalInterestPayment()
        {
            decimal Total = 0;
            try
            {
                Total = (from DataGridViewRow t in dgvReleases.Rows
                         select Convert.ToDecimal(t.Cells["interestToPay"].Value)).Sum();
            }
            catch { }

            return Total;
        }

        private decimal computeTotalPrincipalPayment()
        {
            decimal Total = 0;
            try
            {
                Total = (from DataGridViewRow t in dgvReleases.Rows
                         select Convert.ToDecimal(t.Cells["principalToPay"].Value)).Sum();
            }
            catch { }

            return Total;
        }


        /// <summary>
        /// Leaving the loan-account box triggers the full lookup and, for AP/EC loans, the
        /// breakdown.
        /// </summary>
        private void txtCrossReference_Leave(object sender, EventArgs e)
        {
            processWait();
            browseLoanAccount();
            processSuccess();
        }
        private void txtTotal_Leave(object sender, EventArgs e)
        {
            // Example: with totalBalance 5,000, typing 6000 is reset to "5,000.00". Non-numeric
            // text becomes 0.00. The breakdown then reruns on the clamped amount.
            if (StrToDecimalDef(txtTotal.Text, 0) > totalBalance)
            {
                txtTotal.Text = String.Format("{0:C}", totalBalance.ToString("N", System.Globalization.CultureInfo.InvariantCulture));
            }
            else
            {
                txtTotal.Text = String.Format("{0:C}", StrToDecimalDef(txtTotal.Text, 0).ToString("N", System.Globalization.CultureInfo.InvariantCulture));
            }
            computePaymentBreakdown(decimal.Parse(txtTotal.Text));
        }

        /// <summary>
        /// Walks an amortization schedule from the approved amount and returns the principal still
        /// owed after a number of months; penaltyDays gets the days from the month after the last
        /// step to the transaction date.
        /// </summary>
        private decimal getPrincipalBalanceOfPreviousMonth(out decimal penaltyDays)
        {
            decimal approvedAmount = decimal.Parse(txtLoanAmount.Text);
            double monthlyRate = 0.0125;
            double monthsToPay = double.Parse(txtTerms.Text);
            // Level-payment formula P·r·(1+r)^n/((1+r)^n−1). Example: 12,000 over 12 months gives
            // about 1,083.13 a month, whose first step is 150 interest and 933.13 principal. Terms
            // of 0 make the denominator zero, and the decimal division throws.
            decimal monthlyPaymentAmort = approvedAmount * (decimal)monthlyRate * (decimal)(Math.Pow((monthlyRate + 1), monthsToPay)) / ((decimal)Math.Pow((monthlyRate + 1), monthsToPay) - 1);

            decimal balance = (monthlyPaymentAmort * (decimal)monthsToPay);

            decimal principalInterest, interestIntialization, principalIntialization;
            decimal cashCompApplied = (monthlyPaymentAmort * (decimal)monthsToPay) - approvedAmount;
            decimal principalBalance = approvedAmount;


            DateTime appDate = dtAppDate.Value;
            // The step count is the application date's month number (1–12): a March application
            // runs three steps.
            int numberMonths = appDate.Month;
            for (int i = 1; i <= numberMonths; i++)
            {

                interestIntialization = principalBalance * (decimal)monthlyRate;
                principalIntialization = monthlyPaymentAmort - interestIntialization;
                principalInterest = interestIntialization + principalIntialization;
                balance -= principalInterest;

                cashCompApplied = cashCompApplied - interestIntialization;
                principalBalance = principalBalance - principalIntialization;

                appDate = appDate.AddMonths(1);
            }
            // Both dates go through a date-only string and back, which drops the time of day, so
            // the difference is a whole number of days.
            penaltyDays = (decimal)(DateTime.Parse(dtTransDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture)) - DateTime.Parse(appDate.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture))).TotalDays;
            return principalBalance;
        }

        /// <summary>
        /// Builds a new menu each call; View Ledger is enabled only if a cross reference exists at
        /// that moment, which is why lookups and displays call this again.
        /// </summary>
        private void ShowContextMenu()
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            ToolStripMenuItem PrevMenu = new ToolStripMenuItem("Previous");
            ToolStripMenuItem NextMenu = new ToolStripMenuItem("Next");
            ToolStripMenuItem cancelMenu = new ToolStripMenuItem("Cancel");
            ToolStripMenuItem viewLedgerMenu = new ToolStripMenuItem("View Ledger");

            PrevMenu.Click += new EventHandler(mnuPrevious_Click);
            NextMenu.Click += new EventHandler(mnuNext_Click);
            cancelMenu.Click += new EventHandler(mnuCancel_Click);
            viewLedgerMenu.Click += new EventHandler(mnuViewLedger_Click);
            if (txtCrossReference.Text == "")
            {
                viewLedgerMenu.Enabled = false;
            }
            else
            {
                viewLedgerMenu.Enabled = true;
            }

            menu.Items.AddRange(new ToolStripItem[] { PrevMenu, NextMenu, viewLedgerMenu, cancelMenu });
            this.ContextMenuStrip = menu;
        }
        private void mnuCancel_Click(object sender, EventArgs e)
        {

            Form2 frmMain = new Form2();

            // payment is null when nothing is loaded or when Previous/Next found no record, and
            // then the menu item does nothing.
            if (payment == null)
            {
                return;
            }
            if (!payment.Cancelled)
            {
                if (MetroMessageBox.Show(frmMain, "Are you sure you want to cancel the payment?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (canAuthorizeToCancelPayment())
                    {
                        pAdapter = new ORAdapter();
                        List<OR> paymentList = new List<OR>();
                        OR py = new OR();
                        // Every payment row with a cross reference, other than one tagged L, is
                        // sent with PType "I" and its applied amount; the && stops a null
                        // placeholder row before its ptype is read.
                        foreach (DataGridViewRow paymentRow in dgvPayment.Rows)
                        {
                            py = new OR();
                            if (paymentRow.Cells["crossReference"].Value != null && !paymentRow.Cells["ptype"].Value.ToString().Equals("L"))
                            {
                                py.Total = decimal.Parse(txtTotal.Text);
                                py.CrossReference = paymentRow.Cells["crossReference"].Value.ToString();
                                py.Amount = decimal.Parse(paymentRow.Cells["appliedAmount"].Value.ToString());
                                py.Remarks = txtRemarks.Text;
                                py.TransDate = dtTransDate.Value;
                                py.IdUser = frmLogin.idUser;
                                py.PType = "I";
                                py.Type = (int)OR.TYPE.LOAN_PAYMENT;
                                paymentList.Add(py);
                            }
                        }
                        // Each release is sent with PType "P", its full release amount and its own
                        // transaction date.
                        foreach (DataGridViewRow releaseRow in dgvReleases.Rows)
                        {
                            py = new OR();
                            if (releaseRow.Cells["reference"].Value != null)
                            {
                                py.CrossReference = releaseRow.Cells["reference"].Value.ToString();
                                py.Remarks = txtRemarks.Text;
                                py.Amount = decimal.Parse(releaseRow.Cells["amount"].Value.ToString());
                                py.TransDate = DateTime.Parse(releaseRow.Cells["transDate"].Value.ToString());
                                py.IdUser = frmLogin.idUser;
                                py.PType = "P";
                                py.Type = (int)OR.TYPE.LOAN_PAYMENT;
                                paymentList.Add(py);
                            }
                        }

                        try
                        {
                            // On success the form is replaced by a fresh one through clearForm; on
                            // failure the message is shown and the loaded payment stays on screen.
                            pAdapter.CancelPayment(paymentList, int.Parse(txtTransNum.Text), txtRemarks.Text, txtMemberId.Text, txtCrossReference.Text, true);
                            MetroMessageBox.Show(frmMain, "Payment has been cancelled.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            clearForm();
                        }
                        catch (Exception ex)
                        {
                            MetroMessageBox.Show(frmMain, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            else
            {
                MetroMessageBox.Show(frmMain, "Payment was already cancelled!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuViewLedger_Click(object sender, EventArgs e)
        {
            frmLoanLedger ledger = new frmLoanLedger();
            // Requires txtAccountNum to hold a number, which a lookup or display sets before View
            // Ledger is enabled.
            ledger.showLoanLedger(txtMemberId.Text, txtCrossReference.Text, int.Parse(txtAccountNum.Text));
            ledger.Show();
        }

        public void mnuNext_Click(object sender, EventArgs e)
        {
            pAdapter = new ORAdapter();
            payment = new OR();

            // An empty box is treated as transaction 0 so the adapter starts from the beginning;
            // "0" itself does not trigger a load in txtTransNum_TextChanged.
            if (txtTransNum.Text == "")
            {
                txtTransNum.Text = "0";
            }

            // Writing the found number into txtTransNum loads and displays it through TextChanged;
            // when none is found the box stays as it was.
            payment = pAdapter.GetNextPaymentHeader(int.Parse(txtTransNum.Text), (int)OR.TYPE.LOAN_PAYMENT);
            if (payment != null)
            {
                txtTransNum.Text = payment.TransNum.ToString();
            }
        }

        private void displayPayment(OR payment)
        {
            ShowContextMenu();
            // panTabLocker is shown while a saved payment is displayed and hidden again by
            // browseLoanAccount.
            panTabLocker.Visible = true;

            pAdapter = new ORAdapter();
            if (payment != null && payment.TransNum != 0)
            {
                dtTransDate.Value = payment.TransDate;
                txtMemberId.Text = payment.MemberId;
                txtName.Text = payment.MemberName;
                txtReference.Text = payment.Reference;

                la = new LoanAccount();
                laa = new LoanAccountAdapter();
                la = laa.GetLoanAccount(payment.AccountNum);
                // A cancelled payment shows CANCELLED, otherwise the Boolean's text, "False".
                txtStatus.Text = (payment.Cancelled == true) ? "CANCELLED" : payment.Cancelled.ToString();
                txtAccountNum.Text = la.accountNum.ToString();
                txtCrossReference.Text = la.Reference.ToString();
                dtAppDate.Value = la.applicationDate;
                txtBalance.Text = String.Format("{0:C}", la.balance.ToString("N", System.Globalization.CultureInfo.InvariantCulture));
                txtTerms.Text = la.terms.ToString();
                txtLoanAmount.Text = String.Format("{0:C}", la.approvedAmount.ToString("N", System.Globalization.CultureInfo.InvariantCulture));
                txtPaidBy.Text = payment.PaidBy.ToString();
                txtRemarks.Text = payment.Remarks.ToString();

                //total that should be on the order of payment
                txtOutstandingBalance.Text = String.Format("{0:C}", Math.Round((la.releasedAmount + la.cashComponent) - la.appliedAmount, 2).ToString("N", System.Globalization.CultureInfo.InvariantCulture));
                txtTotal.Text = String.Format("{0:C}", laa.GetTotalPaidAmount(payment.TransNum).ToString("N", System.Globalization.CultureInfo.InvariantCulture));
                lt = new LoanType();
                lta = new LoanTypeAdapter();
                lt = lta.retrieveLoanType("search", la.ltNum);
                dgvPayment.DataSource = null;
                dgvPayment.Rows.Clear();
                dgvPayment.Refresh();
                // Turning off column generation and matching DataPropertyName to column names
                // binds the stored detail into the designer columns only.
                dgvPayment.AutoGenerateColumns = false;
                foreach (DataGridViewColumn column in dgvPayment.Columns)
                {
                    column.DataPropertyName = column.Name;
                }
                dgvPayment.DataSource = pAdapter.GetPaymentDetail(payment.TransNum, (int)OR.TYPE.LOAN_PAYMENT, lt);

                dgvReleases.DataSource = null;
                dgvReleases.Rows.Clear();
                dgvReleases.Refresh();
                dgvReleases.AutoGenerateColumns = false;
                foreach (DataGridViewColumn column in dgvReleases.Columns)
                {
                    column.DataPropertyName = column.Name;
                }
                dgvReleases.DataSource = laa.getPaymentDetailReleases(payment.TransNum, (int)OR.TYPE.LOAN_PAYMENT);
                // Paid-to-date and principal-to-pay are hidden for saved payments, and the applied
                // amount is locked so that CellEndEdit cannot reallocate them.
                dgvReleases.Columns["paidtodate"].Visible = false;
                dgvReleases.Columns["principalToPay"].Visible = false;
                ((DataGridView)dgvPayment).Columns["appliedAmount"].ReadOnly = true;
            }
            foreach (DataGridViewColumn column in dgvPayment.Columns)
            {
                column.DataPropertyName = column.Name;

                // Only columns named balance or ptype are hidden; every other payment column is
                // made visible again.
                if (column.DataPropertyName == "balance" || column.DataPropertyName == "ptype")
                {
                    column.Visible = false;
                }
                else
                {
                    column.Visible = true;
                }
            }
            foreach (DataGridViewColumn column in dgvReleases.Columns)
            {
                column.DataPropertyName = column.Name;
            }
            // Locks the inputs and switches the button to view mode, so the saved payment cannot
            // be resubmitted.
            editModeOn();
        }

        public void mnuPrevious_Click(object sender, EventArgs e)
        {
            pAdapter = new ORAdapter();
            payment = new OR();
            if (txtTransNum.Text == "")
            {
                txtTransNum.Text = "0";
            }

            payment = pAdapter.GetPreviousPaymentHeader(int.Parse(txtTransNum.Text), (int)OR.TYPE.LOAN_PAYMENT);
            if (payment != null)
            {
                txtTransNum.Text = payment.TransNum.ToString();
            }
        }

        /// <summary>
        /// Disables every input that feeds a new payment; only clearFields' replacement form or
        /// clearForm brings them back, since nothing here re-enables them.
        /// </summary>
        private void editModeOn()
        {
            txtMemberId.Enabled = false;
            txtName.Enabled = false;
            dtTransDate.Enabled = false;
            txtRemarks.Enabled = false;
            txtPaidBy.Enabled = false;
            txtReference.Enabled = false;
            txtCrossReference.Enabled = false;
            txtTotal.Enabled = false;
            cmdPaymentMeans.Text = "View Payment";
        }

        internal void printSOA()
        {
            // The report opens only for a saved transaction, as an MDI child of the same parent.
            if (!string.IsNullOrEmpty(txtTransNum.Text))
            {
                Form2 frmMain = (Form2)this.MdiParent;
                frmLoanReport frmLR = new frmLoanReport() { Text = "Official Receipt" };
                frmLR.callReport(int.Parse(txtTransNum.Text), "");
                frmLR.MdiParent = frmMain;
                frmLR.Show();
            }
        }

        private void txtMemberId_Leave(object sender, EventArgs e)
        {
            // A blank code is ignored here, while txtName_Leave searches even when the name is
            // blank.
            if (txtMemberId.Text.Trim() == "") return;
            processWait();
            ca = new CustomerAdapter();
            searchCustomer("memberId", txtMemberId.Text);
            processSuccess();
        }

        private void txtName_Leave(object sender, EventArgs e)
        {
            processWait();
            ca = new CustomerAdapter();
            searchCustomer("Name", txtName.Text);
            processSuccess();
        }

        private void txtReference_Leave(object sender, EventArgs e)
        {

        }

        private void txtTotal_KeyPress(object sender, KeyPressEventArgs e)
        {
            allowNumbersOnly(txtTotal.Text, sender, e);
        }

        private void allowNumbersOnly(string text, object sender, KeyPressEventArgs e)
        {
            // Runs on each key press: control keys, digits and '.' pass and everything else is
            // dropped. Pasted text is not filtered.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if ((e.KeyChar == '.') && (text.IndexOf('.') > -1))
            {
                e.Handled = true;
            }
        }

        private void txtBalance_KeyPress(object sender, KeyPressEventArgs e)
        {
            allowNumbersOnly(txtBalance.Text, sender, e);
        }

        private void txtLoanAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            allowNumbersOnly(txtLoanAmount.Text, sender, e);
        }

        private void txtTerms_KeyPress(object sender, KeyPressEventArgs e)
        {
            allowNumbersOnly(txtLoanAmount.Text, sender, e);
        }

        private void dgvPayment_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void txtLoanAmount_Leave(object sender, EventArgs e)
        {
            txtLoanAmount.Text = String.Format("{0:C}", decimal.Parse(txtLoanAmount.Text).ToString("N", System.Globalization.CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// The ledger depends on the transaction date, so leaving the picker reruns the lookup.
        /// </summary>
        private void dtTransDate_Leave(object sender, EventArgs e)
        {
            browseLoanAccount();
        }

        private void dgvPayment_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Column 2 is appliedAmount; edits in other columns are ignored.
            if (dgvPayment.CurrentCell.ColumnIndex == 2)
            {
                if (dgvPayment.CurrentRow.Cells["pType"].EditedFormattedValue.ToString() == "P")
                {
                    // Only an edited principal (P) row reallocates release principal; other charge
                    // edits change just the total.
                    allocateReleases(decimal.Parse(dgvPayment.CurrentCell.EditedFormattedValue.ToString()));
                }
                // The total is recomputed from every row's applied amount before the edited cell
                // is reformatted to two decimals.
                txtTotal.Text = String.Format("{0:C}", decimal.Parse(computeTotal("appliedAmount")).ToString("N", System.Globalization.CultureInfo.InvariantCulture));
                dgvPayment.CurrentRow.Cells["appliedAmount"].Value = changeToAccountingFormat(dgvPayment.CurrentRow.Cells["appliedAmount"].EditedFormattedValue.ToString());
            }
        }

        /// <summary>
        /// Convert.ToDecimal turns a null cell into 0 and parses text with the current culture; the
        /// sum is returned as text with two decimals, such as "8350.00".
        /// </summary>
        private string computeTotal(string field)
        {
            return (from DataGridViewRow t in dgvPayment.Rows
                    select Convert.ToDecimal(t.Cells[field].Value)).Sum().ToString("0.00");
        }
        private Boolean canAuthorizeToCancelPayment()
        {
            // Users with the authorize right skip the dialog; otherwise the static authorized flag
            // set by frmAuthorization decides.
            if (canAuthorize)
            {
                return true;
            }
            else
            {
                Global.Forms.frmAuthorization auth = new Global.Forms.frmAuthorization(formName);
                auth.ShowDialog();
                if (Global.Forms.frmAuthorization.authorized)
                {
                    return true;
                }
                else
                {
                    MetroMessageBox.Show(mainForm, "No authorization to cancel payment!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
        }

        /// <summary>
        /// Only the cursor changes; the UI thread is still blocked by the work that follows.
        /// </summary>
        public void processWait()
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        public void processSuccess()
        {
            Cursor.Current = Cursors.Default;
        }

        private void txtMemberId_Click(object sender, EventArgs e)
        {

        }

        private void dtTransDate_ValueChanged(object sender, EventArgs e)
        {

        }

        private void txtTransNum_TextChanged(object sender, EventArgs e)
        {
            // Any change to a real transaction number reloads that payment from the database and
            // shows it; the box is disabled, so only code sets it.
            if (txtTransNum.Text != "" && txtTransNum.Text != "0")
            {
                pAdapter = new ORAdapter();
                payment = new OR();
                payment = pAdapter.GetOR(int.Parse(txtTransNum.Text), (int)OR.TYPE.LOAN_PAYMENT);
                displayPayment(payment);
                ShowContextMenu();
            }
        }

        private void dgvPayment_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Deleting a payment row recomputes txtTotal from the remaining applied amounts.
            txtTotal.Text = String.Format("{0:C}", decimal.Parse(computeTotal("appliedAmount")).ToString("N", System.Globalization.CultureInfo.InvariantCulture));
        }

        private void txtTotal_Click(object sender, EventArgs e)
        {

        }
    }
}
