/*
 * Extends Transaction with a vendor, an inventory request number and string, a remaining decimal
 * amount, and the IsDummy and IsManual flags.
 */
using GARVEREL.Inventory.Class;
using GARVEREL.Purchasing.Class;

namespace GARVEREL.Inventory.Transactions
{
    class Receiving : Transaction
    {
        public Vendor vendor { get; set; }
        public int inventoryRequestTransNum { get; set; }
        public string inventoryRequest { get; set; }
        public decimal remaining { get; set; }
        public bool IsDummy { get; set; }
        public bool IsManual { get; set; }
    }
}
