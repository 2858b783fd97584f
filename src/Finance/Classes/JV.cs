/*
 * Holds one journal-voucher header or line: the member and account it posts to, the debit and
 * credit amounts, a total, a cross-reference and a cancellation status. It has only settable
 * properties and no behaviour of its own, so callers fill and read it directly.
 */
using System;

namespace GARVEREL.Finance.Classes
{
    /// <summary>
    /// Journal-voucher header/line (member, account, debit/credit, cross-reference, status); saved by JVAdapter (also inter-branch).
    /// </summary>
    public class JV
    {
        public string AccountCode { get; set; }
        public string AccountName { get; set; }
        public string accountNoMember { get; set; }
        public string BranchName { get; set; }
        public bool Cancelled { get; set; }
        /// <summary>
        /// Debit and Credit are decimals, and nothing in this class checks that they balance or are
        /// non-negative.
        /// </summary>
        public decimal Credit { get; set; }
        public string CrossReference { get; set; }
        public decimal Debit { get; set; }
        public string IdUser { get; set; }
        public int intComputed { get; set; }
        public string MemberId { get; set; }
        public string MemberName { get; set; }
        public string Reference { get; set; }
        public string refTransType { get; set; }
        public string Remarks { get; set; }
        public string Status { get; set; }
        public decimal Total { get; set; }
        public DateTime TransDate { get; set; }
        public int TransNum { get; set; }
    }
}
