/*
 * Looks up a time-deposit account by the ID entered in the view and shows its transactions.
 * FindDepositor fetches the account through ADepositor, and only one whose DepositorType.Type is
 * exactly "TIME DEPOSIT" is shown; any other type resets the view to a blank account. In both
 * cases transactions are then requested for the view's current AccountID.
 */
using System;
using GARVEREL.BELNEZO.Savings.Model;
using GARVEREL.BELNEZO.Savings.Interface;
using GARVEREL.BELNEZO.Savings.Model.Transaction;
using GARVEREL.BELNEZO.Savings.Adapter;


namespace GARVEREL.BELNEZO.Savings.Controller
{
    public class TimeDepositController
    {
        ADepositor adepositor;
        private ITimeDepositView _view;
        private Deposit _deposit;
        private ATimeDeposit atimedeposit;
        public TimeDepositController(ITimeDepositView view)
        {
            _view = view;
            view.SetController(this);
        }
        public string FindDepositor()
        {
            adepositor = new ADepositor();
            showAccount(adepositor.getAccountName(_view.Account.AccountID));
            GetTransactions();
            return "";
        }
        private void showAccount(Depositor account)
        {
            // Exact, case-sensitive comparison, so a type such as "Time Deposit" clears the view.
            if (account.DepositorType.Type == "TIME DEPOSIT")
            {
                _view.Account = account;
            }
            else
            {
                ClearFields();
            }

        }
        /// <summary>
        /// Builds a blank Depositor with an empty TypeOfDepositor, wraps it in a zero-amount
        /// Deposit dated now, and shows its account.
        /// </summary>
        public void ClearFields()
        {
            Depositor dp = new Depositor();
            dp.DepositorType = new TypeOfDepositor();
           
            _deposit = new GARVEREL.BELNEZO.Savings.Model.Transaction.Deposit(dp, 0M, "", DateTime.Now);
            updateViewDetailValues(_deposit);
        }
        /// <summary>
        /// Reads the _deposit field rather than the argument; ClearFields sets both to the same
        /// object.
        /// </summary>
        private void updateViewDetailValues(Deposit deposit)
        {
            _view.Account = _deposit.Account;
            
        }
        public string GetTransactions()
        {
            atimedeposit = new ATimeDeposit();
            _view.GetTransactions(atimedeposit.getTransactions(_view.Account.AccountID));
            return null;
        }
    }
}
