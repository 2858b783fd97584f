/*
 * Records a withdrawal from a time deposit together with its interest rate and the interest
 * earned, as plain properties over fields. The full constructor sets every field except TransNum,
 * which stays 0.
 */
using System;

namespace GARVEREL.BELNEZO.Savings.Model.Transaction
{
    public class WithdrawTimeDeposit
    {
        private Depositor _Account;
        private int _TransNum;
        private decimal _Amount;
        private DateTime _TransDate;
        private string _TransType;
        private string _Reference;
        private string _CrossReference;
        private decimal _InterestRate;
        private decimal _InterestEarn;

        public Depositor Account { get { return _Account; } set { _Account = value; } }
        public int TransNum { get { return _TransNum; } set { _TransNum = value; } }
        public decimal Amount { get { return _Amount; } set { _Amount = value; } }
        public DateTime TransDate { get { return _TransDate; } set { _TransDate = value; } }
        public string TransType { get { return _TransType; } set { _TransType = value; } }
        public string Reference { get { return _Reference; } set { _Reference = value; } }
        public string CrossReference { get { return _CrossReference; } set { _CrossReference = value; } }
        public decimal InterestRate { get { return _InterestRate; } set { _InterestRate = value; } }
        public decimal InterestEarn { get { return _InterestEarn; } set { _InterestEarn = value; } }

        /// <summary>
        /// Leaves every field at its default.
        /// </summary>
        public WithdrawTimeDeposit() { }
        /// <summary>
        /// The interestearnaftermaturity argument is written straight to the InterestEarn field.
        /// The Depositor created first is replaced by the account argument, so a null account
        /// leaves Account null. Unlike NewContractForTimeDeposit, there is no maturity date,
        /// contract length or amount to withdraw.
        /// </summary>
        public WithdrawTimeDeposit(Depositor account, decimal amount, string transtype, DateTime transdate, string reference, decimal interestrate, decimal interestearnaftermaturity, string crossreference)
        {
            Account = new Depositor();
            this.Amount = amount;
            this.Account = account;
            this.TransType = transtype;
            this.TransDate = transdate;
            this.Reference = reference;
            this.InterestRate = interestrate;
            _InterestEarn = interestearnaftermaturity;
            this.CrossReference = crossreference;
        }
    }
}
