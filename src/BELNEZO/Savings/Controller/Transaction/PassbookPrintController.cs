/*
 * Drives the passbook printing screen for one account. It lists the account's page numbers, shows
 * a page's transactions or the full ledger, marks rows as queued or printed, and saves line
 * numbers. Each method reads the view's account ID, page number or passbook list, passes them to a
 * fresh adapter, and writes any result back to the view. ClearFields resets the view to a blank
 * account, an empty list and page zero.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using GARVEREL.BELNEZO.Savings.Interface.Transaction;
using GARVEREL.BELNEZO.Savings.Model.Transaction;
using GARVEREL.BELNEZO.Savings.Adapter;

namespace GARVEREL.BELNEZO.Savings.Controller.Transaction
{
    public class PassbookPrintController
    {
        private IPassbookPrintView _view;
        private APassbookPrint apassbookprint;
        private PassbookPrinting _passbook;
        private ADepositor adepositor;

        public PassbookPrintController(IPassbookPrintView view)
        {
            _view = view;
            view.SetController(this);
        }

        public string UpdateLineNumber()
        {
            apassbookprint = new APassbookPrint();
            // Passes the view's reference and line number to the adapter and returns the adapter's
            // message unchanged.
            return apassbookprint.UpdateLineNumber(_view.Reference, _view.LineNumber);
        }
        public string UpdatePrinted()
        {
            apassbookprint = new APassbookPrint();
            return apassbookprint.UpdatePrintedStatus(_view.Passbook, _view.Account.AccountID, _view.Pagenumber);
        }
        public string Save()
        {
            apassbookprint = new APassbookPrint();
            // Save sets the for-print status of the listed rows on the current page, while
            // UpdatePrinted sets their printed status. Both need the passbook list and page number
            // already in the view.
            return apassbookprint.UpdateForPrintStatus(_view.Passbook, _view.Account.AccountID, _view.Pagenumber);
        }
        public string GetPageNumber()
        {
            apassbookprint = new APassbookPrint();
            this.updateViewPagenumber(apassbookprint.GetPageNumber(_view.Account.AccountID));

            return "";
        }
        private void updateViewPagenumber(int[] pagenumber)
        {
            _view.ArrayPagenumber = pagenumber;
        }

        public string GetTransaction()
        {
            apassbookprint = new APassbookPrint();
            this.showPassbook(apassbookprint.GetPassbookTransactions(_view.Account.AccountID, _view.Pagenumber));

            return "";
        }

        public string GetAllTransaction()
        {
            apassbookprint = new APassbookPrint();
            adepositor = new ADepositor();
            // The account is reloaded through the ledger lookup first, so the transaction call
            // below uses the reloaded account's ID and ignores the page number.
            _view.Account = adepositor.getAccountNameForLedger(_view.Account.AccountID);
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
            _passbook = new PassbookPrinting(passbook, newAccount, 0);
            updateViewDetailValues(_passbook);
        }
        private void updateViewDetailValues(PassbookPrinting passbook)
        {
            _view.Account = passbook.Account;
            _view.Passbook = passbook.Passbook;
            _view.Pagenumber = passbook.Pagenumber;
        }
    }
}
