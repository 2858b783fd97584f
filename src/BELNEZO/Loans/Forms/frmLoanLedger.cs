/*
 * Shows one member's loan ledger and the balances that follow from it. Leaving the member code
 * field looks up the customer and fills the LR combo with that member's active loan accounts.
 * Leaving the combo or the date picker, clicking the hidden Load button, or calling showLoanLedger
 * from outside all end in loadLoanLedger. That method builds ledger rows as of the picked date,
 * binds them to the grid and sums them into five balances. The ledger list and balances are
 * static, so every instance of the form shares the last loaded values. printSOA passes the member
 * and the selected reference (or all active references) to the statement report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GARVEREL.Customer.Adapter;
using GARVEREL.BELNEZO.Loans.Adapter;
using GARVEREL.BELNEZO.Loans.Classes;
using GARVEREL.Finance.Adapter;
using GARVEREL.Finance.Classes;
using GARVEREL.BELNEZO.Loans.Reports;
using System.Data;
using System.Globalization;

namespace GARVEREL.BELNEZO.Loans.Forms
{
    public partial class frmLoanLedger : MetroFramework.Forms.MetroForm, GARVEREL.BELNEZO.Loans.Classes.IProcessController
    {
        CustomerAdapter ca;
        LoanLedgerAdapter lla;
        LoanAccountAdapter laa;
        LoanTypeAdapter lta;
        DataTable dt;
        LoanAccount la;
        LoanType lt;
        ORAdapter ora = new ORAdapter();
        /// <summary>
        /// Written by computeOutstandingBalances and again by txtOutstandingPrincipal_TextChanged.
        /// Being internal static, they hold whatever ledger was loaded last by any instance.
        /// </summary>
        internal static decimal principalBalance = 0;
        internal static decimal interestBalance = 0;
        internal static decimal penaltyBalance = 0;
        internal static decimal notarialFeeBalance = 0;
        internal static decimal serviceFeeBalance = 0;
        /// <summary>
        /// Rows of the last loaded ledger. The grid binds directly to this list, and the balance
        /// sums read from it.
        /// </summary>
        internal static List<ChargeLedger> ledgerList = new List<ChargeLedger>();
        public frmLoanLedger()
        {
            InitializeComponent();
        }

        /// <summary>
        /// searchCustomer runs first because it can clear txtMemberId when no customer matches; the
        /// text check then sees the cleared value and empties the combo.
        /// </summary>
        private void txtMemberId_Leave(object sender, EventArgs e)
        {
            processWait();
            ca = new CustomerAdapter();
            searchCustomer("memberId", txtMemberId.Text);
            
            if (!String.IsNullOrWhiteSpace(txtMemberId.Text) || !String.IsNullOrEmpty(txtMemberId.Text))
            {
                lla = new LoanLedgerAdapter();                
                // Detaching the old source before rebinding drops the previous member's accounts
                // from the combo.
                cmbLR.DataSource = null;
                cmbLR.Refresh();
                cmbLR.DataSource = lla.getActiveLR(txtMemberId.Text);
                // The combo shows each account's reference, while SelectedValue carries its
                // accountNum.
                cmbLR.DisplayMember = "reference";
                cmbLR.ValueMember = "accountNum";
            }
            else
            {
                cmbLR.DataSource = null;
                cmbLR.Items.Clear();
            }
            processSuccess();
        }
        /// <summary>
        /// Requires ca to be set, which both callers do just before. One match copies the id and
        /// name from the row returned by GetName. Zero matches shows an error, e.g. "Not a valid
        /// memberId", and clears both fields. More than one match leaves the fields as they are.
        /// </summary>
        private void searchCustomer(string fieldName, string searchKey)
        {
            processWait();
            int searchCountResult = ca.CountRows(fieldName, searchKey);

            if (searchCountResult == 1)
            {
                foreach (DataRow row in ca.GetName(fieldName, searchKey).Rows)
                {
                    txtMemberId.Text = row["memberId"].ToString();
                    txtName.Text = row["Name"].ToString();

                }


            }
            else if (searchCountResult <= 1)
            {
                if (searchCountResult == 0)
                {
                    MetroFramework.MetroMessageBox.Show(new Form2(), "Not a valid " + fieldName, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtMemberId.Text = "";
                    txtName.Text = "";

                }


            }
            processSuccess();

        }
        /// <summary>
        /// Entry point for other forms. It locks the member field, preselects the account whose
        /// accountNum matches, and loads the ledger using the lrReference argument rather than the
        /// combo text.
        /// </summary>
        public void showLoanLedger(string memberId, string lrReference, int accountNum)
        {
            processWait();
            ca = new CustomerAdapter();
            lla = new LoanLedgerAdapter();
                        
            searchCustomer("memberId", memberId);

            cmbLR.DataSource = lla.getActiveLR(memberId);
            cmbLR.DisplayMember = "reference";
            cmbLR.ValueMember = "accountNum";

            cmbLR.SelectedValue = accountNum;
            txtMemberId.Enabled = false;

            if (cmbLR.Items.Count > 0 && cmbLR.SelectedText != null)
            {
                loadLoanLedger(memberId, lrReference);
            }
            processSuccess();
        }

        /// <summary>
        /// Fills the two fields directly, with no lookup and no combo refresh.
        /// </summary>
        public void frm_PassValue(string memberId, string memberName)
        {
            txtMemberId.Text = memberId;
            txtName.Text = memberName;
        }
        

        public void loadLoanLedger(string memberId, string lrReference)
        {
            lla = new LoanLedgerAdapter();
            laa = new LoanAccountAdapter();
            la = new LoanAccount();
            lt = new LoanType();
            lta = new LoanTypeAdapter();

            dgvLedger.DataSource = null;
            dgvLedger.Refresh();

            // With auto-generation off, only the designer's columns are shown; a column gets data
            // only if its Name matches a ChargeLedger property.
            dgvLedger.AutoGenerateColumns = false;
            // The account found by reference supplies ltNum, which selects the loan type passed to
            // the ledger generator.
            la = laa.GetLoanAccount(lrReference);
            lt = lta.retrieveLoanType("search", la.ltNum);
            
            // LINQ's OrderBy is stable, so the second sort makes TransDate the main key and keeps
            // Reference order within a date. For example, two rows on the same day with references
            // B and A come out as A then B.
            ledgerList = ora.generateledger( memberId,dtTransDate.Value.Date, la.Reference, la.maturityDate, lt,null).OrderBy(o => o.Reference).OrderBy(o=>o.TransDate).ToList();
            
            foreach (DataGridViewColumn col in dgvLedger.Columns)
            {
                col.DataPropertyName = col.Name;
            }
            dgvLedger.DataSource = ledgerList;
            dgvLedger.EndEdit();
            // For loan types without monthly payments, each aging label's text is parsed and
            // written back in "N" format. For example, "1234.5" becomes "1,234.50"; {0:C} only
            // wraps the already formatted string. Otherwise the aging panel is hidden.
            if (lt.WithMonthlyPayment == false)
            {
                lblCurrent.Text = string.Format("{0:C}", decimal.Parse(lblCurrent.Text).ToString("N", CultureInfo.InvariantCulture));
                lbl30.Text = string.Format("{0:C}", decimal.Parse(lbl30.Text).ToString("N", CultureInfo.InvariantCulture));
                lbl60.Text = string.Format("{0:C}", decimal.Parse(lbl60.Text).ToString("N", CultureInfo.InvariantCulture));
                lbl90.Text = string.Format("{0:C}", decimal.Parse(lbl90.Text).ToString("N", CultureInfo.InvariantCulture));
                lbl4Mos.Text = string.Format("{0:C}", decimal.Parse(lbl4Mos.Text).ToString("N", CultureInfo.InvariantCulture));
                lbl5Mos.Text = string.Format("{0:C}", decimal.Parse(lbl5Mos.Text).ToString("N", CultureInfo.InvariantCulture));
                lbl6Mos.Text = string.Format("{0:C}", decimal.Parse(lbl6Mos.Text).ToString("N", CultureInfo.InvariantCulture));
                lbl7Mos.Text = string.Format("{0:C}", decimal.Parse(lbl7Mos.Text).ToString("N", CultureInfo.InvariantCulture));
                lbl1yr.Text = string.Format("{0:C}", decimal.Parse(lbl1yr.Text).ToString("N", CultureInfo.InvariantCulture));
            }
            else
                pnlAging.Visible = false;
            // Runs after ledgerList is replaced, so the totals match the rows now in the grid.
            computeOutstandingBalances();

        }

        private void cmbLR_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// For each of the five charge kinds, the balance is the sum of charges minus the sum of
        /// payments over all rows. Text that is empty or cannot be parsed counts as 0. For example,
        /// debits "5000" and "" with credit "1200" give 3800, shown as "3,800.00".
        /// </summary>
        private void computeOutstandingBalances()
        {
            decimal totDebit = ledgerList.Sum(t => StrToDecimalDef(t.Debit, 0));

            decimal totCredit = ledgerList.Sum(t => StrToDecimalDef(t.Credit, 0));
            principalBalance = totDebit - totCredit;
            // Setting this text fires txtOutstandingPrincipal_TextChanged, which re-reads all five
            // boxes while the other four still hold the previous ledger's values. The assignments
            // below then overwrite those static fields, so principal must stay first.
            txtOutstandingPrincipal.Text = string.Format("{0:C}", principalBalance.ToString("N", CultureInfo.InvariantCulture));

            decimal totInterest = ledgerList.Sum(t => StrToDecimalDef(t.Interest, 0));
            decimal totInterestPayment = ledgerList.Sum(t => StrToDecimalDef(t.InterestPayment, 0));
            interestBalance = totInterest - totInterestPayment;
            txtOutstandingInterest.Text = string.Format("{0:C}", interestBalance.ToString("N", CultureInfo.InvariantCulture));

            decimal totPenalty = ledgerList.Sum(t => StrToDecimalDef(t.Penalty, 0));
            decimal totPenaltyPayment = ledgerList.Sum(t => StrToDecimalDef(t.PenaltyPayment, 0));
            penaltyBalance = totPenalty - totPenaltyPayment;
            txtOutstandingPenalty.Text = string.Format("{0:C}", penaltyBalance.ToString("N", CultureInfo.InvariantCulture));

            decimal totService = ledgerList.Sum(t => StrToDecimalDef(t.Service, 0));
            decimal totServicePayment = ledgerList.Sum(t => StrToDecimalDef(t.ServicePayment, 0));
            serviceFeeBalance = totService - totServicePayment;
            txtOutstandingServiceFee.Text = string.Format("{0:C}", serviceFeeBalance.ToString("N", CultureInfo.InvariantCulture));

            decimal totNotarial = ledgerList.Sum(t => StrToDecimalDef(t.Notarial, 0));
            decimal totNotarialPayment = ledgerList.Sum(t => StrToDecimalDef(t.NotarialPayment, 0));
            notarialFeeBalance = totNotarial - totNotarialPayment;
            txtOutstandingNotarialFee.Text = string.Format("{0:C}", notarialFeeBalance.ToString("N", CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Parses with the current culture, where thousands separators are allowed. A null or
        /// unparseable string, such as "abc", returns the supplied default.
        /// </summary>
        public static decimal StrToDecimalDef(string s, decimal @default)
        {
            decimal result;
            if (decimal.TryParse(s, out result))
                return result;
            else
                return @default;
        }
        /// <summary>
        /// Builds the statement report non-modally. With no selected account, every non-empty
        /// reference among the member's active LRs goes into a single multi-value lrReference
        /// parameter; otherwise the combo text is used. lla is created here if no ledger has been
        /// loaded yet.
        /// </summary>
        internal void printSOA()
        {
            frmLoanReport loanReport = new frmLoanReport();
            loanReport.Text = "Statement of Account";

            List<ReportParameter> rptProperties = new List<ReportParameter>();
            List<string> lrs = new List<string>();
            if (cmbLR.SelectedValue == null || String.IsNullOrEmpty(cmbLR.SelectedValue.ToString()))
            {
                if (lla == null)
                    lla = new LoanLedgerAdapter();
                foreach (DataRow row in lla.getActiveLR(txtMemberId.Text).Rows)
                {
                    if (!row["reference"].ToString().Equals("") || !String.IsNullOrEmpty(row["reference"].ToString()))
                    {
                        lrs.Add(row["reference"].ToString());
                    }
                }
                rptProperties.Add(new ReportParameter("lrReference", lrs));

            }

            else

                rptProperties.Add(new ReportParameter("lrReference", cmbLR.Text));

            // The report also receives the logged-in user id held by frmLogin and the member code
            // from the text box.
            rptProperties.Add(new ReportParameter("idUser", frmLogin.idUser));
            rptProperties.Add(new ReportParameter("memberId", txtMemberId.Text));
            loanReport.callReportWithParams(@"\reports\BELNEZO\Loans\SOALR.rpt", rptProperties);
            loanReport.Show();
        }
        private void cmdPrintPreview_Click(object sender, EventArgs e)
        {
            processWait();
            printSOA();
            processSuccess();
        }

        /// <summary>
        /// processWait and processSuccess only switch the cursor. searchCustomer calls both, so the
        /// cursor returns to default partway through txtMemberId_Leave and showLoanLedger.
        /// </summary>
        public void processWait()
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
        }

        public void processSuccess()
        {
            Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void dtTransDate_ValueChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Keeps the static balances in step with the boxes' displayed text. Formatted text such as
        /// "3,800.00" parses back to 3800 under a culture that uses commas for grouping.
        /// </summary>
        private void txtOutstandingPrincipal_TextChanged(object sender, EventArgs e)
        {
            principalBalance= StrToDecimalDef(txtOutstandingPrincipal.Text, 0);
            interestBalance = StrToDecimalDef(txtOutstandingInterest.Text, 0);
            penaltyBalance = StrToDecimalDef(txtOutstandingPenalty.Text, 0);
            serviceFeeBalance = StrToDecimalDef(txtOutstandingServiceFee.Text, 0);
            notarialFeeBalance = StrToDecimalDef(txtOutstandingNotarialFee.Text, 0);
        }

        /// <summary>
        /// Reloads using the combo's displayed reference together with the picker date, only when
        /// an account is selected.
        /// </summary>
        private void cmbLR_Leave(object sender, EventArgs e)
        {
            if (cmbLR.Items.Count > 0 && cmbLR.SelectedValue != null)
            {
                loadLoanLedger(txtMemberId.Text, cmbLR.Text);
            }
        }

        /// <summary>
        /// Leaving the picker regenerates the ledger and balances as of the new date.
        /// </summary>
        private void dtTransDate_Leave(object sender, EventArgs e)
        {
            if (cmbLR.Items.Count > 0 && cmbLR.SelectedValue != null)
            {
                loadLoanLedger(txtMemberId.Text, cmbLR.Text);
            }
        }

        /// <summary>
        /// Same guard and reload as when focus leaves the combo or the date picker.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            if (cmbLR.Items.Count > 0 && cmbLR.SelectedValue != null)
            {
                loadLoanLedger(txtMemberId.Text, cmbLR.Text);
            }
        }
    }
  }
