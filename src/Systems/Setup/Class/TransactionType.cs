/*
 * Carries one transaction-type setup record as plain settable properties with no logic of its own;
 * unset strings stay null and flags false. Its namespace is spelled Garverel, which C# treats as
 * distinct from the GARVEREL used by the neighbouring setup classes. It is therefore reached only
 * through a using for Garverel.Systems.Setup.Class.
 */
namespace Garverel.Systems.Setup.Class
{
    /// <summary>
    /// Transaction-type setup row (SST00 transaction types: flags for POS, credit limit, OR, order slip, signatory, Kanego; GL/interest/penalty accounts and rates); CRUD in Garverel.Systems.Setup.Adapter.TransactionTypeAdapter.
    /// </summary>
    class TransactionType
    {
        public string AccountCode { get; set; }
        public string AccountNumber { get; set; }
        public bool AllowNoEffectInv { get; set; }
        /// <summary>
        /// Decimal amounts and rates default to 0, so a record built without them reads as zero
        /// rather than as missing.
        /// </summary>
        public decimal ChargeAmount { get; set; }
        public decimal CreditLimit { get; set; }
        public string description { get; set; }
        public bool EmployeeOnly { get; set; }
        public string Id { get; set; }
        public string IntAccount { get; set; }
        public string IntAccountName { get; set; }
        public decimal InterestAfter { get; set; }
        public decimal InterestRate { get; set; }
        public bool isActive { get; set; }
        public bool IsKanego { get; set; }
        public string ItemToFilter { get; set; }
        public string Modules { get; set; }
        public string operand { get; set; }
        public string PenAccount { get; set; }
        public decimal PenaltyAfter { get; set; }
        public decimal PenaltyRate { get; set; }
        public string PosType { get; set; }
        public string PrincipalAccountName { get; set; }
        public bool SignatoryOnly { get; set; }
        public string transtype { get; set; }
        public string transtypeLegder { get; set; }
        public string UomFilter { get; set; }
        public bool WithCreditLimit { get; set; }
        public bool WithOR { get; set; }
        public bool WithOrderSlip { get; set; }
        public bool WithOverride { get; set; }
        public bool WithSignatory { get; set; }
    }
}
