/*
 * Represents a stock request line with printed, approved and cancelled state, and turns the rows
 * of an item grid into a list of such lines. transferItemsToList commits any pending edit and
 * skips rows with no total. It checks price and quantity row by row and stops at the first bad
 * row, returning null and naming the field in its out parameter.
 */
using GARVEREL.Accounting.Class;
using GARVEREL.Inventory.Class;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GARVEREL.Inventory.Transactions
{
    class RequestStock : Transaction
    {
        public string printed { get; set; }
        public bool approved { get; set; }
        /// <summary>
        /// Hides Transaction.cancelled, so the two are separate values; which one a caller reads
        /// depends on whether it holds the object as RequestStock or as Transaction.
        /// </summary>
        public bool cancelled { get; set; }

        /// <summary>
        /// On success error is "transfered"; on failure it is "Price" or "Quantity", and rows
        /// already read are discarded. Example: rows priced 10 and 0 give null and "Price". An
        /// empty grid gives an empty list.
        /// </summary>
        public static List<RequestStock> transferItemsToList(DataGridView dgvItems, out string error)
        {
            List<RequestStock> List = new List<RequestStock>();
            // Commits the cell being edited so the values read below include it.
            dgvItems.EndEdit();
            foreach (DataGridViewRow item in dgvItems.Rows)
            {
                RequestStock trans = new RequestStock();
                trans.item = new Item();
                trans.uom = new UnitOfMeasure();
                trans.coa = new ChartOfAccount();
                trans.iuom = new ItemUnitOfMeasure();

                // Rows whose total cell is null are skipped without an error.
                if (item.Cells["total"].Value != null)
                {
                   
                    string priceText = item.Cells["price"].Value.ToString();
                    string quantityText = item.Cells["quantity"].EditedFormattedValue.ToString();
                 

                    // Price is checked before quantity, so a row with both wrong reports only
                    // "Price". A value of zero or less is rejected, as is text that is not a number.
                    decimal parsedPrice, parsedQuantity;
                    if (priceText == string.Empty || !decimal.TryParse(priceText, out parsedPrice) || parsedPrice <= 0)
                    {
                        error = "Price";
                        return null;
                    }
                    else if (quantityText == string.Empty || !decimal.TryParse(quantityText, out parsedQuantity) || parsedQuantity <= 0)
                    {
                        error = "Quantity";
                        return null;
                    }

                    trans.iuom.barcode = item.Cells["Barcode"].Value.ToString();
                    trans.item.itemCode = item.Cells["ItemCode"].Value.ToString();
                    trans.item.description = item.Cells["itemDescription"].Value.ToString();
                    trans.uom.uomCode = item.Cells["uomCode"].Value.ToString();
                    trans.uom.uomdescription = item.Cells["uomDescription"].Value.ToString();
                    // decimal.Parse throws if any of these cells holds text that is not a number,
                    // so such a row ends the call with an exception instead of an error string.
                    trans.quantity = decimal.Parse(item.Cells["quantity"].Value.ToString());
                    trans.price = decimal.Parse(item.Cells["price"].EditedFormattedValue.ToString());
                    trans.detailTotal = decimal.Parse(item.Cells["total"].EditedFormattedValue.ToString());
                    trans.coa.accountCode = item.Cells["accountCode"].EditedFormattedValue.ToString();
                    trans.iuom.conversion = decimal.Parse(item.Cells["conversion"].EditedFormattedValue.ToString());
                    trans.iuom.totalConversion = decimal.Parse(item.Cells["totalConversion"].EditedFormattedValue.ToString());

                    List.Add(trans);

                }

            }
            error = "transfered";
            return List;
        }
    }
}
