/*
 * Drives a mobilization printing screen. It loads an account's page numbers and the transactions
 * of one page, marks rows as queued for printing or as printed, and records line numbers. Every
 * method reads the account, page and passbook list from the view and hands them to a newly made
 * adapter. The view must therefore hold an account ID, and for page-based calls a page number,
 * before they run. ClearFields resets the view to a blank account, an empty list and page zero.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using GARVEREL.BELNEZO.Savings.Interface.Transaction;
using GARVEREL.BELNEZO.Savings.Model.Transaction;
using GARVEREL.BELNEZO.Savings.Adapter;

namespace GARVEREL.BELNEZO.Savings.Controller.Transaction
{
    public class MobilizationPrintController
    {
        private IMobilizationPrintView _view;
        private AMobilizationPrint apassbookprint;
        private MobilizationPrinting _passbook;

        public MobilizationPrintController(IMobilizationPrintView view)
        {
            _view = view;
            view.SetController(this);
        }

        public string UpdateLineNumber()
        {
            // Uses a local passbook print adapter and its mobilization line-number update, keyed
            // by the view's reference and line number; the field adapter is not used here.
            APassbookPrint apassbookprint = new APassbookPrint();
            return apassbookprint.UpdateMobilizationLineNumber(_view.Reference, _view.LineNumber);
        }
        public string UpdatePrinted()
        {
            apassbookprint = new AMobilizationPrint();
            return apassbookprint.UpdatePrintedStatus(_view.Passbook, _view.Account.AccountID, _view.Pagenumber);
        }
        public string Save()
        {
            apassbookprint = new AMobilizationPrint();
            return apassbookprint.UpdateForPrintStatus(_view.Passbook, _view.Account.AccountID, _view.Pagenumber);
        }
        public string GetPageNumber()
        {
            apassbookprint = new AMobilizationPrint();
            // The returned array of page numbers replaces the view's list, and the method itself
            // always returns an empty string.
            this.updateViewPagenumber(apassbookprint.GetPageNumber(_view.Account.AccountID));

            return "";
        }
        private void updateViewPagenumber(int[] pagenumber)
        {
            _view.ArrayPagenumber = pagenumber;
        }

        public string GetTransaction()
        {
            apassbookprint = new AMobilizationPrint();
            this.showPassbook(apassbookprint.GetPassbookTransactions(_view.Account.AccountID, _view.Pagenumber));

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
            _passbook = new MobilizationPrinting(passbook, newAccount, 0);
            updateViewDetailValues(_passbook);
        }
        private void updateViewDetailValues(MobilizationPrinting passbook)
        {
            _view.Account = passbook.Account;
            _view.Passbook = passbook.Passbook;
            _view.Pagenumber = passbook.Pagenumber;
        }
    }
}
