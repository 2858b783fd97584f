namespace GARVEREL.Systems.Setup.Class
{
    /// <summary>
    /// The company this terminal runs for, read at log-in: its warehouse, its segment (with the
    /// business segment and branch above it) and the branch code used in savings account numbers.
    /// </summary>
    class Company
    {
        public Warehouse warehouse { get; set; }
        public Segment segment { get; set; }
        public string telmevexBranchCode { get; set; }
    }
}
