/*
 * Holds one passbook line: date, transaction number, references, withdrawal, deposit, interest and
 * net deposit amounts, its page and line position, and print flags. Position and print state come
 * in two sets, a plain one and one suffixed Mobilization, each with its own page, line, for-print
 * and printed values. The constructor sets nothing, so numbers start at 0, flags at false, strings
 * at null and TransDate at DateTime.MinValue.
 */
using System;

namespace GARVEREL.BELNEZO.Savings.Model.Transaction
{
    public class Passbook
    {
        private DateTime _TransDate;
        private int _TransNum;
        private string _Reference;
        private string _CrossReference;
        private decimal _Withdraw;
        private decimal _Deposit;
        private decimal _Interest;
        /// <summary>
        /// Stored as given; nothing in this class derives it from Deposit, Withdraw or Interest.
        /// </summary>
        private decimal _NetDeposit;
        private int _PageNumber;
        private int _LineNumber;
        private int _PageNumberMobilization;
        private int _LineNumberMobilization;
        private bool _ForPrint;
        private bool _Printed;
        private bool _ForPrintMobilization;
        private bool _PrintedMobilization;

        public DateTime TransDate { get { return _TransDate; } set { _TransDate = value; } }
        public int TransNum { get { return _TransNum; } set { _TransNum = value; } }
        public string Reference { get { return _Reference; } set { _Reference = value; } }
        public string CrossReference { get { return _CrossReference; } set { _CrossReference = value; } }
        public decimal Withdraw { get { return _Withdraw; } set { _Withdraw = value; } }
        public decimal Deposit { get { return _Deposit; } set { _Deposit = value; } }
        public decimal Interest { get { return _Interest; } set { _Interest = value; } }
        public decimal NetDeposit { get { return _NetDeposit; } set { _NetDeposit = value; } }
        public int PageNumber { get { return _PageNumber; } set { _PageNumber = value; } }
        public int LineNumber { get { return _LineNumber; } set { _LineNumber = value; } }
        public int PageNumberMobilization { get { return _PageNumberMobilization; } set { _PageNumberMobilization = value; } }
        public int LineNumberMobilization { get { return _LineNumberMobilization; } set { _LineNumberMobilization = value; } }
        public bool ForPrint { get { return _ForPrint; } set { _ForPrint = value; } }
        public bool Printed { get { return _Printed; } set { _Printed = value; } }
        public bool ForPrintMobilization { get { return _ForPrintMobilization; } set { _ForPrintMobilization = value; } }
        public bool PrintedMobilization { get { return _PrintedMobilization; } set { _PrintedMobilization = value; } }

        public Passbook() {}
    }
}
