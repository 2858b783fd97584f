/*
 * Converts the rows of a POS item grid into Cola lines. The copied cells match the Chit
 * conversion. It also builds an empty Segment → BusinessSegments → Branch chain on each line, so
 * code reading d.segment.bsegment.branch does not hit null. No tax fields or running-cost values
 * are filled.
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
    class Cola : PointOfSale
    {
        /// <summary>
        /// C# is case-sensitive, so this is a separate property from the inherited ColaReference,
        /// and setting one leaves the other unchanged.
        /// </summary>
        public string colaReference { get; set; }
        /// <summary>
        /// Hides PointOfSale.signatory for code that uses a Cola reference.
        /// </summary>
        public string signatory { get; set; }
        public decimal debt { get; set; }
        public static List<Cola> transferItemsToList(DataGridView dgvItems)
        {
            List<Cola> items = new List<Cola>();
            foreach (DataGridViewRow dr in dgvItems.Rows)
            {
                Cola d = new Cola();
                d.item = new Item();
                // The segment chain is built before the row check, so each returned line carries
                // it with empty values.
                d.segment = new Segment();
                d.segment.bsegment = new BusinessSegments();
                d.segment.bsegment.branch = new Branch();
                d.iuom = new ItemUnitOfMeasure();
                d.uom = new UnitOfMeasure();
                d.customer = new Member();

                // Only rows with a "total" value are converted. Their other named cells must be
                // non-null and numeric.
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
