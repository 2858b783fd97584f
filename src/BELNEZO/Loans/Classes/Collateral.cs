namespace GARVEREL.BELNEZO.Loans.Classes
{
    /// <summary>
    /// Collateral master/child row (slcl0 / sllac): num, description, appraised value.
    /// </summary>
    class Collateral
    {
        public decimal AppraiseValue { get; set; }
        public string CollateralDesc { get; set; }
        public int CollateralNum { get; set; }
        public int num { get; set; }
    }
}
