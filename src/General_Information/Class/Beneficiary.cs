using System;
using System.Collections.Generic;

namespace GARVEREL.General_Information.Class
{
    /// <summary>
    /// Savings depositor beneficiary (name, birthday, relationship), kept in List<Beneficiary> on Depositor.
    /// </summary>
    public class Beneficiary
    {
        public DateTime Birthday { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string MiddleName { get; set; }
        public string RelationShip { get; set; }
    }
}
