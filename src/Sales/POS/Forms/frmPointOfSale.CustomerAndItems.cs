/*
 * Looks up the sale's customer and adds scanned items to the point-of-sale grid, using the form's
 * labels as shared state. getCustomerInfo fills the customer, account and credit labels and sets
 * isCustomerSet. setGetItemResult refuses every item until that flag is set, so a customer must be
 * loaded first. Barcode text is split into quantity and code and passed to getItem for lookup and
 * checks, then to setGetItemResult. That method checks stock and credit, computes discounts and
 * VAT, merges or inserts a grid row and reruns the total computations. Transaction code, customer
 * code and credit limit are read back from label text.
 */
using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using GARVEREL.Customer.Adapter;
using GARVEREL.Customer.Class;
using GARVEREL.Finance.Adapter;
using GARVEREL.General_Information.Class;
using GARVEREL.HumanResource.Class;
using GARVEREL.Inventory.Class;
using GARVEREL.Sales.POS.Adapter;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace GARVEREL.Sales.POS.Forms
{
    public partial class frmPointOfSale : MetroForm
    {
        /// <summary>
        /// Loads the customer for codeNumber and reference into the form. Which branch fills the
        /// labels depends on lblPOSType and lblTransactionType: an active member on a Cash sale, a
        /// branch on Sales To Branch, or an active member on a Non Cash sale with its charge
        /// accounts. Any other outcome, including no match, clears the form and opens the customer
        /// browser. The browser's choice is loaded by calling this method again. txtCodeNumber is
        /// emptied at the end of every path that returns normally.
        /// </summary>
        private void getCustomerInfo(string codeNumber, string reference)
        {
            this.setlabel();
            this.customerAdapter = null;
            this.customerAdapter = new CustomerAdapter();
            // These empty sub-objects last only until the adapter's result is assigned to
            // customerInfo just below.
            this.customerInfo = new Customers();
            this.customerInfo.member = new Member();
            this.customerInfo.youngCoop = new YoungCooperative();
            this.customerInfo.employee = new Employee();
            this.customerInfo.PersonName = new General_Information.Class.Name();
            this.customerInfo.PersonAddress = new General_Information.Class.Address();
            this.transAdapterChargeInvoice = new TransactionAdapterChargeInvoice();
            bool isFound = false;
            // The adapter reports through isFound whether a record matched; the transaction code,
            // POS type and the three check boxes are passed along as lookup options.
            this.customerInfo = this.customerAdapter.getCustomerInfo(reference, lblTransCode.Text, codeNumber, this.lblPOSType.Text, this.chkEmployeeOnly.Checked, this.chkIsKanego.Checked, out isFound, this.chkWithCreditLimit.Checked);
            this.lblSignatory.Text = "";
            // IsActiveMember runs only for a found record on a Cash sale, and it shows its own
            // message box when the status fails. A found but inactive Cash member then falls
            // through to the later branches, normally the final else that opens the browser.
            if (isFound && this.lblPOSType.Text == "Cash" && IsActiveMember(this.customerInfo.member.memberDescription, "SI"))
            {
                this.lblCodeNumber.Text = this.customerInfo.member.MemberId;
                // The name is built as "First Middle. Last Suffix", so an empty suffix leaves a
                // trailing space and an empty middle name still leaves the period.
                this.lblName.Text = this.customerInfo.member.PersonName.FirstName + " " + this.customerInfo.member.PersonName.MiddleName + ". " + this.customerInfo.member.PersonName.LastName + " " + this.customerInfo.member.PersonName.SuffixName;
                this.lblAddress.Text = this.customerInfo.member.PersonAddress.Barangay + ", " + this.customerInfo.member.PersonAddress.City + " " + this.customerInfo.member.PersonAddress.Province;
                this.lblStatus.ForeColor = Color.Blue;
                this.lblStatus.Text = "Record found";
                this.tabYoungCoop.Visible = this.customerInfo.youngCoop.isYoungCoop;
                this.tabKanego.Visible = this.customerInfo.member.isKanegoSosyo;
                this.tabEmployee.Visible = false;

                this.lblLabCoopCode.Text = this.customerInfo.youngCoop.MemberId;
                this.lblLabCoopName.Text = this.customerInfo.youngCoop.PersonName.FirstName + " " + this.customerInfo.youngCoop.PersonName.MiddleName + ". " + this.customerInfo.youngCoop.PersonName.LastName + " " + this.customerInfo.youngCoop.PersonName.SuffixName;
                if (this.customerInfo.member.isKanegoSosyo)
                {
                    this.lblCardNumber.Text = this.customerInfo.member.kanegoCardNumber;
                    // {0:C} is applied to a string here, and strings ignore format specifiers, so
                    // the label shows the invariant N format: 1234.5 becomes "1,234.50" with no
                    // currency sign.
                    this.lblPoints.Text = string.Format("{0:C}", this.customerInfo.member.kanegoPoints.ToString("N", CultureInfo.InvariantCulture));
                }
                else
                {
                    this.customerInfo.member.isKanegoSosyo = false;
                    this.lblPoints.Text = "0.00";
                }
                this.lblCreditLimit.Text = string.Format("{0:C}", this.customerInfo.member.ChargeLimit.ToString("N", CultureInfo.InvariantCulture));
                // A customer with a young cooperative ID is shown as Member even when MemberType
                // is Non-Member.
                if (!string.IsNullOrEmpty(this.customerInfo.youngCoop.MemberId))
                    this.lblCustomerType.Text = "Member";
                else if (this.customerInfo.member.MemberType == "Non-Member")
                    this.lblCustomerType.Text = "Non-Member";
                else
                    this.lblCustomerType.Text = "Member";
                // This flag is what lets setGetItemResult accept items for the sale.
                this.isCustomerSet = true;
            }
            else if ((this.lblTransactionType.Text == "Sales To Branch" || this.lblTransactionType.Text == "Sales to Branch") && isFound)
            {
                // The branch case is checked only after the Cash member case has failed. Branch
                // customers show the warehouse code and name; address, status and account labels
                // are not touched here.
                this.lblCodeNumber.Text = this.customerInfo.WarehouseCode;
                this.lblName.Text = this.customerInfo.WarehouseName;
                this.lblCustomerType.Text = "Branch";
                this.isCustomerSet = true;
            }
            else if (isFound && this.lblPOSType.Text == "Non Cash" && IsActiveMember(this.customerInfo.member.memberDescription))
            {
                // The order slip's reference is asked for once: not again while its lines are
                // being redeemed (the reference is then shown).
                if (this.chkWithOrdeSlip.Checked && !this.lblColaReference.Visible)
                {
                    // The dialog is modal, so the lookup waits until the cashier closes it; its
                    // result is not read in this method.
                    this.colaReference = new frmColaReference();
                    this.colaReference.ShowDialog();
                }
                // Reaching here needs a found record on a Non Cash sale with a status of exactly
                // ACTIVE; the one-argument IsActiveMember has already shown a message for any
                // other status.
                this.lblCodeNumber.Text = this.customerInfo.member.MemberId;
                this.lblName.Text = this.customerInfo.member.PersonName.FirstName + " " + this.customerInfo.member.PersonName.MiddleName + ". " + this.customerInfo.member.PersonName.LastName + " " + this.customerInfo.member.PersonName.SuffixName;
                this.lblAddress.Text = this.customerInfo.member.PersonAddress.Barangay + ", " + this.customerInfo.member.PersonAddress.City + " " + this.customerInfo.member.PersonAddress.Province;
                this.lblStatus.ForeColor = Color.Blue;
                this.lblStatus.Text = "Record found";
                this.tabYoungCoop.Visible = this.customerInfo.youngCoop.isYoungCoop;
                this.tabKanego.Visible = this.customerInfo.member.isKanegoSosyo;
                this.tabEmployee.Visible = false;

                this.lblLabCoopCode.Text = this.customerInfo.youngCoop.MemberId;
                this.lblLabCoopName.Text = this.customerInfo.youngCoop.PersonName.FirstName + " " + this.customerInfo.youngCoop.PersonName.MiddleName + ". " + this.customerInfo.youngCoop.PersonName.LastName + " " + this.customerInfo.youngCoop.PersonName.SuffixName;
                // The card number is refreshed only when the Kanego box is checked, and in this
                // branch the points label is not set for a Kanego member.
                if (this.chkIsKanego.Checked)
                {
                    if (this.customerInfo.member.isKanegoSosyo)
                    {
                        this.lblCardNumber.Text = this.customerInfo.member.kanegoCardNumber;
                    }
                    else
                    {
                        this.customerInfo.member.isKanegoSosyo = false;
                        this.lblPoints.Text = "0.00";
                    }
                }
                // Employee-only sales show the employee tab in place of the young-coop and Kanego
                // tabs. The charge accounts below are then fetched by employee ID rather than
                // member ID.
                if (this.chkEmployeeOnly.Checked)
                {
                    this.lblEmployeeCode.Text = this.customerInfo.employee.employeeId;
                    this.lblEmployeeName.Text = this.customerInfo.employee.PersonName.FirstName + " " + this.customerInfo.member.PersonName.MiddleName + ". " + this.customerInfo.member.PersonName.LastName + " " + this.customerInfo.member.PersonName.SuffixName;
                    this.lblEmployeeDepartment.Text = this.customerInfo.employee.Department;
                    this.lblCustomerType.Text = "Employee";
                    this.tabYoungCoop.Visible = false;
                    this.tabKanego.Visible = false;
                    this.tabEmployee.Visible = true;
                }
                else
                {
                    if (this.customerInfo.member.MemberType == "Non-Member")
                        this.lblCustomerType.Text = "Non-Member";
                    else
                        this.lblCustomerType.Text = "Member";
                }

                // Accounts are fetched for the current transaction code by employee ID when
                // Employee Only is checked, otherwise by member ID.
                List<MemberAccount> memberAccount = this.transAdapterChargeInvoice.GetAccounts(this.chkEmployeeOnly.Checked ? this.customerInfo.employee.employeeId : this.customerInfo.member.MemberId, lblTransCode.Text);
                // With several accounts, the cashier chooses one. If the dialog is cancelled, the
                // account labels are cleared.
                if (memberAccount.Count > 1)
                {
                    this.selectAccount = new frmCIAccountSelection(memberAccount);
                    this.selectAccount.ShowDialog();
                    if (this.selectAccount.DialogResult == DialogResult.OK)
                    {
                        this.lblAccountNumber.Text = this.selectAccount.AccountNumber;
                        this.lblCreditLimit.Text = this.selectAccount.CreditLimit.ToString("N2");
                        this.lbl6.Text = "Account Receivable";
                        this.lblAmountReceivable.Text = this.selectAccount.AccountsReceivable.ToString("N2");
                        this.lblTerms.Text = this.selectAccount.Terms.ToString("N0");
                        this.lblInterestRate.Text = this.selectAccount.InterestRate.ToString("N2");
                    }
                    else
                    {
                        this.lblAccountNumber.Text = "";
                        this.lblCreditLimit.Text = "0.00";
                        this.lbl6.Text = "Account Receivable";
                        this.lblTerms.Text = "0";
                        this.lblInterestRate.Text = "0.00";
                        this.lblAmountReceivable.Text = "0.00";
                    }
                }
                else if (memberAccount.Count == 1)
                {
                    this.lblAccountNumber.Text = memberAccount[0].AccountNumber;
                    this.lblCreditLimit.Text = memberAccount[0].CreditLimit.ToString("N2");
                    this.lbl6.Text = "Account Receivable";
                    this.lblTerms.Text = memberAccount[0].Terms.ToString("N0");
                    this.lblInterestRate.Text = memberAccount[0].InterestRate.ToString("N2");
                    this.lblAmountReceivable.Text = memberAccount[0].AccountReceivable.ToString("N2");
                }
                else
                {
                    this.lblAccountNumber.Text = "";
                    this.lblCreditLimit.Text = "0.00";
                    this.lbl6.Text = "Account Receivable";
                    this.lblTerms.Text = "0";
                    this.lblInterestRate.Text = "0.00";
                    this.lblAmountReceivable.Text = "0.00";
                }
                this.isCustomerSet = true;
                // Aging is looked up only when the member's receivable is positive, using whatever
                // account number the steps above left in lblAccountNumber, which may be empty. 211
                // and 9999999 are passed unchanged, with the transaction filter given as the
                // quoted text 'CI'.
                ORAdapter orAdapter = new ORAdapter();
                Decimal pastDue = new Decimal(0);
                if (this.customerInfo.member.amountReceivable > Convert.ToDecimal(0))
                    pastDue = orAdapter.GetAgingAmount(this.lblAccountNumber.Text, new Decimal(211), new Decimal(9999999), this.dtpDate.Value, this.customerInfo.member.MemberId, "'CI'", "");
                // Any nonzero aging amount, which the message calls six months and over past due,
                // blocks the customer: the message is shown and the form is reset.
                if (pastDue != new Decimal(0))
                {
                    MetroMessageBox.Show(this.mainForm, "Member :" + this.lblCodeNumber.Text + " - " + this.lblName.Text + " has six months and over past due (" + string.Format("{0:C}", pastDue.ToString("N", CultureInfo.InvariantCulture)) + ").", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.resetAndClearForm();
                }
            }
            else
            {
                // The labels are cleared before the browser opens, so a cancelled browse leaves no
                // customer from the failed lookup on screen.
                this.isCustomerSet = false;
                this.lblCodeNumber.Text = "";
                this.lblName.Text = " ";
                this.lblAddress.Text = " ";
                this.lblSignatory.Text = " ";
                this.lblStatus.Text = "No record found";
                this.lblStatus.ForeColor = Color.Red;
                this.txtCodeNumber.Focus();
                this.resetAndClearForm();
                this.lbl6.Text = "";
                // The browser is opened with the typed code. Its choice is read back through its
                // static customerId and reference fields, so they hold whatever the browser last
                // set.
                this.frm = new frmBrowserForCustomerInSales("frmPointOfSale", this.lblTransactionType.Text, codeNumber, false);
                this.frm.ShowDialog();
                // The catch covers both reading the browser's result and the recursive load, so
                // any exception there ends in a reset. If the chosen customer fails again, the
                // recursive call opens the browser once more.
                try
                {
                    if (!string.IsNullOrWhiteSpace(frmBrowserForCustomerInSales.customerId.ToString()))
                    {
                        this.getCustomerInfo(frmBrowserForCustomerInSales.customerId.ToString(), frmBrowserForCustomerInSales.reference);
                    }
                    else
                    {
                        this.resetAndClearForm();
                    }
                }
                catch
                {
                    this.resetAndClearForm();
                }
            }
            // Runs after every branch, including after a recursive load has returned.
            this.txtCodeNumber.Text = "";
        }

        /// <summary>
        /// Blanks the lbl8 label pair at the start of each customer load.
        /// </summary>
        private void setlabel()
        {
            this.lbl8.Text = "";
            this.lblValue8.Text = "";
        }

        /// <summary>
        /// Returns true only for the exact, case-sensitive text ACTIVE. Any other value, including
        /// null or empty, shows an error naming the status and returns false, so using it inside a
        /// condition has a visible side effect.
        /// </summary>
        private bool IsActiveMember(string memberDescription)
        {
            if (memberDescription == "ACTIVE")
            {
                return true;
            }
            else
            {
                MetroMessageBox.Show(this.mainForm, "Memberstatus is " + memberDescription + ".", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Accepts ACTIVE and TRANSFERRED for any transtype, and ON-HOLD only when transtype is SI.
        /// Because &amp;&amp; binds tighter than ||, the test reads ACTIVE or (ON-HOLD and SI) or
        /// TRANSFERRED. Any other status shows a message and returns false.
        /// </summary>
        private bool IsActiveMember(string memberDescription, string transtype)
        {
            bool isActive = false;
            if (memberDescription == "ACTIVE" || (memberDescription == "ON-HOLD" && transtype == "SI" || (memberDescription == "TRANSFERRED")))
            {
                isActive = true;
            }
            else
            {
                MetroMessageBox.Show(this.mainForm, "Member status is " + memberDescription + ". It cannot proceed transaction.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                isActive = false;
            }
            return isActive;
        }

        /// <summary>
        /// Enter with text in the barcode box looks up an item, Down moves focus to the grid and Up
        /// moves it to the customer code box; any other key, and Enter on an empty box, does
        /// nothing.
        /// </summary>
        private void txtBarcodeEnterPressed(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && !string.IsNullOrEmpty(this.txtBarcode.Text))
            {
                try
                {
                    // Input is either a bare code or quantity*code. With no star, or a star at
                    // position 0, the whole text is the code, so "*123" is looked up as "*123"
                    // with quantity 1.
                    int starIndex = this.txtBarcode.Text.IndexOf("*");
                    string scannedCode = "";
                    Decimal enteredQuantity = new Decimal(1);
                    if (starIndex <= 0)
                    {
                        scannedCode = this.txtBarcode.Text;
                    }
                    else
                    {
                        // For "3*4800": the star index is 1, so the quantity is 3, the length 6
                        // leaves 5 characters from the star, and Substring(2, 4) yields "4800".
                        // Decimal.Parse follows the current culture, and a bad quantity such as
                        // "x*4800" throws into the catch below.
                        enteredQuantity = Decimal.Parse(this.txtBarcode.Text.Substring(0, starIndex));
                        int lengthFromStar = this.txtBarcode.Text.Length - starIndex;
                        scannedCode = this.txtBarcode.Text.Substring(starIndex + 1, lengthFromStar - 1);
                    }
                    // isBarcodeScanned stays false, so an unknown code gets no "Item does not
                    // exist" message from getItem. Exceptions from the lookup and from adding the
                    // row also land in the catch.
                    this.getItem(scannedCode, "barcode", enteredQuantity);
                }
                catch (Exception )
                {
                    this.lblStatus.Text = "Invalid entry for barcode.";
                    this.lblStatus.ForeColor = Color.Red;
                }
            }
            else if (e.KeyCode.ToString() == "Down")
            {
                this.dgvItems.Focus();
            }
            else
            {
                if (!(e.KeyCode.ToString() == "Up"))
                    return;
                this.txtCodeNumber.Focus();
            }
        }
        /// <summary>
        /// Looks up an item by the given column, then passes it to setGetItemResult after two
        /// checks: the quantity must be whole unless the item allows decimals, and the found unit's
        /// selling price must be above zero. Selection and focus return to txtBarcode afterwards,
        /// except after a decimal-quantity rejection, which returns early.
        /// </summary>
        public void getItem(string barcode, string columnName, Decimal quantity, bool isBarcodeScanned = false)
        {
            bool hasRow = false;
            bool moreThanOneItem = false;
            this.item = new Item();
            // The nested conditional picks one of four lookups. With both itemToFilter and
            // uomFilter set it uses the four-argument overload, with only the item filter
            // getItemWithItemFilter, with only the UOM filter getItemWithUOMFilter, and with
            // neither the plain getItem. A null filter is unequal to string.Empty, so it counts as
            // set.
            this.item = this.itemToFilter == string.Empty || this.uomFilter == string.Empty ? (this.itemToFilter != string.Empty || !(this.uomFilter != string.Empty) ? (this.itemToFilter == string.Empty || !(this.uomFilter == string.Empty) ? this.iAdapter.getItem(barcode, out hasRow, columnName, out moreThanOneItem) : this.iAdapter.getItemWithItemFilter(barcode, this.lblTransCode.Text, this.itemToFilter, out hasRow, columnName, out moreThanOneItem)) : this.iAdapter.getItemWithUOMFilter(barcode, this.lblTransCode.Text, this.uomFilter, out hasRow, columnName, out moreThanOneItem)) : this.iAdapter.getItem(barcode, this.lblTransCode.Text, this.itemToFilter, this.uomFilter, out hasRow, columnName, out moreThanOneItem);
            if (hasRow)
            {
                // quantity % 1 is zero only for whole numbers: 3 passes, while 2.5 leaves 0.5 and
                // is refused for items without allowDecQty.
                bool isWholeQuantity = quantity % new Decimal(1) == Convert.ToDecimal(0);
                if (!this.item.allowDecQty && !isWholeQuantity)
                {
                    MetroMessageBox.Show(this.mainForm, "Item does not allow decimal quantity.", "Error in " + this.item.description, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                else if (this.item.iuom.sellingPrice > Convert.ToDecimal(0))
                {
                    this.setGetItemResult(this.item, quantity);
                }
                else
                {
                    MetroMessageBox.Show(this.mainForm, "Unable to add item. Item has no selling price. Check your selling price in  Item master data", "Error in " + this.item.description, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else if (isBarcodeScanned)
            {
                MetroMessageBox.Show(this.mainForm, "Item does not exist.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            this.txtBarcode.SelectAll();
            this.txtBarcode.Focus();
        }

        /// <summary>
        /// Adds quantity of item to the grid, merging it into rows with the same item and UOM codes
        /// or inserting a new top row, then recomputes the totals. It refuses the item when no
        /// customer is loaded, when stock would be exceeded, or when the credit limit would be
        /// passed.
        /// </summary>
        private void setGetItemResult(Item item, Decimal quantity)
        {
            Decimal lineDiscount = new Decimal(0);
            Decimal lineTotal = new Decimal(0);
            Decimal lineSeniorDiscount = new Decimal(0);
            Decimal lineVatable = new Decimal(0);
            Decimal lineVatExempt = new Decimal(0);
            Decimal lineTax = new Decimal(0);
            
            string gridItemCode = string.Empty;
            Decimal gridQuantity = new Decimal(0);
            Decimal gridConversion = new Decimal(0);
            Decimal baseUnitsInGrid = new Decimal(0);
            Decimal rowQuantity = new Decimal(0);
            string rowItemCode = string.Empty;
            string rowUomCode = string.Empty;
            Decimal rowRicePack = new Decimal(0);
            Decimal rowTotal = new Decimal(0);
            Decimal rowDiscount = new Decimal(0);
            Decimal rowTax = new Decimal(0);
            Decimal lineRicePacks = new Decimal(0);
            Decimal rowVatExempt = new Decimal(0);
            Decimal rowVatable = new Decimal(0);
            string priceText = string.Empty;
            string kanegoCategoryDiscountText = string.Empty;
            string ricePacksText = string.Empty;
            string totalText = string.Empty;
            string discountText = string.Empty;
            string vatExemptText = string.Empty;
            string vatableText = string.Empty;
            string srPercentageText = string.Empty;
            string dedDiscountText = string.Empty;
            string seniorDiscountText = string.Empty;
            bool mergedIntoRow = false;
            if (this.isCustomerSet)
            {
                // Sums the base units of this item already in the grid across all its units of
                // measure, as quantity times conversion per row; a row of 2 at conversion 12
                // counts 24, and empty cells count as zero.
                foreach (DataGridViewRow row in this.dgvItems.Rows)
                {
                    gridItemCode = row.Cells["itemCode"].Value == null ? string.Empty : row.Cells["itemCode"].Value.ToString();
                    gridQuantity = row.Cells["quantity"].Value == null ? 0.0M : Convert.ToDecimal(row.Cells["quantity"].Value);
                    gridConversion = row.Cells["conversion"].Value == null ? 0.0M : Convert.ToDecimal(row.Cells["conversion"].Value);
                    if (item.itemCode == gridItemCode)
                    {
                        baseUnitsInGrid += (gridQuantity * gridConversion);
                    }
                }
                // The stock check is in base units. With runningQuantity 50 and 24 already in the
                // grid, 2 boxes of 12 need 24 + 24 = 48 and fit, while 3 boxes need 60 and are
                // refused.
                if (item.runningQuantity >= quantity * item.iuom.conversion + baseUnitsInGrid)
                {
                    // Per-unit discounts depend on the transaction code: CI adds tracking rebate
                    // and outright discount, SI adds tracking rebate and cash discount, and other
                    // codes get none. For example, quantity 2 with rebate 1 and outright 2 on CI
                    // gives 6.
                    if (this.lblTransCode.Text == "CI")
                        lineDiscount = quantity * (item.trackingRebate + item.outrightDiscount);
                    else if (this.lblTransCode.Text == "SI")
                        lineDiscount = quantity * (item.trackingRebate + item.cashDiscount);
                    else
                        lineDiscount = new Decimal(0);
                    Decimal dedDiscount;
                    lineSeniorDiscount = this.computeSRPerItem(item.allowSrCitizenDiscount, this.isSeniorCitizen, quantity, item.iuom.sellingPrice, item.srPercentage, item.isTaxable, out dedDiscount);
                    // The line total is quantity times selling price, minus the line discount,
                    // plus the unit's own discount field, for example 2 × 50 − 6 + 0 = 94. The
                    // senior discount is not taken off here.
                    lineTotal = quantity * item.iuom.sellingPrice - lineDiscount + item.iuom.discount;
                    lineRicePacks = Convert.ToDecimal(item.packaging) * quantity;
                    // VAT is split out only for taxable items sold to customer code NM00000. new
                    // Decimal(112, 0, 0, false, 2) is 1.12, so a total of 112 with no senior
                    // discount gives vatable 100 and tax 12. In every other case the gross
                    // quantity times price, before discounts, is recorded as VAT-exempt and tax
                    // stays zero.
                    if (item.isTaxable && this.lblCodeNumber.Text == "NM00000")
                    {
                        lineVatable = lineTotal / new Decimal(112, 0, 0, false, 2) - lineSeniorDiscount;
                        lineTax = lineVatable * new Decimal(12, 0, 0, false, 2);
                    }
                    else
                        lineVatExempt += quantity * item.iuom.sellingPrice;
                    // The credit check applies only when With Credit Limit is checked and both
                    // signatoryOnly and withExceedCreditLimit are false. It adds quantity × price
                    // of every grid row to the new line total and compares the sum with the text
                    // of lblCreditLimit. A refusal returns before the barcode box is reselected.
                    if (this.chkWithCreditLimit.Checked && !this.signatoryOnly && (Enumerable.Sum<DataGridViewRow>(Enumerable.Cast<DataGridViewRow>(this.dgvItems.Rows), (t => Convert.ToDecimal(t.Cells["quantity"].Value) * Convert.ToDecimal(t.Cells["price"].Value))) + lineTotal > Convert.ToDecimal(this.lblCreditLimit.Text) && this.chkWithCreditLimit.Checked && !this.withExceedCreditLimit))
                    {
                        MetroMessageBox.Show(this, "Credit limit exceed. Unable to add item.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    else
                    {
                        // These texts use the invariant N format, two decimals with thousands
                        // separators, because {0:C} has no effect on a string.
                        priceText = string.Format("{0:C}", item.iuom.sellingPrice.ToString("N", CultureInfo.InvariantCulture));
                        kanegoCategoryDiscountText = item.kanegoCategoryDiscount.ToString() == null ? "0" : item.kanegoCategoryDiscount.ToString();
                        ricePacksText = lineRicePacks.ToString();
                        totalText = string.Format("{0:C}", lineTotal.ToString("N", CultureInfo.InvariantCulture));
                        discountText = string.Format("{0:C}", lineDiscount.ToString("N", CultureInfo.InvariantCulture));
                        vatExemptText = string.Format("{0:C}", lineVatExempt.ToString("N", CultureInfo.InvariantCulture));
                        vatableText = string.Format("{0:C}", lineVatable.ToString("N", CultureInfo.InvariantCulture));
                        srPercentageText = string.Format("{0:C}", item.srPercentage.ToString("N", CultureInfo.InvariantCulture));
                        dedDiscountText = string.Format("{0:C}", dedDiscount.ToString("N", CultureInfo.InvariantCulture));
                        seniorDiscountText = string.Format("{0:C}", lineSeniorDiscount.ToString("N", CultureInfo.InvariantCulture));
                        // Every row with the same item code and UOM code gets the new line added
                        // to its quantity, total, rice packs, discount, tax, vatable, exempt,
                        // deductible discount and gross amount. The sums are written back as
                        // formatted text, so a merged quantity reads like "3.00".
                        foreach (DataGridViewRow row in this.dgvItems.Rows)
                        {
                            rowItemCode = row.Cells["itemcode"].Value == null ? string.Empty : row.Cells["itemcode"].Value.ToString();
                            rowUomCode = row.Cells["uomCode"].Value == null ? string.Empty : row.Cells["uomCode"].Value.ToString();
                            rowQuantity = row.Cells["quantity"].Value == null ? 0.0M : Convert.ToDecimal(row.Cells["quantity"].Value);
                            if (row.Cells["kanegoDiscount"].Value != null)
                                Convert.ToDecimal(row.Cells["kanegoDiscount"].Value);
                            rowRicePack = row.Cells["ricePack"].Value == null ? 0.0M : Convert.ToDecimal(row.Cells["ricePack"].Value);
                            rowTotal = row.Cells["total"].Value == null ? 0.0M : Convert.ToDecimal(row.Cells["total"].Value);
                            rowDiscount = row.Cells["discount"].Value == null ? 0.0M : Convert.ToDecimal(row.Cells["discount"].Value);
                            rowTax = row.Cells["tax"].Value == null ? 0.0M : Convert.ToDecimal(row.Cells["tax"].Value);
                            rowVatExempt = row.Cells["vatExempt"].Value == null ? 0.0M : Convert.ToDecimal(row.Cells["vatExempt"].Value);
                            rowVatable = row.Cells["vatable"].Value == null ? 0.0M : Convert.ToDecimal(row.Cells["vatable"].Value);
                            if (row.Cells["srPercentage"].Value != null)
                                Convert.ToDecimal(row.Cells["srPercentage"].Value);
                            Decimal rowDedDiscount = row.Cells["dedDiscount"].Value == null ? 0.0M : Convert.ToDecimal(row.Cells["dedDiscount"].Value);
                            if (row.Cells["srDiscount"].Value != null)
                                Convert.ToDecimal(row.Cells["srDiscount"].Value);
                            Decimal rowGrossAmount = row.Cells["grossAmount"].Value == null ? 0.0M : Convert.ToDecimal(row.Cells["grossAmount"].Value);
                            if (item.itemCode == rowItemCode && item.uom.uomCode == rowUomCode)
                            {
                                this.dgvItems.Rows[row.Index].Cells["quantity"].Value = string.Format("{0:C}", (rowQuantity + quantity).ToString("N", CultureInfo.InvariantCulture));
                                this.dgvItems.Rows[row.Index].Cells["total"].Value = string.Format("{0:C}", (rowTotal + (lineTotal)).ToString("N", CultureInfo.InvariantCulture));
                                this.dgvItems.Rows[row.Index].Cells["ricePack"].Value = string.Format("{0:C}", (rowRicePack + lineRicePacks).ToString("N", CultureInfo.InvariantCulture));
                                this.dgvItems.Rows[row.Index].Cells["discount"].Value = string.Format("{0:C}", (rowDiscount + (lineDiscount)).ToString("N", CultureInfo.InvariantCulture));
                                this.dgvItems.Rows[row.Index].Cells["tax"].Value = string.Format("{0:C}", (rowTax + lineTax).ToString("N", CultureInfo.InvariantCulture));
                                this.dgvItems.Rows[row.Index].Cells["vatExempt"].Value = string.Format("{0:C}", (rowVatExempt + lineVatExempt).ToString("N", CultureInfo.InvariantCulture));
                                this.dgvItems.Rows[row.Index].Cells["vatable"].Value = string.Format("{0:C}", (rowVatable + (lineVatable)).ToString("N", CultureInfo.InvariantCulture));
                                this.dgvItems.Rows[row.Index].Cells["dedDiscount"].Value = string.Format("{0:C}", (rowDedDiscount + (dedDiscount)).ToString("N", CultureInfo.InvariantCulture));
                                this.dgvItems.Rows[row.Index].Cells["grossAmount"].Value = string.Format("{0:C}", (rowGrossAmount + lineTotal).ToString("N", CultureInfo.InvariantCulture));

                                row.Selected = true;
                                mergedIntoRow = true;
                            }
                        }
                        if (!mergedIntoRow)
                        {
                            // The new row goes at the top, and its 22 values must follow the
                            // grid's column order. The discount column is taken from
                            // discountText, and the final grossAmount repeats the line total
                            // totalText.
                            this.dgvItems.Rows.Insert(0, new object[22]
                            {
                          item.description,
                          item.iuom.barcode,
                          item.itemCode,
                          item.iuom.conversion,
                          item.uom.uomCode,
                          quantity,
                          priceText,
                          item.iuom.cost,
                          discountText,
                          0,
                          seniorDiscountText,
                          totalText,
                          lineTax,
                          vatExemptText,
                          vatableText,
                          kanegoCategoryDiscountText,
                          ricePacksText,
                          srPercentageText,
                          dedDiscountText,
                          item.allowSrCitizenDiscount.ToString(),
                          item.isTaxable.ToString(),
                          totalText
                            });
                            // Unlike the merged values, quantity, conversion, cost and tax go into
                            // the new row as raw values; the new row is selected, just as a merged
                            // row is.
                            this.dgvItems.Rows[0].Selected = true;
                        }
                        // After every accepted item the grid is refreshed and all totals are
                        // recomputed in this order, with Kanego discounting right after the gross
                        // and computeTotal last.
                        this.txtBarcode.Text = "";
                        this.dgvItems.RefreshEdit();
                        this.computeGross();
                        this.callKanegoDiscounting(kanegoCategoryDiscountText);
                        this.computeTotalDiscount();
                        this.computeTotalTax();
                        this.computeDedDiscount();
                        this.computeTotalVatable();
                        this.computeTotalExempt();
                        this.computeTotalSrDiscount();
                        this.computeTotal();
                    }
                }
                else
                {
                    // The remaining quantity is reported in base units, not in the scanned unit.
                    MetroMessageBox.Show(this.mainForm, string.Format("Insufficient stock for {0}.{1}Base unit remaining quantity is {2}.", item.description, Environment.NewLine, item.runningQuantity), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                // Reached whenever isCustomerSet is false, for example before any customer is
                // loaded or after a lookup that found nobody.
                MetroMessageBox.Show(this.mainForm, "Customer information is required.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            this.txtBarcode.SelectAll();
            this.txtBarcode.Focus();
        }

        /// <summary>
        /// Sums the dedDiscount column into lblDedDiscount. Convert.ToDecimal returns 0 for a null
        /// cell and parses text such as "2.14" by the current culture. If any cell fails to
        /// convert, the exception is swallowed and the label keeps its previous value.
        /// </summary>
        private void computeDedDiscount()
        {
            try
            {
                Decimal totalDedDiscount = Enumerable.Sum<DataGridViewRow>(Enumerable.Cast<DataGridViewRow>(this.dgvItems.Rows), (t => Convert.ToDecimal(t.Cells["dedDiscount"].Value)));
                this.lblDedDiscount.Text = string.Format("{0:C}", totalDedDiscount.ToString("N", CultureInfo.InvariantCulture));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the senior citizen discount for one line and sets dedDiscount; both are zero
        /// unless the item allows the discount and the sale is for a senior citizen. On two bools,
        /// &amp; evaluates both sides and gives the same result as &amp;&amp; here.
        /// </summary>
        private Decimal computeSRPerItem(bool allowSrCitizenDiscount, bool isSeniorCitizen, Decimal quantity, Decimal sellingPrice, Decimal srPercentage, bool isTaxable, out Decimal dedDiscount)
        {
            Decimal srDiscountAmount = new Decimal(0);
            dedDiscount = new Decimal(0);
            if (allowSrCitizenDiscount & isSeniorCitizen)
            {
                // For taxable items sold to NM00000, the percentage applies to the price without
                // VAT and is not rounded. For example, quantity 1, price 100 and 20% give 100 /
                // 1.12 = 89.2857…, a discount of 17.857…, and 12% of that as dedDiscount, 2.1428….
                if (isTaxable && this.lblCodeNumber.Text == "NM00000")
                {
                    srDiscountAmount = quantity * sellingPrice / new Decimal(112, 0, 0, false, 2) * srPercentage / new Decimal(100);
                    dedDiscount = srDiscountAmount * new Decimal(12, 0, 0, false, 2);
                    // Subtracting the remainder modulo 0.01 truncates to two decimals instead of
                    // rounding, so 2.1428… becomes 2.14 and 2.149 also becomes 2.14.
                    dedDiscount = dedDiscount - dedDiscount % new Decimal(1, 0, 0, false, 2);
                }
                else
                    srDiscountAmount = Math.Round(quantity * sellingPrice * (srPercentage / new Decimal(100)), 2, MidpointRounding.AwayFromZero);
            }
            // In the else case the percentage is taken on the full price and rounded half away
            // from zero, so 1 × 2.50 × 5% = 0.125 becomes 0.13, and dedDiscount stays 0.
            return srDiscountAmount;
        }

        /// <summary>
        /// Filters keys typed into the barcode box. A '.' is blocked when the text already has one
        /// anywhere, a '*' is blocked when one is already present, and a '*' typed into an empty
        /// box makes the text "1*" so the quantity defaults to 1. All other keys pass through.
        /// </summary>
        private void txtBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.' && this.txtBarcode.Text.IndexOf('.') > -1)
                e.Handled = true;
            if (this.txtBarcode.Text.Length >= 1)
            {
                if (e.KeyChar != '*' || this.txtBarcode.Text.IndexOf('*') <= -1)
                    return;
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar != '*')
                    return;
                e.Handled = true;
                // Handled is already set, so the typed star is not added on top of the "1*"
                // written here.
                this.txtBarcode.Text = "1*";
                this.txtBarcode.SelectionStart = 3;
            }
        }

        /// <summary>
        /// Runs the Kanego steps in a fixed order: first a discount rate from the Kanego total
        /// amount, then a per-bag discount from the rice quantity, then the price update.
        /// </summary>
        private void callKanegoDiscounting(string kanego = null)
        {
            this.getDiscountRate(this.getTotalAmountForKanego());
            this.getDiscountPerBag(this.getRiceQuantity());
            this.UpdateDiscountingPrice();
        }

        /// <summary>
        /// Takes a per-bag discount off every row with rice packs: the total drops by bags ×
        /// ricePack, and kanegoDiscount is set to that amount. For example, bags 5, ricePack 2 and
        /// total 500 give 490 and a discount of 10. Each call subtracts again from the current
        /// total. The ricePack cell must hold integer text, because int.Parse throws on null or on
        /// text with decimals.
        /// </summary>
        private void UpdateDiscountingPriceForBags(Decimal bags)
        {
            foreach (DataGridViewRow row in this.dgvItems.Rows)
            {
                if (int.Parse(row.Cells["ricePack"].Value.ToString()) != 0)
                {
                    // The reduced total is stored as a decimal value, not as formatted text like
                    // the merged rows.
                    row.Cells["total"].Value = (Decimal.Parse(row.Cells["total"].Value.ToString()) - bags * Decimal.Parse(row.Cells["ricePack"].Value.ToString()));
                    row.Cells["kanegoDiscount"].Value = (bags * Decimal.Parse(row.Cells["ricePack"].Value.ToString()));
                }
            }
        }
    }
}
