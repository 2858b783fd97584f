/*
 * Covers purchasing from vendor records to stock. Vendors are registered, activated and browsed;
 * purchase requests are saved, approved, browsed and exported; receipts against a request raise
 * stock and draw down what remains on it; and returns to vendor lower stock. The tests call the
 * adapters directly, with item lists built by the screens' own transferItemsToList from a
 * DataGridView laid out like their grids, and they open browser and entry forms to check what
 * those show. seed rebuilds one item and the PTV1 vendor before each stock test, so on-hand
 * assertions start from a known figure, and most results are read back by SQL on Db.Main with
 * positional parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARVEREL.General_Information.Class;
using GARVEREL.Purchasing.Adapter;
using GARVEREL.Purchasing.Class;
using GARVEREL.Purchasing.Forms;
using GARVEREL.Purchasing.Transaction;
using GARVEREL.Systems.Setup.Class;
using static GARVEREL.GeneralConfiguration.Class.GenAPI;
using Xunit;

namespace GARVEREL.Tests
{
    /// <summary>Vendors, purchase requests, receipts from vendor and returns to vendor.</summary>
    public class PurchasingTests
    {
        /// <summary>
        /// Reads a private instance field of a form and casts it to T; a wrong name or type fails
        /// with an exception.
        /// </summary>
        static T ctl<T>(Form f, string name)
        {
            return (T)f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        static int x(string sql, params object[] a) { return Db.Exec(Db.Main, sql, a); }

        static object one(string sql, params object[] a) { return Db.Scalar(Db.Main, sql, a); }

        /// <summary>
        /// On-hand stock is runningQuantity in ii000: for example, 10 seeded plus 2 received reads
        /// 12.
        /// </summary>
        static decimal onHand(string itemCode)
        {
            return Convert.ToDecimal(one("SELECT runningQuantity FROM ii000 WHERE itemCode=@0", itemCode));
        }

        /// <summary>An item with one unit (barcode = item code) and the given stock, and an active vendor.</summary>
        static void seed(string itemCode, decimal stock)
        {
            // Deleting first makes seed repeatable, so each test sets its own starting stock
            // whatever rows are already there.
            x("DELETE FROM ii000 WHERE itemCode=@0", itemCode);
            x("DELETE FROM iiuom WHERE itemCode=@0", itemCode);
            // runningValue is stock × 50, matching the unit cost of 50 below, so seeding 10 stores
            // 500.
            x("INSERT INTO ii000 (itemCode, itemDescription, runningQuantity, runningValue) VALUES (@0, 'TEST FEED', @1, @1 * 50)", itemCode, stock);
            // The single unit is the base unit with conversion 1, and its barcode equals the item
            // code, so the grid's Barcode and ItemCode columns can both carry itemCode.
            x("INSERT INTO iiuom (itemCode, uomCode, barcode, conversion, IsBaseUOM, cost) VALUES (@0, 'BAG', @0, 1, 1, 50)", itemCode);
            x("DELETE FROM pv000 WHERE vendorCode='PTV1'");
            x("INSERT INTO pv000 (vendorCode, vendorName, active) VALUES ('PTV1', 'TEST VENDOR', 1)");
        }

        /// <summary>The item grid the purchasing screens hand to transferItemsToList.</summary>
        static DataGridView grid(Form host, string itemCode, decimal quantity, decimal price)
        {
            var g = new DataGridView();
            foreach (string c in new[] { "Barcode", "ItemCode", "itemDescription", "uomCode", "uomDescription", "quantity", "price", "total", "accountCode", "conversion", "totalConversion" })
                g.Columns.Add(c, c);
            host.Controls.Add(g);
            host.Show();
            // With conversion 1, totalConversion equals quantity: 4 at 60 gives a total of 240 and
            // a totalConversion of 4.
            g.Rows.Add(itemCode, itemCode, "TEST FEED", "BAG", "BAG", quantity, price, quantity * price, "1-1401", 1, quantity);
            return g;
        }

        /// <summary>
        /// Fills a header for any purchasing transaction type with the PTV1 vendor, segment SG01
        /// under BS01 and branch B01, and W01 as both warehouses. Callers supply transType and
        /// total and adjust the rest afterwards.
        /// </summary>
        static T header<T>(string transType, decimal total) where T : TransactionPurchasing, new()
        {
            return new T
            {
                transType = transType, total = total, transDate = DateTime.Now, remarks = "", crossReference = "", status = "CLOSED",
                vendor = new Vendor { vendorCode = "PTV1", name = "TEST VENDOR" },
                segment = new Segment { segmentCode = "SG01", bsegment = new BusinessSegments { bussinessSegmentCode = "BS01", branch = new Branch { branchCode = "B01" } } },
                bsegment = new BusinessSegments { bussinessSegmentCode = "BS01" }, branch = new Branch { branchCode = "B01" }, toWarehouse = "W01", fromWarehouse = "W01"
            };
        }

        /// <summary>Saves and approves a request the way frmPurchaseRequest does; returns its reference.</summary>
        static string approvedRequest(string itemCode, decimal quantity)
        {
            using (var f = new Form())
            {
                string error;
                List<PurchaseRequest> lines = PurchaseRequest.transferItemsToList(grid(f, itemCode, quantity, 60), out error);
                // transferItemsToList reports success with the word transfered rather than with an
                // empty error.
                Assert.Equal("transfered", error);
                int transNum;
                Assert.True(new AdapterPurchaseRequest().registerInventoryRequest(header<PurchaseRequest>("Purchase Request", quantity * 60), lines, out error, out transNum));
                // registerInventoryRequest gives back only the transaction number, so the
                // generated reference is read from ppr00.
                string reference = one("SELECT reference FROM ppr00 WHERE transNum=@0", transNum).ToString();
                // Approval is passed only the number, the reference and the flag; transNum is
                // reused as this call's out value.
                Assert.True(new AdapterPurchaseRequest().approvedInventoryRequest(new PurchaseRequest { transNum = transNum, reference = reference, approved = true }, out error, out transNum));
                return reference;
            }
        }

        /// <summary>
        /// Builds and saves one receipt of quantity at 60 against request. message ends up holding
        /// the save's result, because registerReceiptFromVendor overwrites the transfer's message.
        /// </summary>
        static bool receive(string request, string itemCode, decimal quantity, out string message)
        {
            using (var f = new Form())
            {
                List<ReceiptFromVendor> lines = ReceiptFromVendor.transferItemsToList(grid(f, itemCode, quantity, 60), "Receipt From Vendor", out message);
                ReceiptFromVendor rv = header<ReceiptFromVendor>("Receipt From Vendor", quantity * 60);
                rv.inventoryRequest = request;
                int transNum;
                return new AdapterReceiptFromVendor().registerReceiptFromVendor(rv, lines, out message, out transNum);
            }
        }

        [Fact]
        public void VendorIsRegisteredActivatedAndFound()
        {
            x("DELETE FROM pv000 WHERE vendorCode='PTV2'");
            var adapter = new VendorAdapter();
            Assert.True(adapter.registerVendor(new Vendor { vendorCode = "PTV2", name = "NEW VENDOR", tinNo = "123", memberID = "", zipCode = "8000",
                vendorAddress = new Address { Street = "1 MAIN ST", Barangay = "POBLACION", City = "DAVAO", Province = "DAVAO", Country = "PH" } }));
            using (var b = new frmBrowserVendor("PTV2"))
            {
                b.Show();
                // Before activation, the browser opened for PTV2 lists no rows;
                // SetActiveInactiveVendor then reports one row changed.
                Assert.Equal(0, ctl<DataGridView>(b, "dgvItems").Rows.Count);
            }
            Assert.Equal(1, adapter.SetActiveInactiveVendor("PTV2", true));
            using (var b = new frmBrowserVendor(""))
            {
                b.Show();
                // With VendorCode set, selecting row 0 closes the browser with OK and leaves the
                // choice in the static vendorCode, which is checked after the form is disposed.
                b.VendorCode = "PTV2";
                b.selectRow(0);
                Assert.Equal(DialogResult.OK, b.DialogResult);
            }
            Assert.Equal("PTV2", frmBrowserVendor.vendorCode);
            using (var f = new frmVendor())
            {
                f.Show();
                // On a blank vendor screen, Previous lands on PTV2.
                f.btnPrevious_Click(null, null);
                Assert.Equal("PTV2", ctl<TextBox>(f, "txtVendorCode").Text);
            }
            using (var f = new frmVendor())
            {
                f.Show();
                ctl<TextBox>(f, "txtVendorCode").Text = "PTV2";
                // FindVendor loads the record for the typed code and makes the name box read-only.
                f.FindVendor();
                Assert.Equal("NEW VENDOR", ctl<TextBox>(f, "txtVendorName").Text);
                Assert.Equal("DAVAO", ctl<TextBox>(f, "txtCity").Text);
                Assert.True(ctl<CheckBox>(f, "chkActive").Checked);
                Assert.True(ctl<TextBox>(f, "txtVendorName").ReadOnly);
            }
        }

        [Fact]
        public void PurchaseRequestIsSavedApprovedListedFoundAndExported()
        {
            seed("PT-PR", 0);
            string reference = approvedRequest("PT-PR", 4);
            DataRow line = Db.Table("SELECT d.quantity, d.remaining, d.price, h.status, h.approved, h.transType FROM ppr00 h JOIN ppr10 d ON d.transNum=h.transNum WHERE h.reference=@0", reference).Rows[0];
            // The request is stored with transType PR although the header passed Purchase Request.
            // After approval, remaining equals the 4 requested and the status reads OPEN.
            Assert.Equal(4m, (decimal)line["remaining"]);
            Assert.Equal("OPEN", line["status"]);
            Assert.Equal("PR", line["transType"]);

            using (var b = new frmBrowserPurchaseRequest())
            {
                b.Show();
                DataGridView rows = ctl<DataGridView>(b, "dgvItems");
                int at = rows.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Reference"].Value.ToString() == reference).Index;
                b.selectRow(at);
                Assert.Equal(reference, b.ReferenceNo);
            }
            int transNum = Convert.ToInt32(one("SELECT transNum FROM ppr00 WHERE reference=@0", reference));
            // Looking up transNum + 1 with DESC returns this request, the one just below that
            // number.
            Assert.Equal(reference, new AdapterPurchaseRequest().getRequestStockTransaction((transNum + 1).ToString(), "DESC").reference);

            string file = Path.Combine(Path.GetTempPath(), "pt-export.txt");
            File.Delete(file);
            // The export writes tab-separated lines: the header branch B01 appears against H!E3
            // and the item code PT-PR against D!C3.
            Assert.True(new AdapterExportPurchaseRequest().exportToExcel(file, new List<string> { reference }));
            string[] cells = File.ReadAllLines(file);
            Assert.Contains("H!E3\tB01", cells);
            Assert.Contains("D!C3\tPT-PR", cells);
        }

        [Fact]
        public void RequestLineWithoutPriceIsRefused()
        {
            using (var f = new Form())
            {
                string error;
                // A price of 0 makes the transfer return null and report the failing column,
                // Price, as its error.
                Assert.Null(PurchaseRequest.transferItemsToList(grid(f, "PT-PR", 2, 0), out error));
                Assert.Equal("Price", error);
            }
        }

        [Fact]
        public void ItemPickedForAnUnknownCodeGoesBackToTheRowThatOpenedThePicker()
        {
            seed("PT-SI", 0);
            // Sets the static frmLogin.company, with warehouse W01 and the same segment that
            // header uses, before the request screen is created.
            frmLogin.company = new Company { warehouse = new Warehouse { warehouseCode = "W01" }, segment = header<PurchaseRequest>("", 0).segment };
            using (var main = new Form { IsMdiContainer = true })
            using (var pr = new frmPurchaseRequest { MdiParent = main })
            using (var pick = new Garverel.Inventory.Forms.frmSelectItem("frmPurchaseRequest"))
            {
                main.Show();
                pr.Show();
                // rowIndex is a private static on frmPurchaseRequest. Setting it to 1 marks row 1
                // as the row that opened the picker, which the event below must report back.
                typeof(frmPurchaseRequest).GetField("rowIndex", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, 1);
                pick.setDatasource("PT-SI");
                pick.Show();
                int row = -1;
                Garverel.Inventory.Forms.frmSelectItem.ButtonClicked got = (s, e, r, v) => row = r;
                // The event is static, so the handler is removed right after selectRow to keep it
                // from firing in other tests.
                Garverel.Inventory.Forms.frmSelectItem.OnCellClickPurchaseRequest += got;
                pick.selectRow(0);
                Garverel.Inventory.Forms.frmSelectItem.OnCellClickPurchaseRequest -= got;
                Assert.Equal(1, row);
            }
        }

        [Fact]
        public void ReceiptsAgainstARequestRaiseStockAndCloseTheRequestWhenFullyReceived()
        {
            seed("PT-RV", 10);
            string reference = approvedRequest("PT-RV", 5);
            string found;
            // validateReference returns the request's transaction number, which is used to load
            // its open lines for the selection screen.
            int prTransNum = new AdapterReceiptFromVendor().validateReference(reference, out found);
            DataTable open = new AdapterReceiptFromVendor().getInvRequestTransactionDetail(prTransNum.ToString());
            using (var s = new frmPurchaseRequestSelect(open, reference))
            {
                s.Show();
                ctl<DataGridView>(s, "dgvItems").Rows[0].Cells["colSelect"].Value = true;
                // Ticking colSelect and clicking Select closes the screen with Yes and leaves the
                // ticked lines in the static DtSelectedItemFiltered.
                ctl<Button>(s, "btnSelect").PerformClick();
                Assert.Equal(DialogResult.Yes, s.DialogResult);
            }
            Assert.Equal("PT-RV", frmPurchaseRequestSelect.DtSelectedItemFiltered.Rows[0]["itemCode"]);

            string message;
            // Receiving 2 of the 5 requested takes stock from 10 to 12 and remaining from 5 to 3,
            // and the request stays OPEN. The next 3 bring stock to 15 and remaining to 0, which
            // closes the request, with two RV receipts recorded.
            Assert.True(receive(reference, "PT-RV", 2, out message), message);
            Assert.Equal(12m, onHand("PT-RV"));
            Assert.Equal(3m, Convert.ToDecimal(one("SELECT d.remaining FROM ppr00 h JOIN ppr10 d ON d.transNum=h.transNum WHERE h.reference=@0", reference)));
            Assert.Equal("OPEN", one("SELECT status FROM ppr00 WHERE reference=@0", reference));

            Assert.True(receive(reference, "PT-RV", 3, out message), message);
            Assert.Equal(15m, onHand("PT-RV"));
            Assert.Equal("CLOSED", one("SELECT status FROM ppr00 WHERE reference=@0", reference));
            Assert.Equal(2L, Convert.ToInt64(one("SELECT COUNT(*) FROM prv00 WHERE prReference=@0 AND transType='RV'", reference)));
        }

        [Fact]
        public void ReceiptAgainstAnUnknownRequestSavesNothing()
        {
            seed("PT-RX", 10);
            string message;
            // The reference matches no request, so the save fails with a Failed to update message,
            // and both stock and receipts stay as they were.
            Assert.False(receive("PR9999999999", "PT-RX", 2, out message));
            Assert.StartsWith("Failed to update", message);
            Assert.Equal(10m, onHand("PT-RX"));
            Assert.Equal(0L, Convert.ToInt64(one("SELECT COUNT(*) FROM prv00 WHERE prReference='PR9999999999'")));
        }

        [Fact]
        public void ReturnToVendorLowersStockAndARefusedReturnSavesNothing()
        {
            seed("PT-RG", 10);
            // Returning 4 of the 10 in stock succeeds and leaves 6. Returning 100 is refused, and
            // the check after it still reads 6, so nothing from the refused return was saved.
            foreach (decimal quantity in new[] { 4m, 100m })
            {
                using (var f = new Form())
                {
                    string error;
                    List<ReturnGoods> lines = ReturnGoods.transferItemsToList(grid(f, "PT-RG", quantity, 50), "Return Goods", out error);
                    Assert.Equal("transfered", error);
                    int transNum;
                    bool saved = new AdapterReturnGoods().registerReturnGoods(header<ReturnGoods>("Return Goods", quantity * 50), lines, out error, out transNum);
                    Assert.Equal(quantity == 4m, saved);
                    // A saved return is stored with transType RG.
                    if (saved) Assert.Equal("RG", one("SELECT transType FROM prg00 WHERE transNum=@0", transNum));
                }
                Assert.Equal(6m, onHand("PT-RG"));
            }
        }

        [Fact]
        public void SporkVendorsAreListedAndSavedIntoTheVendorTable()
        {
            x("DELETE FROM pv000 WHERE vendorCode IN ('V0001', 'V0002', 'V0003')");
            // The service address is read from the api00 row whose details are SporkVendor.
            SporkVendorAdapter.SporkVendorUrl = one("SELECT link FROM api00 WHERE details='SporkVendor'").ToString();
            var adapter = new SporkVendorAdapter();
            // RequestData with V000 and 1 yields three vendors, which SaveVendor writes to pv000;
            // V0002 is stored active, with its name and an empty sapAddress.
            List<SporkVendor> vendors = adapter.RequestData("V000", 1);
            Assert.Equal(3, vendors.Count);
            adapter.SaveVendor(vendors);
            DataRow v = Db.Table("SELECT vendorName, sapAddress, active FROM pv000 WHERE vendorCode='V0002'").Rows[0];
            Assert.Equal("FEEDMILL CORPORATION", v["vendorName"]);
            Assert.Equal("", v["sapAddress"]);
            Assert.True(Convert.ToBoolean(v["active"]));
        }
    }
}
