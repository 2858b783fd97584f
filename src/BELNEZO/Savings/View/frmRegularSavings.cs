/*
 * Shows the whole ledger of a savings account in a read-only grid, printed lines included. Leaving
 * the account box asks the PassbookPrintController for all transactions. Whatever is assigned to
 * Account is shown in the labels, and whatever is assigned to Passbook is shown as one grid row
 * per line, with page and cross reference.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MetroFramework.Forms;
using GARVEREL.BELNEZO.Savings.Controller.Transaction;
using GARVEREL.BELNEZO.Savings.Interface.Transaction;
using GARVEREL.BELNEZO.Savings.Model;
using GARVEREL.BELNEZO.Savings.Model.Transaction;

namespace GARVEREL.BELNEZO.Savings.View
{
    /// <summary>
    /// Ledger of a savings account: every passbook line of the account, printed or not.
    /// </summary>
    public partial class frmRegularSavings : MetroForm, IPassbookPrintView
    {
        private PassbookPrintController _controller;
        private Depositor _account = new Depositor();
        private List<Passbook> _passbook = new List<Passbook>();

        public frmRegularSavings()
        {
            InitializeComponent();
            _controller = new PassbookPrintController(this);
        }

        public void SetController(PassbookPrintController controller)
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
                // A null DepositorType shows as an empty type. Net deposit uses the N2 format, so
                // 1234.5 appears as 1,234.50 in a culture using those separators.
                lbldepositorType.Text = value.DepositorType == null ? "" : value.DepositorType.Type;
                lblNetDeposit.Text = value.NetDeposit.ToString("N2");
            }
        }

        public List<Passbook> Passbook
        {
            // The getter returns the whole stored list, not just selected rows, because this grid
            // has no tick column.
            get { return _passbook; }
            set
            {
                _passbook = value;
                dgvLines.Rows.Clear();
                foreach (Passbook l in value)
                {
                    dgvLines.Rows.Add(l.PageNumber, l.LineNumber, l.TransDate.ToShortDateString(), l.Reference, l.CrossReference, l.Deposit, l.Withdraw, l.Interest, l.NetDeposit);
                }
            }
        }

        /// <summary>
        /// These members only hold values and touch no control.
        /// </summary>
        public int Pagenumber { get; set; }

        public int[] ArrayPagenumber { get; set; }

        public string Reference { get; set; }

        public int LineNumber { get; set; }

        private void txtdepositorId_Leave(object sender, EventArgs e)
        {
            // Only the controller is called here; the form does not look up the holder itself.
            _controller.GetAllTransaction();
        }
    }
}
