/*
 * Plain data holder for a vendor: codes, name, an Address object alongside a separate address
 * string and zip code, tinNo, membership fields, a system date and an active flag.
 */
using System;
using GARVEREL.Inventory.Class;
using GARVEREL.General_Information.Class;


namespace GARVEREL.Purchasing.Class
{
    class Vendor
    {
        public int vendorNum { get; set; }
        public string vendorCode { get; set; }
        public string name { get; set; }
        public Address vendorAddress { get; set; }
        public string SAPAddress { get; set; }
        public string tinNo { get; set; }
        public bool isMember { get; set; }
        public string memberID { get; set; }
        public DateTime systemDate { get; set; }
        public string zipCode { get; set; }
        public bool active { get; set; }
        
       
    }
}
