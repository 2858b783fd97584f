/*
 * Withdrawal view: it exposes the account, amount, type, date and who withdraws. ListJCDepositor
 * is set-only, so joint depositors can be pushed into the view but not read back through this
 * interface.
 */
using GARVEREL.BELNEZO.Savings.Controller.Transaction;
using GARVEREL.BELNEZO.Savings.Model;
using System.Collections.Generic;

namespace GARVEREL.BELNEZO.Savings.Interface.Transaction
{
    public interface IWithdrawView
    {
        void SetController(WithdrawController controller);

        Depositor Account { get; set; }
        decimal Amount { get; set; }
        string TransType { get; set; }
        string WithdrawBy { get; set; }
        System.DateTime TransDate { get; set; }
        List<Depositor> ListJCDepositor { set; }
    }
}
