/*
 * Adds a warehouse, a stock count number and the scStat string to Transaction.
 */
namespace GARVEREL.Inventory.Transactions
{
    class Adjustment : Transaction
    {
        public Systems.Setup.Class.Warehouse warehouse { get; set; }
        public int stockCountNum { get; set; }
        public string scStat { get; set; }
    }
}
