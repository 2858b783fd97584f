/*
 * Base data shared by the Paiwi slip types; MortalitySlip, PigletSlip and WeightSlip derive from
 * it and add their own fields. It holds only auto-properties, so every member of reference type
 * starts as null until a caller assigns it.
 */
using GARVEREL.Sales.Paiwi.Class;
using GARVEREL.Systems.Setup.Class;
using GARVEREL.Inventory.Class;
using GARVEREL.Customer.Class;
using System;

namespace GARVEREL.Sales.Paiwi.Transaction
{
    class PaiwiTransaction
    {
        public Customers customer { get; set; }
        public int transNum { get; set; }
        public string reference { get; set; }
        public GARVEREL.Sales.Paiwi.Class.Paiwi paiwi { get; set; }
        public string transCode { get; set; }
        public string transType { get; set; }
        public DateTime transDate { get; set; }
        public decimal numberOfHeads { get; set; }
        public decimal weight { get; set; }
        public UnitOfMeasure uom { get; set; }
        public string terms { get; set; }
        public decimal cost { get; set; }
        public decimal sellingPenFee { get; set; }
        public decimal total { get; set; }
        public decimal commission { get; set; }
        public string pigletSource { get; set; }
        public decimal grossWeight { get; set; }
        public string status { get; set; }
        public string CauseOfMortality { get; set; }
        public string remarks { get; set; }
        public Boolean cancelled { get; set; }
        public Boolean edited { get; set; }

        /// <summary>
        /// Branch, segment and business segment are held here as three separate properties, not
        /// nested inside one another.
        /// </summary>
        public Branch branch { get; set; }
        public Segment segment { get; set; }
        public BusinessSegments bsegment { get; set; }
    }
}
