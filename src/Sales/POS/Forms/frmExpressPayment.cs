/*
 * Takes cash for the sale total and shows the change as the amount is typed. On Pay it writes the
 * payment back to the owning till form, then raises OnHitPayAndPrint. The constructor fixes
 * totalDue from the total string and pre-fills the box with it, so pressing Enter at once pays the
 * exact amount with zero change. TextChanged and btnPay_Click use the same test: the entry must
 * parse and must not be below totalDue.
 */
using System;
using System.Windows.Forms;

namespace GARVEREL.Sales.POS.Forms
{
    /// <summary>
    /// Quick cash payment: the amount tendered and the change go back to the till's total_amount,
    /// change_money, other_payment (one CASH row in the payment grid layout the till reads) and
    /// points_used; OnHitPayAndPrint is raised with the same values.
    /// </summary>
    public partial class frmExpressPayment : MetroFramework.Forms.MetroForm
    {
        public delegate void HitPayAndPrint(decimal totalAmountDue, decimal change, DataGridView otherPayment, decimal pointsUsed);
        public static event HitPayAndPrint OnHitPayAndPrint;
        private readonly decimal totalDue;
        private readonly frmPointOfSale owner;

        public frmExpressPayment(string vatable, string vatExempt, string vat, string grossAmount, string seniorDiscount, string discount,
            string total, decimal kanegoPoints, string customer, string kanegoDiscount, frmPointOfSale owner)
        {
            InitializeComponent();
            this.owner = owner;
            // Throws if total does not parse as a decimal; e.g. "150.00" gives 150.00, which is
            // both shown and pre-filled.
            totalDue = decimal.Parse(total);
            lblCustomer.Text = customer;
            lblSummary.Text = string.Format("Gross {0}  VATable {1}  VAT-exempt {2}  VAT {3}  Senior discount {4}  Discount {5}  Kanego discount {6}",
                grossAmount, vatable, vatExempt, vat, seniorDiscount, discount, kanegoDiscount);
            lblTotalDue.Text = "Total due: " + totalDue.ToString("N2");
            txtAmountTendered.Text = totalDue.ToString("0.00");
        }

        private void txtAmountTendered_TextChanged(object sender, EventArgs e)
        {
            decimal tendered;
            // e.g. totalDue 150: "200" shows Change: 50.00, while "120" or "abc" shows Change: -.
            lblChange.Text = decimal.TryParse(txtAmountTendered.Text, out tendered) && tendered >= totalDue ? "Change: " + (tendered - totalDue).ToString("N2") : "Change: -";
        }

        private void txtAmountTendered_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) btnPay_Click(sender, e);
        }

        private void btnPay_Click(object sender, EventArgs e)
        {
            decimal tendered;
            if (!decimal.TryParse(txtAmountTendered.Text, out tendered) || tendered < totalDue)
            {
                txtAmountTendered.Focus();
                return;
            }
            // With AllowUserToAddRows off, the grid holds only the CASH row and no blank new-row
            // placeholder.
            DataGridView payment = new DataGridView { AllowUserToAddRows = false };
            foreach (string column in new[] { "paymentName", "bankCode", "amount", "checkNumber", "accountCode", "accountName", "checkDate" })
                payment.Columns.Add(column, column);
            // Values follow the column order above; the amount is the full tendered sum, not the
            // sum net of change.
            payment.Rows.Add("CASH", "", tendered, "", "", "", "");
            // The owner fields are set before the event is raised, so handlers see them already
            // updated.
            owner.total_amount = tendered;
            owner.change_money = tendered - totalDue;
            owner.other_payment = payment;
            owner.points_used = 0;
            OnHitPayAndPrint?.Invoke(tendered, tendered - totalDue, payment, 0);
            DialogResult = DialogResult.OK;
        }
    }
}
