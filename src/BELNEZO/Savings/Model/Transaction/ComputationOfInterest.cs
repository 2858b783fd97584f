/*
 * Carries one quarter's interest-computation run for a list of depositors. The constructor stores
 * the caller's list, the transaction number, quarter text, year text, date and enum quarter.
 * Passbook, Reference and Amount stay null or 0 until set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace GARVEREL.BELNEZO.Savings.Model.Transaction
{
    public class ComputationOfInterest
    {
        /// <summary>
        /// Each value is three times the quarter's ordinal, for example Third = 9 = 3 × 3, which is
        /// also the number of months from the start of the year to the quarter's end. The
        /// Description text can be read only through reflection on the enum field.
        /// </summary>
        public enum ComputationQuarter
        {
            [Description("1ST QUARTER")]
            First = 3,
            [Description("2ND QUARTER")]
            Second = 6,
            [Description("3RD QUARTER")]
            Third = 9,
            [Description("4TH QUARTER")]
            Fourth = 12
        }
        private List<Depositor> _Account;
        public List<Depositor> Account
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
        private DateTime _TransDate;

        public DateTime TransDate
        {
            get { return _TransDate; }
            set { _TransDate = value; }
        }
        private int _Reference;
        public int Reference
        {
            get { return _Reference; }
            set { _Reference = value; }
        }
        private string _Quarter;

        public string Quarter
        {
            get { return _Quarter; }
            set { _Quarter = value; }
        }
        private string _Year;
        public string Year
        {
            get { return _Year; }
            set { _Year = value; }
        }
        private decimal _Amount;
        public decimal Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }
        private ComputationQuarter _CQuarter;

        public ComputationQuarter CQuarter
        {
            get { return _CQuarter; }
            set { _CQuarter = value; }
        }
        /// <summary>
        /// Quarter and CQuarter are set independently, so nothing keeps the string and the enum in
        /// agreement. Year is kept as text, not a number.
        /// </summary>
        public ComputationOfInterest(List<Depositor> account, int transnum, string quarter, string year, DateTime transdate, ComputationQuarter cquarter)
        {
            Account = new List<Depositor>();
            Account = account;
            TransNum = transnum;
            Quarter = quarter;
            Year = year;
            TransDate = transdate;
            CQuarter = cquarter;
        }

    }
}
