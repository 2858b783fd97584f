/*
 * Converts rows of a receipt-from-vendor grid into ReceiptFromVendor objects and, for each row,
 * asks ItemAdapter.computeForAveragePrice for the item's new cost and running quantity and value.
 * Checking and cell copying follow the same pattern as the purchase request transfer, except that
 * the grid price goes into iuom.lastPurchasePrice. A transtype of "Cancelled Document" flips the
 * sign of the quantity and value passed to the cost routine.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GARVEREL.Purchasing.Adapter;
using GARVEREL.Purchasing.Class;
using GARVEREL.Inventory.Class;
using GARVEREL.Inventory.Adapter;
using GARVEREL.Global;
using GARVEREL.Accounting.Class;

namespace GARVEREL.Purchasing.Transaction
{
    class ReceiptFromVendor : TransactionPurchasing
    {
        AdapterReceiptFromVendor transAdapterReceiving;

         public Int32 inventoryRequestTransNum
        { get; set; }
        public string inventoryRequest
        { get; set; }

        public Decimal remaining
        { get; set; }


        /// <summary>
        /// Returns null with error "Price" or "Quantity" on the first invalid row; otherwise it
        /// returns the list with error "transfered". Each kept row makes its own cost computation
        /// call.
        /// </summary>
        public static List<ReceiptFromVendor> transferItemsToList(DataGridView dgvItems,String transtype, out string error)
        {
            new AdapterReceiptFromVendor();
            List<ReceiptFromVendor> items=new List<ReceiptFromVendor>();
            dgvItems.EndEdit();

           
            foreach(DataGridViewRow row in dgvItems.Rows)
            {
                ReceiptFromVendor rrItem = new ReceiptFromVendor();
                ItemAdapter itemAdapter = new ItemAdapter();


                rrItem.item = new Item();
                rrItem.uom = new UnitOfMeasure();
                rrItem.coa = new ChartOfAccount();
                rrItem.segment = new GARVEREL.Systems.Setup.Class.Segment();
                rrItem.bsegment = new GARVEREL.Systems.Setup.Class.BusinessSegments();
                rrItem.branch = new GARVEREL.Systems.Setup.Class.Branch();
                rrItem.iuom = new Inventory.Class.ItemUnitOfMeasure();
                

                if (row.Cells["total"].Value != null && row.Cells["total"].Value != null)
                {
                    string dgvPrice = row.Cells["price"].Value.ToString();
                    String dgvQty = row.Cells["quantity"].EditedFormattedValue.ToString();

                    if (dgvPrice == String.Empty || decimal.Parse(dgvPrice) <= 0)
                    {

                        error = "Price"; return null;
                    }

                    if (dgvQty == String.Empty || decimal.Parse(dgvQty) <= 0)
                    {

                        error = "Quantity"; return null;
                    }

                    rrItem.iuom.barcode = row.Cells["Barcode"].Value.ToString();
                    rrItem.item.itemCode = row.Cells["ItemCode"].Value.ToString();
                    rrItem.item.description = row.Cells["itemDescription"].Value.ToString();
                    rrItem.uom.uomCode = row.Cells["uomCode"].Value.ToString();
                    rrItem.uom.uomdescription = row.Cells["uomDescription"].Value.ToString();
                    rrItem.quantity = decimal.Parse(row.Cells["quantity"].Value.ToString());
                    // The price cell feeds lastPurchasePrice, which is what gets passed as the
                    // price argument of the cost computation; rrItem.price itself is left unset.
                    rrItem.iuom.lastPurchasePrice = decimal.Parse(row.Cells["price"].Value.ToString());
                    rrItem.detailTotal = decimal.Parse(row.Cells["total"].Value.ToString());
                    rrItem.coa.accountCode = row.Cells["accountCode"].Value.ToString();
                    rrItem.iuom.conversion = decimal.Parse(row.Cells["conversion"].Value.ToString());
                    rrItem.iuom.totalConversion = decimal.Parse(row.Cells["totalConversion"].Value.ToString());


                    //fetch cost
                    Decimal computedPrice = 0, runningQuantity = 0, runningValue = 0,toRecomputeValue = 0, toRecomputeQty = 0;


                    GlobalFunctions gb = new GlobalFunctions();


                    // For a cancellation both figures are negated, so the receipt reaches the cost
                    // routine as a reversal of stock and value.
                    if (transtype == "Cancelled Document")
                    {
                        toRecomputeValue = rrItem.detailTotal *-1;
                        // Base quantity is quantity times conversion, rounded to three decimals by
                        // formatting with N3 under the invariant culture and parsing back; the
                        // {0:C} wrapper receives a string and leaves it as is. Example: 3 × 0.1234
                        // = 0.3702 becomes 0.370, negated to -0.370.
                        toRecomputeQty = Convert.ToDecimal(String.Format("{0:C}", (rrItem.quantity * rrItem.iuom.conversion*-1).ToString("N3", System.Globalization.CultureInfo.InvariantCulture)), System.Globalization.CultureInfo.InvariantCulture);
                     
                    }
                    else
                    {
                        toRecomputeValue = rrItem.detailTotal;
                        toRecomputeQty = Convert.ToDecimal(String.Format("{0:C}", (rrItem.quantity * rrItem.iuom.conversion).ToString("N3", System.Globalization.CultureInfo.InvariantCulture)), System.Globalization.CultureInfo.InvariantCulture);

                    }                    


                    // Passes the item code, signed base quantity, last purchase price, unit code,
                    // conversion and signed total. The return value becomes the unit cost, and the
                    // out values carry the running quantity and value stored on the item.
                    rrItem.iuom.cost = itemAdapter.computeForAveragePrice(rrItem.item.itemCode, toRecomputeQty, rrItem.iuom.lastPurchasePrice, rrItem.uom.uomCode, rrItem.iuom.conversion, toRecomputeValue, false, out  runningQuantity, out runningValue, out computedPrice);

                    rrItem.item.runningQuantity = runningQuantity;
                    // Running value is rounded to two decimals the same way, e.g. 1520.456 becomes
                    // 1520.46; running quantity is kept as returned.
                    rrItem.item.runningValue = Convert.ToDecimal(String.Format("{0:C}", runningValue.ToString("N2", System.Globalization.CultureInfo.InvariantCulture)), System.Globalization.CultureInfo.InvariantCulture);



                    items.Add(rrItem);

                }
            }
            error = "transfered";
            return items;
            

        }

       







    }
}
