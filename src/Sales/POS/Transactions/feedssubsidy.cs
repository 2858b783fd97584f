/*
 * Represents one line of a feeds subsidy sale, adding signatory and debt to the PointOfSale line
 * fields. transferItemsToList reads an item grid row by row and keeps only rows whose total cell
 * is non-null. It fills a fresh set of nested item, unit-of-measure, segment, warehouse and
 * customer objects from each kept row's cells.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace GARVEREL.Sales.POS.Transactions
{
    class FeedsSubsidy : PointOfSale
    {
        public string signatory { get; set; }
        public decimal debt { get; set; }

        public static List<FeedsSubsidy> transferItemsToList(DataGridView dgvItems)
        {
            List<FeedsSubsidy> itemList = new List<FeedsSubsidy>();

            foreach (DataGridViewRow drv in dgvItems.Rows)
            {
                // A new object graph is built for every row, including rows later skipped, so list
                // entries never share nested instances.
                FeedsSubsidy i = new FeedsSubsidy();
                i.item = new Inventory.Class.Item();
                i.segment = new Systems.Setup.Class.Segment();
                i.segment.bsegment = new Systems.Setup.Class.BusinessSegments();
                i.segment.bsegment.branch = new Systems.Setup.Class.Branch();
                i.warehouse = new Systems.Setup.Class.Warehouse();
                i.iuom = new Inventory.Class.ItemUnitOfMeasure();
                i.uom = new Inventory.Class.UnitOfMeasure();
                i.customer = new Customer.Class.Member();

                // A null total marks a row with no item, such as an empty trailing row. Every
                // other named cell is read only for rows past this check.
                if (drv.Cells["total"].Value != null)
                {
                    i.iuom.barcode = drv.Cells["barcode"].Value.ToString();
                    i.item.itemCode = drv.Cells["itemCode"].Value.ToString();
                    i.item.description = drv.Cells["itemName"].Value.ToString();
                    i.uom.uomCode = drv.Cells["uomCode"].Value.ToString();
                    // Quantity, discount, price, cost, total and conversion must be numeric text
                    // in the current culture, or decimal.Parse throws.
                    i.quantity = decimal.Parse(drv.Cells["quantity"].Value.ToString());
                    i.discount = decimal.Parse(drv.Cells["discount"].Value.ToString());
                    i.iuom.sellingPrice = decimal.Parse(drv.Cells["price"].Value.ToString());
                    i.iuom.cost = decimal.Parse(drv.Cells["cost"].Value.ToString());
                    i.detailTotal = decimal.Parse(drv.Cells["total"].Value.ToString());
                    i.iuom.conversion = decimal.Parse(drv.Cells["conversion"].Value.ToString());
                    itemList.Add(i);
                }
            }
            return itemList;
        }
    }
}
