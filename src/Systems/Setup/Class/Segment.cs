namespace GARVEREL.Systems.Setup.Class
{
    /// <summary>
    /// Business segment of the current company/transaction (segmentCode, description) with its parent BusinessSegments (bsegment); carried on every inventory/purchasing/sales transaction.
    /// </summary>
    class Segment
    {
        public BusinessSegments bsegment { get; set; }
        public string description { get; set; }
        public string segmentCode { get; set; }
    }
}
