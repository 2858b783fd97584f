/*
 * A flat item unit-of-measure record keyed by item code and UOM code, with barcode, prices,
 * mark-up, conversion, discount and an active flag. Its number is kept as a string.
 */
using System;

namespace GARVEREL.Inventory.Class
{
    class ItemUom
    {

        public String Num { get; set; }

        public Boolean Active { get; set; }

        public String ItemCode { get; set; }

        public String UomCode { get; set; }

        public String Barcode { get; set; }

        public Decimal Cost { get; set; }

        public Decimal LastPurchasePrice { get; set; }

        public Decimal SellingPrice { get; set; }

        public Decimal MarkUp { get; set; }

        public Decimal Conversion { get; set; }

        public Decimal Discount { get; set; }
    }
}
