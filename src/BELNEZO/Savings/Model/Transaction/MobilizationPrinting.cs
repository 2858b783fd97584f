/*
 * Holds what a print run needs for one depositor: either an array of page numbers, or a list of
 * Passbook entries with one page number, depending on which constructor is used.
 */
using System.Collections.Generic;

namespace GARVEREL.BELNEZO.Savings.Model.Transaction
{
    public class MobilizationPrinting
    {
        private List<Passbook> _Passbook;

        public List<Passbook> Passbook
        {
            get { return _Passbook; }
            set { _Passbook = value; }
        }
        private Depositor _Account;
        public Depositor Account
        {
            get { return _Account; }
            set { _Account = value; }
        }
        private int _Pagenumber;

        public int Pagenumber
        {
            get { return _Pagenumber; }
            set { _Pagenumber = value; }
        }
        private int[] _ArrayPageNumber;

        public int[] ArrayPageNumber
        {
            get { return _ArrayPageNumber; }
            set { _ArrayPageNumber = value; }
        }

        /// <summary>
        /// Leaves Passbook null and Pagenumber 0. The array is kept by reference, not copied.
        /// </summary>
        public MobilizationPrinting(int[] arraypagenumber, Depositor account)  
        {
            ArrayPageNumber = arraypagenumber;
            Account = account;
        }
        /// <summary>
        /// Leaves ArrayPageNumber null. The list and the account are kept as the caller's
        /// references.
        /// </summary>
        public MobilizationPrinting(List<Passbook> passbook, Depositor account, int pagenumber)
        {
            Passbook = new List<Passbook>();
            Passbook = passbook;
            Account = new Depositor();
            Account = account;
            Pagenumber = pagenumber;
        }


    }
}
