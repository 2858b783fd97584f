/*
 * Plain data holders for accounting screens: credit-limit records and their setup, branches,
 * JVList lines, items being revalued, and share capital per member. They contain only
 * auto-properties, with no validation or behaviour.
 */
namespace GARVEREL.Accounting.Class
{
    /// <summary>
    /// Internal to the assembly, unlike CreditLimitSetup, which repeats TransType, AccountCode,
    /// InterestRate, InterestAccount and Terms as a public type.
    /// </summary>
    class CreditLimitModel
    {
        public string AccountNum { get; set; }
        public string MemberID { get; set; }
        public string MemberName { get; set; }
        public string TransType { get; set; }
        public string AccountCode { get; set; }
        public string AccountNumber { get; set; }
        public decimal CreditLimitValue { get; set; }
        public decimal ChargeAmount { get; set; }
        public string Status { get; set; }
        public string ForUpdate { get; set; }
        public string BranchCode { get; set; }
        public string BranchName { get; set; }
        public string ChargeType { get; set; }
        public decimal InterestRate { get; set; }
        public decimal Terms { get; set; }
        public string InterestAccount { get; set; }
        public string UserType { get; set; }
    }   

    public class CreditLimitSetup
    {
        public string TransType { get; set; }
        public string AccountCode { get; set; }
        public decimal InterestRate { get; set; }
        public string InterestAccount { get; set; }
        public decimal Terms { get; set; }
        public bool EmployeeOnly { get; set; }
    }      

    public class Branches
    {
        public string BranchCode { get; set; }
        public string BranchName { get; set; }
    }
    /// <summary>
    /// Each line has separate debit and credit amounts, both decimal and 0 when not set.
    /// </summary>
    public class JVList
    {
        public string memberId { get; set; }
        public string memberName { get; set; }
        public string accountCode { get; set; }
        public string accountName { get; set; }
        public string crossReference { get; set; }
        public decimal debit { get; set; }
        public decimal credit { get; set; }
        public string refTransType { get; set; }
        public string AccountNo { get; set; }

    }

    /// <summary>
    /// Holds both CurrentCost and Cost for one item. DateAdded and IdUser are kept as strings, so
    /// no date parsing happens here.
    /// </summary>
    class RevalueItems
    {
        public string TransId { get; set; }
        public string ItemCode { get; set; }
        public string Description { get; set; }
        public string Uom { get; set; }
        public decimal CurrentCost { get; set; }
        public decimal Cost { get; set; }
        public string Remarks { get; set; }
        public string Reference { get; set; }
        public string DateAdded { get; set; }
        public string IdUser { get; set; }
    }

    /// <summary>
    /// Same item fields as RevalueItems, without the TransId, Reference, DateAdded and IdUser
    /// members.
    /// </summary>
    class ItemsForRevalue
    {
        public string ItemCode { get; set; }
        public string Description { get; set; }
        public string Uom { get; set; }
        public decimal Cost { get; set; }
        public decimal CurrentCost { get; set; }
        public string Remarks { get; set; }
    }

    class ShareCapital
    {
        public string MemberId { get; set; }
        public string MemberName { get; set; }
        public decimal ShareCapitalAmount { get; set; }
        /// <summary>
        /// MemberNum and ShareCapitalNum have internal setters, so only code in this assembly can
        /// assign them, while the other properties have public setters.
        /// </summary>
        public int MemberNum { get; internal set; }
        public int ShareCapitalNum { get; internal set; }
        public string IdUser { get; set; }
    }
}
