/*
 * Turns the rows of an item grid into ReturnFromOutlet line objects for an outlet return,
 * following the same steps as the customer return builder but without its extra discount fields.
 * Rows with any total, quantity or price value are validated. Valid rows copy item, unit, price,
 * discount and total from cells, look up cost in iiuom, and take running stock figures from
 * ItemAdapter. The first bad price or quantity shows an error box and returns null for the whole
 * grid.
 */
using GARVEREL.Global;
using GARVEREL.Inventory.Adapter;
using GARVEREL.Sales.POS.Transactions;
using GARVEREL.Systems.Setup.Class;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using DataGridView = System.Windows.Forms.DataGridView;

namespace GARVEREL.Sales.Return.Transactions
{
    /// <summary>
    /// Adds the paiwi property to the PointOfSale line fields filled below.
    /// </summary>
    class ReturnFromOutlet : PointOfSale
    {
        public GARVEREL.Sales.Paiwi.Class.Paiwi paiwi { get; set; }

        /// <summary>
        /// Returns one object per valid row in grid order, or null when any row fails.
        /// </summary>
        public static List<ReturnFromOutlet> transferItemsToList(DataGridView dgvItems)
        {
            List<ReturnFromOutlet> list = new List<ReturnFromOutlet>();

            foreach (DataGridViewRow row in dgvItems.Rows)
            {
                ReturnFromOutlet obj = new ReturnFromOutlet();

                GlobalFunctions globalfunctions = new GlobalFunctions();

                obj.item = new Inventory.Class.Item();
                obj.segment = new Systems.Setup.Class.Segment();
                obj.segment.bsegment = new Systems.Setup.Class.BusinessSegments();
                obj.segment.bsegment.branch = new Systems.Setup.Class.Branch();
                obj.iuom = new Inventory.Class.ItemUnitOfMeasure();
                obj.uom = new Inventory.Class.UnitOfMeasure();
                obj.customer = new Customer.Class.Member();

                // A row is processed if any of these three cells holds a value; only rows where
                // all three are null are passed over.
                if (row.Cells["total"].Value != null || row.Cells["quantity"].Value != null || row.Cells["price"].Value != null)
                {
                    string priceField = row.Cells["price"].EditedFormattedValue.ToString();
                    string quantity = row.Cells["quantity"].EditedFormattedValue.ToString();

                    // An empty or non-numeric price or quantity is refused like a zero one, and
                    // the quantity checked is the one stored.
                    decimal parsedPrice;
                    decimal parsedQuantity;
                    // A price of "-1", "" or "x" is refused here, and the rows already added to
                    // the list are discarded with it.
                    if (priceField == String.Empty || !decimal.TryParse(priceField, out parsedPrice) || parsedPrice <= 0.00m)
                    {
                        MessageBox.Show("Zero price detected. It cannot proceed transaction.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }
                    else if (quantity == String.Empty || !decimal.TryParse(quantity, out parsedQuantity) || parsedQuantity <= 0.00m)
                    {
                        MessageBox.Show("Zero quantity detected. It cannot proceed transaction.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }
                    else
                    {
                        obj.iuom.barcode = row.Cells["Barcode"].Value.ToString();
                        obj.item.itemCode = row.Cells["ItemCode"].Value.ToString();
                        // Unlike the customer version, only an itemDescription column is read, so
                        // the grid must have one.
                        obj.item.description = row.Cells["itemDescription"].Value.ToString();
                        obj.uom.uomCode = row.Cells["uomCode"].Value.ToString();
                        obj.quantity = parsedQuantity;
                        obj.discount = decimal.Parse(row.Cells["Discount"].Value.ToString());
                        // Selling price is parsed from the cell's stored Value, not from the
                        // validated edited text.
                        obj.iuom.sellingPrice = decimal.Parse(row.Cells["price"].Value.ToString());
                        // Cost comes from the iiuom row matching this item and unit, with both
                        // codes escaped before they enter the filter text.
                        obj.iuom.cost = decimal.Parse(globalfunctions.getFieldValue("cost", "iiuom", "itemcode='" + MySqlHelper.EscapeString(row.Cells["ItemCode"].Value.ToString()) + "' and uomcode='" + MySqlHelper.EscapeString(row.Cells["uomCode"].Value.ToString()) + "'"));
                        obj.detailTotal = decimal.Parse(row.Cells["total"].Value.ToString());

                        obj.iuom.conversion = decimal.Parse(row.Cells["conversion"].Value.ToString());


                        ItemAdapter itemAdapter = new ItemAdapter();
                        decimal runningQty, runningValue, costSmUnit;
                        // Running quantity, running value and costSmUnit for this item and unit
                        // are returned through out parameters and stored on the line.
                        itemAdapter.getRunningQtyAndValue(obj.item.itemCode, obj.uom.uomCode, out runningQty, out runningValue, out costSmUnit);
                        obj.item.runningQuantity = runningQty;
                        obj.item.runningValue = runningValue;
                        obj.iuom.costSmUnit = costSmUnit;

                        list.Add(obj);
                    }
                }
            }
            // Returns an empty list when no row has a total, quantity or price value.
            return list;
        }
    }
}
