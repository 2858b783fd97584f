/*
 * Checks the item master. It saves items with their units through ItemUomAdapter and finds them
 * again by barcode through ItemAdapter. It also covers the item form's reload, the critical-stock
 * list with its replenishment quantities, and the item ledger. Before each test the constructor
 * clears items and units whose codes start with ZIT, so every test seeds its own rows under that
 * prefix. NewItem builds the header Item and Unit builds one Item per unit of measure; both are
 * passed to registerItemWithUOM.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GARVEREL.Inventory.Adapter;
using GARVEREL.Inventory.Class;
using GARVEREL.Inventory.Forms;
using Garverel.Inventory.Forms;
using Xunit;

namespace GARVEREL.Tests
{
    public class InventoryItemTests
    {
        public InventoryItemTests()
        {
            frmLogin.idUser = "tester";
            Db.Exec("DELETE FROM ii000 WHERE itemCode LIKE 'ZIT%'");
            Db.Exec("DELETE FROM iiuom WHERE itemCode LIKE 'ZIT%'");
        }

        /// <summary>
        /// The category carries both num 7 and the name "Hardware"; the first test reads "Hardware"
        /// back from ii000.category.
        /// </summary>
        static Item NewItem(string itemCode)
        {
            return new Item
            {
                itemCode = itemCode, description = "Z Hammer", active = true,
                category = new Category { num = 7, category = "Hardware" },
                subcategory = new Subcategory { subcategory = "Tools" },
                subsubcategory = new Subsubcategory { subsubcategory = "" },
                rpackaging = new Packaging()
            };
        }

        static Item Unit(string barcode, string uom, decimal conversion)
        {
            // Cost 80 and selling price 100 are the same for every unit; only barcode, unit code
            // and conversion vary.
            return new Item
            {
                uom = new UnitOfMeasure { uomCode = uom },
                iuom = new ItemUnitOfMeasure { barcode = barcode, conversion = conversion, cost = 80, sellingPrice = 100, active = true }
            };
        }

        [Fact]
        public void AnItemSavedWithItsUnitsIsFoundByBarcodeAndItsCodeCannotBeReused()
        {
            string message;
            Assert.True(new ItemUomAdapter().registerItemWithUOM(NewItem("ZIT01"), new List<Item> { Unit("ZB01", "PCS", 1), Unit("ZB12", "BOX", 12) }, out message));
            Assert.Equal("Saved", message);

            bool hasRow, moreThanOne;
            // Looking up by the box barcode ZB12 is expected to return ZIT01 with found.uom and
            // found.iuom describing the box, not the base piece.
            Item found = new ItemAdapter().getItem("ZB12", out hasRow, "barcode", out moreThanOne);
            Assert.True(hasRow);
            Assert.Equal("ZIT01", found.itemCode);
            Assert.Equal("BOX", found.uom.uomCode);
            Assert.Equal(12m, found.iuom.conversion);
            Assert.Equal("Hardware", Db.Scalar("SELECT category FROM ii000 WHERE itemCode='ZIT01'"));

            // Saving ZIT01 a second time is expected to fail on the item code and write none of
            // its units, shown by no row for barcode ZB99.
            new ItemUomAdapter().registerItemWithUOM(NewItem("ZIT01"), new List<Item> { Unit("ZB99", "PCS", 1) }, out message);
            Assert.StartsWith("Item Code already exist in Item master data.", message);
            // MySQL returns COUNT(*) as a 64-bit integer, so the expected value is 0L.
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM iiuom WHERE barcode='ZB99'"));

            // A unit whose barcode another item holds stops the whole save; no unit is left out.
            new ItemUomAdapter().registerItemWithUOM(NewItem("ZIT02"), new List<Item> { Unit("ZB02", "PCS", 1), Unit("ZB12", "BOX", 12) }, out message);
            Assert.EndsWith("already exist in ItemUOM.", message);
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM ii000 WHERE itemCode='ZIT02'"));
        }

        [Fact]
        public void ANewFormClearsAndAnItemLoadedBackStillHasItsBaseUnit()
        {
            string message;
            new ItemUomAdapter().registerItemWithUOM(NewItem("ZIT05"), new List<Item> { Unit("ZB05", "PCS", 1) }, out message);
            using (var form = new frmItem())
            {
                form.clearForm();
                form.ItemCode = "ZIT05";
                InventoryUi.Call(form, "getItem", "", "");
                // WithSmallestUom is private and is invoked by reflection. It is expected to be
                // true once ZIT05, saved with only its PCS unit at conversion 1, is loaded.
                Assert.True((bool)form.GetType().GetMethod("WithSmallestUom", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, null));
            }
        }

        [Fact]
        public void CriticalStockListsOnlyItemsBelowTheirMinimum()
        {
            // ZIT06 is 48 pieces short, 4 boxes of 12; ZIT07 is 7 short, no whole box.
            Db.Exec("INSERT INTO ii000 (iNum, itemCode, itemDescription, runningQuantity, MinQty, MaxQty) VALUES (991,'ZIT02','Z Low',3,10,50),(992,'ZIT03','Z Enough',30,10,50),(993,'ZIT06','Z Nails',3,10,51),(994,'ZIT07','Z Screws',3,5,10)");
            Db.Exec("INSERT INTO iiuom (itemCode, uomCode, barcode, conversion, lastPurchasePrice) VALUES ('ZIT02','PCS','ZB02',1,5),('ZIT03','PCS','ZB03',1,5),('ZIT06','PCS','ZB06',1,5),('ZIT06','BOX','ZB06B',12,50),('ZIT07','PCS','ZB07',1,5),('ZIT07','BOX','ZB07B',12,50)");
            using (var form = new frmItemStockCritical())
            {
                InventoryUi.Call(form, "InitializeData");
                var codes = InventoryUi.Get<DataGridView>(form, "dgvView").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ITEM_CODE"].Value.ToString()).ToList();
                // ZIT02 holds 3 against a minimum of 10 and is listed; ZIT03 holds 30, above its
                // minimum of 10, and is not.
                Assert.Contains("ZIT02", codes);
                Assert.DoesNotContain("ZIT03", codes);
                foreach (DataGridViewRow r in InventoryUi.Get<DataGridView>(form, "dgvView").Rows)
                    r.Cells["SAVE"].Value = r.Cells["ITEM_CODE"].Value.ToString().StartsWith("ZIT");
                // The save asks for confirmation, and every box it shows is answered Yes.
                InventoryUi.Answering(DialogResult.Yes, () => InventoryUi.Call(form, "btnSave_Click", null, System.EventArgs.Empty));
            }
            // forStockReplenish is static and is read after the form is disposed. ToDictionary
            // would throw if one item code appeared twice.
            var saved = ItemReplenishment.forStockReplenish.ToDictionary(i => i.ItemCode, i => i.RecommendedQty);
            // The shortfall runs to MaxQty: for ZIT06, 51 − 3 = 48 pieces and 48 / 12 = 4 boxes;
            // for ZIT07, 10 − 3 = 7, under one box of 12, so 0.
            Assert.Equal(4m, saved["ZIT06"]);
            Assert.Equal(0m, saved["ZIT07"]);
        }
    

        [Fact]
        public void TheItemLedgerRunsTheQuantityThroughReceiptsAndIssues()
        {
            // Deleting the fixed transNums 9101 and 9102 first lets the inserts run again on every
            // run.
            Db.Exec("DELETE FROM iir00 WHERE transNum = 9101"); Db.Exec("DELETE FROM iir10 WHERE transNum = 9101");
            Db.Exec("DELETE FROM iii00 WHERE transNum = 9102"); Db.Exec("DELETE FROM iii10 WHERE transNum = 9102");
            Db.Exec("INSERT INTO iir00 (transNum, reference, transType, transDate) VALUES (9101, 'RR0000009101', 'RR', '2026-01-05')");
            Db.Exec("INSERT INTO iir10 (transNum, itemCode, quantity, price, conversion) VALUES (9101, 'ZIT09', 10, 5, 1)");
            Db.Exec("INSERT INTO iii00 (transNum, reference, transType, transDate) VALUES (9102, 'ST0000009102', 'ST', '2026-01-06')");
            Db.Exec("INSERT INTO iii10 (transNum, itemCode, quantity, price, conversion) VALUES (9102, 'ZIT09', 4, 5, 1)");
            using (var form = new frmItemLedger())
            {
                // The ledger is loaded for ZIT09 before the form is shown, and its rows are
                // expected in date order with the receipt first.
                form.getLedger("ZIT09", "Z Wire", "Hardware");
                form.Show();
                var rows = InventoryUi.Get<DataGridView>(form, "dgvItems").Rows.Cast<DataGridViewRow>().ToList();
                Assert.Equal(new[] { "RR0000009101", "ST0000009102" }, rows.Select(r => r.Cells["reference"].Value.ToString()));
                // The receipt brings in 10 and the issue a day later takes 4, so the second row's
                // running quantity is 10 − 4 = 6.
                Assert.Equal(6m, System.Convert.ToDecimal(rows[1].Cells["runningQuantity"].Value));
            }
        }
    }
}
