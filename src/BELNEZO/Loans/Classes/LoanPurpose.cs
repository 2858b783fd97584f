namespace GARVEREL.BELNEZO.Loans.Classes
{
    /// <summary>
    /// Loan purpose child row (sllp0).
    /// </summary>
    class LoanPurpose
    {
        public int num { get; set; }
        public string purpose { get; set; }
    }
}
