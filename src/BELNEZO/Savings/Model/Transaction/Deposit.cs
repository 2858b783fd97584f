/*
 * Defines two transaction records of the same shape, the public Deposit and an internal Interest.
 * Each holds a Depositor and a Passbook reference, an amount, a date, a type string and reference
 * strings. Their four-argument constructors fill only account, amount, type and date, so TransNum,
 * Passbook, Reference and CrossReference must be set afterwards.
 */
using GARVEREL.BELNEZO.Savings.Model;
using System;

namespace GARVEREL.BELNEZO.Savings.Model.Transaction
{
    public class Deposit
    {
        private Depositor _Account;
        public Depositor Account
        {
            get { return _Account; }
            set { _Account = value; }
        }
        private Passbook _Passbook;
        public Passbook Passbook
        {
            get { return _Passbook; }
            set { _Passbook = value; }
        }
        private int _TransNum;
        public int TransNum
        {
            get { return _TransNum; }
            set { _TransNum = value; }
        }

        private decimal _Amount;
        public decimal Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }

        private DateTime _TransDate;
        public DateTime TransDate
        {
            get { return _TransDate; }
            set { _TransDate = value; }
        }
        private string _TransType;

        public string TransType
        {
            get { return _TransType; }
            set { _TransType = value; }
        }
        private string _Reference;

        public string Reference
        {
            get { return _Reference; }
            set { _Reference = value; }
        }
        private string _CrossReference;
        public string CrossReference
        {
            get { return _CrossReference; }
            set { _CrossReference = value; }
        }
        /// <summary>
        /// The account is stored by reference, so later changes to that Depositor show through this
        /// deposit. A null account is accepted and leaves Account null.
        /// </summary>
        public Deposit(Depositor account, decimal amount, string transtype, DateTime transdate)
        {
            Account = new Depositor();
            Amount = amount;
            Account = account;
            TransType = transtype;
            TransDate = transdate;
        }
        /// <summary>
        /// Leaves Account and Passbook null, Amount 0 and TransDate DateTime.MinValue, for callers
        /// that fill every property themselves.
        /// </summary>
        public Deposit() { }
    }


    /// <summary>
    /// Internal, and inside this namespace a bare Interest means this class, hiding the public
    /// Model.Interest bracket class. Code here that needs the bracket must qualify the name. Its
    /// constructor behaves like Deposit's.
    /// </summary>
    class Interest
    {
        private Depositor _Account;
        public Depositor Account
        {
            get { return _Account; }
            set { _Account = value; }
        }
        private Passbook _Passbook;
        public Passbook Passbook
        {
            get { return _Passbook; }
            set { _Passbook = value; }
        }
        private int _TransNum;
        public int TransNum
        {
            get { return _TransNum; }
            set { _TransNum = value; }
        }

        private decimal _Amount;
        public decimal Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }

        private DateTime _TransDate;
        public DateTime TransDate
        {
            get { return _TransDate; }
            set { _TransDate = value; }
        }
        private string _TransType;

        public string TransType
        {
            get { return _TransType; }
            set { _TransType = value; }
        }
        private string _Reference;

        public string Reference
        {
            get { return _Reference; }
            set { _Reference = value; }
        }
        private string _CrossReference;
        public string CrossReference
        {
            get { return _CrossReference; }
            set { _CrossReference = value; }
        }
        /// <summary>
        /// Same rule as Deposit: TransNum, Passbook, Reference and CrossReference stay unset, and
        /// the account is shared, not copied.
        /// </summary>
        public Interest(Depositor account, decimal amount, string transtype, DateTime transdate)
        {
            Account = new Depositor();
            Amount = amount;
            Account = account;
            TransType = transtype;
            TransDate = transdate;
        }
        public Interest() { }
    }
}
