/*
 * Carries a reference, an item code, a transaction date kept as text and a decimal quantity
 * together.
 */
namespace GARVEREL.Inventory.Class
{
    class DummyRRCorectionTrans
    {
        public string Reference { get; set; }

        public string ItemCode { get; set; }

        public string TransDate { get; set; }

        public decimal Quantity { get; set; }
    }
}
