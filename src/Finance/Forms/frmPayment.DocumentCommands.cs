/*
 * Handles the payment screen's commands for saved receipts: browsing, showing, cancelling,
 * printing, resetting, and chart-of-account look-ups. Find, Next and Previous each fetch a receipt
 * header through a fresh ORAdapter and pass it to displayPayment. displayPayment fills the form,
 * keeps the receipt in the shared payment field and rebuilds the context menu. The onPreviewMode
 * flag is shared with clearForm1, so changing the payment type while showing a receipt does not
 * wipe the fields being filled. Cancelling reads the lines back from dgvPayment, and a successful
 * cancel replaces the whole form through clearForm.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Forms;
using GARVEREL.Accounting.Adapter;
using GARVEREL.Accounting.Forms;
using GARVEREL.Finance.Adapter;
using GARVEREL.Finance.Classes;
using GARVEREL.Finance.Reports;

namespace GARVEREL.Finance.Forms
{
    /// <summary>
    /// Menu, navigation, search, reset, print and account look-ups of the payment screen.
    /// </summary>
    public partial class frmPayment : MetroForm
    {
        private void ShowContextMenu()
        {
            // The strip is rebuilt on every call and replaces the form's previous one, so each
            // menu item's state matches the payment shown at that moment.
            ContextMenuStrip strip1 = new ContextMenuStrip();
            ToolStripMenuItem PrevMenu = new ToolStripMenuItem("Previous");
            ToolStripMenuItem NextMenu = new ToolStripMenuItem("Next");
            ToolStripMenuItem cancelMenu = new ToolStripMenuItem("Cancel");
            PrevMenu.Click += new EventHandler(mnuPrevious_Click);
            NextMenu.Click += new EventHandler(mnuNext_Click);
            cancelMenu.Click += new EventHandler(mnuCancel_Click);
            // Only a saved payment on screen can be cancelled.
            cancelMenu.Enabled = payment != null && payment.TransNum != 0;
            strip1.Items.AddRange(new ToolStripItem[] { PrevMenu, NextMenu, cancelMenu });
            this.ContextMenuStrip = strip1;
        }

        /// <summary>
        /// Resets by opening a new instance under the same MDI parent and disposing this one.
        /// </summary>
        internal void clearForm()
        {
            // The new instance inherits the MDI parent. Disposing this one discards every field
            // and flag at once, rather than resetting them one by one.
            frmPayment frm = new frmPayment() { MdiParent = this.MdiParent };
            frm.Show();
            this.Dispose();
        }

        /// <summary>
        /// Resets the entry fields in place when the payment type changes. It is skipped once while
        /// a saved payment is being shown, and the flag is then cleared.
        /// </summary>
        private void clearForm1()
        {
            // While onPreviewMode is set, nothing is cleared, so the receipt that displayPayment
            // is loading survives the type change.
            if (!onPreviewMode)
            {
                payment = null;
                txtMemberId.Text = string.Empty;
                txtName.Text = string.Empty;
                txtTransNum.Text = string.Empty;
                txtReference.Text = string.Empty;
                txtRemarks.Text = string.Empty;
                txtPaidBy.Text = string.Empty;
                lblStatus.Text = string.Empty;
                clearAmount();
                txtPenaltyPayment.Text = "0.00";
                lblPrincipalBalance.Text = lblInterestBalance.Text = lblPenaltyBalance.Text = lblAmountDue.Text = lblPastDue.Text = "0.00";
                // Data sources are detached before Rows.Clear, because a DataGridView refuses to
                // clear rows while it is data-bound.
                cmbTransType.DataSource = null;
                cmbAccountNumber.DataSource = null;
                dgvPayment.DataSource = null;
                dgvPayment.Rows.Clear();
                dgvPaymentOnAccount.Rows.Clear();
                allowPaymentNoHistory = false;
                isClear = false;
                dtTransDate.Value = DateTime.Now;
                cmdUpdate.Enabled = false;
            }
            // The flag is cleared on both paths, so only the one reset that follows a
            // displayPayment is skipped.
            onPreviewMode = false;
        }

        /// <summary>
        /// Receipts of types 1, 2, 3 and 5; a pick shows the receipt.
        /// </summary>
        internal void find()
        {
            frmORBrowser browser = new frmORBrowser();
            browser.ShowDialog();
            // A transNum of 0 is taken as no pick, and the form is left unchanged.
            if (browser.transNum.ToString() != "0")
            {
                pAdapter = new ORAdapter();
                displayPayment(pAdapter.GetPaymentHeader(browser.transNum, 1));
            }
        }

        public void mnuNext_Click(object sender, EventArgs e)
        {
            pAdapter = new ORAdapter();
            int transNum;
            // TryParse leaves 0 when the box is empty or not numeric. With no receipt shown, ""
            // becomes 0, and the adapter is asked for the receipt after 0.
            int.TryParse(txtTransNum.Text, out transNum);
            displayPayment(pAdapter.GetNextPaymentHeader(transNum, 1));
        }

        public void mnuPrevious_Click(object sender, EventArgs e)
        {
            pAdapter = new ORAdapter();
            int transNum;
            // The same parsing applies here, so an empty box asks for the receipt before 0.
            int.TryParse(txtTransNum.Text, out transNum);
            displayPayment(pAdapter.GetPreviousPaymentHeader(transNum, 1));
        }

        /// <summary>
        /// Shows a saved receipt read-only. A null payment (none in that direction) leaves the form
        /// as it is.
        /// </summary>
        private void displayPayment(OR p)
        {
            if (p == null || p.TransNum == 0) return;
            // This is set before cmbPaymentType changes, so the type-change reset in clearForm1
            // skips once instead of clearing what follows.
            onPreviewMode = true;
            // Type 2, 3 and 5 map to their own labels, and any other type, 1 included, maps to
            // "Accounts Receivable".
            cmbPaymentType.Text = p.Type == 2 ? "Payment on Account" : p.Type == 3 ? "Others" : p.Type == 5 ? "Encashment" : "Accounts Receivable";
            onPreviewMode = true;
            payment = p;
            txtTransNum.Text = p.TransNum.ToString();
            txtReference.Text = p.Reference;
            txtMemberId.Text = p.MemberId;
            txtName.Text = p.MemberName;
            dtTransDate.Value = p.TransDate;
            // The invariant culture keeps '.' as the decimal separator whatever the machine's
            // culture.
            txtTotal.Text = changeToAccountingFormat(p.Total.ToString(CultureInfo.InvariantCulture));
            txtRemarks.Text = p.Remarks;
            txtPaidBy.Text = p.PaidBy;
            lblStatus.Text = p.Cancelled ? "CANCELLED" : string.Empty;
            lblPrincipalAccount.Text = p.AccountCode;
            lblPrincipalAccountName.Text = p.AccountName;
            pAdapter = new ORAdapter();
            // Payment-on-account lines go into the unbound grid row by row from acode, aname and
            // transAmount. Every other type is bound to dgvPayment.
            if (p.Type == 2)
            {
                dgvPaymentOnAccount.Rows.Clear();
                foreach (DataRow dr in pAdapter.GetPaymentDetail(p.TransNum, 2).Rows)
                {
                    dgvPaymentOnAccount.Rows.Add(dr["acode"], dr["aname"], dr["transAmount"]);
                }
            }
            else
            {
                dgvPayment.DataSource = null;
                dgvPayment.Rows.Clear();
                dgvPayment.AutoGenerateColumns = false;
                // With auto-generation off, each designer column binds to the table column of the
                // same name. A table column with no matching grid column is not shown.
                foreach (DataGridViewColumn column in dgvPayment.Columns)
                {
                    column.DataPropertyName = column.Name;
                }
                dgvPayment.DataSource = pAdapter.GetPaymentDetail(p.TransNum, 1);
            }
            txtMemberId.Enabled = false;
            txtTotal.Enabled = false;
            // Update stays off for a cancelled receipt, and also for a user without canEdit.
            cmdUpdate.Enabled = canEdit && !p.Cancelled;
            // The menu is rebuilt so that Cancel becomes enabled now that a saved TransNum is on
            // screen.
            ShowContextMenu();
        }

        /// <summary>
        /// Cancels the receipt on screen: its lines give back what they paid on the documents.
        /// </summary>
        private void mnuCancel_Click(object sender, EventArgs e)
        {
            if (payment == null || payment.Cancelled)
            {
                MetroMessageBox.Show(this, "There is no saved payment to cancel.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // canCancelDocument returning false stops here with no further message.
            if (!canCancelDocument()) return;
            List<OR> paymentList = new List<OR>();
            foreach (DataGridViewRow row in dgvPayment.Rows)
            {
                // Rows without a reference, such as an empty new row, contribute no line.
                if (row.Cells["reference"].Value == null) continue;
                paymentList.Add(new OR
                {
                    CrossReference = row.Cells["reference"].Value.ToString(),
                    Amount = decimal.Parse(row.Cells["appliedAmount"].Value.ToString()),
                    AccountCode = Convert.ToString(row.Cells["accountCode"].Value),
                    PType = Convert.ToString(row.Cells["pType"].Value),
                    accountNoMember = payment.accountNoMember
                });
            }
            try
            {
                pAdapter = new ORAdapter();
                // The remarks sent are whatever txtRemarks holds at this moment.
                pAdapter.CancelPayment(paymentList, payment.TransNum, txtRemarks.Text, payment.MemberId);
                MetroMessageBox.Show(this, "Payment has been cancelled.", "Payment", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // On success the form is replaced by a fresh one. On failure it stays as it is, so
                // the cancel can be tried again.
                clearForm();
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the official receipt of the payment on screen in the report viewer.
        /// </summary>
        public void printReceipt()
        {
            // An unsaved or empty payment opens nothing.
            if (payment == null || payment.TransNum == 0) return;
            frmReportFinance frf = new frmReportFinance();
            frf.callReport(payment.TransNum.ToString(), false);
            frf.MdiParent = this.MdiParent;
            frf.Show();
        }

        /// <summary>
        /// A single matching account fills the interest account; otherwise the chart-of-accounts
        /// browser opens with the typed text as its filter.
        /// </summary>
        private void browseCoaInterest()
        {
            coaa = new coaAdapter();
            bool isExactMatch;
            int resultCount;
            // getCoa reports how many accounts match the typed text. For example, text matching
            // one account fills the labels directly, while zero or several matches open the
            // browser.
            coa = coaa.getCoa(lblInterestAccount.Text, out isExactMatch, out resultCount);
            if (resultCount == 1)
            {
                lblInterestAccount.Text = coa.accountCode;
                lblInterestAccountName.Text = coa.accountName;
            }
            else
            {
                frmCoaBrowser frm = new frmCoaBrowser();
                frm.getCoa(lblInterestAccount.Text);
                frm.ShowDialog();
                // The labels take whatever the browser holds after it closes.
                lblInterestAccount.Text = frm.accountNumber;
                lblInterestAccountName.Text = frm.accountNames;
            }
        }

        /// <summary>
        /// Same look-up for the account typed on a payment-on-account line.
        /// </summary>
        private void browseCoaPaymentOnAccount()
        {
            // EditedFormattedValue gives the text still being typed in the cell, which is not yet
            // committed to Value.
            string key = dgvPaymentOnAccount.CurrentRow.Cells["acode"].EditedFormattedValue.ToString();
            coaa = new coaAdapter();
            bool isExactMatch;
            int resultCount;
            coa = coaa.getCoa(key, out isExactMatch, out resultCount);
            if (resultCount == 1)
            {
                dgvPaymentOnAccount.CurrentRow.Cells["acode"].Value = coa.accountCode;
                dgvPaymentOnAccount.CurrentRow.Cells["aname"].Value = coa.accountName;
            }
            else
            {
                frmCoaBrowser frm = new frmCoaBrowser();
                frm.getCoa(key);
                frm.ShowDialog();
                // The current row's cells take the browser's values as they stand after it closes.
                dgvPaymentOnAccount.CurrentRow.Cells["acode"].Value = frm.accountNumber;
                dgvPaymentOnAccount.CurrentRow.Cells["aname"].Value = frm.accountNames;
            }
        }
    }
}
