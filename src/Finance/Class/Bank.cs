/*
 * Plain data holder for a bank, with a numeric Num and text Code, Name and Address, and no logic.
 */
namespace GARVEREL.Finance.Class
{
    class Bank
    {
        public int Num
        {
            get;
            set;
        }
        public string Code
        {
            get;
            set;
        }
        public string Name
        {
            get;
            set;
        }
        public string Address
        {
            get;
            set;
        }
    }
}
