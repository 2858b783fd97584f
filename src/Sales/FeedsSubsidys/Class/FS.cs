/*
 * Data holder for one feeds subsidy account row, with FsNUm marked as the key through the
 * DataAnnotations Key attribute.
 */
using GARVEREL.Accounting.Class;
using GARVEREL.Sales.FeedsSubsidys.Adapter;
using GARVEREL.Sales.FeedsSubsidys.Class;
using System;
using System.ComponentModel.DataAnnotations;

namespace GARVEREL.Sales.FeedsSubsidys.Class
{
    public class FS
    {
        [Key]
        public int FsNUm { get; set; }
        public string Reference { get; set; }
        public string MemberId { get; set; }
        public string MemberName { get; set; }
        public DateTime ApplicationDate { get; set; }
        public DateTime HaulingDate { get; set; }
        public decimal CreditLimit { get; set; }
        public string TransType { get; set; }
        public string IdUser { get; set; }
        public string Remarks { get; set; }
        public decimal ReleasedAmount { get; set; }
        /// <summary>
        /// PosBalance and Status are the only properties the adapter's read methods leave unset.
        /// </summary>
        public decimal PosBalance { get; set; }
        public string Status { get; set; }
    }

}
