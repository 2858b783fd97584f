using GARVEREL.BELNEZO.Savings.Controller;
using GARVEREL.BELNEZO.Savings.Model;

namespace GARVEREL.BELNEZO.Savings.Interface
{
    /// <summary>
    /// Time deposit view; the controller pushes the transaction rows into GetTransactions and works
    /// on the current Account.
    /// </summary>
    public interface ITimeDepositView
    {
        void SetController(TimeDepositController controller);
        void GetTransactions(System.Data.DataTable transactions);

        Depositor Account { get; set; }
    }
}
