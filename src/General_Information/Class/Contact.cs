namespace GARVEREL.General_Information.Class
{
    /// <summary>
    /// Depositor contact numbers (landline, mobile, office mobile, office fax).
    /// </summary>
    public class Contact
    {
        public string Landline { get; set; }
        public string MobileLine { get; set; }
        public string OfficeFax { get; set; }
        public string OfficeMobileLine { get; set; }
    }
}
