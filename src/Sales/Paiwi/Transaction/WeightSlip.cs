/*
 * A Paiwi slip type that extends the shared slip data with week, reference, sales, discount,
 * interest and charge values, plus InsideTISISI and bulk flags; it only holds data.
 */
using GARVEREL.Sales.Paiwi.Class;
using GARVEREL.Systems.Setup.Class;
using GARVEREL.Accounting.Class;
using System;
using GARVEREL.Inventory.Class;
using GARVEREL.Customer.Class;

namespace GARVEREL.Sales.Paiwi.Transaction
{
    class WeightSlip : PaiwiTransaction
    {
        public decimal oldnumberofheads { get; set; }
        public string weekNumber { get; set; }
        public string wsReference { get; set; }
        public Boolean InsideTISISI { get; set; }
        public decimal NetSales { get; set; }
        public decimal Discount { get; set; }
        public string AccountNumber { get; set; }
        /// <summary>
        /// This is the only chart-of-accounts link among the slip types shown.
        /// </summary>
        public ChartOfAccount coa { get; set; }
        public decimal InterestRate { get; set; }
        public decimal DevelopmentFund { get; set; }
        public decimal OtherCharges { get; set; }
        public Boolean IsBulk { get; set; }
    }
}
