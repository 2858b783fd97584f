/*
 * Deposit view: it exposes the Depositor account, amount, transaction type and date, and takes a
 * DepositController through SetController.
 */
using GARVEREL.BELNEZO.Savings.Controller.Transaction;
using GARVEREL.BELNEZO.Savings.Model;

namespace GARVEREL.BELNEZO.Savings.Interface.Transaction
{
    public interface IDepositView
    {
        void SetController(DepositController controller);

        Depositor Account { get; set; }
        decimal Amount { get; set; }
        string TransType { get; set; }
        System.DateTime TransDate { get; set; }
    }
}
