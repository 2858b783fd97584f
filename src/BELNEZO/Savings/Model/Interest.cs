/*
 * Describes one interest bracket: a month range, a whole-number amount range and the rate as a
 * decimal, plus transaction fields the constructor leaves unset. Code in the Transaction namespace
 * resolves a bare Interest to that namespace's own class, not this one.
 */
namespace GARVEREL.BELNEZO.Savings.Model
{
    public class Interest
    {
        private decimal _Interests;
        public decimal Interests
        {
            get { return _Interests; }
            set { _Interests = value; }
        }
        private int _ID;
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private int _TransNum;
        public int TransNum
        {
            get { return _TransNum; }
            set { _TransNum = value; }
        }
        private string _Reference;
        public string Reference
        {
            get { return _Reference; }
            set { _Reference = value; }
        }

        private int _MinimumMonth;

        public int MinimumMonth
        {
            get { return _MinimumMonth; }
            set { _MinimumMonth = value; }
        }
        private string _TransType;
        public string TransType
        {
            get { return _TransType; }
            set { _TransType = value; }
        }
        private int _MaximumMonth;

        public int MaximumMonth
        {
            get { return _MaximumMonth; }
            set { _MaximumMonth = value; }
        }

        private int _MinimumAmount;

        public int MinimumAmount
        {
            get { return _MinimumAmount; }
            set { _MinimumAmount = value; }
        }
        private int _MaximumAmount;

        public int MaximumAmount
        {
            get { return _MaximumAmount; }
            set { _MaximumAmount = value; }
        }

        public Interest() { }
        /// <summary>
        /// Arguments go months first, then amounts. All four are int, so swapping them compiles
        /// silently. For example, Interest(1, 0, 12, 1000, 5000, 0.5m) sets months 0–12 and amounts
        /// 1000–5000. TransNum, Reference and TransType stay at their defaults.
        /// </summary>
        public Interest(int id, int minMonth, int maxMonth, int minAmount, int maxAmount, decimal interest)
        {
            ID = id;
            MinimumAmount = minAmount;
            MaximumAmount = maxAmount;

            MinimumMonth = minMonth;
            MaximumMonth = maxMonth;
            Interests = interest;
        }
    }
}
