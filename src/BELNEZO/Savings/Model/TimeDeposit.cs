/*
 * Wraps one Depositor by reference as a time deposit. The class is internal, so only this assembly
 * can use it.
 */
namespace GARVEREL.BELNEZO.Savings.Model
{
    class TimeDeposit
    {
        private Depositor _Account;
        public Depositor Account
        {
            get { return _Account; }
            set { _Account = value; }
        }
        public TimeDeposit(Depositor account)
        {
            Account = new Depositor();
            Account = account;
        }

    }
}
