/*
 * Holds a member's charge, credit and share-capital figures with no logic of its own. MemberNum
 * can be set only from inside this assembly because its setter is internal.
 */
namespace GARVEREL.Finance.Class
{
    class CreditLimit
    {
        public int MemberNum
        {
            get;
            internal set;
        }
        public string MemberId
        {
            get;
            set;
        }
        public string MemberName
        {
            get;
            set;
        }
        public decimal ChargeLimit
        {
            get;
            set;
        }
        public bool AllowCharge
        {
            get;
            set;
        }
        public decimal RunningChargeLimit
        {
            get;
            set;
        }
        public string IdUser
        {
            get;
            set;
        }
        public decimal ShareCapitalAmount
        {
            get;
            set;
        }
        /// <summary>
        /// MembreId and MemberId are separate properties, so setting one leaves the other
        /// unchanged.
        /// </summary>
        public string MembreId
        {
            get;
            set;
        }
        public string AccountNumber
        {
            get;
            set;
        }
        public string TransType
        {
            get;
            set;
        }
        /// <summary>
        /// CreditLemit is stored apart from ChargeLimit and RunningChargeLimit, and nothing here
        /// keeps them in step.
        /// </summary>
        public decimal CreditLemit
        {
            get;
            set;
        }
        public decimal ChargeAmount
        {
            get;
            set;
        }
        public string AccountCode
        {
            get;
            set;
        }
    }
}
