/*
 * Holds one loan account's amounts, dates, balances, purpose, three account code/name pairs and
 * the member it belongs to. Money fields are decimal and default to 0 when unset.
 */
using System;

namespace GARVEREL.BELNEZO.Loans.Classes
{
    /// <summary>
    /// Loan account (slla0): amounts, dates, balances, purpose, account codes, member; CRUD in LoanAccountAdapter.
    /// </summary>
    class LoanAccount
    {
        public string AccountCode { get; set; }
        public string AccountCodeII { get; set; }
        public string AccountCodeLR { get; set; }
        public string AccountName { get; set; }
        public string AccountNameII { get; set; }
        public string AccountNameLR { get; set; }
        public int accountNum { get; set; }
        /// <summary>
        /// applicationDate and LastPaymentDate are not nullable, so an unset value reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime applicationDate { get; set; }
        public decimal appliedAmount { get; set; }
        public decimal appliedInterest { get; set; }
        /// <summary>
        /// The nullable dates (approval, maturity, notarial, promissory-note maturity, start) can
        /// hold null, so readers must check HasValue before use.
        /// </summary>
        public DateTime? approvalDate { get; set; }
        public decimal approvedAmount { get; set; }
        public decimal balance { get; set; }
        public int batchNum { get; set; }
        public decimal cashComponent { get; set; }
        public decimal equity { get; set; }
        public decimal extensionAmount { get; set; }
        public string farmAddress { get; set; }
        public string googleMapId { get; set; }
        public string headsOfAnimal { get; set; }
        public string hectarages { get; set; }
        public string landIdentificationNo { get; set; }
        public DateTime LastPaymentDate { get; set; }
        public decimal loanAmount { get; set; }
        public int ltNum { get; set; }
        public DateTime? maturityDate { get; set; }
        public string memberId { get; set; }
        public string memberName { get; set; }
        public decimal monthlyAmortization { get; set; }
        /// <summary>
        /// Stored as an int, while headsOfAnimal and hectarages beside it are free-text strings.
        /// </summary>
        public int noOfHeadOrHectarage { get; set; }
        public DateTime? notarialDate { get; set; }
        public decimal outstandingBalance { get; set; }
        public decimal outstandingCashBalance { get; set; }
        public decimal outstandingCashInterest { get; set; }
        public decimal outstandingInterest { get; set; }
        public decimal outstandingPenalty { get; set; }
        public decimal outstandingServiceCharge { get; set; }
        public DateTime? pnMaturityDate { get; set; }
        public decimal posBalance { get; set; }
        public string purpose { get; set; }
        public string Reference { get; set; }
        public decimal releasedAmount { get; set; }
        public string remarks { get; set; }
        public string security { get; set; }
        public DateTime? startDate { get; set; }
        public string status { get; set; }
        /// <summary>
        /// terms is decimal here, unlike the int Terms on LoanType.
        /// </summary>
        public decimal terms { get; set; }
        public string TransType { get; set; }
    }
}
