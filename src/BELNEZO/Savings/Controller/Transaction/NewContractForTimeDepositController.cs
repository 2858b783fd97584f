/*
 * Validates and saves new or renewed time deposit contracts from a view, and supplies that view
 * with the time deposit interest rate. Save and Renew run the same checks and build the same
 * contract from the view's fields. These include the maturity date, rate, interest after maturity,
 * months, cross reference and amount to withdraw; the two methods differ only in the adapter call.
 * A blank or whitespace result from the adapter means success and clears the form, and any other
 * text is returned as the error.
 */
using System;
using System.Windows.Forms;
using GARVEREL.BELNEZO.Savings.Interface.Transaction;
using GARVEREL.BELNEZO.Savings.Model.Transaction;
using GARVEREL.BELNEZO.Savings.Adapter;
using GARVEREL.BELNEZO.Savings.Model;

namespace GARVEREL.BELNEZO.Savings.Controller.Transaction
{
    public class NewContractForTimeDepositController
    {
        private INewContractForTimeDepositView _view;
        private AInterest ainterest;
        private ANewContractForTimeDeposit anewcontractFor;
        private ADepositor adepositor;
        private NewContractForTimeDeposit _newTimeDeposit;

        public NewContractForTimeDepositController(INewContractForTimeDepositView view)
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
            _newTimeDeposit = new NewContractForTimeDeposit(_view.Account, _view.Amount, _view.TransType, _view.TransDate, "", _view.DateOfMaturity, _view.InterestRate, _view.InterestEarnAfterMaturity, _view.MonthsOfContract,_view.CrossReference,_view.AmountToWithdraw);

            anewcontractFor = new ANewContractForTimeDeposit();
            int transnum = 0;
            String result = anewcontractFor.saveDeposit(_newTimeDeposit, out transnum);

            if(String.IsNullOrWhiteSpace(result))
            {
                ClearFields();
            }
            // The transaction number is written to the view even when saving fails, in which case
            // it holds whatever the adapter set alongside its error.
            _view.Transnum = transnum;
            return result;
        }

        public string Renew()
        {
            if (string.IsNullOrWhiteSpace(_view.Account.FirstName) || string.IsNullOrWhiteSpace(_view.Account.AccountID))
            {
                return "Account information is required.";
            }
            if (_view.Amount <= (decimal)99)
            {
                return "Minimum of Php 100.00 per transaction.";
            }
            _newTimeDeposit = new NewContractForTimeDeposit(_view.Account, _view.Amount, _view.TransType, _view.TransDate,"", _view.DateOfMaturity, _view.InterestRate, _view.InterestEarnAfterMaturity, _view.MonthsOfContract, _view.CrossReference, _view.AmountToWithdraw);

            anewcontractFor = new ANewContractForTimeDeposit();
            // Renewal yields no transaction number, so the view's Transnum keeps its earlier
            // value.
            String result = anewcontractFor.saveRenewTimeDeposit(_newTimeDeposit);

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
            // The blank contract's type is "Time Deposit". updateViewDetailValues does not copy
            // the type, cross reference or amount to withdraw, so those view fields keep their
            // values after a clear.
            _newTimeDeposit = new NewContractForTimeDeposit(newAccount, Decimal.Zero, "Time Deposit", DateTime.Now, "", DateTime.Now, Decimal.Zero, Decimal.Zero, 0,"", Decimal.Zero);
            updateViewDetailValues(_newTimeDeposit);
        }
        private void updateViewDetailValues(NewContractForTimeDeposit deposit)
        {
            _view.Account = deposit.Account;
            _view.Amount = deposit.Amount;
            _view.DateOfMaturity = deposit.DateOfMaturity;
            _view.InterestRate = deposit.InterestRate;
            _view.InterestEarnAfterMaturity = deposit.InterestEarnAfterMaturity;
            _view.MonthsOfContract = deposit.MonthsOfContract;
        }

        public string GetInterestRate()
        {
            ainterest = new AInterest();
            // Passes the stored rate for the "TIME DEPOSIT" type straight to the view, and returns
            // null because there is nothing to report.
            _view.GetInterestRate(ainterest.getInterest("TIME DEPOSIT"));
            return null;
        }
    }
}
