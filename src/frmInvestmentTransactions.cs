/*
 * Windows Forms screen for entering and browsing one member's investment transactions. The header
 * fields name the member, the grid holds one row per investment account with its type and amount,
 * and Save turns the rows into InvestmentTransaction objects for the adapter. Choosing an
 * investment number in column 1 fills the hidden columns for balance, partial, project, option,
 * interest and maturity, either from the adapter or from a browser dialog. CellEndEdit then
 * applies the deposit and withdrawal rules to each row as it is edited. Setting the transaction
 * number text loads a stored transaction and switches the form to an Update mode that saves only
 * remarks. Browser and cancellation dialogs report back through the frm_PassValue overloads wired
 * to their static PassValue events, and a finished entry is replaced by a fresh form under the
 * same MDI parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Forms;
using GARVEREL.Customer.Adapter;
using GARVEREL.Customer.Class;
using GARVEREL.Customer.Forms;
using GARVEREL.Investment.Adapter;
using GARVEREL.Investment.Classes;
using GARVEREL.Investment.Forms;
using GARVEREL.Systems.Administation.Class;
using GARVEREL.Systems.Administration.Forms;

namespace GARVEREL
{
    public partial class frmInvestmentTransactions : MetroForm
    {
        /// <summary>
        /// Static, so one value is shared by every open instance; inside searchCustomer the
        /// parameter of the same name hides it.
        /// </summary>
        public static String searchKey;
        
        /// <summary>
        /// Adapters are created anew right before each use, so these fields hold only the most
        /// recent instance and carry no state from one call to the next.
        /// </summary>
        CustomerAdapter ca;
        InvestmentAccountAdapter iaa;
        InvestmentTransactionAdapter ita;
        /// <summary>
        /// Working transaction object. cmdSave_Click and cancelTransaction create a new one for
        /// each grid row, and txtTransNum_TextChanged replaces it with the loaded record.
        /// </summary>
        InvestmentTransaction it;
        Authorization aut;

        /// <summary>
        /// Authorization state, stored by CellEndEdit when a withdrawal on an unmatured account is
        /// approved and passed to InsertLedger with the whole list on Save. Nothing on this
        /// instance clears it; clearForm starts over with a new form instead.
        /// </summary>
        bool withAuthorization;
        string autIduser;
        string autorizeFor;
        string remarks;
        bool authorized;

        public frmInvestmentTransactions()
        {
            // The grid and header fields exist only after InitializeComponent, so the menu is
            // built after it.
            InitializeComponent();
            ShowContextMenu();
        }

        private void txtSearch_Click(object sender, EventArgs e)
        {

        }

        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Callback for the customer browser opened by searchCustomer. It fills the code number and
        /// the name; the address argument is not shown on this form.
        /// </summary>
        public void frm_PassValue(String memberId, String memberName, String memberAddress)
        {
            txtMemberId.Text = memberId;
            txtName.Text = memberName;


        }
        /// <summary>
        /// Callback for the cancellation dialog opened from the Cancel menu item. The remarks typed
        /// there become the remarks of every cancelled row.
        /// </summary>
        public void frm_PassValue(String remarks)
        {
            cancelTransaction(remarks);
        }
        /// <summary>
        /// Callback for the transaction browser opened by find. Setting the number text is enough
        /// to load the record, because txtTransNum_TextChanged does all the loading.
        /// </summary>
        public void frm_PassValue(int transNum)
        {
            txtTransNum.Text = transNum.ToString();

        }
        

        /// <summary>
        /// Clicking a row whose investment number is still empty sends the user back to column 1,
        /// so the account is chosen before the type and amount.
        /// </summary>
        private void dgvTransactions_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            SetFocusToFirstRequiredColumn();
        }

        private void dgvTransactions_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the Tab character is acted on; other keys keep their normal grid behaviour.
            if (e.KeyChar == '\t')
            {
                SetFocusToFirstRequiredColumn();
            }
        }

        private void dgvTransactions_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SetFocusToFirstRequiredColumn();
        }



        private void dtTransDate_Leave(object sender, EventArgs e)
        {
            SetFocusToFirstRequiredColumn();
        }

        /// <summary>
        /// Column 1 holds the investment number. EditedFormattedValue is read so that text still
        /// being typed counts as filled. With no current cell nothing happens. Changing CurrentCell
        /// ends any edit in progress in the cell that had focus.
        /// </summary>
        public void SetFocusToFirstRequiredColumn()
        {
            if (dgvTransactions.CurrentCell != null)
            {
                if(dgvTransactions.Rows[dgvTransactions.CurrentCell.RowIndex].Cells[1].EditedFormattedValue.ToString() == String.Empty)
                {
                    dgvTransactions.Focus();
                    dgvTransactions.CurrentCell = dgvTransactions.Rows[dgvTransactions.CurrentCell.RowIndex].Cells[1];
                }
            } 
        }

        /// <summary>
        /// Commits the open edit and validates, then branches on the button text. In Update mode a
        /// stored transaction is shown and only its remarks are written. Otherwise, once the user
        /// confirms, each grid row with an investment number becomes an InvestmentTransaction, and
        /// the whole list goes to the adapter in one call.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {

            // Without EndEdit the value being typed would stay in the editing control, and the
            // Value reads below would see the old content.
            dgvTransactions.EndEdit();
            bool withCertificate = false;
            if (validateEntry()) 
            {
                // Moving to another cell in row 0 forces the grid to end the edit of the focused
                // cell, so every value is committed before the rows are read.
                setCursortoFirstRowFirstColumn(dgvTransactions);
                ita = new InvestmentTransactionAdapter();
                if (cmdSave.Text == "Update")
                {
                    ita.UpdateRemarks(txtRemarks.Text, txtTransNum.Text);
                    clearForm();
                }
                else
                {
                    // A new Form2 serves as the owner window of the message boxes in this method.
                    Form2 f2 = new Form2();	
                    DialogResult dr = MetroMessageBox.Show(f2, "Are you want to save this transaction?", "Investment Transaction", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {

                        List<InvestmentTransaction> listInvestmentTransaction = new List<InvestmentTransaction>();
                        // The loop includes the blank new-entry row; its investmentNumber value is
                        // null, so the check below skips it. The hidden columns inaNum,
                        // accountBalance, pNum, optNum and interestBalance are parsed with no null
                        // check. They are expected to have been filled when the account was chosen
                        // in column 1.
                        foreach (DataGridViewRow dr1 in dgvTransactions.Rows)
                        {
                            it = new InvestmentTransaction();
                            it.ia = new InvestmentAccount();
                            it.ci = new Customers();
                            it.ci.member = new Member();
                            it.ci.PersonName = new GARVEREL.General_Information.Class.Name();
                            it.ia.ip = new InvestmentProject();
                            it.ia.io = new InvestmentOptions();
                            if (dr1.Cells["investmentNumber"].Value != null)
                            {
                                it.ci.member.MemberId = txtMemberId.Text;
                                it.ci.PersonName.LastName = txtName.Text;
                                it.ia.InaNum = Int32.Parse(dr1.Cells["inaNum"].Value.ToString());
                                it.ia.InvestmentNumber = dr1.Cells["investmentNumber"].Value.ToString();
                                // Portfolio number is the one optional column; a null cell is sent
                                // as an empty string.
                                it.PortfolioNumber = dr1.Cells["portfolioNumber"].Value == null ? string.Empty : dr1.Cells["portfolioNumber"].Value.ToString();
                                it.TransType = dr1.Cells["transType"].Value.ToString();
                                it.Amount = Decimal.Parse(dr1.Cells["amount"].Value.ToString());
                                it.ci.PersonName.LastName = txtName.Text;
                                it.TransDate = dtTransDate.Value;
                                it.ia.AccountBalance = Decimal.Parse(dr1.Cells["accountBalance"].Value.ToString());
                                it.ia.ip.PNum = Int32.Parse(dr1.Cells["pNum"].Value.ToString());
                                it.ia.io.OptNum = Int32.Parse(dr1.Cells["optNum"].Value.ToString());
                                it.ia.InterestBalance = Decimal.Parse(dr1.Cells["interestBalance"].Value.ToString());
                                // Only deposits are checked against the threshold. Example: an
                                // amount of 20,000 on a balance of 35,000 gives 55,000. That is at
                                // least 50,000, so the row crosses the threshold.
                                if (dr1.Cells["transType"].Value.ToString() == "Deposit")
                                {
                                    // Rows.Count includes the blank new-entry row, so a count
                                    // above 2 means more than one real row. A deposit that crosses
                                    // the threshold must then be saved on its own, and the whole
                                    // save stops.
                                    if (Decimal.Parse(dr1.Cells["amount"].Value.ToString()) + (Decimal.Parse(dr1.Cells["accountBalance"].Value.ToString())) >= 50000 && dgvTransactions.Rows.Count > 2)
                                    {
                                        MetroMessageBox.Show(f2, "Please Transact " + dr1.Cells["investmentNumber"].Value.ToString() + " into a single transaction.", "Investment Transaction", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                        return;
                                    }
                                    else if (Decimal.Parse(dr1.Cells["amount"].Value.ToString()) + (Decimal.Parse(dr1.Cells["accountBalance"].Value.ToString())) >= 50000 && dgvTransactions.Rows.Count <= 2)
                                    {
                                        // Partial is hidden column 6, filled from the account
                                        // query or the browser. A partial account that crosses the
                                        // threshold moves to full investment only after the user
                                        // confirms; Cancel abandons the whole save.
                                        if (dr1.Cells["partial"].Value.ToString() == "1")
                                        {
                                            DialogResult drTransferToFull = MetroMessageBox.Show(f2, "This account will be transferred from partial to full investment. " + dr1.Cells["investmentNumber"].Value.ToString(), "Investment Transaction", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                                            if (drTransferToFull == DialogResult.OK)
                                            {
                                                // The local flag sends the whole list to
                                                // transferToFull instead of InsertLedger, and the
                                                // per-row flag marks which account gets the
                                                // certificate.
                                                withCertificate = true;
                                                it.ia.WithCertificate = true;
                                            }
                                            else
                                            {
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            // An account that is not partial only gets a notice
                                            // and the per-row certificate flag. The local flag
                                            // stays false, so this list still goes through
                                            // InsertLedger.
                                            MetroMessageBox.Show(f2, "This account has reached the minimum investment amount. " + dr1.Cells["investmentNumber"].Value.ToString(), "Investment Transaction", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            it.ia.WithCertificate = true;
                                        }
                                    }
                                }
                                listInvestmentTransaction.Add(it);
                            }
                        }
                        // transferToFull and InsertLedger report their outcome as a string whose
                        // first character is the code. Substring(0, 1) needs that string to be
                        // non-empty. Codes not listed fall to default and show nothing.
                        if (withCertificate == true)
                        {
                            String result = ita.transferToFull(listInvestmentTransaction);
                            Form2 f3 = new Form2();
                            switch (result.Substring(0, 1))
                            {
                                // Every listed outcome of transferToFull replaces the form, the
                                // failure code included, so the entered rows are discarded.
                                case "1":
                                    MetroMessageBox.Show(f3, "Transaction Committed", "Investment Transaction", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    clearForm();
                                    break;
                                case "2":
                                    MetroMessageBox.Show(f3, "Investment project has reached its maximum amount of investment!", "Investment Transaction", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    clearForm();
                                    break;
                                case "3":
                                    MetroMessageBox.Show(f3, "Failed to commit transaction!", "Investment Transaction", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    clearForm();
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            // The authorization fields hold whatever CellEndEdit last stored. When
                            // no authorization was given they are still null and withAuthorization
                            // is false.
                            aut = new Authorization();
                            aut.AutIdUser = autIduser;
                            aut.AuthorizedFor = autorizeFor;
                            aut.Remarks = remarks;
                            String message = ita.InsertLedger(listInvestmentTransaction, withAuthorization, aut);	
                            Form2 f = new Form2();
                            // Only code 1 replaces the form. On 2, 4, 5 and 6 the message is shown
                            // and the rows stay on screen, so the user can correct them and save
                            // again.
                            switch (message.Substring(0, 1))
                            {
                                case "1":
                                    MetroMessageBox.Show(f, "Transaction Committed", "Inventory Transaction", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    clearForm();
                                    break;
                                case "2":
                                    MetroMessageBox.Show(f, "Transaction not committed", "Inventory Transaction", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    break;
                                case "4":
                                    MetroMessageBox.Show(f, "Account balance is less than the amount to withdraw!", "Investment Transaction", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    break;
                                case "5":
                                    MetroMessageBox.Show(f, "Investment project has reached its maximum amount of investment!", "Investment Transaction", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    break;
                                case "6":
                                    MetroMessageBox.Show(f, "Deposit amount must be 50,000 and above for first investment deposit!", "Investment Transaction", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    break;
                                default:
                                    break;
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Opens the investment report for the number in txtTransNum as a child of this form's MDI
        /// parent. The cast requires that parent, when present, to be a Form2.
        /// </summary>
        public void printReceipt()
        {
            Form2 f2 = (Form2)this.MdiParent;
            Investment.Reports.frmReportInvestment frmReportInvestment = new Investment.Reports.frmReportInvestment();
            frmReportInvestment.callReport(txtTransNum.Text);
            frmReportInvestment.MdiParent = f2;
            frmReportInvestment.Show();
        }
        /// <summary>
        /// The parameter hides the field of the same name; cmdSave_Click passes the same grid. The
        /// current cell is moved to a different cell in row 0 (column 2 if column 1 already has it,
        /// otherwise column 1), because moving to another cell is what ends a pending edit. Rows[0]
        /// must exist.
        /// </summary>
        private void setCursortoFirstRowFirstColumn(MetroFramework.Controls.MetroGrid dgvTransactions)
        {
            dgvTransactions.EndEdit();
            if (dgvTransactions.CurrentCell == dgvTransactions.Rows[0].Cells[1])
            {
                dgvTransactions.CurrentCell = dgvTransactions.Rows[0].Cells[2];
            }
            else
            {
                dgvTransactions.CurrentCell = dgvTransactions.Rows[0].Cells[1];
            }
        }

        private void dgvTransactions_RowLeave(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void frmInvestmentTransactions_Load(object sender, EventArgs e)
        {
            // The designer gives cells a grey fore colour and a dark selection; here they become
            // black text on a light grey selection.
            dgvTransactions.DefaultCellStyle.SelectionBackColor = Color.LightGray;
            dgvTransactions.DefaultCellStyle.ForeColor = Color.Black;
        }

        private void txtMemberId_Click(object sender, EventArgs e)
        {

        }

        private void txtMemberId_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Gives the code number box a suggestion list from CustomerAdapter.GetMemberId for the
        /// text typed so far.
        /// </summary>
        private void suggestMemberId()
        {
            ca = new CustomerAdapter();

            txtMemberId.AutoCompleteMode = AutoCompleteMode.Suggest;
            txtMemberId.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txtMemberId.AutoCompleteCustomSource = ca.GetMemberId(txtMemberId.Text);
        }
        /// <summary>
        /// Same as suggestMemberId for the name box, but the list is fetched without a search
        /// argument.
        /// </summary>
        private void suggestName()
        {
            ca = new CustomerAdapter();

            txtName.AutoCompleteMode = AutoCompleteMode.Suggest;
            txtName.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txtName.AutoCompleteCustomSource = ca.GetName();
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtName_Click(object sender, EventArgs e)
        {

        }

        private void txtName_Leave(object sender, EventArgs e)
        {
            // An empty box is skipped, so tabbing past it does not open the customer browser.
            if (txtName.Text != "")
            {
                ca = new CustomerAdapter();
                searchCustomer("Name", txtName.Text);
            }
        }

        /// <summary>
        /// Exactly one match fills the code number and name straight from the row. Zero or several
        /// matches both open the customer browser, and its pick arrives through
        /// frm_PassValue(memberId, name, address). The handler sits on a static event, so it is
        /// removed after ShowDialog returns; this form then gets no picks made from other screens.
        /// </summary>
        private void searchCustomer(string fieldName, string searchKey)
        {
            if (ca.CountRows(fieldName, searchKey) == 1)
            {
                foreach (DataRow dr in ca.GetName(fieldName, searchKey).Rows)
                {
                    txtMemberId.Text = dr["memberId"].ToString();
                    txtName.Text = dr["Name"].ToString();
                }
            }
            else
            {
                frmCustomerBrowser cb = new frmCustomerBrowser();
                frmCustomerBrowser.PassValue += new Customer.Forms.frmCustomerBrowser.ValueHandler(frm_PassValue);
                cb.getName(fieldName, searchKey);
                cb.ShowDialog();
                frmCustomerBrowser.PassValue -= new Customer.Forms.frmCustomerBrowser.ValueHandler(frm_PassValue);
            }
        }

        private void txtMemberId_Leave(object sender, EventArgs e)
        {
            // Same lookup as txtName_Leave, keyed on the code number.
            if (txtMemberId.Text != "")
            {
                ca = new CustomerAdapter();
                searchCustomer("memberId", txtMemberId.Text);
            }
        }

        private void txtMemberId_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void mnuPrevious_Click(object sender, EventArgs e)
        {
            previous();
        }

        /// <summary>
        /// Steps the transaction number down by one. An empty box starts at the last number, and
        /// stepping below 1 wraps to the last. Example: with a last number of 40, an empty box
        /// gives 40, 5 gives 4 and 1 gives 40. Each new number is loaded by
        /// txtTransNum_TextChanged. Text that is not an integer makes Int32.Parse throw.
        /// </summary>
        internal void previous()
        {
            ita = new InvestmentTransactionAdapter();
            int lastTransNum = ita.getLastTransNum();
            
            if (txtTransNum.Text == "")
            {
                txtTransNum.Text = lastTransNum.ToString();
            }
            else
            {
                if (Int32.Parse(txtTransNum.Text) - 1 == 0)
                {
                    txtTransNum.Text = lastTransNum.ToString();
                }
                else
                {
                    txtTransNum.Text = (Int32.Parse(txtTransNum.Text) - 1).ToString();
                }
            }
            
    }

        /// <summary>
        /// Opens the transaction browser modally; the chosen number comes back through
        /// frm_PassValue(int) and loads the record.
        /// </summary>
        public void find()
        {
            frmInvestmentTransactionBrowser itb = new frmInvestmentTransactionBrowser();
            frmInvestmentTransactionBrowser.PassValue += new Investment.Forms.frmInvestmentTransactionBrowser.ValueHandler(frm_PassValue);
            itb.ShowDialog();
        }

        /// <summary>
        /// Puts the form in view mode for a stored transaction. Header controls and all grid
        /// columns are locked, rows can't be added or deleted, and the Save button becomes Update.
        /// cmdSave_Click reads that text to save only the remarks, and txtRemarks is left editable
        /// for that purpose.
        /// </summary>
        private void editModeOn()	
        {
            txtMemberId.Enabled = false;
            txtName.Enabled = false;
            txtStatus.Enabled = false;
            txtStatus.Enabled = false;
            txtCancellationReference.Enabled = false;
            txtTransNum.Enabled = false;
            dtTransDate.Enabled = false;
            foreach (DataGridViewColumn dr in dgvTransactions.Columns)
            {
                dr.ReadOnly = true;
            }
            cmdSave.Text = "Update";
            // The cancellation reference pair is shown only for a record that has one.
            // txtTransNum_TextChanged sets that text before calling here.
            if (txtCancellationReference.Text != "")
            {
                txtCancellationReference.Visible = true;
                lblCancellationReference.Visible = true;
            }
            else
            {
                txtCancellationReference.Visible = false;
                lblCancellationReference.Visible = false;
            }
            dgvTransactions.AllowUserToAddRows = false;
            dgvTransactions.AllowUserToDeleteRows = false;
        }
        /// <summary>
        /// Resets by replacement: a new instance opens under the same MDI parent and this one is
        /// disposed. That also drops the authorization fields and any loaded record, so nothing
        /// after the call should touch this form's controls.
        /// </summary>
        internal void clearForm()
        {
            Form2 f2 = (Form2)this.MdiParent;
            frmInvestmentTransactions frm = new frmInvestmentTransactions();
            frm.MdiParent = f2;
            frm.Show();
            this.Dispose();
        }
        private void mnuNext_Click(object sender, EventArgs e)
        {
            next();
        }

        /// <summary>
        /// Steps the number up by one. An empty box or 0 starts at the first number, and going past
        /// the last number sets 1. Example: with first 3 and last 40, an empty box gives 3, 39
        /// gives 40 and 40 gives 1.
        /// </summary>
        internal void next()
        {
            ita = new InvestmentTransactionAdapter();
            int firstTransNum = ita.getFirstTransNum();
            int lastTransNum = ita.getLastTransNum();
            if (txtTransNum.Text == "" || txtTransNum.Text == "0")
            {
                txtTransNum.Text = firstTransNum.ToString();
            }
            else
            {
                if (Int32.Parse(txtTransNum.Text) + 1 > lastTransNum)
                {
                    txtTransNum.Text = "1";
                }
                else
                {
                    txtTransNum.Text = (Int32.Parse(txtTransNum.Text) + 1).ToString();
                }
            }
        }

        private void txtTransNum_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Every change of the number text loads that transaction, whether it comes from previous,
        /// next, find or the browser. A 0 means no record: the user is told, the box is cleared,
        /// and the empty value then loads nothing.
        /// </summary>
        private void txtTransNum_TextChanged(object sender, EventArgs e)
        {
            if(txtTransNum.Text == "0")
            {
                Form2 f2 = new Form2();
                MetroMessageBox.Show(f2, "No record found.", "Inventory Transaction", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtTransNum.Text = "";
            }
            if (txtTransNum.Text != "")
            {
                it = new InvestmentTransaction();
                it.ci = new Customers();
                it.ia = new InvestmentAccount();
                ita = new InvestmentTransactionAdapter();
                // The adapter returns its own object, so the instances created just above are
                // replaced.
                it= ita.getInvestmentTransaction(txtTransNum.Text);
                txtTransNum.Text = it.TransNum.ToString();
                txtName.Text = it.ci.PersonName.FirstName + " " +  it.ci.PersonName.MiddleName + " " + it.ci.PersonName.LastName;
                txtMemberId.Text = it.ci.member.MemberId;
                dtTransDate.Value = it.TransDate;
                txtStatus.Text = it.Status;
                txtRemarks.Text = it.Remarks;
                // A record of type CD shows its reference in the cancellation reference box. For
                // any other type the box is cleared, so an earlier record's value does not remain.
                if (it.TransType == "CD")
                {
                    txtCancellationReference.Text = it.Reference;
                }
                else
                {
                    txtCancellationReference.Text = "";
                }
                // With AutoGenerateColumns off and each DataPropertyName set to the column's own
                // name, the details table binds only to grid columns whose names match its column
                // names. The designer order of the columns is kept.
                dgvTransactions.AutoGenerateColumns = false;
                foreach (DataGridViewColumn dgvC in dgvTransactions.Columns) 
                {
                    dgvC.DataPropertyName = dgvC.Name; 
                }
                dgvTransactions.DataSource = ita.getInvestmentTransactionDetails(txtTransNum.Text);
                dgvTransactions.Columns["amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // The menu is rebuilt, then editModeOn locks the grid that now shows the stored
                // rows.
                ShowContextMenu();
                editModeOn();
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The grid reuses one TextBox editing control across text columns, so a setting made for
        /// one column carries into the next unless reset. Column 1 gets the member's active
        /// investment numbers as suggestions, and every other text column has suggestions turned
        /// off. The combo column supplies a ComboBox, so the TextBox casts give null there.
        /// </summary>
        private void dgvTransactions_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgvTransactions.CurrentCell.ColumnIndex == 1) //Desired Column
            {
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    suggestInvestmentNumber(tb);
                }
            }
            else
            {
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.AutoCompleteMode = AutoCompleteMode.None;
                }
            }
            // The key filter is detached on every edit and attached again only for the amount
            // column. Otherwise each edit would add another copy of the handler, and the filter
            // would stay on other columns that reuse the control.
            e.Control.KeyPress -= new KeyPressEventHandler(itemID_KeyPress);
           
            if (dgvTransactions.CurrentCell.ColumnIndex == dgvTransactions.Columns["amount"].Index)
            {
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(itemID_KeyPress);
                }
            }
        }

        private void suggestInvestmentNumber(TextBox tb)
        {
            // Suggestions are the adapter's active investment numbers for the member in
            // txtMemberId.
            iaa = new InvestmentAccountAdapter();
            tb.AutoCompleteMode = AutoCompleteMode.Suggest;
            tb.AutoCompleteSource = AutoCompleteSource.CustomSource;
            tb.AutoCompleteCustomSource = iaa.getActiveInvestmentNumberAutocomplete(txtMemberId.Text);
        }
        /// <summary>
        /// Key filter for the amount editor: control keys, digits, one decimal point and one minus
        /// sign pass, and anything else is swallowed. Example: with 12.5 in the box, a second '.'
        /// is dropped. The position of '-' is not checked, and pasted text does not pass through
        /// KeyPress.
        /// </summary>
        private void itemID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsControl(e.KeyChar)) && !(char.IsDigit(e.KeyChar)) && (e.KeyChar != '.') && (e.KeyChar != '-'))
            {
                e.Handled = true;
            }

            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
            if (e.KeyChar == '-' && (sender as TextBox).Text.IndexOf('-') > -1)
            {
                e.Handled = true;
            }
        }
        private void suggestTransactionType(TextBox tb)
        {

        }

        private void suggestPortfolioNumber(TextBox tb, String searchKey)
        {
            // Same pattern as suggestInvestmentNumber, using the member's active portfolio
            // numbers.
            iaa = new InvestmentAccountAdapter();
            tb.AutoCompleteMode = AutoCompleteMode.Suggest;
            tb.AutoCompleteSource = AutoCompleteSource.CustomSource;
            tb.AutoCompleteCustomSource = iaa.getActivePortfolioNumberAutocomplete(txtMemberId.Text);
        }

        /// <summary>
        /// Builds one cancellation item per grid row that has a reference in column 0. It copies
        /// the investment number (1), type (3) and amount (4), stores the reference as
        /// CrossReference, and hands the list to the adapter. txtTransNum must hold an integer; a
        /// value of 0 or below sends nothing.
        /// </summary>
        public void cancelTransaction(String remarks)
        {
            ita = new InvestmentTransactionAdapter();
            List<InvestmentTransaction> listInvestmentTransaction = new List<InvestmentTransaction>();
            if (Int32.Parse(txtTransNum.Text) > 0)
            {
                foreach (DataGridViewRow dr in dgvTransactions.Rows)
                {
                    it = new InvestmentTransaction();
                    it.ia = new InvestmentAccount();
                    it.ci = new Customers(); 
                    it.ci.member = new Member();
                    it.ia.ip = new InvestmentProject();
                    if (dr.Cells[0].Value != null)
                    {
                        it.TransNum = Int32.Parse(txtTransNum.Text);
                        it.ci.member.MemberId = txtMemberId.Text;
                        it.ia.InvestmentNumber = dr.Cells[1].Value.ToString();
                        it.TransType = dr.Cells[3].Value.ToString();
                        it.Amount = Decimal.Parse(dr.Cells[4].Value.ToString());
                        it.CrossReference = dr.Cells[0].Value.ToString();
                        it.Remarks = remarks;
                        listInvestmentTransaction.Add(it);
                    }
                }
                ita.CancelTransaction(listInvestmentTransaction);
            }
        }

        private void txtStatus_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds the form's right-click menu with Previous, Next and Cancel. It is called again
        /// after each record load and replaces the earlier menu.
        /// </summary>
        private void ShowContextMenu()
        {
            ContextMenuStrip cms = new ContextMenuStrip();
            ToolStripMenuItem previousMenu = new ToolStripMenuItem("Previous");
            ToolStripMenuItem nextMenu = new ToolStripMenuItem("Next");
            ToolStripMenuItem cancelMenu = new ToolStripMenuItem("Cancel");
            previousMenu.Click += new EventHandler(mnuPrevious_Click);
            nextMenu.Click += new EventHandler(mnuNext_Click);
            cancelMenu.Click += new EventHandler(mnuCancel_Click);
            cms.Items.AddRange(new ToolStripItem[] { previousMenu, nextMenu, cancelMenu });
            this.ContextMenuStrip = cms;
        }

        private void mnuCancel_Click(object sender, EventArgs e)
        {
            // Opens the cancellation dialog modally. The remarks it returns reach
            // cancelTransaction through frm_PassValue(string), so the transaction on screen is the
            // one cancelled.
            frmCancellation fcnc = new frmCancellation();
            frmCancellation.PassValue += new Investment.Forms.frmCancellation.ValueHandler(frm_PassValue);
            fcnc.ShowDialog();
        }

        private void dgvTransactions_CellLeave(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void browsePortfolioNumber()
        {
            // Looks up active portfolios for the member and the text typed in column 1. One match
            // fills the current row from the returned columns, several open the investment
            // browser, and none clears column 1.
            iaa = new InvestmentAccountAdapter();
            DataTable dt = new DataTable();
            dt = iaa.getActivePortfolioNumber(txtMemberId.Text, dgvTransactions.CurrentRow.Cells[1].EditedFormattedValue.ToString(), true);	
            int rows = dt.Rows.Count; 
            if (rows == 1) 	
            {
                foreach (DataRow dr in dt.Rows)
                {
                    dgvTransactions.EndEdit();
                    dgvTransactions.CurrentRow.Cells[1].Value = dr["inaNum"].ToString();
                    dgvTransactions.CurrentRow.Cells[2].Value = dr["investmentNumber"].ToString();
                    dgvTransactions.CurrentRow.Cells[5].Value = dr["accountBalance"].ToString();
                    dgvTransactions.CurrentRow.Cells[6].Value = dr["partial"].ToString();
                    dgvTransactions.CurrentRow.Cells[7].Value = dr["pNum"].ToString();
                    dgvTransactions.CurrentRow.Cells[7].Value = dr["optNum"].ToString();
                }
            }
            else if (rows > 1)
            {
                frmInvestmentBrowser frm = new frmInvestmentBrowser();
                Investment.Forms.frmInvestmentBrowser.PassValue += new Investment.Forms.frmInvestmentBrowser.ValueHandler(frm_PassValue);
                frm.getInvestmentNumber(dgvTransactions.CurrentRow.Cells[1].EditedFormattedValue.ToString());	
                frm.ShowDialog();
                Investment.Forms.frmInvestmentBrowser.PassValue -= new Investment.Forms.frmInvestmentBrowser.ValueHandler(frm_PassValue);
            }
            else if (rows == 0)
            {
                dgvTransactions.EndEdit();
                dgvTransactions.CurrentRow.Cells[1].Value = string.Empty;
            }

        }

        /// <summary>
        /// Callback for the investment browser. It copies the chosen account into the current row
        /// by position: 1 investment number, 2 portfolio, 5 balance, 6 partial, 7 pNum, 8 optNum, 9
        /// interest balance, 10 mature, with inaNum set by name. EndEdit comes first so an edit
        /// still open in the row does not overwrite these values. The count check only guards an
        /// empty grid; CurrentRow must still be set.
        /// </summary>
        public void frm_PassValue(int inaNum, String investmentNumber, String portfolioNumber, Decimal accountBalance, int partial, int pNum, int optNum, decimal interestBalance, string mature)
        {
            dgvTransactions.EndEdit();
            if (dgvTransactions.Rows.Count > 0)
            {
                dgvTransactions.CurrentRow.Cells[1].Value = investmentNumber;
                dgvTransactions.CurrentRow.Cells[2].Value = portfolioNumber;
                dgvTransactions.CurrentRow.Cells[5].Value = accountBalance;
                dgvTransactions.CurrentRow.Cells[6].Value = partial;
                dgvTransactions.CurrentRow.Cells[7].Value = pNum;
                dgvTransactions.CurrentRow.Cells[8].Value = optNum;
                dgvTransactions.CurrentRow.Cells[9].Value = interestBalance;
                dgvTransactions.CurrentRow.Cells[10].Value = mature;
                dgvTransactions.CurrentRow.Cells["inaNum"].Value = inaNum;
            }
        }

        /// <summary>
        /// Marks the three required cells of the row being left with the error text Mandatory:
        /// investment number (1), type (3) and amount (4). The mark is cleared once a cell is
        /// filled. e.Cancel is set to false, so the row can still be left; the mark is only shown,
        /// and validateEntry is what stops a save.
        /// </summary>
        private void dgvTransactions_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (dgvTransactions.Rows[e.RowIndex].Cells[1].FormattedValue.ToString().Trim() == String.Empty)
            {
                e.Cancel = false;
                dgvTransactions.Rows[e.RowIndex].Cells[1].ErrorText = "Mandatory";
            }
            else
            {
                dgvTransactions.Rows[e.RowIndex].Cells[1].ErrorText = String.Empty;
            }

            if (dgvTransactions.Rows[e.RowIndex].Cells[3].FormattedValue.ToString().Trim() == String.Empty)
            {
                e.Cancel = false;
                dgvTransactions.Rows[e.RowIndex].Cells[3].ErrorText = "Mandatory";
            }
            else
            {
                dgvTransactions.Rows[e.RowIndex].Cells[3].ErrorText = String.Empty;
            }
            if (dgvTransactions.Rows[e.RowIndex].Cells[4].FormattedValue.ToString().Trim() == String.Empty)
            {
                e.Cancel = false;
                dgvTransactions.Rows[e.RowIndex].Cells[4].ErrorText = "Mandatory";
            }
            else
            {
                dgvTransactions.Rows[e.RowIndex].Cells[4].ErrorText = String.Empty;
            }

        }

        private void dgvTransactions_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Same marking for one cell as it is left, using the value being committed
            // (e.FormattedValue) rather than the stored one.
            if (e.ColumnIndex == 1 || e.ColumnIndex == 3 || e.ColumnIndex == 4)
            {
                if (e.FormattedValue.ToString().Trim() == String.Empty)
                {
                    dgvTransactions[e.ColumnIndex, e.RowIndex].ErrorText = "Mandatory";
                    e.Cancel = false;
                }
                else
                {
                    dgvTransactions[e.ColumnIndex, e.RowIndex].ErrorText = String.Empty;
                }
            }

        }

        private void txtMemberId_Validating(object sender, CancelEventArgs e)
        {

        }

        private void txtMemberId_Validated(object sender, EventArgs e)
        {

        }

        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the name box runs the same lookup as leaving it, even when the box is
            // empty.
            if (e.KeyCode.Equals(Keys.Return))
            {
                ca = new CustomerAdapter();
                searchCustomer("Name", txtName.Text);
            }
        }

        /// <summary>
        /// Applies the business rules after a cell edit, chosen by the current cell's column.
        /// Column 1 fills the account from the member's active investments, column 3 adjusts the
        /// type and amount for the chosen transaction, and column 4 checks the amount. A final
        /// check for columns 1, 3 and 4 compares withdrawal amounts with the balance. EndEdit is
        /// called before each write so the edit still in progress does not undo it.
        /// </summary>
        private void dgvTransactions_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvTransactions.CurrentCell.ColumnIndex == 1) //InvestmentNumber
            {
                browseInvestmentNumber();
            }
            else if (dgvTransactions.CurrentCell.ColumnIndex == 3)
            {
                // A withdrawal from a partial account (column 6 reads 1) is prefilled with the
                // full balance, and Withdraw Interest is prefilled with the interest balance.
                if (dgvTransactions.CurrentRow.Cells["Partial"].EditedFormattedValue.ToString() == "1" && dgvTransactions.CurrentRow.Cells["transType"].EditedFormattedValue.ToString() == "Withdraw")
                {
                    dgvTransactions.EndEdit();
                    dgvTransactions.CurrentRow.Cells["amount"].Value = dgvTransactions.CurrentRow.Cells["accountBalance"].EditedFormattedValue;
                }
                else if (dgvTransactions.CurrentRow.Cells["transType"].EditedFormattedValue.ToString() == "Withdraw Interest")	
                {
                    dgvTransactions.EndEdit();
                    dgvTransactions.CurrentRow.Cells["amount"].Value = dgvTransactions.CurrentRow.Cells["interestBalance"].EditedFormattedValue;
                }

                // A withdrawal on a zero balance is switched to Deposit. Column 5 is empty when no
                // account has been chosen for the row yet; that counts as a zero balance.
                if ((dgvTransactions.CurrentRow.Cells[5].EditedFormattedValue.ToString() == String.Empty || Decimal.Parse(dgvTransactions.CurrentRow.Cells[5].EditedFormattedValue.ToString()) == 0) && dgvTransactions.CurrentRow.Cells[3].EditedFormattedValue.ToString() == "Withdraw")
                {
                    dgvTransactions.EndEdit();
                    dgvTransactions.CurrentRow.Cells[3].Value = "Deposit";
                    displayMessageBox("Account Balance is zero.", "Investment Transaction", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                // A deposit on an account already at 50,000 or more is refused. Example: with a
                // balance of 50,000 and type Deposit, the message is shown and the type becomes
                // empty.
                if (dgvTransactions.CurrentRow.Cells[3].EditedFormattedValue.ToString() == "Deposit" && dgvTransactions.CurrentRow.Cells["accountBalance"].EditedFormattedValue.ToString() != String.Empty && Decimal.Parse(dgvTransactions.CurrentRow.Cells["accountBalance"].EditedFormattedValue.ToString()) >= 50000) 
                {
                    displayMessageBox("You have reached the maximum deposit for this account! Please create new portfolio for this account.", "Investment Transaction", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    dgvTransactions.EndEdit();
                    dgvTransactions.CurrentRow.Cells[3].Value = String.Empty;
                }
                // An unmatured account (mature column reads NO) needs authorization to withdraw.
                // No sets the amount to 0.00. Yes opens the authorization dialog, and on success
                // the approver details are kept for Save and the amount is set to the full
                // balance. If the dialog ends without authorization, nothing changes.
                if (dgvTransactions.CurrentRow.Cells[3].EditedFormattedValue.ToString() == "Withdraw" && dgvTransactions.CurrentRow.Cells["mature"].EditedFormattedValue.ToString() == "NO")
                {
                    DialogResult dr = displayMessageBox("Withdraw is not allowed for not matured account! Authorization is required. Do you want to continue?", "Investment Transaction", MessageBoxButtons.YesNo, MessageBoxIcon.Stop);
                    dgvTransactions.EndEdit();
                    if (dr == DialogResult.No)
                    {
                        dgvTransactions.CurrentRow.Cells["amount"].Value = changeToAccountingFormat("0");
                    }
                    else
                    {
                        frmAuthorization faut = new frmAuthorization("");
                        faut.ShowDialog();
                        if (faut.authorized == true)
                        {
                            withAuthorization = true;
                            autIduser = faut.autIduser;
                            autorizeFor = faut.autorizeFor;
                            remarks = faut.remarks;
                            dgvTransactions.CurrentRow.Cells["amount"].Value = changeToAccountingFormat(dgvTransactions.CurrentRow.Cells["accountBalance"].Value.ToString()); 
                        }
                    }
                }
                
            }
            else if (dgvTransactions.CurrentCell.ColumnIndex == 4)
            {
                // Deposit minimum: an empty amount or one below 1,000 shows the message and is set
                // to 0.00. Example: 800 becomes 0.00, while 1,000 passes.
                if (dgvTransactions.CurrentRow.Cells[3].EditedFormattedValue.ToString() == "Deposit")
                {
                    if (dgvTransactions.CurrentRow.Cells[4].EditedFormattedValue.ToString() == String.Empty || Decimal.Parse(dgvTransactions.CurrentRow.Cells[4].EditedFormattedValue.ToString()) < 1000)
                    {
                        displayMessageBox("Deposit amount must not be lower than 1,000!", "Investment Transaction", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        dgvTransactions.EndEdit();
                        dgvTransactions.CurrentRow.Cells[4].Value = changeToAccountingFormat("0");
                    }
                }
                else if (dgvTransactions.CurrentRow.Cells[3].EditedFormattedValue.ToString() == "Withdraw" && (dgvTransactions.CurrentRow.Cells["amount"].EditedFormattedValue.ToString() == String.Empty || Decimal.Parse(dgvTransactions.CurrentRow.Cells["amount"].EditedFormattedValue.ToString()) != Decimal.Parse(dgvTransactions.CurrentRow.Cells["accountBalance"].EditedFormattedValue.ToString())))
                {
                    // Reached when a Withdraw amount is empty or differs from the balance; it is
                    // replaced by the balance. Decimal.Parse on an empty balance in column 5
                    // throws a FormatException.
                    displayMessageBox("Withraw amount must be the account balance.", "Investment Transaction", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    dgvTransactions.EndEdit();
                    dgvTransactions.CurrentRow.Cells["amount"].Value = dgvTransactions.CurrentRow.Cells["accountBalance"].Value;
                }
                else if (dgvTransactions.CurrentRow.Cells[3].EditedFormattedValue.ToString() == "Withdraw Interest" && dgvTransactions.CurrentRow.Cells["interestBalance"].EditedFormattedValue.ToString() == String.Empty)	
                {
                    // With no interest balance the message is shown and the amount is left as it
                    // is.
                    displayMessageBox("No interest to withdraw.", "Investment Transaction", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    dgvTransactions.EndEdit();
                }
                else if (dgvTransactions.CurrentRow.Cells[3].EditedFormattedValue.ToString() == "Withdraw Interest" && (dgvTransactions.CurrentRow.Cells["amount"].EditedFormattedValue.ToString() == String.Empty || Decimal.Parse(dgvTransactions.CurrentRow.Cells["amount"].EditedFormattedValue.ToString()) != Decimal.Parse(dgvTransactions.CurrentRow.Cells["interestBalance"].EditedFormattedValue.ToString())))	
                {
                    // For Withdraw Interest the amount must equal the interest balance; any other
                    // value is replaced by it.
                    displayMessageBox("Interest amount must be the interest balance.", "Investment Transaction", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    dgvTransactions.EndEdit();
                    dgvTransactions.CurrentRow.Cells["amount"].Value = dgvTransactions.CurrentRow.Cells["interestBalance"].Value;
                }
                // Every amount that is not empty leaves this branch formatted with two decimals and
                // thousands separators, for example "1500" becomes "1,500.00". An amount still empty
                // here (no transaction type yet, or no interest to withdraw) is left empty.
                if (dgvTransactions.CurrentRow.Cells["amount"].EditedFormattedValue.ToString() != String.Empty)
                {
                    dgvTransactions.CurrentRow.Cells["amount"].Value = changeToAccountingFormat(dgvTransactions.CurrentRow.Cells["amount"].Value.ToString());  
                }
            }

            if (dgvTransactions.CurrentCell.ColumnIndex == 4 || dgvTransactions.CurrentCell.ColumnIndex == 3  || dgvTransactions.CurrentCell.ColumnIndex == 1)
            {
                // Runs only for Withdraw rows that have an amount. Example with a balance of
                // 12,000: 15,000 is reset to 0.00 and focus returns to the type. 12,000 asks
                // whether to close the account, and No resets the amount and focus in the same
                // way.
                if (dgvTransactions.CurrentRow.Cells[3].EditedFormattedValue.ToString() == "Withdraw" && dgvTransactions.CurrentRow.Cells[3].EditedFormattedValue.ToString() != "" && dgvTransactions.CurrentRow.Cells[4].EditedFormattedValue.ToString() != "")
                {
                    if (Decimal.Parse(dgvTransactions.CurrentRow.Cells[4].EditedFormattedValue.ToString()) > Decimal.Parse(dgvTransactions.CurrentRow.Cells[5].EditedFormattedValue.ToString()))
                    {
                        displayMessageBox("Withdraw amount is higher than account balance!", "Inventory Transaction", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        dgvTransactions.EndEdit();
                        dgvTransactions.CurrentRow.Cells[4].Value = changeToAccountingFormat("0");  
                        dgvTransactions.CurrentCell = dgvTransactions.CurrentRow.Cells[3];
                    }
                    else if (Decimal.Parse(dgvTransactions.CurrentRow.Cells[4].EditedFormattedValue.ToString()) == Decimal.Parse(dgvTransactions.CurrentRow.Cells[5].EditedFormattedValue.ToString()))
                    {
                        DialogResult dr = displayMessageBox("This account will be closed after this transaction. Do you want to proceed?", "Inventory Transaction", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dr == DialogResult.No)
                        {
                            dgvTransactions.EndEdit();
                            dgvTransactions.CurrentRow.Cells["amount"].Value = changeToAccountingFormat("0");
                            dgvTransactions.CurrentCell = dgvTransactions.CurrentRow.Cells["transType"]; 
                        }
                    }

                    else if (Decimal.Parse(dgvTransactions.CurrentRow.Cells[4].EditedFormattedValue.ToString()) == 0) 
                    {
                        DialogResult dr = displayMessageBox("Please enter a valid amount.", "Inventory Transaction", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        if (dr == DialogResult.No)
                        {
                            dgvTransactions.EndEdit();
                            dgvTransactions.CurrentRow.Cells[4].Value = changeToAccountingFormat("0");
                            dgvTransactions.CurrentCell = dgvTransactions.CurrentRow.Cells[3]; 
                        }
                    }
                    // When both amount and balance are present and column 6 reads True, an amount
                    // that differs from the balance is replaced by the balance.
                    if (dgvTransactions.CurrentRow.Cells[4].EditedFormattedValue.ToString() != "" && dgvTransactions.CurrentRow.Cells[5].EditedFormattedValue.ToString() != "")
                    {
                        if (Decimal.Parse(dgvTransactions.CurrentRow.Cells[4].EditedFormattedValue.ToString()) != Decimal.Parse(dgvTransactions.CurrentRow.Cells[5].EditedFormattedValue.ToString()) && dgvTransactions.CurrentRow.Cells[6].EditedFormattedValue.ToString() == "True")
                        {
                            displayMessageBox("Withdraw amount must be equal to the account balance.", "Investment Transaction", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            dgvTransactions.EndEdit();
                            dgvTransactions.CurrentRow.Cells[4].Value = dgvTransactions.CurrentRow.Cells[5].Value;
                        }
                    }
                }
            }
        }

        private string changeToAccountingFormat(string amount)
        {
            // The inner ToString uses the invariant N pattern: two decimals, comma thousands
            // separator and period decimal point, whatever the user's culture. The result is
            // inserted into the outer format string as text, so the currency specifier adds no
            // symbol. Decimal.Parse uses the current culture and throws on empty or non-numeric
            // text.
            return String.Format("{0:C}", Decimal.Parse(amount).ToString("N", CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Called when column 1 is committed. The query is by member only, not by the typed number.
        /// With one active investment, its row fills inaNum, the investment and portfolio numbers,
        /// balance, partial, pNum, optNum, interest balance and mature. With several, the
        /// investment browser opens for the member and fills the row through frm_PassValue; with
        /// none, column 1 is cleared.
        /// </summary>
        private void browseInvestmentNumber()
        {
            iaa = new InvestmentAccountAdapter();
            DataTable dt = new DataTable();
            dt = iaa.getActiveInvestmentNumber(txtMemberId.Text);
            int rows = dt.Rows.Count;
            if (rows == 1)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    dgvTransactions.EndEdit();
                    dgvTransactions.CurrentRow.Cells["inaNum"].Value = dr["inaNum"].ToString();
                    dgvTransactions.CurrentRow.Cells[1].Value = dr["investmentNumber"].ToString();
                    dgvTransactions.CurrentRow.Cells[2].Value = dr["portfolioNumber"].ToString();
                    dgvTransactions.CurrentRow.Cells[5].Value = dr["accountBalance"].ToString();
                    dgvTransactions.CurrentRow.Cells[6].Value = dr["partial"].ToString();
                    dgvTransactions.CurrentRow.Cells[7].Value = dr["pNum"].ToString();
                    dgvTransactions.CurrentRow.Cells[8].Value = dr["optNum"].ToString();
                    dgvTransactions.CurrentRow.Cells[9].Value = dr["interestBalance"].ToString();
                    dgvTransactions.CurrentRow.Cells[10].Value = dr["mature"].ToString();
                }
            }
            else if (rows > 1)
            {
                frmInvestmentBrowser frm = new frmInvestmentBrowser();
                // The static event handler is attached only for the life of the modal dialog and
                // removed once it closes.
                Investment.Forms.frmInvestmentBrowser.PassValue += new Investment.Forms.frmInvestmentBrowser.ValueHandler(frm_PassValue);
                frm.getInvestmentNumber(txtMemberId.Text);
                frm.ShowDialog();
                Investment.Forms.frmInvestmentBrowser.PassValue -= new Investment.Forms.frmInvestmentBrowser.ValueHandler(frm_PassValue);
            }
            else if (rows == 0)
            {
                dgvTransactions.EndEdit();
                dgvTransactions.CurrentRow.Cells[1].Value = String.Empty;
            }

        }

        /// <summary>
        /// Wraps MetroMessageBox with a new Form2 as owner and returns the button pressed, so
        /// callers can branch on Yes or No.
        /// </summary>
        private DialogResult displayMessageBox(String message, String title, MessageBoxButtons msgButton, MessageBoxIcon msgIcon)
        {
            Form2 f2 = new Form2();
            return MetroMessageBox.Show(f2, message, title, msgButton, msgIcon);
        }

        /// <summary>
        /// Collects every problem into one message, shows it once, and returns true only when
        /// nothing was found. The code number must not be blank, and the name must not be blank or
        /// contain a digit. Each row message is added at most once, so three rows without amounts
        /// still give a single Amount is required line.
        /// </summary>
        private bool validateEntry()
        {
            bool result = false;
            String name = txtName.Text;
            String memberId = txtMemberId.Text;
            String message = String.Empty;

            if (String.IsNullOrWhiteSpace(memberId))
            {
                message += "Code Number is required\n";
            }
            if (String.IsNullOrWhiteSpace(name) || name.Any(char.IsDigit))    
            {
                message += "Name is required\n";
            }
            // While the grid allows new rows it keeps a blank entry row, so Rows[0] exists even
            // before anything is typed.
            if (dgvTransactions.Rows[0].Cells[1].EditedFormattedValue.ToString().Trim() == String.Empty)
            {
                message += "Please add at lease one transaction.\n";
            }
            for (int i = 0; i < dgvTransactions.Rows.Count - 1; i++)
            {
                // Rows.Count - 1 leaves out the blank new-entry row. Every real row with an
                // investment number is checked for a type and for an amount above 0.
                if (dgvTransactions.Rows[i].Cells[1].EditedFormattedValue.ToString().Trim() != String.Empty)
                {
                    if ((dgvTransactions.Rows[i].Cells[3].Value == null || dgvTransactions.Rows[i].Cells[3].Value.ToString() == String.Empty) && !message.Contains("Transaction is required."))
                    {
                        message += "Transaction is required.\n";
                    }
                    // Amounts are read from Value, which after CellEndEdit holds formatted text
                    // such as 1,500.00. An amount of 0.00 or below counts as missing, as does an
                    // empty one.
                    if ((dgvTransactions.Rows[i].Cells[4].Value == null || dgvTransactions.Rows[i].Cells[4].Value.ToString() == String.Empty || Decimal.Parse(dgvTransactions.Rows[i].Cells[4].Value.ToString()) <= 0) && !message.Contains("Amount is required."))	
                    {
                        message += "Amount is required.\n";
                    }
                    
                }
                
            }


            if (message == String.Empty)
            {
                result = true;
            }
            else
            {
                result = false;
                Form2 f2 = new Form2();
                displayMessageBox(message, "Investment Transaction", MessageBoxButtons.OK, MessageBoxIcon.Stop);

            }
            return result;
        }

    }
}
