namespace GARVEREL.Systems.Setup.Class
{
    /// <summary>
    /// Business segment under a branch (bussinessSegmentCode, description) with its Branch.
    /// </summary>
    class BusinessSegments
    {
        public Branch branch { get; set; }
        public string bussinessSegmentCode { get; set; }
        public string description { get; set; }
    }
}
