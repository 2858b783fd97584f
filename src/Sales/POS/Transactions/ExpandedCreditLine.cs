/*
 * Carries one line of an expanded credit line sale, extending the PointOfSale line with signatory,
 * debt and kanegoPointsRemaining. transferItemsToList converts a filled item grid into a list of
 * these lines. Every grid row whose total cell holds a value becomes one object, with barcode,
 * codes, quantity, discount, price, cost, total and conversion copied from the named cells.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace GARVEREL.Sales.POS.Transactions
{
    class ExpandedCreditLine : PointOfSale
    {
        public string signatory { get; set; }
        public decimal debt { get; set; }
        public decimal kanegoPointsRemaining { get; set; }

        public static List<ExpandedCreditLine> transferItemsToList(DataGridView dgvItems)
        {
            List<ExpandedCreditLine> itemList = new List<ExpandedCreditLine>();

            foreach (DataGridViewRow drv in dgvItems.Rows)
            {
                // Nested segment, branch, warehouse, unit and customer objects are created per
                // row, so no two lines share an instance and none is null.
                ExpandedCreditLine i = new ExpandedCreditLine();
                i.item = new Inventory.Class.Item();
                i.segment = new Systems.Setup.Class.Segment();
                i.segment.bsegment = new Systems.Setup.Class.BusinessSegments();
                i.segment.bsegment.branch = new Systems.Setup.Class.Branch();
                i.warehouse = new Systems.Setup.Class.Warehouse();
                i.iuom = new Inventory.Class.ItemUnitOfMeasure();
                i.uom = new Inventory.Class.UnitOfMeasure();
                i.customer = new Customer.Class.Member();

                // The total cell alone decides inclusion. Once it is set, every other named cell
                // is read too, so all of them must hold values.
                if (drv.Cells["total"].Value != null)
                {
                    i.iuom.barcode = drv.Cells["barcode"].Value.ToString();
                    i.item.itemCode = drv.Cells["itemCode"].Value.ToString();
                    i.item.description = drv.Cells["itemName"].Value.ToString();
                    i.uom.uomCode = drv.Cells["uomCode"].Value.ToString();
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
