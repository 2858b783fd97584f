/*
 * Holds an item code, a UOM code and a quantity that is stored as text rather than as a number.
 */
namespace GARVEREL.Inventory.Class
{
    class interBranchItems
    {
        public string itemcode { get; set; }

        public string uomcode { get; set; }

        public string quantity { get; set; }

        public interBranchItems() { }
    }
}
