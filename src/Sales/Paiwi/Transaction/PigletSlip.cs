/*
 * A Paiwi slip that adds oldnumberofheads, age, and decimal amounts named PigletAmount, Trucking,
 * Meal and OtherCost to the shared slip data; no totals are computed here.
 */
using GARVEREL.Sales.Paiwi.Class;
using GARVEREL.Systems.Setup.Class;
using GARVEREL.Accounting.Class;
using GARVEREL.Inventory.Class;
using GARVEREL.Customer.Class;

namespace GARVEREL.Sales.Paiwi.Transaction
{
    class PigletSlip : PaiwiTransaction
    {
        public decimal oldnumberofheads { get; set; }
        public decimal age { get; set; }
        public decimal PigletAmount { get; set; }
        public decimal Trucking { get; set; }
        public decimal Meal { get; set; }
        public decimal OtherCost { get; set; }
    }
}
