/*
 * Lists open time deposits maturing on or before the picked date and opens a renewal contract for
 * the selected one. The form builds a MaturedAccountController with itself as the view. On load,
 * and again whenever the date changes, it asks that controller for transactions. The DataTable
 * that comes back through GetTransactions is bound to the grid by column name. The Renew button
 * reads the selected row's cells by those same names and passes them to
 * frmNewContractForTimeDeposit.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MetroFramework.Forms;
using GARVEREL.BELNEZO.Savings.Controller;
using GARVEREL.BELNEZO.Savings.Interface;

namespace GARVEREL.BELNEZO.Savings.View
{
    /// <summary>
    /// Open time deposits maturing on or before the chosen date; a selected one is renewed or
    /// withdrawn through the new-contract form.
    /// </summary>
    public partial class frmMaturedTimeDeposit : MetroForm, IMaturedAccountsView
    {
        /// <summary>
        /// Created by the constructor with this form as its view; SetController can replace it.
        /// </summary>
        private MaturedAccountController _controller;
        private Form2 _main;

        public frmMaturedTimeDeposit()
        {
            InitializeComponent();
            _controller = new MaturedAccountController(this);
        }

        /// <summary>
        /// The chained this() call runs InitializeComponent and creates the controller first; only
        /// this overload sets _main, which is handed on to the new-contract form.
        /// </summary>
        public frmMaturedTimeDeposit(Form2 main) : this()
        {
            _main = main;
        }

        public void SetController(MaturedAccountController controller)
        {
            _controller = controller;
        }

        /// <summary>
        /// Reads the picker on every access, so each controller query uses the date showing at that
        /// moment.
        /// </summary>
        public DateTime Transdate { get { return dtpDate.Value; } }

        public void GetTransactions(DataTable transactions)
        {
            // Binds each grid column to the table column with the same name, so the table must
            // supply columns such as "depositorID" and "deposit", which btnRenew_Click reads back.
            foreach (DataGridViewColumn c in dgvItems.Columns)
            {
                c.DataPropertyName = c.Name;
            }
            dgvItems.DataSource = transactions;
        }

        public void gettransactions()
        {
            _controller.GetTransactions();
        }

        private void frmMaturedTimeDeposit_Load(object sender, EventArgs e)
        {
            gettransactions();
        }

        private void dtpDate_ValueChanged(object sender, EventArgs e)
        {
            gettransactions();
        }

        private void btnRenew_Click(object sender, EventArgs e)
        {
            // With no row selected nothing opens.
            if (dgvItems.CurrentRow == null) return;
            DataGridViewCellCollection row = dgvItems.CurrentRow.Cells;
            // A null cell value or a deposit or interest text that isn't a decimal throws here,
            // before the dialog opens.
            frmNewContractForTimeDeposit frm = new frmNewContractForTimeDeposit(this, _main, row["depositorID"].Value.ToString(), row["depositorType"].Value.ToString(), row["depositorName"].Value.ToString(),
                row["reference"].Value.ToString(), decimal.Parse(row["deposit"].Value.ToString()), decimal.Parse(row["interest"].Value.ToString()));
            frm.ShowDialog();
        }
    }
}
