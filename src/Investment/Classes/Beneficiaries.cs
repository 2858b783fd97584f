/*
 * Holds one beneficiary's name parts, relationship and birthday as plain settable properties, with
 * no checks or behavior.
 */
using System;

namespace GARVEREL.Investment.Classes
{
    /// <summary>
    /// Investment-account beneficiary (inb00).
    /// </summary>
    class Beneficiaries
    {
        public DateTime Birthday { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string MiddleName { get; set; }
        public string Relationship { get; set; }
    }
}
