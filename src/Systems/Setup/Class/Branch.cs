namespace GARVEREL.Systems.Setup.Class
{
    /// <summary>
    /// Cooperative branch (branchCode, description).
    /// </summary>
    class Branch
    {
        public string branchCode { get; set; }
        public string description { get; set; }
    }
}
