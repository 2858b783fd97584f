/*
 * Holds one loan type's setup: fee and rate amounts, term and grace period counts, GL account
 * codes and on/off flags. The flags default to false when unset.
 */
namespace GARVEREL.BELNEZO.Loans.Classes
{
    /// <summary>
    /// Loan-type setup (sllts): rates, fees, terms, grace period, GL account codes, flags.
    /// </summary>
    class LoanType
    {
        public int Category { get; set; }
        public decimal CeilingAmount { get; set; }
        public decimal FilingFee { get; set; }
        public int GracePeriod { get; set; }
        public string IdUser { get; set; }
        /// <summary>
        /// Income and receivable codes come in current and past-due pairs, both stored as plain
        /// strings.
        /// </summary>
        public string InterestIncomeCodeCurrent { get; set; }
        public string InterestIncomeCodePastDue { get; set; }
        public bool InterestOnCashComponent { get; set; }
        public decimal InterestRate { get; set; }
        public string InterestType { get; set; }
        public string Item { get; set; }
        public string LoanDesc { get; set; }
        public string LoanReceivablesCodeCurrent { get; set; }
        public string LoanReceivablesCodePastDue { get; set; }
        public int LtNum { get; set; }
        public string NotarialAccountCode { get; set; }
        public decimal NotarialFee { get; set; }
        public string PenaltyAccountCode { get; set; }
        public decimal PenaltyRate { get; set; }
        public string Security { get; set; }
        public string ServiceAccountCode { get; set; }
        public decimal ServiceFee { get; set; }
        public string Status { get; set; }
        public int Terms { get; set; }
        public string TransType { get; set; }
        public bool WithCashComponent { get; set; }
        public bool WithMonthlyPayment { get; set; }
    }
}
