/*
 * Per-member credit program settings: an on/off flag, a limit and a running limit. id can be set
 * only within this assembly.
 */
namespace GARVEREL.Finance.Class
{
    class CreditProgram
    {
        public int id
        {
            get;
            internal set;
        }
        public string memberID
        {
            get;
            set;

        }
        public bool AllowCreditProgram
        {
            get;
            set;
        }
        public decimal CreditProgramLimit
        {
            get;
            set;
        }
        public decimal RunningCreditProgramLimit
        {
            get;
            set;
        }
    }
}
