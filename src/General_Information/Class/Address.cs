namespace GARVEREL.General_Information.Class
{
    /// <summary>
    /// Postal-address value object (house no, street, barangay, city, province, country, zip) for members, employees, vendors, depositors.
    /// </summary>
    public class Address
    {
        public string Barangay { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string HouseNo { get; set; }
        public string Province { get; set; }
        public string Street { get; set; }
        public string ZipCode { get; set; }
    }
}
