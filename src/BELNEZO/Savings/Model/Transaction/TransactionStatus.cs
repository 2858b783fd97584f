/*
 * Has the same shape as PassbookPrinting: a depositor account with either passbook lines and a
 * page number or an array of page numbers, chosen by constructor.
 */
using System.Collections.Generic;

namespace GARVEREL.BELNEZO.Savings.Model.Transaction
{
    public class TransactionStatus
    {
        private List<Passbook> _Passbook;
        private Depositor _Account;
        private int _Pagenumber;
        private int[] _ArrayPageNumber;

        public List<Passbook> Passbook { get { return _Passbook; } set { _Passbook = value; } }
        public Depositor Account { get { return _Account; } set { _Account = value; } }
        public int Pagenumber { get { return _Pagenumber; } set { _Pagenumber = value; } }
        public int[] ArrayPageNumber { get { return _ArrayPageNumber; } set { _ArrayPageNumber = value; } }

        /// <summary>
        /// Pagenumber stays 0 with this constructor.
        /// </summary>
        public TransactionStatus(int[] arraypagenumber, Depositor account)
        {
            // The page list and the account are kept; Passbook stays null with this constructor.
            ArrayPageNumber = arraypagenumber;
            Account = account;
        }

        /// <summary>
        /// ArrayPageNumber stays null with this constructor.
        /// </summary>
        public TransactionStatus(List<Passbook> passbook, Depositor account, int pagenumber)
        {
            // The passbook argument is stored in Passbook.
            Passbook = passbook;
            // This new Depositor is replaced at once by the account argument, so a null account
            // leaves Account null.
            Account = new Depositor();

            Account = account;
            Pagenumber = pagenumber;
        }
    }
}
