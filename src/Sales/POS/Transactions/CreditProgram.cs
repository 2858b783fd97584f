/*
 * Represents one line of a credit program sale, adding signatory, accountCode, accountName and
 * debt to the PointOfSale line fields. transferItemsToList turns an item grid into a list of these
 * lines. Each row with a non-null total becomes one object whose item, unit-of-measure and
 * customer objects are created fresh and filled from the row's cells.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace GARVEREL.Sales.POS.Transactions
{
    class CreditProgram : PointOfSale
    {
        public string signatory { get; set; }
        public string accountCode { get; set; }
        public string accountName { get; set; }
        public decimal debt { get; set; }

        public static List<CreditProgram> transferItemsToList(DataGridView dgvItems)
        {
            List<CreditProgram> itemList = new List<CreditProgram>();

            foreach (DataGridViewRow drv in dgvItems.Rows)
            {
                // Unlike the other line types, segment and warehouse are not created here, so this
                // method leaves them unset.
                CreditProgram i = new CreditProgram();
                i.item = new Inventory.Class.Item();
                i.iuom = new Inventory.Class.ItemUnitOfMeasure();
                i.uom = new Inventory.Class.UnitOfMeasure();
                i.customer = new Customer.Class.Member();

                if (drv.Cells["total"].Value != null)
                {
                    i.iuom.barcode = drv.Cells["barcode"].Value.ToString();
                    i.item.itemCode = drv.Cells["itemCode"].Value.ToString();
                    i.item.description = drv.Cells["itemName"].Value.ToString();
                    i.uom.uomCode = drv.Cells["uomCode"].Value.ToString();
                    // Numeric cells are parsed with the current culture, so a value such as
                    // "1,234.50" parses only where the comma is the group separator.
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
