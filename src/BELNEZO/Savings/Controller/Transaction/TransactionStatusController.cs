/*
 * Shows and updates the print status of an account's transactions through a view. Transactions and
 * page numbers are fetched for the whole account, with no page filter. UpdatePrinted marks the
 * listed rows without a page number, while Save passes the view's page number along. Each call
 * creates a new adapter and writes results back to the view, and ClearFields resets the view to a
 * blank account, an empty list and page zero.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using GARVEREL.BELNEZO.Savings.Interface.Transaction;
using GARVEREL.BELNEZO.Savings.Model.Transaction;
using GARVEREL.BELNEZO.Savings.Adapter;

namespace GARVEREL.BELNEZO.Savings.Controller.Transaction
{
    public class TransactionStatusController
    {
        private ITransactionStatusView _view;
        private ATransactionStatus apassbookprint;
        private TransactionStatus _passbook;

        public TransactionStatusController(ITransactionStatusView view)
        {
            _view = view;
            view.SetController(this);
        }

        public string UpdatePrinted()
        {
            apassbookprint = new ATransactionStatus();
            return apassbookprint.UpdatePrintedStatus(_view.Passbook, _view.Account.AccountID);
        }
        public string Save()
        {
            apassbookprint = new ATransactionStatus();
            return apassbookprint.UpdateForPrintStatus(_view.Passbook, _view.Account.AccountID, _view.Pagenumber);
        }
        public string GetPageNumber()
        {
            apassbookprint = new ATransactionStatus();
            // The page number array from the adapter replaces the view's list, and the method
            // itself always returns an empty string.
            this.updateViewPagenumber(apassbookprint.GetPageNumber(_view.Account.AccountID));

            return "";
        }
        private void updateViewPagenumber(int[] pagenumber)
        {
            _view.ArrayPagenumber = pagenumber;
        }

        public string GetTransaction()
        {
            apassbookprint = new ATransactionStatus();
            this.showPassbook(apassbookprint.GetPassbookTransactions(_view.Account.AccountID));

            return "";
        }
        private void showPassbook(List<GARVEREL.BELNEZO.Savings.Model.Transaction.Passbook> passbook)
        {
            _view.Passbook = passbook;
        }

        /// <summary>
        /// clear textboxes
        /// </summary>
        public void ClearFields()
        {
            Model.Depositor newAccount = new Model.Depositor();
            List<Passbook> passbook = new List<Passbook>();
            // Page zero is the reset value, paired with a blank depositor and an empty passbook
            // list.
            _passbook = new TransactionStatus(passbook, newAccount, 0);
            updateViewDetailValues(_passbook);
        }
        private void updateViewDetailValues(TransactionStatus passbook)
        {
            _view.Account = passbook.Account;
            _view.Passbook = passbook.Passbook;
            _view.Pagenumber = passbook.Pagenumber;
        }
    }
}
