/*
 * Lists the transactions of one module in a grid, lets the user filter them, and reports the
 * chosen transaction number back to whoever opened the browser. The two-argument constructor
 * stores the module and a form label, loads every record for that module through
 * TransactionAdapter, and hides two columns. The search link and the Enter key reload the grid
 * using the typed key. Double-clicking a row raises the static event that matches the form label,
 * passing that row's transNum, and then hides the form, so the caller must subscribe to the right
 * event beforehand.
 */
using MetroFramework.Forms;
using GARVEREL.Inventory.Adapter;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GARVEREL.Inventory.Forms
{
    public partial class frmBrowserTransactions : MetroForm
    {
        /// <summary>
        /// module is passed to every adapter query. formName only decides which static event a pick
        /// or cancel raises, and it must equal one of the exact labels tested below.
        /// </summary>
        TransactionAdapter transAdapter;
        string formName = "";
        string module = "";

        public delegate void CellContentClick(string transNum);
        /// <summary>
        /// The events are static, so subscribers attach to the class itself rather than to one
        /// browser instance, and any instance raises them for all subscribers.
        /// </summary>
        public static event CellContentClick OnCellClickReceiving;
        public static event CellContentClick OnCellClickIssuance;
        public static event CellContentClick OnCellClickAdjustment;
        public static event CellContentClick OnCellClickRequestStock;
        public static event CellContentClick OnCellClickPurchaseRequest;
        public static event CellContentClick OnCellClickReceiptFromVendor;
        public static event CellContentClick OnCellClickReturnGoods;
        public static event CellContentClick OnCellClickPOSOffice;
        public static event CellContentClick OnCellClickPayment;

        /// <summary>
        /// Leaves module and formName empty and the grid unloaded until a search runs; a pick then
        /// matches no label, so no event is raised.
        /// </summary>
        public frmBrowserTransactions()
        {
            InitializeComponent();

            transAdapter = new TransactionAdapter();
            txtSearchKey.KeyUp += new KeyEventHandler(searchEnterPress);
        }

        public frmBrowserTransactions(string _module, string _formName)
        {
            InitializeComponent();

            formName = _formName;
            module = _module;
            transAdapter = new TransactionAdapter();
            dgvItems.DataSource = transAdapter.getTransactionsRecord(_module);
            txtSearchKey.KeyUp += new KeyEventHandler(searchEnterPress);
            hideColumns();
        }

        private void searchEnterPress(object sender, KeyEventArgs e)
        {
            // Enter and Return share one key value (its name reads "Return" on Windows, "Enter"
            // under Mono); pressing Enter runs the same search as the search link.
            if (e.KeyCode == Keys.Return)
            {
                dgvItems.DataSource = transAdapter.getTransactionsRecord(module, txtSearchKey.Text);
                hideColumns();
            }          
        }

        /// <summary>
        /// Runs after every reload because a newly bound data source brings its columns back
        /// visible. Both column names must exist in the returned data, since the name indexer
        /// yields null for a missing column.
        /// </summary>
        private void hideColumns()
        {            
            dgvItems.Columns["systemDate"].Visible = false;
            dgvItems.Columns["idUser"].Visible = false;
        }

        private void dgvItems_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            foreach (DataGridViewRow row in dgvItems.SelectedRows)
            {
                // With full-row selection, the selected row is the clicked one. An empty transNum
                // raises nothing and leaves the form open.
                string transNum = row.Cells["transNum"].Value.ToString();

                if (transNum != "")
                {
                    if (formName == "Receiving")
                    {
                        OnCellClickReceiving(transNum);
                    }
                    else if (formName == "Issuance")
                    {
                        OnCellClickIssuance(transNum);
                    }
                    else if (formName == "Adjustment")
                    {
                        OnCellClickAdjustment(transNum);
                    }
                    else if (formName == "Stock Request")
                    {
                        OnCellClickRequestStock(transNum);
                    }
                    else if (formName == "Receipt From Vendor")
                    {
                        OnCellClickReceiptFromVendor(transNum);
                    }
                    else if (formName == "Purchase Request")
                    {
                        OnCellClickPurchaseRequest(transNum);
                    }
                    else if (formName == "Return Goods")
                    {
                        OnCellClickReturnGoods(transNum);
                    }
                    else if (formName == "POS")
                    {
                        OnCellClickPOSOffice(transNum);
                    }
                    else if (formName == "Payment")
                    {
                        OnCellClickPayment(transNum);
                    }
                    // Hides rather than closes, so the instance and its loaded grid remain
                    // available to the caller.
                    this.Hide();
                }
            }         
        }

        private void lnkSearch_Click(object sender, EventArgs e)
        {
            dgvItems.DataSource = transAdapter.getTransactionsRecord(module, txtSearchKey.Text);
            hideColumns();
        }

        private void dgvItems_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView gridRow = (DataGridView)sender;
            // Pads the 1-based index with zeros up to the digit count of RowCount: with 120 rows,
            // index 4 becomes "005", so the numbers line up.
            var rowNumber = (e.RowIndex + 1).ToString();
            while (rowNumber.Length < gridRow.RowCount.ToString().Length)
                rowNumber = "0" + rowNumber;
            SizeF size = e.Graphics.MeasureString(rowNumber, this.Font);
            // Widens the row header to the text width plus 20 px when it is too narrow and never
            // shrinks it, so the widest number drawn so far sets the width.
            if (gridRow.RowHeadersWidth < (int)(size.Width + 20))
            {
                gridRow.RowHeadersWidth = (int)(size.Width + 20);
            }
            Brush b = SystemBrushes.ControlText;
            // Draws the number 15 px in from the row's left edge, centred vertically within the
            // row height.
            e.Graphics.DrawString(rowNumber, gridRow.Font, b, e.RowBounds.Location.X + 15, e.RowBounds.Location.Y + ((e.RowBounds.Height - size.Height) / 2));
        }

        private void txtSearchKey_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtSearchKey_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void metroButton2_Click(object sender, EventArgs e)
        {
            // Sends "0" as the cancel value to the Receiving, Issuance or Adjustment listener; any
            // other label raises nothing before the form closes.
            string transNum = "0";

            if (formName == "Receiving")
            {
                OnCellClickReceiving(transNum);
            }
            else if (formName == "Issuance")
            {
                OnCellClickIssuance(transNum);
            }
            else if (formName == "Adjustment")
            {
                OnCellClickAdjustment(transNum);
            }
            this.Close();   
        }

        private void frmBrowserTransactions_Load(object sender, EventArgs e)
        {
        }
    }
}
