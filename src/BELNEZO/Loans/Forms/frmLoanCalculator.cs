/*
 * Reads an amount and a month count, looks up the chosen active loan type's yearly rate and
 * interest type, and shows the rounded monthly payment and the total interest. The click handler
 * checks all input before any lookup, and compute uses only its arguments, so it can be called
 * without the form.
 */
using MetroFramework;
using GARVEREL.BELNEZO.Loans.Adapter;
using System;
using System.Data;
using System.Windows.Forms;

namespace GARVEREL.BELNEZO.Loans.Forms
{
    /// <summary>
    /// Monthly amortization of an amount over a number of months at an active loan type's yearly
    /// rate: "Flat" charges the rate on the whole amount for the whole term, "Diminishing" on the
    /// unpaid balance (equal monthly payments).
    /// </summary>
    public partial class frmLoanCalculator : MetroFramework.Forms.MetroForm
    {
        public frmLoanCalculator()
        {
            InitializeComponent();
            cmbLoanType.DataSource = (DataTable)new LoanTypeAdapter().GetActiveLoanType();
            cmbLoanType.DisplayMember = "loanDesc";
            cmbLoanType.ValueMember = "ltNum";
        }

        private void cmdCompute_Click(object sender, EventArgs e)
        {
            decimal amount;
            int terms;
            // Rejects a missing loan type, text that does not parse, and a zero or negative amount
            // or month count, so compute never divides by zero terms.
            if (cmbLoanType.SelectedValue == null || !decimal.TryParse(txtAmount.Text, out amount) || amount <= 0 || !int.TryParse(txtTerms.Text, out terms) || terms <= 0)
            {
                MetroMessageBox.Show(this, "Please choose a loan type and enter the amount and the number of months.", "Loan Calculator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            float rate;
            string interestType;
            new LoanTypeAdapter().GetInterest(Convert.ToInt32(cmbLoanType.SelectedValue), out rate, out interestType);
            decimal monthly = compute(amount, terms, (decimal)rate, interestType);
            txtMonthlyAmortization.Text = monthly.ToString("N2");
            // Total interest is built from the already rounded monthly figure, so it can differ by
            // a few cents from an unrounded total.
            txtTotalInterest.Text = (monthly * terms - amount).ToString("N2");
        }

        internal static decimal compute(decimal amount, int terms, decimal yearlyRate, string interestType)
        {
            decimal monthlyRate = yearlyRate / 100 / 12;
            // At a zero rate the Diminishing formula would divide by 1 - 1 = 0, so it falls to the
            // flat branch, which gives amount / terms. Example: 12000 over 12 months at 12% gives
            // 1066.19 Diminishing and 1120.00 Flat.
            if (interestType == "Diminishing" && monthlyRate > 0)
            {
                double r = (double)monthlyRate;
                return Math.Round((decimal)((double)amount * r / (1 - Math.Pow(1 + r, -terms))), 2);
            }
            return Math.Round((amount + amount * monthlyRate * terms) / terms, 2);
        }
    }
}
