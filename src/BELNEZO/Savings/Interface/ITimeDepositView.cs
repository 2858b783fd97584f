using GARVEREL.BELNEZO.Savings.Controller;
using GARVEREL.BELNEZO.Savings.Model;

namespace GARVEREL.BELNEZO.Savings.Interface
{
    /// <summary>
    /// Time deposit view; the controller pushes interest-rate rows into GetTransactions and works
    /// on the current Account.
    /// </summary>
    public interface ITimeDepositView
    {
        void SetController(TimeDepositController controller);
        void GetTransactions(System.Data.DataTable interestRate);

        Depositor Account { get; set; }
    }
}
