/*
 * Passbook print view: its properties are the same as the mobilization print view's, but it takes
 * a PassbookPrintController. Pagenumber holds one page, while ArrayPagenumber holds an array of
 * page numbers.
 */
using GARVEREL.BELNEZO.Savings.Controller.Transaction;
using GARVEREL.BELNEZO.Savings.Model;
using GARVEREL.BELNEZO.Savings.Model.Transaction;
using System.Collections.Generic;

namespace GARVEREL.BELNEZO.Savings.Interface.Transaction
{
    public interface IPassbookPrintView
    {
        void SetController(PassbookPrintController controller);

        List<Passbook> Passbook { get; set; }
        Depositor Account { get; set; }
        int Pagenumber { get; set; }
        int[] ArrayPagenumber { get; set; }
        string Reference { get; set; }
        int LineNumber { get; set; }
    }
}
