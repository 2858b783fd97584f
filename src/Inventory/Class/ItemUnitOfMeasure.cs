/*
 * Holds one unit-of-measure entry for an item: its number, barcode, cost figures, selling price,
 * discount, mark-up, conversion values and an active flag. Item exposes it through its iuom
 * property.
 */
using System;

namespace GARVEREL.Inventory.Class
{
    class ItemUnitOfMeasure
    {
        public Int32 num { get; set; }

        public String barcode { get; set; }

        public Decimal cost { get; set; }

        public Decimal costSmUnit { get; set; }

        public Decimal lastPurchasePrice { get; set; }

        public Decimal sellingPrice { get; set; }

        public Decimal discount { get; set; }

        public Decimal markUp { get; set; }

        public Decimal conversion { get; set; }

        public Decimal totalConversion { get; set; }

        public Boolean active { get; set; }
    }
}
