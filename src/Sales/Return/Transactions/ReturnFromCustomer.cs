/*
 * Turns the rows of an item grid into ReturnFromCustomer line objects for a customer return. Each
 * row with a total, quantity or price value is checked first. A valid row's item, unit, price,
 * discounts and total are copied from its cells, cost comes from a database lookup, and running
 * stock figures come from ItemAdapter. The first row with a bad price or quantity shows an error
 * box and makes the whole call return null, dropping rows already gathered, so callers must test
 * for null before using the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GARVEREL.Sales.POS.Transactions;
using System.Windows.Forms;
using GARVEREL.Global;
using GARVEREL.Inventory.Adapter;
using GARVEREL.Systems.Setup.Class;
using MySql.Data.MySqlClient;

namespace GARVEREL.Sales.Return.Transactions
{
    /// <summary>
    /// Adds the paiwi property to the PointOfSale line fields that the builder fills.
    /// </summary>
    class ReturnFromCustomer : PointOfSale
    {
        public GARVEREL.Sales.Paiwi.Class.Paiwi paiwi { get; set; }

        /// <summary>
        /// Returns one object per valid row in grid order, or null as soon as any row fails
        /// validation.
        /// </summary>
        public static List<ReturnFromCustomer> transferItemsToList(DataGridView dgvItems)
        {
            List<ReturnFromCustomer> list = new List<ReturnFromCustomer>();

            foreach (DataGridViewRow row in dgvItems.Rows)
            {
                // Each row gets fresh nested item, segment, branch, unit and member objects, so
                // later code can set their members without null checks.
                ReturnFromCustomer obj = new ReturnFromCustomer();

                GlobalFunctions globalfunctions = new GlobalFunctions();

                obj.item = new Inventory.Class.Item();
                obj.segment = new Systems.Setup.Class.Segment();
                obj.segment.bsegment = new Systems.Setup.Class.BusinessSegments();
                obj.segment.bsegment.branch = new Systems.Setup.Class.Branch();
                obj.iuom = new Inventory.Class.ItemUnitOfMeasure();
                obj.uom = new Inventory.Class.UnitOfMeasure();
                obj.customer = new Customer.Class.Member();

                // A row is skipped only when total, quantity and price are all null, as in an
                // untouched blank row; a row with just price "5" still goes on to validation.
                if (row.Cells["total"].Value != null || row.Cells["quantity"].Value != null || row.Cells["price"].Value != null)
                {
                    string priceField = row.Cells["price"].EditedFormattedValue.ToString();
                    string quantity = row.Cells["quantity"].EditedFormattedValue.ToString();

                    // An empty or non-numeric price or quantity is refused like a zero one, and
                    // the quantity checked is the one stored.
                    decimal parsedPrice;
                    decimal parsedQuantity;
                    // Price is judged from the edited text: "0.00" parses to 0 and fails; "abc"
                    // fails TryParse; both show the price message and return null.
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
                        // From here on, cells are read through Value with ToString, so these
                        // columns must hold values on any row that passed validation.
                        obj.iuom.barcode = row.Cells["Barcode"].Value.ToString();
                        obj.item.itemCode = row.Cells["ItemCode"].Value.ToString();
                        // Grids may carry either an itemDescription or an itemName column; the
                        // method reads whichever is present.
                        if (dgvItems.Columns.Contains("itemDescription")) {
                            obj.item.description = row.Cells["itemDescription"].Value.ToString();
                        } else {
                            obj.item.description = row.Cells["itemName"].Value.ToString();
                        }

                        obj.uom.uomCode = row.Cells["uomCode"].Value.ToString();
                        obj.quantity = parsedQuantity;
                        obj.discount = decimal.Parse(row.Cells["Discount"].Value.ToString());

                        // The selling price is parsed again from the cell's stored Value, not from
                        // the edited text that was validated.
                        obj.iuom.sellingPrice = decimal.Parse(row.Cells["price"].Value.ToString());
                        // Item and unit codes are escaped with MySqlHelper.EscapeString before
                        // they are built into the filter on iiuom, and the returned text is parsed
                        // as the cost.
                        obj.iuom.cost = decimal.Parse(globalfunctions.getFieldValue("cost", "iiuom", "itemcode='" + MySqlHelper.EscapeString(row.Cells["ItemCode"].Value.ToString()) + "' and uomcode='" + MySqlHelper.EscapeString(row.Cells["uomCode"].Value.ToString()) + "'"));
                        obj.detailTotal = decimal.Parse(row.Cells["total"].Value.ToString());

                        obj.iuom.conversion = decimal.Parse(row.Cells["conversion"].Value.ToString());


                        ItemAdapter itemAdapter = new ItemAdapter();

                        decimal runningQty, runningValue, costSmUnit;
                        // The out parameters are copied onto the item and unit objects; they are
                        // keyed by this row's item and unit codes.
                        itemAdapter.getRunningQtyAndValue(obj.item.itemCode, obj.uom.uomCode, out runningQty, out runningValue, out costSmUnit);
                        obj.item.runningQuantity = runningQty;
                        obj.item.runningValue = runningValue;
                        obj.iuom.costSmUnit = costSmUnit;

                        //kanego discount
                        obj.kanegoDiscount = Convert.ToDecimal(row.Cells["kanegodiscount"].Value);
                        //senior cit discount
                        obj.srDiscount = Convert.ToDecimal(row.Cells["srdiscount"].Value);

                        // Gets the same Discount cell value as discount. It uses decimal.Parse,
                        // whereas Convert.ToDecimal on the two discounts above turns a null cell
                        // into zero.
                        obj.feedsDiscount = decimal.Parse(row.Cells["Discount"].Value.ToString());

                        list.Add(obj);
                    }

                }
            }
            return list;
        }
    }
}
