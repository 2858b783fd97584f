using System;
using System.Collections.Generic;
using GARVEREL.Accounting.Class;
using GARVEREL.Customer.Class;
using GARVEREL.Finance.Classes;
using GARVEREL.General_Information.Class;
using GARVEREL.Inventory.Class;
using GARVEREL.Sales.POS.Adapter;
using GARVEREL.Sales.POS.Transactions;
using GARVEREL.Systems.Setup.Class;
using Xunit;

namespace GARVEREL.Tests
{
    /// <summary>Point of sale: the sale types through their adapters, against the private database.</summary>
    public class PosTests
    {
        public PosTests()
        {
            frmLogin.idUser = "tester";
            foreach (var t in new[] { "sapt1", "sapt0", "ftp00", "sat00", "acl00", "sapfs" }) Db.Exec("DELETE FROM " + t);
            Db.Exec("DELETE FROM iiuom WHERE itemCode = 'FEED1'");
            Db.Exec("DELETE FROM ii000 WHERE itemCode = 'FEED1'");
            Db.Exec("INSERT INTO ii000 (itemCode, itemDescription, runningQuantity, runningValue) VALUES ('FEED1', 'Hog Grower', 50, 4000)");
            Db.Exec("INSERT INTO iiuom (itemCode, uomCode, barcode, conversion, cost, sellingPrice) VALUES ('FEED1', 'BAG', 'B-FEED1', 1, 80, 100)");
            Db.Exec("UPDATE sst00 SET series = 0 WHERE module IN ('POS', 'Sales')");
        }

        internal static T Sale<T>(string transType, string memberId = "M-001") where T : PointOfSale, new()
        {
            return new T
            {
                transType = transType,
                transDate = DateTime.Today,
                total = 200,
                grossTotal = 200,
                segment = new Segment { segmentCode = "SG", bsegment = new BusinessSegments { bussinessSegmentCode = "BS", branch = new Branch { branchCode = "BR1" } } },
                warehouse = new Warehouse { warehouseCode = "WH1" },
                customer = new Member
                {
                    member = new Member { MemberId = memberId, PersonName = new Name { FirstName = "Juan" }, PersonAddress = new Address() },
                    youngCoop = new YoungCooperative { PersonName = new Name(), PersonAddress = new Address() },
                },
                coa = new ChartOfAccount(),
            };
        }

        internal static List<T> Lines<T>(decimal quantity = 2) where T : PointOfSale, new()
        {
            return new List<T> { new T {
                item = new Item { itemCode = "FEED1", description = "Hog Grower", runningQuantity = 50, runningValue = 4000 },
                iuom = new ItemUnitOfMeasure { barcode = "B-FEED1", conversion = 1, cost = 80, sellingPrice = 100 },
                uom = new UnitOfMeasure { uomCode = "BAG" },
                quantity = quantity, detailTotal = quantity * 100, lineTotal = quantity * 100 } };
        }

        [Fact]
        public void CashSaleRecordsTheSaleItsPaymentAndLowersStock()
        {
            var sale = Sale<SalesInvoice>("Cash Invoice");
            sale.amountReceived = 500; sale.change = 300; sale.SurveyResult = true;
            var pay = new List<PaymentMode> { new PaymentMode { paymentCode = "CASH", amount = 500, transType = "SI" } };
            string msg, refNo; int transNum;

            Assert.True(new TransactionAdapterSalesInvoice().registerSalesInvoice(sale, Lines<SalesInvoice>(), pay, out msg, out transNum, out refNo, true), msg);

            Assert.Equal("SI0000000001", refNo);
            Assert.Equal("SI", Db.Scalar("SELECT transType FROM sapt0 WHERE transNum=@0", transNum));
            Assert.Equal(2m, Db.Scalar("SELECT quantity FROM sapt1 WHERE transNum=@0", transNum));
            Assert.Equal(48m, Db.Scalar("SELECT runningQuantity FROM ii000 WHERE itemCode='FEED1'"));
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT series FROM sst00 WHERE transType='SI'")));
            Assert.True(Convert.ToDecimal(Db.Scalar("SELECT SUM(amount) FROM ftp00 WHERE transNum=@0", transNum)) > 0);
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT satStatus FROM sat00 WHERE satReference=@0", (object)refNo)));
        }

        [Fact]
        public void ChargeInvoiceAddsItsTotalToTheMembersChargeAccount()
        {
            Db.Exec("INSERT INTO acl00 (memberId, accountNumber, transType, chargeType, creditLimit, chargeAmount, creditBalance, terms, interestRate, status) VALUES ('M-001', 'CI-01', 'CI', 'Charge', 1000, 100, 900, 30, 2, 1)");
            var accounts = new TransactionAdapterChargeInvoice().GetAccounts("M-001", "CI");
            Assert.Equal(900m, Assert.Single(accounts).CreditLimit);

            var sale = Sale<ChargeInvoice>("Charge Invoice");
            sale.accountNo = "CI-01";
            string msg, refNo; int transNum;
            Assert.True(new TransactionAdapterChargeInvoice().registerChargeInvoice(sale, Lines<ChargeInvoice>(), true, out msg, out transNum, out refNo, true), msg);

            Assert.StartsWith("CI", refNo);
            Assert.Equal(300m, Db.Scalar("SELECT chargeAmount FROM acl00 WHERE accountNumber='CI-01'"));
            Assert.Equal(48m, Db.Scalar("SELECT runningQuantity FROM ii000 WHERE itemCode='FEED1'"));
        }
    }
}
