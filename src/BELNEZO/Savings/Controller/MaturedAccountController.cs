/*
 * Loads the transactions for the date in the view's Transdate through a new ATimeDeposit and
 * passes the list back to IMaturedAccountsView; the constructor registers itself with the view.
 */
using GARVEREL.BELNEZO.Savings.Interface;
using GARVEREL.BELNEZO.Savings.Adapter;
using GARVEREL.BELNEZO.Savings.Model;

namespace GARVEREL.BELNEZO.Savings.Controller
{
    public class MaturedAccountController
    {
        private IMaturedAccountsView _view;
        private ATimeDeposit atimedeposit;

        public MaturedAccountController(IMaturedAccountsView view)
        {
            _view = view;
            view.SetController(this);
        }
        /// <summary>
        /// Always returns null.
        /// </summary>
        public string GetTransactions()
        {
            atimedeposit = new ATimeDeposit();
            _view.GetTransactions(atimedeposit.getTransactions(_view.Transdate));
            return null;
        }
    }
}
