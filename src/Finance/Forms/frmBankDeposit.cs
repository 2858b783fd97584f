/*
 * Edits bank deposits as a balanced set of account lines. Each grid row holds an account code,
 * debit and credit; finishing an edit resolves the code against the chart of accounts and
 * recomputes the totals. Save inserts a new deposit after validation when the transaction number
 * is 0, and otherwise sends only the number and remarks of the deposit shown. Next, Previous,
 * Cancel and find all load a deposit through displayBankDeposit, which fills the header, reloads
 * the lines and locks the grid. The hidden lblTransNum label is the shared state that tells every
 * handler which deposit is on screen.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GARVEREL.Accounting.Adapter;
using GARVEREL.Accounting.Forms;
using GARVEREL.Finance.Adapter;
using GARVEREL.Finance.Class;

namespace GARVEREL.Finance.Forms
{
    public partial class frmBankDeposit : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Each handler replaces the adapter with a new one instead of reusing it; bd holds the
        /// deposit last displayed or being saved.
        /// </summary>
        BankDepositAdapter bda;
        BankDeposit bd;
        /// <summary>
        /// Permissions are looked up under this name in Roles.getAccessForForm.
        /// </summary>
        private String formName = "frmBankDeposit";
        /// <summary>
        /// All three start false and are set only once, in the constructor, so a change of role
        /// takes effect only when the form is reopened.
        /// </summary>
        private Boolean canAdd = false, canEdit = false, canCancel = false;

        public frmBankDeposit()
        {
            InitializeComponent();
            ShowContextMenu();
            // Permissions are read here, before Load runs, because frmBankDeposit_Load branches on
            // canAdd.
            setFormAccess();
        }

        private void setFormAccess()
        {
            canAdd = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(formName, "canAdd");
            canEdit = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(formName, "canEdit");
            canCancel = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(formName, "canCancel");
        }

        private void frmBankDeposit_Load(object sender, EventArgs e)
        {
            // A user who cannot add gets no blank entry form; the deposit after number 0 (the
            // designer's starting value of lblTransNum) is loaded instead.
            if (canAdd == false)
            {
                mnuNext_Click(sender, e);
            }
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            try
            {
                bda = new BankDepositAdapter();
                bd = new BankDeposit();
                // lblTransNum is 0 for a new entry and the displayed deposit's number otherwise,
                // so it decides between insert and update.
                bd.TransNum = Int32.Parse(lblTransNum.Text);
                bd.Remarks = txtRemarks.Text;
                if (bd.TransNum == 0)
                {
                    List<BankDeposit> bdList = getLines();
                    // Validation also recomputes the totals, so the deposit amount read next
                    // matches the grid as it stands.
                    if (!validateEntry(bdList)) return;
                    bd.TransDate = dtpTransDate.Value;
                    // The deposit amount is the total debit, which validation has just required to
                    // equal the total credit.
                    bd.DepositAmount = decimal.Parse(txtTotalDebit.Text);
                    bda.SaveBankDeposit(bd, bdList);
                    // After saving, the form shows whatever GetPreviousBankDeposit(0) returns; a
                    // non-null result switches it to read-only Update mode.
                    displayBankDeposit(bda.GetPreviousBankDeposit(0));
                }
                else
                {
                    // Only TransNum and Remarks are set on bd here; the date, amount and lines on
                    // screen are not passed.
                    bda.UpdateBankDeposit(bd);
                    displayMessageBox("Bank Deposit updated.", MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a non-numeric label, a bad total or an adapter error, is
                // shown as a message instead of being thrown.
                displayMessageBox(ex.Message, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// One entry per grid row that names an account; blank amounts count as zero.
        /// </summary>
        private List<BankDeposit> getLines()
        {
            List<BankDeposit> bdList = new List<BankDeposit>();
            foreach (DataGridViewRow row in dgvBD.Rows)
            {
                // The new-row placeholder and rows without an account code are skipped, so a row
                // with amounts but no code is dropped silently.
                if (row.IsNewRow || row.Cells["accountCode"].Value == null) continue;
                bdList.Add(new BankDeposit
                {
                    AccountCode = row.Cells["accountCode"].Value.ToString(),
                    AccountName = Convert.ToString(row.Cells["accountName"].Value),
                    Debit = toAmount(row.Cells["debit"].Value),
                    Credit = toAmount(row.Cells["credit"].Value)
                });
            }
            return bdList;
        }

        decimal toAmount(object value)
        {
            decimal amount;
            // Blank or non-numeric cells become 0 rather than raising an error.
            return decimal.TryParse(Convert.ToString(value), out amount) ? amount : 0;
        }

        bool validateEntry(List<BankDeposit> bdList)
        {
            string message = "";
            // Every problem is gathered into one message so the user sees all of them at once.
            if (!canAdd) message += "You are not allowed to create new transaction. Contact your administrator.\n";
            if (bdList.Count == 0) message += "Enter the accounts of the deposit.\n";
            foreach (var line in bdList)
            {
                // An empty AccountName means browseCoa never filled the row, so the code was not
                // matched in the chart of accounts.
                if (string.IsNullOrEmpty(line.AccountName)) message += "Account " + line.AccountCode + " is not in the chart of accounts.\n";
            }
            computeTotals();
            // Totals are compared as their "0.00" strings, so 100.004 and 100.001 both become
            // "100.00" and count as equal; a zero or negative debit total is rejected as well.
            if (decimal.Parse(txtTotalDebit.Text) <= 0 || txtTotalDebit.Text != txtTotalCredit.Text) message += "Total debit must equal total credit.\n";
            if (message == string.Empty) return true;
            displayMessageBox(message, MessageBoxIcon.Error);
            return false;
        }

        private void computeTotals()
        {
            decimal debit = 0, credit = 0;
            // Totals are rebuilt from the grid on each call; for example, one row with debit 500
            // and one with credit 500 give 500.00 and 500.00.
            foreach (var line in getLines())
            {
                debit += line.Debit;
                credit += line.Credit;
            }
            txtTotalDebit.Text = debit.ToString("0.00");
            txtTotalCredit.Text = credit.ToString("0.00");
        }

        private void dgvBD_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only an edit to a filled account-code cell triggers a lookup, but any edit refreshes
            // the totals.
            if (dgvBD.Columns[e.ColumnIndex].Name == "accountCode" && dgvBD.Rows[e.RowIndex].Cells["accountCode"].Value != null)
            {
                browseCoa(dgvBD.Rows[e.RowIndex]);
            }
            computeTotals();
        }

        /// <summary>
        /// A single match fills the account; otherwise the chart-of-accounts browser opens with
        /// the typed text as its filter.
        /// </summary>
        private void browseCoa(DataGridViewRow row)
        {
            string key = row.Cells["accountCode"].Value.ToString();
            bool hasRow;
            int count;
            // count reports how many accounts match the typed key; only an exact single match is
            // filled in without asking.
            var coa = new coaAdapter().getCoa(key, out hasRow, out count);
            if (count == 1)
            {
                row.Cells["accountCode"].Value = coa.accountCode;
                row.Cells["accountName"].Value = coa.accountName;
            }
            else
            {
                // With zero or several matches the browser opens, and after it closes its
                // accountNumber and accountNames overwrite both cells of the row.
                frmCoaBrowser frm = new frmCoaBrowser();
                frm.getCoa(key);
                frm.ShowDialog();
                row.Cells["accountCode"].Value = frm.accountNumber;
                row.Cells["accountName"].Value = frm.accountNames;
            }
        }

        void displayMessageBox(string message, MessageBoxIcon msgIcon)
        {
            MetroFramework.MetroMessageBox.Show(this, message, "Bank Deposit", MessageBoxButtons.OK, msgIcon);
        }

        public void clearForm()
        {
            // Clearing needs add permission; resetting lblTransNum to 0 is what makes the next
            // Save insert rather than update.
            if (canAdd)
            {
                lblTransNum.Text = "0";
                txtRemarks.Text = "";
                dtpTransDate.Value = DateTime.Now;
                dgvBD.Rows.Clear();
                dgvBD.ReadOnly = false;
                dgvBD.AllowUserToAddRows = true;
                txtTotalDebit.Text = txtTotalCredit.Text = "0.00";
                lblCancelled.Visible = false;
                cmdSave.Text = "Save";
                cmdSave.Enabled = true;
            }
            else
            {
                displayMessageBox("You are not allowed to create new transaction. Contact your administrator.", MessageBoxIcon.Error);
            }
        }

        public void mnuNext_Click(object sender, EventArgs e)
        {
            bda = new BankDepositAdapter();
            // Navigation is relative to the number on screen, and a null result leaves the form
            // unchanged.
            displayBankDeposit(bda.GetNextBankDeposit(Int32.Parse(lblTransNum.Text)));
        }

        public void mnuPrevious_Click(object sender, EventArgs e)
        {
            bda = new BankDepositAdapter();
            displayBankDeposit(bda.GetPreviousBankDeposit(Int32.Parse(lblTransNum.Text)));
        }

        /// <summary>
        /// Cancels the deposit on screen with the remarks typed; a cancelled deposit stays as it is.
        /// </summary>
        private void mnuCancel_Click(object sender, EventArgs e)
        {
            // A blank form has nothing to cancel, and a deposit already shown as cancelled is not
            // sent again.
            if (lblTransNum.Text == "0" || lblCancelled.Visible) return;
            if (!canCancel)
            {
                displayMessageBox("You are not allowed to cancel this transaction. Contact your administrator.", MessageBoxIcon.Error);
                return;
            }
            if (string.IsNullOrWhiteSpace(txtRemarks.Text))
            {
                displayMessageBox("Remarks are required to cancel.", MessageBoxIcon.Error);
                return;
            }
            bda = new BankDepositAdapter();
            bda.CancelBankDeposit(Int32.Parse(lblTransNum.Text), txtRemarks.Text);
            // The reload makes the CANCELLED label and the disabled Update button reflect the new
            // state.
            displayBankDeposit(bda.GetSpecificBankDeposit(Int32.Parse(lblTransNum.Text)));
        }

        public void find()
        {
            bda = new BankDepositAdapter();
            // The search runs through bda on every keystroke; the picked first-column value is a
            // transaction number, and an empty string means nothing was picked.
            string transNum = RecordBrowser.Pick(this, "Bank Deposit Browser", key => bda.SearchBankDeposit(key));
            if (transNum != "")
            {
                displayBankDeposit(bda.GetSpecificBankDeposit(Int32.Parse(transNum)));
            }
        }

        /// <summary>
        /// A null deposit (none in that direction) leaves the form as it is.
        /// </summary>
        private void displayBankDeposit(BankDeposit deposit)
        {
            if (deposit == null) return;
            bd = deposit;
            lblTransNum.Text = bd.TransNum.ToString();
            dtpTransDate.Value = bd.TransDate;
            txtRemarks.Text = bd.Remarks;
            lblCancelled.Visible = bd.Cancelled;
            dgvBD.Rows.Clear();
            // The lines are read again from the adapter by transaction number instead of being
            // taken from the deposit object.
            foreach (DataRow dr in new BankDepositAdapter().GetBankDepositDetail(bd.TransNum).Rows)
            {
                dgvBD.Rows.Add(dr["accountCode"], dr["accountName"], dr["debit"], dr["credit"]);
            }
            // Saved lines are locked, so an Update can change only the remarks.
            dgvBD.AllowUserToAddRows = false;
            dgvBD.ReadOnly = true;
            computeTotals();
            cmdSave.Text = "Update";
            // Update is enabled only with edit permission and only on a deposit that is not
            // cancelled.
            cmdSave.Enabled = canEdit && !bd.Cancelled;
        }

        private void ShowContextMenu()
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            ToolStripMenuItem itemCancel = new ToolStripMenuItem("Cancel");
            ToolStripMenuItem itemPrevious = new ToolStripMenuItem("Previous");
            ToolStripMenuItem itemNext = new ToolStripMenuItem("Next");
            itemCancel.Click += new EventHandler(mnuCancel_Click);
            itemPrevious.Click += new EventHandler(mnuPrevious_Click);
            itemNext.Click += new EventHandler(mnuNext_Click);
            menu.Items.AddRange(new ToolStripItem[] { itemCancel, itemPrevious, itemNext });
            this.ContextMenuStrip = menu;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Disposing closes the form and releases its controls and context menu.
            this.Dispose();
        }
    }
}
