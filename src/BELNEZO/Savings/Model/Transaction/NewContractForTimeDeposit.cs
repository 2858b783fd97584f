/*
 * Carries the data of one time-deposit contract: the account, amount, transaction and maturity
 * dates, contract length, interest terms and references. All members are plain properties over
 * fields. CertificateNumber and TransNum are not set by either constructor, so they stay 0 until
 * assigned.
 */
using GARVEREL.General_Information.Class;
using System;

namespace GARVEREL.BELNEZO.Savings.Model.Transaction
{
    public class NewContractForTimeDeposit
    {
        private Depositor _Account;
        private int _CertificateNumber;
        private int _TransNum;
        private decimal _Amount;
        private decimal _AmountToWithdraw;
        private DateTime _TransDate;
        private string _TransType;
        private string _Reference;
        private string _CrossReference;
        private DateTime _DateOfMaturity;
        private int _MonthsOfContract;
        private decimal _InterestRate;
        private decimal _InterestEarnAfterMaturity;

        public Depositor Account { get { return _Account; } set { _Account = value; } }
        public int CertificateNumber { get { return _CertificateNumber; } set { _CertificateNumber = value; } }
        public int TransNum { get { return _TransNum; } set { _TransNum = value; } }
        public decimal Amount { get { return _Amount; } set { _Amount = value; } }
        public decimal AmountToWithdraw { get { return _AmountToWithdraw; } set { _AmountToWithdraw = value; } }
        public DateTime TransDate { get { return _TransDate; } set { _TransDate = value; } }
        public string TransType { get { return _TransType; } set { _TransType = value; } }
        public string Reference { get { return _Reference; } set { _Reference = value; } }
        public string CrossReference { get { return _CrossReference; } set { _CrossReference = value; } }
        public DateTime DateOfMaturity { get { return _DateOfMaturity; } set { _DateOfMaturity = value; } }
        public int MonthsOfContract { get { return _MonthsOfContract; } set { _MonthsOfContract = value; } }
        public decimal InterestRate { get { return _InterestRate; } set { _InterestRate = value; } }
        public decimal InterestEarnAfterMaturity { get { return _InterestEarnAfterMaturity; } set { _InterestEarnAfterMaturity = value; } }

        /// <summary>
        /// Leaves every field at its default: null references, 0 amounts and DateTime.MinValue
        /// dates.
        /// </summary>
        public NewContractForTimeDeposit() { }
        /// <summary>
        /// Account is first set to a new Depositor and then overwritten by the account argument, so
        /// a null argument leaves Account null. The argument order differs from the property order:
        /// maturitydate follows reference, while crossreference and amounttowithdraw come last.
        /// DateOfMaturity is written to its field directly, which here has the same effect as the
        /// setter.
        /// </summary>
        public NewContractForTimeDeposit(Depositor account, decimal amount, string transtype, DateTime transdate, string reference, DateTime maturitydate, decimal interestrate, decimal interestearnaftermaturity, int monthsofcontract, string crossreference, decimal amounttowithdraw)
        {
            Account = new Depositor();
            this.Amount = amount;
            this.Account = account;
            this.TransType = transtype;
            this.TransDate = transdate;
            this.Reference = reference;
            this._DateOfMaturity = maturitydate;
            this.InterestRate = interestrate;
            this.InterestEarnAfterMaturity = interestearnaftermaturity;
            this.MonthsOfContract = monthsofcontract;
            this.CrossReference = crossreference;
            this.AmountToWithdraw = amounttowithdraw;
        }
    }
}
