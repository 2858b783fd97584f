/*
 * Holds the fields shared by the inventory transaction types. The header values include the
 * number, dates, status, warehouses, branch and segments. The line values include the item, unit,
 * quantity, price, on-hand amount and account, so one object can stand for a header or for a
 * single detail line.
 */
using GARVEREL.Inventory.Class;
using GARVEREL.Systems.Setup.Class;
using System;

namespace GARVEREL.Inventory.Transactions
{
    class Transaction
    {
        public int transNum { get; set; }
        public decimal total { get; set; }
        public string remarks { get; set; }
        /// <summary>
        /// RequestStock declares its own cancelled, which hides this one.
        /// </summary>
        public bool cancelled { get; set; }
        public string status { get; set; }
        public int synced { get; set; }
        public string transType { get; set; }
        public DateTime transDate { get; set; }
        public DateTime systemDate { get; set; }
        public string reference { get; set; }
        public string crossreference { get; set; }
        /// <summary>
        /// Differs from crossreference only by case; the two are separate properties, and setting
        /// one leaves the other unchanged.
        /// </summary>
        public string crossReference { get; set; }
        public string toWarehouse { get; set; }
        public string fromWarehouse { get; set; }
        public Segment segment { get; set; }
        public BusinessSegments bsegment { get; set; }
        public Branch branch { get; set; }
        public string branch_name { get; set; }
        public string branch_code { get; set; }
        public string EmpName { get; set; }
        public string DeparmentName { get; set; }
        public bool isFranchisee { get; set; }
        public StockFranchisee SF { get; set; }
        /// <summary>
        /// From here on the fields describe one detail line rather than the transaction as a whole.
        /// </summary>
        public int detailNum { get; set; }
        public string warehouseCode { get; set; }
        public decimal detailTotal { get; set; }
        public decimal price { get; set; }
        public decimal quantity { get; set; }
        public decimal onHand { get; set; }
        /// <summary>
        /// Held as a string, unlike the DateTime transDate, so it carries no date type or parsing.
        /// </summary>
        public string detailtransDate { get; set; }
        public bool IsCopyToRR { get; set; }
        public Item item { get; set; }
        public UnitOfMeasure uom { get; set; }
        public Accounting.Class.ChartOfAccount coa { get;  set; }
        public ItemUnitOfMeasure iuom { get; set; }

    }
}
