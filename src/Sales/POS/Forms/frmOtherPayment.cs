/*
 * Collects a split payment against a fixed total: rows in the payment grid plus an amount of
 * points, with the combo columns bound to the payment-mode and bank tables passed in.
 * computeChange alone derives the totals and writes the three public properties the caller reads.
 * It runs on construction, after each cell edit, on each points change and again in btnPay_Click.
 * OK is set only when the points lie between 0 and the available balance and the rows plus points
 * cover the total.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace GARVEREL.ModalPopUp
{
    /// <summary>
    /// Payment of a cash sale by one or more payment modes (fpm00, banks from fb000) and Kanego
    /// points. The rows stay in dgvOtherPayment, whose columns the till reads
    /// (transferPaymentsToList); the amounts rendered, the change and the points used are read
    /// after OK.
    /// </summary>
    public partial class frmOtherPayment : MetroFramework.Forms.MetroForm
    {
        private readonly decimal totalDue, availablePoints;
        public decimal totalAmountRendered { get; private set; }
        public decimal changeAmount { get; private set; }
        public decimal pointsConsumed { get; private set; }

        public frmOtherPayment(string vatable, string vatExempt, string vat, string grossAmount, string seniorDiscount, string discount,
            DataTable dtBank, DataTable dtPaymentMode, string total, decimal kanegoPoints, string customer, string kanegoDiscount)
        {
            InitializeComponent();
            paymentName.DataSource = dtPaymentMode;
            paymentName.DisplayMember = "paymentName";
            paymentName.ValueMember = "paymentCode";
            bankCode.DataSource = dtBank;
            bankCode.DisplayMember = "bankName";
            bankCode.ValueMember = "bankCode";
            totalDue = decimal.Parse(total);
            availablePoints = kanegoPoints;
            lblCustomer.Text = customer;
            lblSummary.Text = string.Format("Gross {0}  VATable {1}  VAT-exempt {2}  VAT {3}  Senior discount {4}  Discount {5}  Kanego discount {6}",
                grossAmount, vatable, vatExempt, vat, seniorDiscount, discount, kanegoDiscount);
            lblTotalDue.Text = "Total due: " + totalDue.ToString("N2");
            lblPoints.Text = "Points used (of " + kanegoPoints.ToString("N2") + ")";
            computeChange();
        }

        private void computeChange()
        {
            decimal rendered = 0, amountValue, points;
            foreach (DataGridViewRow row in dgvOtherPayment.Rows)
            {
                // Cells that are null or don't parse add nothing, so blank rows are skipped.
                if (row.Cells["amount"].Value != null && decimal.TryParse(row.Cells["amount"].Value.ToString(), out amountValue))
                    rendered += amountValue;
            }
            // If the points entry doesn't parse, points stays at 0.
            decimal.TryParse(txtPointsUsed.Text, out points);
            totalAmountRendered = rendered;
            pointsConsumed = points;
            // Clamped at zero, so a shortfall shows no change; e.g. due 1000, rows 600 and 300,
            // points 150 gives change 50.00.
            changeAmount = Math.Max(0, rendered + points - totalDue);
            lblRendered.Text = "Amount rendered: " + rendered.ToString("N2");
            lblChange.Text = "Change: " + changeAmount.ToString("N2");
        }

        private void dgvOtherPayment_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            computeChange();
        }

        private void txtPointsUsed_TextChanged(object sender, EventArgs e)
        {
            computeChange();
        }

        private void btnPay_Click(object sender, EventArgs e)
        {
            // EndEdit commits a cell still being typed in; CellEndEdit has not fired for it yet,
            // so computeChange would miss that amount.
            dgvOtherPayment.EndEdit();
            computeChange();
            if (pointsConsumed < 0 || pointsConsumed > availablePoints)
            {
                txtPointsUsed.Focus();
                return;
            }
            // Points count toward the total due just as the rendered amounts do.
            if (totalAmountRendered + pointsConsumed < totalDue)
            {
                lblRendered.Text = "Amount rendered is less than the total due.";
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
