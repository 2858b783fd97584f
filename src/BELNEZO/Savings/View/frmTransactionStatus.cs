/*
 * Lets an operator review every line of an account and edit its four print flags: for-print and
 * printed for the passbook, and the same pair for mobilization. Leaving the account box looks up
 * the holder and asks the TransactionStatusController for the lines. The Update Status button
 * calls UpdatePrinted and reloads the lines only on success. Reading Passbook writes the grid's
 * ticks into the cached line objects, so the returned list carries the edited flags.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Forms;
using GARVEREL.BELNEZO.Savings.Adapter;
using GARVEREL.BELNEZO.Savings.Controller.Transaction;
using GARVEREL.BELNEZO.Savings.Interface.Transaction;
using GARVEREL.BELNEZO.Savings.Model;
using GARVEREL.BELNEZO.Savings.Model.Transaction;

namespace GARVEREL.BELNEZO.Savings.View
{
    /// <summary>
    /// Shows every ledger line of an account with its passbook and mobilization print flags, which
    /// can be ticked or cleared and saved back.
    /// </summary>
    public partial class frmTransactionStatus : MetroForm, ITransactionStatusView
    {
        private TransactionStatusController _controller;
        private Depositor _account = new Depositor();
        /// <summary>
        /// Lines shown in the grid, in row order. The Passbook getter changes these same objects in
        /// place.
        /// </summary>
        private List<Passbook> _passbook = new List<Passbook>();
        /// <summary>
        /// Last message from UpdatePrinted. An empty or whitespace value means success.
        /// </summary>
        private string notification;

        public frmTransactionStatus()
        {
            InitializeComponent();
            _controller = new TransactionStatusController(this);
        }

        public void SetController(TransactionStatusController controller)
        {
            _controller = controller;
        }

        public Depositor Account
        {
            get
            {
                _account.AccountID = txtdepositorId.Text;
                return _account;
            }
            set
            {
                _account = value;
                txtdepositorId.Text = value.AccountID;
                lblHolderName.Text = value.FirstName;
            }
        }

        /// <summary>
        /// Reading copies the four ticked flags of each row back into its line.
        /// </summary>
        public List<Passbook> Passbook
        {
            get
            {
                // Row i maps to list item i because the setter adds rows in list order. A null
                // cell converts to false.
                foreach (DataGridViewRow row in dgvLines.Rows)
                {
                    Passbook l = _passbook[row.Index];
                    l.ForPrint = Convert.ToBoolean(row.Cells["forPrint"].Value);
                    l.Printed = Convert.ToBoolean(row.Cells["printed"].Value);
                    l.ForPrintMobilization = Convert.ToBoolean(row.Cells["forPrintMob"].Value);
                    l.PrintedMobilization = Convert.ToBoolean(row.Cells["printedMob"].Value);
                }
                // The same list object is returned, so the flag changes stay in _passbook after
                // each read.
                return _passbook;
            }
            set
            {
                _passbook = value;
                dgvLines.Rows.Clear();
                foreach (Passbook l in value)
                {
                    // The value order must match the designer's column order: four check boxes,
                    // then page, line, date, reference, amounts and balance.
                    dgvLines.Rows.Add(l.ForPrint, l.Printed, l.ForPrintMobilization, l.PrintedMobilization, l.PageNumber, l.LineNumber, l.TransDate.ToShortDateString(), l.Reference, l.Deposit, l.Withdraw, l.Interest, l.NetDeposit);
                }
            }
        }

        public int Pagenumber { get; set; }

        public int[] ArrayPagenumber { get; set; }

        private void txtdepositorId_Leave(object sender, EventArgs e)
        {
            // Account is refreshed from the lookup before the controller is asked for lines.
            Account = new ADepositor().getAccountNameForLedger(txtdepositorId.Text);
            _controller.GetTransaction();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            notification = _controller.UpdatePrinted();
            if (string.IsNullOrWhiteSpace(notification))
            {
                MetroMessageBox.Show(this, "Status updated.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reloading only on success keeps the operator's unsaved ticks in the grid after a
                // failure.
                _controller.GetTransaction();
            }
            else
            {
                MetroMessageBox.Show(this, "Failed to record transaction.\n" + notification, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
