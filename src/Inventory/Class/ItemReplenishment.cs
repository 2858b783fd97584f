/*
 * Describes one item row for stock replenishment, with its quantities, price and conversion
 * totals, and keeps a static list of such rows shared across the program.
 */
using System;
using System.Collections.Generic;

namespace GARVEREL.Inventory.Class
{
    class ItemReplenishment
    {
        /// <summary>
        /// Because the list is static, every caller sees the same instances. It starts empty, and
        /// the setter swaps in the given list itself rather than a copy.
        /// </summary>
        public static List<ItemReplenishment> forStockReplenish { get => stockReplenish; set => stockReplenish = value; }
        private static List<ItemReplenishment> stockReplenish = new List<ItemReplenishment>();

        public String ItemNum { get; set; }

        public String Barcode { get; set; }

        public String ItemCode { get; set; }

        public String Description { get; set; }

        public String Category { get; set; }

        public String UomCode { get; set; }

        public String BigUom { get; set; }

        public Decimal MinQty { get; set; }

        public Decimal MaxQty { get; set; }

        public Decimal RecommendedQty { get; set; }

        public Decimal RunningQty { get; set; }

        public Decimal BeginningQty { get; set; }

        public Decimal QtyConverted { get; set; }

        public Decimal Price { get; set; }

        public Decimal TotalAmount { get; set; }
        
        public Decimal ConversionValue { get; set; }

        public Decimal TotalConversion { get; set; }
    }
}
