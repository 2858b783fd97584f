using System;
using System.Reflection;
using System.Windows.Forms;
using GARVEREL.Accounting.Class;
using GARVEREL.Sales.Paiwi.Adapter;
using GARVEREL.Sales.Paiwi.Forms;
using GARVEREL.Sales.Paiwi.Transaction;
using Xunit;

namespace GARVEREL.Tests
{
    public class PaiwiOutletTests
    {
        public PaiwiOutletTests() { PaiwiData.Reset(); }

        internal static int Sell(string reference, decimal quantity, out string err)
        {
            var trans = new ContractGrowing
            {
                reference = reference, crossReference = "", transDate = DateTime.Today, customer = PaiwiData.Grower(), customerType = "Member",
                coa = new ChartOfAccount(), segment = PaiwiData.Segment(), paiwi = new GARVEREL.Sales.Paiwi.Class.Paiwi { type = "FATTENER", batch = "0001" },
                outletCode = "OUT1", outletName = "Town Outlet", total = quantity * 12
            };
            int transNum;
            new TransactionAdapterCGOutlet().registerContractGrowing(trans, ContractGrowing.transferItemsToList(PaiwiData.Grid(quantity), out err), out err, out transNum);
            return transNum;
        }

        static object Field(Form f, string name) { return f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f); }

        [Fact]
        public void OutletSaleTakesStockAndIsBrowsedOnTheOutletScreen()
        {
            string err;
            int transNum = Sell("CG-1001", 4, out err);
            Assert.True(transNum > 0, err);
            Assert.Equal(96m, PaiwiData.Stock());

            using (var frm = new frmCGOutlet())
            {
                frm.Show();
                frm.btnNext_Click(null, null);
                Assert.Equal(transNum.ToString(), ((Control)Field(frm, "lblTransNum")).Text);
                Assert.Equal("OUT1", ((Control)Field(frm, "txtOutletCode")).Text);
                var grid = (DataGridView)Field(frm, "dgvItems");
                Assert.Equal("FD1", grid.Rows[0].Cells["ItemCode"].Value);
                Assert.Equal("4.00", grid.Rows[0].Cells["quantity"].Value);
            }
        }

        [Fact]
        public void SameOutletDocumentTwiceIsRefused()
        {
            string err;
            Sell("CG-1001", 4, out err);
            Assert.Equal(0, Sell("CG-1001", 1, out err));
            Assert.Equal("CG-1001 has Duplicate Transaction.", err);
            Assert.Equal(96m, PaiwiData.Stock());
        }
    }
}
