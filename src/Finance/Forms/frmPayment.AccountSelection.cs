/*
 * Drives the account-selection part of the payment form. When the transaction type field loses
 * focus, the member's accounts are loaded and filtered by that type into the account number combo,
 * and open invoices are checked. If no invoice is found, the user can confirm a payment without
 * history, which enables the amount fields and loads the inter-branch account; otherwise balances
 * are totalled from the payment grid rows. When the account number field loses focus, the chosen
 * account's principal and interest details are shown and its open invoices are fetched.
 */
using MetroFramework;
using Garverel.Systems.Setup.Adapter;
using Garverel.Systems.Setup.Class;
using GARVEREL.Finance.Classes;
using GARVEREL.GeneralConfiguration.Adapter;
using GARVEREL.GeneralConfiguration.Class;
using GARVEREL.Global;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace GARVEREL.Finance.Forms
{
    public partial class frmPayment : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Acts only when member id, transaction type and account number all have text. It enables
        /// the amount entry fields, locks the branch and, outside preview mode, fills the account
        /// labels.
        /// </summary>
        private void cmbAccountNumber_Leave(object sender, EventArgs e)
        {
            this.ShowContextMenu();
            if (txtMemberId.Text != string.Empty && cmbTransType.Text != string.Empty && cmbAccountNumber.Text != string.Empty)
            {
                txtTotal.Enabled = true;
                txtInterestPayment.Enabled = true;
                txtRemarks.Enabled = true;
                txtPaidBy.Enabled = true;
                cmbBranch.Enabled = false;

                 if(cmbAccountNumber.SelectedValue != null && !onPreviewMode)
                {
                    // Each matching entry overwrites the same labels, so if an account number
                    // repeats, the last match's details stay and getOpenInvoice runs once per
                    // match.
                    foreach (TransactionType tt in transTypeList.Where(n => n.AccountNumber == cmbAccountNumber.SelectedValue.ToString()).ToList())
                    {
                        this.lblPrincipalAccount.Text = tt.AccountCode;
                        this.lblPrincipalAccountName.Text = tt.PrincipalAccountName;
                        this.lblInterestAccount.Text = tt.IntAccount;
                        this.lblIntRate.Text = tt.InterestRate.ToString();
                        this.lblIntAfter.Text = tt.InterestAfter.ToString();
                        this.lblInterestAccountName.Text = tt.IntAccountName;
                        this.lblTerms.Text = tt.InterestAfter.ToString();

                        getOpenInvoice();
                    }
                }
            }

        }

        /// <summary>
        /// Reloads transTypeList for the member, taking the id from payment.MemberId when the
        /// textbox is empty, and rebinds the account number combo to the accounts of the chosen
        /// type.
        /// </summary>
        private void setAccountNoMember()
        {
            transTypeAdapter = new TransactionTypeAdapter();

            if (txtMemberId.Text == string.Empty)
            {
                txtMemberId.Text = payment.MemberId;
            }

            transTypeList = transTypeAdapter.getAccountDetails(txtMemberId.Text);

            // With no type chosen, each account's type description is looked up in sst00 and
            // written to the combo text, so the last account's description remains.
            if (string.IsNullOrEmpty(cmbTransType.Text))
            {
                foreach (TransactionType tt in transTypeList)
                {
                    GARVEREL.Global.GlobalFunctions globalFunctions = new GlobalFunctions();
                    cmbTransType.Text = globalFunctions.getFieldValue("description", "sst00", "transtype='" + tt.transtype + "'");
                }
            }

            // cmbTransType_Leave calls this method only after checking that SelectedValue is
            // non-null.
            var list = transTypeList.Where(n => n.transtype == cmbTransType.SelectedValue.ToString()).ToList();
            // Setting DataSource to null first drops the old binding so the new filtered list
            // replaces it.
            cmbAccountNumber.DataSource = null;
            cmbAccountNumber.Refresh();
            cmbAccountNumber.DataSource = list;

            if (cmbAccountNumber.Items.Count > 0)
            {
                this.cmbAccountNumber.DisplayMember = "accountNumber";
                this.cmbAccountNumber.ValueMember = "accountNumber";
                // Leaves no account selected, so the user must pick one and trigger
                // cmbAccountNumber_Leave.
                this.cmbAccountNumber.SelectedIndex = -1;
            }
        }

        private void cmbTransType_Leave(object sender, EventArgs e)
        {
            // isClear is set just before clearForm in the decline branch below; while it is true
            // this handler does nothing.
            if (isClear)
            {
                return;
            }

            this.ShowContextMenu();

            bool invoiceFound = false;

            if (txtMemberId.Text != string.Empty && cmbTransType.Text != string.Empty)
            {
                this.cmbAccountNumber.Enabled = true;

                if (cmbTransType.SelectedValue != null)
                {
                    setAccountNoMember();
                }
            }

            if(cmbTransType.SelectedValue != null && !onPreviewMode)
            {
                // In preview mode invoiceFound stays false, so the code goes straight to the
                // prompt or balance branch below.
                invoiceFound = CheckOpenInvoice();
            }
            
            if(!invoiceFound)
            {
                // The prompt is reached when the payment grid has no rows and the payment type is
                // "Accounts Receivable".
                if(dgvPayment.Rows.Count < 1 && cmbPaymentType.Text == "Accounts Receivable" || cmbTransType.Text == "Charge Invoice" && cmbTransType.Text == "Weight Slip" && cmbTransType.Text == "Feed Subsidy")
                {
                    if (MetroMessageBox.Show(this, "This code number has no history of charge invoice in this branch. Do you want to proceed payment?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
                    {
                        txtTotal.Enabled = true;
                        txtInterestPayment.Enabled = true;
                        txtRemarks.Enabled = true;
                        txtPaidBy.Enabled = true;
                        // While this flag is set, txtTotal_TextChanged copies the total into the
                        // principal payment.
                        allowPaymentNoHistory = true;
                        this.ShowContextMenu();

                        GARVEREL.GeneralConfiguration.Class.GenConfiguration intAcctObj = null;
                        intAcctObj = new GenConfiguration();
                        GARVEREL.GeneralConfiguration.Adapter.GenConfigurationAdapter intAcctAdapt = new GenConfigurationAdapter();
                        // Reads the INTER_BRANCH_ACCOUNT setting; its value and account name are
                        // kept for later posting.
                        intAcctObj = intAcctAdapt.getConfiguration("INTER_BRANCH_ACCOUNT");
                        interBranchAccountCode = intAcctObj.configValue;
                        interBranchAccountName = intAcctObj.accountName;
                    }
                    else
                    {
                        this.txtMemberId.Text = string.Empty;
                        this.txtName.Text = string.Empty;
                        isClear = true;
                        this.clearForm();
                    }
                }
                else
                {
                    allowPaymentNoHistory = false;

                    // Each row's Balance cell must hold decimal text, or decimal.Parse throws. For
                    // example, rows with 1000 and 250.50 give 1250.50.
                    this.lblPrincipalBalance.Text = dgvPayment.Rows.Cast<DataGridViewRow>().AsEnumerable().Sum(x => decimal.Parse(x.Cells["Balance"].Value.ToString())).ToString();
                    this.lblPastDue.Text = dgvPayment.Rows.Cast<DataGridViewRow>().AsEnumerable().Sum(x => decimal.Parse(x.Cells["pastDueamt"].Value.ToString())).ToString();
                    // Amount due adds the interest and penalty labels to the principal, for
                    // example 1250.50 + 50 + 0 = 1300.50.
                    this.lblAmountDue.Text = (decimal.Parse(lblPrincipalBalance.Text) + decimal.Parse(lblInterestBalance.Text) + decimal.Parse(lblPenaltyBalance.Text)).ToString();

                    // Formatting runs last because the amount-due line above parses the raw
                    // principal text.
                    this.lblPrincipalBalance.Text = changeToAccountingFormat(this.lblPrincipalBalance.Text);
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void txtTotal_TextChanged(object sender, EventArgs e)
        {
            // Only for payments without history; the principal payment then always equals the
            // total.
            if (allowPaymentNoHistory)
                this.txtPrincipalPayment.Text = this.txtTotal.Text;
        }

        private void cmbPaymentType_SelectedValueChanged(object sender, EventArgs e)
        {
            this.ShowContextMenu();
            this.selectPaymentType();
        }

        private void btnClose_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmPayment_KeyDown(object sender, KeyEventArgs e)
        {
            // The non-short-circuit & still needs both parts true, so only Ctrl+F opens the
            // search.
            if(e.Control & e.KeyCode == Keys.F)
            {
                find();
            }
        }

        private void cmbPaymentType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control & e.KeyCode == Keys.F)
            {
                find();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, before the base form
            // cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
