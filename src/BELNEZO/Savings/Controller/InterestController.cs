/*
 * Holds an unset Interest field and no behaviour beyond an empty constructor.
 */
using GARVEREL.BELNEZO.Savings.Model;


namespace GARVEREL.BELNEZO.Savings.Controller
{
    public class InterestController
    {
        private Interest interest;

        public InterestController()
        {
        }
    }
}
