/*
 * Extends Transaction with a warehouse, Remarks and Reason text, and decimal totals for cost and
 * count; Remarks is separate from the inherited remarks.
 */
namespace GARVEREL.Inventory.Transactions
{
    class StockCount : Transaction
    {
        public Systems.Setup.Class.Warehouse warehouse { get; set; }
        public string Remarks { get; set; }
        public string Reason { get; set; }
        public decimal totalCost { get; set; }
        public decimal totalCount { get; set; }
    }
}
