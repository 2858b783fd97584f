using System;

namespace GARVEREL.General_Information.Class
{
    /// <summary>
    /// Person-name value object (first/middle/last/suffix + birthday) used for members, employees, young coops, depositors and spouses.
    /// </summary>
    public class Name
    {
        public DateTime Birthday { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string MiddleName { get; set; }
        public string SuffixName { get; set; }
    }
}
