/*
 * These tests check the piglet, mortality and weight slips of a member's batch. Each slip saved
 * through its adapter moves runningHeads on the batch row in sapb0, and the weight slip also
 * charges the hauler's account in acl00. The saved slips are found again through the adapters' get
 * methods and through the slip screens' Back button. The constructor reseeds the data before each
 * test: batch 0001 of type FATTENER at 0 heads, one row each in ssps0 and sspd0, and member M001
 * with hauler H01. Other tests drive the screens by reflection: required-field checks, the
 * weight-slip calculations, saving an edited slip, and an edit that moves a mortality slip to
 * another batch.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using GARVEREL.Accounting.Class;
using GARVEREL.Inventory.Class;
using GARVEREL.Sales.Paiwi.Adapter;
using GARVEREL.Sales.Paiwi.Transaction;
using GARVEREL.Systems.Setup.Class;
using Xunit;

namespace GARVEREL.Tests
{
    public class PaiwiSlipTests
    {
        public PaiwiSlipTests()
        {
            PaiwiData.Reset();
            // The batch starts at 0 heads, so Heads() reads directly as the net of the slips saved
            // in each test.
            Db.Exec("INSERT INTO sapb0 (memberId, lrBatch, lrType, runningHeads) VALUES ('M001', '0001', 'FATTENER', 0)");
            Db.Exec("DELETE FROM ssps0");
            Db.Exec("DELETE FROM sspd0");
            Db.Exec("INSERT INTO ssps0 (Description) VALUES ('Farm A')");
            Db.Exec("INSERT INTO sspd0 (Description) VALUES ('Scours')");
            // Deleting first keeps the insert from clashing with rows left by an earlier test,
            // since these two member IDs are inserted on every run.
            Db.Exec("DELETE FROM cci00 WHERE memberId IN ('M001','H01')");
            // H01 is flagged with isHauler 1; the weight slips name it as their HaulerID.
            Db.Exec("INSERT INTO cci00 (memberId, firstName, middleName, lastName, isHauler) VALUES ('M001', 'Juan', 'D', 'Cruz', 0), ('H01', 'Pedro', 'S', 'Reyes', 1)");
        }

        /// <summary>
        /// Every slip is for M001, batch 0001 of type FATTENER, and differs only in type and heads;
        /// total 1000 is the amount a weight slip charges.
        /// </summary>
        static T Slip<T>(string type, decimal heads) where T : PaiwiTransaction, new()
        {
            return new T
            {
                transType = type, transDate = DateTime.Today, numberOfHeads = heads, customer = PaiwiData.Grower(),
                paiwi = new GARVEREL.Sales.Paiwi.Class.Paiwi { type = "FATTENER", batch = "0001", Age = "30", PigletSlipDate = "2026-01-01" },
                segment = PaiwiData.Segment(), bsegment = new BusinessSegments(), branch = new Branch(),
                uom = new UnitOfMeasure { uomCode = "HD" }, status = "OPEN", pigletSource = "Farm A", total = 1000, remarks = "r"
            };
        }

        /// <summary>
        /// Scalar takes the first row returned, so with a second batch for M001 this read depends
        /// on row order; the batch-move test reads with GROUP_CONCAT instead.
        /// </summary>
        static decimal Heads() { return Convert.ToDecimal(Db.Scalar("SELECT runningHeads FROM sapb0 WHERE memberId='M001'")); }

        [Fact]
        public void PigletWeightAndMortalitySlipsMoveTheBatchHeadsAndAreFoundAgain()
        {
            string err; int ps, ms, ws;
            // The screens are open before the slips are saved, as when another user saves them.
            var screens = new Form[] { new GARVEREL.Sales.Paiwi.Forms.frmPigletSlip(), new GARVEREL.Sales.Paiwi.Forms.frmMortalitySlip(), new GARVEREL.Sales.Paiwi.Forms.frmWeightSlip() };
            // Heads trace: piglet slip +10 → 10, mortality −2 → 8, weight slip −5 → 3.
            Assert.True(new AdapterPigletSlip().registerPigletSlip(Slip<PigletSlip>("Piglet Slip", 10), out err, out ps), err);
            Assert.Equal(10m, Heads());
            Assert.True(new AdapterMortalitySlip().registerMortalitySlip(Slip<MortalitySlip>("Mortality Slip", 2), out err, out ms), err);
            Assert.Equal(8m, Heads());

            // The hauler's WS account starts with a 5000 limit and nothing charged; the weight
            // slip's 1000 total must land in its chargeAmount.
            Db.Exec("INSERT INTO acl00 (memberId, transType, accountNumber, creditLimit, chargeAmount, creditBalance) VALUES ('H01', 'WS', 'A1', 5000, 0, 5000)");
            var weight = Slip<WeightSlip>("Weight Slip", 5);
            weight.coa = new ChartOfAccount();
            weight.customer.HaulerID = "H01";
            weight.AccountNumber = "A1";
            Assert.True(new AdapterWeightSlip().registerWeightSlip(weight, out err, out ws), err);
            Assert.Equal(3m, Heads());
            Assert.Equal(1000m, Convert.ToDecimal(Db.Scalar("SELECT chargeAmount FROM acl00 WHERE memberId='H01'")));

            // Each get call with an empty key and "desc" returns the slip just saved, with its
            // number, reference and heads.
            var p = new AdapterPigletSlip().getPS("", "desc", "");
            Assert.Equal(ps, p.transNum);
            Assert.Equal("PS0000000001", p.reference);
            Assert.Equal(10m, p.numberOfHeads);
            var m = new AdapterMortalitySlip().getMS("", "desc", "");
            Assert.Equal(ms, m.transNum);
            Assert.Equal(2m, m.numberOfHeads);
            var w = new AdapterWeightSlip().getWS("", "desc", "");
            Assert.Equal(ws, w.transNum);
            Assert.Equal("H01", w.customer.HaulerID);
            // getHeads reports the batch's running heads after all three slips: 10 − 2 − 5 = 3.
            Assert.Equal(3m, new AdapterWeightSlip().getHeads("M001", "FATTENER", "0001"));

            // Every slip date is moved one minute past the current time before the three screens,
            // opened earlier, are browsed.
            Db.Exec("UPDATE sapp0 SET transDate = NOW() + INTERVAL 1 MINUTE");
            Assert.Equal("PS0000000001", Browse(screens[0]));
            Assert.Equal("MS0000000001", Browse(screens[1]));
            Assert.Equal("WS0000000001", Browse(screens[2]));
        }

        [Fact]
        public void MortalityOfMoreHeadsThanTheBatchHoldsIsRefused()
        {
            string err; int ps, ms;
            // Only 3 heads exist, so a mortality slip of 5 is refused with an "Out of range"
            // error; heads stay 3 and no MS row is stored.
            Assert.True(new AdapterPigletSlip().registerPigletSlip(Slip<PigletSlip>("Piglet Slip", 3), out err, out ps), err);
            Assert.False(new AdapterMortalitySlip().registerMortalitySlip(Slip<MortalitySlip>("Mortality Slip", 5), out err, out ms));
            Assert.StartsWith("Out of range", err);
            Assert.Equal(3m, Heads());
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM sapp0 WHERE transType='MS'"));
        }

        [Fact]
        public void MortalitySlipEditedOntoAnotherBatchGivesItsHeadsBackToTheFirst()
        {
            string err; int ps, ms;
            // A second batch 0002 starts at 10 heads for the edit to move the slip onto.
            Db.Exec("INSERT INTO sapb0 (memberId, lrBatch, lrType, runningHeads) VALUES ('M001', '0002', 'FATTENER', 10)");
            Assert.True(new AdapterPigletSlip().registerPigletSlip(Slip<PigletSlip>("Piglet Slip", 10), out err, out ps), err);
            var slip = Slip<MortalitySlip>("Mortality Slip", 2);
            Assert.True(new AdapterMortalitySlip().registerMortalitySlip(slip, out err, out ms), err);
            // Trace: batch 0001 holds 10 − 2 = 8. The update gives back the old 2 heads (8 + 2 =
            // 10) and takes the new 3 from batch 0002 (10 − 3 = 7), so the batches read
            // "10.00/7.00" in lrBatch order.
            slip.oldnumberofheads = 2;
            slip.numberOfHeads = 3;
            slip.paiwi.batch = "0002";
            Assert.True(new AdapterMortalitySlip().updateMortalitySlip(slip, out err, out ms), err);
            Assert.Equal("10.00/7.00", Db.Scalar("SELECT GROUP_CONCAT(runningHeads ORDER BY lrBatch SEPARATOR '/') FROM sapb0 WHERE memberId='M001'"));
        }

        [Fact]
        public void PigletSlipEnteredOnItsScreenIsSavedAfterTheMissingFieldsAreFilled()
        {
            var roles = frmLogin.dtRoles;
            // The screen checks frmLogin.dtRoles, so the administrator's formName/canAdd rows are
            // swapped in for the test and the old table is put back afterwards.
            frmLogin.dtRoles = Db.Table("SELECT formName, canAdd FROM ssur0 WHERE idUser='ADMINISTRATOR'");
            using (var boxes = new PaiwiBoxes())
            using (var frm = new GARVEREL.Sales.Paiwi.Forms.frmPigletSlip())
            {
                frm.Show();
                Func<string, Control> c = name => (Control)frm.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
                // Handlers whose names end in "Batch" (getLrBatch) take no parameters and get
                // null; event handlers get (null, EventArgs.Empty).
                Action<string> call = name => frm.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, name.EndsWith("Batch") ? null : new object[] { null, EventArgs.Empty });
                // Saving the empty form must only warn; the second save, once the fields are
                // filled, must succeed, so exactly these two texts are expected.
                call("btnSave_Click");
                c("txtMemberCode").Text = "M001";
                call("txtMemberCode_Leave");
                ((ComboBox)c("cmblrType")).SelectedIndex = 0;
                // The type must be chosen before getLrBatch runs, since cmbBatch is filled from
                // it; index 0 then picks the seeded batch.
                call("getLrBatch");
                ((ComboBox)c("cmbBatch")).SelectedIndex = 0;
                c("txtHeads").Text = "10";
                c("txtAge").Text = "30";
                c("txtGrossWeight").Text = "15";
                c("txtCost").Text = "150";
                c("txtAmount").Text = "1500";
                c("txtCommision").Text = "500";
                c("txtPigletAmount").Text = "1500";
                call("btnSave_Click");
                Assert.Equal("Fill up all required fields. /Transaction Saved.", string.Join("/", boxes.Texts));
            }
            frmLogin.dtRoles = roles;
            Assert.Equal(10m, Heads());
            // Saving adds 10 heads to the batch and stores "Farm A", the only row seeded into
            // ssps0.
            Assert.Equal("Farm A", Db.Scalar("SELECT pigletSource FROM sapp0 WHERE transType='PS'"));
        }

        [Fact]
        public void HeadsClearedAndLeftReadZeroAndThePricePerKiloStillFillsTheGrossSales()
        {
            using (var frm = new GARVEREL.Sales.Paiwi.Forms.frmWeightSlip())
            {
                frm.Show();
                Func<string, Control> c = name => (Control)frm.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
                Action<string> leave = handler => frm.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });
                // Leaving an empty heads box writes "0" back into it.
                c("txtHeads").Text = "";
                leave("txtHeads_Leave");
                Assert.Equal("0", c("txtHeads").Text);
                c("txtNetWeight").Text = "400";
                c("txtPricePerKilo").Text = "120";
                // Gross sales are net weight × price per kilo: 400 × 120 = 48,000.00; with heads
                // at 0, price per head reads 0.00.
                leave("txtCost_Leave");
                Assert.Equal("48,000.00", c("txtGrossSales").Text);
                Assert.Equal("0.00", c("txtPricePerHead").Text);
            }
        }

        [Fact]
        public void WeightSlipUpdatedOnItsScreenLeavesTheFormReadyForANewSlip()
        {
            string err; int ps, ws;
            // A weight slip of 5 from 10 heads is saved first, so Back on the screen has a slip to
            // load and save again.
            Assert.True(new AdapterPigletSlip().registerPigletSlip(Slip<PigletSlip>("Piglet Slip", 10), out err, out ps), err);
            Db.Exec("INSERT INTO acl00 (memberId, transType, accountNumber, creditLimit, chargeAmount, creditBalance) VALUES ('H01', 'WS', 'A1', 5000, 0, 5000)");
            var weight = Slip<WeightSlip>("Weight Slip", 5);
            weight.coa = new ChartOfAccount();
            weight.customer.HaulerID = "H01";
            weight.AccountNumber = "A1";
            Assert.True(new AdapterWeightSlip().registerWeightSlip(weight, out err, out ws), err);
            var roles = frmLogin.dtRoles;
            // This role table also carries canAuthorize, which the save of an existing slip reads
            // along with canAdd.
            frmLogin.dtRoles = Db.Table("SELECT formName, canAdd, canAuthorize FROM ssur0 WHERE idUser='ADMINISTRATOR'");
            using (var boxes = new PaiwiBoxes())
            using (var frm = new GARVEREL.Sales.Paiwi.Forms.frmWeightSlip())
            {
                frm.Show();
                Func<string, Control> c = name => (Control)frm.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
                // btnPrev_Click is public, so it is called directly; btnSave_Click is private and
                // is reached by reflection.
                frm.btnPrev_Click(null, EventArgs.Empty);
                frm.GetType().GetMethod("btnSave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });
                frmLogin.dtRoles = roles;
                // The save asks for confirmation and then reports success; the boxes helper
                // supplies the answer and records both texts.
                Assert.Equal("Are you sure you want to save this transaction?/Transaction Saved.", string.Join("/", boxes.Texts));
                // After saving, the form is reset for a new slip: member and date are editable
                // again, heads Tag is "0", and the date picker's MinDate lies within the last 8
                // days.
                Assert.True(c("txtMemberCode").Enabled && c("dtpDate").Enabled);
                Assert.Equal("0", c("txtHeads").Tag);
                Assert.True(((DateTimePicker)c("dtpDate")).MinDate > DateTime.Now.AddDays(-8));
            }
        }

        /// <summary>Opens a slip screen, presses Back (the toolbar's call) and reads the reference shown.</summary>
        static string Browse(Form frm)
        {
            using (var boxes = new PaiwiBoxes())
            using (frm)
            {
                frm.Show();
                // GetMethod without binding flags finds only public methods, so btnPrev_Click must
                // be public on every slip screen passed here.
                frm.GetType().GetMethod("btnPrev_Click").Invoke(frm, new object[] { null, EventArgs.Empty });
                // Back must load the latest slip without showing any message.
                Assert.Equal("", string.Join("/", boxes.Texts));
                return ((Control)frm.GetType().GetField("lblReference", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm)).Text;
            }
        }
    }
}
