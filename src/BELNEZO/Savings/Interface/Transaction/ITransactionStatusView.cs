/*
 * Transaction status view: it holds passbook lines, the account and page numbers like the print
 * views, but has no Reference or LineNumber.
 */
using GARVEREL.BELNEZO.Savings.Controller.Transaction;
using GARVEREL.BELNEZO.Savings.Model;
using GARVEREL.BELNEZO.Savings.Model.Transaction;
using System.Collections.Generic;

namespace GARVEREL.BELNEZO.Savings.Interface.Transaction
{
    public interface ITransactionStatusView
    {
        void SetController(TransactionStatusController controller);

        List<Passbook> Passbook { get; set; }
        Depositor Account { get; set; }
        int Pagenumber { get; set; }
        int[] ArrayPagenumber { get; set; }
    }
}
