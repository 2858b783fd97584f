/*
 * Interest view contract: it takes an InterestController and exposes integer month and amount
 * bounds alongside a decimal interest value.
 */
using GARVEREL.BELNEZO.Savings.Controller;

namespace GARVEREL.BELNEZO.Savings.Interface
{
    public interface IInterestView
    {
        void SetController(InterestController controller);

        int MinimumMonth { get; set; }
        int MaximumMonth { get; set; }
        int MinimumAmount { get; set; }
        int MaximumAmount { get; set; }
        decimal interest { get; set; }
    }
}
