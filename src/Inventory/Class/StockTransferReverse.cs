/*
 * Describes a stock transfer header, with its references, warehouses, segment, business and branch
 * codes, status, user, date kept as text and an IsDummy flag, plus the list of ItemDetails lines
 * it carries. Each ItemDetails line holds its own quantities, price and cost figures, including
 * running and dummy running values.
 */
using System;
using System.Collections.Generic;
using System.Security.Permissions;

namespace GARVEREL.Inventory.Class
{
    class StockTransferReverse
    {
        public string TransNum { get; set; }

        public string Reference { get; set; }

        public string CrossReference { get; set; }

        public decimal Total { get; set; }

        public string TransType { get; set; }

        public string ToWarehouse { get; set; }

        public string FromWarehouse { get; set; }

        public string SegmentCode { get; set; }

        public string BusinessCode { get; set; }

        public string BranchCode { get; set; }

        public string Status { get; set; }

        public string TransDate { get; set; }

        public string IdUser { get; set; }

        public bool IsDummy { get; set; }

        public string OldReference { get; set; }

        /// <summary>
        /// Null until it is assigned, so code that loops over Items must set it or check it first.
        /// </summary>
        public List<ItemDetails> Items { get; set; }
    }

    class ItemDetails
    {
        public String TransNum { get; set; }

        public String Barcode { get; set; }

        public String ItemCode { get; set; }

        public String ItemDesc { get; set; }

        public String UomCode { get; set; }

        public decimal Quantity { get; set; }

        public decimal Price { get; set; }

        /// <summary>
        /// OldQuantity and NewQuantity sit beside Quantity, and no rule in this class ties the
        /// three together, so callers must set each one.
        /// </summary>
        public decimal OldQuantity { get; set; }

        public decimal NewQuantity { get; set; }

        public decimal Total { get; set; }

        public decimal Conversion { get; set; }

        public decimal AverageCost { get; set; }

        public decimal RunningValue { get; set; }

        public decimal RunningQty { get; set; }

        public decimal Cost { get; set; }

        public decimal DummyRunVal { get; set; }

        public decimal DummyRunQty { get; set; }
    }
}
