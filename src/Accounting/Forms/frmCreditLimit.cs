/*
 * Lets the user edit the credit-limit rows of one member/employee code or one branch code in a
 * grid, then sends them to CreditLimitController to be saved or updated. The user picks a search
 * type, then types a code or picks one from the customer browser, and Find loads that customer.
 * Existing limits are listed in an unbound grid with the button set to UPDATE; a code with none
 * gets an empty data-bound entry grid with the button set to SAVE. CellEndEdit fills terms, rate
 * and account code from the trans-type setups loaded at Load, and caps non-collateral CI limits at
 * 75% of share capital. The button text, the first letter of lblCode's text and the search and
 * byPassEvent flags carry the mode between handlers.
 */
using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Forms;
using GARVEREL.Accounting.Adapter;
using GARVEREL.Accounting.Class;
using GARVEREL.Customer.Class;
using GARVEREL.Customer.Forms;
using GARVEREL.Customer.Adapter;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace GARVEREL.Accounting.Forms
{
    public partial class frmCreditLimit : MetroForm
    {
        /// <summary>
        /// Share capital record of the code last found by Find; its ShareCapitalAmount is the base
        /// of the 75% cap checked in CellEndEdit and again in ValidateFields.
        /// </summary>
        private ShareCapital sc;
        /// <summary>
        /// Replaced with a new instance before most calls, so no state is kept in it between calls.
        /// </summary>
        private CreditLimitController controller;
        private ShareCapitalAdapter sccontroller;
        /// <summary>
        /// Filled by ValidateFields from the grid rows and then passed to SaveTransaction or
        /// UpdateTransaction, so it is only current right after a validation that returned true.
        /// </summary>
        private List<CreditLimitModel> details;
        /// <summary>
        /// Branch code to branch name, reloaded on every Find; the grid shows names, and
        /// ValidateFields maps a name back to its code.
        /// </summary>
        private Dictionary<string, string> branches;
        /// <summary>
        /// Set true once Find has loaded a customer and back to false by ClearFields; CellEndEdit
        /// does nothing while it is false.
        /// </summary>
        bool search;
        /// <summary>
        /// Set true when CellEndEdit rejects a credit limit over the cap, which stops
        /// txtMemberId_Leave from running Find; any edit of the code text sets it back to false.
        /// </summary>
        bool byPassEvent;
        /// <summary>
        /// Last computed cap, 75% of the share capital; zero is read as share capital not being
        /// set.
        /// </summary>
        decimal maxCreditLimit;
        /// <summary>
        /// Account number last given to a new row by the DefaultValuesNeeded handler that Find
        /// attaches.
        /// </summary>
        int nextAccountNum;
        Dictionary<string, string> transtype = new Dictionary<string, string>();
        Dictionary<string, string> transtypeIssuance = new Dictionary<string, string>();
        /// <summary>
        /// Trans-type setups for member searches, loaded at Load with the false flag; the list of
        /// trans types offered and the default terms, rate, interest account and account code all
        /// come from here.
        /// </summary>
        List<CreditLimitSetup> setup = new List<CreditLimitSetup>();
        /// <summary>
        /// Trans-type setups for branch searches, loaded at Load with the true flag.
        /// </summary>
        List<CreditLimitSetup> setupIssuance = new List<CreditLimitSetup>();
        /// <summary>
        /// Code of the logged-in branch; it is the key used to put a branch name into new rows, so
        /// it must be a key of the branches map.
        /// </summary>
        string brimevanBranch = string.Empty;
        public frmCreditLimit()
        {
            // Controls must exist before the handlers below can be attached to them.
            InitializeComponent();
            // The browser raises a static event; the form is unsubscribed on FormClosed so a
            // closed form is neither kept alive nor called by later browser picks.
            GARVEREL.Customer.Forms.frmCustomerBrowser.PassCreditLimit += FrmCustomerBrowser_PassCreditLimit;
            this.FormClosed += (o, e) => GARVEREL.Customer.Forms.frmCustomerBrowser.PassCreditLimit -= FrmCustomerBrowser_PassCreditLimit;
            // Editing the code clears the bypass, so leaving the box searches again after a capped
            // entry.
            txtMemberId.TextChanged += (o, e) => byPassEvent = false;

            // Runs after frmCreditLimit_Load, which the designer attached earlier; an error here
            // leaves the setups empty and the branch code blank, and Find then has no trans types
            // to offer.
            this.Load += (o, e) => {
                try
                {
                    controller = new CreditLimitController();
                    sccontroller = new ShareCapitalAdapter();
                    setup = controller.GetTransTypeSetup(false);
                    setupIssuance = controller.GetTransTypeSetup(true);
                    // Read once per form from the static login state; a failure anywhere on this
                    // chain is caught below and shown as an error.
                    brimevanBranch = frmLogin.company.segment.bsegment.branch.branchCode;
                }
                catch (Exception ex)
                {
                    MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            };
            // The grid reuses one editing control across cells. The handler is detached first so
            // it is never attached twice, and it is attached again only for column indexes 3 and
            // 4 and for the CREDIT_LIMIT column.
            dgvView.EditingControlShowing += (o, e) => {
                //Remove an existing event-handler
                e.Control.KeyPress -= new KeyPressEventHandler(NumericColumn_KeyPress);

                //Add the event handler for validating numeric entry
                if (dgvView.CurrentCell.ColumnIndex == 3 || dgvView.CurrentCell.ColumnIndex == 4 || dgvView.CurrentCell.OwningColumn.Name == "CREDIT_LIMIT")
                {
                    //Get the focused cell in the grid
                    TextBox txtNumeric = e.Control as TextBox;
                    if (txtNumeric != null)
                    {
                        txtNumeric.KeyPress += new KeyPressEventHandler(NumericColumn_KeyPress);
                    }
                }
            };
            dgvView.CellValidated += (o, e) => {
                
            };
                
            dgvView.CellEndEdit += (o, e) => {
                // The cell reads go through EditedFormattedValue so they see what is in the cell
                // even if the edit is not yet committed to Value.
                DataGridViewRow r = dgvView.Rows[e.RowIndex];
                List<CreditLimitSetup> all = new List<CreditLimitSetup>();
               
                // Only rows of a loaded customer are handled; after ClearFields nothing is filled
                // in.
                if (search)
                {
                    
                    string TransType = (dgvView.Rows[e.RowIndex].Cells["TTYPE"].EditedFormattedValue ?? string.Empty).ToString();
                    if (TransType != "")
                    {
                        // Column index 8 is CREDIT_LIMIT in the column order that both Find and
                        // InitializeTables build, so the cap runs only when a CI row's limit cell
                        // is left.
                        if (TransType == "CI" && e.ColumnIndex == 8)
                        {
                            decimal maxShareRatio = (decimal)0.75;
                            // Example: share capital 10,000 gives a cap of 7,500.
                            maxCreditLimit = sc.ShareCapitalAmount * maxShareRatio;
                            string creditLimitText = (dgvView.Rows[e.RowIndex].Cells["CREDIT_LIMIT"].EditedFormattedValue ?? "0").ToString();
                            // Only non-collateral CI rows are capped, and only for codes that do
                            // not start with "NM".
                            if ((dgvView.Rows[e.RowIndex].Cells["CHARGE_TYPE"].EditedFormattedValue ?? string.Empty).ToString() == "NON-COLLATERAL" && !txtMemberId.Text.StartsWith("NM"))
                            {
                                // An empty cell counts as zero so the conversion below does not
                                // fail on blank input.
                                creditLimitText = creditLimitText == "" ? "0" : creditLimitText;
                                // Convert.ToDecimal parses with the current culture, so an N2
                                // value such as "1,500.00" loaded by Find converts to 1500.
                                decimal creditlimit = Convert.ToDecimal(creditLimitText);
                                if (maxCreditLimit != 0)
                                {

                                    // With a cap of 7,500, an entry of 8,000 is rejected and the
                                    // cell reset to 0, while 7,500 itself is allowed.
                                    if (creditlimit > maxCreditLimit)
                                    {
                                        MetroMessageBox.Show(this, "Unable to proceed transaction. The input value is greater than 75% of the share capital.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        dgvView.Rows[e.RowIndex].Cells["CREDIT_LIMIT"].Value = "0";
                                        byPassEvent = true;
                                    }
                                }
                                else
                                {
                                    MetroMessageBox.Show(this, "Share capital is not set", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    // With no share capital no non-collateral CI limit can be
                                    // kept, whatever the entry.
                                    dgvView.Rows[e.RowIndex].Cells["CREDIT_LIMIT"].Value = 0;
                                    byPassEvent = false;
                                }
                            }
                            else if (txtMemberId.Text == "NM00000")
                            {
                                MetroMessageBox.Show(this, $"{txtMemberId.Text} is not allowed to set credit limit", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dgvView.Rows[e.RowIndex].Cells["CREDIT_LIMIT"].Value = 0;
                                byPassEvent = false;
                            }
                        }

                        // The trans type is read from the committed Value here, unlike the
                        // EditedFormattedValue read above.
                        string transType = dgvView.Rows[e.RowIndex].Cells["TTYPE"].Value == null ? string.Empty : dgvView.Rows[e.RowIndex].Cells["TTYPE"].Value.ToString();
                        string terms = (dgvView.Rows[e.RowIndex].Cells["TERMS"].EditedFormattedValue ?? string.Empty).ToString();
                        string interestRate = (dgvView.Rows[e.RowIndex].Cells["INTEREST_RATE"].EditedFormattedValue ?? string.Empty).ToString();
                       

                        if (!string.IsNullOrEmpty(transType))
                        {
                            // In member mode the user's terms and rate are kept once entered, and
                            // the setup defaults are filled only while the terms cell is empty.
                            if (rbMember.Checked)
                            {
                                all = setup.ToList();
                               
                                if (string.IsNullOrEmpty(terms))
                                {
                                    // First throws if no setup entry has this trans type; the
                                    // combo column only offers types taken from the same setup
                                    // list.
                                    dgvView.Rows[e.RowIndex].Cells["INTEREST_ACCOUNT"].Value = all.First(x => x.TransType == transType).InterestAccount;
                                    dgvView.Rows[e.RowIndex].Cells["TERMS"].Value = all.First(x => x.TransType == transType).Terms;
                                    dgvView.Rows[e.RowIndex].Cells["INTEREST_RATE"].Value = all.First(x => x.TransType == transType).InterestRate;
                                }
                                else
                                {
                                    dgvView.Rows[e.RowIndex].Cells["TERMS"].Value = terms;
                                    dgvView.Rows[e.RowIndex].Cells["INTEREST_RATE"].Value = $"{interestRate}";
                                }
                                // The account code always comes from the setup, so any value typed
                                // for it is replaced.
                                r.Cells["ACCOUNT_CODE"].Value = all.First(x => x.TransType == transType).AccountCode;
                            }
                            else
                            {
                                // In branch mode terms and rate are always overwritten from the
                                // issuance setup, and the interest account is not filled.
                                all = setupIssuance.ToList();
                                dgvView.Rows[e.RowIndex].Cells["TERMS"].Value = all.First(x => x.TransType == transType).Terms;
                                dgvView.Rows[e.RowIndex].Cells["INTEREST_RATE"].Value = all.First(x => x.TransType == transType).InterestRate;
                                r.Cells["ACCOUNT_CODE"].Value = all.First(x => x.TransType == transType).AccountCode;
                            }
                        }
                    }
                }
            };
        }

       
       

        /// <summary>
        /// Handler for the static browser event: takes the picked code and searches for it at once;
        /// an exception is rethrown to the caller.
        /// </summary>
        private void FrmCustomerBrowser_PassCreditLimit(string val)
        {
            try
            {
                txtMemberId.Text = val;
                Find();
            }
            catch { throw; }          
        }

        /// <summary>
        /// Shows the message with a fresh Form2 as owner instead of this form.
        /// </summary>
        private DialogResult displayMessageBox(string message, string title, MessageBoxButtons msgButton, MessageBoxIcon msgIcon)
        {
            return MetroMessageBox.Show(new Form2(), message, title, msgButton, msgIcon);
        }

        private void CellValidatingData(object o, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Attached to the editing text box of numeric columns; setting Handled drops the key.
        /// Control keys pass so Backspace still works, and the minus sign is dropped, so a negative
        /// value cannot be typed.
        /// </summary>
        private void NumericColumn_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) &&
               e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' &&
               (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Public entry for resetting the form to an empty search.
        /// </summary>
        public void NewInput() {
            ClearFields();
        }

        /// <summary>
        /// Looks up the typed code and rebuilds the grid for it: an existing list of limits, an
        /// empty entry table, or the browser when the code is not found. An empty code does
        /// nothing, and errors are shown in a message box.
        /// </summary>
        public void Find()
        {
            try
            {
                List<CreditLimitModel> branch = new List<CreditLimitModel>();
                List<CreditLimitModel> details = new List<CreditLimitModel>();
                controller = new CreditLimitController();
                branches = new Dictionary<string, string>();
                // Branch names are reloaded on each search; the logged-in branch code is passed
                // in.
                branches = controller.GetBranches(brimevanBranch);
                
                if (!String.IsNullOrEmpty(txtMemberId.Text))
                {
                    // This code is refused before any lookup, just as CellEndEdit refuses a limit
                    // for it.
                    if(txtMemberId.Text== "NM00000")
                    {
                        MetroMessageBox.Show(this, $"{txtMemberId.Text} is not allowed to set credit limit", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // The flag asks for a branch lookup when the branch radio is checked.
                    branch = controller.GetCustomer(txtMemberId.Text, rbBranch.Checked);
                    if (branch.Count > 0)
                    {
                        // lblCode reads "Code Number:" in member mode and "Branch Code:" in branch
                        // mode, so its first letter picks which name is shown.
                        txtName.Text = lblCode.Text.StartsWith("C") ? branch[0].MemberName : branch[0].BranchName;
                        controller = new CreditLimitController();
                        // Note the flag is the member radio here, while GetCustomer above took the
                        // branch radio.
                        details = controller.GetCreditLimit(txtMemberId.Text, rbMember.Checked);
                        sccontroller = new ShareCapitalAdapter();
                        sc = sccontroller.GetShareCapitalMember(txtMemberId.Text);

                        // From here on CellEndEdit fills and caps rows.
                        search = true;
                        if (details.Count > 0)
                        {
                            // Old columns are removed before new ones are added, so no two columns
                            // share a name.
                            ClearTables();

                            List<string> transtypes = new List<string>();
                            if (rbMember.Checked)
                            {
                                // A member sees the trans types not marked employee-only; any
                                // other user type sees only the employee-only types.
                                if (branch[0].UserType == "member")
                                {
                                    transtypes = setup.Where(s => s.EmployeeOnly == false).Select(n => n.TransType).ToList();
                                }
                                else
                                {
                                    transtypes = setup.Where(s => s.EmployeeOnly == true).Select(n => n.TransType).ToList();
                                }
                            }
                            else
                            {
                                transtypes = setupIssuance.Select(n => n.TransType).ToList();
                            }

                            var txttypecol = new DataGridViewComboBoxColumn();
                            txttypecol.HeaderText = "TRANS TYPE";
                            txttypecol.Name = "TTYPE";
                            txttypecol.DataSource = transtypes;

                            var chargetypecol = new DataGridViewComboBoxColumn();
                            chargetypecol.Name = "CHARGE_TYPE";
                            // Members may choose either charge type; every other user type gets
                            // COLLATERALIZED only.
                            if (branch[0].UserType == "member")
                            {
                                chargetypecol.DataSource = new List<string>() { "COLLATERALIZED", "NON-COLLATERAL" };
                            }
                            else
                            {
                                chargetypecol.DataSource = new List<string>() { "COLLATERALIZED" };
                            }

                            var branchcol = new DataGridViewTextBoxColumn();
                            branchcol.Name = "BRANCH";
                            branchcol.ReadOnly = true;

                            var accountCode = new DataGridViewTextBoxColumn();
                            accountCode.Name = "ACCOUNT_CODE";
                            accountCode.ReadOnly = true;

                            var accountNum = new DataGridViewTextBoxColumn();
                            accountNum.Name = "ACCOUNT_NO";
                            accountNum.ReadOnly = true;

                            var interestRateCol = new DataGridViewTextBoxColumn();
                            interestRateCol.Name = "INTEREST_RATE";

                            var interestAcctCol = new DataGridViewTextBoxColumn();
                            interestAcctCol.Name = "INTEREST_ACCOUNT";

                            var termsCol = new DataGridViewTextBoxColumn();
                            termsCol.Name = "TERMS";

                            var creditLimitCol = new DataGridViewTextBoxColumn();
                            creditLimitCol.Name = "CREDIT_LIMIT";

                            var chargeAmountCol = new DataGridViewTextBoxColumn();
                            chargeAmountCol.Name = "CHARGE_AMOUNT";
                            chargeAmountCol.ReadOnly = true;

                            var statusCol = new DataGridViewComboBoxColumn();
                            statusCol.HeaderText = "STATUS";
                            statusCol.Name = "STATUS";
                            statusCol.DataSource = new string[] { "ACTIVE", "INACTIVE" };
                            
                            // The order these columns are added in must match the order of the
                            // values in readonlyRow below and puts CREDIT_LIMIT at index 8 for
                            // CellEndEdit.
                            dgvView.Columns.Add(txttypecol);
                            dgvView.Columns.Add(chargetypecol);
                            dgvView.Columns.Add(branchcol);
                            dgvView.Columns.Add(accountCode);
                            dgvView.Columns.Add(accountNum);
                            dgvView.Columns.Add(interestAcctCol);
                            dgvView.Columns.Add(interestRateCol);
                            dgvView.Columns.Add(termsCol);
                            dgvView.Columns.Add(creditLimitCol);
                            dgvView.Columns.Add(chargeAmountCol);
                            dgvView.Columns.Add(statusCol);

                            // The grid is unbound before rows are added by hand, since rows cannot
                            // be added to a data-bound grid this way.
                            dgvView.DataSource = null;
                            dgvView.Rows.Clear();

                            controller = new CreditLimitController();
                            // Highest account number so far, as a string that must convert to
                            // Int32.
                            string lastAccountNum = controller.GetAccountNo();

                            dgvView.DefaultValuesNeeded += (o, e) =>
                            {
                                int difference = 0;
                                if (dgvView.Columns.Contains("ACCOUNT_NO"))
                                {
                                    // The placeholder row counts in Rows.Count. Example: two
                                    // loaded rows plus the row being added give 3, so difference
                                    // is 1 and, with last number 123, the new row gets 124, shown
                                    // as "0000000124".
                                    difference = Math.Abs(details.Count() - dgvView.Rows.Count);
                                    if (difference > 0)
                                    {
                                        nextAccountNum = Convert.ToInt32(lastAccountNum) + difference;
                                    }
                                    else
                                    {
                                        nextAccountNum = Convert.ToInt32(lastAccountNum) + 1;
                                    }
                                    e.Row.Cells["ACCOUNT_NO"].Value = nextAccountNum.ToString().PadLeft(10, '0');

                                    e.Row.Cells["CHARGE_AMOUNT"].Value = "0.00";
                                }
                                if (dgvView.Columns.Contains("STATUS"))
                                {
                                    e.Row.Cells["STATUS"].Value = "ACTIVE";
                                }
                                if (dgvView.Columns.Contains("BRANCH"))
                                {
                                    // New rows are always given the logged-in branch, which cannot
                                    // be changed.
                                    e.Row.Cells["BRANCH"].Value = branches[brimevanBranch];
                                    dgvView.Columns["BRANCH"].ReadOnly = true;
                                    dgvView.Columns["BRANCH"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                }
                            };
                            int row = 0;
                            foreach (var d in details)
                            {
                                // Values are written in column order as strings; numbers are shown
                                // with N2, so 1500 becomes "1,500.00".
                                var readonlyRow = new string[] {
                                    d.TransType,
                                    d.ChargeType,
                                    branches[d.BranchCode],
                                    d.AccountCode,
                                    d.AccountNumber,
                                    d.InterestAccount,
                                    d.InterestRate.ToString("N2"),
                                    d.Terms.ToString("N2"),
                                    d.CreditLimitValue.ToString("N2"),
                                    d.ChargeAmount.ToString("N2"),
                                    d.Status,
                                };
                                dgvView.Rows.Add(readonlyRow);
                                // Rows that already carry a charge have their key cells locked,
                                // leaving only CHARGE_AMOUNT locked by column and CREDIT_LIMIT and
                                // STATUS open for edits.
                                if (d.ChargeAmount > 0)
                                {
                                    dgvView.Rows[row].Cells["BRANCH"].ReadOnly = true;
                                    dgvView.Rows[row].Cells["TTYPE"].ReadOnly = true;
                                    dgvView.Rows[row].Cells["CHARGE_TYPE"].ReadOnly = true;
                                    dgvView.Rows[row].Cells["ACCOUNT_CODE"].ReadOnly = true;
                                    dgvView.Rows[row].Cells["ACCOUNT_NO"].ReadOnly = true;
                                    dgvView.Rows[row].Cells["INTEREST_RATE"].ReadOnly = true;
                                    dgvView.Rows[row].Cells["TERMS"].ReadOnly = true;
                                    dgvView.Rows[row].Cells["INTEREST_ACCOUNT"].ReadOnly = true;
                                }
                                // The counter tracks the index of the row just added, since rows
                                // are added to the cleared grid in order ahead of the placeholder
                                // row.
                                row++;
                            }
                            dgvView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                            // The button text is the mode flag: btnSave_Click then calls
                            // UpdateCreditLimit, and ValidateFields keeps each row's status.
                            btnSave.Text = "UPDATE";

                        }
                        else
                        {
                            btnSave.Text = "SAVE";
                            // No stored limits yet, so an empty entry grid is built and the button
                            // saves.
                            InitializeTables(branch[0].UserType);
                        }
                    }
                    else
                    {
                        // The browser gets this form's Name, the search mode and the typed text;
                        // on OK the picked code is searched again in the same way.
                        GARVEREL.Customer.Forms.frmCustomerBrowser browser = new GARVEREL.Customer.Forms.frmCustomerBrowser(Name, rbBranch.Checked, txtMemberId.Text);
                        browser.ShowDialog();
                        if (browser.DialogResult == DialogResult.OK)
                        {
                            txtMemberId.Text = browser.memberBranch;
                            Find();
                        }
                    }
                }
            }
            catch (Exception err)
            {
                MetroMessageBox.Show(this, err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Builds the empty entry grid for a new code: two unbound combo columns for trans type and
        /// charge type, followed by the columns generated from a bound DataTable. Exceptions are
        /// rethrown to Find, which shows them.
        /// </summary>
        private void InitializeTables(string userType)
        {
            try
            {
                controller = new CreditLimitController();
                DataTable entryTable = new DataTable();
                DataGridViewComboBoxColumn col_txntype = new DataGridViewComboBoxColumn();
                DataGridViewComboBoxColumn chargeType = new DataGridViewComboBoxColumn();

                List<string> transtype = new List<string>();
                // lblCode starts with "C" in member mode; employees get only employee-only trans
                // types, every other user type gets the rest, and branch mode gets all issuance
                // types.
                if (lblCode.Text.StartsWith("C"))
                {
                    if (userType == "employee")
                    {
                        transtype = setup.Where(s => s.EmployeeOnly == true).Select(n => n.TransType).ToList();
                    }
                    else
                    {
                        transtype = setup.Where(s => s.EmployeeOnly == false).Select(n => n.TransType).ToList();
                    }
                }
                else
                {
                    transtype = setupIssuance.Select(n => n.TransType).ToList();
                }
                ClearTables();
                dgvView.AllowUserToAddRows = true;
                col_txntype.HeaderText = "TRANS_TYPE";
                col_txntype.Name = "TTYPE";
                col_txntype.DataSource = transtype;
                dgvView.Columns.Add(col_txntype);

                chargeType.HeaderText = "CHARGE_TYPE";
                chargeType.Name = "CHARGE_TYPE";
                // Employees may only choose COLLATERALIZED; any other user type may choose either
                // charge type.
                if (userType == "employee")
                {
                    chargeType.DataSource = new List<string>() { "COLLATERALIZED" };
                }
                else
                {
                    chargeType.DataSource = new List<string>() { "COLLATERALIZED", "NON-COLLATERAL" };
                }
                dgvView.Columns.Add(chargeType);

                // These columns follow the two combo columns once bound, which puts CREDIT_LIMIT
                // at index 8 for CellEndEdit.
                entryTable.Columns.Add(new DataColumn("BRANCH", typeof(string)));
                entryTable.Columns.Add(new DataColumn("ACCOUNT_CODE", typeof(string)));
                entryTable.Columns.Add(new DataColumn("ACCOUNT_NO", typeof(string)));
                entryTable.Columns.Add(new DataColumn("INTEREST_ACCOUNT", typeof(string)));
                entryTable.Columns.Add(new DataColumn("INTEREST_RATE", typeof(string)));
                entryTable.Columns.Add(new DataColumn("TERMS", typeof(string)));
                // Typed as decimal so the grid parses what is entered and CHARGE_AMOUNT gets a
                // numeric default.
                entryTable.Columns.Add(new DataColumn("CREDIT_LIMIT", typeof(decimal)));
                entryTable.Columns.Add(new DataColumn("CHARGE_AMOUNT", typeof(decimal)));

                // New rows get a charge amount of 0 and it cannot be edited, so the not-empty
                // check in ValidateFields passes for it.
                entryTable.Columns["CHARGE_AMOUNT"].DefaultValue = 0;
                entryTable.Columns["CHARGE_AMOUNT"].ReadOnly = true;

                // Fetched once; each new row's number is counted on from it.
                string accountNum = controller.GetAccountNo();

                dgvView.DataSource = entryTable;
                dgvView.Columns["TTYPE"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvView.Columns["CHARGE_TYPE"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvView.Columns["CHARGE_TYPE"].Width = 300;
                dgvView.Columns["ACCOUNT_CODE"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvView.Columns["ACCOUNT_NO"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvView.Columns["INTEREST_ACCOUNT"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvView.Columns["INTEREST_RATE"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvView.Columns["TERMS"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvView.Columns["CREDIT_LIMIT"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvView.Columns["CHARGE_AMOUNT"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                // Not used by the handler below, which computes each number from the row count.
                nextAccountNum = 0;
                dgvView.DefaultValuesNeeded += (o, e) =>
                {
                    if (dgvView.Columns.Contains("ACCOUNT_NO"))
                    {
                        // The placeholder row is counted. Example: with last number 123, the first
                        // new row sees Rows.Count 1 and gets 123 + 0 + 1 = 124, "0000000124"; the
                        // next sees 2 and gets 125.
                        e.Row.Cells["ACCOUNT_NO"].Value = (Convert.ToInt32(accountNum) + (dgvView.Rows.Count - 1) + 1).ToString().PadLeft(10, '0');
                        dgvView.Columns["ACCOUNT_NO"].ReadOnly = true;
                    }
                    if (dgvView.Columns.Contains("BRANCH"))
                    {
                        e.Row.Cells["BRANCH"].Value = branches[brimevanBranch];
                        dgvView.Columns["BRANCH"].ReadOnly = true;
                        dgvView.Columns["BRANCH"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    }
                };
            }
            catch { throw; }
        }
        /// <summary>
        /// Columns are removed by name, and only if present, so this can be called whether the grid
        /// is empty, bound or filled row by row. The sizing a found code's rows were given is put back
        /// first: Mono sizes every column to its cells when one is added, before the new row has a
        /// cell for it.
        /// </summary>
        private void ClearTables()
        {
            dgvView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            if (dgvView.Columns.Contains("ACCOUNT_CODE"))
            {
                dgvView.Columns.Remove("ACCOUNT_CODE");
            }
            if (dgvView.Columns.Contains("ACCOUNT_NO"))
            {
                dgvView.Columns.Remove("ACCOUNT_NO");
            }
            if (dgvView.Columns.Contains("CREDIT_LIMIT"))
            {
                dgvView.Columns.Remove("CREDIT_LIMIT");
            }
            if (dgvView.Columns.Contains("CHARGE_AMOUNT"))
            {
                dgvView.Columns.Remove("CHARGE_AMOUNT");
            }
            if (dgvView.Columns.Contains("TTYPE"))
            {
                dgvView.Columns.Remove("TTYPE");
            }
            if (dgvView.Columns.Contains("STATUS"))
            {
                dgvView.Columns.Remove("STATUS");
            }
            if (dgvView.Columns.Contains("CHARGE_TYPE"))
            {
                dgvView.Columns.Remove("CHARGE_TYPE");
            }
            if (dgvView.Columns.Contains("TERMS"))
            {
                dgvView.Columns.Remove("TERMS");
            }
            if (dgvView.Columns.Contains("INTEREST_RATE"))
            {
                dgvView.Columns.Remove("INTEREST_RATE");
            }
            if (dgvView.Columns.Contains("INTEREST_ACCOUNT"))
            {
                dgvView.Columns.Remove("INTEREST_ACCOUNT");
            }
            if (dgvView.Columns.Contains("BRANCH"))
            {
                dgvView.Columns.Remove("BRANCH");
            }

            // Turned back on because dgvView_CellContentClick turns it off in branch mode.
            dgvView.AllowUserToAddRows = true;
        }
        /// <summary>
        /// Reads every grid row except the last into details and returns true only if all rows pass
        /// the field checks and the duplicate rules below; the first failure shows a warning and
        /// returns false. Exceptions are rethrown to the button handler.
        /// </summary>
        private bool ValidateFields()
        {
            try
            {
                // Rebuilt on each call so a failed earlier attempt leaves no rows behind.
                details = new List<CreditLimitModel>();
                bool valid = false;
                // The last row is the add-row placeholder, so a grid with only that row has
                // nothing to save.
                if (this.dgvView.Rows.Count - 1 < 1)
                {
                    MetroMessageBox.Show(this, "Please fill up credit limit details.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    for (int i = 0; i < this.dgvView.Rows.Count - 1; i++)
                    {
                        string txtType = (dgvView.Rows[i].Cells["TTYPE"].EditedFormattedValue ?? string.Empty).ToString();
                        string accountCode = (dgvView.Rows[i].Cells["ACCOUNT_CODE"].EditedFormattedValue ?? string.Empty).ToString();
                        string accountNum = (dgvView.Rows[i].Cells["ACCOUNT_NO"].EditedFormattedValue ?? string.Empty).ToString();
                        string creditLimit = (dgvView.Rows[i].Cells["CREDIT_LIMIT"].EditedFormattedValue ?? string.Empty).ToString();
                        string chargeAmt = (dgvView.Rows[i].Cells["CHARGE_AMOUNT"].EditedFormattedValue ?? string.Empty).ToString();
                        string terms = (dgvView.Rows[i].Cells["TERMS"].EditedFormattedValue ?? string.Empty).ToString();
                        string interestRate = (dgvView.Rows[i].Cells["INTEREST_RATE"].EditedFormattedValue ?? string.Empty).ToString();
                        string chargeType = (dgvView.Rows[i].Cells["CHARGE_TYPE"].EditedFormattedValue ?? string.Empty).ToString();
                        string interestAcct = (dgvView.Rows[i].Cells["INTEREST_ACCOUNT"].EditedFormattedValue ?? string.Empty).ToString();
                        string branch = dgvView.Rows[i].Cells["BRANCH"].EditedFormattedValue == null ? string.Empty : dgvView.Rows[i].Cells["BRANCH"].Value.ToString();
                        string status = string.Empty;
                        // STATUS only exists in the grid Find builds for existing limits; for a
                        // new entry status stays empty and SAVE mode sets it to ACTIVE below.
                        if (dgvView.Columns.Contains("STATUS"))
                        {
                            status = (dgvView.Rows[i].Cells["STATUS"].Value) == null ? "ACTIVE" : dgvView.Rows[i].Cells["STATUS"].Value.ToString();
                        }

                        // Checks run in this order and the loop stops at the first row with a
                        // failure, so only one problem is reported per attempt.
                        if (string.IsNullOrEmpty(txtType))
                        {
                            MetroMessageBox.Show(this, $"Invalid transaction type value at row {i + 1}: Please select transaction type.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            valid = false;
                            break;
                        }
                        else if (string.IsNullOrEmpty(accountCode))
                        {
                            MetroMessageBox.Show(this, $"Invalid account code at row {i + 1}: Please enter account code.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            valid = false;
                            break;
                        }
                        else if (string.IsNullOrEmpty(accountNum))
                        {
                            MetroMessageBox.Show(this, $"Invalid account number at row {i + 1}: Please enter account number.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            valid = false;
                            break;
                        }
                        else if (string.IsNullOrEmpty(creditLimit))
                        {
                            MetroMessageBox.Show(this, $"Invalid credit limit at row {i + 1}: Please enter credit limit. Put zero (0) if no credit limit.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            valid = false;
                            break;
                        }
                        else if (string.IsNullOrEmpty(chargeAmt))
                        {
                            MetroMessageBox.Show(this, $"Invalid charge amount at row {i + 1}: Please enter charge amount. Put zero (0) if no charge amount.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            valid = false;
                            break;
                        }
                        else if (string.IsNullOrEmpty(chargeType))
                        {
                            MetroMessageBox.Show(this, $"Invalid charge type at row {i + 1}: Please select charge type.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            valid = false;
                            break;
                        }
                        else if (string.IsNullOrEmpty(terms))
                        {
                            MetroMessageBox.Show(this, $"Invalid terms at row {i + 1}: Please enter charge amount. Put zero (0) if no charge amount.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            valid = false;
                            break;
                        }
                        else if (string.IsNullOrEmpty(interestRate))
                        {
                            MetroMessageBox.Show(this, $"Invalid interest at row {i + 1}: Please enter charge amount. Put zero (0) if no interest.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            valid = false;
                            break;
                        }
                        else if ((chargeType == "NON-COLLATERAL") & (txtType == "CI") & !txtMemberId.Text.StartsWith("NM") && (Convert.ToDecimal(creditLimit) > (sc.ShareCapitalAmount * (decimal)0.75)))
                        {
                            MetroMessageBox.Show(this, $"Unable to proceed transaction. The input credit limit is greater than 75% of the share capital in row {i + 1}.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            valid = false;
                            break;
                        }
                        else if(string.IsNullOrEmpty(branch) && rbMember.Checked)
                        {
                            MetroMessageBox.Show(this, $"Invalid branch value. Unable to proceed transaction.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            valid = false;
                            break;
                        }
                        else
                        {
                            details.Add(new CreditLimitModel()
                            {
                                MemberID = rbMember.Checked ? txtMemberId.Text : string.Empty,
                                BranchCode = rbBranch.Checked ? txtMemberId.Text : branches.FirstOrDefault(x => x.Value == branch).Key,
                                TransType = txtType,
                                AccountCode = accountCode,
                                AccountNumber = accountNum,
                                CreditLimitValue = Convert.ToDecimal(creditLimit),
                                ChargeAmount = Convert.ToDecimal(chargeAmt),
                                Status = btnSave.Text == "SAVE" ? "ACTIVE" : status,
                                AccountNum = accountCode,
                                Terms = Convert.ToDecimal(terms),
                                InterestRate = Convert.ToDecimal(interestRate),
                                ChargeType = chargeType,
                                InterestAccount = interestAcct

                            });
                            valid = true;
                        }
                    }

                    // Reached as true only if the last row checked passed, and a failure always
                    // breaks out of the loop, so true means every row passed.
                    if (valid)
                    {
                        var ciTxntype = details.Where(x => x.TransType == "CI").ToList();
                        var nonCiTxntype = details.Where(x => x.TransType != "CI").ToList();
                        var ciNonCollateralCount = ciTxntype.Where(x => x.ChargeType == "NON-COLLATERAL").Count();
                        var ciCollateralCount = ciTxntype.Where(x => x.ChargeType == "COLLATERALIZED").Count();
                        var ciTermsDistinctCount = ciTxntype.Where(x => x.ChargeType == "COLLATERALIZED").Select(n => n.Terms).Distinct().Count();

                        if (ciTxntype.Count() > 0)
                        {
                            // At most one non-collateral CI row is allowed.
                            if (ciNonCollateralCount > 1)
                            {
                                MetroMessageBox.Show(this, "System detected duplicate charge type for CI. Failed to save.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                valid = false;
                            }
                            else if (ciCollateralCount > 1 && ciCollateralCount != ciTermsDistinctCount)
                            {
                                MetroMessageBox.Show(this, "System detected duplicate terms for CI. Failed to save.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                valid = false;
                            }
                            else
                            {
                                valid = true;
                            }
                        }


                        if (valid && nonCiTxntype.Count() > 0)
                        {
                            // Each non-CI trans type may appear only once; two rows of the same
                            // non-CI type fail.
                            if (nonCiTxntype.Select(n => n.TransType).Distinct().Count() != nonCiTxntype.Count())
                            {
                                MetroMessageBox.Show(this, "System detected duplicate transaction type. Failed to save.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                valid = false;
                            }
                            else
                            {
                                valid = true;
                            }
                        }

                    }
                }
                return valid;
            }
            catch { throw; }
        }
        /// <summary>
        /// Asks first; because of the short-circuit, validation only runs after Yes. details filled
        /// by ValidateFields is then sent to UpdateTransaction, and a success clears the form.
        /// </summary>
        private void UpdateCreditLimit() {
            try
            {
                if (MetroMessageBox.Show(this, "Are you sure you want to update data?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question).Equals(DialogResult.Yes) && ValidateFields())
                {
                    controller = new CreditLimitController();
                    if(controller.UpdateTransaction(details))
                    {
                        MetroMessageBox.Show(this, "Updated", "Information", MessageBoxButtons.OK, MessageBoxIcon.Question);
                        ClearFields();
                    }
                    else
                    {
                        MetroMessageBox.Show(this, "Failed to update. Please try again", "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch { throw; }
        }
        /// <summary>
        /// Same flow as UpdateCreditLimit but for new rows: confirm, validate, then send details to
        /// SaveTransaction and clear the form on success.
        /// </summary>
        private void Save()
        {
            try
            {
                if (MetroMessageBox.Show(this, "Are you sure you want to save data?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question).Equals(DialogResult.Yes) && ValidateFields())
                {
                    controller = new CreditLimitController();
                    if(controller.SaveTransaction(details))
                    {
                        MetroMessageBox.Show(this, "Saved", "Information", MessageBoxButtons.OK, MessageBoxIcon.Question);
                        ClearFields();
                    }
                    else
                    {
                        MetroMessageBox.Show(this, "Failed to save. Please try again.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// Returns the form to the start of a search: CellEndEdit stops handling rows, the button
        /// goes back to SAVE, all grid columns are removed and focus returns to the code box.
        /// </summary>
        private void ClearFields() {
            search = false;
            byPassEvent = false;
            btnSave.Text = "SAVE";
            ClearTables();
            txtMemberId.Clear();
            txtName.Clear();
            txtMemberId.Focus();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // A Tab keystroke is sent and EndEdit commits the cell being edited, so validation
                // reads the last entered value.
                System.Windows.Forms.SendKeys.Send("\t");
                dgvView.EndEdit();
                // The text was set by Find: UPDATE when stored limits were loaded, SAVE otherwise.
                if (btnSave.Text == "SAVE")
                {
                    Save();
                }
                else
                {
                    UpdateCreditLimit();
                }

            }
            catch (Exception err)
            {
                MetroMessageBox.Show(this, err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing also raises FormClosed, which detaches the browser event handler.
            Close();
        }

        private void dgvView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // In branch mode ("Branch Code:"), once a row exists beside the placeholder, no more
            // rows may be added; ClearTables allows adding again.
            if (lblCode.Text.StartsWith("B"))
            {
                if (dgvView.Rows.Count > 1)
                {
                    dgvView.AllowUserToAddRows = false;
                }
            }
        }

        /// <summary>
        /// The label text set here is what Find, InitializeTables and dgvView_CellContentClick test
        /// by first letter, and any grid for the old mode is cleared.
        /// </summary>
        private void rbMember_CheckedChanged(object sender, EventArgs e)
        {
            if (rbMember.Checked)
            {
                lblCode.Text = "Code Number:";
                ClearFields();
                // Unchecking the other radio raises its CheckedChanged too, but its handler only
                // acts when checked.
                rbBranch.Checked = false;
            }
        }

        /// <summary>
        /// Mirror of rbMember_CheckedChanged for branch mode.
        /// </summary>
        private void rbBranch_CheckedChanged(object sender, EventArgs e)
        {
            if (rbBranch.Checked)
            {
                lblCode.Text = "Branch Code:";
                ClearFields();
                rbMember.Checked = false;
            }
        }
        private void frmCreditLimit_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void dgvView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
        }

        private void dgvView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            var columnIndex = e.ColumnIndex;
            
        }

        /// <summary>
        /// Runs before the Load lambda set up in the constructor, and replaces the designer's
        /// selection and text colors for grid cells.
        /// </summary>
        private void frmCreditLimit_Load(object sender, EventArgs e)
        {
            dgvView.DefaultCellStyle.SelectionBackColor = Color.LightGray;
            dgvView.DefaultCellStyle.ForeColor = Color.Black;
        }

        private void txtMemberId_Leave(object sender, EventArgs e)
        {
            try
            {
                // Searches only when at least two characters are typed and no capped entry has set
                // the bypass.
                if (!String.IsNullOrEmpty(txtMemberId.Text) && txtMemberId.Text.Length > 1 && !byPassEvent)
                {
                    // Posted with BeginInvoke so the search and any dialog it shows run after
                    // focus has finished moving, not inside the Leave event.
                    BeginInvoke(new MethodInvoker(Find));
                }
            }
            catch (Exception x) {
                MetroMessageBox.Show(this, x.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
