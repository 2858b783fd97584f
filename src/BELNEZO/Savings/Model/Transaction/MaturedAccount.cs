/*
 * Holds the caller's Depositor instance by reference as a matured-account record, so changes made
 * through either side are shared.
 */
namespace GARVEREL.BELNEZO.Savings.Model.Transaction
{
    public class MaturedAccount
    {
        private Depositor _Account;
        public Depositor Account
        {
            get { return _Account; }
            set { _Account = value; }
        }
        public MaturedAccount(Depositor account) 
        {
            Account = new Depositor();
            Account = account;
        }
    }
}
