namespace GARVEREL.BELNEZO.Loans.Classes
{
    /// <summary>
    /// Link row loan type ↔ required document (sllr0: num, requirementNum).
    /// </summary>
    class LoanRequirement
    {
        public int num { get; set; }
        public int requirementNum { get; set; }
    }
}
