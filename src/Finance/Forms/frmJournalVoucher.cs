/*
 * Runs a journal-voucher screen where each grid row holds a member, an account, an optional
 * cross-reference and a debit or credit amount. The form either saves a new voucher whose two
 * totals match, or shows a stored one. Cell edits and clicks look up the member and account,
 * recompute both totals and switch which amount cell of the row is editable. Lines come from
 * typing, from the cross-reference invoice browser (which also supplies interest data and the
 * payment flag used at save) or from an imported spreadsheet. Setting txtTransNum.Text is the only
 * load path, and Next, Previous, find and ForwardTransNum all go through it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Forms;
using GARVEREL.Accounting.Adapter;
using GARVEREL.Accounting.Class;
using GARVEREL.Accounting.Forms;
using GARVEREL.Customer.Adapter;
using GARVEREL.Customer.Class;
using GARVEREL.Customer.Forms;
using GARVEREL.Finance.Adapter;
using GARVEREL.Finance.Classes;
using GARVEREL.Finance.Class;
using GARVEREL.Global;
using GARVEREL.Global.Forms;
using GARVEREL.GeneralConfiguration.Adapter;
using GARVEREL.BELNEZO.Loans.Adapter;
using GARVEREL.Sales.POS.Forms;
using GARVEREL.GeneralConfiguration.Class;

namespace GARVEREL.Finance.Forms
{
    public partial class frmJournalVoucher : MetroForm
    {
        private CustomerAdapter ca;
        private ChartOfAccount coa;
        private Customers ci;
        private coaAdapter coaa;
        private JVAdapter jvAdapter;
        private JV jv;
        private LoanAccountAdapter laa;
        private Form2 mainForm;
        private string formName = "frmJournalVoucher";
        /// <summary>
        /// Permission flags read once by setFormAccess in the constructor. canAdd decides whether
        /// saving or cancelling reopens a fresh form and whether Load jumps to a stored voucher.
        /// canEdit picks between update mode and a fully locked view. canCancel controls the Cancel
        /// menu item, and canBackDate enables the date picker.
        /// </summary>
        private Boolean canAdd, canEdit, canCancel, canPrint, canApprove, canBackDate;
        private GenConfigurationAdapter gca = new GenConfigurationAdapter();
        /// <summary>
        /// Replaced in the constructor by the SAVINGS_ACCOUNT configuration. Its configValue is the
        /// account code that enableDisableDebit and mnuCrossRef_Click compare a line against.
        /// mnuCrossRef_Click declares a local gc for another key, so inside that method only
        /// this.gc means this field.
        /// </summary>
        private GenConfiguration gc = new GenConfiguration();
        /// <summary>
        /// Interest data filled by the cross-reference browser and passed to JVAdapter.SaveJv with
        /// the new voucher. arInt is overwritten after every browse, while the two lists are
        /// replaced only when the browser returns non-null ones.
        /// </summary>
        List<ARInterest> intlist = new List<ARInterest>();
        private List<JV> intComputedList;
        private ARInterest arInt;

        /// <summary>
        /// Taken from the cross-reference browser. When true, every saved line and the header get
        /// status CLOSED. Otherwise lines are OPEN and the header status stays as a new JV has it.
        /// </summary>
        private bool isPayment;

        /// <summary>
        /// setFormAccess must run before ShowContextMenu and the back-date check, because both read
        /// the permission flags. MaxDate set to now keeps future dates out. Without back-date
        /// rights the picker stays disabled at its initial value, the current date and time.
        /// </summary>
        public frmJournalVoucher()
        {
            InitializeComponent();
            setFormAccess();
            ShowContextMenu();
            dtTransDate.MaxDate = DateTime.Now;
            if(canBackDate)
            {
                dtTransDate.Enabled = true;
            }
            else
            {
                dtTransDate.Enabled = false;
            }
            gc = gca.getConfiguration("SAVINGS_ACCOUNT");
        }

        private void setFormAccess()
        {
            // Each flag is a separate Roles lookup keyed by this form's name and the permission
            // name.
            canAdd = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(formName, "canAdd");
            canEdit = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(formName, "canEdit");
            canCancel = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(formName, "canCancel");
            canPrint = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(formName, "canPrint");
            canApprove = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(formName, "canApprove");
            canBackDate = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(formName, "canBackDate");
        }

        /// <summary>
        /// Enter only prepares the grid's column bindings through getCustomerInformation; it runs
        /// no customer lookup itself.
        /// </summary>
        private void txtMemberId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                getCustomerInformation();
            }
        }

        /// <summary>
        /// Users with cancel rights pass at once. Others see the authorization dialog, and the
        /// result is read from frmAuthorization's static authorized flag after it closes, with an
        /// error message when that flag is false.
        /// </summary>
        private Boolean canCancelDocument()
        {
            if (canCancel)
            {
                return true;
            }
            else
            {
                var auth = new frmAuthorization(formName);
                auth.ShowDialog();

                if (frmAuthorization.authorized)
                {
                    return true;
                }
                else
                {
                    MetroMessageBox.Show(mainForm, "No authorization.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
        }
        #region "SEE CUSTOMER INFORMATION"
        /// <summary>
        /// Creates fresh adapter and customer objects, turns off column auto-generation and maps
        /// each grid column to a data property of the same name, so a later DataSource fills the
        /// designed columns by name.
        /// </summary>
        private void getCustomerInformation()
        {
            ca = new CustomerAdapter();
            ci = new Customers();

            dgvJV.AutoGenerateColumns = false;

            foreach (DataGridViewColumn column in this.dgvJV.Columns)
            {
                column.DataPropertyName = column.Name;
            }
        }

        #endregion

        private void cmdSave_Click(object sender, EventArgs e)
        {

            var dcpr = new DCPRAdapter();

            // Once the sales DCPR is extracted, saving and updating are blocked and the grid is
            // cleared, so the entered lines are lost.
            if(dcpr.isSalesDcprExtracted())
            {
                MetroMessageBox.Show(new Form2(), "DCPR is already extracted. You are not allowed to create any transactions.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                dgvJV.Rows.Clear();
                return;
            }
            var frm = new frmInvoiceBrowser();
            // Commits the cell being edited so its value is in the grid before the rows are read.
            dgvJV.EndEdit();

            // editModeOn sets the button to "Update" when a stored voucher is shown to a user with
            // edit rights. In that mode only the remarks are written back for the shown
            // transaction number.
            if (cmdSave.Text == "Update")
            {
                jvAdapter = new JVAdapter();
                jvAdapter.UpdateJV(int.Parse(txtTransNum.Text), txtRemarks.Text);
                MetroMessageBox.Show(new Form2(), "Transaction Updated.", "Payment", MessageBoxButtons.OK, MessageBoxIcon.Information);
                clearForm();
            }
            else
            {
                if (MetroMessageBox.Show(new Form2(), "Do you want to save this transaction?", "Journal Voucher", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }

                // The totals are compared as the display text produced by
                // changeToAccountingFormat. For example, 1,500.00 against 1,500.00 passes, but
                // 0.00 on both sides or 1,500.00 against 1,499.99 is rejected.
                if (txtTotalCredit.Text != txtTotalDebit.Text || decimal.Parse(txtTotalCredit.Text) == 0)
                {
                    displayMessageBox("Debit and Credit are not equal/ Debit or Credit must not be equal to zero.", "Journal Voucher", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                decimal overpaymentAmount = 0;
                string transType = string.Empty;
                jvAdapter = new JVAdapter();
                List<JV> jvList = new List<JV>();

                // Rows without an account code, including the grid's blank new row, are skipped.
                // Every other row becomes one JV line.
                foreach (DataGridViewRow row in dgvJV.Rows)
                {
                    if (row.Cells["accountCode"].Value != null)
                    {
                        jv = new JV();
                        jv.CrossReference = (row.Cells["crossReference"].Value == null ? string.Empty : row.Cells["crossReference"].Value.ToString());
                        jv.refTransType = (row.Cells["refTransType"].Value == null ? string.Empty : row.Cells["refTransType"].Value.ToString());
                        jv.accountNoMember = (row.Cells["accountNo"].Value == null ? string.Empty : row.Cells["accountNo"].Value.ToString());
                        // Each line carries the voucher's total credit, not its own amount.
                        jv.Total = decimal.Parse(txtTotalCredit.Text);
                        jv.MemberId = (row.Cells["memberId"].Value == null ? string.Empty : row.Cells["memberId"].Value.ToString());
                        jv.MemberName = (row.Cells["memberName"].Value == null ? string.Empty : row.Cells["memberName"].Value.ToString());
                        jv.AccountCode = row.Cells["accountCode"].Value.ToString();
                        jv.AccountName = row.Cells["accountName"].Value.ToString();
                        // Amount cells usually hold text such as "1,500.00", which is parsed with
                        // the current culture. A null cell counts as 0.
                        jv.Debit = (row.Cells["debit"].Value == null ? 0 : decimal.Parse(row.Cells["debit"].Value.ToString()));
                        jv.Credit = (row.Cells["credit"].Value == null ? 0 : decimal.Parse(row.Cells["credit"].Value.ToString()));
                        jv.Remarks = txtRemarks.Text;
                        if(isPayment)
                        {
                            jv.Status = "CLOSED";
                        }
                        else
                        {
                            jv.Status = "OPEN";
                        }

                        jv.TransDate = dtTransDate.Value;
                        jvList.Add(jv);
                    }

                }

                try
                {
                    // overpaymentAmount goes in as 0 and transType as empty, together with the
                    // interest data from the last cross-reference browse. If SaveJv returns false,
                    // nothing is shown and the form stays as it is. If it throws, the message is
                    // shown and the entries are kept.
                    if (jvAdapter.SaveJv(jvList, setValuesForJvHeader(), overpaymentAmount, transType, arInt, intComputedList, intlist))
                    {
                        displayMessageBox("Transaction Saved.", "Journal Voucher", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        clearForm();
                    }
                }
                catch (Exception ex)
                {
                    displayMessageBox(ex.Message, "Journal Voucher", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private JV addReleases(JV jv)
        {
            return jv;
        }
        /// <summary>
        /// Replaces this form with a new empty instance under the same MDI parent and disposes this
        /// one; this is how the form resets after save, update or cancel. Without add rights only
        /// the message appears, and this form keeps its data.
        /// </summary>
        internal void clearForm()
        {
            #region ACCESS
            if (canAdd)
            {
                var parentForm = (Form2)this.MdiParent;
                var frm = new frmJournalVoucher();
                frm.MdiParent = parentForm;
                frm.Show();
                this.Dispose();
            }
            else
            {
                displayMessageBox("You are not allowed to create new transaction. Contact your administrator.", "Chart of Account", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }

        /// <summary>
        /// Each message box gets a freshly created Form2 as its owner.
        /// </summary>
        private DialogResult displayMessageBox(string message, string title, MessageBoxButtons msgButton, MessageBoxIcon msgIcon)
        {
            return MetroMessageBox.Show(new Form2(), message, title, msgButton, msgIcon);
        }


        /// <summary>
        /// The header holds only the remarks, date, total credit and user id, plus status CLOSED
        /// for payments. cmdSave_Click builds the voucher's lines separately.
        /// </summary>
        private GARVEREL.Finance.Classes.JV setValuesForJvHeader()
        {
            var jv = new GARVEREL.Finance.Classes.JV();
            jv.Remarks = txtRemarks.Text;
            jv.TransDate = dtTransDate.Value;
            jv.Total = decimal.Parse(txtTotalCredit.Text);
            if (isPayment)
            {
                jv.Status = "CLOSED";
            }
            jv.IdUser = frmLogin.idUser;

            return jv;
        }

        /// <summary>
        /// Dispatches on the designer's column order: 0 member id, 1 member name, 2 account code, 5
        /// debit, 6 credit. Reordering the columns changes which branch runs.
        /// </summary>
        private void dgvJV_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            dgvJV.EndEdit();

            if (dgvJV.CurrentCell.ColumnIndex == 0)
            {
                // Both member branches pass column 0's text as the search key, then fill the
                // account-number list for that member.
                browseCustomer("memberId", dgvJV.CurrentRow.Cells[0].EditedFormattedValue.ToString());
                browseAccountNoMember(dgvJV.CurrentRow.Cells[0].EditedFormattedValue.ToString());
            }
            else if (dgvJV.CurrentCell.ColumnIndex == 1)
            {
                browseCustomer("Name", dgvJV.CurrentRow.Cells[0].EditedFormattedValue.ToString());
                browseAccountNoMember(dgvJV.CurrentRow.Cells[0].EditedFormattedValue.ToString());
            }
            else if (dgvJV.CurrentCell.ColumnIndex == 2)
            {
                // Once an account code is present, both amount cells become editable; an empty
                // code locks both.
                browseCoa();

                if (dgvJV.CurrentRow.Cells[2].EditedFormattedValue.ToString() != String.Empty)
                {
                    dgvJV.CurrentRow.Cells[5].ReadOnly = false;
                    dgvJV.CurrentRow.Cells[6].ReadOnly = false;

                }
                else
                {
                    dgvJV.CurrentRow.Cells[5].ReadOnly = true;
                    dgvJV.CurrentRow.Cells[6].ReadOnly = true;
                }
            }
            else if (dgvJV.CurrentCell.ColumnIndex == 5)
            {
                // Total debit is recomputed over all rows before the current row's debit decides
                // whether its credit cell stays open.
                txtTotalDebit.Text = computeTotal("debit");
                changeToAccountingFormat();
                decimal debit = (dgvJV.CurrentRow.Cells[5].Value == null ? 0 : decimal.Parse(dgvJV.CurrentRow.Cells[5].Value.ToString()));
                enableDisableCredit(debit);

                if (dgvJV.CurrentRow.Cells[5].EditedFormattedValue.ToString() != String.Empty)
                {
                    // The typed amount is rewritten as invariant N-format text, so 1500 becomes
                    // "1,500.00". The {0:C} specifier has no effect on a string argument, so no
                    // currency symbol is added.
                    dgvJV.CurrentRow.Cells[5].Value = string.Format(CultureInfo.InvariantCulture, "{0:C}", decimal.Parse(dgvJV.CurrentRow.Cells[5].EditedFormattedValue.ToString()).ToString("N", CultureInfo.InvariantCulture));
                }
            }
            else if (dgvJV.CurrentCell.ColumnIndex == 6)
            {
                txtTotalCredit.Text = computeTotal("credit");
                changeToAccountingFormat();
                decimal credit = (dgvJV.CurrentRow.Cells[6].Value == null ? 0 : decimal.Parse(dgvJV.CurrentRow.Cells[6].Value.ToString()));
                enableDisableDebit(credit);

                // Allocation runs only when the cross-reference starts with "LR" and the account
                // name contains neither "PENALTIES" nor "Interest" (case-sensitive). The line's
                // credit is then spread over the rows of dgvReleases.
                if (dgvJV.CurrentRow.Cells["crossreference"].EditedFormattedValue.ToString() != String.Empty && dgvJV.CurrentRow.Cells["crossreference"].EditedFormattedValue.ToString().Substring(0, 2) == "LR" && !dgvJV.CurrentRow.Cells["accountName"].Value.ToString().Contains("PENALTIES") && !dgvJV.CurrentRow.Cells["accountName"].Value.ToString().Contains("Interest"))
                {
                    allocatePaymentAmount(credit);
                }

                if (dgvJV.CurrentRow.Cells[6].EditedFormattedValue.ToString() != String.Empty)
                {
                    dgvJV.CurrentRow.Cells[6].Value = string.Format(CultureInfo.InvariantCulture, "{0:C}", decimal.Parse(dgvJV.CurrentRow.Cells[6].EditedFormattedValue.ToString()).ToString("N", CultureInfo.InvariantCulture));
                }
            }

            // These two checks run after every edit, whatever the column, and can reopen cells
            // locked above.
            enableDisableRefTransInterest();
            enableDisableCreditDueTo();
        }

        /// <summary>
        /// The refTransType cell (column 7) is editable only when the line's account code is
        /// 430400000000000.
        /// </summary>
        private void enableDisableRefTransInterest()
        {
            if (dgvJV.CurrentRow.Cells[2].EditedFormattedValue.ToString() == "430400000000000")
            {
                dgvJV.CurrentRow.Cells[7].ReadOnly = false;
            }
            else
            {
                dgvJV.CurrentRow.Cells[7].ReadOnly = true;
            }
        }
        private void enableDisableCreditDueTo()
        {
            if (dgvJV.CurrentRow.Cells[2].EditedFormattedValue.ToString() == "212010000000000")
            {
                // For this account code the credit cell is forced editable. On every other code
                // the credit cell keeps what the edit above chose.
                dgvJV.CurrentRow.Cells[6].ReadOnly = false;
            }
        }
        /// <summary>
        /// Walks dgvReleases in order and pays each row that has a reference up to its balance;
        /// once the credit reaches 0, later rows get 0. For a credit of 1,500 with balances of
        /// 1,000 and 800, the first row gets 1,000 and the second 500, leaving 0. The remainder is
        /// rounded to two places after each row. Rows with an empty reference keep their principal
        /// to pay.
        /// </summary>
        private void allocatePaymentAmount(decimal credit)
        {
            foreach (DataGridViewRow row in dgvReleases.Rows)
            {
                if (row.Cells["reference"].EditedFormattedValue.ToString() != String.Empty)
                {
                    if (credit > decimal.Parse(row.Cells["balance"].Value.ToString()))
                    {
                        row.Cells["principalToPay"].Value = row.Cells["balance"].Value;
                        credit = credit - decimal.Parse(row.Cells["balance"].Value.ToString());
                    }
                    else
                    {
                        row.Cells["principalToPay"].Value = credit;
                        credit = credit - decimal.Parse(row.Cells["principalToPay"].Value.ToString());
                    }
                }
                credit = Math.Round(credit, 2);
            }
        }

        /// <summary>
        /// Sets the amount cells after a credit change. The first branch is taken when the credit
        /// value is non-zero, when the credit text is empty or 0, or when the line has a
        /// cross-reference and an account other than the savings account in gc. There, credit is
        /// opened and debit locked only while no account code is entered, account 112010000000001
        /// locks credit, and any other account leaves both cells as they are. Otherwise debit is
        /// opened and credit locked.
        /// </summary>
        private void enableDisableDebit(decimal credit)
        {
            if (credit != 0 || (decimal.Parse(dgvJV.CurrentRow.Cells["credit"].EditedFormattedValue.ToString() == string.Empty ? "0" : dgvJV.CurrentRow.Cells["credit"].EditedFormattedValue.ToString()) == 0 || (dgvJV.CurrentRow.Cells["crossReference"].EditedFormattedValue.ToString() != String.Empty && dgvJV.CurrentRow.Cells[2].EditedFormattedValue.ToString() != gc.configValue)))
            {
                if (dgvJV.CurrentRow.Cells[2].EditedFormattedValue.ToString() == string.Empty)
                {
                    dgvJV.CurrentRow.Cells[6].ReadOnly = false;
                    dgvJV.CurrentRow.Cells[5].ReadOnly = true;
                }
                else if(dgvJV.CurrentRow.Cells[2].Value.ToString() == "112010000000001")
                {
                    dgvJV.CurrentRow.Cells[6].ReadOnly = true;
                }
            }
            else
            {
                dgvJV.CurrentRow.Cells[6].ReadOnly = true;
                dgvJV.CurrentRow.Cells[5].ReadOnly = false;
            }
        }


        /// <summary>
        /// A non-zero debit, or empty or zero credit text, keeps the line on the debit side: debit
        /// is open and credit locked, unless enableDisableCreditDueTo reopens credit for its
        /// account. Only a zero debit with non-zero credit text does the reverse. For example, a
        /// debit of 200 locks credit, while debit 0 with credit "75.00" locks debit.
        /// </summary>
        private void enableDisableCredit(decimal debit)
        {
            if (debit != 0 || decimal.Parse(dgvJV.CurrentRow.Cells["credit"].EditedFormattedValue.ToString() == string.Empty ? "0" : dgvJV.CurrentRow.Cells["credit"].EditedFormattedValue.ToString()) == 0)
            {
                dgvJV.CurrentRow.Cells[5].ReadOnly = false;
                dgvJV.CurrentRow.Cells[6].ReadOnly = true;
                enableDisableCreditDueTo();
            }
            else
            {
                dgvJV.CurrentRow.Cells[5].ReadOnly = true;
                dgvJV.CurrentRow.Cells[6].ReadOnly = false;
            }
        }

        /// <summary>
        /// Setting the text fires txtTransNum_TextChanged, so the voucher with this number is
        /// loaded and displayed.
        /// </summary>
        internal void ForwardTransNum(int transNum)
        {
            txtTransNum.Text = transNum.ToString();
        }

        /// <summary>
        /// Fills the AccountNo combo column with the member's account numbers, each used as both
        /// display text and value. The data source is set on the whole column, so every row's combo
        /// offers the accounts of the member looked up last. A member with no accounts gets a
        /// message and a locked cell. Any exception is swallowed, and the grid stays as it was.
        /// </summary>
        private void browseAccountNoMember(string memberId)
        {
            try
            {
                var ta = new Garverel.Systems.Setup.Adapter.TransactionTypeAdapter();
                if (ta.getAccountDetails(memberId).Count > 0)
                {
                    dgvJV.CurrentRow.Cells["AccountNo"].ReadOnly = false;
                    AccountNo.DataSource = ta.getAccountDetails(memberId);
                    AccountNo.DisplayMember = "AccountNumber";
                    AccountNo.ValueMember = "AccountNumber";
                    dgvJV.RefreshEdit();

                }
                else
                {
                    displayMessageBox("This code number has no Account Number applied.", "Journal Voucher", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    dgvJV.CurrentRow.Cells["AccountNo"].ReadOnly = true;
                }
            }
            catch (Exception)
            { 
            }
            

        }
        /// <summary>
        /// The lookup uses the current cell's value, not searchKey. Exactly one match fills the
        /// member id and name directly. No match or several matches open the customer browser with
        /// fieldName and searchKey, and the member id and name it holds after closing are written
        /// to the row.
        /// </summary>
        private void browseCustomer(string fieldName, string searchKey)
        {
            ca = new CustomerAdapter();
            DataTable dt = new DataTable();
            dt = ca.getCustomer(dgvJV.CurrentCell.Value == null ? string.Empty : dgvJV.CurrentCell.Value.ToString());
            if (dt.Rows.Count == 1)
            {
                dgvJV.EndEdit();
                foreach (DataRow row in dt.Rows)
                {
                    dgvJV.CurrentRow.Cells["memberId"].Value = row["memberId"].ToString();
                    dgvJV.CurrentRow.Cells["memberName"].Value = row["name"].ToString();
                }

            }
            else
            {
                frmCustomerBrowser frm = new frmCustomerBrowser();
                frm.getName(fieldName, searchKey);
                frm.ShowDialog();
                dgvJV.CurrentRow.Cells["memberId"].Value = frm.memberId;
                dgvJV.CurrentRow.Cells["memberName"].Value = frm.memberName;

            }
            dgvJV.RefreshEdit();
        }

        /// <summary>
        /// Sums the named column over all rows, including the blank new row. Each value goes
        /// through Convert.ToDecimal with the current culture, and null counts as 0. Cells holding
        /// "1,500.00" and "250.5" give "1750.50"; changeToAccountingFormat adds the thousands
        /// separator later.
        /// </summary>
        private string computeTotal(string field)
        {
            return (from DataGridViewRow row in dgvJV.Rows select Convert.ToDecimal(row.Cells[field].Value)).Sum().ToString("0.00");
        }

        #region "CROSSREFERENCE"

        /// <summary>
        /// Callback for a cross-reference picker. It stores the reference and puts the balance into
        /// the credit cell as a decimal, not as the formatted text other paths write.
        /// </summary>
        public void frm_PassValue(string reference, decimal balance)
        {
            dgvJV.CurrentRow.Cells["crossReference"].Value = reference;
            dgvJV.CurrentRow.Cells["credit"].Value = balance;
        }

        public void frm_PassValue(string id, string memberId, string memberName)
        {
            dgvJV.EndEdit();
            dgvJV.Refresh();
            dgvJV.CurrentRow.Cells["memberId"].Value = memberId;
            dgvJV.CurrentRow.Cells["memberName"].Value = memberName;
        }
        #endregion

        /// <summary>
        /// Searches the chart of accounts with the typed code. A single result fills the code and
        /// name. Any other count opens the account browser seeded with the same text, and the
        /// account it holds afterwards is written back.
        /// </summary>
        private void browseCoa()
        {
            coaa = new coaAdapter();
            DataTable dt = new DataTable();
            bool isExactMatch;
            int resultCount;
            coa = coaa.getCoa(dgvJV.CurrentRow.Cells[2].EditedFormattedValue.ToString(), out isExactMatch, out resultCount);

            if (resultCount == 1)
            {
                dgvJV.EndEdit();
                dgvJV.CurrentRow.Cells[2].Value = coa.accountCode;
                dgvJV.CurrentRow.Cells[3].Value = coa.accountName;
            }
            else
            {
                frmCoaBrowser frm = new frmCoaBrowser();
                frm.getCoa(dgvJV.CurrentRow.Cells[2].EditedFormattedValue.ToString());
                frm.ShowDialog();
                dgvJV.CurrentRow.Cells["accountCode"].Value = frm.accountNumber;
                dgvJV.CurrentRow.Cells["accountName"].Value = frm.accountNames;
            }
        }


        private void txtTotalCredit_Click(object sender, EventArgs e)
        {

        }

        private void dgvJV_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvJV_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

        }

        /// <summary>
        /// The Export button is hidden in the designer. The file gets an .xls name, but ToCsV
        /// writes tab-separated text.
        /// </summary>
        private void cmdExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Excel Documents (*.xls)|*.xls";
            sfd.FileName = "export.xls";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                ToCsV(sfd.FileName);
            }
        }
        /// <summary>
        /// Writes one header line and then one line per grid row: each cell is followed by a tab,
        /// and each line ends with CRLF. The last grid row is left out, which is the blank new row
        /// while adding rows is allowed. Values come from Convert.ToString of each cell, are
        /// encoded with code page 1254, and overwrite any existing file.
        /// </summary>
        private  void ToCsV(string filename)
        {
            
                string stOutput = "";
            // Export titles:
            string sHeaders = "";


            byte[] data;

            for (int j = 0; j < dgvJV.Columns.Count; j++)
                sHeaders = sHeaders + dgvJV.Columns[j].HeaderText + "\t";
            
            stOutput += sHeaders + "\r\n";
            // Export data.
            for (int i = 0; i < dgvJV.RowCount - 1; i++)
            {
                string stLine = "";
                for (int j = 0; j < dgvJV.Rows[i].Cells.Count; j++)
                    stLine = stLine + Convert.ToString(dgvJV.Rows[i].Cells[j].Value) + "\t";
                stOutput += stLine + "\r\n";
            }

            data = Encoding.GetEncoding(1254).GetBytes(stOutput);

            FileStream fs = new FileStream(filename, FileMode.Create);
            BinaryWriter w = new BinaryWriter(fs);
            w.Write(data, 0, data.Length);
            w.Flush();
            w.Close();
            fs.Close();
      
        }
        /// <summary>
        /// An empty number becomes "0", which TextChanged ignores, so the lookup starts from 0. A
        /// found header sets the branch name and then the number, and the number change loads the
        /// full voucher. If no header is returned, the form is left unchanged.
        /// </summary>
        internal void mnuNext_Click(object sender, EventArgs e)
        {
            jvAdapter = new JVAdapter();
            jv = new JV();
            if (txtTransNum.Text == "")
            {
                txtTransNum.Text = "0";
            }

            jv = jvAdapter.GetNextJVHeader(int.Parse(txtTransNum.Text));
            if (jv != null)
            {
                txtBranchName.Text = jv.BranchName;
                txtTransNum.Text = jv.TransNum.ToString();
            }

            ShowContextMenu();
        }

        /// <summary>
        /// Builds a new menu on each call and replaces the form's menu, so it must run again after
        /// loading to reflect the voucher's status. Cancel is listed only for users with cancel
        /// rights. It is enabled only when the number box is not empty and the status is not
        /// Cancelled, so in the constructor it starts disabled.
        /// </summary>
        private void ShowContextMenu()
        {
            ContextMenuStrip myContextMenu = new ContextMenuStrip();
            ToolStripMenuItem mnuCancel = new ToolStripMenuItem("Cancel");
            ToolStripMenuItem mnuPrevious = new ToolStripMenuItem("Previous");
            ToolStripMenuItem mnuNext = new ToolStripMenuItem("Next");
            ToolStripMenuItem mnuCrossRef = new ToolStripMenuItem("Add Crossreference");

            mnuCancel.Click += mnuCancel_Click;
            mnuPrevious.Click += mnuPrevious_Click;
            mnuNext.Click += mnuNext_Click;
            mnuCrossRef.Click += mnuCrossRef_Click;

            if (lblStatus.Text == "Cancelled" || txtTransNum.Text == string.Empty || canCancel == false)
            {
                mnuCancel.Enabled = false;
            }
            else
            {
                mnuCancel.Enabled = true;
            }

            if (canCancel)
            {
                myContextMenu.Items.AddRange(new ToolStripMenuItem[] { mnuPrevious, mnuNext, mnuCrossRef, mnuCancel });
            }
            else
            {
                myContextMenu.Items.AddRange(new ToolStripMenuItem[] { mnuPrevious, mnuNext, mnuCrossRef });
            }
            this.ContextMenuStrip = myContextMenu;

        }

        private void mnuCrossRef_Click(object sender, EventArgs e)
        {
            var dcpr = new DCPRAdapter();

            GenConfiguration gc = new GenConfiguration();
            GenConfigurationAdapter gca = new GenConfigurationAdapter();
            // This local gc holds INTER_BRANCH_ACCOUNT and hides the field. Invoices on that
            // account go to the debit side; all others go to credit.
            gc = gca.getConfiguration("INTER_BRANCH_ACCOUNT");

            // The same DCPR block as Save applies, but here the grid is not cleared.
            if (dcpr.isSalesDcprExtracted())
            {
                MetroMessageBox.Show(new Form2(), "DCPR is already extracted. You are not allowed to create any transactions.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            laa = new LoanAccountAdapter();
            var frm = new frmInvoiceBrowser();
            frm.ShowDialog();
            List<Sales.POS.Transactions.ChargeInvoice> openInvoice = new List<Sales.POS.Transactions.ChargeInvoice>();
            openInvoice = frm.openInvoice;
            // The interest lists are replaced only when the browser returns them, so earlier lists
            // survive a browse that returns null. arInt is always overwritten.
            if (frm.intcomputedList != null)
            {
                intComputedList = frm.intcomputedList;
            }
            if (frm.intlist != null)
            {
                intlist = frm.intlist;
            }
            arInt = frm.interest;
            if (openInvoice != null)
            {
                dgvReleases.AllowUserToAddRows = true;
                dgvReleases.AllowUserToDeleteRows = true;


                foreach (Sales.POS.Transactions.ChargeInvoice c in openInvoice)
                {
                    // Each invoice becomes a copy of the grid's first row, filled with the member,
                    // account, reference, amount text, refTransType and account number, so row 0
                    // must exist.
                    DataGridViewRow newRow = (DataGridViewRow)dgvJV.Rows[0].Clone();
                    newRow.Cells[0].Value = frm.memberId;
                    newRow.Cells[1].Value = frm.memberName;
                    newRow.Cells[2].Value = c.accountCode;
                    newRow.Cells[3].Value = c.accountName;
                    newRow.Cells[4].Value = c.reference;

                    if(c.accountCode == gc.configValue)
                    {
                        newRow.Cells[dgvJV.Columns["debit"].Index].Value = string.Format("{0:C}", c.total.ToString("N", CultureInfo.InvariantCulture));
                    }
                    else
                    {
                        newRow.Cells[dgvJV.Columns["credit"].Index].Value = string.Format("{0:C}", c.total.ToString("N", CultureInfo.InvariantCulture));
                    }
                    

                    newRow.Cells[7].Value = c.refTransType;
                    newRow.Cells[8].Value = c.accountNo;

                    dgvJV.Rows.Add(newRow);
                    dgvReleases.AllowUserToAddRows = false;
                    dgvReleases.AllowUserToDeleteRows = false;
                }
                // After the totals are recomputed, the current row's cell locking uses this.gc,
                // the savings account, not the local inter-branch one.
                txtTotalCredit.Text = computeTotal("credit");
                txtTotalDebit.Text = computeTotal("debit");
                changeToAccountingFormat();
                decimal credit = (dgvJV.CurrentRow.Cells[6].Value == null ? 0 : decimal.Parse(dgvJV.CurrentRow.Cells[6].Value.ToString()));
                if (dgvJV.CurrentRow.Cells[2].EditedFormattedValue.ToString() != this.gc.configValue)
                {
                    enableDisableDebit(credit);
                }
                // isPayment is updated only when invoices were returned, and it sets CLOSED or
                // OPEN status at save.
                isPayment = frm.isPayment;
            }
            
        }

        /// <summary>
        /// Mirrors mnuNext_Click but steps backwards. It does not rebuild the menu itself;
        /// txtTransNum_TextChanged does that when a voucher loads.
        /// </summary>
        public void mnuPrevious_Click(object sender, EventArgs e)
        {
            jvAdapter = new JVAdapter();
            jv = new JV();
            if (txtTransNum.Text == "")
            {
                txtTransNum.Text = "0";
            }

            jv = jvAdapter.GetPreviousJVHeader(int.Parse(txtTransNum.Text));
            if (jv != null)
            {
                txtBranchName.Text = jv.BranchName;
                txtTransNum.Text = jv.TransNum.ToString();
            }
        }

        private void mnuCancel_Click(object sender, EventArgs e)
        {
            // Needs cancel rights or a one-off authorization, and then a confirmation. After that,
            // every line with an account code is sent to CancelJV with the shown transaction
            // number and remarks.
            if (canCancelDocument())
            {
                var frm = new Form2();
                if (MetroMessageBox.Show(frm, "Are you sure you want to cancel this transaction?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    jvAdapter = new JVAdapter();
                    GlobalFunctions gf = new GlobalFunctions();
                    List<JV> jvList = new List<JV>();
                    var receipt = new OR();

                    foreach (DataGridViewRow row in dgvJV.Rows)
                    {
                        jv = new JV();
                        if (row.Cells["accountCode"].Value != null)
                        {
                            // Each line's TransNum is looked up from fjv00 by its cross-reference;
                            // a line with none, or one not found there, gets 0. A null
                            // crossReference cell throws here before anything is cancelled.
                            string refTransNum = gf.getFieldValue("transNum", "fjv00", "reference='" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(row.Cells["crossReference"].Value.ToString()) + "'");
                            jv.TransNum = (refTransNum == string.Empty ? 0 : Convert.ToInt32(refTransNum));
                            jv.MemberId = row.Cells["memberId"].Value.ToString();
                            jv.CrossReference = row.Cells["crossReference"].Value.ToString();
                            jv.AccountCode = row.Cells["accountCode"].Value.ToString();
                            // Debit and credit cells must hold parsable text here. Each line takes
                            // the date shown in the picker.
                            jv.Debit = decimal.Parse(row.Cells["debit"].Value.ToString());
                            jv.Credit = decimal.Parse(row.Cells["credit"].Value.ToString());
                            jv.TransDate = dtTransDate.Value;
                            jv.Remarks = txtRemarks.Text;
                            jvList.Add(jv);
                        }
                    }

                    // On success, clearForm replaces the form with a fresh one. A failure only
                    // shows the exception message, with an information icon.
                    try
                    {
                        jvAdapter.CancelJV(jvList, int.Parse(txtTransNum.Text), txtRemarks.Text);
                        MetroMessageBox.Show(frm, "Transaction Cancelled.", "Journal Voucher", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        clearForm();
                    }
                    catch (Exception ex)
                    {
                        MetroMessageBox.Show(frm, ex.Message, "Journal Voucher", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        #region "DISPLAY TO BROWSE"

        /// <summary>
        /// Fills the header from the stored voucher and shows its total as both debit and credit.
        /// The date goes through short-date text, which drops the time part. A cancelled voucher
        /// shows "Cancelled" in red instead of its stored status. Detail rows are bound by column
        /// name, so GetJVDetail must expose members named like the grid columns. A null voucher
        /// leaves the form untouched.
        /// </summary>
        private void displayJV(JV jv)
        {
            jvAdapter = new JVAdapter();
            if (jv != null)
            {
                txtTransNum.Text = jv.TransNum.ToString();
                dtTransDate.Value = DateTime.Parse(string.Format("{0:d}", jv.TransDate));
                txtReference.Text = jv.Reference;
                txtTotalCredit.Text = jv.Total.ToString();
                txtTotalDebit.Text = jv.Total.ToString();
                txtRemarks.Text = jv.Remarks;
                lblStatus.Text = jv.Status;

                changeToAccountingFormat();

                if (jv.Cancelled == true)
                {
                    lblStatus.Text = "Cancelled";
                    lblStatus.ForeColor = Color.Red;
                }

                foreach (DataGridViewColumn column in dgvJV.Columns)
                {
                    column.DataPropertyName = column.Name;
                }

                dgvJV.DataSource = jvAdapter.GetJVDetail(jv.TransNum);

                editModeOn();
            }
        }

        /// <summary>
        /// In both cases the grid and the date are locked. With edit rights, only the remarks stay
        /// editable and Save becomes Update. Without them, Save and the remarks are disabled too.
        /// </summary>
        private void editModeOn()
        {
            if (canEdit)
            {

                dgvJV.ReadOnly = true;
                cmdSave.Text = "Update";
                dtTransDate.Enabled = false;
            }
            else
            {
                cmdSave.Enabled = false;
                txtRemarks.Enabled = false;
                dgvJV.ReadOnly = true;
                dtTransDate.Enabled = false;
            }
        }
        #endregion



        /// <summary>
        /// Clicking a debit or credit cell reruns the total, locking, allocation and formatting
        /// steps of ending an edit there, without the later refTransType and due-to checks. A click
        /// alone therefore redoes the dgvReleases allocation.
        /// </summary>
        private void dgvJV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvJV.CurrentCell.ColumnIndex == 5)
            {
                txtTotalDebit.Text = computeTotal("debit");
                changeToAccountingFormat();
                decimal debit = (dgvJV.CurrentRow.Cells[5].Value == null ? 0 : decimal.Parse(dgvJV.CurrentRow.Cells[5].Value.ToString()));
                enableDisableCredit(debit);

                if (dgvJV.CurrentRow.Cells[5].EditedFormattedValue.ToString() != String.Empty)
                {
                    dgvJV.CurrentRow.Cells[5].Value = string.Format(CultureInfo.InvariantCulture, "{0:C}", decimal.Parse(dgvJV.CurrentRow.Cells[5].EditedFormattedValue.ToString()).ToString("N", CultureInfo.InvariantCulture));
                }

            }
            else if (dgvJV.CurrentCell.ColumnIndex == 6)
            {
                txtTotalCredit.Text = computeTotal("credit");
                changeToAccountingFormat();
                decimal credit = (dgvJV.CurrentRow.Cells[6].Value == null ? 0 : decimal.Parse(dgvJV.CurrentRow.Cells[6].Value.ToString()));
                enableDisableDebit(credit);

                if (dgvJV.CurrentRow.Cells["crossreference"].EditedFormattedValue.ToString() != String.Empty && dgvJV.CurrentRow.Cells["crossreference"].EditedFormattedValue.ToString().Substring(0, 2) == "LR" && !dgvJV.CurrentRow.Cells["accountName"].Value.ToString().Contains("PENALTIES") && !dgvJV.CurrentRow.Cells["accountName"].Value.ToString().Contains("Interest"))
                {
                    allocatePaymentAmount(credit);
                }

                if (dgvJV.CurrentRow.Cells[6].EditedFormattedValue.ToString() != String.Empty)
                {
                    dgvJV.CurrentRow.Cells[6].Value = string.Format(CultureInfo.InvariantCulture, "{0:C}", decimal.Parse(dgvJV.CurrentRow.Cells[6].EditedFormattedValue.ToString()).ToString("N", CultureInfo.InvariantCulture));
                }
            }

        }

        private void dgvJV_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Parses both total boxes with the current culture and writes them back as invariant
        /// N-format text, so "1750.50" becomes "1,750.50". Both boxes must hold a number before
        /// this runs.
        /// </summary>
        private void changeToAccountingFormat()
        {
            txtTotalCredit.Text = string.Format("{0:C}", decimal.Parse(txtTotalCredit.Text).ToString("N", CultureInfo.InvariantCulture));
            txtTotalDebit.Text = string.Format("{0:C}", decimal.Parse(txtTotalDebit.Text).ToString("N", CultureInfo.InvariantCulture));
        }

        private void frmJournalVoucher_Load(object sender, EventArgs e)
        {
            dgvJV.DefaultCellStyle.SelectionBackColor = Color.LightGray;
            dgvJV.DefaultCellStyle.ForeColor = Color.Black;

            // For users without add rights, the form opens directly on the voucher GetNextJVHeader
            // returns for number 0.
            if (canAdd == false)
            {
         
                mnuNext_Click(sender, e);
            }
        }

        public void find()
        {
            frmJVBrowser frm = new frmJVBrowser();
            frm.ShowDialog();
            // A browser result other than 0 is written to the number box, and its TextChanged
            // handler loads that voucher.
            if (frm.transNum.ToString() != "0")
            {
                txtTransNum.Text = frm.transNum.ToString();
            }
        }

        private void txtTransNum_TextChanged(object sender, EventArgs e)
        {
            // Any non-empty number other than "0" is parsed as an int, fetched and displayed, and
            // the context menu is rebuilt for its status. The box is disabled in the designer, so
            // only code sets its text.
            if (txtTransNum.Text != "" && txtTransNum.Text != "0")
            {
                jvAdapter = new JVAdapter();
                jv = new JV();
                jv = jvAdapter.getJV(int.Parse(txtTransNum.Text));
                displayJV(jv);
                ShowContextMenu();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Disposes the form at once, with no prompt about unsaved lines.
            this.Dispose();
        }

        private void dgvJV_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            // Totals are refreshed whenever the user removes or adds a row, so the check at save
            // sees the current rows.
            txtTotalDebit.Text = computeTotal("debit");
            txtTotalCredit.Text = computeTotal("credit");
            changeToAccountingFormat();
        }

        private void dgvJV_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            txtTotalDebit.Text = computeTotal("debit");
            txtTotalCredit.Text = computeTotal("credit");
            changeToAccountingFormat();
        }

        private void dgvJV_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // When a combo cell holds a value missing from its column's items, the value is added
            // to the items and the error is suppressed. Any other data error keeps the grid's
            // default handling. The match is made on the exact exception message text.
            if (e.Exception.Message == "DataGridViewComboBoxCell value is not valid.")
            {
                object value = dgvJV.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                if (!((DataGridViewComboBoxColumn)dgvJV.Columns[e.ColumnIndex]).Items.Contains(value))
                {
                    ((DataGridViewComboBoxColumn)dgvJV.Columns[e.ColumnIndex]).Items.Add(value);
                    e.ThrowException = false;
                }
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {

            JVList jv = new JVList();
            List<JVList> jvList = new List<JVList>();
            GlobalFunctions gf = new GlobalFunctions();

            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "XLS files (*.xls, *.xlt)|*.xls;*.xlt|XLSX files (*.xlsx, *.xlsm, *.xltx, *.xltm)|*.xlsx;*.xlsm;*.xltx;*.xltm|ODS files (*.ods, *.ots)|*.ods;*.ots|CSV files (*.csv, *.tsv)|*.csv;*.tsv|HTML files (*.html, *.htm)|*.html;*.htm";
            // Index 2 preselects the XLSX filter.
            openFileDialog.FilterIndex = 2;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                OleDbConnection oledbConn;
                DataTable dt = new DataTable();
                // Reading through the ACE OLE DB provider requires it to be installed. The sheet
                // must be named Sheet1 and must have memberId, accountCode, Debit, Credit and
                // AccountNo columns. An empty Debit or Credit cell is DBNull and is read as 0.
                oledbConn = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + openFileDialog.FileName + ";Extended Properties=Excel 12.0;");
                OleDbDataAdapter oleda = new OleDbDataAdapter("select * from [Sheet1$]", oledbConn);
                oleda.Fill(dt);

                foreach (DataRow row in dt.Rows)
                {
                    // Each sheet row becomes a JVList line with member and account names looked up
                    // through GlobalFunctions and an empty refTransType. Debit and credit stay
                    // decimals, not formatted text.
                    jvList.Add(new JVList()
                    {
                        memberId = row["memberId"].ToString(),
                        memberName = gf.getCustomerName(row["memberId"].ToString()),
                        accountCode = row["accountCode"].ToString(),
                        accountName = gf.getAccountName(row["accountCode"].ToString()),
                        debit = (row["Debit"] == DBNull.Value ? 0 : Convert.ToDecimal(row["Debit"])),
                        credit = (row["Credit"] == DBNull.Value ? 0 : Convert.ToDecimal(row["Credit"])),
                        refTransType = "",
                        AccountNo = row["AccountNo"].ToString()
                    });

                    // While the current cell is the cross-reference column, editing is started on
                    // it again for each sheet row read.
                    if (dgvJV.CurrentCell.ColumnIndex == 4)
                    {
                        dgvJV.BeginEdit(true);
                    }
                }

                foreach (DataGridViewColumn column in this.dgvJV.Columns)
                {
                    column.DataPropertyName = column.Name;
                }

                // Binds the imported list to the grid through the same name-based column mapping
                // that getCustomerInformation and displayJV use.
                dgvJV.DataSource = jvList;

                // Every pass works on the current row, not on gridRow. The totals end up covering
                // all rows, but only the current row's read-only state is updated.
                foreach (DataGridViewRow gridRow in dgvJV.Rows)
                {
                    dgvJV.EndEdit();

                    txtTotalDebit.Text = computeTotal("debit");
                    changeToAccountingFormat();
                    decimal debit = (dgvJV.CurrentRow.Cells[5].Value == null ? 0 : decimal.Parse(dgvJV.CurrentRow.Cells[5].Value.ToString()));
                    enableDisableCredit(debit);

                    txtTotalCredit.Text = computeTotal("credit");
                    changeToAccountingFormat();
                    decimal credit = (dgvJV.CurrentRow.Cells[6].Value == null ? 0 : decimal.Parse(dgvJV.CurrentRow.Cells[6].Value.ToString()));
                    enableDisableDebit(credit);

                }
            }
        }
    }
}
