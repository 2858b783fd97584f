/*
 * Validates and saves a withdrawal from a time deposit entered in a view. Save checks the account
 * and amount, then builds a withdrawal from the view's account, amount, type, date, rate, interest
 * earned and cross reference, and hands it to a new adapter. A blank or whitespace result means
 * success and clears the form, and any other text is returned as the error.
 */
using System;
using System.Windows.Forms;
using GARVEREL.BELNEZO.Savings.Interface.Transaction;
using GARVEREL.BELNEZO.Savings.Model.Transaction;
using GARVEREL.BELNEZO.Savings.Adapter;
using GARVEREL.BELNEZO.Savings.Model;

namespace GARVEREL.BELNEZO.Savings.Controller.Transaction
{
    public class WithdrawTimeDepositController
    {
        private IWithdrawTimeDepositView _view;
        private AInterest ainterest;
        private AWithdrawTimeDeposit awithdraw;
        private ADepositor adepositor;
        private WithdrawTimeDeposit _newTimeDeposit;

        public WithdrawTimeDepositController(IWithdrawTimeDepositView view)
        {
            _view = view;
            view.SetController(this);
        }

        public string Save()
        {
            if (string.IsNullOrWhiteSpace(_view.Account.FirstName) || string.IsNullOrWhiteSpace(_view.Account.AccountID))
            {
                return "Account information is required.";
            }
            if(_view.Amount <= (decimal)99)
            {
                return "Minimum of Php 100.00 per transaction.";
            }
            _newTimeDeposit = new WithdrawTimeDeposit(_view.Account, _view.Amount, _view.TransType, _view.TransDate,"", _view.InterestRate, _view.InterestEarn,_view.CrossReference);

            awithdraw = new AWithdrawTimeDeposit();
            String result = awithdraw.saveWithdrawTimeDeposit(_newTimeDeposit);

            if(String.IsNullOrWhiteSpace(result))
            {
                ClearFields();
            }
            return result;
        }

        /// <summary>
        /// clear textboxes
        /// </summary>
        public void ClearFields()
        {
            Depositor newAccount = new Depositor();
            newAccount.DepositorType = new TypeOfDepositor();
            // The blank record uses "Time Deposit" as its type, zero for the amount, rate and
            // interest, and empty strings for its text fields.
            _newTimeDeposit = new WithdrawTimeDeposit(newAccount, Decimal.Zero, "Time Deposit", DateTime.Now, "", Decimal.Zero, Decimal.Zero,"");
            updateViewDetailValues(_newTimeDeposit);
        }
        /// <summary>
        /// Only the account, amount and interest earned are reset on the view, so its rate and
        /// cross reference keep their values.
        /// </summary>
        private void updateViewDetailValues(WithdrawTimeDeposit deposit)
        {
            _view.Account = deposit.Account;
            _view.Amount = deposit.Amount;
            _view.InterestEarn = deposit.InterestEarn;
        }
    }
}
