/*
 * Base for purchasing transaction rows. It holds header fields such as transaction number, dates,
 * warehouses and status alongside per-line fields such as item, unit, quantity, price and account,
 * so each list element carries both.
 */
using System;
using GARVEREL.Inventory.Class;
using GARVEREL.Inventory.Adapter;

using GARVEREL.Global;
using GARVEREL.Purchasing.Class;
using GARVEREL.Systems.Setup.Class;

namespace GARVEREL.Purchasing.Transaction
{
    class TransactionPurchasing
    {
        /// <summary>
        /// Only the PurchaseRequest and ReturnGoods transfers assign a blank Vendor here;
        /// ReceiptFromVendor leaves it null.
        /// </summary>
        public Vendor vendor
        { get; set; }
        public Int32 transNum
        { get; set; }
        public Decimal total
        { get; set; }
        public String remarks
        { get; set; }
        public Boolean cancelled
        { get; set; }
        public String status
        { get; set; }
        public String transType
        { get; set; }
        public DateTime transDate
        { get; set; }
        public DateTime systemDate
        { get; set; }
        public String reference
        { get; set; }
        public String crossReference
        { get; set; }
        public String toWarehouse
        { get; set; }
        public String fromWarehouse
        { get; set; }
        public Segment segment { get; set; }
        public BusinessSegments bsegment { get; set; }
        public Branch branch { get; set; }

        

        //details
        public String PRReference { get; set; }
        /// <summary>
        /// Line-level fields. The grid transfer methods fill quantity, price or lastPurchasePrice,
        /// detailTotal, item, uom, coa and iuom, and leave the header fields at their defaults.
        /// </summary>
        public Int32 detailNum
        { get; set; }
        public String warehouseCode
        { get; set; }
        public Decimal detailTotal
        { get; set; }
        public Decimal price
        { get; set; }
        public decimal quantity
        { get; set; }
        public Decimal onHand
        { get; set; }
        /// <summary>
        /// Held as a string, unlike the DateTime header dates.
        /// </summary>
        public String detailtransDate { get; set; }


        public Item item { get; set; }
        public UnitOfMeasure uom { get; set; }
        public Accounting.Class.ChartOfAccount coa { get; set; }
        public ItemUnitOfMeasure iuom { get; set; }

        

    }
}
