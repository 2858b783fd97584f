/*
 * Validates and records a savings deposit entered through a view, and loads or clears the
 * depositor that the view shows. The view holds the shared state: Save, FindDepositor and
 * ClearFields read its account and amount, and write results back to it. Each call builds a fresh
 * adapter for the data work. Save returns a message when it rejects the entry, or the adapter's
 * result otherwise, with the page and transaction numbers as out values.
 */
using System;
using System.Windows.Forms;
using GARVEREL.BELNEZO.Savings.Interface.Transaction;
using GARVEREL.BELNEZO.Savings.Model.Transaction;
using GARVEREL.BELNEZO.Savings.Adapter;
using GARVEREL.BELNEZO.Savings.Model;

namespace GARVEREL.BELNEZO.Savings.Controller.Transaction
{
    public class DepositController
    {
        private ADeposit adeposit;
        private ADepositor adepositor;
        private IDepositView _view;
        private Deposit _deposit;

        /// <summary>
        /// Registers this controller with the view so the view can call back into it.
        /// </summary>
        public DepositController(IDepositView view)
        {
            _view = view;
            view.SetController(this);
        }

        public string Save(out int pageNumber, out int transID)
        {
            adepositor = new ADepositor();
            // The past-transaction check runs first, so an account that fails it is rejected
            // before its name or amount is looked at. Every early return sets both out values to
            // zero.
            if (adepositor.ChechIfHasPastTransaction(_view.Account.AccountID))
            {
                pageNumber = 0;
                transID = 0;
                return "No interest generate for the last quarter.";
            }
            if (string.IsNullOrWhiteSpace(_view.Account.FirstName) || string.IsNullOrWhiteSpace(_view.Account.AccountID))
            {
                pageNumber = 0;
                transID = 0;
                return "Account information is required.";
            }
            Decimal amount = _view.Amount;
            // For example, 100.00 passes, while 99.99 and anything below it are rejected.
            if (amount <= (decimal)99.99)
            {
                pageNumber = 0;
                transID = 0;
                return "Minimum of Php 100.00 per transaction.";
            }
            _deposit = new Deposit(_view.Account, _view.Amount, _view.TransType, _view.TransDate);

            adeposit = new ADeposit();
            int pagenumber = 0;
            int transnum = 0;
            string result = adeposit.saveDeposit(_deposit, out pagenumber, out transnum);
            pageNumber = pagenumber;
            transID = transnum;
            return result;
        }

        public string FindDepositor()
        {
            adepositor = new ADepositor();
            this.showAccount(adepositor.getAccountName(_view.Account.AccountID));

            return "";
        }
        /// <summary>
        /// A depositor whose type is "TIME DEPOSIT" is not loaded; the form is cleared instead, so
        /// only other account types reach a deposit. A loaded account starts with an amount of
        /// zero.
        /// </summary>
        private void showAccount(Depositor account)
        {
            if (account.DepositorType.Type == "TIME DEPOSIT")
            {
                ClearFields();
            }
            else
            {
                _view.Account = account;
                _view.Amount = 0;
            }
        }

        private string findDepositorWithViewValues(Deposit _deposit)
        {
            adepositor = new ADepositor();
            this.showAccount(adepositor.getAccountName(_view.Account.AccountID));

            return "";
        }




        /// <summary>
        /// clear textboxes
        /// </summary>
        public void ClearFields()
        {
            Depositor newAccount = new Depositor();
            newAccount.DepositorType = new TypeOfDepositor();
            _deposit = new Deposit(newAccount, Decimal.Zero, "", DateTime.Now);
            updateViewDetailValues(_deposit);
        }
        /// <summary>
        /// Reads the _deposit field, not its parameter, so ClearFields must assign _deposit before
        /// it calls this method.
        /// </summary>
        private void updateViewDetailValues(Deposit deposit)
        {
            _view.Account = _deposit.Account;
            _view.Amount = _deposit.Amount;
        }

    }
}
