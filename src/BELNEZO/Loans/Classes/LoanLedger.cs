/*
 * Holds one loan ledger line; Debit and InterestPayment are strings, so any arithmetic on them
 * needs parsing first.
 */
using System;

namespace GARVEREL.BELNEZO.Loans.Classes
{
    /// <summary>
    /// Loan ledger line read by LoanLedgerAdapter.
    /// </summary>
    class LoanLedger
    {
        public string Debit { get; set; }
        public string InterestPayment { get; set; }
        public string Reference { get; set; }
        public string Signatory { get; set; }
        public string Status { get; set; }
        public DateTime TransDate { get; set; }
        public int TransNum { get; set; }
        public string userName { get; set; }
    }
}
