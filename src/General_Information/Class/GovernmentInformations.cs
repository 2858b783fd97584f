namespace GARVEREL.General_Information.Class
{
    /// <summary>
    /// Employee government ID numbers (TIN, SSS, PAG-IBIG, PhilHealth).
    /// </summary>
    public class GovernmentInformations
    {
        public string PAGIBIG { get; set; }
        public string PHILHEALTH { get; set; }
        public string SSS { get; set; }
        public string TIN { get; set; }
    }
}
