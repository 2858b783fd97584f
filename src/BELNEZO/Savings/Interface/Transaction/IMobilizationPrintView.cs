/*
 * Mobilization print view: it holds passbook lines as a list, the depositor, one page number plus
 * an array of page numbers, a reference string and a line number. Its properties match
 * IPassbookPrintView's member for member; only the controller type differs.
 */
using GARVEREL.BELNEZO.Savings.Controller.Transaction;
using GARVEREL.BELNEZO.Savings.Model;
using GARVEREL.BELNEZO.Savings.Model.Transaction;
using System.Collections.Generic;

namespace GARVEREL.BELNEZO.Savings.Interface.Transaction
{
    public interface IMobilizationPrintView
    {
        void SetController(MobilizationPrintController controller);

        List<Passbook> Passbook { get; set; }
        Depositor Account { get; set; }
        int Pagenumber { get; set; }
        int[] ArrayPagenumber { get; set; }
        string Reference { get; set; }
        int LineNumber { get; set; }
    }
}
