using System;

namespace GARVEREL.Finance.Classes
{
    /// <summary>
    /// Summary of a released charge/loan line to be paid through POS (reference, date, amount, paid-to-date, balance, principal to pay, account).
    /// </summary>
    class PosTransaction
    {
        public string accountCode { get; set; }
        public string accountName { get; set; }
        public decimal amount { get; set; }
        public decimal balance { get; set; }
        public decimal paidToDate { get; set; }
        public decimal principalToPay { get; set; }
        public string reference { get; set; }
        public DateTime transDate { get; set; }
    }
}
