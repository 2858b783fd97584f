/*
 * Tests for the shared picker and authorization forms, and for the branch API client. Each picker
 * is shown, given rows, and selectRow is called. The test then reads the choice back through a
 * static event, static fields or the form's own properties. Static handlers are removed afterwards
 * so they cannot fire in other tests.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Garverel.Inventory.Forms;
using GARVEREL.GeneralConfiguration.Adapter;
using GARVEREL.Systems.Administation.Adapter;
using GARVEREL.Systems.Setup.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace GARVEREL.Tests
{
    /// <summary>The shared pickers hand the chosen row back to the screen that opened them.</summary>
    public class SystemPickerTests
    {
        /// <summary>
        /// Owner form whose static rowIndex is 4; the item picker is shown with it as owner, and
        /// the event is expected to report row 4.
        /// </summary>
        class Caller : Form { internal static object rowIndex = 4; }

        /// <summary>
        /// Reads a private instance field. A missing name throws, and so does a field of another
        /// type.
        /// </summary>
        static T grid<T>(Form f, string name) where T : Control
        {
            return (T)f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        [Fact]
        public void ItemPickerSendsTheBarcodeAndTheCallersRowToTheCallersEvent()
        {
            int row = -1; string value = null;
            frmSelectItem.ButtonClicked handler = (s, e, r, v) => { row = r; value = v; };
            frmSelectItem.OnCellClickPurchaseRequest += handler;
            using (var caller = new Caller())
            using (var picker = new frmSelectItem("frmPurchaseRequest"))
            {
                caller.Show();
                picker.Show(caller);
                var dt = new DataTable();
                // All columns hold strings. Row 1 has Barcode 222 and iNum 8, so selecting index 1
                // should set ItemNum to 8, close with OK and send 222.
                dt.Columns.Add("num"); dt.Columns.Add("Barcode"); dt.Columns.Add("ItemCode"); dt.Columns.Add("iNum");
                dt.Rows.Add("1", "111", "A1", "7");
                dt.Rows.Add("2", "222", "A2", "8");
                grid<DataGridView>(picker, "dgvItems").DataSource = dt.DefaultView;
                picker.selectRow(1);
                Assert.Equal(DialogResult.OK, picker.DialogResult);
                Assert.Equal("8", picker.ItemNum);
            }
            frmSelectItem.OnCellClickPurchaseRequest -= handler;
            Assert.Equal(4, row);
            Assert.Equal("222", value);
        }

        [Fact]
        public void WarehouseAndBranchPickersReturnTheChosenRow()
        {
            // Deleting ZW9 first lets the insert run again on every run.
            Db.Exec("DELETE FROM ssw00 WHERE warehouseCode='ZW9'");
            Db.Exec("INSERT INTO ssw00 (warehouseCode, description, branchCode) VALUES ('ZW9', 'TEST WAREHOUSE', 'B01')");
            // searchKey narrows the list to ZW9, so row 0 is that warehouse. The choice is kept in
            // static fields, which can still be read after the form is disposed.
            using (var f = new frmBrowserWarehouse { searchKey = "ZW9" })
            {
                f.Show();
                f.selectRow(0);
            }
            Assert.Equal("ZW9", frmBrowserWarehouse.warehousecode);
            Assert.Equal("TEST WAREHOUSE", frmBrowserWarehouse.warehouseName);

            string code = null;
            frmBranchBrowser.ValueHandler h = (c, d) => code = c;
            frmBranchBrowser.PassValue += h;
            using (var f = new frmBranchBrowser())
            {
                f.Show();
                // getBranch("MAIN") is expected to list B01 as its first row.
                f.getBranch("MAIN");
                f.selectRow(0);
            }
            frmBranchBrowser.PassValue -= h;
            Assert.Equal("B01", code);
        }

        [Fact]
        public void AuthorizationPassesOnlyAUserWithTheRightOnTheForm()
        {
            // btnOk_Click is invoked directly with a wrong password and then the right one.
            // authorized and username are static, so they are checked after dispose.
            using (var f = new Global.Forms.frmAuthorization("frmPurchaseRequest"))
            {
                f.Show();
                grid<TextBox>(f, "txtUsername").Text = "ADMINISTRATOR";
                grid<TextBox>(f, "txtPassword").Text = "wrong";
                typeof(Global.Forms.frmAuthorization).GetMethod("btnOk_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                Assert.False(Global.Forms.frmAuthorization.authorized);
                grid<TextBox>(f, "txtPassword").Text = "admin123";
                typeof(Global.Forms.frmAuthorization).GetMethod("btnOk_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
            }
            Assert.True(Global.Forms.frmAuthorization.authorized);
            Assert.Equal("ADMINISTRATOR", Global.Forms.frmAuthorization.username);
        }

        [Fact]
        public void BranchApiStandInAuthenticatesAndGivesTheWarehouseDatabase()
        {
            // The endpoints come from GetAPILinks and are picked by their Details text. An unknown
            // branch gets an empty token; a known branch and code get a token, which then fetches
            // W02's credentials as JSON.
            var links = new ApiAdapter().GetAPILinks();
            AGenApiClient.apiAuthentication = links.First(l => l.Details == "Authentication").Link;
            AGenApiClient.apiCredential = links.First(l => l.Details == "Credentials").Link;
            var client = new AGenApiClient();
            Assert.Equal("", client.ApiAuthentication("NOBODY", "X"));
            string token = client.ApiAuthentication("MAIN COOPERATIVE", "B01");
            Assert.NotEqual("", token);
            var reply = JObject.Parse(client.ApiGetCredentials("W02", token));
            Assert.Equal("sofos2pila_branch", reply["response"]["result"]["schema"].ToString());
        }
    }
}
