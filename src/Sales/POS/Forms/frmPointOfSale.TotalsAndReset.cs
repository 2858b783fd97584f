/*
 * Prices each line of the dgvItems item grid and rolls the grid up into the summary labels of the
 * point-of-sale form; it also resets the form and handles a few UI events. UpdateDiscountPrice,
 * UpdateDiscountingPrice and UpdateSRPrice pick one discount mode per row (Kanego membership,
 * senior citizen, or none) and write that row's total, discount, vatable and tax cells. The
 * compute methods then sum those cells into labels. computeTotal builds the net total from the
 * gross, senior and discount labels, so it has to run after the methods that fill them, as
 * computeAll and dgvItems_UserDeletedRow arrange. Branches depend on shared form state:
 * isSeniorCitizen, customerInfo, and the customer code in lblCodeNumber; resetAndClearForm clears
 * the first and last of these.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Forms;
using System.Globalization;
using System.Data.SqlClient;
using CrystalDecisions.Shared;
using System.Data;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using GARVEREL.Finance.Adapter;

namespace GARVEREL.Sales.POS.Forms
{
    public partial class frmPointOfSale : MetroForm
    {
        /// <summary>
        /// Recomputes each row's discounts from that row alone, trying a Kanego member discount,
        /// then a senior discount, then none, in that order. Unlike UpdateDiscountingPrice, it does
        /// not look at cart-wide amounts.
        /// </summary>
        private void UpdateDiscountPrice()
        {
            foreach (DataGridViewRow row in dgvItems.Rows)
            {
                decimal ricepack = Convert.ToDecimal(row.Cells["ricepack"].Value);
                decimal price = Convert.ToDecimal(row.Cells["price"].Value);
                decimal quantity = Convert.ToDecimal(row.Cells["quantity"].Value);
                // isKanego is read as an integer, so any positive value marks the row as eligible.
                decimal iskanego = Convert.ToInt32(row.Cells["isKanego"].Value);
                decimal discount = Convert.ToDecimal(row.Cells["discount"].Value);
                // itemTotal is the line amount after the row's own manual discount, and every
                // branch starts from it; for example, price 150, quantity 2 and discount 10 give
                // 290.
                decimal itemTotal = (price * quantity) - discount;
                decimal kanegoDiscounted = 0;
                decimal discountRate = 0;
                decimal totalDiscountRice = 0; 

                // All four conditions must hold: an eligible item, a non-senior sale, a Kanego
                // member customer, and the checkbox ticked. Otherwise a senior sale takes the next
                // branch.
                if (iskanego > 0 && !isSeniorCitizen && customerInfo.member.isKanegoSosyo && chkIsKanego.Checked)
                {
                    if (ricepack > 0)
                    {
                        // The per-bag amount is looked up from this row's quantity and multiplied
                        // by ricepack; if getDiscountPerBag returns 20 and ricepack is 3, 60 comes
                        // off the row total.
                        kanegoDiscounted = getDiscountPerBag(quantity);
                        row.Cells["total"].Value = (itemTotal - (kanegoDiscounted * ricepack));
                        row.Cells["kanegoDiscount"].Value = (kanegoDiscounted) * ricepack;
                        // Senior and deduction cells are zeroed so that amounts from an earlier
                        // mode are not summed later; the vatable and tax cells keep their previous
                        // values in this branch.
                        row.Cells["srDiscount"].Value = 0.00;
                        row.Cells["dedDiscount"].Value = 0.00;
                    }
                    else
                    {
                        // getDiscountRate returns a percentage, hence the division by 100; for
                        // example, 5 becomes 0.05.
                        discountRate = getDiscountRate(itemTotal) / 100; 
                        // The discount is rounded to cents with midpoints away from zero: 333.33 ×
                        // 0.05 = 16.6665 becomes 16.67, leaving a total of 316.66.
                        totalDiscountRice = Math.Round((itemTotal * discountRate), 2, MidpointRounding.AwayFromZero);
                        row.Cells["total"].Value = (itemTotal - totalDiscountRice);
                        row.Cells["kanegoDiscount"].Value = totalDiscountRice;
                        row.Cells["srDiscount"].Value = 0.00;
                        row.Cells["dedDiscount"].Value = 0.00;
                    }
                }
                else if (isSeniorCitizen)
                {
                    decimal SrdiscountPerItem = 0;
                    decimal dedDiscount = 0;
                    decimal vatablePerItem = 0;
                    decimal taxPerItem = 0;
                    decimal grossPerItem = 0;

                    // Gross ignores the manual discount; the VAT split below is taken on price ×
                    // quantity.
                    grossPerItem = price * quantity;

                   
                    // computeSRPerItem returns the row's senior discount and passes a separate
                    // deduction amount back through dedDiscount. The row's eligibility flag,
                    // senior percentage and taxability are parsed from the cell text.
                    SrdiscountPerItem = computeSRPerItem(bool.Parse(row.Cells["allowSrCitizenDiscount"].Value.ToString()), isSeniorCitizen, quantity,
                    decimal.Parse(row.Cells["price"].Value.ToString()), decimal.Parse(row.Cells["srPercentage"].Value.ToString()), bool.Parse(row.Cells["isTaxable"].Value.ToString()), out dedDiscount);
                    // The VAT split is made only for taxable items when the customer code is
                    // NM00000; otherwise vatable and tax stay zero.
                    if (bool.Parse(row.Cells["isTaxable"].Value.ToString()) && lblCodeNumber.Text == "NM00000")
                    {
                        // Dividing the VAT-inclusive gross by 1.12 strips 12% VAT, and the senior
                        // discount comes off before tax is applied: gross 112 with a discount of
                        // 20 gives vatable 80 and tax 9.60.
                        vatablePerItem = (grossPerItem / 1.12M) - SrdiscountPerItem;
                        taxPerItem = (vatablePerItem * .12M);
                    }

                    // A string argument passes through {0:C} unchanged, so the cell holds
                    // invariant "N" text with two decimals and group separators, such as
                    // "1,234.50". The total methods read it back with Convert.ToDecimal.
                    row.Cells["vatable"].Value = string.Format("{0:C}", vatablePerItem.ToString("N", CultureInfo.InvariantCulture));
                    row.Cells["tax"].Value = string.Format("{0:C}", taxPerItem.ToString("N", CultureInfo.InvariantCulture));
                    row.Cells["srDiscount"].Value = string.Format("{0:C}", SrdiscountPerItem.ToString("N", CultureInfo.InvariantCulture));
                    row.Cells["dedDiscount"].Value = string.Format("{0:C}", dedDiscount.ToString("N", CultureInfo.InvariantCulture));
                    // The senior discount comes off the line amount that already has the manual
                    // discount applied.
                    row.Cells["total"].Value = (itemTotal - SrdiscountPerItem);
                    row.Cells["kanegoDiscount"].Value = 0;
                }
                else
                {
                    decimal vatablePerItem = 0;
                    decimal taxPerItem = 0;
                    decimal grossPerItem = 0;


                    grossPerItem = price * quantity;
                    // This is the same split as the senior branch but without a discount: gross
                    // 112 gives vatable 100 and tax 12.
                    if (bool.Parse(row.Cells["isTaxable"].Value.ToString()) && lblCodeNumber.Text== "NM00000")
                    {
                        vatablePerItem = (grossPerItem / 1.12M);
                        taxPerItem = (vatablePerItem * .12M);
                    }
                    row.Cells["vatable"].Value = string.Format("{0:C}", vatablePerItem.ToString("N", CultureInfo.InvariantCulture));
                    row.Cells["tax"].Value = string.Format("{0:C}", taxPerItem.ToString("N", CultureInfo.InvariantCulture));
                    row.Cells["srDiscount"].Value = 0;
                    row.Cells["dedDiscount"].Value = 0;
                    row.Cells["total"].Value = itemTotal;
                    row.Cells["kanegoDiscount"].Value = 0;
                }

            }

        
        }

        /// <summary>
        /// Makes the same three-way choice as UpdateDiscountPrice, but the Kanego amounts depend on
        /// the whole cart. The rate comes from the summed gross of all eligible non-rice rows, and
        /// the per-bag amount from the bag count of all eligible rice rows. chkIsKanego is not
        /// checked here.
        /// </summary>
        private void UpdateDiscountingPrice()
        {
            foreach (DataGridViewRow row in dgvItems.Rows)
            {
                string itemCode = row.Cells["itemcode"].Value.ToString();
                decimal quantity = decimal.Parse(row.Cells["quantity"].Value.ToString());
                decimal price = decimal.Parse(row.Cells["price"].Value.ToString());
                decimal discount = decimal.Parse(row.Cells["discount"].Value.ToString());
                decimal itemTotal = (quantity * price) - discount;
                decimal _ricePack = Convert.ToDecimal(row.Cells["ricePack"].Value);
                decimal isKanego = Convert.ToDecimal(row.Cells["isKanego"].Value);
                decimal discountPerBag = 0;
                decimal discountRate = 0;
                decimal totalDiscountKanego = 0;
                decimal totalDiscountPerBag = 0;

                // Non-rice rows whose item code doesn't start with RCE enter this branch for any
                // Kanego member, whether or not the item is eligible; ineligible rows end up with
                // a zero discount.
                if (_ricePack < 1 & itemCode.Substring(0, 3) != "RCE"
                    & !isSeniorCitizen & customerInfo.member.isKanegoSosyo)
                {
                    // The rate is the same for every row in one pass; if the cart amount maps to
                    // 5, every eligible row gets 0.05.
                    discountRate = getDiscountRate(getTotalAmountForKanego()) / 100;

                    if (isKanego> 0)
                    {
                        totalDiscountKanego = Math.Round((itemTotal * discountRate), 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        totalDiscountKanego = 0;
                    }

                    // Only the total and the discount cells change here; vatable and tax keep
                    // their earlier values.
                    row.Cells["total"].Value = (itemTotal - totalDiscountKanego);
                    row.Cells["kanegoDiscount"].Value = totalDiscountKanego;
                    row.Cells["srDiscount"].Value = 0.00;
                    row.Cells["dedDiscount"].Value = 0.00;

                }
                else if (_ricePack > 0 && !isSeniorCitizen && customerInfo.member.isKanegoSosyo)
                {
                   
                    // All eligible bags in the cart are counted together to pick the per-bag
                    // amount, which is then multiplied by this row's bags. With rows of 2 and 3
                    // bags, the amount for 5 is looked up, and the 2-bag row loses twice that
                    // amount.
                    discountPerBag = isKanego > 0 ? getDiscountPerBag(getRiceQuantity()) : 0;
                    row.Cells["total"].Value = (itemTotal - (discountPerBag * decimal.Parse(row.Cells["ricePack"].Value.ToString())));
                    row.Cells["kanegoDiscount"].Value = (discountPerBag * decimal.Parse(row.Cells["ricePack"].Value.ToString()));
                    row.Cells["srDiscount"].Value = 0.00;
                    row.Cells["dedDiscount"].Value = 0.00;

               
                }
                else if (isSeniorCitizen)
                {
                    decimal SrdiscountPerItem = 0;
                    decimal dedDiscount = 0;
                    decimal vatablePerItem = 0;
                    decimal taxPerItem = 0;
                    decimal grossPerItem = 0;


                    grossPerItem = price * quantity;
                    // Senior sales always reach this branch because both branches above require a
                    // non-senior sale; the calculation matches UpdateDiscountPrice.
                    SrdiscountPerItem = computeSRPerItem(bool.Parse(row.Cells["allowSrCitizenDiscount"].Value.ToString()), isSeniorCitizen, quantity,
                        decimal.Parse(row.Cells["price"].Value.ToString()), decimal.Parse(row.Cells["srPercentage"].Value.ToString()), bool.Parse(row.Cells["isTaxable"].Value.ToString()), out dedDiscount);
                    if (bool.Parse(row.Cells["isTaxable"].Value.ToString()) && lblCodeNumber.Text == "NM00000")
                    {
                        vatablePerItem = (grossPerItem / 1.12M) - SrdiscountPerItem;
                        taxPerItem = (vatablePerItem * .12M);
                    }

                    row.Cells["vatable"].Value = string.Format("{0:C}", vatablePerItem.ToString("N", CultureInfo.InvariantCulture));
                    row.Cells["tax"].Value = string.Format("{0:C}", taxPerItem.ToString("N", CultureInfo.InvariantCulture));
                    row.Cells["srDiscount"].Value = string.Format("{0:C}", SrdiscountPerItem.ToString("N", CultureInfo.InvariantCulture));
                    row.Cells["dedDiscount"].Value = string.Format("{0:C}", dedDiscount.ToString("N", CultureInfo.InvariantCulture));
                    row.Cells["total"].Value = (itemTotal - SrdiscountPerItem);
                    row.Cells["kanegoDiscount"].Value = 0;
                }
                else
                {
                    decimal vatablePerItem = 0;
                    decimal taxPerItem = 0;
                    decimal grossPerItem = 0;


                    grossPerItem = price * quantity;
                    // Rows that get only the VAT split here are RCE-prefixed non-pack items of
                    // members, all rows of non-members, and rows of non-senior sales.
                    if (bool.Parse(row.Cells["isTaxable"].Value.ToString()) && lblCodeNumber.Text== "NM00000")
                    {
                        vatablePerItem = (grossPerItem / 1.12M);

                        taxPerItem = (vatablePerItem * .12M);
                    }

                        row.Cells["vatable"].Value = string.Format("{0:C}", vatablePerItem.ToString("N", CultureInfo.InvariantCulture));
                    row.Cells["tax"].Value = string.Format("{0:C}", taxPerItem.ToString("N", CultureInfo.InvariantCulture));
                    row.Cells["srDiscount"].Value = 0;
                    row.Cells["dedDiscount"].Value = 0;
                    row.Cells["total"].Value = itemTotal;
                    row.Cells["kanegoDiscount"].Value = 0;

                }
            }
        }

        /// <summary>
        /// Spreads a capped senior discount over the rows in grid order, paying each row's computed
        /// discount out of editedAmount until it runs out. With editedAmount 50 and row discounts
        /// of 30, 40 and 25, the rows get 30, then 20, then none. Kanego discounts are not applied
        /// in this method.
        /// </summary>
        private void UpdateSRPrice(decimal editedAmount)
        {

            foreach (DataGridViewRow row in dgvItems.Rows)
            {


                decimal quantity = decimal.Parse(row.Cells["quantity"].Value.ToString());
                decimal price = decimal.Parse(row.Cells["price"].Value.ToString());
                decimal discount = decimal.Parse(row.Cells["discount"].Value.ToString());
                decimal itemTotal = (quantity * price) - discount;

                // Once editedAmount reaches zero, or if the sale isn't a senior one, the remaining
                // rows fall through to the plain VAT branch.
                if (isSeniorCitizen && editedAmount > 0)
                {
                    decimal SrdiscountPerItem = 0;
                    decimal dedDiscount = 0;
                    decimal vatablePerItem = 0;
                    decimal taxPerItem = 0;
                    decimal grossPerItem = 0;


                    grossPerItem = price * quantity;
                    SrdiscountPerItem = computeSRPerItem(bool.Parse(row.Cells["allowSrCitizenDiscount"].Value.ToString()), isSeniorCitizen, quantity,
                        decimal.Parse(row.Cells["price"].Value.ToString()), decimal.Parse(row.Cells["srPercentage"].Value.ToString()), bool.Parse(row.Cells["isTaxable"].Value.ToString()), out dedDiscount);



                    if (editedAmount >= SrdiscountPerItem)
                    {
                        // Any amount beyond the sum of the rows' discounts is left unused;
                        // editedAmount is a value parameter, so the caller's variable is not
                        // reduced.
                        editedAmount = editedAmount - SrdiscountPerItem;
                    }
                    else
                    {
                        // The row where the amount runs out gets only the remainder, while its
                        // dedDiscount keeps the full amount from computeSRPerItem.
                        SrdiscountPerItem = editedAmount;
                        editedAmount = 0;

                    }

                    if (bool.Parse(row.Cells["isTaxable"].Value.ToString()) && lblCodeNumber.Text == "NM00000")
                    {
                        // The VAT split uses the capped discount, so a partly discounted row has a
                        // larger vatable amount than it would with the full discount.
                        vatablePerItem = (grossPerItem / 1.12M) - SrdiscountPerItem;
                        taxPerItem = (vatablePerItem * .12M);
                    }
                    row.Cells["vatable"].Value = string.Format("{0:C}", vatablePerItem.ToString("N", CultureInfo.InvariantCulture));
                    row.Cells["tax"].Value = string.Format("{0:C}", taxPerItem.ToString("N", CultureInfo.InvariantCulture));
                    row.Cells["srDiscount"].Value = string.Format("{0:C}", SrdiscountPerItem.ToString("N", CultureInfo.InvariantCulture));
                    row.Cells["dedDiscount"].Value = string.Format("{0:C}", dedDiscount.ToString("N", CultureInfo.InvariantCulture));
                    row.Cells["total"].Value = (itemTotal - SrdiscountPerItem);
                    row.Cells["kanegoDiscount"].Value = 0;
                }
                else
                {
                    decimal vatablePerItem = 0;
                    decimal taxPerItem = 0;
                    decimal grossPerItem = 0;


                    grossPerItem = price * quantity;
                    if (bool.Parse(row.Cells["isTaxable"].Value.ToString()) && lblCodeNumber.Text == "NM00000")
                    {
                        vatablePerItem = (grossPerItem / 1.12M);

                        taxPerItem = (vatablePerItem * .12M);
                    }

                    row.Cells["vatable"].Value = string.Format("{0:C}", vatablePerItem.ToString("N", CultureInfo.InvariantCulture));
                    row.Cells["tax"].Value = string.Format("{0:C}", taxPerItem.ToString("N", CultureInfo.InvariantCulture));
                    row.Cells["srDiscount"].Value = 0;
                    row.Cells["dedDiscount"].Value = 0;
                    row.Cells["total"].Value = itemTotal;
                    row.Cells["kanegoDiscount"].Value = 0;

                }
            }
        }

        /// <summary>
        /// For the NM00000 code, sums each row's tax cell into lblVatableAmount; for other codes it
        /// shows 0.00. A conversion error leaves the label unchanged.
        /// </summary>
        private void computeTotalVatable()
        {
            try
            {
                if (lblCodeNumber.Text == "NM00000")
                {
                    decimal totalVatable = dgvItems.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToDecimal(t.Cells["tax"].Value));
                    lblVatableAmount.Text = string.Format("{0:C}", totalVatable.ToString("N", CultureInfo.InvariantCulture));
                }
                else
                {
                    lblVatableAmount.Text = "0.00";
                }
                
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs only for senior sales; otherwise lblSeniorDiscount and totalSrDiscount keep what
        /// they held, which is why dgvItems_UserDeletedRow zeroes the label itself.
        /// </summary>
        private void computeTotalSrDiscount()
        {
            if (isSeniorCitizen)
            {
                try
                {

                    decimal totalSeniorDiscount = dgvItems.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToDecimal(t.Cells["srDiscount"].Value));


                    lblSeniorDiscount.Text = string.Format("{0:C}", totalSeniorDiscount.ToString("N", CultureInfo.InvariantCulture));
                    // totalSrDiscount is parsed back from the label text, so it holds the
                    // two-decimal value shown on screen.
                    totalSrDiscount = Convert.ToDecimal(lblSeniorDiscount.Text);

                }
                catch
                {
                }
            }
        }

        private void computeGross()
        {
            try
            {

                // Gross is the sum of quantity × price per row, before any discount: rows of 2 ×
                // 150 and 1 × 80 give 380.
                decimal totalGross = dgvItems.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToDecimal(t.Cells["quantity"].Value) * Convert.ToDecimal(t.Cells["price"].Value));
                lblGrossAmount.Text = string.Format("{0:C}", totalGross.ToString("N", CultureInfo.InvariantCulture));
            }
            catch
            {

            }
        }


        /// <summary>
        /// For the NM00000 code, sums the rows' vatable cells into lblVat; for other codes it shows
        /// 0.00.
        /// </summary>
        private void computeTotalTax()
        {
            try
            {
                if (lblCodeNumber.Text == "NM00000")
                {
                    decimal totalTax = dgvItems.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToDecimal(t.Cells["vatable"].Value));
                    lblVat.Text = string.Format("{0:C}", totalTax.ToString("N", CultureInfo.InvariantCulture));
                }
                else
                {
                    lblVat.Text = "0.00";
                }
              
            }
            catch
            {
            }
        }

        /// <summary>
        /// Uses the opposite condition: vatExempt cells are summed only for codes other than
        /// NM00000.
        /// </summary>
        private void computeTotalExempt()
        {
            try
            {
                if (lblCodeNumber.Text != "NM00000")
                {
                    decimal totalVatExempt = dgvItems.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToDecimal(t.Cells["vatExempt"].Value));
                    lblVatExempt.Text = string.Format("{0:C}", totalVatExempt.ToString("N", CultureInfo.InvariantCulture));
                }
                else
                {
                    lblVatExempt.Text = "0.00";
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Computes the net total from labels rather than from the grid, so computeGross,
        /// computeTotalSrDiscount and computeTotalDiscount must run first. For example, gross 2,000
        /// less senior 0, discount 50 and Kanego 100 gives 1,850.00. A parse failure leaves the
        /// labels as they were.
        /// </summary>
        private void computeTotal()
        {
            try
            {
                decimal total = 0;
                decimal totalKanegoDiscount = 0;

                // Unlike the other deductions, the Kanego amount is summed straight from the grid
                // and then written to its label here.
                totalKanegoDiscount = GetTotalKanegoDiscount();

                total = Decimal.Parse(lblGrossAmount.Text) -
               (Decimal.Parse(lblSeniorDiscount.Text) + Decimal.Parse(lblDiscount.Text) + totalKanegoDiscount);

                lblKanegoDiscount.Text = totalKanegoDiscount.ToString("N2");
                lblTotal.Text = total.ToString("N2");
                // Total quantity is refreshed each time the total is computed.
                computeQty();
                
            }
            catch
            {                      
            }

        }

        /// <summary>
        /// Returns 0 for senior sales, so a senior sale never subtracts Kanego amounts even if
        /// cells still hold them. It also returns 0 when any cell can't be converted.
        /// </summary>
        private decimal GetTotalKanegoDiscount()
        {
            try
            {
                decimal totalKanegoDiscount = 0;

                if (!isSeniorCitizen)
                {
                    totalKanegoDiscount = dgvItems.Rows.Cast<DataGridViewRow>().Sum(k => Convert.ToDecimal(k.Cells["KanegoDiscount"].Value));
                }

                return totalKanegoDiscount;
            }
            catch
            {
                return 0;
            }
        }


        private void computeQty()
        {
            try
            {
                // Quantities are summed as decimals, so fractional quantities count in full; the
                // label shows two decimals.
                decimal totalQty = dgvItems.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToDecimal(t.Cells["quantity"].Value));
                lblQty.Text = string.Format("{0:C}", totalQty.ToString("N", CultureInfo.InvariantCulture));
            }
            catch
            {
            }
        }

        private void computeTotalDiscount()
        {
            try
            {
                // Sums the manual per-row discounts; computeTotal reads the result back from
                // lblDiscount.
                decimal totalDiscount = dgvItems.Rows.Cast<DataGridViewRow>().Sum(t => Convert.ToDecimal(t.Cells["Discount"].Value));
                   lblDiscount.Text = string.Format("{0:C}", totalDiscount.ToString("N", CultureInfo.InvariantCulture));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Counts the bags of all Kanego-eligible rice-pack rows; UpdateDiscountingPrice uses this
        /// count to pick the per-bag discount. A conversion error gives 0.
        /// </summary>
        private decimal getRiceQuantity()
        {
            try
            {
                return dgvItems.Rows.Cast<DataGridViewRow>()
                    .Where(r => Convert.ToDecimal(r.Cells["isKanego"].Value) > 0
                    && Convert.ToDecimal(r.Cells["ricePack"].Value) > 0)
                    .Sum(t => Convert.ToDecimal(t.Cells["ricePack"].Value));
            }
            catch
            {
                return 0;
            }

        }


        /// <summary>
        /// Sums the gross amount of Kanego-eligible rows that are not rice packs, which is the base
        /// for the cart-wide percentage rate. An empty grid or a conversion error gives 0.
        /// </summary>
        private decimal getTotalAmountForKanego()
        {
            try
            {
                return dgvItems.Rows.Cast<DataGridViewRow>()
                    .Where(r =>Convert.ToDecimal(r.Cells["isKanego"].Value) > 0
                    && Convert.ToDecimal(r.Cells["ricePack"].Value) < 1 ).
                    Sum(t => Convert.ToDecimal(t.Cells["grossAmount"].Value));
                    
            }
            catch
            {
                return 0;
            }

        }

        /// <summary>
        /// Refreshes every summary label from the row cells. computeTotal comes last because it
        /// reads the gross, senior and discount labels written before it; computeTotalVatable is
        /// not part of this sequence.
        /// </summary>
        private void computeAll()
        {
            computeTotalDiscount();
            computeTotalTax();
            computeDedDiscount();
            computeTotalExempt();
            computeTotalSrDiscount();
            computeGross();
            computeTotal();


        }

        private void btnExpressPayment_MouseHover(object sender, EventArgs e)
        {

            ToolTip tip = new ToolTip();
            tip.SetToolTip(this.btnExpressPayment, "Express Payment");
        }
        private void btnPayment_MouseHover(object sender, EventArgs e)
        {
            ToolTip tip = new ToolTip();
            tip.SetToolTip(this.btnPayment, "Other Payment (e.g. Cheque, GiftCheck and Redeem)");
        }

        /// <summary>
        /// Updates the clock label on each tick with the full month name, day, year, and 12-hour
        /// time with seconds.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            DateTime datenow = DateTime.Now;
            lblDate.Text = datenow.ToString("MMMM dd, yyyy  /  hh:mm:ss tt");
        }

        private void metroButton1_MouseHover(object sender, EventArgs e)
        {
            ToolTip tip = new ToolTip();
            tip.SetToolTip(btnNew, "New");
        }

        private void frmPointOfSale_SizeChanged(object sender, EventArgs e)
        {

        }

        private void tsbLock_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When focus leaves the customer code box with text in it, the code is refused, and the
        /// form reset, if the DCPR is already extracted; otherwise the code is validated and the
        /// customer loaded.
        /// </summary>
        private void txtCodeNumber_Leave(object sender, EventArgs e)
        {

            DCPRAdapter ADAPTER = new DCPRAdapter();

            if (!string.IsNullOrEmpty( txtCodeNumber.Text))
            {


                if (ADAPTER.isSalesDcprExtracted())
                {

                    MetroMessageBox.Show(mainForm, "DCPR is already extracted. You are not allowed to create any transactions.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Error); resetAndClearForm();
                    return;
                }
                List<Control> ctrls = ((from a in metroPanel7.Controls.OfType<Control>() where (a.TabIndex == 0) select a)).ToList();
                // A one-character code passes the emptiness check above but loads nothing here.
                if (!string.IsNullOrEmpty(txtCodeNumber.Text) && txtCodeNumber.Text.Length > 1)
                {
                    // NM00000 is accepted in any letter case, but only for the Cash POS type; for
                    // other types the message is shown and no customer is loaded.
                    if (lblPOSType.Text != "Cash" && txtCodeNumber.Text.ToUpper() == "NM00000")
                    {
                        MetroMessageBox.Show(mainForm, "Invalid code number: NM00000 for non Cash Invoice transactions. ", "Result", MessageBoxButtons.OK, MessageBoxIcon.Error); return;
                    }
                    else
                    {
                        // After loading, focus moves to the Young Coop code box if that tab is
                        // visible, otherwise to the barcode box.
                        setGetCustomer(); if (tabYoungCoop.Visible) { txtYoungCoopCode.Focus(); } else { txtBarcode.Focus(); }
                    }
                }
                else if (string.IsNullOrEmpty(txtCodeNumber.Text) && txtCodeNumber.Text.Length > 1)
                {
                    frm = new frmBrowserForCustomerInSales("frmPointOfSale", lblTransactionType.Text); frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Any exception from showOtherPayment is shown in a message box instead of escaping the
        /// click handler.
        /// </summary>
        private void btnPayment_Click(object sender, EventArgs e)
        {
            try
            {
                showOtherPayment();
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(mainForm, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Returns the form to its starting state for a new sale: labels and grid cleared, senior
        /// and customer flags reset, optional tabs hidden, and the date set to now. isSeniorCitizen
        /// is cleared because the pricing methods branch on it.
        /// </summary>
        private void resetAndClearForm()
        {
            txtCodeNumber.Clear();
            txtCodeNumber.Focus();
            clearLabels();
            clearDatagridView();
            txtCodeNumber.Focus();
            tabKanego.Visible = false;
            isSeniorCitizen = false;
            isCustomerSet = false;
            setlabel();
            chkEffectInInventory.Checked = false;
            txtSow.Clear();
            txtParity.Clear();
            lblColaReference.Visible = false;
            lblCola.Visible = false;
            dtpDate.Value = DateTime.Now;
            tabSeniorCitizen.Visible = false;
            tabYoungCoop.Visible = false;
            txtYoungCoopCode.Clear();
            txtBatch.Clear();
            // An index of -1 leaves the type combo with no selection.
            cboType.SelectedIndex = -1;

        }

        /// <summary>
        /// Amount labels are reset to "0.00" rather than left empty, so computeTotal's
        /// Decimal.Parse calls succeed on a fresh form; totalSrDiscount is cleared along with its
        /// label.
        /// </summary>
        private void clearLabels()
        {
            lblQty.Text = "0.00";
            lblVatExempt.Text = "0.00";
            lblCodeNumber.Text = "";
            lblName.Text = "";
            lblAddress.Text = "";
            lblSignatory.Text = "";
            lblStatus.ForeColor = Color.Blue;
            lblStatus.Text = "Ready for new transaction.";
            lblLabCoopCode.Text = "";
            lblLabCoopName.Text = "";
            lblCustomerType.Text = "";
            lblSignatory.Text = "";
            lblCreditLimit.Text = "0.00";
            lblEmployeeCode.Text = "";
            lblEmployeeName.Text = "";
            lblEmployeeDepartment.Text = "";
            lblCardNumber.Text = "";
            lblPoints.Text = "0.00";
            lblTotal.Text = "0.00";
            lblAmountReceivable.Text = "0.00";
            lblVat.Text = "0.00";


            lblGrossAmount.Text = "0.00";
            lblSeniorDiscount.Text = "0.00";
            lblDiscount.Text = "0.00";
            lblVatableAmount.Text = "0.00";
            lblKanegoDiscount.Text = "0.00";
            totalSrDiscount = 0;


            lblAccountNumber.Text = "";
            lblInterestRate.Text = "0.00";
            lblTerms.Text = "0.00";

            txtSeniorID.Clear();
        }
        private void clearDatagridView()
        {
            try
            {
                // DataSource is cleared first because Rows.Clear throws on a data-bound grid; any
                // error here is ignored.
                dgvItems.DataSource = null;
                dgvItems.Rows.Clear();
                dgvItems.Refresh();

            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// After the user deletes a row, callKanegoDiscounting runs first so the row cells are up
        /// to date before the totals are summed from them.
        /// </summary>
        private void dgvItems_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            callKanegoDiscounting(null);
            computeTotalDiscount();
            computeTotalTax();
            computeTotalExempt();


            // For non-senior sales, lblSeniorDiscount is zeroed because computeTotal subtracts it
            // while computeTotalSrDiscount leaves it untouched.
            if (isSeniorCitizen)
            {
                computeTotalSrDiscount();
                lblKanegoDiscount.Text = "0.00";
            }
            else
            {
                lblSeniorDiscount.Text = "0.00";
            }

            // Gross and total come last because computeTotal reads the labels set above.
            computeDedDiscount();
            computeGross();
            computeTotal();
        }

        /// <summary>
        /// Counts the grid rows whose itemCode cell holds a value, taking one first-column cell
        /// from each.
        /// </summary>
        private int countRowsInDatagridView()
        {

            return dgvItems.Rows.Cast<DataGridViewRow>()
                .Where(row => row.Cells["itemCode"].Value != null)
                .Select(row => row.Cells[0])
                .Distinct()
                .Count();

        }





        /// <summary>
        /// Starts a new transaction by re-applying the current transaction type with all of its
        /// settings from ttype.
        /// </summary>
        private void tsbNew_Click(object sender, EventArgs e)
        {
            setSelectedTransaction(ttype.description, ttype.PosType, ttype.transtype, ttype.EmployeeOnly, ttype.IsKanego, ttype.WithCreditLimit,
                ttype.WithOrderSlip, ttype.ItemToFilter, ttype.UomFilter, ttype.WithOverride,ttype.WithSignatory,ttype.AllowNoEffectInv,ttype.SignatoryOnly);
        }

  
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
           
            openBrowserForItem();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {       
            selectTransation();
        }

        private void tsLock_Click(object sender, EventArgs e)
        {
            // As the main window's lock: Cancel or closing the log-in shows it anew, until the
            // user's password is given.
            while (login.ShowDialog() != DialogResult.OK) { }
        }

        
    }
}
