/*
 * A searchable grid dialog whose mode, held in search, decides which adapter query each Enter in
 * the search box runs: credit limit (customers or branches), haulers, employees, or a name search
 * on fieldName. The constructors pick the starting mode and may load results at once. Picking a
 * row with Enter or a double-click copies its columns into the public fields, with missing columns
 * becoming empty text. It then raises one of the three static events, chosen by formName and
 * purpose, and closes with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARVEREL.Customer.Adapter;
using GARVEREL.Systems.Setup.Adapter;

namespace GARVEREL.Customer.Forms
{
    /// <summary>
    /// Member, employee and customer picker. The chosen row is kept in the public fields (read
    /// after ShowDialog returns OK) and handed on through the static event the caller listens to.
    /// </summary>
    public partial class frmCustomerBrowser : MetroFramework.Forms.MetroForm
    {
        public delegate void ValueHandler(string memberId, string memberName, string memberAddress);
        public delegate void CreditLimitHandler(string val);
        public delegate void PassMemberWithMobile(string Id, string memberId, string memberName, string mobileNumber, string warehouseCode, string memberType);
        /// <summary>
        /// These events are static, so handlers stay attached across instances until they
        /// unsubscribe. Every attached handler hears each selection.
        /// </summary>
        public static event ValueHandler PassValue;
        public static event CreditLimitHandler PassCreditLimit;
        public static event PassMemberWithMobile MemberWithMobile;

        public string formName;
        /// <summary>
        /// Only selectRow fills these fields. employeeName always receives the same value as
        /// memberName.
        /// </summary>
        public string memberId, memberName, memberBranch, employeeName, department;
        public int memberNum;
        // Opened without a mode (the member screen's Find), it searches members by code or name:
        // GetName's "Name" mode unions six member columns with five branch ones, which the server refuses.
        string purpose, fieldName = "memberid", search = "Name";
        /// <summary>
        /// When true, credit-limit searches query branches and memberBranch takes the row's
        /// branchCode.
        /// </summary>
        bool byBranch;

        public frmCustomerBrowser()
        {
            InitializeComponent();
        }

        public frmCustomerBrowser(string formName) : this()
        {
            this.formName = formName;
            // The issuance screen starts in employee mode with the employee list already loaded.
            if (formName == "frmTransactionIssuance")
                setResult(new CustomerAdapter().getEmployees(), "employees");
        }

        public frmCustomerBrowser(string formName, string purpose) : this(formName)
        {
            this.purpose = purpose;
            // The purpose also becomes the window title. A non-null purpose sends the selection to
            // MemberWithMobile, unless formName is frmCreditLimit.
            Text = purpose;
        }

        public frmCustomerBrowser(string formName, bool byBranch, string memberId) : this(formName)
        {
            this.byBranch = byBranch;
            // Putting the id in the search box lets a later Enter repeat the same credit-limit
            // search.
            _searchKey = memberId;
            creditLimitSearch(memberId);
        }

        public string _searchKey { get { return txtSearch.Text; } set { txtSearch.Text = value; } }

        public void getName(string fieldName, string searchKey)
        {
            // Stored so that a later Enter searches the same field again.
            this.fieldName = fieldName;
            setResult(new CustomerAdapter().GetName(fieldName, searchKey), "Name");
        }

        /// <summary>Haulers (paiwi weight slip).</summary>
        public void getCustomer(string searchKey)
        {
            // A null key is sent as empty text.
            setResult(new CustomerAdapter().GetPaiwiWIthHaulers(searchKey ?? ""), "haulers");
        }

        void creditLimitSearch(string searchKey)
        {
            string details, code;
            // getBranch's details and code outputs are discarded; only the table is shown.
            if (byBranch)
                setResult(new BranchAdapter().getBranch(searchKey, out details, out code), "creditLimit");
            else
                setResult(new CustomerAdapter().getCustomerForCreditLimit(searchKey), "creditLimit");
        }

        void setResult(DataTable dt, string search)
        {
            // The mode changes with each result set, so the next Enter repeats the kind of query
            // that filled the grid.
            this.search = search;
            dgvResult.DataSource = dt;
        }

        private void frmCustomerBrowser_Load(object sender, EventArgs e)
        {
            txtSearch.Focus();
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
                return;
            // Modes not matched here, including the initial Name, fall through to a name search. A
            // fieldName of memberId is sent as memberid, and other field names are sent unchanged.
            if (search == "creditLimit")
                creditLimitSearch(txtSearch.Text);
            else if (search == "haulers")
                getCustomer(txtSearch.Text);
            else if (search == "employees")
                setResult(new CustomerAdapter().getEmployee(txtSearch.Text), "employees");
            else
                getName(fieldName == "memberId" ? "memberid" : fieldName, txtSearch.Text);
        }

        private void dgvResult_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && dgvResult.CurrentRow != null)
            {
                // Marked handled so the grid does not also move to the next row as the form
                // closes.
                e.Handled = true;
                selectRow(dgvResult.CurrentRow.Index);
            }
        }

        private void dgvResult_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a header gives RowIndex -1, which is ignored.
            if (e.RowIndex >= 0)
                selectRow(e.RowIndex);
        }

        static string value(DataRow row, string column)
        {
            // An absent column gives empty text instead of throwing, so one selectRow serves every
            // result shape. DBNull also gives empty text.
            return row.Table.Columns.Contains(column) ? row[column].ToString() : string.Empty;
        }

        /// <summary>Keeps the chosen row, hands it to the caller and closes with OK.</summary>
        public void selectRow(int index)
        {
            // The grid row index is applied directly to the bound DataTable, so it matches only
            // while the grid and the table keep the same order.
            DataRow row = ((DataTable)dgvResult.DataSource).Rows[index];
            memberId = value(row, "memberId");
            // When memberId is absent or blank, the row's employeeId is used instead.
            if (memberId == string.Empty)
                memberId = value(row, "employeeId");
            memberName = value(row, "Name");
            employeeName = memberName;
            department = value(row, "department");
            // A missing or non-numeric memberNum leaves memberNum at 0.
            int.TryParse(value(row, "memberNum"), out memberNum);
            memberBranch = byBranch ? value(row, "branchCode") : memberId;
            // Set before the events fire, so handlers and the caller both see OK.
            DialogResult = DialogResult.OK;
            // Exactly one branch runs. Credit-limit callers receive memberBranch, callers with a
            // purpose receive the mobile record, and all others receive id, name and address.
            if (formName == "frmCreditLimit")
                PassCreditLimit?.Invoke(memberBranch);
            else if (purpose != null)
                MemberWithMobile?.Invoke(value(row, "memberNum"), memberId, memberName, value(row, "mobileNo"), value(row, "fullName"), value(row, "memberType"));
            else
                PassValue?.Invoke(memberId, memberName, value(row, "Address"));
            // An explicit Close is needed for non-modal use, where setting DialogResult alone does
            // not close the form.
            Close();
        }
    }
}
