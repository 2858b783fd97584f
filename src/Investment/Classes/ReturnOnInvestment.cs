namespace GARVEREL.Investment.Classes
{
    /// <summary>
    /// Yearly return percentage per investment project (inroi joined to inp00).
    /// </summary>
    class ReturnOnInvestment
    {
        public string IdUser { get; set; }
        public decimal Percentage { get; set; }
        public int PNum { get; set; }
        public int RoiNum { get; set; }
        public string ProjectDesc { get; set; }
        public string ProjectName { get; set; }
        public string Year { get; set; }
    }
}
