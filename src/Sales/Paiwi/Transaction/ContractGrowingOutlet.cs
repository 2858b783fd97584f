/*
 * Builds a list of ContractGrowingOutlet sale items from the rows of an item grid. Price and
 * quantity are checked, the cell values are copied, and running quantity, running value and
 * smallest-unit cost are fetched from the inventory adapter for each item. The class adds a paiwi
 * property to the point-of-sale fields it inherits.
 */
using GARVEREL.Sales.POS.Transactions;
using GARVEREL.Sales.Paiwi.Class;
using GARVEREL.Systems.Setup.Class;
using GARVEREL.Inventory.Class;
using GARVEREL.Customer.Class;
using System.Collections.Generic;
using System.Windows.Forms;

using GARVEREL.Inventory.Adapter;

namespace GARVEREL.Sales.Paiwi.Transaction
{
    class ContractGrowingOutlet : PointOfSale
    {
        public GARVEREL.Sales.Paiwi.Class.Paiwi paiwi { get; set; }

        /// <summary>
        /// Returns the list with error set to transfered, which gives an empty list for a grid with
        /// no usable rows. When a row has a bad price or quantity, the method stops at once and
        /// returns null with error set to Price or Quantity, discarding earlier rows.
        /// </summary>
        public static List<ContractGrowingOutlet> transferItemsToList(DataGridView dgvItems, out string error)
        {
            List<ContractGrowingOutlet> lstPaiwiItem = new List<ContractGrowingOutlet>();
            ContractGrowingOutlet paiwiItem;
            foreach (DataGridViewRow row in dgvItems.Rows)
            {
                // All nested objects are created up front so that the property assignments below
                // have something to write into.
                paiwiItem = new ContractGrowingOutlet();
                paiwiItem.item = new Item();
                paiwiItem.segment = new Segment();
                paiwiItem.segment.bsegment = new BusinessSegments();
                paiwiItem.segment.bsegment.branch = new Branch();
                paiwiItem.warehouse = new Warehouse();
                paiwiItem.iuom = new ItemUnitOfMeasure();
                paiwiItem.uom = new UnitOfMeasure();
                paiwiItem.customer = new Member();
                // A row with no value in its total cell is left out silently.
                if (row.Cells["total"].Value != null)
                {
                    string sellingPrice = row.Cells["price"].Value.ToString();
                    // Quantity is checked and stored from the edited display value.
                    string quantity = row.Cells["quantity"].EditedFormattedValue.ToString();
                    decimal parsedPrice;
                    decimal parsedQuantity;
                    // A price of zero or below, or text that is not a decimal, fails here with
                    // Price.
                    if (sellingPrice == string.Empty || !decimal.TryParse(sellingPrice, out parsedPrice) || parsedPrice <= 0)
                    {
                        error = "Price";
                        return null;
                    }
                    // Zero or negative values are rejected. Text that is not a number sets error.
                    if (quantity == string.Empty || !decimal.TryParse(quantity, out parsedQuantity) || parsedQuantity <= 0)
                    {
                        error = "Quantity";
                        return null;
                    }
                    paiwiItem.iuom.barcode = row.Cells["Barcode"].Value.ToString();
                    paiwiItem.item.itemCode = row.Cells["ItemCode"].Value.ToString();
                    paiwiItem.item.description = row.Cells["itemDescription"].Value.ToString();
                    paiwiItem.uom.uomCode = row.Cells["uomCode"].Value.ToString();
                    paiwiItem.quantity = parsedQuantity;
                    paiwiItem.discount = 0;
                    // Parsing again is safe because the same cell text already passed TryParse
                    // above.
                    paiwiItem.iuom.sellingPrice = decimal.Parse(row.Cells["price"].Value.ToString());
                    paiwiItem.iuom.cost = decimal.Parse(row.Cells["Cost"].Value.ToString());
                    paiwiItem.detailTotal = decimal.Parse(row.Cells["total"].Value.ToString());
                    paiwiItem.iuom.conversion = decimal.Parse(row.Cells["conversion"].Value.ToString());

                    // One inventory lookup runs per row, keyed by item code and UOM code.
                    ItemAdapter itemAdapter = new ItemAdapter();
                    decimal runningQuantity = 0;
                    decimal runningValue = 0;
                    decimal costSmUnit = 0;
                    itemAdapter.getRunningQtyAndValue(paiwiItem.item.itemCode, paiwiItem.uom.uomCode, out runningQuantity, out runningValue, out costSmUnit);

                    paiwiItem.item.runningQuantity = runningQuantity;
                    paiwiItem.item.runningValue = runningValue;
                    paiwiItem.iuom.costSmUnit = costSmUnit;
                    lstPaiwiItem.Add(paiwiItem);
                }

            }
            error = "transfered";
            return lstPaiwiItem;
        }
    }
}
