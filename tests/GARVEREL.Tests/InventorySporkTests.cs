/*
 * Searches the Spork inventory service from frmSpork and saves what it returns as an item with its
 * units. With SporkInventoryUrl empty, the search stops at a message. When the URL points at the
 * local service on port 8765, searching "HOG" is expected to show no message and list one item.
 * Saving that item writes FDS000001 with two unit rows.
 */
using System;
using System.Windows.Forms;
using GARVEREL.Inventory.Adapter;
using GARVEREL.Inventory.Forms;
using Xunit;

namespace GARVEREL.Tests
{
    /// <summary>Needs the stand-in web services (stubs/SporkServer.py) that test.sh starts.</summary>
    public class InventorySporkTests
    {
        [Fact]
        public void SporkItemsFoundOnTheServiceAreSavedWithTheirUnits()
        {
            frmLogin.idUser = "tester";
            Db.Exec("DELETE FROM ii000 WHERE itemCode='FDS000001'");
            Db.Exec("DELETE FROM iiuom WHERE itemCode='FDS000001'");
            using (var form = new frmSpork())
            {
                InventoryUi.Get<TextBox>(form, "txtSearchKey").Text = "HOG";
                // SporkInventoryUrl is static, so the value set here stays for any later test in
                // the same run.
                SporkAdapter.SporkInventoryUrl = "";
                var shown = InventoryUi.Answering(DialogResult.OK, () => InventoryUi.Call(form, "btnSearch_Click", null, null));
                Assert.StartsWith("No API link setup detected.", shown[0]);

                SporkAdapter.SporkInventoryUrl = "http://127.0.0.1:8765/inventory";
                shown = InventoryUi.Answering(DialogResult.OK, () => InventoryUi.Call(form, "btnSearch_Click", null, null));
                Assert.Empty(shown);
                Assert.Equal(1, InventoryUi.Get<DataGridView>(form, "dgvItems").Rows.Count);
                shown = InventoryUi.Answering(DialogResult.OK, () => InventoryUi.Call(form, "btnSave_Click", null, null));
                Assert.Equal(new[] { "1 item(s) saved." }, shown);
            }
            Assert.Equal("HOG STARTER 50KG", Db.Scalar("SELECT itemDescription FROM ii000 WHERE itemCode='FDS000001'"));
            Assert.Equal(2L, Db.Scalar("SELECT COUNT(*) FROM iiuom WHERE itemCode='FDS000001'"));
        }
    }
}
