namespace GARVEREL.Investment.Classes
{
    /// <summary>
    /// Investment option (optNum, optName, interest rate, plus-ROI flag).
    /// </summary>
    class InvestmentOptions
    {
        public decimal InterestRate { get; set; }
        public string OptName { get; set; }
        public int OptNum { get; set; }
        public bool PlusRoi { get; set; }
    }
}
