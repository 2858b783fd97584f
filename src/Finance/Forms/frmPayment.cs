/*
 * Takes a member's payment on one receipt and hands it to the payment means dialog. For Accounts
 * Receivable it loads the member's open invoices for the chosen trans type, spreads the principal
 * payment over them in grid order and totals principal and interest. On save it builds a header
 * and detail lines for the payment type and passes them, with the interest list and any
 * inter-branch journal voucher, to frmPaymentMeans; its PassValue event then clears this form.
 * getOpenInvoice sets allowPaymentNoHistory and the inter-branch account, and cmdSave_Click later
 * reads both. setFormAccess must run before the constructor checks canBackDate.
 */
using MetroFramework;
using MetroFramework.Forms;
using MetroFramework.Controls;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using GARVEREL.Customer.Adapter;
using GARVEREL.Customer.Class;

using GARVEREL.Finance.Adapter;
using GARVEREL.Finance.Classes;


using GARVEREL.Inventory.Forms;

using GARVEREL.Global;

using GARVEREL.Systems.Administation.Adapter;

using GARVEREL.Sales.FeedsSubsidys.Adapter;
using GARVEREL.Sales.FeedsSubsidys.Class;
using GARVEREL.Sales.POS.Adapter;
using Garverel.Systems.Setup.Adapter;

using GARVEREL.Accounting.Adapter;

using GARVEREL.Systems.Administation.Class;
using Garverel.Systems.Setup.Class;

using GARVEREL.GeneralConfiguration.Adapter;
using GARVEREL.GeneralConfiguration.Class;

using GARVEREL.Finance.Class;
using GARVEREL.Global.Forms;
using System.Globalization;

namespace GARVEREL.Finance.Forms
{
    public partial class frmPayment : MetroForm
    {
        private frmBrowserTransactions selectTrans;
        OR payment;
        JV jv;
        List<JV> jvList = new List<JV>();
        ORAdapter pAdapter;
        CustomerAdapter ca;
        Customers ci;
        TransactionAdapterChargeInvoice taci;
        TransactionType transType = new TransactionType();
        TransactionTypeAdapter transTypeAdapter;
        List<TransactionType> transTypeList = new List<TransactionType>();
        coaAdapter coaa;
        Accounting.Class.ChartOfAccount coa;
        GARVEREL.Sales.FeedsSubsidys.Class.FS fs;
        GARVEREL.Sales.FeedsSubsidys.Adapter.FSAdapter fsa;


        /// <summary>
        /// Interest entries per invoice, keyed by crossReference. computeInterestInterBranch
        /// replaces the list, cmdSave_Click flags the entries of checked invoices, and the list
        /// goes to the means form.
        /// </summary>
        private List<ARInterest> intlist = new List<ARInterest>();
        Form2 mainForm;
        private string formName = "frmPayment";
        private bool isClear = false;
        private bool isSMS = false;
        private bool canAdd;
        private bool canEdit;
        private bool canCancel;
        private bool canPrint;
        private bool canApprove;
        private bool canBackDate;
        private bool onPreviewMode;


        /// <summary>
        /// Interest accrued up to the transaction date; it comes back as the out value of the
        /// inter-branch interest call.
        /// </summary>
        private decimal interestCurrent;
        /// <summary>
        /// Interest owed from before; it is added to interestCurrent to give the interest balance
        /// label.
        /// </summary>
        private decimal interestBalance;

        private string transTypeLedger;
        private string mobileNumber;


        /// <summary>
        /// True only after the user confirms a payment for a member with no open invoices in this
        /// branch. cmdSave_Click then posts the principal to the inter-branch account, and the
        /// header's IsInterBranch takes this value.
        /// </summary>
        private bool allowPaymentNoHistory;
        /// <summary>
        /// When true, cmdSave_Click also sends a journal voucher header and lines to the means
        /// form.
        /// </summary>
        private bool isInterBranchPayment;

        /// <summary>
        /// While true, CheckOpenInvoice and getOpenInvoice skip the adapter lookup, so the grid
        /// stays empty unless InterBranchOpenCI fills it.
        /// </summary>
        public bool getInterBranchCi;
        public bool activeForm;
        public string refTransType;

        /// <summary>
        /// Used as the branch name of the inter-branch journal voucher header.
        /// </summary>
        public string interBranchName = string.Empty;
        /// <summary>
        /// Code and name of the INTER_BRANCH_ACCOUNT configuration, read when a payment without
        /// history is allowed.
        /// </summary>
        private string interBranchAccountCode = string.Empty;
        private string interBranchAccountName = string.Empty;

        private System.ComponentModel.IContainer components;
        private MetroGrid dgvPayment;
        private MetroTextBox txtTotal;
        private MetroLabel lblTotal;
        private MetroTextBox txtMemberId;
        private MetroTextBox txtName;
        private MetroLabel lblMemberId;
        private MetroLabel lblName;
        private MetroTextBox txtRemarks;
        private MetroLabel metroLabel4;
        private MetroLabel metroLabel5;
        private MetroTextBox txtReference;
        private MetroLabel metroLabel6;
        private MetroLabel metroLabel7;
        private MetroTextBox txtTransNum;
        private MetroLabel metroLabel8;
        private MetroButton cmdPaymentMeans;
        private MetroButton cmdUpdate;
        private MetroTextBox txtInterestPayment;
        private MetroLabel metroLabel13;
        private MetroTextBox txtPaidBy;
        private MetroLabel lblStatus;
        private MetroComboBox cmbPaymentType;
        private MetroLabel PaymentType;
        private MetroLabel lbltrans;
        private MetroComboBox cmbTransType;
        private MetroPanel pnlAccount;
        private MetroLabel metroLabel2;
        private MetroLabel lblInterestAccount;
        private MetroLabel lblPenaltyAccount;
        private MetroLabel lblPrincipalAccount;
        private MetroLabel metroLabel16;
        private MetroLabel metroLabel15;
        private MetroLabel metroLabel14;
        private MetroLabel lblIntRate;
        private MetroLabel lblPenRate;
        private MetroLabel metroLabel10;
        private MetroLabel metroLabel11;
        private MetroLabel lblPenAfter;
        private MetroLabel metroLabel12;
        private MetroLabel lblIntAfter;
        private MetroLabel metroLabel9;
        private MetroPanel pnlDues;
        private MetroLabel lblPenaltyBalance;
        private MetroLabel lblInterestBalance;
        private MetroLabel lblPrincipalBalance;
        private MetroLabel metroLabel19;
        private MetroLabel metroLabel18;
        private MetroLabel metroLabel17;
        private MetroLabel lblPrincipal;
        private MetroLabel lblInterest;
        private MetroTextBox txtPenaltyPayment;
        private MetroLabel lblPenalty;
        private MetroTextBox txtPrincipalPayment;
        private MetroLabel lblAmountDue;
        private MetroLabel metroLabel3;
        private MetroGrid dgvPaymentOnAccount;
        private MetroPanel pnlCashAccount;
        private MetroLabel lblCashAccountName;
        private MetroLabel lblCashAccountCode;
        private MetroLabel lblCashAccount;
        private MetroLabel lblInterestAccountName;
        private MetroButton btnClose;
        private MetroLabel lblPrincipalAccountName;
        private MetroContextMenu metroContextMenu1;
        private DataGridViewTextBoxColumn acode;
        private DataGridViewTextBoxColumn aname;
        private DataGridViewTextBoxColumn transAmount;
        private MetroLabel lblPastDue;
        private MetroLabel metroLabel1;
        private MetroLabel lblIntDiscount;
        private MetroLabel lblintdisc;
        private DateTimePicker dtTransDate;
        private DataGridViewCheckBoxColumn check;
        private DataGridViewTextBoxColumn transDate;
        private DataGridViewTextBoxColumn reference;
        private DataGridViewTextBoxColumn amount;
        private DataGridViewTextBoxColumn interest;
        private DataGridViewTextBoxColumn paidToDate;
        private DataGridViewTextBoxColumn balance;
        private DataGridViewTextBoxColumn appliedAmount;
        private DataGridViewTextBoxColumn accountCode;
        private DataGridViewTextBoxColumn accountName;
        private DataGridViewTextBoxColumn intcomputed;
        private DataGridViewTextBoxColumn pType;
        private DataGridViewTextBoxColumn pastDueamt;
        private MetroLabel lblAccountNo;
        private MetroComboBox cmbAccountNumber;
        private MetroLabel lblTerms;
        private MetroLabel metroLabel21;
        private MetroLabel lblBranch;
        private MetroComboBox cmbBranch;

        /// <summary>
        /// setFormAccess runs before the canBackDate check, because the flag is false until the
        /// role lookup fills it.
        /// </summary>
        public frmPayment()
        {
            InitializeComponent();
            initializedBranches();
            this.KeyDown += new KeyEventHandler(frmPayment_KeyDown);
            ShowContextMenu();
            setFormAccess();
            if (canBackDate == true)
            {
                dtTransDate.Enabled = true;
            }
            else
            {
                dtTransDate.Enabled = false;
            }
            // The latest date allowed is one second before midnight tonight, so a future date
            // cannot be picked. For example, at 10:00 the limit is 23:59:59 of the same day.
            dtTransDate.MaxDate = DateTime.Now.AddDays(1).Date.AddSeconds(-1);
        }

        /// <summary>
        /// Showing an existing receipt number switches cmdSave_Click to view mode and hides the
        /// account, cash and dues panels along with the discount and balance labels.
        /// </summary>
        public void ForwardTransNum(int transNum)
        {
            txtTransNum.Text = transNum.ToString();
            pnlAccount.Visible = false;
            pnlCashAccount.Visible = false;
            pnlDues.Visible = false;
            lblintdisc.Visible = false;
            lblIntDiscount.Visible = false;
            lblPrincipal.Visible = false;
            lblInterest.Visible = false;
        }

        /// <summary>
        /// Clearing DataSource first forces the combo to rebind to a fresh list of trans types.
        /// </summary>
        private void setTransType()
        {
            transTypeAdapter = new TransactionTypeAdapter();
            cmbTransType.DataSource = null;
            cmbTransType.Refresh();
            cmbTransType.DataSource = transTypeAdapter.getTransTypeWithOR();
            if (cmbTransType.Items.Count > 0)
            {
                cmbTransType.DisplayMember = "description";
                cmbTransType.ValueMember = "transType";
                // No trans type is preselected, so the user must choose one before invoices can be
                // looked up.
                cmbTransType.SelectedIndex = -1;
            }
        }

        Dictionary<string, string> branches;

        /// <summary>
        /// The branch combo binds to key/value pairs: the Value is shown and the Key becomes the
        /// header's toBranchCode.
        /// </summary>
        private void initializedBranches()
        {
            branches = new Dictionary<string, string>();

            GlobalFunctions gf = new GlobalFunctions();

            branches = gf.getBranches();

            cmbBranch.DataSource = branches.ToList(); ;

            cmbBranch.DisplayMember = "Value";
            cmbBranch.ValueMember = "Key";
        }

        /// <summary>
        /// Each right is read by this form's name. canBackDate enables the date picker, and
        /// canCancel skips the authorization prompt.
        /// </summary>
        private void setFormAccess()
        {
            canAdd = Roles.getAccessForForm(formName, "canAdd");
            canEdit = Roles.getAccessForForm(formName, "canEdit");
            canCancel = Roles.getAccessForForm(formName, "canCancel");
            canPrint = Roles.getAccessForForm(formName, "canPrint");
            canApprove = Roles.getAccessForForm(formName, "canApprove");
            canBackDate = Roles.getAccessForForm(formName, "canBackDate");
        }

        private void frmPayment_Load(object sender, EventArgs e)
        {

            dgvPayment.DefaultCellStyle.SelectionBackColor = Color.LightGray;
            dgvPayment.DefaultCellStyle.ForeColor = Color.Black;
            dgvPaymentOnAccount.DefaultCellStyle.SelectionBackColor = Color.LightGray;
            dgvPaymentOnAccount.DefaultCellStyle.ForeColor = Color.Black;

            // Accounts Receivable is the default payment type; it drives the header, line and
            // journal voucher building.
            cmbPaymentType.Text = "Accounts Receivable";


            // A user without the add right runs the Next menu handler as soon as the form loads.
            if (canAdd == false)
            {
                mnuNext_Click(sender, e);
            }
        }

        internal void cmdSave_Click(object sender, EventArgs e)
        {
            // A receipt on screen only shows its payment means; a new one is built from the form.
            if (!string.IsNullOrEmpty(txtTransNum.Text))
            {
                var frmPayMeans = new frmPaymentMeans { viewOn = true };
                frmPayMeans.getPaymentMeans(int.Parse(txtTransNum.Text), "OR");
                frmPayMeans.viewMode(decimal.Parse(txtTotal.Text));
                frmPayMeans.ShowDialog();
                return;
            }
            // Committing pending cell edits makes the checkbox and amount values below reflect
            // what the user last typed.
            dgvPayment.EndEdit();
            dgvPaymentOnAccount.EndEdit();
            OR py = setValuesForPaymentHeader();
            List<OR> paymentList = new List<OR>();
            if (cmbPaymentType.Text == "Accounts Receivable")
            {
                // Each checked invoice pays its applied amount, and its accrued interest is posted
                // with the receipt; the interest paid goes on one line of its own.
                foreach (DataGridViewRow dr in dgvPayment.Rows)
                {
                    if (dr.Cells["check"].EditedFormattedValue.ToString() != "True") continue;
                    // appliedAmount may hold the group-separated text written by
                    // checkselectedInvoice, such as 1,234.50. decimal.Parse accepts that under a
                    // culture whose group separator is a comma.
                    OR line = setValuesForPaymentLine(py, dr.Cells["accountCode"].Value.ToString(), dr.Cells["accountName"].Value.ToString(), decimal.Parse(dr.Cells["appliedAmount"].Value.ToString()), dr.Cells["reference"].Value.ToString(), "P");
                    line.Balance = decimal.Parse(dr.Cells["balance"].Value.ToString());
                    line.IntComputed = Convert.ToInt32(dr.Cells["intcomputed"].Value);
                    line.isCheck = true;
                    // A JV charge on the charge account is paid by its voucher's transaction number.
                    if (line.CrossReference.StartsWith("JV")) line.TransNum = Convert.ToInt32(((System.Data.DataTable)new JVAdapter().getTransactions(line.CrossReference)).Rows[0]["Transaction number"]);
                    paymentList.Add(line);
                    // Flagging the interest entries that share this invoice's cross reference
                    // tells the means form which accrued interest goes with this receipt.
                    intlist.Where(c => c.crossReference == line.CrossReference).ToList().ForEach(c => c.isCheck = true);
                }
                // With no history in this branch there is no invoice to check: the principal goes
                // on one line of the inter-branch account read when the payment was allowed.
                if (allowPaymentNoHistory && decimal.Parse(txtPrincipalPayment.Text) > 0)
                {
                    paymentList.Add(setValuesForPaymentLine(py, interBranchAccountCode, interBranchAccountName, decimal.Parse(txtPrincipalPayment.Text), string.Empty, "P"));
                }
                if (decimal.Parse(txtInterestPayment.Text) > 0)
                {
                    paymentList.Add(setValuesForPaymentLine(py, lblInterestAccount.Text, lblInterestAccountName.Text, decimal.Parse(txtInterestPayment.Text), string.Empty, "I"));
                }
            }
            else if (cmbPaymentType.Text == "Encashment")
            {
                // An encashment is one line for the whole header total on the cash account, with
                // no PType.
                paymentList.Add(setValuesForPaymentLine(py, lblCashAccountCode.Text, lblCashAccountName.Text, py.Total, string.Empty, null));
            }
            else
            {
                // Rows without an account code, such as the grid's blank new row, are skipped.
                foreach (DataGridViewRow dr in dgvPaymentOnAccount.Rows)
                {
                    if (dr.Cells["acode"].Value != null)
                    {
                        paymentList.Add(setValuesForPaymentLine(py, dr.Cells["acode"].Value.ToString(), Convert.ToString(dr.Cells["aname"].Value), Convert.ToDecimal(dr.Cells["transAmount"].Value), string.Empty, null));
                    }
                }
            }

            // The means form raises PassValue, and frm_PassValue then clears this form.
            frmPaymentMeans.PassValue += new frmPaymentMeans.ValueHandler(frm_PassValue);
            frmPaymentMeans frmMeans = new frmPaymentMeans();
            frmMeans.paymentHeader = py;
            frmMeans.paymentList = paymentList;
            frmMeans.interestList = intlist;
            // The principal text box must parse as a number even for encashment and other
            // payments, since it is read for every type.
            frmMeans.principalAmount = decimal.Parse(txtPrincipalPayment.Text);
            frmMeans.isInterBranchPayment = isInterBranchPayment;
            if (isInterBranchPayment)
            {
                frmMeans.jvHeader = setValuesForJvHeader();
                frmMeans.jvList = jvList;
            }
            // The means form is given the total that the payment means must cover.
            frmMeans.getBalance(py.Total);
            frmMeans.ShowDialog();
        }

        /// <summary>
        /// One receipt line (a detail row of type 1) of the member and trans type of the header.
        /// </summary>
        private OR setValuesForPaymentLine(OR py, string accountCode, string accountName, decimal amount, string crossReference, string pType)
        {
            // Member, date, refTransType and account number come from the header; account, amount,
            // cross reference and PType are set per line. Invoice lines and the no-history
            // principal line use P, the interest line uses I, and other payment types pass null.
            return new OR { Type = 1, MemberId = py.MemberId, TransDate = py.TransDate, refTransType = py.refTransType, accountNoMember = py.accountNoMember, AccountCode = accountCode, AccountName = accountName, Amount = amount, CrossReference = crossReference, PType = pType };
        }

        public void frm_PassValue()
        {
            clearForm1();
        }

        internal void savePayment(List<PaymentMode> paymentModeList)
        {

        }

        /// <summary>
        /// With the cancel right this returns true at once. Otherwise the authorization dialog
        /// decides through its static authorized flag, and a refusal shows an error.
        /// </summary>
        private bool canCancelDocument()
        {
            if (canCancel)
            {
                return true;
            }
            else
            {
                frmAuthorization auth = new frmAuthorization(formName);
                auth.ShowDialog();
                if (frmAuthorization.authorized)
                {
                    return true;
                }
                else
                {
                    MetroMessageBox.Show(mainForm, "No authorization.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
        }

        /// <summary>
        /// For Accounts Receivable the header carries the inter-branch name, today's picker date
        /// and the total. Its one line debits the whole total to the inter-branch account for the
        /// member.
        /// </summary>
        private JV setValuesForJvHeader()
        {
            JV JVheader = new JV();
            jv = new JV();


            if (cmbPaymentType.Text == "Accounts Receivable")
            {
                JVheader.BranchName = interBranchName;
                JVheader.Remarks = "Due from intercompany payment";
                JVheader.TransDate = dtTransDate.Value;
                JVheader.Total = decimal.Parse(txtTotal.Text);

                jv.MemberId = txtMemberId.Text;
                jv.Debit = decimal.Parse(txtTotal.Text);
                jv.AccountCode = interBranchAccountCode;
                jv.AccountName = interBranchAccountName;
                jv.CrossReference = "";
            }

            // Outside Accounts Receivable the header and line keep their defaults, but the line is
            // still added to jvList.
            jvList.Add(jv);
            return JVheader;


        }

        /// <summary>
        /// Header type codes depend on the combo text: Accounts Receivable 1, Payment on Account 2,
        /// Others 3, Encashment 5. TransType is Collection Receipt for Accounts Receivable,
        /// Encashment for Encashment, and Official Receipt for anything else.
        /// </summary>
        private OR setValuesForPaymentHeader()
        {
            OR payHeader = new OR();
            if (cmbPaymentType.Text == "Accounts Receivable")
            {
                // Reading SelectedValue means a trans type must be selected for an Accounts
                // Receivable header.
                payHeader.refTransType = cmbTransType.SelectedValue.ToString();
                payHeader.TransType = "Collection Receipt";
                payHeader.IsInterBranch = allowPaymentNoHistory;
                payHeader.accountNoMember = cmbAccountNumber.Text;
            }
            else if (cmbPaymentType.Text == "Encashment")
            {
                payHeader.TransType = "Encashment";
            }
            else
            {
                payHeader.TransType = "Official Receipt";
            }

            payHeader.MemberId = txtMemberId.Text;
            payHeader.MemberName = txtName.Text;
            payHeader.Remarks = txtRemarks.Text;
            payHeader.TransDate = dtTransDate.Value;
            payHeader.Total = decimal.Parse(txtTotal.Text);

            if (cmbPaymentType.Text == "Accounts Receivable")
            {
                payHeader.Type = 1;
            }
            else if (cmbPaymentType.Text == "Payment on Account")
            {
                payHeader.Type = 2;
            }
            else if (cmbPaymentType.Text == "Others")
            {
                payHeader.Type = 3;
            }
            else if (cmbPaymentType.Text == "Encashment")
            {
                payHeader.Type = 5;
            }
            payHeader.Status = "CLOSED";

            // toBranchCode is set only when a branch is shown in the combo.
            if (!String.IsNullOrWhiteSpace(cmbBranch.Text))
            {
                payHeader.toBranchCode = cmbBranch.SelectedValue.ToString();

            }
            // The header's account is the principal account label, whatever the payment type.
            payHeader.AccountCode = lblPrincipalAccount.Text;
            payHeader.PaidBy = txtPaidBy.Text;

            return payHeader;
        }

        /// <summary>
        /// Only reports whether the member has an account for the trans type; the grid is cleared
        /// and set up but not filled. Preview mode returns false without touching the grid.
        /// </summary>
        public bool CheckOpenInvoice()
        {
           
            bool exist = false;

            if (onPreviewMode)
                return exist;

            dgvPayment.DataSource = null;
            dgvPayment.Rows.Clear();
            dgvPayment.Refresh();

            taci = new TransactionAdapterChargeInvoice();
            dgvPayment.AutoGenerateColumns = false;

            foreach (DataGridViewColumn column in dgvPayment.Columns)
            {
                // Mapping each column's DataPropertyName to its Name lets bound data columns land
                // in the grid columns of the same name.
                column.DataPropertyName = column.Name;
            }

            dgvPayment.Columns["amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            dgvPayment.Columns["paidToDate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            dgvPayment.Columns["balance"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            dgvPayment.Columns["appliedAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            if (!getInterBranchCi)
            {
                exist = taci.CheckExistAccount(txtMemberId.Text, cmbTransType.SelectedValue.ToString());
            }
            return exist;
        }

        /// <summary>
        /// Loads open invoices for the member, principal account, trans type, date and account
        /// number, passing the interest rate and the interest-after label. Then it fills the
        /// principal, past due and amount due labels.
        /// </summary>
        public void getOpenInvoice()
        {
            if (onPreviewMode)
                return;

            dgvPayment.DataSource = null;
            dgvPayment.Rows.Clear();
            dgvPayment.Refresh();

            taci = new TransactionAdapterChargeInvoice();
            dgvPayment.AutoGenerateColumns = false;
            foreach (DataGridViewColumn column in dgvPayment.Columns)
            {
                column.DataPropertyName = column.Name;
            }

            dgvPayment.Columns["amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            dgvPayment.Columns["paidToDate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            dgvPayment.Columns["balance"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            dgvPayment.Columns["appliedAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;



            if (!getInterBranchCi)
            {
                dgvPayment.DataSource = taci.getOpenInvoiceAR(txtMemberId.Text, lblPrincipalAccount.Text, cmbTransType.SelectedValue.ToString(), dtTransDate.Value, cmbAccountNumber.Text, Convert.ToDecimal(lblIntRate.Text), Convert.ToDecimal(lblIntAfter.Text));
                // computeInterest runs right after binding, so it works on the invoices just
                // loaded.
                computeInterest();

            }


            if (dgvPayment.Rows.Count < 1 && cmbPaymentType.Text == "Accounts Receivable" || cmbTransType.Text == "Charge Invoice" && cmbTransType.Text == "Weight Slip" && cmbTransType.Text == "Feed Subsidy")

            {

                // The user either accepts a payment with no invoice history, which turns on
                // allowPaymentNoHistory and loads the inter-branch account, or the member and form
                // are cleared. Both paths return before any totals are computed.
                if (MetroMessageBox.Show(this, "This code number has no history of charge invoice in this branch. Do you want to proceed payment?",
               "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    allowPaymentNoHistory = true;
                    // The context menu is rebuilt after allowPaymentNoHistory changes.
                    ShowContextMenu();


                    GenConfiguration genConfigPayment = null;
                    genConfigPayment = new GenConfiguration();
                    GenConfigurationAdapter gcAdptPayment = new GenConfigurationAdapter();

                    genConfigPayment = gcAdptPayment.getConfiguration("INTER_BRANCH_ACCOUNT");
                    interBranchAccountCode = genConfigPayment.configValue;
                    interBranchAccountName = genConfigPayment.accountName;

                    return;
                }
                else
                {
                    txtMemberId.Text = string.Empty;
                    txtName.Text = string.Empty;
                    clearForm();
                    return;
                }



            }
            else
            {
                allowPaymentNoHistory = false;
            }

            // The principal balance sums the Balance cells and past due sums pastDueamt. For
            // example, balances of 500 and 300 give 800.
            lblPrincipalBalance.Text = dgvPayment.Rows.Cast<DataGridViewRow>().AsEnumerable().Sum(x => decimal.Parse(x.Cells["Balance"].Value.ToString())).ToString();
            lblPastDue.Text = dgvPayment.Rows.Cast<DataGridViewRow>().AsEnumerable().Sum(x => decimal.Parse(x.Cells["pastDueamt"].Value.ToString())).ToString();
            // The amount due adds the principal, interest and penalty balances, so both of the
            // last two labels must hold numeric text here. With 800, 40 and 0 the amount due is
            // 840.
            lblAmountDue.Text = (decimal.Parse(lblPrincipalBalance.Text) + decimal.Parse(lblInterestBalance.Text) + decimal.Parse(lblPenaltyBalance.Text)).ToString();


            // Formatting comes after the sum above, which still needs the plain number; here only
            // the principal balance is reformatted.
            lblPrincipalBalance.Text = changeToAccountingFormat(lblPrincipalBalance.Text);

        }

        /// <summary>
        /// Shows open invoices supplied by the caller instead of the adapter. Interest is computed
        /// first because the amount due parses lblInterestBalance.
        /// </summary>
        public void InterBranchOpenCI(object interBranchDT)
        {

            computeInterestInterBranch();
            dgvPayment.DataSource = null;
            dgvPayment.Rows.Clear();
            dgvPayment.Refresh();

            dgvPayment.AutoGenerateColumns = false;
            foreach (DataGridViewColumn column in dgvPayment.Columns)
            {
                column.DataPropertyName = column.Name;
            }

            dgvPayment.Columns["amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            dgvPayment.Columns["paidToDate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            dgvPayment.Columns["balance"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            dgvPayment.Columns["appliedAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;

            dgvPayment.DataSource = interBranchDT;




            lblPrincipalBalance.Text = dgvPayment.Rows.Cast<DataGridViewRow>().AsEnumerable().Sum(x => decimal.Parse(x.Cells["Balance"].Value.ToString())).ToString();
            lblPastDue.Text = dgvPayment.Rows.Cast<DataGridViewRow>().AsEnumerable().Sum(x => decimal.Parse(x.Cells["pastDueamt"].Value.ToString())).ToString();
            lblAmountDue.Text = (decimal.Parse(lblPrincipalBalance.Text) + decimal.Parse(lblInterestBalance.Text) + decimal.Parse(lblPenaltyBalance.Text)).ToString();

            // Both the amount due and the principal balance are formatted after all the parsing.
            lblAmountDue.Text = changeToAccountingFormat(lblAmountDue.Text);
            lblPrincipalBalance.Text = changeToAccountingFormat(lblPrincipalBalance.Text);

        }

        /// <summary>
        /// Replaces intlist with the per-invoice interest for the member and trans type, and gets
        /// this period's interest through the out value. The label shows the prior balance plus the
        /// current interest, for example 15 plus 25 shows 40.
        /// </summary>
        private void computeInterestInterBranch()
        {
            branchAdapter badapter = new branchAdapter();

            intlist = badapter.generateInterestCurrentPerCIInterBranch(txtMemberId.Text, txtName.Text, lblPrincipalAccount.Text, lblInterestAccount.Text, cmbTransType.SelectedValue.ToString(),
                                                                   decimal.Parse(lblIntRate.Text), decimal.Parse(lblIntAfter.Text), dtTransDate.Value, out interestCurrent);

            interestBalance = badapter.generateInterestBalanceInterBranch(txtMemberId.Text, lblInterestAccount.Text, cmbTransType.SelectedValue.ToString());


            lblInterestBalance.Text = (interestBalance + interestCurrent).ToString();
            lblInterestBalance.Text = changeToAccountingFormat(lblInterestBalance.Text);

        }

        /// <summary>
        /// Spreads the principal payment across rows in grid order. Take a payment of 700 and
        /// balances of 500, 300 and 200. Row one is paid in full, leaving 200, and row two gets the
        /// remaining 200. Row three is unchecked with a blank applied amount.
        /// </summary>
        private void checkselectedInvoice()
        {
            dgvPayment.EndEdit();
            if (txtPrincipalPayment.Text != "")
            {
                decimal pPayment = decimal.Parse(txtPrincipalPayment.Text);
                foreach (DataGridViewRow dr in dgvPayment.Rows)
                {
                    DataGridViewCell check = dr.Cells["balance"];
                    // Rows with a blank balance are left as they are and take none of the payment.
                    if (check.EditedFormattedValue.ToString() != string.Empty)
                    {
                        // A row whose balance is no more than what remains is paid in full; a zero
                        // balance is checked even after the payment runs out.
                        if (decimal.Parse(dr.Cells["balance"].Value.ToString()) <= pPayment)
                        {
                            dr.Cells["Check"].Value = true;
                            dr.Cells["appliedAmount"].Value = dr.Cells["balance"].Value;
                            // The applied amount is stored as invariant N text, such as 500.00 or
                            // 1,234.50.
                            dr.Cells["appliedAmount"].Value = string.Format("{0:C}", decimal.Parse(dr.Cells["appliedAmount"].Value.ToString()).ToString("N", CultureInfo.InvariantCulture));
                            pPayment = pPayment - decimal.Parse(dr.Cells["appliedAmount"].Value.ToString());
                        }
                        else if (decimal.Parse(dr.Cells["balance"].Value.ToString()) > pPayment && pPayment > 0)
                        {
                            dr.Cells["Check"].Value = true;
                            dr.Cells["appliedAmount"].Value = pPayment;

                            dr.Cells["appliedAmount"].Value = string.Format("{0:C}", decimal.Parse(dr.Cells["appliedAmount"].Value.ToString()).ToString("N", CultureInfo.InvariantCulture));
                            pPayment = 0;
                        }
                        else
                        {
                            dr.Cells["Check"].Value = false;
                            dr.Cells["appliedAmount"].Value = string.Empty;
                            pPayment = 0;
                        }
                    }
                }
                // The totals are recomputed from the rows just checked.
                computeTotal();
            }
        }

        /// <summary>
        /// Principal is the sum of the applied amounts on checked rows, written with two decimals.
        /// </summary>
        private void computeTotal()
        {
            try
            {
                // Rows whose check cell is null count as unchecked.
                var CheckTrue = dgvPayment.Rows.Cast<DataGridViewRow>().Where(t => Convert.ToString(t.Cells["check"].Value) == "True");
                decimal PrincipalAmt = CheckTrue.Sum(t => Convert.ToDecimal(t.Cells["appliedAmount"].Value));

                txtPrincipalPayment.Text = PrincipalAmt.ToString("0.00");
                // The total is the interest payment plus the sum of applied principal; a blank
                // interest payment counts as zero.
                txtTotal.Text = (decimal.Parse(string.IsNullOrWhiteSpace(txtInterestPayment.Text) ? "0" : txtInterestPayment.Text) + decimal.Parse(PrincipalAmt.ToString("0.00"))).ToString();

                changeToAccountingFormat();
            }
            catch { }
        }
    }
}
