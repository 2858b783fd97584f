using System;
using GARVEREL.Sales.POS.Report;

namespace GARVEREL.Sales.Paiwi.Forms
{
    public partial class frmReturnFromCustomer
    {
        /// <summary>Shows the receipt of the return on screen, as the contract-growing screen does.</summary>
        public void btnPrint_Click(object sender, EventArgs e)
        {
            if (lblTransNum.Text == "") return;
            frmReceipt loadReceipt = new frmReceipt(lblTransNum.Text, @"pos\POSReceipt.rpt");
            loadReceipt.ShowDialog();
        }
    }
}
