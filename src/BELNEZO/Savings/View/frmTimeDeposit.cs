/*
 * Shows a depositor's time deposit transactions in a grid and starts the contract actions on them:
 * new contract, renew, withdraw and certificate reprint. The form hands itself to a
 * TimeDepositController as its view. Leaving the account box asks the controller to find the
 * depositor, and GetTransactions binds whatever table it is given. Through the Account property
 * the controller reads and writes the header labels. The mouseLocation field is shared state: the
 * grid's mouse-enter handler sets it, and the context menu handlers read it to pick a row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARVEREL.BELNEZO.Savings.Model;
using GARVEREL.Systems.Administation.Class;
using GARVEREL.BELNEZO.Savings.Reports;
using MetroFramework;
using CrystalDecisions.Shared;
using System.Diagnostics;

namespace GARVEREL.BELNEZO.Savings.View
{
    public partial class frmTimeDeposit : MetroFramework.Forms.MetroForm, Interface.ITimeDepositView
    {
        Form2 _main;
        GARVEREL.BELNEZO.Savings.Controller.TimeDepositController _controller;
        private Depositor _account = new Depositor();
        private ToolStripMenuItem tsiRenew = new ToolStripMenuItem();
        private ToolStripMenuItem tsiCancel = new ToolStripMenuItem();
        private ToolStripMenuItem tsiWithdraw = new ToolStripMenuItem();
        private ToolStripMenuItem tsiRePrint = new ToolStripMenuItem();
        private string notification;
        private string module = "Savings";
        private string formName = "frmTimeDeposit";
        /// <summary>
        /// Permission flags for this user, filled once by setFormAccess; canAdd is read from the
        /// new-contract form's rights rather than this form's.
        /// </summary>
        private bool canAdd = false, canEdit = false, canCancel = false, canPrint = false, canApprove = false, canAuthorize = false, canBackDate = false;
        public frmTimeDeposit()
        {

            InitializeComponent();
            // DepositorType must exist before the Account getter runs, because that getter writes
            // into DepositorType.Type.
            _account.DepositorType = new TypeOfDepositor();
            _controller = new Controller.TimeDepositController(this);
            setFormAccess();

        }

        /// <summary>
        /// Same setup as the parameterless constructor, but keeps the main form so it can be passed
        /// to dialogs and used as the message box owner; the other constructor leaves _main null.
        /// </summary>
        public frmTimeDeposit(Form2 main)
        {
            InitializeComponent();
            _account.DepositorType = new TypeOfDepositor();
            _controller = new Controller.TimeDepositController(this);
            _main = main;
            setFormAccess();
        }

        /// <summary>
        /// Each flag is one Roles lookup, keyed by form name and right name.
        /// </summary>
        private void setFormAccess()
        {
            canAuthorize = Roles.getAccessForForm(formName, "canAuthorize");
            canAdd = Roles.getAccessForForm("frmNewContractForTimeDeposit", "canAdd");
            canEdit = Roles.getAccessForForm(formName, "canEdit");
            canCancel = Roles.getAccessForForm(formName, "canCancel");
            canPrint = Roles.getAccessForForm(formName, "canPrint");
            canApprove = Roles.getAccessForForm(formName, "canApprove");
            canBackDate = Roles.getAccessForForm(formName, "canBackDate");
        }

        public void SetController(GARVEREL.BELNEZO.Savings.Controller.TimeDepositController controller)
        {
            _controller = controller;
        }

        /// <summary>
        /// Because AutoGenerateColumns is off, only the designer columns appear. Each column binds
        /// to the table column with its own Name, so the table must use exactly those names (for
        /// example "dueDate" or "transNum"). A column with no match in the table stays empty.
        /// </summary>
        public void GetTransactions(DataTable transactions)
        {
            this.dgvItems.AutoGenerateColumns = false;
            foreach (DataGridViewColumn c in dgvItems.Columns)
            {
                c.DataPropertyName = c.Name;
            }
            this.dgvItems.DataSource = transactions;
        }

        public Depositor Account
        {
            // Copies the on-screen values into the same shared _account instance each time and
            // returns it; FirstName receives the whole holder label text.
            get
            {
                _account.AccountID = this.txtdepositorId.Text;
                _account.FirstName = this.lblHolderName.Text;
                _account.DepositorType.Type = this.lbldepositorType.Text;
                return _account;
            }

            // value and value.DepositorType must both be non-null, since each is dereferenced.
            set
            {
                this.txtdepositorId.Text = value.AccountID;
                this.lblHolderName.Text = value.FirstName;
                this.lbldepositorType.Text = value.DepositorType.Type;
            }
        }

        private void lnkSearch_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The depositor lookup runs whenever focus leaves the account box, even when the text did
        /// not change.
        /// </summary>
        public void txtdepositorId_Leave(object sender, EventArgs e)
        {
            _controller.FindDepositor();
        }

        public void gettransactions()
        {
            this._controller.GetTransactions();
        }

        /// <summary>
        /// Opens the new-contract dialog modally, passing the account number, type and holder name
        /// as currently shown.
        /// </summary>
        private void btnNewContract_Click(object sender, EventArgs e)
        {
            frmNewContractForTimeDeposit frm = new frmNewContractForTimeDeposit(this, _main, this.txtdepositorId.Text, this.lbldepositorType.Text, this.lblHolderName.Text);
            frm.ShowDialog();
        }

        /// <summary>
        /// Runs after InitializeComponent, so the grid columns exist when the menu is attached; the
        /// colors set here replace the designer's selection and text colors.
        /// </summary>
        private void frmTimeDeposit_Load(object sender, EventArgs e)
        {
            AddContextMenu();
            dgvItems.DefaultCellStyle.SelectionBackColor = Color.LightGray;
            dgvItems.DefaultCellStyle.ForeColor = Color.Black;
        }

        /// <summary>
        /// The three items get their click handlers here, and one ContextMenuStrip instance is
        /// shared by every grid column, so a right-click on any cell shows the same menu.
        /// </summary>
        private void AddContextMenu()
        {
            tsiRenew.Text = "Renew";
            tsiRenew.Click += new System.EventHandler(tsiRenew_Click);
            tsiRePrint.Text = "Reprint Certificate";
            tsiRePrint.Click += new System.EventHandler(tsiRePrint_Click);
            tsiWithdraw.Text = "Withdrawal";
            tsiWithdraw.Click += new System.EventHandler(tsiWithdraw_Click);

            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (DataGridViewColumn column in dgvItems.Columns)
            {
                column.ContextMenuStrip = menu;
                column.ContextMenuStrip.Items.Add(tsiRenew);
                column.ContextMenuStrip.Items.Add(tsiRePrint);
                column.ContextMenuStrip.Items.Add(tsiWithdraw);
            }
        }

        /// <summary>
        /// The row comes from the last cell the mouse entered, and the certificate is keyed by the
        /// hidden transNum value of that row.
        /// </summary>
        private void tsiRePrint_Click(object sender, EventArgs e)
        {
            if (mouseLocation == null || mouseLocation.RowIndex < 0) return;
            string transType = dgvItems.Rows[mouseLocation.RowIndex].Cells["transType"].Value.ToString();
            frmPrintTimeDepositCertificate frm = new frmPrintTimeDepositCertificate(dgvItems.Rows[mouseLocation.RowIndex].Cells["transNum"].Value.ToString(), "BELNEZO\\Savings\\TimeDepositCertificate.rpt");
            frm.ShowDialog();
        }

        /// <summary>
        /// Only "SJ" rows have their cells read, and the checks run in a fixed order: not SJ, then
        /// not yet mature, then withdrawn, then renewed. Example: an SJ row due ten days from now
        /// gets the "not mature" message whatever its flags say. The flags are compared with the
        /// strings "True" and "False" as they come back from the cell values. If the renewed value
        /// is neither string, the method does nothing and shows no message.
        /// </summary>
        private void tsiRenew_Click(object sender, EventArgs args)
        {
            if (mouseLocation == null || mouseLocation.RowIndex < 0) return;
            decimal depositAmount = 0;
            decimal interestAmount = 0;
            DateTime dueDate = DateTime.Now;
            string reference = "";
            string renewStatus = null;
            string withdrawStatus = null;
            notification = null;
            String transType = dgvItems.Rows[mouseLocation.RowIndex].Cells["transType"].Value.ToString();
            if (transType == "SJ")
            {
                // DateTime.Parse and decimal.Parse read the displayed cell text using the current
                // culture.
                dueDate = DateTime.Parse(dgvItems.Rows[mouseLocation.RowIndex].Cells["dueDate"].Value.ToString());
                renewStatus = dgvItems.Rows[mouseLocation.RowIndex].Cells["renewed"].Value.ToString();
                withdrawStatus = dgvItems.Rows[mouseLocation.RowIndex].Cells["withdrawn"].Value.ToString();
                String maturedStatus = dgvItems.Rows[mouseLocation.RowIndex].Cells["matured"].Value.ToString();
                reference = dgvItems.Rows[mouseLocation.RowIndex].Cells["reference"].Value.ToString();
                depositAmount = decimal.Parse(dgvItems.Rows[mouseLocation.RowIndex].Cells["deposit"].Value.ToString());
                interestAmount = decimal.Parse(dgvItems.Rows[mouseLocation.RowIndex].Cells["interest"].Value.ToString());
            }
            if (transType != "SJ")
            {
                notification = "Renew is allowed only for SJ transactions.";
            } else if(DateTime.Now < dueDate)
            {
                notification = reference + " transactions is not mature.";
            }
            else if (withdrawStatus == "True")
            {
                notification = "Contract is already withdrawn.";
            }
            else if (renewStatus == "False")
            {
                // A renewal opens the new-contract dialog prefilled with the old reference,
                // amounts and maturity date.
                frmNewContractForTimeDeposit frm = new frmNewContractForTimeDeposit(this, _main, this.txtdepositorId.Text, this.lbldepositorType.Text, this.lblHolderName.Text, reference, depositAmount, interestAmount, dueDate);
                frm.ShowDialog();
            }
            else if (renewStatus == "True")
            {
                notification = "Contract is already renewed.";
            }

            displayNotification(notification);
        }

        /// <summary>
        /// A null or blank message means there is nothing to report; any other text is shown as an
        /// error prefixed with "Process failed.".
        /// </summary>
        private void displayNotification(string notification)
        {
            if (!String.IsNullOrWhiteSpace(notification))
            {
                MetroMessageBox.Show(_main, "Process failed.\n" + notification, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the reference of the row under the mouse in a plain message box.
        /// </summary>
        private void tsiCancel_Click(object sender, EventArgs args)
        {
            MessageBox.Show("Cancel " + dgvItems.Rows[mouseLocation.RowIndex].Cells["reference"].Value.ToString());
        }

        /// <summary>
        /// Unlike renew, withdraw has no maturity check, and it also passes the row's transaction
        /// date as the start date.
        /// </summary>
        private void tsiWithdraw_Click(object sender, EventArgs args)
        {
            if (mouseLocation == null || mouseLocation.RowIndex < 0) return;
            decimal depositAmount = 0;
            decimal interestAmount = 0;            
            DateTime dueDate = DateTime.Now;
            DateTime startDate = DateTime.Now;
            string reference = "";
            string renewStatus = null;
            string withdrawStatus = null;
            notification = null;
            String transType = dgvItems.Rows[mouseLocation.RowIndex].Cells["transType"].Value.ToString();
            if (transType == "SJ")
            {
                startDate = DateTime.Parse(dgvItems.Rows[mouseLocation.RowIndex].Cells["transDate"].Value.ToString());
                dueDate = DateTime.Parse(dgvItems.Rows[mouseLocation.RowIndex].Cells["dueDate"].Value.ToString());
                renewStatus = dgvItems.Rows[mouseLocation.RowIndex].Cells["renewed"].Value.ToString();
                withdrawStatus = dgvItems.Rows[mouseLocation.RowIndex].Cells["withdrawn"].Value.ToString();
                String maturedStatus = dgvItems.Rows[mouseLocation.RowIndex].Cells["matured"].Value.ToString();
                reference = dgvItems.Rows[mouseLocation.RowIndex].Cells["reference"].Value.ToString();
                depositAmount = decimal.Parse(dgvItems.Rows[mouseLocation.RowIndex].Cells["deposit"].Value.ToString());
                interestAmount = decimal.Parse(dgvItems.Rows[mouseLocation.RowIndex].Cells["interest"].Value.ToString());
                // A withdrawal opens only when both flags read "False".
                if (renewStatus == "False" && withdrawStatus == "False")
                {
                    frmTimeDepositWithdraw frm = new frmTimeDepositWithdraw(this, _main, this.txtdepositorId.Text, this.lbldepositorType.Text, this.lblHolderName.Text, reference, depositAmount, startDate, dueDate, interestAmount);
                    frm.ShowDialog();
                }
                else if(renewStatus == "True")
                {
                    notification = "Contract is already renewed.";
                }
                else if (withdrawStatus == "True")
                {
                    notification = "Contract is already withdrawn.";
                }
               
            }
            else { notification = "Withdraw is allowed only for SJ transactions."; }

            displayNotification(notification);
        }

        /// <summary>
        /// The last cell the mouse entered; the menu handlers act on this row rather than on the
        /// keyboard-selected row.
        /// </summary>
        DataGridViewCellEventArgs mouseLocation;
        private void dgvItems_CellMouseEnter(object sender, DataGridViewCellEventArgs location)
        {
            mouseLocation = location;
            
            // Over a column header the row index is -1, so Rows[-1] throws. The empty catch
            // ignores that, leaving the selection cleared.
            try
            {
                dgvItems.ClearSelection();
                dgvItems.Rows[mouseLocation.RowIndex].Selected = true;
            }
            catch (Exception)
            {

            }

        }

        private void dgvItems_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

    }
}
