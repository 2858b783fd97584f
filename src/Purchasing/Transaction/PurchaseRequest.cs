/*
 * Turns the rows of a purchase request item grid into PurchaseRequest objects, one per filled row,
 * after checking price and quantity and copying item, unit, account and conversion values from
 * named cells. The caller gets either the full list with error set to "transfered" or null with
 * error naming the first field that failed.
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
    class PurchaseRequest : TransactionPurchasing
    {

        public String printed { get; set; }
        public Boolean approved { get; set; }
       


        /// <summary>
        /// Rows whose total cell is null are skipped. The first row with a bad price or quantity
        /// aborts the whole transfer and discards the rows already built.
        /// </summary>
        public static List<PurchaseRequest> transferItemsToList(DataGridView dgvItems, out string error)
        {

            List<PurchaseRequest> items=new List<PurchaseRequest>();
            // Commits any cell still being edited so the Value reads below see what the user last
            // typed.
            dgvItems.EndEdit();

           
            foreach(DataGridViewRow row in dgvItems.Rows)
            {
                PurchaseRequest prItem = new PurchaseRequest();
                // Nested objects are created up front so the assignments below never dereference
                // null; vendor, segment, bsegment and branch stay blank.
                prItem.vendor = new Vendor();
                prItem.item = new Item();
                prItem.uom = new UnitOfMeasure();
                prItem.coa = new ChartOfAccount();
                prItem.segment = new GARVEREL.Systems.Setup.Class.Segment();
                prItem.bsegment = new GARVEREL.Systems.Setup.Class.BusinessSegments();
                prItem.branch = new GARVEREL.Systems.Setup.Class.Branch();
                prItem.iuom = new Inventory.Class.ItemUnitOfMeasure();


                if (row.Cells["total"].Value != null && row.Cells["total"].Value != null)
                {
                    string dgvPrice = row.Cells["price"].Value.ToString();
                    // Quantity is checked from the edited formatted text but stored from Value by
                    // the later parse; price uses Value for both.
                    String dgvQty = row.Cells["quantity"].EditedFormattedValue.ToString();

                    // Price is checked before quantity, so a row with both bad reports "Price";
                    // non-numeric text makes decimal.Parse throw rather than set error.
                    if (dgvPrice == String.Empty || decimal.Parse(dgvPrice) <= 0)
                    {

                        error = "Price"; return null;
                    }

                    if (dgvQty==String.Empty || decimal.Parse(dgvQty) <= 0)
                    {

                        error = "Quantity"; return null;
                    }

                    prItem.iuom.barcode = row.Cells["Barcode"].Value.ToString();
                    prItem.item.itemCode = row.Cells["ItemCode"].Value.ToString();
                    prItem.item.description = row.Cells["itemDescription"].Value.ToString();
                    prItem.uom.uomCode = row.Cells["uomCode"].Value.ToString();
                    prItem.uom.uomdescription = row.Cells["uomDescription"].Value.ToString();
                    prItem.quantity = decimal.Parse(row.Cells["quantity"].Value.ToString());
                    prItem.price = decimal.Parse(row.Cells["price"].Value.ToString());
                    prItem.detailTotal = decimal.Parse(row.Cells["total"].Value.ToString());
                    prItem.coa.accountCode = row.Cells["accountCode"].Value.ToString();
                    prItem.iuom.conversion = decimal.Parse(row.Cells["conversion"].Value.ToString());
                    prItem.iuom.totalConversion = decimal.Parse(row.Cells["totalConversion"].Value.ToString());

                  
                   
                    items.Add(prItem);
                   
                }
            }
            error = "transfered";
            return items;
            

        }








    }
}
