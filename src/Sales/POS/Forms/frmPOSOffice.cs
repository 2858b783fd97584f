using System;
using System.Windows.Forms;
using GARVEREL.Inventory.Forms;
using GARVEREL.Sales.POS.Adapter;

namespace GARVEREL.Sales.POS.Forms
{
    /// <summary>
    /// Office view of the recorded sales: one sale header with its lines at a time
    /// (TransactionAdapterPointOfSale.getTransaction/getTransactionDetail), stepped with the main
    /// window's Back and Next, found with its Find (the transactions browser) and reprinted with
    /// its Print.
    /// </summary>
    public partial class frmPOSOffice : MetroFramework.Forms.MetroForm
    {
        private readonly TransactionAdapterPointOfSale adapter = new TransactionAdapterPointOfSale();
        private int transNum;

        public frmPOSOffice()
        {
            InitializeComponent();
            frmBrowserTransactions.OnCellClickPOSOffice += showTransaction;
            FormClosed += (s, e) => frmBrowserTransactions.OnCellClickPOSOffice -= showTransaction;
            show("", "desc");
        }

        // getTransaction returns the sale numbered one below the number it is given, or the
        // first/last sale (by orderBy) when given "" or "1".
        private void show(string transNumPlusOne, string orderBy)
        {
            decimal paidToDate;
            string colaReference, signatory, lrBatch, lrType;
            var trans = adapter.getTransaction(transNumPlusOne, orderBy, out paidToDate, out colaReference, out signatory, out lrBatch, out lrType);
            if (trans.transNum == 0) return;
            transNum = trans.transNum;
            lblReference.Text = trans.reference;
            lblDate.Text = trans.transDate.ToString("MM/dd/yyyy");
            lblType.Text = trans.transType;
            lblCustomer.Text = trans.customer.member.MemberId + " " + trans.customer.member.PersonName.FirstName;
            lblTotal.Text = trans.total.ToString("N2");
            lblStatus.Text = trans.cancelled ? "CANCELLED" : trans.status;
            dgvDetails.DataSource = adapter.getTransactionDetail(transNum.ToString());
        }

        private void showTransaction(string selectedTransNum)
        {
            show((int.Parse(selectedTransNum) + 1).ToString(), "");
        }

        public void btnPrev_Click(object sender, EventArgs e)
        {
            if (transNum > 1) show(transNum.ToString(), "");
        }

        public void btnNext_Click(object sender, EventArgs e)
        {
            show((transNum + 2).ToString(), "");
        }

        public void btnPrint_Click(object sender, EventArgs e)
        {
            if (transNum == 0) return;
            new GARVEREL.Sales.POS.Report.frmReceipt(transNum.ToString(), "pos\\POSReceipt.rpt").ShowDialog();
        }

        public void showSelectedTransaction()
        {
            new frmBrowserTransactions("sapt0", "POS").ShowDialog();
        }
    }
}
