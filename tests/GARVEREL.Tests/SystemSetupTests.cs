/*
 * Tests the system set-up screens by filling their private controls through reflection, then
 * calling save and search. Each test checks the rows in the setup tables, or reads them back
 * through the matching adapter, and deletes its own test keys first so that it can be run again.
 * The transaction type test also checks that a new type starts its reference series. The stored
 * procedure runner tests build payment rows, then check how the runner marks and spreads them and
 * whether it gives back its database connection.
 */
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Garverel.Global;
using GARVEREL.Database;
using GARVEREL.Systems.Setup.Forms;
using Xunit;

namespace GARVEREL.Tests
{
    /// <summary>The set-up screens save their records and find them again.</summary>
    public class SystemSetupTests
    {
        /// <summary>
        /// Reads a designer control out of a private instance field by name. A name with no
        /// matching field makes GetField return null, and the call then throws.
        /// </summary>
        static Control ctl(Form f, string name)
        {
            return (Control)f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        /// <summary>
        /// The grid dgvList is bound to a DataTable, so search results are read from that table
        /// rather than from the grid rows.
        /// </summary>
        static DataTable list(Form f)
        {
            return (DataTable)((DataGridView)ctl(f, "dgvList")).DataSource;
        }

        public SystemSetupTests()
        {
            // xUnit builds a new instance for each test, so every test runs with this user set on
            // the login form.
            frmLogin.idUser = "ADMINISTRATOR";
        }

        [Fact]
        public void TransactionTypeIsSavedFoundAndStartsItsSeries()
        {
            // Removes ZQ left from an earlier run, so the first save is an insert and not a
            // duplicate.
            Db.Exec("DELETE FROM sst00 WHERE transType='ZQ'");
            using (var f = new frmTransactionTypes())
            {
                f.Show();
                ctl(f, "cmbModule").Text = "Inventory";
                ctl(f, "txtTransType").Text = "ZQ";
                ctl(f, "txtDescription").Text = "Test Issue";
                ctl(f, "txtOperand").Text = "-1";
                Assert.Null(f.save());
            }
            using (var f = new frmTransactionTypes())
            {
                f.Show();
                ctl(f, "txtTransType").Text = "ZQ";
                // FindTransationType returns an empty string when the type is found and loads its
                // fields into the form. For an unknown code it returns the message checked below.
                Assert.Equal("", f.FindTransationType());
                Assert.Equal("Test Issue", ctl(f, "txtDescription").Text);
                ctl(f, "txtDescription").Text = "Test Issue 2";
                // Saving a type that already exists from a form that has loaded it updates the
                // description, with no duplicate error.
                Assert.Null(f.save());
                ctl(f, "txtTransType").Text = "NOPE";
                Assert.Equal("Transtype does not exist!", f.FindTransationType());
            }
            using (var f = new frmTransactionTypes())
            {
                f.Show();
                ctl(f, "txtTransType").Text = "ZQ";
                ctl(f, "txtDescription").Text = "x";
                // A new form that has not loaded ZQ treats the save as an insert, which is refused
                // because the code is taken.
                Assert.Equal("Failed to Save. Transaction type already exist.", f.save());
            }

            var db = new DatabaseConfiguration();
            db.Set_Connection(db.ConnectionString);
            db.Open_Connection(db.conn);
            string code, op; int series;
            // The series is looked up by the updated description in the Inventory module, with 6
            // as the width. The first number is ZQ plus 1 padded to six digits, giving ZQ000001,
            // and the operand saved earlier comes back in op.
            string reference = new Reference().getLastSeries("Test Issue 2", out code, out series, db.conn, "Inventory", out op, 6);
            // The connection has to be opened before getLastSeries, which uses it, and is closed
            // after.
            db.Close_Connection(db.conn);
            Assert.Equal("ZQ000001", reference);
            Assert.Equal("-1", op);
        }

        [Fact]
        public void BusinessSegmentBranchAndWarehouseAreSavedAndFound()
        {
            Db.Exec("DELETE FROM ssbs0 WHERE businessSegment='ZBS'");
            Db.Exec("DELETE FROM ssb00 WHERE branchCode='ZB'");
            Db.Exec("DELETE FROM ssw00 WHERE warehouseCode='ZW'");
            using (var f = new Garverel.Inventory.Forms.frmBusinessSegment())
            {
                f.Show();
                ctl(f, "txtBusinessSegment").Text = "ZBS";
                ctl(f, "txtDescription").Text = "TEST BS";
                ((ComboBox)ctl(f, "cmbSegment")).SelectedIndex = 0;
                // The first save of ZBS succeeds. Repeating it returns an error text, because the
                // code now exists.
                Assert.Null(f.save());
                Assert.NotNull(f.save());
                f.search("TEST BS");
                // The first entry of cmbSegment is saved as the mainSegment SG01.
                Assert.Equal("SG01", list(f).Rows[0]["mainSegment"]);
            }
            using (var f = new Garverel.Systems.Setup.Forms.frmBranch())
            {
                f.Show();
                ctl(f, "txtBranchCode").Text = "ZB";
                ctl(f, "txtDescription").Text = "TEST BRANCH";
                ((ComboBox)ctl(f, "cmbBusinessSegment")).Text = "ZBS";
                Assert.Null(f.save());
                f.search("TEST BRANCH");
                Assert.Equal("ZB", list(f).Rows[0]["branchCode"]);
            }
            Assert.Equal("ZBS", Db.Scalar("SELECT businessSegment FROM ssb00 WHERE branchCode='ZB'"));
            // The franchisee picker, opened before, leaves no lock on the warehouses.
            using (var f = new Garverel.Inventory.Forms.frmBranchFranchiseeBrowser())
                f.Show();
            using (var f = new Garverel.Systems.Setup.Forms.frmWarehouse())
            {
                f.Show();
                ctl(f, "txtWarehouseCode").Text = "ZW";
                ctl(f, "txtDescription").Text = "TEST WH";
                ((ComboBox)ctl(f, "cmbBranch")).Text = "ZB";
                Assert.Null(f.save());
                f.search("TEST WH");
                Assert.Equal("ZW", list(f).Rows[0]["warehouseCode"]);
            }
            Assert.Equal("ZB", Db.Scalar("SELECT branchCode FROM ssw00 WHERE warehouseCode='ZW'"));
        }
            [Fact]
        public void SmsConfigurationIsSavedAndReadByTheSenders()
        {
            using (var f = new GARVEREL.Systems.Administation.Forms.frmSmsConfiguration())
            {
                f.Show();
                ((CheckBox)ctl(f, "chkActive")).Checked = true;
                ctl(f, "txtPastDue").Text = "Your account is past due.";
                // Two codes typed on the grid's new row, as a user enters them.
                var grid = (DataGridView)ctl(f, "dgvCodeNums");
                foreach (string code in new[] { "C-77", "C-78" })
                {
                    // Putting the current cell on the grid's new row and editing it makes the grid
                    // add a real row for each code, as typing in it would.
                    grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells[0];
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = code;
                    // EndEdit commits the value so that save can see the row.
                    grid.EndEdit();
                }
                f.save();
            }
            // Each check uses a new adapter, so the values come from the database and not from the
            // form.
            Assert.True(new GARVEREL.Systems.Setup.Adapter.SmsAdapter().search("ssms0", "s0")[0].active);
            Assert.True(new GARVEREL.Systems.Setup.Adapter.SmsAdapter().validateCodeNum("ssms1", "C-77"));
            Assert.True(new GARVEREL.Systems.Setup.Adapter.SmsAdapter().validateCodeNum("ssms1", "C-78"));
            Assert.Equal("Your account is past due.", new GARVEREL.Systems.Setup.Adapter.NotificationAdapter().getMessage("PastDue"));
            using (var f = new GARVEREL.Systems.Administation.Forms.frmSmsConfiguration())
            {
                f.Show();
                // Reopening the form loads the codes back in the order they were entered.
                Assert.Equal("C-77", ((DataTable)((DataGridView)ctl(f, "dgvCodeNums")).DataSource).Rows[0]["codeNum"]);
                Assert.Equal("C-78", ((DataTable)((DataGridView)ctl(f, "dgvCodeNums")).DataSource).Rows[1]["codeNum"]);
                ((CheckBox)ctl(f, "chkActive")).Checked = false;
                f.save();
            }
            // Unticking active and saving again writes the flag as false.
            Assert.False(new GARVEREL.Systems.Setup.Adapter.SmsAdapter().search("ssms0", "s0")[0].active);
        }

        [Fact]
        public void StoredProcedureRunnerExtractsAndMarksCashSales()
        {
            // Makes the flat-file folders under the configured path ahead of time, so the runner
            // has somewhere to write each of its extracts.
            string path = (string)Db.Scalar("SELECT configValue FROM ssgs0 WHERE configName='FLAT_FILE_PATH'");
            foreach (string d in new[] { "GI", "RV", "IP", "RG", "RC", "GR", "AR" })
                System.IO.Directory.CreateDirectory(System.IO.Path.Combine(path, d));
            Db.Exec("DELETE FROM sapt0 WHERE transNum=987001");
            // A CS sale marked as not yet extracted (N), which the runner should mark as extracted
            // (Y).
            Db.Exec("INSERT INTO sapt0 (transNum, transType, branchCode, extracted) VALUES (987001, 'CS', 'B01', 'N')");
            // The runner type is loaded by name from the application assembly. Passing true lets
            // CreateInstance use a non-public constructor.
            object proc = System.Activator.CreateInstance(typeof(frmLogin).Assembly.GetType("GARVEREL.Systems.Administation.Adapter.StoreProc"), true);
            proc.GetType().GetMethod("RunStoredProcedure").Invoke(proc, null);
            Assert.Equal("Y", Db.Scalar("SELECT extracted FROM sapt0 WHERE transNum=987001"));
        }

        [Fact]
        public void StoredProcedureRunnerSpreadsAPaymentTenderedAboveItsLines()
        {
            object proc = PaymentOf300(987002);
            Db.Exec("DELETE FROM ftp00 WHERE transNum=987002");
            // The tender of 500 is more than the 300 on the receipt's lines, and only the 300 is
            // expected in tmp_ip.
            Db.Exec("INSERT INTO ftp00 (transNum, transType, paymentCode, amount) VALUES (987002, 'OR', 'CASH', 500)");
            // The run is started on another task and given 30 seconds, so a runner that never
            // finishes fails the test instead of hanging it.
            var run = System.Threading.Tasks.Task.Run(() => proc.GetType().GetMethod("LoopThroughPayment").Invoke(proc, null));
            Assert.True(run.Wait(30000));
            Assert.Equal(300m, Db.Scalar("SELECT amount FROM tmp_ip WHERE reference='OR-987002'"));
            Assert.Equal("Y", Db.Scalar("SELECT extracted FROM fp000 WHERE transNum=987002"));
        }

        [Fact]
        public void StoredProcedureRunnerClosesItsPaymentConnection()
        {
            object proc = PaymentOf300(987003);
            // Once the pools are closed, only the connections that were never given back stay open
            // (the collector gives back the ones left over from earlier tests).
            System.GC.Collect(); System.GC.WaitForPendingFinalizers();
            MySql.Data.MySqlClient.MySqlConnection.ClearAllPools();
            object open = Db.Scalar("SELECT COUNT(*) FROM information_schema.processlist");
            proc.GetType().GetMethod("LoopThroughPayment").Invoke(proc, null);
            MySql.Data.MySqlClient.MySqlConnection.ClearAllPools();
            // The count should match the one taken before the run. If the runner keeps a
            // connection open after it returns, the count is higher and the test fails.
            Assert.Equal(open, Db.Scalar("SELECT COUNT(*) FROM information_schema.processlist"));
        }

        // An official receipt of 300 on one line (fp000/fp100), and the stored procedure runner
        // that reads it.
        private static object PaymentOf300(int transNum)
        {
            // Old rows for the number are deleted first, so that running the test again does not
            // hit existing keys.
            Db.Exec("DELETE FROM fp000 WHERE transNum=" + transNum);
            Db.Exec("DELETE FROM fp100 WHERE transNum=" + transNum);
            Db.Exec(string.Format("INSERT INTO fp000 (transNum, reference, total, transDate, memberId, type, accountCode, branchCode) VALUES ({0}, 'OR-{0}', 300, NOW(), 'M-1', 1, '112010000000000', 'B01')", transNum));
            // The one detail line reuses the transaction number as its detailNum and carries the
            // full 300.
            Db.Exec(string.Format("INSERT INTO fp100 (detailNum, transNum, crossReference, accountCode, amount) VALUES ({0}, {0}, '', '112010000000000', 300)", transNum));
            return System.Activator.CreateInstance(typeof(frmLogin).Assembly.GetType("GARVEREL.Systems.Administation.Adapter.StoreProc"), true);
        }
    }
}
