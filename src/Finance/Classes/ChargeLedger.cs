using System;

namespace GARVEREL.Finance.Classes
{
    /// <summary>
    /// One generated ledger line for a charge/loan account (debit/credit/interest/penalty/service/notarial and their payments), returned by ORAdapter.generateledger and bound by property name to dgvLedger.
    /// </summary>
    class ChargeLedger
    {
        public string Credit { get; set; }
        public string Debit { get; set; }
        public string Interest { get; set; }
        public string InterestPayment { get; set; }
        public string Notarial { get; set; }
        public string NotarialPayment { get; set; }
        public string PaidBy { get; set; }
        public string Penalty { get; set; }
        public string PenaltyPayment { get; set; }
        public string Reference { get; set; }
        public string Service { get; set; }
        public string ServicePayment { get; set; }
        public string Signatory { get; set; }
        public string Status { get; set; }
        public DateTime TransDate { get; set; }
        public int TransNum { get; set; }
        public string Type { get; set; }
        public string userName { get; set; }
    }
}
