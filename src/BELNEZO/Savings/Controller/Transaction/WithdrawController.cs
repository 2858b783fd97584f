/*
 * Validates and records savings withdrawals entered in a view, warns when an account's withdrawals
 * for the day reach a limit, and loads or clears the depositor. The view holds the shared state:
 * the account, amount, transaction type and date, the person withdrawing and the joint depositor
 * list. Save rejects an entry with a message, or returns the adapter's result along with the page
 * and transaction numbers.
 */
using System;
using System.Windows.Forms;
using GARVEREL.BELNEZO.Savings.Interface.Transaction;
using GARVEREL.BELNEZO.Savings.Model.Transaction;
using GARVEREL.BELNEZO.Savings.Adapter;
using GARVEREL.BELNEZO.Savings.Model;

namespace GARVEREL.BELNEZO.Savings.Controller.Transaction
{
    public class WithdrawController
    {
        private AWithdraw awithdraw;
        private ADepositor adepositor;
        private IWithdrawView _view;
        private Withdraw _withdraw;

        public WithdrawController(IWithdrawView view)
        {
            _view = view;
            view.SetController(this);
        }

        public string Save(out int pageNumber, out int transID)
        {
            adepositor = new ADepositor();
            // transID is set once here, so only pageNumber needs to be set on each early return.
            transID = 0;
            if (adepositor.ChechIfHasPastTransaction(_view.Account.AccountID))
            {
                pageNumber = 0;
                return "No interest generate for the last quarter.";
            }
            if (string.IsNullOrWhiteSpace(_view.Account.FirstName) || string.IsNullOrWhiteSpace(_view.Account.AccountID))
            {
                pageNumber = 0;
                return "Account information is required.";
            }
            // The checks run in this order: past transaction, account details, net deposit,
            // minimum amount, then withdrawer. For example, a withdrawal of 150 against a net
            // deposit of 120 is refused here, before the minimum is checked.
            if(_view.Amount > _view.Account.NetDeposit)
            {
                pageNumber = 0;
                return "Insuficient Net Deposit";
            }
            Decimal amount = _view.Amount;
            if (amount <= (decimal)99.99)
            {
                pageNumber = 0;
                return "Minimum of Php 100.00 per transaction.";
            }
            // This if has no braces, so the withdrawer name is required only for accounts whose
            // type is not "SOLE".
            if(_view.Account.AccountType!="SOLE")  
            if(String.IsNullOrWhiteSpace(_view.WithdrawBy))
            {
                pageNumber = 0;
                return "Required Withdraw by.";
            }
            _withdraw = new Withdraw(_view.Account, _view.Amount, _view.TransType, _view.TransDate, _view.WithdrawBy);
            awithdraw = new AWithdraw();
            int pagenumber = 0;
            int transnum = 0;
            string result = awithdraw.saveWithdraw(_withdraw, out pagenumber, out transnum);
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

        public string getTotalWithdrawnToday()
        {
            awithdraw = new AWithdraw();
            decimal totalWithDraw = awithdraw.getTotalWithdrawForTheDay(_view.Account.AccountID, _view.TransDate);
            // For example, a total of 25000.00 for the day returns the prompt, while 24999.99
            // returns null, which means the limit has not been reached.
            if(totalWithDraw >= (decimal)25000.00)
            {
                return _view.Account.AccountID + " have a total withdraw of " + totalWithDraw + " this day. Continue transaction?";
            }
            return null;
        }
        /// <summary>
        /// Time deposit accounts are not loaded; the form is cleared instead. Other accounts are
        /// shown with an amount of zero and their joint depositor list.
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
                _view.ListJCDepositor = account.ListJCDepositor;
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
            _withdraw = new Withdraw(newAccount, Decimal.Zero, "", DateTime.Now,"");
            updateViewDetailValues(_withdraw);
        }
        /// <summary>
        /// Unlike the deposit form, this also copies the withdrawer and the joint depositor list,
        /// so a clear empties both.
        /// </summary>
        private void updateViewDetailValues(Withdraw withdraw)
        {
            _view.Account = withdraw.Account;
            _view.Amount = withdraw.Amount;
            _view.WithdrawBy = withdraw.WithdrawBy;
            _view.ListJCDepositor = withdraw.Account.ListJCDepositor;
        }

    }
}
