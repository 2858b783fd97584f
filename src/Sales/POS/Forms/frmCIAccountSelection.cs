/*
 * The caller passes the member's accounts, which fill the grid. Select or a double-click copies
 * the current row's MemberAccount into the read-only properties and closes with OK. Until then the
 * properties keep their defaults.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GARVEREL.Customer.Class;

namespace GARVEREL.Sales.POS.Forms
{
    /// <summary>
    /// Lets the cashier pick one of a member's charge accounts (TransactionAdapterChargeInvoice.GetAccounts)
    /// when there are several; the chosen account's figures are read back after OK.
    /// </summary>
    public partial class frmCIAccountSelection : MetroFramework.Forms.MetroForm
    {
        public string AccountNumber { get; private set; }
        public decimal CreditLimit { get; private set; }
        public decimal AccountsReceivable { get; private set; }
        public decimal Terms { get; private set; }
        public decimal InterestRate { get; private set; }

        public frmCIAccountSelection(List<MemberAccount> accounts)
        {
            InitializeComponent();
            // Binding the list directly makes each row's DataBoundItem the MemberAccount it shows,
            // which btnSelect_Click reads back.
            dgvAccounts.DataSource = accounts;
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // No current row, or a row not bound to a MemberAccount, leaves account null and the
            // dialog open.
            MemberAccount account = dgvAccounts.CurrentRow == null ? null : dgvAccounts.CurrentRow.DataBoundItem as MemberAccount;
            if (account == null) return;
            AccountNumber = account.AccountNumber;
            CreditLimit = account.CreditLimit;
            AccountsReceivable = account.AccountReceivable;
            Terms = account.Terms;
            InterestRate = account.InterestRate;
            DialogResult = DialogResult.OK;
        }

        private void dgvAccounts_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) btnSelect_Click(sender, e);
        }
    }
}
