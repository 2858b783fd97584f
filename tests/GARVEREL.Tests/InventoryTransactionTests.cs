using System;
using System.Collections.Generic;
using GARVEREL.Accounting.Class;
using GARVEREL.Inventory.Adapter;
using GARVEREL.Inventory.Class;
using GARVEREL.Inventory.Transactions;
using GARVEREL.Purchasing.Class;
using GARVEREL.Systems.Setup.Class;
using Xunit;

namespace GARVEREL.Tests
{
    public class InventoryTransactionTests
    {
        public InventoryTransactionTests()
        {
            frmLogin.idUser = "tester";
            frmLogin.computerName = "TERM1";
            frmLogin.company = new Company
            {
                warehouse = new Warehouse { warehouseCode = "WH01" },
                segment = new Segment { segmentCode = "SEG", bsegment = new BusinessSegments { bussinessSegmentCode = "BS", branch = new Branch { branchCode = "MAIN" } } }
            };
            foreach (var t in new[] { "iir00", "iir10", "iii00", "iii10", "iia00", "iia10", "iisc0", "iisc1", "iirs0", "iirs1" })
                Db.Exec("DELETE FROM " + t);
            Db.Exec("UPDATE sst00 SET series = 0 WHERE module IN ('Receiving','Issuance','Adjustment','Stock Request')");
            Db.Exec("DELETE FROM ii000 WHERE itemCode = 'ZITEM1'");
            Db.Exec("DELETE FROM iiuom WHERE itemCode = 'ZITEM1'");
            Db.Exec("INSERT INTO ii000 (iNum, itemCode, itemDescription, category, runningQuantity, runningValue) VALUES (901, 'ZITEM1', 'Z Nails', 'Hardware', 5, 50)");
            Db.Exec("INSERT INTO iiuom (itemCode, uomCode, barcode, conversion, cost, lastPurchasePrice) VALUES ('ZITEM1', 'PCS', 'Z0001', 1, 10, 10)");
        }

        static decimal OnHand() { return Convert.ToDecimal(Db.Scalar("SELECT runningQuantity FROM ii000 WHERE itemCode='ZITEM1'")); }

        static T Line<T>(decimal quantity, decimal price) where T : Transaction, new()
        {
            return new T
            {
                item = new Item { itemCode = "ZITEM1", description = "Z Nails", runningValue = 50 + quantity * price, category = new Category { category = "Hardware" } },
                uom = new UnitOfMeasure { uomCode = "PCS", uomdescription = "PCS" },
                iuom = new ItemUnitOfMeasure { barcode = "Z0001", conversion = 1, totalConversion = quantity, lastPurchasePrice = price, cost = price },
                coa = new ChartOfAccount { accountCode = "0" },
                quantity = quantity,
                price = price,
                detailTotal = quantity * price
            };
        }

        static T Header<T>(T line, string transType) where T : Transaction
        {
            line.transType = transType;
            line.segment = frmLogin.company.segment;
            line.toWarehouse = "WH01";
            line.fromWarehouse = "WH02";
            line.crossReference = "";
            line.remarks = "test";
            line.transDate = DateTime.Now;
            line.total = line.detailTotal;
            line.status = "OPEN";
            return line;
        }

        [Fact]
        public void ReceivingRaisesTheOnHandQuantityAndTakesTheNextReference()
        {
            var line = Header(Line<Receiving>(3, 12), "Receiving Report");
            line.vendor = new Vendor();
            line.inventoryRequest = "";
            string error; int transNum;
            Assert.True(new TransactionAdapterReceiving().registerReceiving(line, new List<Receiving> { line }, null, false, false, out error, out transNum), error);

            Assert.Equal(8m, OnHand());
            Assert.Equal("RR0000000001", Db.Scalar("SELECT reference FROM iir00 WHERE transNum=@0", transNum));
            Assert.Equal(3m, Convert.ToDecimal(Db.Scalar("SELECT quantity FROM iir10 WHERE transNum=@0", transNum)));
        }

        [Fact]
        public void IssuanceLowersTheOnHandQuantityAndRefusesMoreThanIsInStock()
        {
            var line = Header(Line<Issuance>(2, 10), "Stock Transfer");
            line.SF = new StockFranchisee();
            string error; int transNum;
            Assert.True(new TransactionAdapterIssuance().registerIssuance(line, new List<Issuance> { line }, out error, out transNum), error);
            Assert.Equal(3m, OnHand());
            Assert.Equal("ST0000000001", Db.Scalar("SELECT reference FROM iii00 WHERE transNum=@0", transNum));

            var tooMuch = Header(Line<Issuance>(4, 10), "Stock Transfer");
            tooMuch.SF = new StockFranchisee();
            Assert.False(new TransactionAdapterIssuance().registerIssuance(tooMuch, new List<Issuance> { tooMuch }, out error, out transNum));
            Assert.StartsWith("Insufficient stock for item Z Nails.", error);
            Assert.Equal(3m, OnHand());
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM iii00"));
        }
    }
}
