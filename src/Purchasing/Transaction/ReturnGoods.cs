/*
 * Converts rows of a goods-return grid into ReturnGoods objects and runs each through
 * ItemAdapter.computeForAveragePrice to get the item's cost and running totals. The sign rule is
 * the opposite of the receipt transfer: a normal return passes negative quantity and value, and
 * only a "Cancelled Document" passes them positive.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GARVEREL.Purchasing.Adapter;
using GARVEREL.Purchasing.Class;
using GARVEREL.Inventory.Class;
using GARVEREL.Inventory.Adapter;
using GARVEREL.Accounting.Class;

namespace GARVEREL.Purchasing.Transaction
{
    class ReturnGoods : TransactionPurchasing
    {
       
      

        /// <summary>
        /// On the first bad row it returns null with error "Cost" or "Quantity"; otherwise it
        /// returns the list with error "transfered".
        /// </summary>
        public static List<ReturnGoods> transferItemsToList(DataGridView dgvItems,String transtype, out string error)
        {
            List<ReturnGoods> items=new List<ReturnGoods>();
            dgvItems.EndEdit();

           
            foreach(DataGridViewRow row in dgvItems.Rows)
            {
                // Each row gets its own ItemAdapter for the cost call.
                ItemAdapter itemAdapter = new ItemAdapter();

                ReturnGoods rgItem = new ReturnGoods();
                rgItem.vendor = new Vendor();
                rgItem.item = new Item();
                rgItem.uom = new UnitOfMeasure();
                rgItem.coa = new ChartOfAccount();
                rgItem.segment = new GARVEREL.Systems.Setup.Class.Segment();
                rgItem.bsegment = new GARVEREL.Systems.Setup.Class.BusinessSegments();
                rgItem.branch = new GARVEREL.Systems.Setup.Class.Branch();
                rgItem.iuom = new Inventory.Class.ItemUnitOfMeasure();

                if (row.Cells["total"].Value != null && row.Cells["total"].Value != null)
                {
                    // Unlike the other transfers, price is checked from the edited formatted text
                    // with IsNullOrEmpty, then stored from Value below.
                    string dgvPrice = row.Cells["price"].EditedFormattedValue.ToString();
                    String dgvQty = row.Cells["quantity"].EditedFormattedValue.ToString();

                    if (String.IsNullOrEmpty(dgvPrice) || decimal.Parse(dgvPrice) <= 0)
                    {

                        error = "Cost"; return null;
                    }

                    if (dgvQty == String.Empty || decimal.Parse(dgvQty) <= 0)
                    {

                        error = "Quantity"; return null;
                    }

                    rgItem.iuom.barcode = row.Cells["Barcode"].Value.ToString();
                    rgItem.item.itemCode = row.Cells["ItemCode"].Value.ToString();
                    rgItem.item.description = row.Cells["itemDescription"].Value.ToString();
                    rgItem.uom.uomCode = row.Cells["uomCode"].Value.ToString();
                    rgItem.uom.uomdescription = row.Cells["uomDescription"].Value.ToString();
                    rgItem.quantity = decimal.Parse(row.Cells["quantity"].Value.ToString());
                    rgItem.price = decimal.Parse(row.Cells["price"].Value.ToString());
                    rgItem.detailTotal = decimal.Parse(row.Cells["total"].Value.ToString());
                    rgItem.coa.accountCode = row.Cells["accountCode"].Value.ToString();
                    rgItem.iuom.conversion = decimal.Parse(row.Cells["conversion"].Value.ToString());
                    rgItem.iuom.totalConversion = decimal.Parse(row.Cells["totalConversion"].Value.ToString());

                    //fetch cost
                    decimal computedPrice = 0, runningQuantity = 0, runningValue = 0, toRecomputeValue = 0, toRecomputeQty = 0; ;

                    // Example: 2 units with conversion 12 and total 500 give -24 and -500 for a
                    // return, or 24 and 500 when cancelling one.
                    if (transtype != "Cancelled Document")
                    {
                        toRecomputeValue = rgItem.detailTotal * -1;
                        // No rounding is applied here, unlike the three-decimal rounding in the
                        // receipt transfer.
                        toRecomputeQty = (rgItem.quantity * rgItem.iuom.conversion) * -1;

                    }
                    else
                    {
                        toRecomputeValue = rgItem.detailTotal;
                        toRecomputeQty = (rgItem.quantity * rgItem.iuom.conversion);
                    }


                    // The grid price is passed as the price argument. The return value becomes
                    // iuom.cost and the outs fill the item's running quantity and value, with
                    // running value kept unrounded.
                    rgItem.iuom.cost = itemAdapter.computeForAveragePrice(rgItem.item.itemCode, toRecomputeQty, rgItem.price, rgItem.uom.uomCode, rgItem.iuom.conversion, toRecomputeValue, false, out  runningQuantity, out runningValue, out  computedPrice);
                    rgItem.item.runningQuantity = runningQuantity;
                    rgItem.item.runningValue = runningValue;



                    items.Add(rgItem);

                }
            }
            error = "transfered";
            return items;


        }








    }
}
