/*
 * Converts the rows of a POS item grid into SalesInvoice lines. First it commits any pending cell
 * edit and sorts the grid by item code, so the lines come back in ascending item-code order and
 * the grid stays re-sorted on screen. Rows with a "price" value are parsed into item, unit, price,
 * cost, discount and tax fields. The line's gross lineTotal is computed, and
 * ItemAdapter.getRunningQtyAndValue supplies the running quantity, value and cost for each line.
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
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace GARVEREL.Sales.POS.Transactions
{
    class SalesInvoice : PointOfSale
    {
        //For Kanego
        public decimal kanegoPointsRemaining { get; set; }

        public static List<SalesInvoice> transferItemsToList(DataGridView dgvItems)
        {
            // The three out-variables are declared once and reused, and each lookup overwrites
            // them before they are copied to the line.
            decimal runningQty, value, cost;
            runningQty = value = cost = 0;
            List<SalesInvoice> items = new List<SalesInvoice>();
            // Commits an in-progress edit so the value still being typed into a cell is included
            // in the parse.
            dgvItems.EndEdit();

            // Sorting reorders the caller's grid itself, not a copy. Any code that relies on the
            // earlier row order or indexes will see the new order.
            dgvItems.Sort(dgvItems.Columns["itemCode"], ListSortDirection.Ascending);
            foreach (DataGridViewRow dr in dgvItems.Rows)
            {
                SalesInvoice d = new SalesInvoice();
                d.item = new Item();
                d.segment = new Segment();
                d.segment.bsegment = new BusinessSegments();
                d.segment.bsegment.branch = new Branch();
                d.iuom = new ItemUnitOfMeasure();
                d.uom = new UnitOfMeasure();
                d.customer = new Member();

                // Rows are kept by a non-null "price", unlike the other conversions, which test
                // "total". A kept row with a null "total" or other cell still throws.
                if (dr.Cells["price"].Value != null)
                {
                    d.iuom.barcode = dr.Cells["barcode"].Value.ToString();
                    d.item.itemCode = dr.Cells["itemCode"].Value.ToString();
                    d.item.description = dr.Cells["itemName"].Value.ToString();
                    d.uom.uomCode = dr.Cells["uomCode"].Value.ToString();
                    d.quantity = decimal.Parse(dr.Cells["quantity"].Value.ToString());
                    d.discount = decimal.Parse(dr.Cells["Discount"].Value.ToString());
                    d.kanegoDiscount = decimal.Parse(dr.Cells["kanegoDiscount"].Value.ToString());
                    d.iuom.sellingPrice = decimal.Parse(dr.Cells["price"].Value.ToString());
                    d.iuom.cost = decimal.Parse(dr.Cells["cost"].Value.ToString());
                    d.detailTotal = decimal.Parse(dr.Cells["total"].Value.ToString());
                    d.iuom.conversion = decimal.Parse(dr.Cells["conversion"].Value.ToString());
                    d.vat = decimal.Parse(dr.Cells["tax"].Value.ToString());
                    d.vatableAmount = decimal.Parse(dr.Cells["vatable"].Value.ToString());
                    d.vatExempt = decimal.Parse(dr.Cells["vatExempt"].Value.ToString());
                    d.dedDiscount = decimal.Parse(dr.Cells["dedDiscount"].Value.ToString());

                    // Gross amount before discounts. For example, quantity 3 at price 25.50 gives
                    // 76.50, while detailTotal holds the grid's own total.
                    d.lineTotal = (decimal.Parse(dr.Cells["quantity"].Value.ToString()) * decimal.Parse(dr.Cells["price"].Value.ToString()));
                    d.srDiscount = Convert.ToDecimal(dr.Cells["srDiscount"].Value.ToString());

                    // Get Average Cost
                    ItemAdapter ia = new ItemAdapter();
                    // One adapter and lookup per kept row. The returned cost becomes costSmUnit,
                    // and the grid's "cost" cell stays in iuom.cost.
                    ia.getRunningQtyAndValue(d.item.itemCode, d.uom.uomCode, out runningQty, out value, out cost);
                    d.item.runningQuantity = runningQty;
                    d.item.runningValue = value;
                    d.iuom.costSmUnit = cost;
                    items.Add(d);
                }
            }

            return items;
        }



    }
}
