/*
 * Groups an item's stock, pricing, discount and flag values with its related unit-of-measure,
 * category, subcategory and packaging objects in one data holder with no behaviour of its own.
 */
using System;

namespace GARVEREL.Inventory.Class
{
    class Item
    {
        public Int32 itemNum { get; set; }

        public Int32 packaging { get; set; }

        public String itemCode { get; set; }

        public String description { get; set; }

        public Decimal quantity { get; set; }

        public Decimal runningQuantity { get; set; }

        public Decimal runningValue { get; set; }

        public Decimal variance { get; set; }

        public Decimal actualCount { get; set; }

        public Decimal wholeSalePrice { get; set; }

        public Boolean active { get; set; }

        public Boolean isTaxable { get; set; }

        public Boolean allowSrCitizenDiscount { get; set; }

        public Decimal srPercentage { get; set; }

        public Decimal tax { get; set; }

        public Boolean freeze { get; set; }

        public Int32 kanegoCategoryDiscount { get; set; }

        public Decimal SrDiscount { get; set; }

        public Boolean allowDecQty { get; set; }

        public Boolean sapactive { get; set; }

        public Boolean isCola { get; set; }

        public decimal TotalAmount { get; set; }

        public decimal KanegoDiscount { get; set; }

        public decimal FeedsDiscount { get; set; }

        public decimal TempKanego { get; set; }

        public decimal TempSrDiscount { get; set; }

        /// <summary>
        /// These object-typed properties start out null and must be assigned before their members
        /// are read.
        /// </summary>
        public ItemUnitOfMeasure iuom { get; set; }

        public UnitOfMeasure uom { get; set; }

        public Category category { get; set; }

        public Subcategory subcategory { get; set; }

        public Subsubcategory subsubcategory { get; set; }

        public Packaging rpackaging { get; set; }


        public Decimal cashDiscount { get; set; }

        public Decimal outrightDiscount { get; set; }

        public Decimal trackingRebate { get; set; }
        

        /// <summary>
        /// This is a plain internal field, not a property, so binding or reflection that works over
        /// properties does not see it.
        /// </summary>
        internal Decimal dummyrunningValue;

        /// <summary>
        /// This is separate from the category property above, because C# names are case-sensitive:
        /// this one holds a string, while that one holds a Category object.
        /// </summary>
        public string Category { get; set; }

        public decimal MinimumQty { get; set; }

        public decimal MaximumQty { get; set; }

        public decimal RecommendedQty { get; set; }

        public decimal BeginningQty { get; set; }

        /// <summary>
        /// Kept as text, so no date format is enforced here.
        /// </summary>
        public string BeginSetDate { get; set; }

        public decimal AverageCost { get; set; }
    }
}
