/*
 * Converts the rows of a POS item grid into ChargeInvoice line objects, parsing each row's named
 * cells for item, unit, price, cost, discount and tax values. Only rows whose "total" cell holds a
 * value become lines. For each such line it asks ItemAdapter.getRunningQtyAndValue for the item's
 * running quantity, running value and cost, and stores them on the line. The account, employee,
 * department and other charge properties declared here are not set by this conversion.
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
using System.Windows.Forms;

namespace GARVEREL.Sales.POS.Transactions
{
    class ChargeInvoice : PointOfSale
    {
        internal string refTransType;
        /// <summary>
        /// Shares its name with PointOfSale.accountNo and hides it, so code that holds a
        /// ChargeInvoice reference reads this field while code that holds a PointOfSale reference
        /// reads the base property.
        /// </summary>
        internal string accountNo;
        internal int intComputed;
        /// <summary>
        /// Hides PointOfSale.signatory in the same way. The value seen depends on the declared type
        /// of the reference used.
        /// </summary>
        public string signatory { get; set; }
        public string accountCode { get; set; }
        public string accountName { get; set; }
        public decimal debt { get; set; }
        public decimal kanegoPointsRemaining { get; set; }
        public string sow { get; set; }
        public string parity { get; set; }
        public string EmployeeID { get; set; }
        public string EmployeeName { get; set; }
        public bool EmployeeOnly { get; set; }
        public string Department { get; set; }
		//for Young Coop
		public string YoungCoopID { get; set; }
		public string YoungCoopName { get; set; }

        public string LrType { get; set; }
        public string LrBatch { get; set; }


        /// <summary>
        /// Every other named cell in a kept row must be non-null and parse as a decimal, or
        /// ToString throws NullReferenceException and decimal.Parse throws FormatException, which
        /// stops the whole conversion.
        /// </summary>
        public static List<ChargeInvoice> transferItemsToList(DataGridView dgvItems)
        {
            List<ChargeInvoice> items = new List<ChargeInvoice>();
            foreach (DataGridViewRow dr in dgvItems.Rows)
            {
                // The nested item, unit and customer objects are built before the row check, so
                // every returned line has them non-null.
                ChargeInvoice d = new ChargeInvoice();
                d.item = new Item();
                d.iuom = new ItemUnitOfMeasure();
                d.uom = new UnitOfMeasure();
                d.customer = new Member();

                // A row with an empty "total" cell, such as a blank new row, is skipped.
                if (dr.Cells["total"].Value != null)
                {
                    d.iuom.barcode = dr.Cells["barcode"].Value.ToString();
                    d.item.itemCode = dr.Cells["itemCode"].Value.ToString();
                    d.item.description = dr.Cells["itemName"].Value.ToString();
                    d.uom.uomCode = dr.Cells["uomCode"].Value.ToString();
					
                    d.quantity = decimal.Parse(dr.Cells["quantity"].Value.ToString());
                    d.discount = decimal.Parse(dr.Cells["discount"].Value.ToString());
                    d.kanegoDiscount = decimal.Parse(dr.Cells["kanegoDiscount"].Value.ToString());
                    d.iuom.sellingPrice = decimal.Parse(dr.Cells["price"].Value.ToString());
                    d.iuom.cost = decimal.Parse(dr.Cells["cost"].Value.ToString());
                    d.detailTotal = decimal.Parse(dr.Cells["total"].Value.ToString());
                    d.iuom.conversion = decimal.Parse(dr.Cells["conversion"].Value.ToString());

                    d.vat = decimal.Parse(dr.Cells["tax"].Value.ToString());
                    d.vatableAmount = decimal.Parse(dr.Cells["vatable"].Value.ToString());
                    d.vatExempt = decimal.Parse(dr.Cells["vatExempt"].Value.ToString());
                    d.dedDiscount = decimal.Parse(dr.Cells["dedDiscount"].Value.ToString());
                    // srDiscount goes through Convert.ToDecimal rather than decimal.Parse, but
                    // both parse the cell text with the current culture.
                    d.srDiscount = Convert.ToDecimal(dr.Cells["srDiscount"].Value.ToString());

                    // Get Average Cost
                    ItemAdapter ia = new ItemAdapter();
                    decimal runningQty, value, cost;
                    // A new adapter and lookup run for each kept row, and the cost it returns is
                    // stored as costSmUnit, not as cost.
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
