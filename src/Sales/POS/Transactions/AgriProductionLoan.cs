/*
 * Holds one line of an agricultural production loan sale and converts a filled item grid into a
 * list of such lines. It adds signatory, debt and kanegoPointsRemaining to the fields inherited
 * from PointOfSale. transferItemsToList walks the grid rows and builds one object for each row
 * whose total cell is set. It copies that row's cell text into the nested item, unit-of-measure
 * and price objects.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace GARVEREL.Sales.POS.Transactions
{
    class AgriProductionLoan : PointOfSale
    {
        public string signatory { get; set; }
        public decimal debt { get; set; }
        public decimal kanegoPointsRemaining { get; set; }

        /// <summary>
        /// Rows whose total cell is null are skipped, so a grid with no filled rows yields an empty
        /// list rather than null.
        /// </summary>
        public static List<AgriProductionLoan> transferItemsToList(DataGridView dgvItems)
        {
            List<AgriProductionLoan> itemList = new List<AgriProductionLoan>();

            foreach (DataGridViewRow drv in dgvItems.Rows)
            {
                // Each row gets its own freshly created nested objects. Segment, branch, warehouse
                // and customer are therefore non-null but left empty for the caller to fill.
                AgriProductionLoan i = new AgriProductionLoan();
                i.item = new Inventory.Class.Item();
                i.segment = new Systems.Setup.Class.Segment();
                i.segment.bsegment = new Systems.Setup.Class.BusinessSegments();
                i.segment.bsegment.branch = new Systems.Setup.Class.Branch();
                i.warehouse = new Systems.Setup.Class.Warehouse();
                i.iuom = new Inventory.Class.ItemUnitOfMeasure();
                i.uom = new Inventory.Class.UnitOfMeasure();
                i.customer = new Customer.Class.Member();

                if (drv.Cells["total"].Value != null)
                {
                    i.iuom.barcode = drv.Cells["barcode"].Value.ToString();
                    i.item.itemCode = drv.Cells["itemCode"].Value.ToString();
                    i.item.description = drv.Cells["itemName"].Value.ToString();
                    i.uom.uomCode = drv.Cells["uomCode"].Value.ToString();
                    // decimal.Parse uses the current culture and throws on blank or non-numeric
                    // text, which stops the whole conversion partway through.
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
