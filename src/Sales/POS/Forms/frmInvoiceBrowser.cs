/*
 * A payment-entry dialog that walks the user through a fixed chain of Leave events: a member code
 * is resolved to a name, which loads the transaction types, then the member's account numbers for
 * the chosen type, then that account's ledger codes and rates. Choosing an account computes the
 * interest owed, fills the grid with open items and shows principal, interest and total due.
 * Typing an amount to pay splits it between principal and interest and spreads the principal over
 * the grid rows. Select then builds openInvoice, intcomputedList and interest from the checked
 * rows and the two payment boxes, sets isPayment and disposes the form. transTypeList,
 * interestCurrent, interestBalance and intlist carry state between these handlers, so each step
 * depends on the ones before it having run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using GARVEREL.Global;
using GARVEREL.Sales.POS.Transactions;

using Garverel.Systems.Setup.Class;


namespace GARVEREL.Sales.POS.Forms
{
    public partial class frmInvoiceBrowser : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Adapter created fresh on each DispalyOpenInvoice call and used only there.
        /// </summary>
        private Sales.POS.Adapter.TransactionAdapterChargeInvoice tac;
        /// <summary>
        /// Scratch item that GetSelectedInvoice reassigns for every line it appends; it holds no
        /// meaning between calls.
        /// </summary>
        private Sales.POS.Transactions.ChargeInvoice ci;

        private Garverel.Systems.Setup.Class.TransactionType transType = new TransactionType();
        /// <summary>
        /// Filled with all transaction types by setTransType, then replaced with the member's
        /// account rows by cmbTransaction_Leave. cmbAccountNumber_Leave searches whichever list was
        /// loaded last.
        /// </summary>
        private List<Garverel.Systems.Setup.Class.TransactionType> transTypeList = new List<TransactionType>();
        /// <summary>
        /// Copied from the text boxes at the start of cmdSelect_Click, before validation, so they
        /// are set even when Select is rejected.
        /// </summary>
        public string memberId, memberName;

        /// <summary>
        /// Assigned by cmdSelect_Click only when interestCurrent is positive; otherwise it keeps
        /// its earlier value, which is null on a new form.
        /// </summary>
        internal Finance.Class.ARInterest interest;
        internal Global.Class.DueToIntercompany duetointercompany;

        /// <summary>
        /// Result list of the Select step: the checked grid rows, then an optional interest line,
        /// then a line for the total amount.
        /// </summary>
        internal List<ChargeInvoice> openInvoice;
        /// <summary>
        /// One entry per checked row whose intComputed cell is "1", built alongside openInvoice.
        /// </summary>
        internal List<Finance.Classes.JV> intcomputedList;
        /// <summary>
        /// Per-item interest returned by computeInterest; GetSelectedInvoice sets isCheck on the
        /// entries whose crossReference matches a checked row.
        /// </summary>
        internal List<Finance.Class.ARInterest> intlist = new List<Finance.Class.ARInterest>();

        private Garverel.Systems.Setup.Adapter.TransactionTypeAdapter transTypeAdapter;
        private Finance.Adapter.ORAdapter pAdapter;
        /// <summary>
        /// interestCurrent is the interest computed up to the transaction date; interestBalance is
        /// the earlier interest balance plus that amount, floored at zero.
        /// </summary>
        private decimal interestCurrent, interestBalance;
        /// <summary>
        /// Adapter used by getOpenInvoice to load the grid for the selected account.
        /// </summary>
        private Sales.POS.Adapter.TransactionAdapterChargeInvoice taci;
        private string transTypeLedger;

        /// <summary>
        /// Holds the INTER_BRANCH_ACCOUNT setting; its configValue and accountName become the
        /// account of the total-amount line in GetSelectedInvoice.
        /// </summary>
        private GeneralConfiguration.Class.GenConfiguration gc;
        private GeneralConfiguration.Adapter.GenConfigurationAdapter gca;
        /// <summary>
        /// Becomes true only after cmdSelect_Click passes every check, just before the form is
        /// disposed.
        /// </summary>
        public bool isPayment;

        public frmInvoiceBrowser()
        {
            this.InitializeComponent();

            gc = new GeneralConfiguration.Class.GenConfiguration();
            gca = new GeneralConfiguration.Adapter.GenConfigurationAdapter();


            // Replaces the empty object created above with the stored configuration, so gc is
            // ready before any handler runs.
            gc = gca.getConfiguration("INTER_BRANCH_ACCOUNT");
        }

        private void setTransType()
        {
            this.transTypeAdapter = new Garverel.Systems.Setup.Adapter.TransactionTypeAdapter();

            // Keeps the detailed type list in transTypeList while the combo box is bound to a
            // separate result below.
            this.transTypeList = this.transTypeAdapter.getTransTypeDetailsWithOR();

            this.transTypeAdapter = new Garverel.Systems.Setup.Adapter.TransactionTypeAdapter();

            // Detaching the old binding first lets the combo be rebound when the member code is
            // re-entered.
            this.cmbTransaction.DataSource = null;
            this.cmbTransaction.Refresh();

            this.cmbTransaction.DataSource = this.transTypeAdapter.getTransTypeWithOR();

            if (this.cmbTransaction.Items.Count > 0)
            {
                this.cmbTransaction.DisplayMember = "description";
                this.cmbTransaction.ValueMember = "transType";
                // Leaves nothing selected, so cmbTransaction.Text stays empty and
                // cmbTransaction_Leave does nothing until the user picks a type.
                this.cmbTransaction.SelectedIndex = -1;

            }

        }

        public void DispalyOpenInvoice(string memberId, string accountCode, string transType)
        {

            tac = new Sales.POS.Adapter.TransactionAdapterChargeInvoice();

            this.dgvPayment.DataSource = null;
            this.dgvPayment.Rows.Clear();
            this.dgvPayment.Columns.Clear();
            this.dgvPayment.Refresh();

            // Added before binding so it becomes the first column, ahead of the generated ones.
            DataGridViewCheckBoxColumn checkColumn = new DataGridViewCheckBoxColumn();
            checkColumn.Name = "check";
            checkColumn.HeaderText = "";
            checkColumn.Width = 50;
            checkColumn.ReadOnly = false;
            checkColumn.FillWeight = 10;
            this.dgvPayment.Columns.Add(checkColumn);

            this.dgvPayment.AutoGenerateColumns = true;
            this.dgvPayment.DataSource = tac.getOpenInvoice(memberId, accountCode, transType);
        }

        private void dgvInvoice_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Validates the inputs, builds the payment lines from the grid, and disposes the form once
        /// at least one row is checked.
        /// </summary>
        private void cmdSelect_Click(object sender, EventArgs e)
        {

            this.openInvoice = new List<ChargeInvoice>();
            this.intcomputedList = new List<Finance.Classes.JV>();

            memberId = this.txtMemberId.Text;
            memberName = this.txtName.Text;

            // Because the three inputs are enabled one after another by the Leave handlers, an
            // empty value here means the chain stopped early.
            if (this.txtMemberId.Text == string.Empty ||
                this.cmbTransaction.Text == string.Empty ||
                this.cmbAccountNumber.Text == string.Empty )
            {
                displayMessageBox("Please fill up the code number, transaction type, and account number to proceed this transaction.", "Journal Voucher", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // Invoice List
            this.openInvoice = this.GetSelectedInvoice(out this.intcomputedList);
              

            // Enter amount to pay
            if (this.txtTotal.Text == "0.00")
            {
                // GetSelectedInvoice has already run by this point, so openInvoice and
                // intcomputedList are rebuilt even when the dialog stops here. The test compares
                // exact text, so only an unchanged "0.00" is rejected.
                displayMessageBox("Please enter amount to pay.", "Journal Voucher", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // Interest
            if (this.interestCurrent > 0)
            {
                // Uses interestCurrent from the most recent computeInterest run, which happens
                // when an account number is chosen.
                interest = this.setInterest();
            }


            // No items to proceed
            if (this.dgvPayment.Rows.Cast<DataGridViewRow>().Count(r => r.Cells["Check"].EditedFormattedValue.ToString() == "True") == 0)
            {
                // Counted with EditedFormattedValue so a checkbox still being edited counts too;
                // DataGridView column names are matched case-insensitively, so "Check" finds the
                // "check" column.
                displayMessageBox("Choose at least one item on the list", "Journal Voucher", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            isPayment = true;
            // Disposing rather than returning a DialogResult leaves isPayment and the result
            // fields as the only signal of what happened.
            this.Dispose();
          

        }

        /// <summary>
        /// Packs member, date, account and the typed total into an intercompany entry posted to the
        /// INTER_BRANCH_ACCOUNT configured in gc.
        /// </summary>
        private Global.Class.DueToIntercompany setDuetoIntercompany()
        {
            Global.Class.DueToIntercompany d = new Global.Class.DueToIntercompany();

            d.memberId = this.txtMemberId.Text;
            d.memberName = this.txtName.Text;
            d.amount = Convert.ToDecimal(txtTotal.Text);
            d.accountCode = gc.configValue;
            d.accountName = gc.accountName;
            d.transDate = this.dtTransDate.Value;

            d.refTransType = this.cmbTransaction.SelectedValue.ToString();

            d.accountNoMember = this.cmbAccountNumber.Text;

            return d;
        }

        /// <summary>
        /// Builds the interest entry for the current period from interestCurrent and the interest
        /// account shown in lblInterestAccount.
        /// </summary>
        private Finance.Class.ARInterest setInterest()
        {
            Finance.Class.ARInterest i = new Finance.Class.ARInterest();

            i.memberId = this.txtMemberId.Text;
            i.memberName = this.txtName.Text;
            i.amount = this.interestCurrent;
            i.accountCode = this.lblInterestAccount.Text;
            i.transDate = this.dtTransDate.Value;

            i.refTransType = this.cmbTransaction.SelectedValue.ToString();

            i.accountNoMember = this.cmbAccountNumber.Text;

            return i;
        }
        

        /// <summary>
        /// Turns the grid state into payment lines and, through the out parameter, the interest JV
        /// lines; it writes to this.openInvoice and marks items in intlist as a side effect.
        /// </summary>
        private List<ChargeInvoice> GetSelectedInvoice(out List<Finance.Classes.JV> _intcomputedList)
        {
            // Commits any pending checkbox edit so the loop below reads the committed values.
            this.dgvPayment.EndEdit();
            this.openInvoice = new List<ChargeInvoice>();
            _intcomputedList = new List<Finance.Classes.JV>();

            foreach (DataGridViewRow row in this.dgvPayment.Rows)
            {
                Finance.Classes.JV intcomputed = new Finance.Classes.JV();

                // Only checked rows that the grid flags with intComputed "1" produce a JV line.
                if (row.Cells["Check"].EditedFormattedValue.ToString() == "True" && row.Cells["intComputed"].Value.ToString() == "1")
                {
                    intcomputed.TransDate = this.dtTransDate.Value;
                    intcomputed.CrossReference = row.Cells["reference"].Value.ToString();
                    intcomputed.intComputed = int.Parse(row.Cells["intComputed"].Value.ToString());
                    // Each qualifying row gets the whole interest payment as its credit; with two
                    // such rows and 120.00 typed, both lines carry 120.00.
                    intcomputed.Credit = Convert.ToDecimal(this.txtInterestPayment.Text);
                    intcomputed.MemberId = this.txtMemberId.Text;
                    intcomputed.MemberName = this.txtName.Text;
                    intcomputed.accountNoMember = this.cmbAccountNumber.Text;
                    intcomputed.AccountCode = this.lblInterestAccount.Text;
                    // The type code is taken as the first two characters of the reference, so a
                    // reference shorter than two characters throws here.
                    intcomputed.refTransType = row.Cells["reference"].Value.ToString().Substring(0, 2);


                    // Select is used for its side effect here; ToList forces the lambda to run so
                    // isCheck is really set.
                    this.intlist.Where(c => c.crossReference == row.Cells["reference"].Value.ToString()).Select(c => { c.isCheck = true; return c; }).ToList();

                    _intcomputedList.Add(intcomputed);
                }

                ci = new ChargeInvoice();

                if (row.Cells["Check"].EditedFormattedValue.ToString() == "True")
                {
                    ci.transDate = DateTime.Parse(row.Cells["transDate"].Value.ToString());
                    ci.reference = row.Cells["reference"].Value.ToString();
                    // An empty applied amount becomes 0, so a checked row with nothing allocated
                    // is still added with a total of 0.
                    ci.total = (string.IsNullOrWhiteSpace(Convert.ToString(row.Cells["appliedAmount"].Value)) ? 0 : decimal.Parse(row.Cells["appliedAmount"].Value.ToString()));
                    ci.accountCode = row.Cells["accountCode"].Value.ToString();
                    ci.accountName = row.Cells["accountname"].Value.ToString();

                    ci.accountNo = this.cmbAccountNumber.Text;

                    this.openInvoice.Add(ci);
                }
            }

            // The interest line is skipped only when the box is empty or still reads exactly
            // "0.00".
            if (txtInterestPayment.Text != string.Empty && txtInterestPayment.Text != "0.00")
            {
                ci = new ChargeInvoice();
                GlobalFunctions gf = new GlobalFunctions();
                ci.transDate = this.dtTransDate.Value;
                ci.reference = string.Empty;
                ci.total = decimal.Parse(txtInterestPayment.Text);
                ci.accountCode = this.lblInterestAccount.Text;
                // Backslashes and single quotes are doubled before the account code is placed into
                // the filter text for the account-name lookup.
                ci.accountName = gf.getFieldValue("accountName", "aca00", "accountcode='" + this.lblInterestAccount.Text.Replace("\\", "\\\\").Replace("'", "''") + "'");
                ci.refTransType = this.cmbTransaction.SelectedValue.ToString();
                ci.accountNo = this.cmbAccountNumber.Text;
                this.openInvoice.Add(ci);
            }

            // This line is always the last one added and carries the full typed total, not only
            // the principal.
            if (this.txtTotal.Text != string.Empty)
            {
                ci = new ChargeInvoice();

                ci.transDate = this.dtTransDate.Value;
                ci.reference = string.Empty;
                ci.total = decimal.Parse(txtTotal.Text);
                ci.accountCode = gc.configValue;
                ci.accountName = gc.accountName;
                ci.accountNo = this.cmbAccountNumber.Text;
                this.openInvoice.Add(ci);
            }
            // The same list object is stored in the field and returned, so cmdSelect_Click assigns
            // it back to itself.
            return this.openInvoice;
        }


        /// <summary>
        /// Every message box is shown with a new Form2 instance as its owner.
        /// </summary>
        private DialogResult displayMessageBox(string message, string title, MessageBoxButtons msgButton, MessageBoxIcon msgIcon)
        {
            return MetroFramework.MetroMessageBox.Show(new Form2(), message, title, msgButton, msgIcon);
        }

        private void frmInvoiceBrowser_Load(object sender, EventArgs e)
        {
           // These runtime colours replace the dark selection colours set in the designer.
           this.dgvPayment.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightGray;
           this.dgvPayment.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Loads open items from the combo text: CHARGE INVOICE and SAVINGS look up their account
        /// code in configuration, LOAN passes the literal "LOAN", and any other text leaves the
        /// grid unchanged. The type passed is always "JV".
        /// </summary>
        private void cmdFind_Click(object sender, EventArgs e)
        {
            GeneralConfiguration.Class.GenConfiguration generalConfiguration = null;

            // Charge invoice
            if (this.cmbTransaction.Text == "CHARGE INVOICE")
            {
                GeneralConfiguration.Adapter.GenConfigurationAdapter gca = new GeneralConfiguration.Adapter.GenConfigurationAdapter();
                generalConfiguration = gca.getConfiguration("CHARGE_INVOICE_ACCOUNT");

                DispalyOpenInvoice(this.txtMemberId.Text, generalConfiguration.configValue, "JV");
            }
            // Loan
            else if (this.cmbTransaction.Text == "LOAN")
            {
                GeneralConfiguration.Adapter.GenConfigurationAdapter gca = new GeneralConfiguration.Adapter.GenConfigurationAdapter();

                DispalyOpenInvoice(this.txtMemberId.Text, "LOAN", "JV");
            }

            // Savings
            else if (this.cmbTransaction.Text == "SAVINGS")
            {
                GeneralConfiguration.Adapter.GenConfigurationAdapter gca = new GeneralConfiguration.Adapter.GenConfigurationAdapter();
                generalConfiguration = gca.getConfiguration("SAVINGS_ACCOUNT");

                DispalyOpenInvoice(this.txtMemberId.Text, generalConfiguration.configValue, "JV");
            }
        }
        

        private void txtMemberID_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.txtMemberId.Text))
            {
                // A one-character code is ignored, so no lookup and no enabling happen for it.
                if(this.txtMemberId.Text.Length > 1)
                {
                    this.searchCustomer("memberId", this.txtMemberId.Text);

                    // The transaction types are loaded only when the lookup produced a name, which
                    // keeps the rest of the chain locked for unknown members.
                    if (this.txtName.Text != string.Empty)
                    {
                        this.setTransType();

                        this.cmbTransaction.Enabled = true;
                    }
                }
               
            }
        }

        /// <summary>
        /// Enables the account combo and fills it with the member's accounts that match the
        /// selected transaction type's value.
        /// </summary>
        private void cmbTransaction_Leave(object sender, EventArgs e)
        {
            if (this.txtMemberId.Text != string.Empty && this.cmbTransaction.Text != string.Empty)
            {
                this.cmbAccountNumber.Enabled = true;

                this.transTypeAdapter = new Garverel.Systems.Setup.Adapter.TransactionTypeAdapter();
                // Overwrites the list loaded by setTransType; cmbAccountNumber_Leave later reads
                // its rates and ledger codes from these rows.
                this.transTypeList = this.transTypeAdapter.getAccountDetails(this.txtMemberId.Text);

                if (this.cmbTransaction.SelectedValue != null)
                {
                    // Filters on the combo's ValueMember, so the comparison is against the type
                    // code, not the displayed description.
                    List<TransactionType> objects = this.transTypeList.Where(n => n.transtype == this.cmbTransaction.SelectedValue.ToString()).ToList();

                    this.transTypeAdapter = new Garverel.Systems.Setup.Adapter.TransactionTypeAdapter();

                    this.cmbAccountNumber.DataSource = null;
                    this.cmbAccountNumber.Refresh();

                    this.cmbAccountNumber.DataSource = objects;

                    if (this.cmbAccountNumber.Items.Count > 0)
                    {
                        this.cmbAccountNumber.DisplayMember = "accountNumber";
                        this.cmbAccountNumber.ValueMember = "accountNumber";
                        // As with the transaction combo, nothing is preselected, so the next Leave
                        // handler waits for an explicit choice.
                        this.cmbAccountNumber.SelectedIndex = -1;

                    }
                }
     
            }

            
        }

        /// <summary>
        /// Spreads the principal payment over the grid rows in display order. For example, 1,500.00
        /// against balances 1,000, 800 and 300 gives 1,000.00, then 500.00, and the third row is
        /// unchecked and cleared.
        /// </summary>
        private void checkselectedInvoice()
        {
            this.dgvPayment.EndEdit();

            if (this.txtPrincipalPayment.Text != "")
            {
                decimal mEnterPayment = decimal.Parse(this.txtPrincipalPayment.Text);

                foreach (DataGridViewRow row in dgvPayment.Rows)
                {
                    // Rows with an empty balance are skipped and keep their current check and
                    // applied amount.
                    if (row.Cells["balance"].EditedFormattedValue.ToString() != string.Empty)
                    {
                        // (a) Invoice Amount is Less Than Entered Amount
                        if (decimal.Parse(row.Cells["balance"].Value.ToString()) <= mEnterPayment)
                        {
                            // Balance ≤ remainder also holds when both are zero, so a zero-balance
                            // row is still checked with 0.00 applied after the money runs out.
                            row.Cells["Check"].Value = true;
                            row.Cells["appliedAmount"].Value = row.Cells["balance"].Value;
                            // The applied amount is stored as grouped text such as "1,000.00" and
                            // parsed back on the next line to reduce the remainder.
                            row.Cells["appliedAmount"].Value = String.Format("{0:C}", decimal.Parse(row.Cells["appliedAmount"].Value.ToString()).ToString("N", System.Globalization.CultureInfo.InvariantCulture));
                            mEnterPayment -= decimal.Parse(row.Cells["appliedAmount"].Value.ToString());

                        }
                        else if ((decimal.Parse(row.Cells["balance"].Value.ToString()) > mEnterPayment) && mEnterPayment > 0)
                        {
                            //(b) Selected Invoice is Greater Than Entered AMount
                            row.Cells["Check"].Value = true;
                            // Only the first row that is larger than the remainder takes a partial
                            // amount; the remainder then becomes 0 and later rows fall to the
                            // clearing branch.
                            row.Cells["appliedAmount"].Value = mEnterPayment;
                            row.Cells["appliedAmount"].Value = String.Format("{0:C}", decimal.Parse(row.Cells["appliedAmount"].Value.ToString()).ToString("N", System.Globalization.CultureInfo.InvariantCulture));
                            mEnterPayment = 0;

                        }

                        else { row.Cells["Check"].Value = false; row.Cells["appliedAmount"].Value = string.Empty; mEnterPayment = 0; }
                    }
                }
                
            }
        }

        /// <summary>
        /// Rebinds the grid to the account's open items and derives the principal balance and total
        /// amount due from it.
        /// </summary>
        private void getOpenInvoice()
        {
            this.dgvPayment.DataSource = null;
            this.dgvPayment.Rows.Clear();
            this.dgvPayment.Refresh();

            taci = new Sales.POS.Adapter.TransactionAdapterChargeInvoice();

            // Align dgvPayment to right
            this.dgvPayment.AutoGenerateColumns = false;

            foreach (DataGridViewColumn column in this.dgvPayment.Columns)
            {
                // With auto-generation off, each designer column binds to the data field that
                // shares its name, so renaming a column breaks its binding.
                column.DataPropertyName = column.Name;
            }

            this.dgvPayment.Columns["amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            this.dgvPayment.Columns["paidToDate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            this.dgvPayment.Columns["balance"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            this.dgvPayment.Columns["appliedAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;

            // lblIntRate and lblIntAfter must hold numbers here; cmbAccountNumber_Leave fills them
            // just before this runs.
            this.dgvPayment.DataSource = this.taci.getOpenInvoiceAR(this.txtMemberId.Text, this.lblPrincipalAccount.Text, this.cmbTransaction.SelectedValue.ToString(), this.dtTransDate.Value, this.cmbAccountNumber.Text, Convert.ToDecimal(this.lblIntRate.Text), Convert.ToDecimal(this.lblIntAfter.Text) );

            // Column index 5 is "balance" in the designer column order, so the principal balance
            // is the sum of row balances; an empty grid gives 0.
            this.lblPrincipalBalance.Text = this.dgvPayment.Rows.Cast<DataGridViewRow>().AsEnumerable().Sum(x => decimal.Parse(x.Cells[5].Value.ToString())).ToString();
            // Relies on computeInterest having already set lblInterestBalance: a principal of 800
            // plus interest of 200 shows 1000.
            this.lblAmountDue.Text = (decimal.Parse(this.lblPrincipalBalance.Text) + decimal.Parse(this.lblInterestBalance.Text)).ToString();

            this.lblAmountDue.Text = this.changeToAccountingFormat(this.lblAmountDue.Text);
            this.lblPrincipalBalance.Text = this.changeToAccountingFormat(this.lblPrincipalBalance.Text);

        }

        /// <summary>
        /// Asks the OR adapter for interest accrued up to the transaction date per item, then adds
        /// the stored interest balance from the type's ledger.
        /// </summary>
        private void computeInterest()
        {
            string transType = this.cmbTransaction.SelectedValue.ToString();

            GlobalFunctions gf = new GlobalFunctions();

            string transTypeLedger = gf.GetTransTypeLedger(transType);

            this.pAdapter = new Finance.Adapter.ORAdapter();
            // Compute Interest Current
            this.intlist = this.pAdapter.generateInterestCurrentPerCI(this.txtMemberId.Text, this.cmbAccountNumber.Text, this.txtName.Text, this.lblPrincipalAccount.Text, this.lblInterestAccount.Text, this.cmbTransaction.SelectedValue.ToString(), decimal.Parse(this.lblIntRate.Text), decimal.Parse(this.lblIntAfter.Text), this.dtTransDate.Value, out this.interestCurrent, true);

            // Get Interest Balance

            this.interestBalance = this.pAdapter.generateInterestBalance(this.txtMemberId.Text, this.lblInterestAccount.Text, transTypeLedger, this.cmbTransaction.SelectedValue.ToString(), this.cmbAccountNumber.Text);
            // The sum is floored at zero: a balance of -50 plus 30 current shows 0.00, while 100
            // plus 25 shows 125.00.
            this.interestBalance = (this.interestBalance + this.interestCurrent) > 0 ? (this.interestBalance + this.interestCurrent) : 0;
            this.lblInterestBalance.Text = this.interestBalance.ToString();
            this.lblInterestBalance.Text = this.changeToAccountingFormat(this.lblInterestBalance.Text);
            
        }

        /// <summary>
        /// The value passed to string.Format is already a string, so the C specifier has no effect.
        /// 1234.5 comes back as "1,234.50" with no currency symbol.
        /// </summary>
        private string changeToAccountingFormat(string amt)
        {
            return string.Format("{0:C}", decimal.Parse(amt).ToString("N", System.Globalization.CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Splits the typed total three ways. If it covers the amount due, both balances are paid
        /// in full and the total is capped at the due amount.
        /// </summary>
        private void txtTotal_Leave(object sender, EventArgs e)
        {
            this.changeToAccountingFormat(this.txtTotal.Text);
            // With an amount due of zero, any non-negative total takes this branch, so the
            // division below is not reached.
            if(decimal.Parse(this.lblAmountDue.Text) <= decimal.Parse(this.txtTotal.Text))
            {
                this.txtPrincipalPayment.Text = this.lblPrincipalBalance.Text;
                this.txtInterestPayment.Text = this.lblInterestBalance.Text;
                this.txtTotal.Text = this.lblAmountDue.Text;
            }
            else if (decimal.Parse(this.txtTotal.Text) <= decimal.Parse(this.lblPrincipalBalance.Text))
            {
                // A total no larger than the principal balance is split in proportion: principal
                // 800, interest 200 and total 500 give 800/1000 × 500 = 400 principal and 100
                // interest.
                this.txtPrincipalPayment.Text = ((decimal.Parse(this.lblPrincipalBalance.Text) / decimal.Parse(this.lblAmountDue.Text)) * decimal.Parse(this.txtTotal.Text)).ToString();
                this.txtInterestPayment.Text = (decimal.Parse(this.txtTotal.Text) - decimal.Parse(this.txtPrincipalPayment.Text)).ToString();

                // If the proportional interest comes out negative, the whole total goes to
                // principal.
                if (Convert.ToDecimal(this.txtInterestPayment.Text) < 0)
                {
                    this.txtPrincipalPayment.Text = decimal.Parse(this.txtTotal.Text).ToString();
                    this.txtInterestPayment.Text = "0.00";
                }

            }
            else
            {
                // The total falls between the principal balance and the amount due: principal 800
                // with total 900 pays 800 principal and 100 interest.
                this.txtPrincipalPayment.Text = this.lblPrincipalBalance.Text;
                this.txtInterestPayment.Text = (decimal.Parse(this.txtTotal.Text) - decimal.Parse(this.lblPrincipalBalance.Text)).ToString();
            }

            // Allocation runs before formatting, and the formatting step rounds all three boxes to
            // two decimals.
            this.checkselectedInvoice();
            this.changeToAccountingFormat();

        }

        /// <summary>
        /// Fills the code and name directly when exactly one customer matches. With zero or several
        /// matches it opens the customer browser modally and copies whatever it holds afterwards.
        /// </summary>
        private void searchCustomer(string fieldName, string searchKey)
        {
            Customer.Adapter.CustomerAdapter cAdapter = new Customer.Adapter.CustomerAdapter();

            if (cAdapter.CountRows(fieldName, searchKey) == 1)
            {
                foreach (DataRow row in cAdapter.GetName(fieldName, searchKey).Rows)
                {
                    this.txtMemberId.Text = row["memberId"].ToString();
                    this.txtName.Text = row["Name"].ToString();
                }
            }
            else
            {
                Customer.Forms.frmCustomerBrowser fcBrowse = new Customer.Forms.frmCustomerBrowser();
                fcBrowse.getName(fieldName, searchKey);
                fcBrowse.ShowDialog();

                this.txtMemberId.Text = fcBrowse.memberId;
                this.txtName.Text = fcBrowse.memberName;
            }
        }

        /// <summary>
        /// Caps the typed interest at the interest balance and gives the rest of the total to
        /// principal. For example, total 500 with 150 typed against a 120 balance becomes 120
        /// interest and 380 principal.
        /// </summary>
        private void txtInterestPayment_Leave(object sender, EventArgs e)
        {
            this.changeToAccountingFormat(this.txtInterestPayment.Text);

            if (decimal.Parse(this.txtInterestPayment.Text) >= decimal.Parse(this.lblInterestBalance.Text))
            {
                this.txtInterestPayment.Text = this.lblInterestBalance.Text;

                if (Convert.ToDecimal(this.lblInterestBalance.Text) < 0)
                {
                    this.txtInterestPayment.Text = "0.00";
                }
                
            }

            // The principal is recomputed from the total on every edit, so a typed interest above
            // the total gives a negative principal, and no row receives an allocation.
            this.txtPrincipalPayment.Text = (decimal.Parse(this.txtTotal.Text) - decimal.Parse(this.txtInterestPayment.Text)).ToString();

            this.checkselectedInvoice();
            this.changeToAccountingFormat();
        }

        /// <summary>
        /// Loads the chosen account's ledger codes and rates into the panel, then refreshes
        /// interest, the grid and the allocation.
        /// </summary>
        private void cmbAccountNumber_Leave(object sender, EventArgs e)
        {
            if(this.txtMemberId.Text != string.Empty && this.cmbTransaction.Text != string.Empty && this.cmbAccountNumber.Text != string.Empty)
            {
                // The payment boxes become editable only once all three selections are present.
                this.txtTotal.Enabled = true;
                this.txtInterestPayment.Enabled = true;

                if(this.cmbAccountNumber.SelectedValue != null)
                {
                    List<Garverel.Systems.Setup.Class.TransactionType> objects = this.transTypeList.Where(n => n.AccountNumber == this.cmbAccountNumber.SelectedValue.ToString()).ToList();
                    foreach (Garverel.Systems.Setup.Class.TransactionType t in objects)
                    {
                        // If several rows share the account number, the last one's values are the
                        // ones left in the labels.
                        this.lblPrincipalAccount.Text = t.AccountCode;
                        this.lblInterestAccount.Text = t.IntAccount;
                        this.lblIntRate.Text = t.InterestRate.ToString();
                        this.lblIntAfter.Text = t.InterestAfter.ToString();
                        // The Terms label shows the same InterestAfter value as lblIntAfter.
                        this.lblTerms.Text = t.InterestAfter.ToString();
                    }

                    if (this.txtName.Text != string.Empty && this.txtMemberId.Text != string.Empty)
                    {
                        // Order matters: computeInterest sets lblInterestBalance, which
                        // getOpenInvoice adds into the amount due, and checkselectedInvoice needs
                        // the rows getOpenInvoice loads.
                        computeInterest();
                        getOpenInvoice();
                        checkselectedInvoice();
                    }
                }
            }            
        }

        /// <summary>
        /// Rewrites the three payment boxes as grouped two-decimal text, so each must already hold
        /// a parseable number.
        /// </summary>
        private void changeToAccountingFormat()
        {
            this.txtPrincipalPayment.Text = String.Format("{0:C}", decimal.Parse(this.txtPrincipalPayment.Text).ToString("N", System.Globalization.CultureInfo.InvariantCulture));
            this.txtInterestPayment.Text = String.Format("{0:C}", decimal.Parse(this.txtInterestPayment.Text).ToString("N", System.Globalization.CultureInfo.InvariantCulture));
            this.txtTotal.Text = String.Format("{0:C}", decimal.Parse(this.txtTotal.Text).ToString("N", System.Globalization.CultureInfo.InvariantCulture));
        }
    }
}
