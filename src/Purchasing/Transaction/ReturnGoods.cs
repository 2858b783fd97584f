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
        /// Builds vendor return lines; a return takes stock out, so its signs are the opposite of
        /// receiving, and a cancelled return puts stock back.
        /// </summary>
        public static List<ReturnGoods> transferItemsToList(DataGridView dgvItems,String transtype, out string error)
        {
            List<ReturnGoods> items=new List<ReturnGoods>();
            dgvItems.EndEdit();

           
            foreach(DataGridViewRow row in dgvItems.Rows)
            {
                ItemAdapter itemAdapter = new ItemAdapter();

                ReturnGoods poItem = new ReturnGoods();
                poItem.vendor = new Vendor();
                poItem.item = new Item();
                poItem.uom = new UnitOfMeasure();
                poItem.coa = new ChartOfAccount();
                poItem.segment = new GARVEREL.Systems.Setup.Class.Segment();
                poItem.bsegment = new GARVEREL.Systems.Setup.Class.BusinessSegments();
                poItem.branch = new GARVEREL.Systems.Setup.Class.Branch();
                poItem.iuom = new Inventory.Class.ItemUnitOfMeasure();

                if (row.Cells["total"].Value != null && row.Cells["total"].Value != null)
                {
                    string dgvPrice = row.Cells["price"].EditedFormattedValue.ToString();
                    String dgvQty = row.Cells["quantity"].EditedFormattedValue.ToString();

                    // Reported as "Cost" here, whereas the other transfers report it as "Price".
                    if (String.IsNullOrEmpty(dgvPrice) || decimal.Parse(dgvPrice) <= 0)
                    {

                        error = "Cost"; return null;
                    }

                    if (dgvQty == String.Empty || decimal.Parse(dgvQty) <= 0)
                    {

                        error = "Quantity"; return null;
                    }

                    poItem.iuom.barcode = row.Cells["Barcode"].Value.ToString();
                    poItem.item.itemCode = row.Cells["ItemCode"].Value.ToString();
                    poItem.item.description = row.Cells["itemDescription"].Value.ToString();
                    poItem.uom.uomCode = row.Cells["uomCode"].Value.ToString();
                    poItem.uom.uomdescription = row.Cells["uomDescription"].Value.ToString();
                    poItem.quantity = decimal.Parse(row.Cells["quantity"].Value.ToString());
                    poItem.price = decimal.Parse(row.Cells["price"].Value.ToString());
                    poItem.detailTotal = decimal.Parse(row.Cells["total"].Value.ToString());
                    poItem.coa.accountCode = row.Cells["accountCode"].Value.ToString();
                    poItem.iuom.conversion = decimal.Parse(row.Cells["conversion"].Value.ToString());
                    poItem.iuom.totalConversion = decimal.Parse(row.Cells["totalConversion"].Value.ToString());

                    //fetch cost
                    decimal computedPrice = 0, runningQuantity = 0, runningValue = 0, toRecomputeValue = 0, toRecomputeQty = 0; ;

                    // A normal return subtracts value and base quantity; for example, 3 units at a
                    // conversion of 10 with a total of 150 give -30 and -150.
                    if (transtype != "Cancelled Document")
                    {
                        toRecomputeValue = poItem.detailTotal * -1;
                        toRecomputeQty = (poItem.quantity * poItem.iuom.conversion) * -1;

                    }
                    else
                    {
                        toRecomputeValue = poItem.detailTotal;
                        toRecomputeQty = (poItem.quantity * poItem.iuom.conversion);
                    }


                    // Unlike receiving, the quantity is not rounded and the row price is passed as
                    // the purchase price.
                    poItem.iuom.cost = itemAdapter.computeForAveragePrice(poItem.item.itemCode, toRecomputeQty, poItem.price, poItem.uom.uomCode, poItem.iuom.conversion, toRecomputeValue, false, out  runningQuantity, out runningValue, out  computedPrice);
                    poItem.item.runningQuantity = runningQuantity;
                    poItem.item.runningValue = runningValue;



                    items.Add(poItem);

                }
            }
            error = "transfered";
            return items;


        }








    }
}
