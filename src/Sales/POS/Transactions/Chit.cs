/*
 * Converts the rows of a POS item grid into Chit lines. Only rows with a "total" value are kept.
 * It reads only the item, unit, quantity, discount, price, cost, total and conversion cells. No
 * tax, kanego or senior discount fields are read, and no running-cost lookup is made.
 */
using MetroFramework;
using MySql.Data.MySqlClient;
using GARVEREL.Customer.Adapter;
using GARVEREL.Customer.Class;
using GARVEREL.Finance.Adapter;
using GARVEREL.Finance.Classes;
using GARVEREL.Inventory.Adapter;
using GARVEREL.Inventory.Class;
using GARVEREL.Sales.POS.Adapter;
using GARVEREL.Systems.Setup.Class;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GARVEREL.Sales.POS.Transactions
{
    class Chit : PointOfSale
    {
        /// <summary>
        /// Hides PointOfSale.signatory, so which value is read depends on the reference type.
        /// </summary>
        public string signatory { get; set; }
        public decimal debt { get; set; }
        public static List<Chit> transferItemsToList(DataGridView dgvItems)
        {
            List<Chit> items = new List<Chit>();
            foreach (DataGridViewRow dr in dgvItems.Rows)
            {
                Chit d = new Chit();
                d.item = new Item();
                d.iuom = new ItemUnitOfMeasure();
                d.uom = new UnitOfMeasure();
                // The nested objects are created for each row before the check, so they are never
                // null on returned lines.
                d.customer = new Member();

                // Blank rows are skipped. In a kept row, any other null or non-numeric cell
                // throws.
                if (dr.Cells["total"].Value != null)
                {
                    d.iuom.barcode = dr.Cells["barcode"].Value.ToString();
                    d.item.itemCode = dr.Cells["itemCode"].Value.ToString();
                    d.item.description = dr.Cells["itemName"].Value.ToString();
                    d.uom.uomCode = dr.Cells["uomCode"].Value.ToString();
                    d.quantity = decimal.Parse(dr.Cells["quantity"].Value.ToString());
                    d.discount = decimal.Parse(dr.Cells["discount"].Value.ToString());
                    d.iuom.sellingPrice = decimal.Parse(dr.Cells["price"].Value.ToString());
                    d.iuom.cost = decimal.Parse(dr.Cells["cost"].Value.ToString());
                    d.detailTotal = decimal.Parse(dr.Cells["total"].Value.ToString());
                    d.iuom.conversion = decimal.Parse(dr.Cells["conversion"].Value.ToString());
                    items.Add(d);
                }
            }

            return items;

        }


    }
}
