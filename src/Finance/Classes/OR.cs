/*
 * Holds one official-receipt header or line: the paying member and account, amount and balance,
 * the interest portion and interest balance, and flags for a check payment, an inter-branch
 * payment with its target branch, and a monthly payment. It has only settable properties and no
 * logic, so every value is whatever the caller assigns.
 */
using System;

namespace GARVEREL.Finance.Classes
{
    /// <summary>
    /// Official receipt (payment) header/line: member, account, amounts, cross-reference, type, interest flags; saved by ORAdapter.
    /// </summary>
    public class OR
    {
        /// <summary>
        /// LOAN_PAYMENT, fixed at 4, is the only named value; Type is a plain int, so it can hold
        /// numbers the enum does not name and needs a cast to compare against it.
        /// </summary>
        public enum TYPE { LOAN_PAYMENT = 4 }

        public string AccountCode { get; set; }
        public string AccountName { get; set; }
        public string accountNoMember { get; set; }
        public int AccountNum { get; set; }
        public decimal Amount { get; set; }
        public decimal Balance { get; set; }
        public string BIRSeries { get; set; }
        public bool Cancelled { get; set; }
        public string CrossReference { get; set; }
        public string IdUser { get; set; }
        public int IntComputed { get; set; }
        public decimal interestBalance { get; set; }
        public bool isCheck { get; set; }
        public bool IsInterBranch { get; set; }
        public string MemberId { get; set; }
        public string MemberName { get; set; }
        public string PaidBy { get; set; }
        public decimal PaymentToInterest { get; set; }
        public string PType { get; set; }
        public string Reference { get; set; }
        public string refTransType { get; set; }
        public string Remarks { get; set; }
        public string Status { get; set; }
        public string toBranchCode { get; set; }
        public decimal Total { get; set; }
        public DateTime TransDate { get; set; }
        public int TransNum { get; set; }
        public string TransType { get; set; }
        public int Type { get; set; }
        public bool withMonthlyPayment { get; set; }
    }
}
