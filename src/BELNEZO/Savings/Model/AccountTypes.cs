/*
 * Holds one account type's settings as plain get/set properties with no logic of its own:
 * identifying values, the Active flag, balance thresholds and a term range. Balances are decimal,
 * so currency amounts stay exact. Every setter stores its value unchanged, so any check between
 * fields is left to callers.
 */
namespace GARVEREL.BELNEZO.Savings.Model
{
    public class AccountTypes
    {
        private int _ID;
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private string _Prefix;
        public string Prefix
        {
            get { return _Prefix; }
            set { _Prefix = value; }
        }
        private string _DepositorType;
        public string DepositorType
        {
            get { return _DepositorType; }
            set { _DepositorType = value; }
        }
        private string _Code;
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }
        private int _Series;
        public int Series
        {
            get { return _Series; }
            set { _Series = value; }
        }

        private bool _Active;
        public bool Active
        {
            get { return _Active; }
            set { _Active = value; }
        }
        private decimal _OpeningBalance;

        public decimal OpeningBalance
        {
            get { return _OpeningBalance; }
            set { _OpeningBalance = value; }
        }
        private decimal _MinimumBalanceToComputeInterest;
        public decimal MinimumBalanceToComputeInterest
        {
            get { return _MinimumBalanceToComputeInterest; }
            set { _MinimumBalanceToComputeInterest = value; }
        }
        private decimal _MaintainingBalance;
        public decimal MaintainingBalance
        {
            get { return _MaintainingBalance; }
            set { _MaintainingBalance = value; }
        }
        /// <summary>
        /// MinimumTerm and MaximumTerm are independent ints. Nothing here keeps MinimumTerm at or
        /// below MaximumTerm, and both start at 0 after the parameterless constructor.
        /// </summary>
        private int _MinimumTerm;
        public int MinimumTerm
        {
            get { return _MinimumTerm; }
            set { _MinimumTerm = value; }
        }
        private int _MaximumTerm;
        public int MaximumTerm
        {
            get { return _MaximumTerm; }
            set { _MaximumTerm = value; }
        }
        /// <summary>
        /// Leaves strings null, ints and decimals 0 and Active false until the properties are set.
        /// </summary>
        public AccountTypes(){ }
    }
}
