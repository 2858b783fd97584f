/*
 * Captures a payment on the form and splits the amount tendered into principal, interest and
 * penalty. Leaving the member ID field blocks entry once the sales DCPR is extracted; otherwise it
 * resolves the payer through CustomerAdapter, or a modal frmCustomerBrowser that reports back
 * through frm_PassValue, and enables the transaction types. selectPaymentType shows the controls
 * for the chosen payment type and resets the form. txtTotal_Leave and txtInterestPayment_Leave
 * turn the tendered total into per-part amounts from the balance labels, then reformat the text
 * boxes. The handlers share form fields (ca, pAdapter, interestBalance, interestCurrent,
 * mobileNumber, allowPaymentNoHistory, isInterBranchPayment), and the amount fields and labels
 * must hold parseable numbers before any computation runs.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using MetroFramework.Forms;

using GARVEREL.Finance.Adapter;
using GARVEREL.Finance.Class;
using GARVEREL.Accounting.Class;

using GARVEREL.Accounting.Adapter;

using GARVEREL.Customer.Adapter;
using GARVEREL.Customer.Forms;
using System.Security.Cryptography;
using System.Globalization;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using DPFP.Gui.Verification;
using GARVEREL.Global;
using GARVEREL.Global.Forms;
using GARVEREL.GeneralConfiguration.Adapter;
using GARVEREL.GeneralConfiguration.Class;
using GARVEREL.Accounting.Forms;
using MySql.Data.MySqlClient;

namespace GARVEREL.Finance.Forms 
{
    public partial class frmPayment : MetroForm
    {
        #region Entry of Transaction 

        #region Search Customer/Add Principal, Interest Account Code and Transaction Type
        private void txtMemberId_Leave(object sender, EventArgs e)
        {
            DCPRAdapter dcpr_ = new DCPRAdapter();
            // Checked before any lookup. Once the sales DCPR is extracted, the typed ID is wiped
            // and the handler returns, so no customer or transaction type gets loaded.
            if (dcpr_.isSalesDcprExtracted())
            {
                MetroFramework.MetroMessageBox.Show(new Form2(), "DCPR is already extracted. You are not allowed to create any transactions.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtMemberId.Text = "";
                return;
            }
            ShowContextMenu();
            ca = new CustomerAdapter();
            // Payment on Account searches with the "withEmployee" key, so employees, branches and
            // vendors are found as well as customers. Every other payment type needs an ID of at
            // least two characters before it searches.
            if (cmbPaymentType.Text == "Payment on Account")
            {
                searchCustomerEmployee(txtMemberId.Text);
            }
            else
            {
                if (!string.IsNullOrEmpty(txtMemberId.Text) && txtMemberId.Text.Length > 1)
                {
                    searchCustomer("memberId", txtMemberId.Text);
                    // The name is filled either by a single direct match or by the modal browser's
                    // callback before ShowDialog returns. An empty name therefore means nothing
                    // was chosen, and the transaction type stays disabled.
                    if (txtName.Text != string.Empty)
                    {
                        setTransType();
                        cmbTransType.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Computes the current interest for the selected account and adds it to the stored
        /// interest balance, showing the result in lblInterestBalance. It needs a selected
        /// transaction type and numeric text in lblIntRate and lblIntAfter, or the parse calls
        /// throw.
        /// </summary>
        private void computeInterest()
        {
            string transCode = cmbTransType.SelectedValue.ToString();
            GlobalFunctions Gfun = new GlobalFunctions();
            // The ledger code for the transaction type is looked up separately because
            // generateInterestBalance takes it in addition to the type code itself.
            string LedgerCode = Gfun.GetTransTypeLedger(transCode);
            pAdapter = new ORAdapter();
            // Returns the per-invoice interest rows into intlist and the summed current interest
            // through the out parameter interestCurrent, dated at the chosen transaction date.
            intlist = pAdapter.generateInterestCurrentPerCI(txtMemberId.Text, cmbAccountNumber.Text, txtName.Text, lblPrincipalAccount.Text, lblInterestAccount.Text, cmbTransType.SelectedValue.ToString(), Decimal.Parse(lblIntRate.Text), Decimal.Parse(lblIntAfter.Text), dtTransDate.Value, out interestCurrent, true);
            interestBalance = pAdapter.generateInterestBalance(txtMemberId.Text, lblInterestAccount.Text, LedgerCode, cmbTransType.SelectedValue.ToString(), cmbAccountNumber.Text);
            // Clamps the combined balance at zero. For example, a stored balance of 100 and a
            // current interest of -150 give -50, so 0 is shown.
            interestBalance = interestBalance + interestCurrent > 0 ? interestBalance + interestCurrent : 0;
            lblInterestBalance.Text = interestBalance.ToString();
            lblInterestBalance.Text = changeToAccountingFormat(lblInterestBalance.Text);
        }
        #endregion Search Customer/Add Principal, Interest Account Code and Transaction Type

        #region Computation of Amounts. 1. Principal/Penalty, 2. Interest/Rebates
        /// <summary>
        /// Splits the total typed for Accounts Receivable into principal, interest and penalty.
        /// Every other payment type treats whatever is not interest as principal. It reads the
        /// balance labels and lblAmountDue as decimals, so those must already be filled.
        /// </summary>
        private void txtTotal_Leave(object sender, EventArgs e)
        {
            string changeformat = changeToAccountingFormat(txtTotal.Text);
            if (cmbPaymentType.Text == "Accounts Receivable")
            {
                if (allowPaymentNoHistory == false)
                {
                    // A total that covers the amount due pays each balance in full by copying the
                    // three balance labels into the payment fields.
                    if (Decimal.Parse(lblAmountDue.Text) <= Decimal.Parse(txtTotal.Text))
                    {
                        txtPrincipalPayment.Text = lblPrincipalBalance.Text;
                        txtInterestPayment.Text = lblInterestBalance.Text;
                        txtPenaltyPayment.Text = lblPenaltyBalance.Text;
                    }
                    else
                    {
                        // A partial payment is shared out in proportion to the principal's share
                        // of the amount due. With a principal balance of 600, an amount due of
                        // 1000 and a total of 500, principal is 600/1000*500 = 300 and interest is
                        // 200.
                        txtPrincipalPayment.Text = ((Decimal.Parse(lblPrincipalBalance.Text) / Decimal.Parse(lblAmountDue.Text)) * Decimal.Parse(txtTotal.Text)).ToString();
                        txtInterestPayment.Text = (Decimal.Parse(txtTotal.Text) - Decimal.Parse(txtPrincipalPayment.Text)).ToString();
                        // If the principal balance exceeds the amount due, the proportional share
                        // exceeds the total and interest goes negative. For example, 1200/1000*500
                        // = 600 leaves -100, so the whole total goes to principal and interest
                        // becomes 0.00.
                        if (Convert.ToDecimal(txtInterestPayment.Text) < 0)
                        {
                            txtPrincipalPayment.Text = Decimal.Parse(txtTotal.Text).ToString();
                            txtInterestPayment.Text = "0.00";
                        }
                    }

                    // The discount percent stays 0 unless the transaction type is Charge Invoice.
                    // In that case it comes from the INTEREST_DISCOUNT configuration value.
                    decimal rateinterest = 0;
                    if (cmbTransType.Text == "Charge Invoice")
                    {
                        GenConfiguration gf = new GenConfiguration();
                        GenConfigurationAdapter gfAdap = new GenConfigurationAdapter();
                        rateinterest = decimal.Parse(gfAdap.getConfiguration("INTEREST_DISCOUNT").configValue);
                    }

                    // When there is a past-due amount that the principal portion fully covers,
                    // interest is recharged as the discounted interest balance and the rest of the
                    // total becomes principal. With a 20 percent rate and a 250 interest balance,
                    // interest is 200.00, principal is total minus 200, and the discount shown is
                    // 50.
                    if (Decimal.Parse(lblPastDue.Text) > 0 && Decimal.Parse(lblPastDue.Text) <= Decimal.Parse(txtPrincipalPayment.Text))
                    {
                        txtInterestPayment.Text = (Decimal.Parse(lblInterestBalance.Text) * ((100 - rateinterest) / 100)).ToString("N2");
                        txtPrincipalPayment.Text = (Decimal.Parse(txtTotal.Text) - Decimal.Parse(txtInterestPayment.Text)).ToString();
                        lblIntDiscount.Text = (Decimal.Parse(lblInterestBalance.Text) - Decimal.Parse(txtInterestPayment.Text)).ToString();
                    }
                    else
                    {
                        // Any other case clears the discount, including a zero past-due amount.
                        lblIntDiscount.Text = "0.00";
                    }
                    checkselectedInvoice();
                    changeToAccountingFormat();
                }
                else
                {
                    // An inter-branch payment with no history uses three tiers. At or above the
                    // amount due, everything is paid in full. At or below the principal balance,
                    // the split is proportional. Between the two, principal is paid in full and
                    // the remainder is interest: with principal 800, due 1000 and total 900,
                    // principal is 800 and interest is 100.
                    if (allowPaymentNoHistory && isInterBranchPayment)
                    {
                        if (Decimal.Parse(lblAmountDue.Text) <= Decimal.Parse(txtTotal.Text))
                        {
                            txtPrincipalPayment.Text = lblPrincipalBalance.Text;
                            txtInterestPayment.Text = lblInterestBalance.Text;
                            txtPenaltyPayment.Text = lblPenaltyBalance.Text;
                        }
                        else if (Decimal.Parse(txtTotal.Text) <= Decimal.Parse(lblPrincipalBalance.Text))
                        {
                            txtPrincipalPayment.Text = ((Decimal.Parse(lblPrincipalBalance.Text) / Decimal.Parse(lblAmountDue.Text)) * Decimal.Parse(txtTotal.Text)).ToString();
                            txtInterestPayment.Text = (Decimal.Parse(txtTotal.Text) - Decimal.Parse(txtPrincipalPayment.Text)).ToString();
                        }
                        else
                        {
                            txtPrincipalPayment.Text = lblPrincipalBalance.Text;
                            txtInterestPayment.Text = (Decimal.Parse(txtTotal.Text) - Decimal.Parse(lblPrincipalBalance.Text)).ToString();
                        }

                        checkselectedInvoice();
                        changeToAccountingFormat();
                    }
                    else
                    {
                        // With no history and no inter-branch flag, the user's typed interest is
                        // kept and principal is the total minus it, without formatting.
                        txtPrincipalPayment.Text = (Decimal.Parse(txtTotal.Text) - Decimal.Parse(txtInterestPayment.Text)).ToString();
                    }

                }
            }
            else
            {
                txtPrincipalPayment.Text = (Decimal.Parse(txtTotal.Text) - Decimal.Parse(txtInterestPayment.Text)).ToString();
            }
        }

        /// <summary>
        /// Reformats the principal, interest and total boxes in place, so all three must hold
        /// parseable numbers. Because the value is formatted as invariant "N" text before being
        /// passed to string.Format, the output is grouped with two decimals, for example 1234.5
        /// becomes "1,234.50".
        /// </summary>
        private void changeToAccountingFormat()
        {
            txtPrincipalPayment.Text = string.Format("{0:C}", Decimal.Parse(txtPrincipalPayment.Text).ToString("N", CultureInfo.InvariantCulture));
            txtInterestPayment.Text = string.Format("{0:C}", Decimal.Parse(txtInterestPayment.Text).ToString("N", CultureInfo.InvariantCulture));
            txtTotal.Text = string.Format("{0:C}", Decimal.Parse(txtTotal.Text).ToString("N", CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Same formatting for a single value, for labels and grid cells. Null or empty input
        /// returns "0.00" instead of throwing.
        /// </summary>
        private string changeToAccountingFormat(string amt)
        {
            string format = string.Empty;
            if (!string.IsNullOrEmpty(amt))
            {
                format = string.Format("{0:C}", Decimal.Parse(amt).ToString("N", CultureInfo.InvariantCulture));
            }
            else
            {
                format = "0.00";
            }
            return format;
        }
        #endregion Computation of Amounts. 1. Principal/Penalty, 2. Interest/Rebates
        #region Name Leave, Search Customer
        private void txtName_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills ID, name and mobile number only when exactly one customer matches. No match or
        /// several matches leave the fields untouched.
        /// </summary>
        private void getCustomerName(string memberId)
        {
            ca = new CustomerAdapter();
            if (ca.CountRows("memberId", memberId) == 1)
            {
                foreach (DataRow dr in ca.GetName("memberId", memberId).Rows)
                {
                    txtMemberId.Text = dr["memberId"].ToString();
                    txtName.Text = dr["Name"].ToString();
                    mobileNumber = dr["mobileNo"].ToString();
                }
            }
        }
        #region NSW
        /// <summary>
        /// Looks up any payer type by the "withEmployee" key. A single match fills the fields and
        /// relabels the ID caption from the row's membertype. Otherwise the ID is cleared and the
        /// browser dialog is opened, already filtered by the same key.
        /// </summary>
        private void searchCustomerEmployee(string searchKey)
        {
            ca = new CustomerAdapter();
            if (ca.CountRows("withEmployee", searchKey) == 1)
            {
                foreach (DataRow dr in ca.GetName("withEmployee", searchKey).Rows)
                {
                    txtMemberId.Text = dr["memberId"].ToString();
                    txtName.Text = dr["Name"].ToString();
                    mobileNumber = dr["mobileNo"].ToString();
                    if (dr["membertype"].ToString() == "Employee")
                    {
                        lblMemberId.Text = "Employee ID";
                    }
                    else if (dr["membertype"].ToString() == "Branch")
                    {
                        lblMemberId.Text = "Branch Code";
                    }
                    else if (dr["membertype"].ToString() == "Vendor")
                    {
                        lblMemberId.Text = "Vendor Code";
                    }
                    else
                    {
                        lblMemberId.Text = "Code number";
                    }
                }
            }
            else
            {
                txtMemberId.Text = string.Empty;
                frmCustomerBrowser f = new frmCustomerBrowser("frmPayment", "Payment on Account");
                // Subscribes frm_PassValue to the browser's static MemberWithMobile event so that
                // a row picked in the dialog is written back into this form.
                frmCustomerBrowser.MemberWithMobile += new frmCustomerBrowser.PassMemberWithMobile(frm_PassValue);

                f.getName("withEmployee", searchKey);
                f._searchKey = txtMemberId.Text;
                f.ShowDialog();
            }
        }
        #endregion NSW
        /// <summary>
        /// Same single-match-or-browse flow as searchCustomerEmployee, searching on the given
        /// field. It leaves the ID caption unchanged and reads the "MobileNo" column.
        /// </summary>
        private void searchCustomer(string fieldName, string searchKey)
        {
            ca = new CustomerAdapter();
            if (ca.CountRows(fieldName, searchKey) == 1)
            {
                foreach (DataRow dr in ca.GetName(fieldName, searchKey).Rows)
                {
                    txtMemberId.Text = dr["memberId"].ToString();
                    txtName.Text = dr["Name"].ToString();
                    mobileNumber = dr["MobileNo"].ToString();
                }
            }
            else
            {
                txtMemberId.Text = string.Empty;
                frmCustomerBrowser f = new frmCustomerBrowser("frmPayment", "Payment on Account");
                frmCustomerBrowser.MemberWithMobile += new frmCustomerBrowser.PassMemberWithMobile(frm_PassValue);
                f.getName(fieldName, searchKey);
                f.ShowDialog();
            }
        }

     
        /// <summary>
        /// Callback from frmCustomerBrowser. An empty memberId is ignored. For the Branch type the
        /// warehouse code, not the member ID, goes into the ID box under a "Warehouse Code"
        /// caption. The other types store memberId and set the caption to match.
        /// </summary>
        public void frm_PassValue(string Id, string memberId, string memberName, string _mobileNumber, string warehouseCode, string memberType)
        {
            if (memberId.Length > 0)
            {
                if (memberType == "Employee")
                {
                    lblMemberId.Text = "Employee ID";
                    this.txtMemberId.Text = memberId;
                    this.txtName.Text = memberName;
                    mobileNumber = _mobileNumber;
                }
                else if (memberType == "Branch")
                {
                    lblMemberId.Text = "Warehouse Code";
                    this.txtMemberId.Text = warehouseCode;
                    this.txtName.Text = memberName;
                    mobileNumber = _mobileNumber;
                }
                else if (memberType == "Vendor")
                {
                    lblMemberId.Text = "Vendor Code";
                    this.txtMemberId.Text = memberId;
                    this.txtName.Text = memberName;
                    mobileNumber = _mobileNumber;
                }
                else
                {
                    lblMemberId.Text = "Code number";
                    this.txtMemberId.Text = memberId;
                    this.txtName.Text = memberName;
                    mobileNumber = _mobileNumber;
                }
            }
        }
        #endregion
        #region Select PaymentType, Clear Form

        /// <summary>
        /// Shows, hides and enables controls for one of four payment types, then resets the form
        /// with clearForm1. Any other text in cmbPaymentType leaves the controls as they are.
        /// </summary>
        private void selectPaymentType()
        {
            if (cmbPaymentType.Text == "Accounts Receivable")
            {
                // Accounts Receivable uses the account, dues and transaction-type controls plus
                // the invoice grid. Remarks and paid-by are locked and the branch selection is
                // cleared.
                txtRemarks.Enabled = false;
                txtPaidBy.Enabled = false;
                cmbAccountNumber.Visible = true;
                lblAccountNo.Visible = true;
                lblMemberId.Visible = true;
                txtMemberId.Visible = true;
                txtMemberId.Enabled = true;
                lblName.Visible = true;

                lblPrincipal.Visible = true;
                lblInterest.Visible = true;

                txtName.Visible = true;
                pnlDues.Visible = true;
                lblintdisc.Visible = true;
                lblIntDiscount.Visible = true;

                pnlAccount.Visible = true;
                pnlCashAccount.Visible = false;

                lbltrans.Visible = true;
                cmbTransType.Visible = true;
                lblTotal.Visible = true;
                txtTotal.Visible = true;

                lblBranch.Visible = true;
                cmbBranch.Visible = true;
                cmbBranch.Enabled = true;
                cmbBranch.SelectedIndex = -1;

                txtInterestPayment.Visible = true;
                lblInterestAccount.Visible = true;
                txtPrincipalPayment.Visible = true;
                dgvPaymentOnAccount.Visible = false;
                dgvPayment.Visible = true;
                clearForm1();
            }
            else if (cmbPaymentType.Text == "Others")
            {
                // Others hides the payer and total fields and shows the invoice grid read-only.
                lblMemberId.Visible = false;
                txtMemberId.Visible = false;

                lblName.Visible = false;
                txtName.Visible = false;
                pnlAccount.Visible = false;
                pnlDues.Visible = false;
                pnlCashAccount.Visible = false;
                lblintdisc.Visible = false;
                lblIntDiscount.Visible = false;

                lblTotal.Visible = false;
                txtTotal.Visible = false;


                txtInterestPayment.Visible = true;
                lblInterestAccount.Visible = true;
                txtPrincipalPayment.Visible = false;
                dgvPaymentOnAccount.Visible = false;
                dgvPayment.Enabled = false;
                dgvPayment.Visible = true;

                lblPrincipal.Visible = false;
                lblInterest.Visible = false;
                clearForm1();
            }
            else if (cmbPaymentType.Text == "Encashment")
            {
                // Some controls are set twice in this branch, and the later assignment wins. The
                // net result is a hidden payer and invoice grid, a read-only payment-on-account
                // grid, and the total box enabled under the caption "Amount".
                txtRemarks.Enabled = true;
                txtPaidBy.Enabled = true;
                lblAccountNo.Visible = false;
                cmbAccountNumber.Visible = false;
                lblMemberId.Enabled = false;
                txtMemberId.Enabled = false;
                lblName.Enabled = false;
                txtName.Enabled = false;

                pnlAccount.Visible = false;
                pnlDues.Visible = false;
                pnlCashAccount.Visible = true;

                lblPrincipal.Visible = false;
                lblInterest.Visible = false;
                txtInterestPayment.Visible = false;
                lblintdisc.Visible = false;
                lblIntDiscount.Visible = false;

                lblTotal.Visible = false;
                txtTotal.Visible = false;


                lblInterestAccount.Visible = true;
                txtPrincipalPayment.Visible = false;
                dgvPaymentOnAccount.Visible = true;
                dgvPaymentOnAccount.Enabled = false;
                dgvPayment.Enabled = false;
                dgvPayment.Visible = true;

                cmbTransType.Visible = false;
                txtMemberId.Visible = false;
                txtName.Visible = false;
                lblMemberId.Visible = false;
                lblName.Visible = false;
                dgvPayment.Visible = false;
                lblTotal.Visible = true;
                txtTotal.Visible = true;
                lblTotal.Text = "Amount";
                lbltrans.Visible = false;
                txtTotal.Enabled = true;

                lblBranch.Visible = false;
                cmbBranch.Visible = false;
                cmbBranch.Enabled = false;

                clearForm1();
                // Encashment always shows the account mapped to the CASH payment mode in the cash
                // panel.
                PaymentModeAdapter pMode = new PaymentModeAdapter();
                ChartOfAccount cashAccount = new ChartOfAccount();
                cashAccount = pMode.GetPaymentModeAccount("CASH");
                lblCashAccountName.Text = cashAccount.accountName;
                lblCashAccountCode.Text = cashAccount.accountCode;

            }
            else if (cmbPaymentType.Text == "Payment on Account")
            {
                // Payment on Account shows the payer fields and the editable account grid. The
                // total box is disabled because dgvPaymentOnAccount_CellEndEdit computes it from
                // the grid.
                txtRemarks.Enabled = true;
                txtPaidBy.Enabled = true;
                lblAccountNo.Visible = false;
                cmbAccountNumber.Visible = false;
                lblMemberId.Visible = true;
                txtMemberId.Visible = true;
                lblName.Visible = true;
                txtName.Visible = true;
                pnlAccount.Visible = false;
                pnlDues.Visible = false;
                pnlCashAccount.Visible = false;
                lbltrans.Visible = false;
                cmbTransType.Visible = false;
                lblPrincipal.Visible = false;
                lblInterest.Visible = false;
                lblintdisc.Visible = false;
                lblIntDiscount.Visible = false;


                txtInterestPayment.Visible = true;
                lblInterestAccount.Visible = true;
                txtPrincipalPayment.Visible = false;
                dgvPaymentOnAccount.Visible = true;
                dgvPayment.Visible = false;

                txtInterestPayment.Visible = false;
                lblInterestAccount.Visible = false;
                txtTotal.Visible = true;
                lblTotal.Visible = true;
                txtTotal.Enabled = false;

                lblBranch.Visible = false;
                cmbBranch.Visible = false;
                cmbBranch.Enabled = false;
                clearForm1();
            }
        }
        #endregion Select PaymentType, Clear Form

        #region Save Transaction

        #region UPDATE
        /// <summary>
        /// Writes only the remarks back to the transaction number in txtTransNum, which must parse
        /// as an int, then clears the form.
        /// </summary>
        private void cmdUpdate_Click(object sender, EventArgs e)
        {
            pAdapter = new ORAdapter();
            pAdapter.UpdatePayment(int.Parse(txtTransNum.Text), txtRemarks.Text);
            MetroFramework.MetroMessageBox.Show(new Form2(), "Transaction Updated.", "Payment", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            clearForm();
        }
        #endregion


        #endregion Save Transactionx

        #endregion Entry of Transaction

        #region Medium of Payment

        #region Payment Account
        private void txtInterestAccoount_Leave(object sender, EventArgs e)
        {
            browseCoaInterest();
        }
        #endregion Payment Account

        #region Cash details
        #endregion Cash details

        #region Personal Check
        #endregion Personal Check
        #endregion Medium of Payment

        #region Validation of Accounts
        #endregion Validation of Accounts

        #region Validation of payment type/transanction type
        /// <summary>
        /// When the interest box is left, interest is capped at the interest balance and a negative
        /// balance forces it to 0.00. For example, typing 500 against a 300 balance keeps 300. The
        /// rest of the total becomes principal and the fields are reformatted. With no-history
        /// payments, the typed interest is kept and only principal is recomputed.
        /// </summary>
        private void txtInterestPayment_Leave(object sender, EventArgs e)
        {
            if (!this.allowPaymentNoHistory)
            {
                string changeformat = changeToAccountingFormat(txtInterestPayment.Text);
                if (Decimal.Parse(txtInterestPayment.Text) >= Decimal.Parse(lblInterestBalance.Text))
                {
                    txtInterestPayment.Text = lblInterestBalance.Text;

                    if (Convert.ToDecimal(lblInterestBalance.Text) < 0)
                    {
                        txtInterestPayment.Text = "0.00";
                    }
                }

                txtPrincipalPayment.Text = (Decimal.Parse(txtTotal.Text) - Decimal.Parse((txtInterestPayment.Text))).ToString();

                checkselectedInvoice();
                changeToAccountingFormat();
            }
            else
            {
                txtPrincipalPayment.Text = (Decimal.Parse(txtTotal.Text) - Decimal.Parse(txtInterestPayment.Text)).ToString();
            }

        }

        #endregion Validation of payment type/transanction type

        #region Computation of Amounts

        private void cmbPaymentType_Click(object sender, EventArgs e)
        {
        }

        #region Event function that will only accepts number input in "Payment" Textbox 
        private void txtTotal_KeyPress(object sender, KeyPressEventArgs e)
        {
            allowNumbersOnly(txtTotal.Text, sender, e);
        }

        /// <summary>
        /// Rejects any key that is not a control key, a digit or a period. It also rejects a second
        /// period once the text already holds one, so "12.5" refuses another ".", while backspace
        /// still passes.
        /// </summary>
        private void allowNumbersOnly(string text, object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            if (e.KeyChar == '.' && text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }
        #endregion Event function that will only accepts number input in "Payment" Textbox 

        #region Event function that will only accepts number input in "Interes" Textbox 

        private void txtInterestPayment_KeyPress(object sender, KeyPressEventArgs e)
        {
            allowNumbersOnly(txtInterestPayment.Text, sender, e);
        }

        #endregion Event function that will only accepts number input in Textbox "Interes" 

        #region Event function that will only accepts number input in "Principal" Textbox 

        private void txtPrincipalPayment_KeyPress(object sender, KeyPressEventArgs e)
        {
            allowNumbersOnly(txtPrincipalPayment.Text, sender, e);
        }

        #endregion Event function that will only accepts number input in "Principal" Textbox 

        #region PAYMENT NO HISTORY
        /// <summary>
        /// The grid columns are handled by position. Editing column 0 opens the chart-of-accounts
        /// browser. Editing column 2 recomputes the total from the "transAmount" column and
        /// reformats both the total and the edited cell, which assumes column 2 is transAmount.
        /// </summary>
        private void dgvPaymentOnAccount_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            dgvPaymentOnAccount.EndEdit();
            if (dgvPaymentOnAccount.CurrentCell.ColumnIndex == 0)
            {
                browseCoaPaymentOnAccount();
            }
            else if (dgvPaymentOnAccount.CurrentCell.ColumnIndex == 2)
            {
                txtTotal.Text = computeTotal2(dgvPaymentOnAccount, "transAmount");
                changeToAccountingFormat();
                dgvPaymentOnAccount.CurrentRow.Cells[2].Value = changeToAccountingFormat(dgvPaymentOnAccount.CurrentRow.Cells[2].Value.ToString());
                dgvPaymentOnAccount.Columns["transAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            }
        }

        /// <summary>
        /// Sums a column across all rows, counting blank or whitespace cells as zero, and returns
        /// the sum with two decimals. For example, "100", a blank and "250.5" give "350.50".
        /// </summary>
        private string computeTotal2(MetroFramework.Controls.MetroGrid dgv, string field)
        {
            return dgv.Rows.Cast<DataGridViewRow>().Sum(t => string.IsNullOrWhiteSpace(Convert.ToString(t.Cells[field].Value)) ? 0m : Convert.ToDecimal(t.Cells[field].Value)).ToString("0.00");
        }
        #endregion PAYMENT NO HISTORY
        #endregion Computation of Amounts
        #region AEIS
        private void cmbFS_SelectedValueChanged(object sender, EventArgs e)
        {
        }
        #endregion AEIS

        private void cmbTransType_SelectedValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Resets the amount boxes and the discount label to "0.00" so that later Decimal.Parse
        /// calls on them succeed.
        /// </summary>
        private void clearAmount() {
            txtTotal.Text = "0.00";
            txtPrincipalPayment.Text = "0.00";
            txtInterestPayment.Text = "0.00";
            lblIntDiscount.Text = "0.00";
        }
    }
}
