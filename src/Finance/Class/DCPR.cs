/*
 * Keeps a transaction date, payment code, amount and user all as strings, so any parsing falls to
 * the code reading them.
 */
namespace GARVEREL.Finance.Class
{
    public class Dcpr
    {
        public string TransDate
        {
            get;
            set;
        }
        public string paymentCode
        {
            get;
            set;
        }
        public string amount
        {
            get;
            set;
        }
        public string idUser
        {
            get;
            set;
        }
    }
}
