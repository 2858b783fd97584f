using GARVEREL.Sales.POS.Report;

namespace GARVEREL.Sales.Paiwi.Forms
{
    public partial class frmCGOutlet
    {
        /// <summary>Shows the receipt of the document on screen, as the contract-growing screen does.</summary>
        public void PrintReceipt()
        {
            if (lblTransNum.Text == "") return;
            frmReceipt loadReceipt = new frmReceipt(lblTransNum.Text, @"pos\POSReceipt.rpt");
            loadReceipt.ShowDialog();
        }
    }
}
