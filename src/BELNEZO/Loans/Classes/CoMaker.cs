namespace GARVEREL.BELNEZO.Loans.Classes
{
    /// <summary>
    /// Loan co-maker child row (slcm0).
    /// </summary>
    class CoMaker
    {
        public int CmNum { get; set; }
        public string MemberFullname { get; set; }
        public string MemberId { get; set; }
    }
}
