/*
 * View for a new time-deposit contract. It takes its controller, receives interest rates as a
 * DataTable, and exposes the account, amounts, cross reference, dates, rate, earned interest and
 * contract length in months.
 */
using GARVEREL.BELNEZO.Savings.Controller.Transaction;
using GARVEREL.BELNEZO.Savings.Model;

namespace GARVEREL.BELNEZO.Savings.Interface.Transaction
{
    public interface INewContractForTimeDepositView
    {
        void SetController(NewContractForTimeDepositController controller);
        void GetInterestRate(System.Data.DataTable interestRate);

        Depositor Account { get; set; }
        /// <summary>
        /// Write-only: callers can set the transaction number through this interface but cannot
        /// read it back.
        /// </summary>
        int Transnum { set; }
        decimal Amount { get; set; }
        decimal AmountToWithdraw { get; set; }
        string CrossReference { get; set; }
        string TransType { get; set; }
        System.DateTime TransDate { get; set; }
        System.DateTime DateOfMaturity { get; set; }
        decimal InterestRate { get; set; }
        decimal InterestEarnAfterMaturity { get; set; }
        int MonthsOfContract { get; set; }
    }
}
