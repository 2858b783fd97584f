/*
 * Time-deposit withdrawal view: it exposes the account, amount, cross reference, type, date and
 * earned interest. InterestRate has only a getter, so the view supplies it and callers cannot set
 * it here.
 */
using GARVEREL.BELNEZO.Savings.Controller.Transaction;
using GARVEREL.BELNEZO.Savings.Model;

namespace GARVEREL.BELNEZO.Savings.Interface.Transaction
{
    public interface IWithdrawTimeDepositView
    {
        void SetController(WithdrawTimeDepositController controller);

        Depositor Account { get; set; }
        decimal Amount { get; set; }
        string CrossReference { get; set; }
        string TransType { get; set; }
        System.DateTime TransDate { get; set; }
        decimal InterestRate { get; }
        decimal InterestEarn { get; set; }
    }
}
